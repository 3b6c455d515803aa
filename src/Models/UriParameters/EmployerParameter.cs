/*
 * Holds a PEN and an employer name as URI parameter strings.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class EmployerParameter : UriParameterBase {
		public string PEN { get; set; }
		public string EmployerName { get; set; }
	}
}
