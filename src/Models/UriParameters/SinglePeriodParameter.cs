/*
 * Ten string fields for one request: hospital code, PIN, patient fields, admission date, claim
 * type, ICD codes, high RVSs and a case rate code, none of them validated or typed here.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class SinglePeriodParameter : UriParameterBase {

		public string HospitalCode { get; set; }
        public string PIN { get; set; }
        public string PatientIs { get; set; }
        public string PatientLastName { get; set; }
        public string PatientFirstName { get; set; }
        public string AdmissionDate { get; set; }
        public string PhilhealthClaimType { get; set; }
        public string ICDCodes { get; set; }
        public string HighRVSs { get; set; }
        public string CaseRateCode { get; set; }



	}
}
