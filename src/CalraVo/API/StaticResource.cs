/*
 * Holds the relative request paths for a token route, a time route and two groups of routes under
 * api/eClaims and api/FendavexPH, as static strings on one class. Some entries are plain paths
 * with nothing to fill in. Most are composite format strings whose numbered placeholders, {0}
 * upward, are replaced in order by the arguments given to string.Format before the request is
 * sent. The position of the user name, password and claim number differs between groups, so each
 * template's own placeholder order decides how arguments must be passed.
 */
using System.Net.Http;

namespace CalraVo.API
{
    /// <summary>
    /// With no access modifier the class is internal, so these paths are visible only inside this
    /// assembly.
    /// </summary>
    class StaticResource
    {
        /// <summary>
        /// Has no api/ prefix, unlike every other entry, so it resolves directly under whatever
        /// base address the caller combines it with.
        /// </summary>
        internal static string TokenApi =
             "token";

        internal static string PHICDateTimeApi =
            "api/eClaims/GetDateTime";


        /// <summary>
        /// Takes seven placeholders. string.Format throws FormatException if given fewer than seven
        /// arguments and ignores any extras. For example, "u", "p", "Cruz", "Ana", "", "",
        /// "01-01-1990" yields
        /// ...MLUserName=u&amp;MLPassword=p&amp;MemLastName=Cruz&amp;MemFirstName=Ana&amp;MemMiddleName=&amp;MemSuffix=&amp;MemBirthDate=01-01-1990.
        /// </summary>
        internal static string MembersPinApi =
           "api/eClaims/GetMembersPIN?MLUserName={0}&MLPassword={1}&MemLastName={2}&MemFirstName={3}&MemMiddleName={4}&MemSuffix={5}&MemBirthDate={6}";

        /// <summary>
        /// The admission date goes in slot {3} and the discharge date in {4}. Swapping the
        /// arguments swaps the two query values without any error.
        /// </summary>
        internal static string CheckDoctorsAccreditationApi =
            "api/eClaims/CheckDoctorsAccreditation?MLUserName={0}&MLPassword={1}&DoctorAccreCode={2}&AdmissionDate={3}&DischargeDate={4}";

        internal static string GetPHClaimsSeriesNoApi =
            "api/eClaims/GetPHClaimSeriesNo?MLUserName={0}&MLPassword={1}&ReceiptTicketNumber={2}";


        internal static string SearchHospitalApi =
            "api/eClaims/SearchHospital?MLUserName={0}&MLPassword={1}&pHospitalName={2}";

        internal static string GetTransmittalNoApi = 
            "api/eClaims/Get_TransmittalNo?MLUserName={0}&MLPassword={1}&RequestType={2}";

                 
         internal static string GetClaimStatusApi=
             "api/eClaims/GetClaimStatus?MLUserName={0}&MLPassword={1}&ClaimSeriesLhio={2}";
        
         internal static string GetVoucherHeaderApi=
             "api/eClaims/Get_VoucherHeader?MLUserName={0}&MLPassword={1}&VoucherNo={2}";
       
          internal static string GetVoucherClaimApi=
             "api/eClaims/Get_VoucherClaim?MLUserName={0}&MLPassword={1}&VoucherNo={2}";
       
          internal static string GetVoucherPayeeApi=
             "api/eClaims/Get_VoucherPayee?MLUserName={0}&MLPassword={1}&VoucherNo={2}";


          /// <summary>
          /// The pieces join into one template. Every piece except the last ends with &amp;, which
          /// keeps the parameters apart after joining.
          /// </summary>
          internal static string SearchCaseRateApi =
            "api/eClaims/Search_CaseRate?" +
             "MLUserName={0}&" +
             "MLPassword={1}&" +
             "pICD={2}&" +
             "pRVS={3}&" +
             "pCaseRateName={4}&" +
             "pCaseRateDescription={5}";


