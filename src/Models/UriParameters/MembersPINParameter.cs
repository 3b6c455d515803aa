/*
 * Holds a member's last, first and middle names, suffix and birth date, all as strings, for one
 * request.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class MembersPINParameter : UriParameterBase {
		public string MemLastName { get; set; }
		public string MemFirstName { get; set; }
		public string MemMiddleName { get; set; }
		public string MemSuffix { get; set; }
		public string MemBirthDate { get; set; }
	}
}
