/*
 * Carries only a RequestKey string as a request's URI parameter.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class DefaultParameter : UriParameterBase {
		public string RequestKey { get; set; }
	}
}
