namespace DataAccess.VALROVOWebServices {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using CommonLibrary;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="Service1Soap", Namespace="http://finance-service.example/")]
    public class Service1 : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSoftwareVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUpdaterInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUpdateInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInforOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateAccountModeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOrUpdateNewAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveStatementDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveWebsitesOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBudgetToAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBudgetToAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBudgetOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteRecordsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAppointmentDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTaxInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveBillDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAddressBookContactsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveTransactionDetialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveUpdateLoanCalculatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveFinancialAdditonalInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAndUpdateAdditionalPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWebSiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAccountDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTansactionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHistoryStatementOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHistoryStatementDetailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaxInformationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBudgetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBudgetToAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBillsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAddressBookOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLoanCalculatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdditionalPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFinancialAdditionalInformationOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBillsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchForUsersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddActivationCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableActivationCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SearchActivationCodesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserActivationCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActivateSoftwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback UserAccessToSoftwareOperationCompleted;
        
        private System.Threading.SendOrPostCallback IsSoftwareFreeOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteActivaionCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserMachineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNumberCoutForUserMachineOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserToDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAndUpdateUserToDescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveAndUpdateUserCategoryOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        /// <remarks/>
        public Service1() {
            this.Url = global::DataAccess.Properties.Settings.Default.DataAccess_VALROVOWebServices_Service1;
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
        
        /// <remarks/>
        public event CreateAccountCompletedEventHandler CreateAccountCompleted;
        
        /// <remarks/>
        public event GetSoftwareVersionCompletedEventHandler GetSoftwareVersionCompleted;
        
        /// <remarks/>
        public event UpdateSoftwareVersionCompletedEventHandler UpdateSoftwareVersionCompleted;
        
        /// <remarks/>
        public event UpdateUpdaterInformationCompletedEventHandler UpdateUpdaterInformationCompleted;
        
        /// <remarks/>
        public event GetUpdateInformationCompletedEventHandler GetUpdateInformationCompleted;
        
        /// <remarks/>
        public event GetUserInforCompletedEventHandler GetUserInforCompleted;
        
        /// <remarks/>
        public event UpdateAccountModeCompletedEventHandler UpdateAccountModeCompleted;
        
        /// <remarks/>
        public event AddOrUpdateNewAccountCompletedEventHandler AddOrUpdateNewAccountCompleted;
        
        /// <remarks/>
        public event DeleteAccountCompletedEventHandler DeleteAccountCompleted;
        
        /// <remarks/>
        public event SaveStatementCompletedEventHandler SaveStatementCompleted;
        
        /// <remarks/>
        public event SaveStatementDetailsCompletedEventHandler SaveStatementDetailsCompleted;
        
        /// <remarks/>
        public event SaveWebsitesCompletedEventHandler SaveWebsitesCompleted;
        
        /// <remarks/>
        public event DeleteBudgetToAccountCompletedEventHandler DeleteBudgetToAccountCompleted;
        
        /// <remarks/>
        public event AddBudgetToAccountCompletedEventHandler AddBudgetToAccountCompleted;
        
        /// <remarks/>
        public event SaveBudgetCompletedEventHandler SaveBudgetCompleted;
        
        /// <remarks/>
        public event DeleteRecordsCompletedEventHandler DeleteRecordsCompleted;
        
        /// <remarks/>
        public event SaveAppointmentDetailsCompletedEventHandler SaveAppointmentDetailsCompleted;
        
        /// <remarks/>
        public event SaveTaxInformationCompletedEventHandler SaveTaxInformationCompleted;
        
        /// <remarks/>
        public event SaveBillDetailsCompletedEventHandler SaveBillDetailsCompleted;
        
        /// <remarks/>
        public event SaveAddressBookContactsCompletedEventHandler SaveAddressBookContactsCompleted;
        
        /// <remarks/>
        public event SaveTransactionDetialsCompletedEventHandler SaveTransactionDetialsCompleted;
        
        /// <remarks/>
        public event SaveUpdateLoanCalculatorCompletedEventHandler SaveUpdateLoanCalculatorCompleted;
        
        /// <remarks/>
        public event SaveFinancialAdditonalInformationCompletedEventHandler SaveFinancialAdditonalInformationCompleted;
        
        /// <remarks/>
        public event SaveAndUpdateAdditionalPaymentCompletedEventHandler SaveAndUpdateAdditionalPaymentCompleted;
        
        /// <remarks/>
        public event GetWebSiteCompletedEventHandler GetWebSiteCompleted;
        
        /// <remarks/>
        public event GetAccountDataCompletedEventHandler GetAccountDataCompleted;
        
        /// <remarks/>
        public event GetTansactionsCompletedEventHandler GetTansactionsCompleted;
        
        /// <remarks/>
        public event GetHistoryStatementCompletedEventHandler GetHistoryStatementCompleted;
        
        /// <remarks/>
        public event GetHistoryStatementDetailsCompletedEventHandler GetHistoryStatementDetailsCompleted;
        
        /// <remarks/>
        public event GetTaxInformationsCompletedEventHandler GetTaxInformationsCompleted;
        
        /// <remarks/>
        public event GetBudgetsCompletedEventHandler GetBudgetsCompleted;
        
        /// <remarks/>
        public event GetBudgetToAccountCompletedEventHandler GetBudgetToAccountCompleted;
        
        /// <remarks/>
        public event GetBillsCompletedEventHandler GetBillsCompleted;
        
        /// <remarks/>
        public event GetAppointmentsCompletedEventHandler GetAppointmentsCompleted;
        
        /// <remarks/>
        public event GetAddressBookCompletedEventHandler GetAddressBookCompleted;
        
        /// <remarks/>
        public event GetLoanCalculatorCompletedEventHandler GetLoanCalculatorCompleted;
        
        /// <remarks/>
        public event GetAdditionalPaymentCompletedEventHandler GetAdditionalPaymentCompleted;
        
        /// <remarks/>
        public event GetFinancialAdditionalInformationCompletedEventHandler GetFinancialAdditionalInformationCompleted;
        
        /// <remarks/>
        public event DeleteBillsCompletedEventHandler DeleteBillsCompleted;
        
        /// <remarks/>
        public event UpdateUserCompletedEventHandler UpdateUserCompleted;
        
        /// <remarks/>
        public event SearchForUsersCompletedEventHandler SearchForUsersCompleted;
        
        /// <remarks/>
        public event AddActivationCodesCompletedEventHandler AddActivationCodesCompleted;
        
        /// <remarks/>
        public event GetAvailableActivationCodesCompletedEventHandler GetAvailableActivationCodesCompleted;
        
        /// <remarks/>
        public event SearchActivationCodesCompletedEventHandler SearchActivationCodesCompleted;
        
        /// <remarks/>
        public event GetUserActivationCodeCompletedEventHandler GetUserActivationCodeCompleted;
        
        /// <remarks/>
        public event ActivateSoftwareCompletedEventHandler ActivateSoftwareCompleted;
        
        /// <remarks/>
        public event UserAccessToSoftwareCompletedEventHandler UserAccessToSoftwareCompleted;
        
        /// <remarks/>
        public event IsSoftwareFreeCompletedEventHandler IsSoftwareFreeCompleted;
        
        /// <remarks/>
        public event DeleteActivaionCodeCompletedEventHandler DeleteActivaionCodeCompleted;
        
        /// <remarks/>
        public event UpdateUserMachineCompletedEventHandler UpdateUserMachineCompleted;
        
        /// <remarks/>
        public event GetNumberCoutForUserMachineCompletedEventHandler GetNumberCoutForUserMachineCompleted;
        
        /// <remarks/>
        public event GetUserToDescriptionCompletedEventHandler GetUserToDescriptionCompleted;
        
        /// <remarks/>
        public event SaveAndUpdateUserToDescriptionCompletedEventHandler SaveAndUpdateUserToDescriptionCompleted;
        
        /// <remarks/>
        public event GetUserCategoryCompletedEventHandler GetUserCategoryCompleted;
        
        /// <remarks/>
        public event SaveAndUpdateUserCategoryCompletedEventHandler SaveAndUpdateUserCategoryCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/CreateAccount", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes CreateAccount(string inputParam) {
            object[] results = this.Invoke("CreateAccount", new object[] {
                        inputParam});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void CreateAccountAsync(string inputParam) {
            this.CreateAccountAsync(inputParam, null);
        }
        
        /// <remarks/>
        public void CreateAccountAsync(string inputParam, object userState) {
            if ((this.CreateAccountOperationCompleted == null)) {
                this.CreateAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateAccountOperationCompleted);
            }
            this.InvokeAsync("CreateAccount", new object[] {
                        inputParam}, this.CreateAccountOperationCompleted, userState);
        }
        
        private void OnCreateAccountOperationCompleted(object arg) {
            if ((this.CreateAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateAccountCompleted(this, new CreateAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetSoftwareVersion", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetSoftwareVersion(int softwareType, ref string version, string key) {
            object[] results = this.Invoke("GetSoftwareVersion", new object[] {
                        softwareType,
                        version,
                        key});
            version = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetSoftwareVersionAsync(int softwareType, string version, string key) {
            this.GetSoftwareVersionAsync(softwareType, version, key, null);
        }
        
        /// <remarks/>
        public void GetSoftwareVersionAsync(int softwareType, string version, string key, object userState) {
            if ((this.GetSoftwareVersionOperationCompleted == null)) {
                this.GetSoftwareVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareVersionOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareVersion", new object[] {
                        softwareType,
                        version,
                        key}, this.GetSoftwareVersionOperationCompleted, userState);
        }
        
        private void OnGetSoftwareVersionOperationCompleted(object arg) {
            if ((this.GetSoftwareVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareVersionCompleted(this, new GetSoftwareVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/UpdateSoftwareVersion", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes UpdateSoftwareVersion(int softwareType, string version, string key) {
            object[] results = this.Invoke("UpdateSoftwareVersion", new object[] {
                        softwareType,
                        version,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateSoftwareVersionAsync(int softwareType, string version, string key) {
            this.UpdateSoftwareVersionAsync(softwareType, version, key, null);
        }
        
        /// <remarks/>
        public void UpdateSoftwareVersionAsync(int softwareType, string version, string key, object userState) {
            if ((this.UpdateSoftwareVersionOperationCompleted == null)) {
                this.UpdateSoftwareVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateSoftwareVersionOperationCompleted);
            }
            this.InvokeAsync("UpdateSoftwareVersion", new object[] {
                        softwareType,
                        version,
                        key}, this.UpdateSoftwareVersionOperationCompleted, userState);
        }
        
        private void OnUpdateSoftwareVersionOperationCompleted(object arg) {
            if ((this.UpdateSoftwareVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateSoftwareVersionCompleted(this, new UpdateSoftwareVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/UpdateUpdaterInformation", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes UpdateUpdaterInformation(int softwareType, string inXML, string key) {
            object[] results = this.Invoke("UpdateUpdaterInformation", new object[] {
                        softwareType,
                        inXML,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUpdaterInformationAsync(int softwareType, string inXML, string key) {
            this.UpdateUpdaterInformationAsync(softwareType, inXML, key, null);
        }
        
        /// <remarks/>
        public void UpdateUpdaterInformationAsync(int softwareType, string inXML, string key, object userState) {
            if ((this.UpdateUpdaterInformationOperationCompleted == null)) {
                this.UpdateUpdaterInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUpdaterInformationOperationCompleted);
            }
            this.InvokeAsync("UpdateUpdaterInformation", new object[] {
                        softwareType,
                        inXML,
                        key}, this.UpdateUpdaterInformationOperationCompleted, userState);
        }
        
        private void OnUpdateUpdaterInformationOperationCompleted(object arg) {
            if ((this.UpdateUpdaterInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUpdaterInformationCompleted(this, new UpdateUpdaterInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetUpdateInformation", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetUpdateInformation(int software, ref string outXml, string key) {
            object[] results = this.Invoke("GetUpdateInformation", new object[] {
                        software,
                        outXml,
                        key});
            outXml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetUpdateInformationAsync(int software, string outXml, string key) {
            this.GetUpdateInformationAsync(software, outXml, key, null);
        }
        
        /// <remarks/>
        public void GetUpdateInformationAsync(int software, string outXml, string key, object userState) {
            if ((this.GetUpdateInformationOperationCompleted == null)) {
                this.GetUpdateInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUpdateInformationOperationCompleted);
            }
            this.InvokeAsync("GetUpdateInformation", new object[] {
                        software,
                        outXml,
                        key}, this.GetUpdateInformationOperationCompleted, userState);
        }
        
        private void OnGetUpdateInformationOperationCompleted(object arg) {
            if ((this.GetUpdateInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUpdateInformationCompleted(this, new GetUpdateInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetUserInfor", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetUserInfor(string email, ref string xml, string key) {
            object[] results = this.Invoke("GetUserInfor", new object[] {
                        email,
                        xml,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserInforAsync(string email, string xml, string key) {
            this.GetUserInforAsync(email, xml, key, null);
        }
        
        /// <remarks/>
        public void GetUserInforAsync(string email, string xml, string key, object userState) {
            if ((this.GetUserInforOperationCompleted == null)) {
                this.GetUserInforOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInforOperationCompleted);
            }
            this.InvokeAsync("GetUserInfor", new object[] {
                        email,
                        xml,
                        key}, this.GetUserInforOperationCompleted, userState);
        }
        
        private void OnGetUserInforOperationCompleted(object arg) {
            if ((this.GetUserInforCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInforCompleted(this, new GetUserInforCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/UpdateAccountMode", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes UpdateAccountMode(System.Guid gID, int mode, string key) {
            object[] results = this.Invoke("UpdateAccountMode", new object[] {
                        gID,
                        mode,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateAccountModeAsync(System.Guid gID, int mode, string key) {
            this.UpdateAccountModeAsync(gID, mode, key, null);
        }
        
        /// <remarks/>
        public void UpdateAccountModeAsync(System.Guid gID, int mode, string key, object userState) {
            if ((this.UpdateAccountModeOperationCompleted == null)) {
                this.UpdateAccountModeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateAccountModeOperationCompleted);
            }
            this.InvokeAsync("UpdateAccountMode", new object[] {
                        gID,
                        mode,
                        key}, this.UpdateAccountModeOperationCompleted, userState);
        }
        
        private void OnUpdateAccountModeOperationCompleted(object arg) {
            if ((this.UpdateAccountModeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateAccountModeCompleted(this, new UpdateAccountModeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/AddOrUpdateNewAccount", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes AddOrUpdateNewAccount(string xml, string Key) {
            object[] results = this.Invoke("AddOrUpdateNewAccount", new object[] {
                        xml,
                        Key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void AddOrUpdateNewAccountAsync(string xml, string Key) {
            this.AddOrUpdateNewAccountAsync(xml, Key, null);
        }
        
        /// <remarks/>
        public void AddOrUpdateNewAccountAsync(string xml, string Key, object userState) {
            if ((this.AddOrUpdateNewAccountOperationCompleted == null)) {
                this.AddOrUpdateNewAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddOrUpdateNewAccountOperationCompleted);
            }
            this.InvokeAsync("AddOrUpdateNewAccount", new object[] {
                        xml,
                        Key}, this.AddOrUpdateNewAccountOperationCompleted, userState);
        }
        
        private void OnAddOrUpdateNewAccountOperationCompleted(object arg) {
            if ((this.AddOrUpdateNewAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddOrUpdateNewAccountCompleted(this, new AddOrUpdateNewAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/DeleteAccount", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes DeleteAccount(int AccountType, System.Guid AccountID, string key) {
            object[] results = this.Invoke("DeleteAccount", new object[] {
                        AccountType,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteAccountAsync(int AccountType, System.Guid AccountID, string key) {
            this.DeleteAccountAsync(AccountType, AccountID, key, null);
        }
        
        /// <remarks/>
        public void DeleteAccountAsync(int AccountType, System.Guid AccountID, string key, object userState) {
            if ((this.DeleteAccountOperationCompleted == null)) {
                this.DeleteAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAccountOperationCompleted);
            }
            this.InvokeAsync("DeleteAccount", new object[] {
                        AccountType,
                        AccountID,
                        key}, this.DeleteAccountOperationCompleted, userState);
        }
        
        private void OnDeleteAccountOperationCompleted(object arg) {
            if ((this.DeleteAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteAccountCompleted(this, new DeleteAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveStatement", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveStatement(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveStatement", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveStatementAsync(string xml, System.Guid AccountID, string key) {
            this.SaveStatementAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveStatementAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveStatementOperationCompleted == null)) {
                this.SaveStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveStatementOperationCompleted);
            }
            this.InvokeAsync("SaveStatement", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveStatementOperationCompleted, userState);
        }
        
        private void OnSaveStatementOperationCompleted(object arg) {
            if ((this.SaveStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveStatementCompleted(this, new SaveStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveStatementDetails", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveStatementDetails(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveStatementDetails", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveStatementDetailsAsync(string xml, System.Guid AccountID, string key) {
            this.SaveStatementDetailsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveStatementDetailsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveStatementDetailsOperationCompleted == null)) {
                this.SaveStatementDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveStatementDetailsOperationCompleted);
            }
            this.InvokeAsync("SaveStatementDetails", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveStatementDetailsOperationCompleted, userState);
        }
        
        private void OnSaveStatementDetailsOperationCompleted(object arg) {
            if ((this.SaveStatementDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveStatementDetailsCompleted(this, new SaveStatementDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveWebsites", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveWebsites(string xml, int UserID, string key) {
            object[] results = this.Invoke("SaveWebsites", new object[] {
                        xml,
                        UserID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveWebsitesAsync(string xml, int UserID, string key) {
            this.SaveWebsitesAsync(xml, UserID, key, null);
        }
        
        /// <remarks/>
        public void SaveWebsitesAsync(string xml, int UserID, string key, object userState) {
            if ((this.SaveWebsitesOperationCompleted == null)) {
                this.SaveWebsitesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveWebsitesOperationCompleted);
            }
            this.InvokeAsync("SaveWebsites", new object[] {
                        xml,
                        UserID,
                        key}, this.SaveWebsitesOperationCompleted, userState);
        }
        
        private void OnSaveWebsitesOperationCompleted(object arg) {
            if ((this.SaveWebsitesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveWebsitesCompleted(this, new SaveWebsitesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/DeleteBudgetToAccount", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes DeleteBudgetToAccount(System.Guid BudgetID, string key) {
            object[] results = this.Invoke("DeleteBudgetToAccount", new object[] {
                        BudgetID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteBudgetToAccountAsync(System.Guid BudgetID, string key) {
            this.DeleteBudgetToAccountAsync(BudgetID, key, null);
        }
        
        /// <remarks/>
        public void DeleteBudgetToAccountAsync(System.Guid BudgetID, string key, object userState) {
            if ((this.DeleteBudgetToAccountOperationCompleted == null)) {
                this.DeleteBudgetToAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBudgetToAccountOperationCompleted);
            }
            this.InvokeAsync("DeleteBudgetToAccount", new object[] {
                        BudgetID,
                        key}, this.DeleteBudgetToAccountOperationCompleted, userState);
        }
        
        private void OnDeleteBudgetToAccountOperationCompleted(object arg) {
            if ((this.DeleteBudgetToAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteBudgetToAccountCompleted(this, new DeleteBudgetToAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/AddBudgetToAccount", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes AddBudgetToAccount(System.Guid BudgetID, System.Guid AccountID, string key) {
            object[] results = this.Invoke("AddBudgetToAccount", new object[] {
                        BudgetID,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void AddBudgetToAccountAsync(System.Guid BudgetID, System.Guid AccountID, string key) {
            this.AddBudgetToAccountAsync(BudgetID, AccountID, key, null);
        }
        
        /// <remarks/>
        public void AddBudgetToAccountAsync(System.Guid BudgetID, System.Guid AccountID, string key, object userState) {
            if ((this.AddBudgetToAccountOperationCompleted == null)) {
                this.AddBudgetToAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddBudgetToAccountOperationCompleted);
            }
            this.InvokeAsync("AddBudgetToAccount", new object[] {
                        BudgetID,
                        AccountID,
                        key}, this.AddBudgetToAccountOperationCompleted, userState);
        }
        
        private void OnAddBudgetToAccountOperationCompleted(object arg) {
            if ((this.AddBudgetToAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddBudgetToAccountCompleted(this, new AddBudgetToAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveBudget", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveBudget(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveBudget", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveBudgetAsync(string xml, System.Guid AccountID, string key) {
            this.SaveBudgetAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveBudgetAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveBudgetOperationCompleted == null)) {
                this.SaveBudgetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBudgetOperationCompleted);
            }
            this.InvokeAsync("SaveBudget", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveBudgetOperationCompleted, userState);
        }
        
        private void OnSaveBudgetOperationCompleted(object arg) {
            if ((this.SaveBudgetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveBudgetCompleted(this, new SaveBudgetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/DeleteRecords", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes DeleteRecords(string xml, int type, string key, System.Guid AccountID) {
            object[] results = this.Invoke("DeleteRecords", new object[] {
                        xml,
                        type,
                        key,
                        AccountID});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteRecordsAsync(string xml, int type, string key, System.Guid AccountID) {
            this.DeleteRecordsAsync(xml, type, key, AccountID, null);
        }
        
        /// <remarks/>
        public void DeleteRecordsAsync(string xml, int type, string key, System.Guid AccountID, object userState) {
            if ((this.DeleteRecordsOperationCompleted == null)) {
                this.DeleteRecordsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteRecordsOperationCompleted);
            }
            this.InvokeAsync("DeleteRecords", new object[] {
                        xml,
                        type,
                        key,
                        AccountID}, this.DeleteRecordsOperationCompleted, userState);
        }
        
        private void OnDeleteRecordsOperationCompleted(object arg) {
            if ((this.DeleteRecordsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteRecordsCompleted(this, new DeleteRecordsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveAppointmentDetails", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveAppointmentDetails(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveAppointmentDetails", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveAppointmentDetailsAsync(string xml, System.Guid AccountID, string key) {
            this.SaveAppointmentDetailsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveAppointmentDetailsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveAppointmentDetailsOperationCompleted == null)) {
                this.SaveAppointmentDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAppointmentDetailsOperationCompleted);
            }
            this.InvokeAsync("SaveAppointmentDetails", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveAppointmentDetailsOperationCompleted, userState);
        }
        
        private void OnSaveAppointmentDetailsOperationCompleted(object arg) {
            if ((this.SaveAppointmentDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveAppointmentDetailsCompleted(this, new SaveAppointmentDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveTaxInformation", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveTaxInformation(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveTaxInformation", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveTaxInformationAsync(string xml, System.Guid AccountID, string key) {
            this.SaveTaxInformationAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveTaxInformationAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveTaxInformationOperationCompleted == null)) {
                this.SaveTaxInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTaxInformationOperationCompleted);
            }
            this.InvokeAsync("SaveTaxInformation", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveTaxInformationOperationCompleted, userState);
        }
        
        private void OnSaveTaxInformationOperationCompleted(object arg) {
            if ((this.SaveTaxInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveTaxInformationCompleted(this, new SaveTaxInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveBillDetails", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveBillDetails(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveBillDetails", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveBillDetailsAsync(string xml, System.Guid AccountID, string key) {
            this.SaveBillDetailsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveBillDetailsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveBillDetailsOperationCompleted == null)) {
                this.SaveBillDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveBillDetailsOperationCompleted);
            }
            this.InvokeAsync("SaveBillDetails", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveBillDetailsOperationCompleted, userState);
        }
        
        private void OnSaveBillDetailsOperationCompleted(object arg) {
            if ((this.SaveBillDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveBillDetailsCompleted(this, new SaveBillDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveAddressBookContacts", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveAddressBookContacts(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveAddressBookContacts", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveAddressBookContactsAsync(string xml, System.Guid AccountID, string key) {
            this.SaveAddressBookContactsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveAddressBookContactsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveAddressBookContactsOperationCompleted == null)) {
                this.SaveAddressBookContactsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAddressBookContactsOperationCompleted);
            }
            this.InvokeAsync("SaveAddressBookContacts", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveAddressBookContactsOperationCompleted, userState);
        }
        
        private void OnSaveAddressBookContactsOperationCompleted(object arg) {
            if ((this.SaveAddressBookContactsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveAddressBookContactsCompleted(this, new SaveAddressBookContactsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveTransactionDetials", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveTransactionDetials(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveTransactionDetials", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveTransactionDetialsAsync(string xml, System.Guid AccountID, string key) {
            this.SaveTransactionDetialsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveTransactionDetialsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveTransactionDetialsOperationCompleted == null)) {
                this.SaveTransactionDetialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveTransactionDetialsOperationCompleted);
            }
            this.InvokeAsync("SaveTransactionDetials", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveTransactionDetialsOperationCompleted, userState);
        }
        
        private void OnSaveTransactionDetialsOperationCompleted(object arg) {
            if ((this.SaveTransactionDetialsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveTransactionDetialsCompleted(this, new SaveTransactionDetialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveUpdateLoanCalculator", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveUpdateLoanCalculator(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveUpdateLoanCalculator", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveUpdateLoanCalculatorAsync(string xml, System.Guid AccountID, string key) {
            this.SaveUpdateLoanCalculatorAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveUpdateLoanCalculatorAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveUpdateLoanCalculatorOperationCompleted == null)) {
                this.SaveUpdateLoanCalculatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveUpdateLoanCalculatorOperationCompleted);
            }
            this.InvokeAsync("SaveUpdateLoanCalculator", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveUpdateLoanCalculatorOperationCompleted, userState);
        }
        
        private void OnSaveUpdateLoanCalculatorOperationCompleted(object arg) {
            if ((this.SaveUpdateLoanCalculatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveUpdateLoanCalculatorCompleted(this, new SaveUpdateLoanCalculatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveFinancialAdditonalInformation", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveFinancialAdditonalInformation(string xml, System.Guid AccountID, string key, int Type) {
            object[] results = this.Invoke("SaveFinancialAdditonalInformation", new object[] {
                        xml,
                        AccountID,
                        key,
                        Type});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveFinancialAdditonalInformationAsync(string xml, System.Guid AccountID, string key, int Type) {
            this.SaveFinancialAdditonalInformationAsync(xml, AccountID, key, Type, null);
        }
        
        /// <remarks/>
        public void SaveFinancialAdditonalInformationAsync(string xml, System.Guid AccountID, string key, int Type, object userState) {
            if ((this.SaveFinancialAdditonalInformationOperationCompleted == null)) {
                this.SaveFinancialAdditonalInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveFinancialAdditonalInformationOperationCompleted);
            }
            this.InvokeAsync("SaveFinancialAdditonalInformation", new object[] {
                        xml,
                        AccountID,
                        key,
                        Type}, this.SaveFinancialAdditonalInformationOperationCompleted, userState);
        }
        
        private void OnSaveFinancialAdditonalInformationOperationCompleted(object arg) {
            if ((this.SaveFinancialAdditonalInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveFinancialAdditonalInformationCompleted(this, new SaveFinancialAdditonalInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveAndUpdateAdditionalPayment", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveAndUpdateAdditionalPayment(string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("SaveAndUpdateAdditionalPayment", new object[] {
                        xml,
                        AccountID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveAndUpdateAdditionalPaymentAsync(string xml, System.Guid AccountID, string key) {
            this.SaveAndUpdateAdditionalPaymentAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void SaveAndUpdateAdditionalPaymentAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.SaveAndUpdateAdditionalPaymentOperationCompleted == null)) {
                this.SaveAndUpdateAdditionalPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAndUpdateAdditionalPaymentOperationCompleted);
            }
            this.InvokeAsync("SaveAndUpdateAdditionalPayment", new object[] {
                        xml,
                        AccountID,
                        key}, this.SaveAndUpdateAdditionalPaymentOperationCompleted, userState);
        }
        
        private void OnSaveAndUpdateAdditionalPaymentOperationCompleted(object arg) {
            if ((this.SaveAndUpdateAdditionalPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveAndUpdateAdditionalPaymentCompleted(this, new SaveAndUpdateAdditionalPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetWebSite", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetWebSite(ref string xml, int UserID, string key) {
            object[] results = this.Invoke("GetWebSite", new object[] {
                        xml,
                        UserID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetWebSiteAsync(string xml, int UserID, string key) {
            this.GetWebSiteAsync(xml, UserID, key, null);
        }
        
        /// <remarks/>
        public void GetWebSiteAsync(string xml, int UserID, string key, object userState) {
            if ((this.GetWebSiteOperationCompleted == null)) {
                this.GetWebSiteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetWebSiteOperationCompleted);
            }
            this.InvokeAsync("GetWebSite", new object[] {
                        xml,
                        UserID,
                        key}, this.GetWebSiteOperationCompleted, userState);
        }
        
        private void OnGetWebSiteOperationCompleted(object arg) {
            if ((this.GetWebSiteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetWebSiteCompleted(this, new GetWebSiteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetAccountData", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetAccountData(ref string xml, int UserID, int mode, int accountType, string key) {
            object[] results = this.Invoke("GetAccountData", new object[] {
                        xml,
                        UserID,
                        mode,
                        accountType,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetAccountDataAsync(string xml, int UserID, int mode, int accountType, string key) {
            this.GetAccountDataAsync(xml, UserID, mode, accountType, key, null);
        }
        
        /// <remarks/>
        public void GetAccountDataAsync(string xml, int UserID, int mode, int accountType, string key, object userState) {
            if ((this.GetAccountDataOperationCompleted == null)) {
                this.GetAccountDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAccountDataOperationCompleted);
            }
            this.InvokeAsync("GetAccountData", new object[] {
                        xml,
                        UserID,
                        mode,
                        accountType,
                        key}, this.GetAccountDataOperationCompleted, userState);
        }
        
        private void OnGetAccountDataOperationCompleted(object arg) {
            if ((this.GetAccountDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAccountDataCompleted(this, new GetAccountDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetTansactions", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetTansactions(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetTansactions", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetTansactionsAsync(string xml, System.Guid AccountID, string key) {
            this.GetTansactionsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetTansactionsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetTansactionsOperationCompleted == null)) {
                this.GetTansactionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTansactionsOperationCompleted);
            }
            this.InvokeAsync("GetTansactions", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetTansactionsOperationCompleted, userState);
        }
        
        private void OnGetTansactionsOperationCompleted(object arg) {
            if ((this.GetTansactionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTansactionsCompleted(this, new GetTansactionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetHistoryStatement", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetHistoryStatement(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetHistoryStatement", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetHistoryStatementAsync(string xml, System.Guid AccountID, string key) {
            this.GetHistoryStatementAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetHistoryStatementAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetHistoryStatementOperationCompleted == null)) {
                this.GetHistoryStatementOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoryStatementOperationCompleted);
            }
            this.InvokeAsync("GetHistoryStatement", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetHistoryStatementOperationCompleted, userState);
        }
        
        private void OnGetHistoryStatementOperationCompleted(object arg) {
            if ((this.GetHistoryStatementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHistoryStatementCompleted(this, new GetHistoryStatementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetHistoryStatementDetails", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetHistoryStatementDetails(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetHistoryStatementDetails", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetHistoryStatementDetailsAsync(string xml, System.Guid AccountID, string key) {
            this.GetHistoryStatementDetailsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetHistoryStatementDetailsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetHistoryStatementDetailsOperationCompleted == null)) {
                this.GetHistoryStatementDetailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetHistoryStatementDetailsOperationCompleted);
            }
            this.InvokeAsync("GetHistoryStatementDetails", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetHistoryStatementDetailsOperationCompleted, userState);
        }
        
        private void OnGetHistoryStatementDetailsOperationCompleted(object arg) {
            if ((this.GetHistoryStatementDetailsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetHistoryStatementDetailsCompleted(this, new GetHistoryStatementDetailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetTaxInformations", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetTaxInformations(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetTaxInformations", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetTaxInformationsAsync(string xml, System.Guid AccountID, string key) {
            this.GetTaxInformationsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetTaxInformationsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetTaxInformationsOperationCompleted == null)) {
                this.GetTaxInformationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetTaxInformationsOperationCompleted);
            }
            this.InvokeAsync("GetTaxInformations", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetTaxInformationsOperationCompleted, userState);
        }
        
        private void OnGetTaxInformationsOperationCompleted(object arg) {
            if ((this.GetTaxInformationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetTaxInformationsCompleted(this, new GetTaxInformationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetBudgets", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetBudgets(ref string xml, System.Guid BudgetID, string key) {
            object[] results = this.Invoke("GetBudgets", new object[] {
                        xml,
                        BudgetID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetBudgetsAsync(string xml, System.Guid BudgetID, string key) {
            this.GetBudgetsAsync(xml, BudgetID, key, null);
        }
        
        /// <remarks/>
        public void GetBudgetsAsync(string xml, System.Guid BudgetID, string key, object userState) {
            if ((this.GetBudgetsOperationCompleted == null)) {
                this.GetBudgetsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBudgetsOperationCompleted);
            }
            this.InvokeAsync("GetBudgets", new object[] {
                        xml,
                        BudgetID,
                        key}, this.GetBudgetsOperationCompleted, userState);
        }
        
        private void OnGetBudgetsOperationCompleted(object arg) {
            if ((this.GetBudgetsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBudgetsCompleted(this, new GetBudgetsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetBudgetToAccount", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetBudgetToAccount(ref string xml, System.Guid BudgetID, string key) {
            object[] results = this.Invoke("GetBudgetToAccount", new object[] {
                        xml,
                        BudgetID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetBudgetToAccountAsync(string xml, System.Guid BudgetID, string key) {
            this.GetBudgetToAccountAsync(xml, BudgetID, key, null);
        }
        
        /// <remarks/>
        public void GetBudgetToAccountAsync(string xml, System.Guid BudgetID, string key, object userState) {
            if ((this.GetBudgetToAccountOperationCompleted == null)) {
                this.GetBudgetToAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBudgetToAccountOperationCompleted);
            }
            this.InvokeAsync("GetBudgetToAccount", new object[] {
                        xml,
                        BudgetID,
                        key}, this.GetBudgetToAccountOperationCompleted, userState);
        }
        
        private void OnGetBudgetToAccountOperationCompleted(object arg) {
            if ((this.GetBudgetToAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBudgetToAccountCompleted(this, new GetBudgetToAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetBills", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetBills(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetBills", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetBillsAsync(string xml, System.Guid AccountID, string key) {
            this.GetBillsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetBillsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetBillsOperationCompleted == null)) {
                this.GetBillsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetBillsOperationCompleted);
            }
            this.InvokeAsync("GetBills", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetBillsOperationCompleted, userState);
        }
        
        private void OnGetBillsOperationCompleted(object arg) {
            if ((this.GetBillsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetBillsCompleted(this, new GetBillsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetAppointments", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetAppointments(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetAppointments", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetAppointmentsAsync(string xml, System.Guid AccountID, string key) {
            this.GetAppointmentsAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetAppointmentsAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetAppointmentsOperationCompleted == null)) {
                this.GetAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentsOperationCompleted);
            }
            this.InvokeAsync("GetAppointments", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetAppointmentsOperationCompleted, userState);
        }
        
        private void OnGetAppointmentsOperationCompleted(object arg) {
            if ((this.GetAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAppointmentsCompleted(this, new GetAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetAddressBook", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetAddressBook(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetAddressBook", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetAddressBookAsync(string xml, System.Guid AccountID, string key) {
            this.GetAddressBookAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetAddressBookAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetAddressBookOperationCompleted == null)) {
                this.GetAddressBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAddressBookOperationCompleted);
            }
            this.InvokeAsync("GetAddressBook", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetAddressBookOperationCompleted, userState);
        }
        
        private void OnGetAddressBookOperationCompleted(object arg) {
            if ((this.GetAddressBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAddressBookCompleted(this, new GetAddressBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetLoanCalculator", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetLoanCalculator(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetLoanCalculator", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetLoanCalculatorAsync(string xml, System.Guid AccountID, string key) {
            this.GetLoanCalculatorAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetLoanCalculatorAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetLoanCalculatorOperationCompleted == null)) {
                this.GetLoanCalculatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLoanCalculatorOperationCompleted);
            }
            this.InvokeAsync("GetLoanCalculator", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetLoanCalculatorOperationCompleted, userState);
        }
        
        private void OnGetLoanCalculatorOperationCompleted(object arg) {
            if ((this.GetLoanCalculatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLoanCalculatorCompleted(this, new GetLoanCalculatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetAdditionalPayment", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetAdditionalPayment(ref string xml, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetAdditionalPayment", new object[] {
                        xml,
                        AccountID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetAdditionalPaymentAsync(string xml, System.Guid AccountID, string key) {
            this.GetAdditionalPaymentAsync(xml, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetAdditionalPaymentAsync(string xml, System.Guid AccountID, string key, object userState) {
            if ((this.GetAdditionalPaymentOperationCompleted == null)) {
                this.GetAdditionalPaymentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAdditionalPaymentOperationCompleted);
            }
            this.InvokeAsync("GetAdditionalPayment", new object[] {
                        xml,
                        AccountID,
                        key}, this.GetAdditionalPaymentOperationCompleted, userState);
        }
        
        private void OnGetAdditionalPaymentOperationCompleted(object arg) {
            if ((this.GetAdditionalPaymentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAdditionalPaymentCompleted(this, new GetAdditionalPaymentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetFinancialAdditionalInformation", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetFinancialAdditionalInformation(ref string xmlIncome, ref string xmlExpense, System.Guid AccountID, string key) {
            object[] results = this.Invoke("GetFinancialAdditionalInformation", new object[] {
                        xmlIncome,
                        xmlExpense,
                        AccountID,
                        key});
            xmlIncome = ((string)(results[1]));
            xmlExpense = ((string)(results[2]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetFinancialAdditionalInformationAsync(string xmlIncome, string xmlExpense, System.Guid AccountID, string key) {
            this.GetFinancialAdditionalInformationAsync(xmlIncome, xmlExpense, AccountID, key, null);
        }
        
        /// <remarks/>
        public void GetFinancialAdditionalInformationAsync(string xmlIncome, string xmlExpense, System.Guid AccountID, string key, object userState) {
            if ((this.GetFinancialAdditionalInformationOperationCompleted == null)) {
                this.GetFinancialAdditionalInformationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFinancialAdditionalInformationOperationCompleted);
            }
            this.InvokeAsync("GetFinancialAdditionalInformation", new object[] {
                        xmlIncome,
                        xmlExpense,
                        AccountID,
                        key}, this.GetFinancialAdditionalInformationOperationCompleted, userState);
        }
        
        private void OnGetFinancialAdditionalInformationOperationCompleted(object arg) {
            if ((this.GetFinancialAdditionalInformationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFinancialAdditionalInformationCompleted(this, new GetFinancialAdditionalInformationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/DeleteBills", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes DeleteBills(string xml, string key) {
            object[] results = this.Invoke("DeleteBills", new object[] {
                        xml,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteBillsAsync(string xml, string key) {
            this.DeleteBillsAsync(xml, key, null);
        }
        
        /// <remarks/>
        public void DeleteBillsAsync(string xml, string key, object userState) {
            if ((this.DeleteBillsOperationCompleted == null)) {
                this.DeleteBillsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteBillsOperationCompleted);
            }
            this.InvokeAsync("DeleteBills", new object[] {
                        xml,
                        key}, this.DeleteBillsOperationCompleted, userState);
        }
        
        private void OnDeleteBillsOperationCompleted(object arg) {
            if ((this.DeleteBillsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteBillsCompleted(this, new DeleteBillsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/UpdateUser", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes UpdateUser(string xml, string key) {
            object[] results = this.Invoke("UpdateUser", new object[] {
                        xml,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUserAsync(string xml, string key) {
            this.UpdateUserAsync(xml, key, null);
        }
        
        /// <remarks/>
        public void UpdateUserAsync(string xml, string key, object userState) {
            if ((this.UpdateUserOperationCompleted == null)) {
                this.UpdateUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserOperationCompleted);
            }
            this.InvokeAsync("UpdateUser", new object[] {
                        xml,
                        key}, this.UpdateUserOperationCompleted, userState);
        }
        
        private void OnUpdateUserOperationCompleted(object arg) {
            if ((this.UpdateUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserCompleted(this, new UpdateUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SearchForUsers", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SearchForUsers(ref string xml, string email, string firstName, string lastName, string key) {
            object[] results = this.Invoke("SearchForUsers", new object[] {
                        xml,
                        email,
                        firstName,
                        lastName,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SearchForUsersAsync(string xml, string email, string firstName, string lastName, string key) {
            this.SearchForUsersAsync(xml, email, firstName, lastName, key, null);
        }
        
        /// <remarks/>
        public void SearchForUsersAsync(string xml, string email, string firstName, string lastName, string key, object userState) {
            if ((this.SearchForUsersOperationCompleted == null)) {
                this.SearchForUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchForUsersOperationCompleted);
            }
            this.InvokeAsync("SearchForUsers", new object[] {
                        xml,
                        email,
                        firstName,
                        lastName,
                        key}, this.SearchForUsersOperationCompleted, userState);
        }
        
        private void OnSearchForUsersOperationCompleted(object arg) {
            if ((this.SearchForUsersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchForUsersCompleted(this, new SearchForUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/AddActivationCodes", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool AddActivationCodes(int software, int Version, int type, string ActivationCodes, bool IsActivate, string key) {
            object[] results = this.Invoke("AddActivationCodes", new object[] {
                        software,
                        Version,
                        type,
                        ActivationCodes,
                        IsActivate,
                        key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void AddActivationCodesAsync(int software, int Version, int type, string ActivationCodes, bool IsActivate, string key) {
            this.AddActivationCodesAsync(software, Version, type, ActivationCodes, IsActivate, key, null);
        }
        
        /// <remarks/>
        public void AddActivationCodesAsync(int software, int Version, int type, string ActivationCodes, bool IsActivate, string key, object userState) {
            if ((this.AddActivationCodesOperationCompleted == null)) {
                this.AddActivationCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddActivationCodesOperationCompleted);
            }
            this.InvokeAsync("AddActivationCodes", new object[] {
                        software,
                        Version,
                        type,
                        ActivationCodes,
                        IsActivate,
                        key}, this.AddActivationCodesOperationCompleted, userState);
        }
        
        private void OnAddActivationCodesOperationCompleted(object arg) {
            if ((this.AddActivationCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddActivationCodesCompleted(this, new AddActivationCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetAvailableActivationCodes", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetAvailableActivationCodes(string key) {
            object[] results = this.Invoke("GetAvailableActivationCodes", new object[] {
                        key});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetAvailableActivationCodesAsync(string key) {
            this.GetAvailableActivationCodesAsync(key, null);
        }
        
        /// <remarks/>
        public void GetAvailableActivationCodesAsync(string key, object userState) {
            if ((this.GetAvailableActivationCodesOperationCompleted == null)) {
                this.GetAvailableActivationCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableActivationCodesOperationCompleted);
            }
            this.InvokeAsync("GetAvailableActivationCodes", new object[] {
                        key}, this.GetAvailableActivationCodesOperationCompleted, userState);
        }
        
        private void OnGetAvailableActivationCodesOperationCompleted(object arg) {
            if ((this.GetAvailableActivationCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetAvailableActivationCodesCompleted(this, new GetAvailableActivationCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SearchActivationCodes", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable SearchActivationCodes(int type, int software, string version, string activationCode, string key) {
            object[] results = this.Invoke("SearchActivationCodes", new object[] {
                        type,
                        software,
                        version,
                        activationCode,
                        key});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void SearchActivationCodesAsync(int type, int software, string version, string activationCode, string key) {
            this.SearchActivationCodesAsync(type, software, version, activationCode, key, null);
        }
        
        /// <remarks/>
        public void SearchActivationCodesAsync(int type, int software, string version, string activationCode, string key, object userState) {
            if ((this.SearchActivationCodesOperationCompleted == null)) {
                this.SearchActivationCodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSearchActivationCodesOperationCompleted);
            }
            this.InvokeAsync("SearchActivationCodes", new object[] {
                        type,
                        software,
                        version,
                        activationCode,
                        key}, this.SearchActivationCodesOperationCompleted, userState);
        }
        
        private void OnSearchActivationCodesOperationCompleted(object arg) {
            if ((this.SearchActivationCodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SearchActivationCodesCompleted(this, new SearchActivationCodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetUserActivationCode", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public System.Data.DataTable GetUserActivationCode(int userID, string key) {
            object[] results = this.Invoke("GetUserActivationCode", new object[] {
                        userID,
                        key});
            return ((System.Data.DataTable)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserActivationCodeAsync(int userID, string key) {
            this.GetUserActivationCodeAsync(userID, key, null);
        }
        
        /// <remarks/>
        public void GetUserActivationCodeAsync(int userID, string key, object userState) {
            if ((this.GetUserActivationCodeOperationCompleted == null)) {
                this.GetUserActivationCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserActivationCodeOperationCompleted);
            }
            this.InvokeAsync("GetUserActivationCode", new object[] {
                        userID,
                        key}, this.GetUserActivationCodeOperationCompleted, userState);
        }
        
        private void OnGetUserActivationCodeOperationCompleted(object arg) {
            if ((this.GetUserActivationCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserActivationCodeCompleted(this, new GetUserActivationCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/ActivateSoftware", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ActivateSoftware(int Type, int Software, int Version, string ActivateCode, int UserID, bool isAdminActivate, string key) {
            object[] results = this.Invoke("ActivateSoftware", new object[] {
                        Type,
                        Software,
                        Version,
                        ActivateCode,
                        UserID,
                        isAdminActivate,
                        key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ActivateSoftwareAsync(int Type, int Software, int Version, string ActivateCode, int UserID, bool isAdminActivate, string key) {
            this.ActivateSoftwareAsync(Type, Software, Version, ActivateCode, UserID, isAdminActivate, key, null);
        }
        
        /// <remarks/>
        public void ActivateSoftwareAsync(int Type, int Software, int Version, string ActivateCode, int UserID, bool isAdminActivate, string key, object userState) {
            if ((this.ActivateSoftwareOperationCompleted == null)) {
                this.ActivateSoftwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActivateSoftwareOperationCompleted);
            }
            this.InvokeAsync("ActivateSoftware", new object[] {
                        Type,
                        Software,
                        Version,
                        ActivateCode,
                        UserID,
                        isAdminActivate,
                        key}, this.ActivateSoftwareOperationCompleted, userState);
        }
        
        private void OnActivateSoftwareOperationCompleted(object arg) {
            if ((this.ActivateSoftwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ActivateSoftwareCompleted(this, new ActivateSoftwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/UserAccessToSoftware", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool UserAccessToSoftware(int Software, int Version, int UserID, string MachineKey, string key) {
            object[] results = this.Invoke("UserAccessToSoftware", new object[] {
                        Software,
                        Version,
                        UserID,
                        MachineKey,
                        key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void UserAccessToSoftwareAsync(int Software, int Version, int UserID, string MachineKey, string key) {
            this.UserAccessToSoftwareAsync(Software, Version, UserID, MachineKey, key, null);
        }
        
        /// <remarks/>
        public void UserAccessToSoftwareAsync(int Software, int Version, int UserID, string MachineKey, string key, object userState) {
            if ((this.UserAccessToSoftwareOperationCompleted == null)) {
                this.UserAccessToSoftwareOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUserAccessToSoftwareOperationCompleted);
            }
            this.InvokeAsync("UserAccessToSoftware", new object[] {
                        Software,
                        Version,
                        UserID,
                        MachineKey,
                        key}, this.UserAccessToSoftwareOperationCompleted, userState);
        }
        
        private void OnUserAccessToSoftwareOperationCompleted(object arg) {
            if ((this.UserAccessToSoftwareCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UserAccessToSoftwareCompleted(this, new UserAccessToSoftwareCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/IsSoftwareFree", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool IsSoftwareFree(int Software, int Version, string key) {
            object[] results = this.Invoke("IsSoftwareFree", new object[] {
                        Software,
                        Version,
                        key});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void IsSoftwareFreeAsync(int Software, int Version, string key) {
            this.IsSoftwareFreeAsync(Software, Version, key, null);
        }
        
        /// <remarks/>
        public void IsSoftwareFreeAsync(int Software, int Version, string key, object userState) {
            if ((this.IsSoftwareFreeOperationCompleted == null)) {
                this.IsSoftwareFreeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnIsSoftwareFreeOperationCompleted);
            }
            this.InvokeAsync("IsSoftwareFree", new object[] {
                        Software,
                        Version,
                        key}, this.IsSoftwareFreeOperationCompleted, userState);
        }
        
        private void OnIsSoftwareFreeOperationCompleted(object arg) {
            if ((this.IsSoftwareFreeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.IsSoftwareFreeCompleted(this, new IsSoftwareFreeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/DeleteActivaionCode", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes DeleteActivaionCode(string ActivationCode, string key) {
            object[] results = this.Invoke("DeleteActivaionCode", new object[] {
                        ActivationCode,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void DeleteActivaionCodeAsync(string ActivationCode, string key) {
            this.DeleteActivaionCodeAsync(ActivationCode, key, null);
        }
        
        /// <remarks/>
        public void DeleteActivaionCodeAsync(string ActivationCode, string key, object userState) {
            if ((this.DeleteActivaionCodeOperationCompleted == null)) {
                this.DeleteActivaionCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteActivaionCodeOperationCompleted);
            }
            this.InvokeAsync("DeleteActivaionCode", new object[] {
                        ActivationCode,
                        key}, this.DeleteActivaionCodeOperationCompleted, userState);
        }
        
        private void OnDeleteActivaionCodeOperationCompleted(object arg) {
            if ((this.DeleteActivaionCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DeleteActivaionCodeCompleted(this, new DeleteActivaionCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/UpdateUserMachine", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes UpdateUserMachine(string MachineKey, int Software, int Version, string key) {
            object[] results = this.Invoke("UpdateUserMachine", new object[] {
                        MachineKey,
                        Software,
                        Version,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUserMachineAsync(string MachineKey, int Software, int Version, string key) {
            this.UpdateUserMachineAsync(MachineKey, Software, Version, key, null);
        }
        
        /// <remarks/>
        public void UpdateUserMachineAsync(string MachineKey, int Software, int Version, string key, object userState) {
            if ((this.UpdateUserMachineOperationCompleted == null)) {
                this.UpdateUserMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserMachineOperationCompleted);
            }
            this.InvokeAsync("UpdateUserMachine", new object[] {
                        MachineKey,
                        Software,
                        Version,
                        key}, this.UpdateUserMachineOperationCompleted, userState);
        }
        
        private void OnUpdateUserMachineOperationCompleted(object arg) {
            if ((this.UpdateUserMachineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserMachineCompleted(this, new UpdateUserMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetNumberCoutForUserMachine", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetNumberCoutForUserMachine(int Software, int Version, string MachineKey, string key) {
            object[] results = this.Invoke("GetNumberCoutForUserMachine", new object[] {
                        Software,
                        Version,
                        MachineKey,
                        key});
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetNumberCoutForUserMachineAsync(int Software, int Version, string MachineKey, string key) {
            this.GetNumberCoutForUserMachineAsync(Software, Version, MachineKey, key, null);
        }
        
        /// <remarks/>
        public void GetNumberCoutForUserMachineAsync(int Software, int Version, string MachineKey, string key, object userState) {
            if ((this.GetNumberCoutForUserMachineOperationCompleted == null)) {
                this.GetNumberCoutForUserMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetNumberCoutForUserMachineOperationCompleted);
            }
            this.InvokeAsync("GetNumberCoutForUserMachine", new object[] {
                        Software,
                        Version,
                        MachineKey,
                        key}, this.GetNumberCoutForUserMachineOperationCompleted, userState);
        }
        
        private void OnGetNumberCoutForUserMachineOperationCompleted(object arg) {
            if ((this.GetNumberCoutForUserMachineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetNumberCoutForUserMachineCompleted(this, new GetNumberCoutForUserMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetUserToDescription", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetUserToDescription(ref string xml, int userID, string key) {
            object[] results = this.Invoke("GetUserToDescription", new object[] {
                        xml,
                        userID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserToDescriptionAsync(string xml, int userID, string key) {
            this.GetUserToDescriptionAsync(xml, userID, key, null);
        }
        
        /// <remarks/>
        public void GetUserToDescriptionAsync(string xml, int userID, string key, object userState) {
            if ((this.GetUserToDescriptionOperationCompleted == null)) {
                this.GetUserToDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserToDescriptionOperationCompleted);
            }
            this.InvokeAsync("GetUserToDescription", new object[] {
                        xml,
                        userID,
                        key}, this.GetUserToDescriptionOperationCompleted, userState);
        }
        
        private void OnGetUserToDescriptionOperationCompleted(object arg) {
            if ((this.GetUserToDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserToDescriptionCompleted(this, new GetUserToDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveAndUpdateUserToDescription", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveAndUpdateUserToDescription(string xml, int userID, string key) {
            object[] results = this.Invoke("SaveAndUpdateUserToDescription", new object[] {
                        xml,
                        userID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveAndUpdateUserToDescriptionAsync(string xml, int userID, string key) {
            this.SaveAndUpdateUserToDescriptionAsync(xml, userID, key, null);
        }
        
        /// <remarks/>
        public void SaveAndUpdateUserToDescriptionAsync(string xml, int userID, string key, object userState) {
            if ((this.SaveAndUpdateUserToDescriptionOperationCompleted == null)) {
                this.SaveAndUpdateUserToDescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAndUpdateUserToDescriptionOperationCompleted);
            }
            this.InvokeAsync("SaveAndUpdateUserToDescription", new object[] {
                        xml,
                        userID,
                        key}, this.SaveAndUpdateUserToDescriptionOperationCompleted, userState);
        }
        
        private void OnSaveAndUpdateUserToDescriptionOperationCompleted(object arg) {
            if ((this.SaveAndUpdateUserToDescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveAndUpdateUserToDescriptionCompleted(this, new SaveAndUpdateUserToDescriptionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetUserCategory", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetUserCategory(ref string xml, int userID, string key) {
            object[] results = this.Invoke("GetUserCategory", new object[] {
                        xml,
                        userID,
                        key});
            xml = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserCategoryAsync(string xml, int userID, string key) {
            this.GetUserCategoryAsync(xml, userID, key, null);
        }
        
        /// <remarks/>
        public void GetUserCategoryAsync(string xml, int userID, string key, object userState) {
            if ((this.GetUserCategoryOperationCompleted == null)) {
                this.GetUserCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserCategoryOperationCompleted);
            }
            this.InvokeAsync("GetUserCategory", new object[] {
                        xml,
                        userID,
                        key}, this.GetUserCategoryOperationCompleted, userState);
        }
        
        private void OnGetUserCategoryOperationCompleted(object arg) {
            if ((this.GetUserCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserCategoryCompleted(this, new GetUserCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveAndUpdateUserCategory", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveAndUpdateUserCategory(string xml, int userID, string key) {
            object[] results = this.Invoke("SaveAndUpdateUserCategory", new object[] {
                        xml,
                        userID,
                        key});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public void SaveAndUpdateUserCategoryAsync(string xml, int userID, string key) {
            this.SaveAndUpdateUserCategoryAsync(xml, userID, key, null);
        }
        
        /// <remarks/>
        public void SaveAndUpdateUserCategoryAsync(string xml, int userID, string key, object userState) {
            if ((this.SaveAndUpdateUserCategoryOperationCompleted == null)) {
                this.SaveAndUpdateUserCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveAndUpdateUserCategoryOperationCompleted);
            }
            this.InvokeAsync("SaveAndUpdateUserCategory", new object[] {
                        xml,
                        userID,
                        key}, this.SaveAndUpdateUserCategoryOperationCompleted, userState);
        }
        
        private void OnSaveAndUpdateUserCategoryOperationCompleted(object arg) {
            if ((this.SaveAndUpdateUserCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveAndUpdateUserCategoryCompleted(this, new SaveAndUpdateUserCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/NewUpdateUser", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes NewUpdateUser(string inputParam) {
            object[] results = this.Invoke("NewUpdateUser", new object[] {
                        inputParam});
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SearchAllUsers", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SearchAllUsers(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("SearchAllUsers", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SearchReceipt", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SearchReceipt(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("SearchReceipt", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveTempate", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveTempate(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("SaveTempate", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetUserTemplates", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetUserTemplates(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("GetUserTemplates", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetTemplates", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetTemplates(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("GetTemplates", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/DeleteTemplates", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes DeleteTemplates(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("DeleteTemplates", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/UserLogin", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes UserLogin(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("UserLogin", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/SaveEmailMessage", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes SaveEmailMessage(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("SaveEmailMessage", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetEmailMessages", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetEmailMessages(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("GetEmailMessages", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/DeleteEmailMessage", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes DeleteEmailMessage(string inputParam, ref string outputParam) {
            object[] results = this.Invoke("DeleteEmailMessage", new object[] {
                        inputParam,
                        outputParam});
            outputParam = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://finance-service.example/GetEncryptKey", RequestNamespace="http://finance-service.example/", ResponseNamespace="http://finance-service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ReturnCodes GetEncryptKey(string key, ref string encryptKey) {
            object[] results = this.Invoke("GetEncryptKey", new object[] {
                        key,
                        encryptKey});
            encryptKey = ((string)(results[1]));
            return ((ReturnCodes)(results[0]));
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void CreateAccountCompletedEventHandler(object sender, CreateAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CreateAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetSoftwareVersionCompletedEventHandler(object sender, GetSoftwareVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetSoftwareVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string version {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void UpdateSoftwareVersionCompletedEventHandler(object sender, UpdateSoftwareVersionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateSoftwareVersionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateSoftwareVersionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void UpdateUpdaterInformationCompletedEventHandler(object sender, UpdateUpdaterInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateUpdaterInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateUpdaterInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUpdateInformationCompletedEventHandler(object sender, GetUpdateInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUpdateInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUpdateInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string outXml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserInforCompletedEventHandler(object sender, GetUserInforCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserInforCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserInforCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void UpdateAccountModeCompletedEventHandler(object sender, UpdateAccountModeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateAccountModeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateAccountModeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void AddOrUpdateNewAccountCompletedEventHandler(object sender, AddOrUpdateNewAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddOrUpdateNewAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddOrUpdateNewAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void DeleteAccountCompletedEventHandler(object sender, DeleteAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveStatementCompletedEventHandler(object sender, SaveStatementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveStatementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveStatementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveStatementDetailsCompletedEventHandler(object sender, SaveStatementDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveStatementDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveStatementDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveWebsitesCompletedEventHandler(object sender, SaveWebsitesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveWebsitesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveWebsitesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void DeleteBudgetToAccountCompletedEventHandler(object sender, DeleteBudgetToAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteBudgetToAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteBudgetToAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void AddBudgetToAccountCompletedEventHandler(object sender, AddBudgetToAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddBudgetToAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddBudgetToAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveBudgetCompletedEventHandler(object sender, SaveBudgetCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveBudgetCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveBudgetCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void DeleteRecordsCompletedEventHandler(object sender, DeleteRecordsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteRecordsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteRecordsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveAppointmentDetailsCompletedEventHandler(object sender, SaveAppointmentDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveAppointmentDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveAppointmentDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveTaxInformationCompletedEventHandler(object sender, SaveTaxInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveTaxInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveTaxInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveBillDetailsCompletedEventHandler(object sender, SaveBillDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveBillDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveBillDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveAddressBookContactsCompletedEventHandler(object sender, SaveAddressBookContactsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveAddressBookContactsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveAddressBookContactsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveTransactionDetialsCompletedEventHandler(object sender, SaveTransactionDetialsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveTransactionDetialsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveTransactionDetialsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveUpdateLoanCalculatorCompletedEventHandler(object sender, SaveUpdateLoanCalculatorCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveUpdateLoanCalculatorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveUpdateLoanCalculatorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveFinancialAdditonalInformationCompletedEventHandler(object sender, SaveFinancialAdditonalInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveFinancialAdditonalInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveFinancialAdditonalInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveAndUpdateAdditionalPaymentCompletedEventHandler(object sender, SaveAndUpdateAdditionalPaymentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveAndUpdateAdditionalPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveAndUpdateAdditionalPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetWebSiteCompletedEventHandler(object sender, GetWebSiteCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetWebSiteCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetWebSiteCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetAccountDataCompletedEventHandler(object sender, GetAccountDataCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAccountDataCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAccountDataCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetTansactionsCompletedEventHandler(object sender, GetTansactionsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTansactionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTansactionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetHistoryStatementCompletedEventHandler(object sender, GetHistoryStatementCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetHistoryStatementCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHistoryStatementCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetHistoryStatementDetailsCompletedEventHandler(object sender, GetHistoryStatementDetailsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetHistoryStatementDetailsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetHistoryStatementDetailsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetTaxInformationsCompletedEventHandler(object sender, GetTaxInformationsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetTaxInformationsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetTaxInformationsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetBudgetsCompletedEventHandler(object sender, GetBudgetsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBudgetsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBudgetsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetBudgetToAccountCompletedEventHandler(object sender, GetBudgetToAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBudgetToAccountCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBudgetToAccountCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetBillsCompletedEventHandler(object sender, GetBillsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetBillsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetBillsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetAppointmentsCompletedEventHandler(object sender, GetAppointmentsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAppointmentsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAppointmentsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetAddressBookCompletedEventHandler(object sender, GetAddressBookCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAddressBookCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAddressBookCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetLoanCalculatorCompletedEventHandler(object sender, GetLoanCalculatorCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetLoanCalculatorCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLoanCalculatorCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetAdditionalPaymentCompletedEventHandler(object sender, GetAdditionalPaymentCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAdditionalPaymentCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAdditionalPaymentCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetFinancialAdditionalInformationCompletedEventHandler(object sender, GetFinancialAdditionalInformationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetFinancialAdditionalInformationCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFinancialAdditionalInformationCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xmlIncome {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
        
        /// <remarks/>
        public string xmlExpense {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[2]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void DeleteBillsCompletedEventHandler(object sender, DeleteBillsCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteBillsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteBillsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void UpdateUserCompletedEventHandler(object sender, UpdateUserCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SearchForUsersCompletedEventHandler(object sender, SearchForUsersCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SearchForUsersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SearchForUsersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void AddActivationCodesCompletedEventHandler(object sender, AddActivationCodesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AddActivationCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddActivationCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetAvailableActivationCodesCompletedEventHandler(object sender, GetAvailableActivationCodesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetAvailableActivationCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetAvailableActivationCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SearchActivationCodesCompletedEventHandler(object sender, SearchActivationCodesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SearchActivationCodesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SearchActivationCodesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserActivationCodeCompletedEventHandler(object sender, GetUserActivationCodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserActivationCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserActivationCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public System.Data.DataTable Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((System.Data.DataTable)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void ActivateSoftwareCompletedEventHandler(object sender, ActivateSoftwareCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ActivateSoftwareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ActivateSoftwareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void UserAccessToSoftwareCompletedEventHandler(object sender, UserAccessToSoftwareCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UserAccessToSoftwareCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UserAccessToSoftwareCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void IsSoftwareFreeCompletedEventHandler(object sender, IsSoftwareFreeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class IsSoftwareFreeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal IsSoftwareFreeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public bool Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((bool)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void DeleteActivaionCodeCompletedEventHandler(object sender, DeleteActivaionCodeCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DeleteActivaionCodeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal DeleteActivaionCodeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void UpdateUserMachineCompletedEventHandler(object sender, UpdateUserMachineCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class UpdateUserMachineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateUserMachineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetNumberCoutForUserMachineCompletedEventHandler(object sender, GetNumberCoutForUserMachineCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetNumberCoutForUserMachineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetNumberCoutForUserMachineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public int Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserToDescriptionCompletedEventHandler(object sender, GetUserToDescriptionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserToDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserToDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveAndUpdateUserToDescriptionCompletedEventHandler(object sender, SaveAndUpdateUserToDescriptionCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveAndUpdateUserToDescriptionCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveAndUpdateUserToDescriptionCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void GetUserCategoryCompletedEventHandler(object sender, GetUserCategoryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GetUserCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetUserCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
        
        /// <remarks/>
        public string xml {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[1]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    public delegate void SaveAndUpdateUserCategoryCompletedEventHandler(object sender, SaveAndUpdateUserCategoryCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "2.0.50727.5483")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SaveAndUpdateUserCategoryCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SaveAndUpdateUserCategoryCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ReturnCodes Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ReturnCodes)(this.results[0]));
            }
        }
    }
}
