/*
 * Ties each eClaims and resubmission call to its resource and to the values that fill it. Many
 * classes override Arguments to cast UriParameter to one parameter type and append its fields
 * after the ML credentials; classes without an override pass only the credentials, and the tests
 * give those a JSON body so they go out as POST. Filling is positional, so argument order must
 * match placeholder order.
 */
using CalraVo.API.Fendavex.Models.UriParameters;

namespace CalraVo.API.Fendavex.Requests {

	#region -- Shared Arguments --

	/// <summary>
	/// Puts the claim number before the ML credentials, e.g. "ClaimNumber=C-1&amp;MLUserName=..."
	/// in the tests; UriParameter must be a FendavexPHParameter or the cast throws.
	/// </summary>
	abstract public class ClaimNumberMLRequest(string resource) : ApiRequest(resource) {
		protected override string[] Arguments {
			get { return new[] { ((FendavexPHParameter)UriParameter).ClaimNumber, RequestHeader.MLUserName, RequestHeader.MLPassword }; }
		}
	}

	/// <summary>
	/// Same claim number, but after the credentials:
	/// "MLUserName=...&amp;MLPassword=...&amp;ClaimNumber=C-1".
	/// </summary>
	abstract public class MLClaimNumberRequest(string resource) : ApiRequest(resource) {
		protected override string[] Arguments {
			get { return ArgumentsAfterML(((FendavexPHParameter)UriParameter).ClaimNumber); }
		}
	}

	/// <summary>
	/// Shared by the three voucher calls; the voucher number fills the slot after the credentials.
	/// </summary>
	abstract public class VoucherRequest(string resource) : ApiRequest(resource) {
		protected override string[] Arguments {
			get { return ArgumentsAfterML(((VoucherParameter)UriParameter).VoucherNo); }
		}
	}

	#endregion

	#region -- Date and Time --

	/// <summary>
	/// No override: the tests expect no query here, and only Username (the ML user) for the next
	/// class.
	/// </summary>
	public class PHICDateTimeRequest() : ApiRequest(StaticResource.PHICDateTimeApi) { }
	public class FendavexDateTimeRequest() : ApiRequest(StaticResource.FendavexDateTimeApi) { }

	#endregion

	#region -- Members, Doctors, Hospitals and Employers --

	/// <summary>
	/// Five values follow the credentials in this order; an unset middle name or suffix arrives as
	/// an empty value, not a missing one.
	/// </summary>
	public class MembersPinRequest() : ApiRequest(StaticResource.MembersPinApi) {
		protected override string[] Arguments {
			get {
				var parameter = (MembersPINParameter)UriParameter;
				return ArgumentsAfterML(parameter.MemLastName, parameter.MemFirstName, parameter.MemMiddleName, parameter.MemSuffix, parameter.MemBirthDate);
			}
		}
	}

	public class CheckDoctorsAccreditationRequest() : ApiRequest(StaticResource.CheckDoctorsAccreditationApi) {
		protected override string[] Arguments {
			get {
				var parameter = (DoctorsAccreditationParameter)UriParameter;
				return ArgumentsAfterML(parameter.DoctorAccreCode, parameter.AdmissionDate, parameter.DischargeDate);
			}
		}
	}

	/// <summary>
	/// The tests expect this value under the query name pHospitalName, so property and query names
	/// need not match.
	/// </summary>
	public class SearchHospitalRequest() : ApiRequest(StaticResource.SearchHospitalApi) {
		protected override string[] Arguments {
			get { return ArgumentsAfterML(((HospitalParameter)UriParameter).HospitalName); }
		}
	}

	public class SearchEmployerRequest() : ApiRequest(StaticResource.SearchEmployerApi) {
		protected override string[] Arguments {
			get {
				var parameter = (EmployerParameter)UriParameter;
				return ArgumentsAfterML(parameter.PEN, parameter.EmployerName);
			}
		}
	}

	/// <summary>
	/// These two carry their data in a JSON body; without one RequestApi sends a GET.
	/// </summary>
	public class CheckMemberEligibilityRequest() : ApiRequest(StaticResource.CheckMemberEligibility) { }
	public class SaveMemberEligibilityRequest() : ApiRequest(StaticResource.SaveMemberEligibility) { }

	#endregion

	#region -- Claims --

