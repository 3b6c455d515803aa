/*
 * Carries a single ClaimSeriesLhio string as a request's URI parameter.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class ClaimStatusParameter : UriParameterBase {
		public string ClaimSeriesLhio { get; set; }
	}
}
