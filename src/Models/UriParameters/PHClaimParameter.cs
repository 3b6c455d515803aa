/*
 * Holds a tracking number, member PIN and patient last and first names as URI parameter strings.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class PHClaimParameter  : UriParameterBase {
        public string TrackingNumber { get; set; }
        public string MemberPIN { get; set; }
        public string PatientLastName { get; set; }
        public string PatientFirstName { get; set; }
    }
}
