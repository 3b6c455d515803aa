/*
 * Checks each eClaims request class against the in-process server: sign-in and token rejection
 * first, then for every call the method, path, and exact query or body that arrives. GET checks
 * spell the expected query with the ML credentials where the class puts them; POST checks expect
 * the shared JSON body and no query. The last test pins ApiRequest's escaping and null rules.
 */
using System.Net;
using System.Threading.Tasks;
using CalraVo.API.Fendavex.Models;
using CalraVo.API.Fendavex.Models.UriParameters;
using CalraVo.API.Fendavex.Requests;
using Xunit;

namespace CalraVo.API.Fendavex.Tests {
	public class EClaimsRequestsTests {

		#region -- Jobs --

		[Fact]
		public async Task SignsInAndOnlyItsTokenOpensTheCalls() {
			var header = await Api.SignedIn;
			Assert.Equal("bearer", header.TokenType);
			// Same server address, but a wrong password and a token the server never issued, so
			// each check below fails on its own ground.
			var stranger = new RequestHeader { EClaimsURI = header.EClaimsURI, TokenUserName = "hospital", TokenPassword = "wrong", TokenType = "bearer", Token = "not-issued" };
			// A wrong password gets 400 with invalid_grant from the token endpoint.
			var answer = await Api.Read(await new TokenRequest().CreateRequestHeader(stranger).RequestApi(), HttpStatusCode.BadRequest);
			Assert.Equal("invalid_grant", answer.GetProperty("error").GetString());
			// The made-up token, though bearer-typed, gets 401 on an API call.
			Assert.Equal(HttpStatusCode.Unauthorized, (await new PHICDateTimeRequest().CreateRequestHeader(stranger).RequestApi()).StatusCode);
		}

		[Fact]
		public async Task AsksTheServersDateAndTime() {
			// The first clock call carries no query; the second carries only the ML user, under
			// the name Username.
			await Api.Get(new PHICDateTimeRequest(), "api/eClaims/GetDateTime", "");
			await Api.Get(new FendavexDateTimeRequest(), "api/time/GetDateTime", "Username=ml-user");
		}

		[Fact]
		public async Task AsksAMembersPIN() {
			var parameter = new MembersPINParameter { MemLastName = "Santos", MemFirstName = "Ana", MemMiddleName = "Reyes", MemSuffix = "Jr", MemBirthDate = "01-02-1980" };
			// All five values follow the credentials in the class's order.
			await Api.Get(new MembersPinRequest().CreateUriParameters(parameter), "api/eClaims/GetMembersPIN",
				Api.ML + "&MemLastName=Santos&MemFirstName=Ana&MemMiddleName=Reyes&MemSuffix=Jr&MemBirthDate=01-02-1980");
		}

		[Fact]
		public async Task ChecksADoctorsAccreditation() {
			var parameter = new DoctorsAccreditationParameter { DoctorAccreCode = "D-1", AdmissionDate = "01-01-2026", DischargeDate = "01-05-2026" };
			// Dates are plain strings and are sent as given, with no reformatting.
			await Api.Get(new CheckDoctorsAccreditationRequest().CreateUriParameters(parameter), "api/eClaims/CheckDoctorsAccreditation",
				Api.ML + "&DoctorAccreCode=D-1&AdmissionDate=01-01-2026&DischargeDate=01-05-2026");
		}

		[Fact]
		public async Task GetsAClaimSeriesNumberFromAReceiptTicket() {
			await Api.Get(new GetPHClaimsSeriesNoRequest().CreateUriParameters(new PHClaimSeriesNoParameter { ReceiptTicketNumber = "R-1" }),
				"api/eClaims/GetPHClaimSeriesNo", Api.ML + "&ReceiptTicketNumber=R-1");
		}

		[Fact]
		public async Task SearchesAHospital() {
			// The query name gets a p prefix although the property has none.
			await Api.Get(new SearchHospitalRequest().CreateUriParameters(new HospitalParameter { HospitalName = "General" }),
				"api/eClaims/SearchHospital", Api.ML + "&pHospitalName=General");
		}

		[Fact]
		public async Task GetsATransmittalNumber() {
			await Api.Get(new GetTransmittalNoRequest().CreateUriParameters(new TransmittalNoParameter { RequestType = "T" }),
				"api/eClaims/Get_TransmittalNo", Api.ML + "&RequestType=T");
		}

		[Fact]
		public async Task GetsAClaimsStatus() {
			await Api.Get(new GetClaimStatusRequest().CreateUriParameters(new ClaimStatusParameter { ClaimSeriesLhio = "L-1" }),
				"api/eClaims/GetClaimStatus", Api.ML + "&ClaimSeriesLhio=L-1");
		}

		[Fact]
		public async Task GetsAVouchersHeaderClaimsAndPayee() {
			// One parameter object serves all three voucher calls.
			var parameter = new VoucherParameter { VoucherNo = "V-1" };
			await Api.Get(new GetVoucherHeaderRequest().CreateUriParameters(parameter), "api/eClaims/Get_VoucherHeader", Api.ML + "&VoucherNo=V-1");
			await Api.Get(new GetVoucherClaimRequest().CreateUriParameters(parameter), "api/eClaims/Get_VoucherClaim", Api.ML + "&VoucherNo=V-1");
			await Api.Get(new GetVoucherPayeeRequest().CreateUriParameters(parameter), "api/eClaims/Get_VoucherPayee", Api.ML + "&VoucherNo=V-1");
		}

