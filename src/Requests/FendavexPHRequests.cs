/*
 * Maps the FendavexPH calls to their resources: claim-form reads keyed by a claim number, claim
 * searches, receipt reads, body-carrying saves, reference lists and code lookups. Claim-number
 * calls share ClaimNumberMLRequest or MLClaimNumberRequest, which differ only in whether the
 * number comes before or after the ML credentials, and the two code lookups share
 * RequestKeyRequest. Classes without an Arguments override pass just the credentials.
 */
using CalraVo.API.Fendavex.Models.UriParameters;

namespace CalraVo.API.Fendavex.Requests {

	#region -- Claim Forms --

	/// <summary>
	/// Each claim-form read takes a FendavexPHParameter and sends ClaimNumber ahead of the
	/// credentials, e.g. "ClaimNumber=C-1&amp;MLUserName=ml-user&amp;MLPassword=ml-pass" in the
	/// tests.
	/// </summary>
	public class GetClaimDoctorsRequest() : ClaimNumberMLRequest(StaticResource.GetClaimDoctors) { }
	public class GetCF2FinalDiagnosisRequest() : ClaimNumberMLRequest(StaticResource.GetCF2FinalDiagnosis) { }
	public class GetCF2FinalICDRequest() : ClaimNumberMLRequest(StaticResource.GetCF2FinalICD) { }
	public class GetCF2FinalRVSRequest() : ClaimNumberMLRequest(StaticResource.GetCF2FinalRVS) { }
	public class GetCF2ProceduresRequest() : ClaimNumberMLRequest(StaticResource.GetCF2Procedures) { }
	public class GetCF3CourseWardRequest() : ClaimNumberMLRequest(StaticResource.GetCF3CourseWard) { }
	public class GetCF3ParticularsXLSORequest() : ClaimNumberMLRequest(StaticResource.GetCF3ParticularsXLSO) { }
	public class GetClaimDetailsRequest() : ClaimNumberMLRequest(StaticResource.GetClaimDetails) { }
	public class GetCF2DoctorsRequest() : ClaimNumberMLRequest(StaticResource.GetCF2Doctors) { }
	public class GetCF3ParticularsDRGMEDRequest() : ClaimNumberMLRequest(StaticResource.GetCF3ParticularsDRGMED) { }
	public class GetClaimSupportDocsRequest() : ClaimNumberMLRequest(StaticResource.GetClaimSupportDocs) { }
	public class GetCF3CriteriaRequest() : ClaimNumberMLRequest(StaticResource.GetCF3Criteria) { }

	#endregion

	#region -- Claim Search --

	/// <summary>
	/// Tracking number, PIN, last name, first name: the order here fixes which value lands under
	/// which query name.
	/// </summary>
	public class SearchPHClaimRequest() : ApiRequest(StaticResource.SearchPHClaim) {
		protected override string[] Arguments {
			get {
				var parameter = (PHClaimParameter)UriParameter;
				return ArgumentsAfterML(parameter.TrackingNumber, parameter.MemberPIN, parameter.PatientLastName, parameter.PatientFirstName);
			}
		}
	}

	/// <summary>
	/// Eleven values; first name comes before last name here, the reverse of SearchPHClaimRequest,
	/// and the tests expect that order on the wire. A status with a space, such as "IN PROCESS",
	/// arrives whole.
	/// </summary>
	public class SearchClaimsInquiryRequest() : ApiRequest(StaticResource.SearchClaimsInquiry) {
		protected override string[] Arguments {
			get {
				var parameter = (ClaimsInquiryParameter)UriParameter;
				return ArgumentsAfterML(parameter.RequestType, parameter.PatientFirstName, parameter.PatientLastName, parameter.TrackingNumber, parameter.MemberPIN,
					parameter.ClaimSeriesLhio, parameter.VoucherNo, parameter.ReceiptTicketNo, parameter.DateFrom, parameter.DateTo, parameter.ClaimStatus);
			}
		}
	}

	#endregion

	#region -- Receipts --

