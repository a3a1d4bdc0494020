namespace Dorretor.Droid.StudentWebReference {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Struc_General))]
    public partial class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback getQTITimeTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKPP1WithPreBookTimeTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTheoryETimeTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCompanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPosSystemReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPosUserReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPosLayoutByTitleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPosLayoutByFormComponentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDefaultPosLayoutByFormComponentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPosUserLayoutByFormComponentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPosUserLayoutByFormComponentUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPosUserLayoutListByFormComponentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSOSV5VersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSOSV5VersionOnlyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEDSIPAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTimetableVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCompanyNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCouponTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttendanceTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptTotalSalesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptTotalCancelSalesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptTotalCreditNoteListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCouponTotalSalesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCouponTotalSalesItemListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCouponTotalCancelSalesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCouponTotalCreditNoteListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttendanceCancelStudentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttendanceTotalCancelStudentAttendanceRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttendanceTotalCancelTeacherAttendanceRecordListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAttendanceTotalChangeAgentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptYearListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCouponYearListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegisterStudentTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegisterStudentListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegisterYearListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetComputerTestPassResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKpp1ResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKpp2ResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetKpp3ResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQTIResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGDLResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPSVResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetJPJResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGDLtestResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPSVtestResultOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestConnectionOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyUser_WithoutEncryptOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVersionNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllAgentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getActiveCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoryByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllStateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCountryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllHoursOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllMinutesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCourseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCourseByBookingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVehicleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTeacherOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAgentOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStudentCourseTakenOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStudentAttendanceCourseOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKPP03LearningDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchStudentOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchInstructorOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkCouponSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkStudentAttendanceInsuranceOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkStudentAttendanceLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkStudentAttendanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkTeacherAttendanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkTeacherVehicleOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkStudentForBookingOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkStudentForAttendanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkTeacherForAttendanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkStudentPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkVehicleOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkBookingClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchBookingClassAttendanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchPralaDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchLearnCarDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkPralaDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkLearnCarDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkQTIDurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkInsuranceOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkTeacherRecordOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBookingOperationCompleted;
        
        private System.Threading.SendOrPostCallback rollbackBookingOperationCompleted;
        
        private System.Threading.SendOrPostCallback attendClassOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerStudentOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMyKadStudentOperationCompleted;
        
        private System.Threading.SendOrPostCallback isAllowSmartCardOperationCompleted;
        
        private System.Threading.SendOrPostCallback isValidAttendanceKPP02TambahJamOperationCompleted;
        
        private System.Threading.SendOrPostCallback isValidAttendanceKPP03TambahJamOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCategoryMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCityMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStateMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback RegStudentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveAgentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveStudentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveStudentLesenDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveStudentScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveStudentCourseProcessOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadStudentOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoadAgentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStudentTotalRowOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgentTotalRowOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateStudentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsApplyRetrieveBookinScheduleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBookingScheduleDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKppForSijilOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKppTeacherOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCompanyMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPackageMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPackageByCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxMasterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgentTaxOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetrieveOutstandingPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPaymentHistoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptItemDetailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReceiptOperationCompleted;
        
        private System.Threading.SendOrPostCallback MakePaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback isAllowPrintL2AOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeTable2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getKPP1TimeTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKPP2TimeTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback getKPP3TimeTableOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Service1() {
            this.Url = "http://192.168.1.105/wsethumb/service1.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event getQTITimeTableCompletedEventHandler getQTITimeTableCompleted;
        
        public event getKPP1WithPreBookTimeTableCompletedEventHandler getKPP1WithPreBookTimeTableCompleted;
        
        public event getTheoryETimeTableCompletedEventHandler getTheoryETimeTableCompleted;
        
        public event getCompanyCompletedEventHandler getCompanyCompleted;
        
        public event getPosSystemReportCompletedEventHandler getPosSystemReportCompleted;
        
        public event getPosUserReportCompletedEventHandler getPosUserReportCompleted;
        
        public event getPosLayoutByTitleCompletedEventHandler getPosLayoutByTitleCompleted;
        
        public event getPosLayoutByFormComponentCompletedEventHandler getPosLayoutByFormComponentCompleted;
        
        public event getDefaultPosLayoutByFormComponentCompletedEventHandler getDefaultPosLayoutByFormComponentCompleted;
        
        public event getPosUserLayoutByFormComponentCompletedEventHandler getPosUserLayoutByFormComponentCompleted;
        
        public event getPosUserLayoutByFormComponentUserCompletedEventHandler getPosUserLayoutByFormComponentUserCompleted;
        
        public event getPosUserLayoutListByFormComponentCompletedEventHandler getPosUserLayoutListByFormComponentCompleted;
        
        public event GetSOSV5VersionCompletedEventHandler GetSOSV5VersionCompleted;
        
        public event GetSOSV5VersionOnlyCompletedEventHandler GetSOSV5VersionOnlyCompleted;
        
        public event GetEDSIPAddressCompletedEventHandler GetEDSIPAddressCompleted;
        
        public event GetTimetableVersionCompletedEventHandler GetTimetableVersionCompleted;
        
        public event getCompanyNameCompletedEventHandler getCompanyNameCompleted;
        
        public event GetReceiptTotalCompletedEventHandler GetReceiptTotalCompleted;
        
        public event GetCouponTotalCompletedEventHandler GetCouponTotalCompleted;
        
        public event GetAttendanceTotalCompletedEventHandler GetAttendanceTotalCompleted;
        
        public event GetReceiptTotalSalesListCompletedEventHandler GetReceiptTotalSalesListCompleted;
        
        public event GetReceiptTotalCancelSalesListCompletedEventHandler GetReceiptTotalCancelSalesListCompleted;
        
        public event GetReceiptTotalCreditNoteListCompletedEventHandler GetReceiptTotalCreditNoteListCompleted;
        
        public event GetCouponTotalSalesListCompletedEventHandler GetCouponTotalSalesListCompleted;
        
        public event GetCouponTotalSalesItemListCompletedEventHandler GetCouponTotalSalesItemListCompleted;
        
        public event GetCouponTotalCancelSalesListCompletedEventHandler GetCouponTotalCancelSalesListCompleted;
        
        public event GetCouponTotalCreditNoteListCompletedEventHandler GetCouponTotalCreditNoteListCompleted;
        
        public event GetAttendanceCancelStudentListCompletedEventHandler GetAttendanceCancelStudentListCompleted;
        
        public event GetAttendanceTotalCancelStudentAttendanceRecordListCompletedEventHandler GetAttendanceTotalCancelStudentAttendanceRecordListCompleted;
        
        public event GetAttendanceTotalCancelTeacherAttendanceRecordListCompletedEventHandler GetAttendanceTotalCancelTeacherAttendanceRecordListCompleted;
        
        public event GetAttendanceTotalChangeAgentListCompletedEventHandler GetAttendanceTotalChangeAgentListCompleted;
        
        public event GetReceiptYearListCompletedEventHandler GetReceiptYearListCompleted;
        
        public event GetCouponYearListCompletedEventHandler GetCouponYearListCompleted;
        
        public event GetRegisterStudentTotalCompletedEventHandler GetRegisterStudentTotalCompleted;
        
        public event GetRegisterStudentListCompletedEventHandler GetRegisterStudentListCompleted;
        
        public event GetRegisterYearListCompletedEventHandler GetRegisterYearListCompleted;
        
        public event GetComputerTestPassResultCompletedEventHandler GetComputerTestPassResultCompleted;
        
        public event GetKpp1ResultCompletedEventHandler GetKpp1ResultCompleted;
        
        public event GetKpp2ResultCompletedEventHandler GetKpp2ResultCompleted;
        
        public event GetKpp3ResultCompletedEventHandler GetKpp3ResultCompleted;
        
        public event GetQTIResultCompletedEventHandler GetQTIResultCompleted;
        
        public event GetGDLResultCompletedEventHandler GetGDLResultCompleted;
        
        public event GetPSVResultCompletedEventHandler GetPSVResultCompleted;
        
        public event GetJPJResultCompletedEventHandler GetJPJResultCompleted;
        
        public event GetGDLtestResultCompletedEventHandler GetGDLtestResultCompleted;
        
        public event GetPSVtestResultCompletedEventHandler GetPSVtestResultCompleted;
        
        public event GetServerTimeCompletedEventHandler GetServerTimeCompleted;
        
        public event UpdateTableCompletedEventHandler UpdateTableCompleted;
        
        public event TestConnectionCompletedEventHandler TestConnectionCompleted;
        
        public event VerifyUserCompletedEventHandler VerifyUserCompleted;
        
        public event VerifyUser_WithoutEncryptCompletedEventHandler VerifyUser_WithoutEncryptCompleted;
        
        public event getVersionNoCompletedEventHandler getVersionNoCompleted;
        
        public event getAllCategoryCompletedEventHandler getAllCategoryCompleted;
        
        public event getAllAgentCompletedEventHandler getAllAgentCompleted;
        
        public event getActiveCategoryCompletedEventHandler getActiveCategoryCompleted;
        
        public event getCategoryByCodeCompletedEventHandler getCategoryByCodeCompleted;
        
        public event getAllCityCompletedEventHandler getAllCityCompleted;
        
        public event getAllStateCompletedEventHandler getAllStateCompleted;
        
        public event getAllCountryCompletedEventHandler getAllCountryCompleted;
        
        public event getAllLicenseCompletedEventHandler getAllLicenseCompleted;
        
        public event getAllHoursCompletedEventHandler getAllHoursCompleted;
        
        public event getAllMinutesCompletedEventHandler getAllMinutesCompleted;
        
        public event getProcessCompletedEventHandler getProcessCompleted;
        
        public event getCourseCompletedEventHandler getCourseCompleted;
        
        public event getCourseByBookingCompletedEventHandler getCourseByBookingCompleted;
        
        public event getClassCompletedEventHandler getClassCompleted;
        
        public event getCategoryCompletedEventHandler getCategoryCompleted;
        
        public event getLicenseCompletedEventHandler getLicenseCompleted;
        
        public event getVehicleCompletedEventHandler getVehicleCompleted;
        
        public event getTeacherCompletedEventHandler getTeacherCompleted;
        
        public event getAgentCompletedEventHandler getAgentCompleted;
        
        public event getStudentCourseTakenCompletedEventHandler getStudentCourseTakenCompleted;
        
        public event getStudentAttendanceCourseCompletedEventHandler getStudentAttendanceCourseCompleted;
        
        public event getKPP03LearningDurationCompletedEventHandler getKPP03LearningDurationCompleted;
        
        public event searchStudentCompletedEventHandler searchStudentCompleted;
        
        public event searchInstructorCompletedEventHandler searchInstructorCompleted;
        
        public event checkCouponSettingCompletedEventHandler checkCouponSettingCompleted;
        
        public event checkStudentAttendanceInsuranceCompletedEventHandler checkStudentAttendanceInsuranceCompleted;
        
        public event checkStudentAttendanceLicenseCompletedEventHandler checkStudentAttendanceLicenseCompleted;
        
        public event checkStudentAttendanceCompletedEventHandler checkStudentAttendanceCompleted;
        
        public event checkTeacherAttendanceCompletedEventHandler checkTeacherAttendanceCompleted;
        
        public event checkTeacherVehicleCompletedEventHandler checkTeacherVehicleCompleted;
        
        public event checkStudentForBookingCompletedEventHandler checkStudentForBookingCompleted;
        
        public event checkStudentForAttendanceCompletedEventHandler checkStudentForAttendanceCompleted;
        
        public event checkTeacherForAttendanceCompletedEventHandler checkTeacherForAttendanceCompleted;
        
        public event checkStudentPaymentCompletedEventHandler checkStudentPaymentCompleted;
        
        public event checkVehicleCompletedEventHandler checkVehicleCompleted;
        
        public event checkBookingClassCompletedEventHandler checkBookingClassCompleted;
        
        public event searchBookingClassAttendanceCompletedEventHandler searchBookingClassAttendanceCompleted;
        
        public event searchPralaDurationCompletedEventHandler searchPralaDurationCompleted;
        
        public event searchLearnCarDurationCompletedEventHandler searchLearnCarDurationCompleted;
        
        public event checkPralaDurationCompletedEventHandler checkPralaDurationCompleted;
        
        public event checkLearnCarDurationCompletedEventHandler checkLearnCarDurationCompleted;
        
        public event checkQTIDurationCompletedEventHandler checkQTIDurationCompleted;
        
        public event checkInsuranceCompletedEventHandler checkInsuranceCompleted;
        
        public event checkRecordCompletedEventHandler checkRecordCompleted;
        
        public event checkTeacherRecordCompletedEventHandler checkTeacherRecordCompleted;
        
        public event addBookingCompletedEventHandler addBookingCompleted;
        
        public event rollbackBookingCompletedEventHandler rollbackBookingCompleted;
        
        public event attendClassCompletedEventHandler attendClassCompleted;
        
        public event registerStudentCompletedEventHandler registerStudentCompleted;
        
        public event updateMyKadStudentCompletedEventHandler updateMyKadStudentCompleted;
        
        public event isAllowSmartCardCompletedEventHandler isAllowSmartCardCompleted;
        
        public event isValidAttendanceKPP02TambahJamCompletedEventHandler isValidAttendanceKPP02TambahJamCompleted;
        
        public event isValidAttendanceKPP03TambahJamCompletedEventHandler isValidAttendanceKPP03TambahJamCompleted;
        
        public event GetCategoryMasterCompletedEventHandler GetCategoryMasterCompleted;
        
        public event GetCityMasterCompletedEventHandler GetCityMasterCompleted;
        
        public event GetStateMasterCompletedEventHandler GetStateMasterCompleted;
        
        public event RegStudentCompletedEventHandler RegStudentCompleted;
        
        public event RetrieveAgentCompletedEventHandler RetrieveAgentCompleted;
        
        public event RetrieveStudentCompletedEventHandler RetrieveStudentCompleted;
        
        public event RetrieveStudentLesenDataCompletedEventHandler RetrieveStudentLesenDataCompleted;
        
        public event RetrieveStudentScheduleCompletedEventHandler RetrieveStudentScheduleCompleted;
        
        public event RetrieveStudentCourseProcessCompletedEventHandler RetrieveStudentCourseProcessCompleted;
        
        public event LoadStudentCompletedEventHandler LoadStudentCompleted;
        
        public event LoadAgentCompletedEventHandler LoadAgentCompleted;
        
        public event GetStudentTotalRowCompletedEventHandler GetStudentTotalRowCompleted;
        
        public event GetAgentTotalRowCompletedEventHandler GetAgentTotalRowCompleted;
        
        public event UpdateStudentCompletedEventHandler UpdateStudentCompleted;
        
        public event GetCompanyCompletedEventHandler GetCompanyCompleted;
        
        public event IsApplyRetrieveBookinScheduleCompletedEventHandler IsApplyRetrieveBookinScheduleCompleted;
        
        public event GetBookingScheduleDetailCompletedEventHandler GetBookingScheduleDetailCompleted;
        
        public event getKppForSijilCompletedEventHandler getKppForSijilCompleted;
        
        public event getKppTeacherCompletedEventHandler getKppTeacherCompleted;
        
        public event GetCompanyMasterCompletedEventHandler GetCompanyMasterCompleted;
        
        public event GetPackageMasterCompletedEventHandler GetPackageMasterCompleted;
        
        public event GetPackageByCodeCompletedEventHandler GetPackageByCodeCompleted;
        
        public event GetTaxMasterCompletedEventHandler GetTaxMasterCompleted;
        
        public event GetAgentTaxCompletedEventHandler GetAgentTaxCompleted;
        
        public event RetrieveOutstandingPaymentCompletedEventHandler RetrieveOutstandingPaymentCompleted;
        
        public event GetPaymentHistoryCompletedEventHandler GetPaymentHistoryCompleted;
        
        public event GetReceiptItemDetailCompletedEventHandler GetReceiptItemDetailCompleted;
        
        public event GetReceiptCompletedEventHandler GetReceiptCompleted;
        
        public event MakePaymentCompletedEventHandler MakePaymentCompleted;
        
        public event isAllowPrintL2ACompletedEventHandler isAllowPrintL2ACompleted;
        
        public event getTimeTableCompletedEventHandler getTimeTableCompleted;
        
        public event getTimeTable2CompletedEventHandler getTimeTable2Completed;
        
        public event getKPP1TimeTableCompletedEventHandler getKPP1TimeTableCompleted;
        
        public event getKPP2TimeTableCompletedEventHandler getKPP2TimeTableCompleted;
        
        public event getKPP3TimeTableCompletedEventHandler getKPP3TimeTableCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getQTITimeTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getQTITimeTable(string input, string bInTime) {
            object[] results = this.Invoke("getQTITimeTable", new object[] {
                        input,
                        bInTime});
            return ((string)(results[0]));
        }
        
        public void getQTITimeTableAsync(string input, string bInTime) {
            this.getQTITimeTableAsync(input, bInTime, null);
        }
        
        public void getQTITimeTableAsync(string input, string bInTime, object userState) {
            if ((this.getQTITimeTableOperationCompleted == null)) {
                this.getQTITimeTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetQTITimeTableOperationCompleted);
            }
            this.InvokeAsync("getQTITimeTable", new object[] {
                        input,
                        bInTime}, this.getQTITimeTableOperationCompleted, userState);
        }
        
        private void OngetQTITimeTableOperationCompleted(object arg) {
            if ((this.getQTITimeTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getQTITimeTableCompleted(this, new getQTITimeTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getKPP1WithPreBookTimeTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getKPP1WithPreBookTimeTable(string input, string bInTime) {
            object[] results = this.Invoke("getKPP1WithPreBookTimeTable", new object[] {
                        input,
                        bInTime});
            return ((string)(results[0]));
        }
        
        public void getKPP1WithPreBookTimeTableAsync(string input, string bInTime) {
            this.getKPP1WithPreBookTimeTableAsync(input, bInTime, null);
        }
        
        public void getKPP1WithPreBookTimeTableAsync(string input, string bInTime, object userState) {
            if ((this.getKPP1WithPreBookTimeTableOperationCompleted == null)) {
                this.getKPP1WithPreBookTimeTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetKPP1WithPreBookTimeTableOperationCompleted);
            }
            this.InvokeAsync("getKPP1WithPreBookTimeTable", new object[] {
                        input,
                        bInTime}, this.getKPP1WithPreBookTimeTableOperationCompleted, userState);
        }
        
        private void OngetKPP1WithPreBookTimeTableOperationCompleted(object arg) {
            if ((this.getKPP1WithPreBookTimeTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getKPP1WithPreBookTimeTableCompleted(this, new getKPP1WithPreBookTimeTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getTheoryETimeTable", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getTheoryETimeTable(string input, string bInTime) {
            object[] results = this.Invoke("getTheoryETimeTable", new object[] {
                        input,
                        bInTime});
            return ((string)(results[0]));
        }
        
        public void getTheoryETimeTableAsync(string input, string bInTime) {
            this.getTheoryETimeTableAsync(input, bInTime, null);
        }
        
        public void getTheoryETimeTableAsync(string input, string bInTime, object userState) {
            if ((this.getTheoryETimeTableOperationCompleted == null)) {
                this.getTheoryETimeTableOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTheoryETimeTableOperationCompleted);
            }
            this.InvokeAsync("getTheoryETimeTable", new object[] {
                        input,
                        bInTime}, this.getTheoryETimeTableOperationCompleted, userState);
        }
        
        private void OngetTheoryETimeTableOperationCompleted(object arg) {
            if ((this.getTheoryETimeTableCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTheoryETimeTableCompleted(this, new getTheoryETimeTableCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/getCompany", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string getCompany() {
            object[] results = this.Invoke("getCompany", new object[0]);
            return ((string)(results[0]));
        }
        
        public void getCompanyAsync() {
            this.getCompanyAsync(null);
        }
    }
}