          internal static string SaveIsClaimReadyApi =
            "api/eClaims/Save_IsClaimReady?" +
            "MLUserName={0}&" +
            "MLPassword={1}&" +
            "ClaimNo={2}";
 
         /// <summary>
         /// Needs twelve arguments, {0} through {11}. The ICD codes and high RVS values each fill a
         /// single slot, so several codes arrive as whatever one string the caller builds for them.
         /// </summary>
         internal static string CheckSinglePeriodApi =
             "api/eClaims/CheckSinglePeriod?" +
             "MLUserName={0}&" +
             "MLPassword={1}&" +
             "pHospitalCode={2}&" +
             "pPIN={3}&" +
             "pPatientIs={4}&" +
             "pPatientLastName={5}&" +
             "pPatientFirstName={6}&" +
             "pAdmissionDate={7}&" +
             "pPhilhealthClaimType={8}&" +
             "pICDCodes={9}&" +
             "pHighRVSs={10}&" +
             "pCaseRateCode={11}";

         internal static string SearchEmployerApi =
          "api/eClaims/SearchEmployer?" +
             "MLUserName={0}&" +
             "MLPassword={1}&" +
             "pPen={2}&" +
             "pEmployerName={3}";



         /// <summary>
         /// This eligibility check and the save route below have no placeholders, so nothing is
         /// formatted into their paths.
         /// </summary>
         internal static string CheckMemberEligibility =
           "api/eClaims/CheckMemberEligibility";

         internal static string SaveMemberEligibility =
           "api/eClaims/Save_MemberEligibility";


         /// <summary>
         /// The path sent is the one in the string, api/eClaims/SubmitClaimV2, whatever the field
         /// is called. The next field points at SubmitMultipleClaim.
         /// </summary>
         internal static string SubmitClaimV1 =
             "api/eClaims/SubmitClaimV2";

         internal static string SubmitClaimV2 =
             "api/eClaims/SubmitMultipleClaim";

         /// <summary>
         /// Takes a single placeholder under the query name Username, not the MLUserName used by
         /// the other templates.
         /// </summary>
         internal static string FendavexDateTimeApi =
          "api/time/GetDateTime?Username={0}";

         /// <summary>
         /// In this FendavexPH claim group the claim number is {0}, then user name {1} and password
         /// {2}. For example, "A1", "u", "p" gives
         /// api/FendavexPH/GetClaimDoctors?ClaimNumber=A1&amp;MLUserName=u&amp;MLPassword=p.
         /// </summary>
         internal static string GetClaimDoctors =
         "api/FendavexPH/GetClaimDoctors?" +
          "ClaimNumber={0}&"+
         "MLUserName={1}&" +
         "MLPassword={2}";


         internal static string GetCF2FinalDiagnosis =
         "api/FendavexPH/Get_CF2FinalDiagnosis?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";

         internal static string GetCF2FinalICD =
         "api/FendavexPH/Get_CF2FinalICD?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";

         internal static string GetCF2FinalRVS =
         "api/FendavexPH/Get_CF2FinalRVS?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";

          internal static string GetCF2Procedures =
         "api/FendavexPH/Get_CF2Procedures?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";


         internal static string GetCF3CourseWard =
         "api/FendavexPH/Get_CF3CourseWard?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";


          internal static string GetCF3ParticularsXLSO =
         "api/FendavexPH/Get_CF3ParticularsXLSO?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";

          
         internal static string GetClaimDetails =
         "api/FendavexPH/Get_ClaimDetails?" +
         "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";


         internal static string GetCF2Doctors =
         "api/FendavexPH/Get_CF2Doctors?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";

         internal static string GetCF3ParticularsDRGMED =
         "api/FendavexPH/Get_CF3ParticularsDRGMED?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";


         internal static string GetClaimSupportDocs =
         "api/FendavexPH/Get_ClaimSupportDocs?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";