	/// <summary>
	/// Receipt and eligibility-document reads put ClaimNumber after the credentials.
	/// </summary>
	public class GetMemberEligNoResponseDocRequest() : MLClaimNumberRequest(StaticResource.GetMemberEligNoResponseDoc) { }
	public class GetPHClaimReceiptItemsRequest() : MLClaimNumberRequest(StaticResource.GetPHClaimReceiptItems) { }
	public class GetPHClaimReceiptHeaderRequest() : MLClaimNumberRequest(StaticResource.GetPHClaimReceiptHeader) { }

	#endregion

	#region -- Saving and Submitting --

	/// <summary>
	/// Save and submit calls carry their data in a JSON body; RequestApi switches to POST only when
	/// JsonBody is set, so a missing body turns them into GETs.
	/// </summary>
	public class SubmitToEclaimsRequest() : ApiRequest(StaticResource.SubmitToEclaims) { }
	public class SavePHClaimRequest() : ApiRequest(StaticResource.SavePHClaim) { }
	public class SaveAdmissionDischargeDateRequest() : ApiRequest(StaticResource.SaveAdmissionDischargeDate) { }
	public class SavePHClaimReceiptHeaderRequest() : ApiRequest(StaticResource.SavePHClaimReceiptHeader) { }
	public class SaveReceiptItemsRequest() : ApiRequest(StaticResource.SaveReceiptItems) { }
	public class SaveClaimSupportDocsRequest() : ApiRequest(StaticResource.SaveClaimSupportDocs) { }
	public class UploadClaimSupportDocsRequest() : ApiRequest(StaticResource.UploadClaimSupportDocs) { }
	public class SaveCF2DoctorsRequest() : ApiRequest(StaticResource.SaveCF2Doctors) { }
	public class SaveCF2FinalRVSRequest() : ApiRequest(StaticResource.SaveCF2FinalRVS) { }
	public class SaveCF2ProceduresRequest() : ApiRequest(StaticResource.SaveCF2Procedures) { }
	public class SaveCF2FinalICDRequest() : ApiRequest(StaticResource.SaveCF2FinalICD) { }
	public class SaveCF2FinalDiagnosisRequest() : ApiRequest(StaticResource.SaveCF2FinalDiagnosis) { }
	public class SaveCF3CriteriaRequest() : ApiRequest(StaticResource.SaveCF3Criteria) { }
	public class SaveCF3ParticularsXLSORequest() : ApiRequest(StaticResource.SaveCF3ParticularsXLSO) { }
	public class SaveCF3ParticularsDRGMEDRequest() : ApiRequest(StaticResource.SaveCF3ParticularsDRGMED) { }

	#endregion

	#region -- Reference Lists --

	/// <summary>
	/// Reference lists take no parameter; the tests expect only the ML credentials in the query.
	/// </summary>
	public class GetCaseRateRequest() : ApiRequest(StaticResource.GetCaseRate) { }
	public class GetDiagnosticTypeListRequest() : ApiRequest(StaticResource.GetDiagnosticTypeList) { }
	public class GetPatientDispositionRequest() : ApiRequest(StaticResource.GetPatientDisposition) { }
	public class GetBenefitCodeListRequest() : ApiRequest(StaticResource.GetBenefitCodeList) { }
	public class GetMembershipTypeRequest() : ApiRequest(StaticResource.GetMembershipType) { }
	public class GetPHDocumentTypeRequest() : ApiRequest(StaticResource.GetPHDocumentType) { }
	public class GetRelationshipListRequest() : ApiRequest(StaticResource.GetRelationshipList) { }
	public class GetHMOTypeRequest() : ApiRequest(StaticResource.GetHMOType) { }

	/// <summary>
	/// Casts UriParameter to DefaultParameter and sends RequestKey after the credentials; each
	/// subclass resource decides its query name.
	/// </summary>
	abstract public class RequestKeyRequest(string resource) : ApiRequest(resource) {
		protected override string[] Arguments {
			get { return ArgumentsAfterML(((DefaultParameter)UriParameter).RequestKey); }
		}
	}

	/// <summary>
	/// The tests expect RequestKey as pICDCode here and as pRVSCode for the RVS lookup, e.g. "A00"
	/// and "10060".
	/// </summary>
	public class GetICDbyICDCodeRequest() : RequestKeyRequest(StaticResource.GetICDbyICDCode) { }
	public class GetRVSbyRVSCodeRequest() : RequestKeyRequest(StaticResource.GetRVSbyRVSCode) { }

	#endregion

}
