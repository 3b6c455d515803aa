/*
 * Checks each FendavexPH request class against the in-process server by the path and query or body
 * it arrives with. Classes sharing one argument shape are listed as request-and-path pairs and
 * checked in a loop, so a new class of that shape only needs a pair added. Reads expect the ML
 * credentials placed as their class places them; saves expect the shared JSON body and an empty
 * query.
 */
using System.Threading.Tasks;
using CalraVo.API.Fendavex.Models.UriParameters;
using CalraVo.API.Fendavex.Requests;
using Xunit;

namespace CalraVo.API.Fendavex.Tests {
	public class FendavexPHRequestsTests {

		/// <summary>
		/// Every path here starts with this segment, after the leading slash Expect adds.
		/// </summary>
		private const string FendavexPH = "api/FendavexPH/";

		[Fact]
		public async Task ReadsAClaimsFormsByClaimNumber() {
			// One parameter object serves all twelve reads; each sends ClaimNumber ahead of the
			// credentials.
			var parameter = new FendavexPHParameter { ClaimNumber = "C-1" };
			var requests = new (RequestBase, string)[] {
				(new GetClaimDoctorsRequest(), "GetClaimDoctors"), (new GetCF2FinalDiagnosisRequest(), "Get_CF2FinalDiagnosis"),
				(new GetCF2FinalICDRequest(), "Get_CF2FinalICD"), (new GetCF2FinalRVSRequest(), "Get_CF2FinalRVS"),
				(new GetCF2ProceduresRequest(), "Get_CF2Procedures"), (new GetCF3CourseWardRequest(), "Get_CF3CourseWard"),
				(new GetCF3ParticularsXLSORequest(), "Get_CF3ParticularsXLSO"), (new GetClaimDetailsRequest(), "Get_ClaimDetails"),
				(new GetCF2DoctorsRequest(), "Get_CF2Doctors"), (new GetCF3ParticularsDRGMEDRequest(), "Get_CF3ParticularsDRGMED"),
				(new GetClaimSupportDocsRequest(), "Get_ClaimSupportDocs"), (new GetCF3CriteriaRequest(), "Get_CF3Criteria")
			};
			// Pairs run one after another; the first failing pair stops the test, so later pairs
			// go unchecked in that run.
			foreach (var (request, path) in requests)
				await Api.Get(request.CreateUriParameters(parameter), FendavexPH + path, "ClaimNumber=C-1&" + Api.ML);
		}

		[Fact]
		public async Task SearchesPHClaims() {
			var parameter = new PHClaimParameter { TrackingNumber = "T-1", MemberPIN = "P-1", PatientLastName = "Santos", PatientFirstName = "Ana" };
			// The query lists last name before first name, matching the class's argument order.
			await Api.Get(new SearchPHClaimRequest().CreateUriParameters(parameter), FendavexPH + "Search_PHClaim",
				Api.ML + "&TrackingNumber=T-1&MemberPIN=P-1&PatientLastName=Santos&PatientFirstName=Ana");
		}

		[Fact]
		public async Task InquiresClaimsByStatus() {
			var parameter = new ClaimsInquiryParameter {
				RequestType = "R", PatientFirstName = "Ana", PatientLastName = "Santos", TrackingNumber = "T-1", MemberPIN = "P-1", ClaimSeriesLhio = "L-1",
				VoucherNo = "V-1", ReceiptTicketNo = "RT-1", DateFrom = "01-01-2026", DateTo = "01-31-2026", ClaimStatus = "IN PROCESS"
			};
			// First name before last name here; the space in the status value arrives intact.
			await Api.Get(new SearchClaimsInquiryRequest().CreateUriParameters(parameter), FendavexPH + "Search_ClaimsbyClaimStatus",
				Api.ML + "&RequestType=R&PatientFirstName=Ana&PatientLastName=Santos&TrackingNumber=T-1&MemberPIN=P-1&ClaimSeriesLhio=L-1"
				+ "&VoucherNo=V-1&ReceiptTicketNo=RT-1&DateFrom=01-01-2026&DateTo=01-31-2026&ClaimStatus=IN PROCESS");
		}

