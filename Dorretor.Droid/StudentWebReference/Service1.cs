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
        
        public void getCompanyAsync(object userState) {
            if ((this.getCompanyOperationCompleted == null)) {
                this.getCompanyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCompanyOperationCompleted);
            }
            this.InvokeAsync("getCompany", new object[0], this.getCompanyOperationCompleted, userState);
        }
        
        private void OngetCompanyOperationCompleted(object arg) {
            if ((this.getCompanyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCompanyCompleted(this, new getCompanyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/RetrieveStudentSchedule", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RetrieveStudentSchedule(string input) {
            object[] results = this.Invoke("RetrieveStudentSchedule", new object[] {
                        input});
            return ((string)(results[0]));
        }
        
        public void RetrieveStudentScheduleAsync(string input) {
            this.RetrieveStudentScheduleAsync(input, null);
        }
        
        public void RetrieveStudentScheduleAsync(string input, object userState) {
            if ((this.RetrieveStudentScheduleOperationCompleted == null)) {
                this.RetrieveStudentScheduleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetrieveStudentScheduleOperationCompleted);
            }
            this.InvokeAsync("RetrieveStudentSchedule", new object[] {
                        input}, this.RetrieveStudentScheduleOperationCompleted, userState);
        }
        
        private void OnRetrieveStudentScheduleOperationCompleted(object arg) {
            if ((this.RetrieveStudentScheduleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RetrieveStudentScheduleCompleted(this, new RetrieveStudentScheduleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetPaymentHistory", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetPaymentHistory(string input) {
            object[] results = this.Invoke("GetPaymentHistory", new object[] {
                        input});
            return ((string)(results[0]));
        }
        
        public void GetPaymentHistoryAsync(string input) {
            this.GetPaymentHistoryAsync(input, null);
        }
        
        public void GetPaymentHistoryAsync(string input, object userState) {
            if ((this.GetPaymentHistoryOperationCompleted == null)) {
                this.GetPaymentHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPaymentHistoryOperationCompleted);
            }
            this.InvokeAsync("GetPaymentHistory", new object[] {
                        input}, this.GetPaymentHistoryOperationCompleted, userState);
        }
        
        private void OnGetPaymentHistoryOperationCompleted(object arg) {
            if ((this.GetPaymentHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPaymentHistoryCompleted(this, new GetPaymentHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GetReceiptItemDetail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetReceiptItemDetail(string input) {
            object[] results = this.Invoke("GetReceiptItemDetail", new object[] {
                        input});
            return ((string)(results[0]));
        }
        
        public void GetReceiptItemDetailAsync(string input) {
            this.GetReceiptItemDetailAsync(input, null);
        }
        
        public void GetReceiptItemDetailAsync(string input, object userState) {
            if ((this.GetReceiptItemDetailOperationCompleted == null)) {
                this.GetReceiptItemDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReceiptItemDetailOperationCompleted);
            }
            this.InvokeAsync("GetReceiptItemDetail", new object[] {
                        input}, this.GetReceiptItemDetailOperationCompleted, userState);
        }
        
        private void OnGetReceiptItemDetailOperationCompleted(object arg) {
            if ((this.GetReceiptItemDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReceiptItemDetailCompleted(this, new GetReceiptItemDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getQTITimeTableCompletedEventHandler(object sender, getQTITimeTableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getKPP1WithPreBookTimeTableCompletedEventHandler(object sender, getKPP1WithPreBookTimeTableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getTheoryETimeTableCompletedEventHandler(object sender, getTheoryETimeTableCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getCompanyCompletedEventHandler(object sender, getCompanyCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getPosSystemReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getPosUserReportCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getPosLayoutByTitleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getPosLayoutByFormComponentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getDefaultPosLayoutByFormComponentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getPosUserLayoutByFormComponentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getPosUserLayoutByFormComponentUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getPosUserLayoutListByFormComponentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetSOSV5VersionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetSOSV5VersionOnlyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetEDSIPAddressCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetTimetableVersionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getCompanyNameCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetReceiptTotalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCouponTotalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAttendanceTotalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetReceiptTotalSalesListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetReceiptTotalCancelSalesListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetReceiptTotalCreditNoteListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCouponTotalSalesListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCouponTotalSalesItemListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCouponTotalCancelSalesListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCouponTotalCreditNoteListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAttendanceCancelStudentListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAttendanceTotalCancelStudentAttendanceRecordListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAttendanceTotalCancelTeacherAttendanceRecordListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAttendanceTotalChangeAgentListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetReceiptYearListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCouponYearListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetRegisterStudentTotalCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetRegisterStudentListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetRegisterYearListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetComputerTestPassResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetKpp1ResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetKpp2ResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetKpp3ResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetQTIResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetGDLResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetPSVResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetJPJResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetGDLtestResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetPSVtestResultCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetServerTimeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void TestConnectionCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void VerifyUserCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void VerifyUser_WithoutEncryptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getVersionNoCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllAgentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getActiveCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getCategoryByCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllCityCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllStateCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllCountryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllHoursCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAllMinutesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getProcessCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getCourseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getCourseByBookingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getClassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getCategoryCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getVehicleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getTeacherCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getAgentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getStudentCourseTakenCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getStudentAttendanceCourseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getKPP03LearningDurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void searchStudentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void searchInstructorCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkCouponSettingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkStudentAttendanceInsuranceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkStudentAttendanceLicenseCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkStudentAttendanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkTeacherAttendanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkTeacherVehicleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkStudentForBookingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkStudentForAttendanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkTeacherForAttendanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkStudentPaymentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkVehicleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkBookingClassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void searchBookingClassAttendanceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void searchPralaDurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void searchLearnCarDurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkPralaDurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkLearnCarDurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkQTIDurationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkInsuranceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void checkTeacherRecordCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void addBookingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void rollbackBookingCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void attendClassCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void registerStudentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void updateMyKadStudentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void isAllowSmartCardCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void isValidAttendanceKPP02TambahJamCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void isValidAttendanceKPP03TambahJamCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCategoryMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCityMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetStateMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RegStudentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RetrieveAgentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RetrieveStudentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RetrieveStudentLesenDataCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RetrieveStudentScheduleCompletedEventHandler(object sender, RetrieveStudentScheduleCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RetrieveStudentCourseProcessCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void LoadStudentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void LoadAgentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetStudentTotalRowCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAgentTotalRowCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void UpdateStudentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCompanyCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void IsApplyRetrieveBookinScheduleCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetBookingScheduleDetailCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getKppForSijilCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getKppTeacherCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetCompanyMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetPackageMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetPackageByCodeCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetTaxMasterCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetAgentTaxCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void RetrieveOutstandingPaymentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetPaymentHistoryCompletedEventHandler(object sender, GetPaymentHistoryCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetReceiptItemDetailCompletedEventHandler(object sender, GetReceiptItemDetailCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void GetReceiptCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void MakePaymentCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void isAllowPrintL2ACompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getTimeTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getTimeTable2CompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getKPP1TimeTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getKPP2TimeTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    public delegate void getKPP3TimeTableCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getQTITimeTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getQTITimeTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getKPP1WithPreBookTimeTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getKPP1WithPreBookTimeTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getTheoryETimeTableCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getTheoryETimeTableCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class getCompanyCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal getCompanyCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class RetrieveStudentScheduleCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RetrieveStudentScheduleCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetPaymentHistoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPaymentHistoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetReceiptItemDetailCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReceiptItemDetailCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
}
