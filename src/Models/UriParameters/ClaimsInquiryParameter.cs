/*
 * Eleven string fields a request can read from its UriParameter: request type, patient names,
 * tracking number, member PIN, claim series, voucher and receipt ticket numbers, a date range and
 * claim status.
 */
namespace CalraVo.API.Fendavex.Models.UriParameters {
	public class ClaimsInquiryParameter : UriParameterBase {
		public string RequestType { get; set; }
		public string PatientFirstName { get; set; }
		public string PatientLastName { get; set; }
		public string TrackingNumber { get; set; }
		public string MemberPIN { get; set; }
		public string ClaimSeriesLhio { get; set; }
		public string VoucherNo { get; set; }
		public string ReceiptTicketNo { get; set; }
		/// <summary>
		/// DateFrom and DateTo are plain strings, so no date format or ordering is checked here.
		/// </summary>
		public string DateFrom { get; set; }
		public string DateTo { get; set; }
		public string ClaimStatus { get; set; }
	}
}
