/*
 * Holds ICD, RVS, case rate name and description strings as one URI parameter set.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class CaseRateParameter : UriParameterBase {
		public string ICD { get; set; }
		public string RVS { get; set; }
		public string CaseRateName { get; set; }
		public string CaseRateDescription { get; set; }

	}
}