         internal static string GetCF3Criteria =
         "api/FendavexPH/Get_CF3Criteria?" +
          "ClaimNumber={0}&" +
         "MLUserName={1}&" +
         "MLPassword={2}";

         /// <summary>
         /// Credentials come first here, and the patient's last name ({4}) comes before the first
         /// name ({5}).
         /// </summary>
         internal static string SearchPHClaim =
         "api/FendavexPH/Search_PHClaim?" +
         "MLUserName={0}&" +
         "MLPassword={1}&" +
         "TrackingNumber={2}&" +
         "MemberPIN={3}&" +
         "PatientLastName={4}&" +
         "PatientFirstName={5}";


         /// <summary>
         /// Needs thirteen arguments, with the first name ({3}) before the last name ({4}), the
         /// reverse of SearchPHClaim. Without a format provider, string.Format writes DateFrom and
         /// DateTo using the current culture's text for the arguments.
         /// </summary>
         internal static string SearchClaimsInquiry =
         "api/FendavexPH/Search_ClaimsbyClaimStatus?" +
         "MLUserName={0}&" +
         "MLPassword={1}&" +
         "RequestType={2}&" +
         "PatientFirstName={3}&" +
         "PatientLastName={4}&" +
         "TrackingNumber={5}&" +
         "MemberPIN={6}&" +
         "ClaimSeriesLhio={7}&" +
         "VoucherNo={8}&" +
         "ReceiptTicketNo={9}&" +
         "DateFrom={10}&" +
         "DateTo={11}&"+
         "ClaimStatus={12}";


         /// <summary>
         /// This template and the two receipt templates after it put the claim number last at {2},
         /// the opposite of the GetClaimDoctors group, so the argument order must follow this one.
         /// </summary>
         internal static string GetMemberEligNoResponseDoc =
         "api/FendavexPH/Get_MemberEligNoResponseDoc?" +
         "MLUserName={0}&" +
         "MLPassword={1}&" +
         "ClaimNumber={2}";


         
         internal static string GetPHClaimReceiptItems =
         "api/FendavexPH/Get_PHClaimReceiptItems?" +
         "MLUserName={0}&" +
         "MLPassword={1}&" +
         "ClaimNumber={2}";


         internal static string GetPHClaimReceiptHeader =
         "api/FendavexPH/Get_PHClaimReceiptHeader?" +
         "MLUserName={0}&" +
         "MLPassword={1}&" +
         "ClaimNumber={2}";

         /// <summary>
         /// The submit and save routes from here to the CF3 saves carry no query placeholders, so
         /// nothing is formatted into their paths.
         /// </summary>
         internal static string SubmitToEclaims =
         "api/FendavexPH/SubmitToEClaims";

         internal static string SavePHClaim =
         "api/FendavexPH/Save_PHClaim";

         internal static string SaveAdmissionDischargeDate =
         "api/FendavexPH/Save_AdmissionDischargeDate";


         internal static string SavePHClaimReceiptHeader =
         "api/FendavexPH/Save_PHClaimReceiptHeader";


         internal static string SaveReceiptItems =
         "api/FendavexPH/Save_ReceiptItems";

         internal static string SaveClaimSupportDocs =
              "api/FendavexPH/Save_ClaimSupportDocs";

         
         internal static string UploadClaimSupportDocs =
              "api/FendavexPH/UploadClaimSupportDocs";

          internal static string SaveCF2Doctors =
         "api/FendavexPH/Save_CF2Doctors";

          internal static string SaveCF2FinalRVS =
         "api/FendavexPH/Save_CF2FinalRVS";

          internal static string SaveCF2Procedures =
         "api/FendavexPH/Save_CF2Procedures";

          internal static string SaveCF2FinalICD =
         "api/FendavexPH/Save_CF2FinalICD";

          internal static string SaveCF2FinalDiagnosis =
         "api/FendavexPH/Save_CF2FinalDiagnosis";


          internal static string SaveCF3Criteria =
         "api/FendavexPH/Save_CF3Criteria";