	public class GetPHClaimsSeriesNoRequest() : ApiRequest(StaticResource.GetPHClaimsSeriesNoApi) {
		protected override string[] Arguments {
			get { return ArgumentsAfterML(((PHClaimSeriesNoParameter)UriParameter).ReceiptTicketNumber); }
		}
	}

	public class GetTransmittalNoRequest() : ApiRequest(StaticResource.GetTransmittalNoApi) {
		protected override string[] Arguments {
			get { return ArgumentsAfterML(((TransmittalNoParameter)UriParameter).RequestType); }
		}
	}

	public class GetClaimStatusRequest() : ApiRequest(StaticResource.GetClaimStatusApi) {
		protected override string[] Arguments {
			get { return ArgumentsAfterML(((ClaimStatusParameter)UriParameter).ClaimSeriesLhio); }
		}
	}

	public class SearchCaseRateRequest() : ApiRequest(StaticResource.SearchCaseRateApi) {
		protected override string[] Arguments {
			get {
				var parameter = (CaseRateParameter)UriParameter;
				return ArgumentsAfterML(parameter.ICD, parameter.RVS, parameter.CaseRateName, parameter.CaseRateDescription);
			}
		}
	}

	public class SaveIsClaimReadyRequest() : ApiRequest(StaticResource.SaveIsClaimReadyApi) {
		protected override string[] Arguments {
			get { return ArgumentsAfterML(((IsClaimReadyParameter)UriParameter).ClaimNo); }
		}
	}

	/// <summary>
	/// Ten values, each under a p-prefixed name in the tests; swapping two here swaps them on the
	/// wire with no error.
	/// </summary>
	public class CheckSinglePeriodRequest() : ApiRequest(StaticResource.CheckSinglePeriodApi) {
		protected override string[] Arguments {
			get {
				var parameter = (SinglePeriodParameter)UriParameter;
				return ArgumentsAfterML(parameter.HospitalCode, parameter.PIN, parameter.PatientIs, parameter.PatientLastName, parameter.PatientFirstName,
					parameter.AdmissionDate, parameter.PhilhealthClaimType, parameter.ICDCodes, parameter.HighRVSs, parameter.CaseRateCode);
			}
		}
	}

	/// <summary>
	/// The tests map V1 to the SubmitClaimV2 path and V2 to SubmitMultipleClaim.
	/// </summary>
	public class SubmitClaimV1Request() : ApiRequest(StaticResource.SubmitClaimV1) { }
	public class SubmitClaimV2Request() : ApiRequest(StaticResource.SubmitClaimV2) { }

	#endregion

	#region -- Vouchers --

	/// <summary>
	/// One VoucherParameter can serve all three; only the resource differs.
	/// </summary>
	public class GetVoucherHeaderRequest() : VoucherRequest(StaticResource.GetVoucherHeaderApi) { }
	public class GetVoucherClaimRequest() : VoucherRequest(StaticResource.GetVoucherClaimApi) { }
	public class GetVoucherPayeeRequest() : VoucherRequest(StaticResource.GetVoucherPayeeApi) { }

	#endregion

	#region -- Resubmission --

	/// <summary>
	/// The tests expect IsAlreadyResubmitted to name the claim number ClaimNo and the other two
	/// ClaimNumber.
	/// </summary>
	public class IsAlreadyResubmittedRequest() : ClaimNumberMLRequest(StaticResource.IsAlreadyResubmitted) { }
	public class GetResubmitClaimSupportDocsRequest() : ClaimNumberMLRequest(StaticResource.GetResubmitClaimSupportDocs) { }
	public class ReturnedClaimDetailRequest() : ClaimNumberMLRequest(StaticResource.ReturnedClaimDetail) { }
	public class ReSubmitClaimRequest() : MLClaimNumberRequest(StaticResource.ReSubmitClaim) { }
	/// <summary>
	/// Body-only calls: the default Arguments still pass the credentials, but the tests expect no
	/// query for them.
	/// </summary>
	public class UploadResubmitSupportDocsRequest() : ApiRequest(StaticResource.UploadResubmitSupportDocs) { }
	public class SaveResubmitDocumentRequest() : ApiRequest(StaticResource.SaveResubmitDocument) { }
	public class DeleteResubmitDocumentRequest() : ApiRequest(StaticResource.DeleteResubmitDocument) { }

	#endregion

}
