/*
 * Carries a single HospitalName string as a request's URI parameter.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class HospitalParameter : UriParameterBase {
		public string HospitalName { get; set; }
	}
}
