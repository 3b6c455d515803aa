/*
 * Holds a doctor accreditation code with admission and discharge dates, all as unchecked strings.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class DoctorsAccreditationParameter :UriParameterBase{
        public string DoctorAccreCode { get; set; }
        public string AdmissionDate { get; set; }
        public string DischargeDate { get; set; }
    }
}
