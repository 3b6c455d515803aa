/*
 * Carries a single ReceiptTicketNumber string as a request's URI parameter.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class PHClaimSeriesNoParameter : UriParameterBase {
		public string ReceiptTicketNumber { get; set; }
	}
}