          internal static string SaveCF3ParticularsXLSO =
         "api/FendavexPH/Save_CF3ParticularsXLSO";

          internal static string SaveCF3ParticularsDRGMED =
         "api/FendavexPH/Save_CF3ParticularsDRGMED";


          /// <summary>
          /// These lookup lists take only the user name and password, so two arguments fill them.
          /// </summary>
          internal static string GetCaseRate =
             "api/FendavexPH/GetCaseRate?" +
             "MLUserName={0}&" +
             "MLPassword={1}";
         

          internal static string GetDiagnosticTypeList =
             "api/FendavexPH/GetDiagnosticTypeList?" +
             "MLUserName={0}&" +
             "MLPassword={1}";

          internal static string GetPatientDisposition =
             "api/FendavexPH/GetPatientDisposition?" +
             "MLUserName={0}&" +
             "MLPassword={1}";

          internal static string GetBenefitCodeList =
             "api/FendavexPH/GetBenefitCodeList?" +
             "MLUserName={0}&" +
             "MLPassword={1}";

          internal static string GetMembershipType =
             "api/FendavexPH/GetMembershipType?" +
             "MLUserName={0}&" +
             "MLPassword={1}";


          internal static string GetPHDocumentType =
             "api/FendavexPH/GetPHDocumentType?" +
             "MLUserName={0}&" +
             "MLPassword={1}";

          internal static string GetRelationshipList =
             "api/FendavexPH/GetRelationshipList?" +
             "MLUserName={0}&" +
             "MLPassword={1}";

          /// <summary>
          /// This template and GetRVSbyRVSCode add one code at {2} after the credentials.
          /// </summary>
          internal static string GetICDbyICDCode =
             "api/FendavexPH/GetICDbyICDCode?" +
             "MLUserName={0}&" +
             "MLPassword={1}&" +
             "pICDCode={2}";

          internal static string GetRVSbyRVSCode =
             "api/FendavexPH/GetRVSbyRVSCode?" +
             "MLUserName={0}&" +
             "MLPassword={1}&" +
             "pRVSCode={2}";

          internal static string GetHMOType =
             "api/FendavexPH/Get_HMOType?" +
             "MLUserName={0}&" +
             "MLPassword={1}";
          
          
          /// <summary>
          /// Although it sits under api/eClaims, this template takes the claim number first at {0},
          /// as the FendavexPH claim routes do.
          /// </summary>
          internal static string IsAlreadyResubmitted =
             "api/eClaims/IsAlreadyResubmitted?" +
             "ClaimNo={0}&" +
             "MLUserName={1}&" +
             "MLPassword={2}";


           internal static string GetResubmitClaimSupportDocs =
           "api/eClaims/Get_ResubmitClaimSupportDocs?" +
            "ClaimNumber={0}&" +
           "MLUserName={1}&" +
           "MLPassword={2}";


          internal static string ReturnedClaimDetail =
             "api/eClaims/ReturnedClaimDetail?" +
             "ClaimNumber={0}&" +
             "MLUserName={1}&" +
             "MLPassword={2}";

          /// <summary>
          /// The last piece ends with &amp;, so the formatted path finishes with an ampersand, for
          /// example ...ClaimNumber=A1&amp;.
          /// </summary>
          internal static string ReSubmitClaim =
            "api/eClaims/ReSubmitClaim?" +
             "MLUserName={0}&" +
             "MLPassword={1}&" +
             "ClaimNumber={2}&";


          /// <summary>
          /// This upload route and the save and delete resubmit routes after it are plain paths
          /// with no placeholders.
          /// </summary>
          internal static string UploadResubmitSupportDocs =
            "api/eClaims/UploadResubmitSupportDocs";

          internal static string SaveResubmitDocument =
         "api/eClaims/SaveResubmitDocument";

          internal static string DeleteResubmitDocument =
          "api/eClaims/DeleteResubmitDocument";

    }
}