		[Fact]
		public async Task SearchesACaseRate() {
			var parameter = new CaseRateParameter { ICD = "A00", RVS = "10060", CaseRateName = "Cholera", CaseRateDescription = "Acute" };
			// Each case-rate field arrives under a p-prefixed name.
			await Api.Get(new SearchCaseRateRequest().CreateUriParameters(parameter), "api/eClaims/Search_CaseRate",
				Api.ML + "&pICD=A00&pRVS=10060&pCaseRateName=Cholera&pCaseRateDescription=Acute");
		}

		[Fact]
		public async Task MarksAClaimReady() {
			await Api.Get(new SaveIsClaimReadyRequest().CreateUriParameters(new IsClaimReadyParameter { ClaimNo = "C-1" }),
				"api/eClaims/Save_IsClaimReady", Api.ML + "&ClaimNo=C-1");
		}

		[Fact]
		public async Task ChecksASinglePeriod() {
			var parameter = new SinglePeriodParameter {
				HospitalCode = "H", PIN = "P", PatientIs = "M", PatientLastName = "Santos", PatientFirstName = "Ana",
				AdmissionDate = "01-01-2026", PhilhealthClaimType = "ALL", ICDCodes = "A00", HighRVSs = "10060", CaseRateCode = "CR"
			};
			// All ten values in the class's order, each p-prefixed.
			await Api.Get(new CheckSinglePeriodRequest().CreateUriParameters(parameter), "api/eClaims/CheckSinglePeriod",
				Api.ML + "&pHospitalCode=H&pPIN=P&pPatientIs=M&pPatientLastName=Santos&pPatientFirstName=Ana&pAdmissionDate=01-01-2026"
				+ "&pPhilhealthClaimType=ALL&pICDCodes=A00&pHighRVSs=10060&pCaseRateCode=CR");
		}

		[Fact]
		public async Task SearchesAnEmployer() {
			// PEN arrives as pPen.
			await Api.Get(new SearchEmployerRequest().CreateUriParameters(new EmployerParameter { PEN = "PEN-1", EmployerName = "Acme" }),
				"api/eClaims/SearchEmployer", Api.ML + "&pPen=PEN-1&pEmployerName=Acme");
		}

		[Fact]
		public async Task ChecksAndSavesAMembersEligibility() {
			// No parameter: the data goes in the JSON body, so the query is empty.
			await Api.Post(new CheckMemberEligibilityRequest(), "api/eClaims/CheckMemberEligibility");
			await Api.Post(new SaveMemberEligibilityRequest(), "api/eClaims/Save_MemberEligibility");
		}

		[Fact]
		public async Task SubmitsClaims() {
			// V1 posts to SubmitClaimV2 and V2 to SubmitMultipleClaim; swapping the classes'
			// resources would swap these paths.
			await Api.Post(new SubmitClaimV1Request(), "api/eClaims/SubmitClaimV2");
			await Api.Post(new SubmitClaimV2Request(), "api/eClaims/SubmitMultipleClaim");
		}

		[Fact]
		public async Task ResubmitsAReturnedClaim() {
			var parameter = new FendavexPHParameter { ClaimNumber = "C-1" };
			// The first three put the claim number before the credentials, the first naming it
			// ClaimNo; ReSubmitClaim puts it after.
			await Api.Get(new IsAlreadyResubmittedRequest().CreateUriParameters(parameter), "api/eClaims/IsAlreadyResubmitted", "ClaimNo=C-1&" + Api.ML);
			await Api.Get(new ReturnedClaimDetailRequest().CreateUriParameters(parameter), "api/eClaims/ReturnedClaimDetail", "ClaimNumber=C-1&" + Api.ML);
			await Api.Get(new GetResubmitClaimSupportDocsRequest().CreateUriParameters(parameter), "api/eClaims/Get_ResubmitClaimSupportDocs", "ClaimNumber=C-1&" + Api.ML);
			await Api.Get(new ReSubmitClaimRequest().CreateUriParameters(parameter), "api/eClaims/ReSubmitClaim", Api.ML + "&ClaimNumber=C-1");
			// The last three resubmission calls carry only the JSON body.
			await Api.Post(new UploadResubmitSupportDocsRequest(), "api/eClaims/UploadResubmitSupportDocs");
			await Api.Post(new SaveResubmitDocumentRequest(), "api/eClaims/SaveResubmitDocument");
			await Api.Post(new DeleteResubmitDocumentRequest(), "api/eClaims/DeleteResubmitDocument");
		}

		#endregion

		#region -- Rules --

		[Fact]
		public async Task ValuesArriveWholeAndNullValuesArriveEmpty() {
			// An '&' or '=' inside a value must not split it, and the unset middle name, suffix
			// and birth date must arrive as empty values; escaping sends '=' as %3D and '&' as
			// %26, which the server decodes back.
			var parameter = new MembersPINParameter { MemLastName = "Dela Cruz & Sons", MemFirstName = "Juan=1" };
			await Api.Get(new MembersPinRequest().CreateUriParameters(parameter), "api/eClaims/GetMembersPIN",
				Api.ML + "&MemLastName=Dela Cruz & Sons&MemFirstName=Juan=1&MemMiddleName=&MemSuffix=&MemBirthDate=");
		}

		#endregion

	}
}
