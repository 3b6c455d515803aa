/*
 * Carries a single ClaimNo string as a request's URI parameter.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class IsClaimReadyParameter : UriParameterBase {
		public string ClaimNo { get; set; }
	}
}
