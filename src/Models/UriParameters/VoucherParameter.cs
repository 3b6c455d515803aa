/*
 * Carries a single VoucherNo string as a request's URI parameter.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class VoucherParameter : UriParameterBase {
		public string VoucherNo { get; set; }
	}
}