		[Fact]
		public async Task GetsAClaimsReceiptsAndEligibilityDocument() {
			var parameter = new FendavexPHParameter { ClaimNumber = "C-1" };
			// These three put ClaimNumber after the credentials, unlike the claim-form reads.
			await Api.Get(new GetPHClaimReceiptHeaderRequest().CreateUriParameters(parameter), FendavexPH + "Get_PHClaimReceiptHeader", Api.ML + "&ClaimNumber=C-1");
			await Api.Get(new GetPHClaimReceiptItemsRequest().CreateUriParameters(parameter), FendavexPH + "Get_PHClaimReceiptItems", Api.ML + "&ClaimNumber=C-1");
			await Api.Get(new GetMemberEligNoResponseDocRequest().CreateUriParameters(parameter), FendavexPH + "Get_MemberEligNoResponseDoc", Api.ML + "&ClaimNumber=C-1");
		}

		[Fact]
		public async Task SavesAClaimsFormsAndReceiptsAndSubmitsIt() {
			// Fifteen body-carrying calls, ending with the submit; each gets the shared JSON body
			// and must arrive as POST with no query.
			var requests = new (RequestBase, string)[] {
				(new SavePHClaimRequest(), "Save_PHClaim"), (new SaveAdmissionDischargeDateRequest(), "Save_AdmissionDischargeDate"),
				(new SavePHClaimReceiptHeaderRequest(), "Save_PHClaimReceiptHeader"), (new SaveReceiptItemsRequest(), "Save_ReceiptItems"),
				(new SaveClaimSupportDocsRequest(), "Save_ClaimSupportDocs"), (new UploadClaimSupportDocsRequest(), "UploadClaimSupportDocs"),
				(new SaveCF2DoctorsRequest(), "Save_CF2Doctors"), (new SaveCF2FinalRVSRequest(), "Save_CF2FinalRVS"),
				(new SaveCF2ProceduresRequest(), "Save_CF2Procedures"), (new SaveCF2FinalICDRequest(), "Save_CF2FinalICD"),
				(new SaveCF2FinalDiagnosisRequest(), "Save_CF2FinalDiagnosis"), (new SaveCF3CriteriaRequest(), "Save_CF3Criteria"),
				(new SaveCF3ParticularsXLSORequest(), "Save_CF3ParticularsXLSO"), (new SaveCF3ParticularsDRGMEDRequest(), "Save_CF3ParticularsDRGMED"),
				(new SubmitToEclaimsRequest(), "SubmitToEClaims")
			};
			foreach (var (request, path) in requests)
				await Api.Post(request, FendavexPH + path);
		}

		[Fact]
		public async Task ReadsTheReferenceListsAndLooksUpICDAndRVSCodes() {
			// Eight reference lists with no parameter; each sends only the ML credentials.
			var requests = new (RequestBase, string)[] {
				(new GetCaseRateRequest(), "GetCaseRate"), (new GetDiagnosticTypeListRequest(), "GetDiagnosticTypeList"),
				(new GetPatientDispositionRequest(), "GetPatientDisposition"), (new GetBenefitCodeListRequest(), "GetBenefitCodeList"),
				(new GetMembershipTypeRequest(), "GetMembershipType"), (new GetPHDocumentTypeRequest(), "GetPHDocumentType"),
				(new GetRelationshipListRequest(), "GetRelationshipList"), (new GetHMOTypeRequest(), "Get_HMOType")
			};
			foreach (var (request, path) in requests)
				await Api.Get(request, FendavexPH + path, Api.ML);
			// The same RequestKey field arrives as pICDCode here and as pRVSCode below, set by
			// each resource.
			await Api.Get(new GetICDbyICDCodeRequest().CreateUriParameters(new DefaultParameter { RequestKey = "A00" }), FendavexPH + "GetICDbyICDCode", Api.ML + "&pICDCode=A00");
			await Api.Get(new GetRVSbyRVSCodeRequest().CreateUriParameters(new DefaultParameter { RequestKey = "10060" }), FendavexPH + "GetRVSbyRVSCode", Api.ML + "&pRVSCode=10060");
		}

	}
}
