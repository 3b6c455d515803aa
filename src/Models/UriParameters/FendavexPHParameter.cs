/*
 * Carries a single ClaimNumber string as a request's URI parameter.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class FendavexPHParameter : UriParameterBase {
		public string ClaimNumber { get; set; }
	}
}
