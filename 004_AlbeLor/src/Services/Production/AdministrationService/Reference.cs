#pragma warning disable 1591

namespace AlbeLor.Services.Production.AdministrationService {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [WebServiceBindingAttribute(Name="DBAdministrationServiceSoap", Namespace="http://albelor.example/")]
    public partial class DBAdministrationService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateLicenceApplicationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsLicenceApplicationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenceApplicationListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmLicenceApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmLicenceApplicationByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveLicenceApplicationOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateUsersAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsUsersAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExistsUserAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveUserAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddLicenceToAccountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveUsersAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUsersAccountListOperationCompleted;
        
        private System.Threading.SendOrPostCallback BlockUserLicenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback ResetUserLicenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback SavePricesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback WriteToLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLogFilesOperationCompleted;
        
        /// <remarks/>
        public DBAdministrationService() {
            this.Url = global::AlbeLor.Services.Properties.Settings.Default.AlbeLor_Services_AdministrationService_DBAdministrationService;
        }
        
        /// <remarks/>
        public event CreateLicenceApplicationListCompletedEventHandler CreateLicenceApplicationListCompleted;
        
        /// <remarks/>
        public event ExistsLicenceApplicationListCompletedEventHandler ExistsLicenceApplicationListCompleted;
        
        /// <remarks/>
        public event GetLicenceApplicationListCompletedEventHandler GetLicenceApplicationListCompleted;
        
        /// <remarks/>
        public event ConfirmLicenceApplicationCompletedEventHandler ConfirmLicenceApplicationCompleted;
        
        /// <remarks/>
        public event ConfirmLicenceApplicationByUserIDCompletedEventHandler ConfirmLicenceApplicationByUserIDCompleted;
        
        /// <remarks/>
        public event RemoveLicenceApplicationCompletedEventHandler RemoveLicenceApplicationCompleted;
        
        /// <remarks/>
        public event CreateUsersAccountListCompletedEventHandler CreateUsersAccountListCompleted;
        
        /// <remarks/>
        public event ExistsUsersAccountListCompletedEventHandler ExistsUsersAccountListCompleted;
        
        /// <remarks/>
        public event ExistsUserAccountCompletedEventHandler ExistsUserAccountCompleted;
        
        /// <remarks/>
        public event AddUserAccountCompletedEventHandler AddUserAccountCompleted;
        
        /// <remarks/>
        public event RemoveUserAccountCompletedEventHandler RemoveUserAccountCompleted;
        
        /// <remarks/>
        public event AddLicenceToAccountCompletedEventHandler AddLicenceToAccountCompleted;
        
        /// <remarks/>
        public event GetUsersAccountListCompletedEventHandler GetUsersAccountListCompleted;
        
        /// <remarks/>
        public event SaveUsersAccountListCompletedEventHandler SaveUsersAccountListCompleted;
        
        /// <remarks/>
        public event UpdateUsersAccountListCompletedEventHandler UpdateUsersAccountListCompleted;
        
        /// <remarks/>
        public event BlockUserLicenceCompletedEventHandler BlockUserLicenceCompleted;
        
        /// <remarks/>
        public event ResetUserLicenceCompletedEventHandler ResetUserLicenceCompleted;
        
        /// <remarks/>
        public event GetPricesCompletedEventHandler GetPricesCompleted;
        
        /// <remarks/>
        public event SavePricesCompletedEventHandler SavePricesCompleted;
        
        /// <remarks/>
        public event GetLogCompletedEventHandler GetLogCompleted;
        
        /// <remarks/>
        public event WriteToLogCompletedEventHandler WriteToLogCompleted;
        
        /// <remarks/>
        public event GetLogFilesCompletedEventHandler GetLogFilesCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/CreateLicenceApplicationList", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateLicenceApplicationList() {
            object[] results = this.Invoke("CreateLicenceApplicationList", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CreateLicenceApplicationListAsync() {
            this.CreateLicenceApplicationListAsync(null);
        }
        
        /// <remarks/>
        public void CreateLicenceApplicationListAsync(object userState) {
            if ((this.CreateLicenceApplicationListOperationCompleted == null)) {
                this.CreateLicenceApplicationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateLicenceApplicationListOperationCompleted);
            }
            this.InvokeAsync("CreateLicenceApplicationList", new object[0], this.CreateLicenceApplicationListOperationCompleted, userState);
        }
        
        private void OnCreateLicenceApplicationListOperationCompleted(object arg) {
            if ((this.CreateLicenceApplicationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateLicenceApplicationListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/ExistsLicenceApplicationList", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistsLicenceApplicationList() {
            object[] results = this.Invoke("ExistsLicenceApplicationList", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExistsLicenceApplicationListAsync() {
            this.ExistsLicenceApplicationListAsync(null);
        }
        
        /// <remarks/>
        public void ExistsLicenceApplicationListAsync(object userState) {
            if ((this.ExistsLicenceApplicationListOperationCompleted == null)) {
                this.ExistsLicenceApplicationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistsLicenceApplicationListOperationCompleted);
            }
            this.InvokeAsync("ExistsLicenceApplicationList", new object[0], this.ExistsLicenceApplicationListOperationCompleted, userState);
        }
        
        private void OnExistsLicenceApplicationListOperationCompleted(object arg) {
            if ((this.ExistsLicenceApplicationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistsLicenceApplicationListCompleted(this, new ExistsLicenceApplicationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/GetLicenceApplicationList", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetLicenceApplicationList() {
            object[] results = this.Invoke("GetLicenceApplicationList", new object[0]);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLicenceApplicationListAsync() {
            this.GetLicenceApplicationListAsync(null);
        }
        
        /// <remarks/>
        public void GetLicenceApplicationListAsync(object userState) {
            if ((this.GetLicenceApplicationListOperationCompleted == null)) {
                this.GetLicenceApplicationListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenceApplicationListOperationCompleted);
            }
            this.InvokeAsync("GetLicenceApplicationList", new object[0], this.GetLicenceApplicationListOperationCompleted, userState);
        }
        
        private void OnGetLicenceApplicationListOperationCompleted(object arg) {
            if ((this.GetLicenceApplicationListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenceApplicationListCompleted(this, new GetLicenceApplicationListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/ConfirmLicenceApplication", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ConfirmLicenceApplication(string userName, string emailAddress) {
            object[] results = this.Invoke("ConfirmLicenceApplication", new object[] {
                        userName,
                        emailAddress});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmLicenceApplicationAsync(string userName, string emailAddress) {
            this.ConfirmLicenceApplicationAsync(userName, emailAddress, null);
        }
        
        /// <remarks/>
        public void ConfirmLicenceApplicationAsync(string userName, string emailAddress, object userState) {
            if ((this.ConfirmLicenceApplicationOperationCompleted == null)) {
                this.ConfirmLicenceApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmLicenceApplicationOperationCompleted);
            }
            this.InvokeAsync("ConfirmLicenceApplication", new object[] {
                        userName,
                        emailAddress}, this.ConfirmLicenceApplicationOperationCompleted, userState);
        }
        
        private void OnConfirmLicenceApplicationOperationCompleted(object arg) {
            if ((this.ConfirmLicenceApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmLicenceApplicationCompleted(this, new ConfirmLicenceApplicationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/ConfirmLicenceApplicationByUserID", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] ConfirmLicenceApplicationByUserID(string userID, string userKey, string userName, string emailAddress) {
            object[] results = this.Invoke("ConfirmLicenceApplicationByUserID", new object[] {
                        userID,
                        userKey,
                        userName,
                        emailAddress});
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void ConfirmLicenceApplicationByUserIDAsync(string userID, string userKey, string userName, string emailAddress) {
            this.ConfirmLicenceApplicationByUserIDAsync(userID, userKey, userName, emailAddress, null);
        }
        
        /// <remarks/>
        public void ConfirmLicenceApplicationByUserIDAsync(string userID, string userKey, string userName, string emailAddress, object userState) {
            if ((this.ConfirmLicenceApplicationByUserIDOperationCompleted == null)) {
                this.ConfirmLicenceApplicationByUserIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmLicenceApplicationByUserIDOperationCompleted);
            }
            this.InvokeAsync("ConfirmLicenceApplicationByUserID", new object[] {
                        userID,
                        userKey,
                        userName,
                        emailAddress}, this.ConfirmLicenceApplicationByUserIDOperationCompleted, userState);
        }
        
        private void OnConfirmLicenceApplicationByUserIDOperationCompleted(object arg) {
            if ((this.ConfirmLicenceApplicationByUserIDCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmLicenceApplicationByUserIDCompleted(this, new ConfirmLicenceApplicationByUserIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/RemoveLicenceApplication", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveLicenceApplication(string userID) {
            this.Invoke("RemoveLicenceApplication", new object[] {
                        userID});
        }
        
        /// <remarks/>
        public void RemoveLicenceApplicationAsync(string userID) {
            this.RemoveLicenceApplicationAsync(userID, null);
        }
        
        /// <remarks/>
        public void RemoveLicenceApplicationAsync(string userID, object userState) {
            if ((this.RemoveLicenceApplicationOperationCompleted == null)) {
                this.RemoveLicenceApplicationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveLicenceApplicationOperationCompleted);
            }
            this.InvokeAsync("RemoveLicenceApplication", new object[] {
                        userID}, this.RemoveLicenceApplicationOperationCompleted, userState);
        }
        
        private void OnRemoveLicenceApplicationOperationCompleted(object arg) {
            if ((this.RemoveLicenceApplicationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveLicenceApplicationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/CreateUsersAccountList", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool CreateUsersAccountList() {
            object[] results = this.Invoke("CreateUsersAccountList", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void CreateUsersAccountListAsync() {
            this.CreateUsersAccountListAsync(null);
        }
        
        /// <remarks/>
        public void CreateUsersAccountListAsync(object userState) {
            if ((this.CreateUsersAccountListOperationCompleted == null)) {
                this.CreateUsersAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateUsersAccountListOperationCompleted);
            }
            this.InvokeAsync("CreateUsersAccountList", new object[0], this.CreateUsersAccountListOperationCompleted, userState);
        }
        
        private void OnCreateUsersAccountListOperationCompleted(object arg) {
            if ((this.CreateUsersAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateUsersAccountListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/ExistsUsersAccountList", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistsUsersAccountList() {
            object[] results = this.Invoke("ExistsUsersAccountList", new object[0]);
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExistsUsersAccountListAsync() {
            this.ExistsUsersAccountListAsync(null);
        }
        
        /// <remarks/>
        public void ExistsUsersAccountListAsync(object userState) {
            if ((this.ExistsUsersAccountListOperationCompleted == null)) {
                this.ExistsUsersAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistsUsersAccountListOperationCompleted);
            }
            this.InvokeAsync("ExistsUsersAccountList", new object[0], this.ExistsUsersAccountListOperationCompleted, userState);
        }
        
        private void OnExistsUsersAccountListOperationCompleted(object arg) {
            if ((this.ExistsUsersAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistsUsersAccountListCompleted(this, new ExistsUsersAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/ExistsUserAccount", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExistsUserAccount(string userID) {
            object[] results = this.Invoke("ExistsUserAccount", new object[] {
                        userID});
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void ExistsUserAccountAsync(string userID) {
            this.ExistsUserAccountAsync(userID, null);
        }
        
        /// <remarks/>
        public void ExistsUserAccountAsync(string userID, object userState) {
            if ((this.ExistsUserAccountOperationCompleted == null)) {
                this.ExistsUserAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExistsUserAccountOperationCompleted);
            }
            this.InvokeAsync("ExistsUserAccount", new object[] {
                        userID}, this.ExistsUserAccountOperationCompleted, userState);
        }
        
        private void OnExistsUserAccountOperationCompleted(object arg) {
            if ((this.ExistsUserAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExistsUserAccountCompleted(this, new ExistsUserAccountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/AddUserAccount", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddUserAccount(string userID, string userName, string emailAddress) {
            this.Invoke("AddUserAccount", new object[] {
                        userID,
                        userName,
                        emailAddress});
        }
        
        /// <remarks/>
        public void AddUserAccountAsync(string userID, string userName, string emailAddress) {
            this.AddUserAccountAsync(userID, userName, emailAddress, null);
        }
        
        /// <remarks/>
        public void AddUserAccountAsync(string userID, string userName, string emailAddress, object userState) {
            if ((this.AddUserAccountOperationCompleted == null)) {
                this.AddUserAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserAccountOperationCompleted);
            }
            this.InvokeAsync("AddUserAccount", new object[] {
                        userID,
                        userName,
                        emailAddress}, this.AddUserAccountOperationCompleted, userState);
        }
        
        private void OnAddUserAccountOperationCompleted(object arg) {
            if ((this.AddUserAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/RemoveUserAccount", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RemoveUserAccount(string userID) {
            this.Invoke("RemoveUserAccount", new object[] {
                        userID});
        }
        
        /// <remarks/>
        public void RemoveUserAccountAsync(string userID) {
            this.RemoveUserAccountAsync(userID, null);
        }
        
        /// <remarks/>
        public void RemoveUserAccountAsync(string userID, object userState) {
            if ((this.RemoveUserAccountOperationCompleted == null)) {
                this.RemoveUserAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRemoveUserAccountOperationCompleted);
            }
            this.InvokeAsync("RemoveUserAccount", new object[] {
                        userID}, this.RemoveUserAccountOperationCompleted, userState);
        }
        
        private void OnRemoveUserAccountOperationCompleted(object arg) {
            if ((this.RemoveUserAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RemoveUserAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/AddLicenceToAccount", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddLicenceToAccount(string userID, string licenceTypeXmlName) {
            this.Invoke("AddLicenceToAccount", new object[] {
                        userID,
                        licenceTypeXmlName});
        }
        
        /// <remarks/>
        public void AddLicenceToAccountAsync(string userID, string licenceTypeXmlName) {
            this.AddLicenceToAccountAsync(userID, licenceTypeXmlName, null);
        }
        
        /// <remarks/>
        public void AddLicenceToAccountAsync(string userID, string licenceTypeXmlName, object userState) {
            if ((this.AddLicenceToAccountOperationCompleted == null)) {
                this.AddLicenceToAccountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddLicenceToAccountOperationCompleted);
            }
            this.InvokeAsync("AddLicenceToAccount", new object[] {
                        userID,
                        licenceTypeXmlName}, this.AddLicenceToAccountOperationCompleted, userState);
        }
        
        private void OnAddLicenceToAccountOperationCompleted(object arg) {
            if ((this.AddLicenceToAccountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddLicenceToAccountCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/GetUsersAccountList", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetUsersAccountList() {
            object[] results = this.Invoke("GetUsersAccountList", new object[0]);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetUsersAccountListAsync() {
            this.GetUsersAccountListAsync(null);
        }
        
        /// <remarks/>
        public void GetUsersAccountListAsync(object userState) {
            if ((this.GetUsersAccountListOperationCompleted == null)) {
                this.GetUsersAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUsersAccountListOperationCompleted);
            }
            this.InvokeAsync("GetUsersAccountList", new object[0], this.GetUsersAccountListOperationCompleted, userState);
        }
        
        private void OnGetUsersAccountListOperationCompleted(object arg) {
            if ((this.GetUsersAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUsersAccountListCompleted(this, new GetUsersAccountListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/SaveUsersAccountList", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SaveUsersAccountList(byte[] usersAccountListData) {
            this.Invoke("SaveUsersAccountList", new object[] {
                        usersAccountListData});
        }
        
        /// <remarks/>
        public void SaveUsersAccountListAsync(byte[] usersAccountListData) {
            this.SaveUsersAccountListAsync(usersAccountListData, null);
        }
        
        /// <remarks/>
        public void SaveUsersAccountListAsync(byte[] usersAccountListData, object userState) {
            if ((this.SaveUsersAccountListOperationCompleted == null)) {
                this.SaveUsersAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSaveUsersAccountListOperationCompleted);
            }
            this.InvokeAsync("SaveUsersAccountList", new object[] {
                        usersAccountListData}, this.SaveUsersAccountListOperationCompleted, userState);
        }
        
        private void OnSaveUsersAccountListOperationCompleted(object arg) {
            if ((this.SaveUsersAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SaveUsersAccountListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/UpdateUsersAccountList", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void UpdateUsersAccountList(byte[] usersAccountListData) {
            this.Invoke("UpdateUsersAccountList", new object[] {
                        usersAccountListData});
        }
        
        /// <remarks/>
        public void UpdateUsersAccountListAsync(byte[] usersAccountListData) {
            this.UpdateUsersAccountListAsync(usersAccountListData, null);
        }
        
        /// <remarks/>
        public void UpdateUsersAccountListAsync(byte[] usersAccountListData, object userState) {
            if ((this.UpdateUsersAccountListOperationCompleted == null)) {
                this.UpdateUsersAccountListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUsersAccountListOperationCompleted);
            }
            this.InvokeAsync("UpdateUsersAccountList", new object[] {
                        usersAccountListData}, this.UpdateUsersAccountListOperationCompleted, userState);
        }
        
        private void OnUpdateUsersAccountListOperationCompleted(object arg) {
            if ((this.UpdateUsersAccountListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUsersAccountListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/BlockUserLicence", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BlockUserLicence(string userID, bool blockLicence) {
            this.Invoke("BlockUserLicence", new object[] {
                        userID,
                        blockLicence});
        }
        
        /// <remarks/>
        public void BlockUserLicenceAsync(string userID, bool blockLicence) {
            this.BlockUserLicenceAsync(userID, blockLicence, null);
        }
        
        /// <remarks/>
        public void BlockUserLicenceAsync(string userID, bool blockLicence, object userState) {
            if ((this.BlockUserLicenceOperationCompleted == null)) {
                this.BlockUserLicenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBlockUserLicenceOperationCompleted);
            }
            this.InvokeAsync("BlockUserLicence", new object[] {
                        userID,
                        blockLicence}, this.BlockUserLicenceOperationCompleted, userState);
        }
        
        private void OnBlockUserLicenceOperationCompleted(object arg) {
            if ((this.BlockUserLicenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BlockUserLicenceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/ResetUserLicence", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void ResetUserLicence(string userID) {
            this.Invoke("ResetUserLicence", new object[] {
                        userID});
        }
        
        /// <remarks/>
        public void ResetUserLicenceAsync(string userID) {
            this.ResetUserLicenceAsync(userID, null);
        }
        
        /// <remarks/>
        public void ResetUserLicenceAsync(string userID, object userState) {
            if ((this.ResetUserLicenceOperationCompleted == null)) {
                this.ResetUserLicenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnResetUserLicenceOperationCompleted);
            }
            this.InvokeAsync("ResetUserLicence", new object[] {
                        userID}, this.ResetUserLicenceOperationCompleted, userState);
        }
        
        private void OnResetUserLicenceOperationCompleted(object arg) {
            if ((this.ResetUserLicenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ResetUserLicenceCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/GetPrices", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public byte[] GetPrices() {
            object[] results = this.Invoke("GetPrices", new object[0]);
            return ((byte[])(results[0]));
        }
        
        /// <remarks/>
        public void GetPricesAsync() {
            this.GetPricesAsync(null);
        }
        
        /// <remarks/>
        public void GetPricesAsync(object userState) {
            if ((this.GetPricesOperationCompleted == null)) {
                this.GetPricesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPricesOperationCompleted);
            }
            this.InvokeAsync("GetPrices", new object[0], this.GetPricesOperationCompleted, userState);
        }
        
        private void OnGetPricesOperationCompleted(object arg) {
            if ((this.GetPricesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPricesCompleted(this, new GetPricesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/SavePrices", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SavePrices(byte[] pricesSeetingsManager) {
            this.Invoke("SavePrices", new object[] {
                        pricesSeetingsManager});
        }
        
        /// <remarks/>
        public void SavePricesAsync(byte[] pricesSeetingsManager) {
            this.SavePricesAsync(pricesSeetingsManager, null);
        }
        
        /// <remarks/>
        public void SavePricesAsync(byte[] pricesSeetingsManager, object userState) {
            if ((this.SavePricesOperationCompleted == null)) {
                this.SavePricesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSavePricesOperationCompleted);
            }
            this.InvokeAsync("SavePrices", new object[] {
                        pricesSeetingsManager}, this.SavePricesOperationCompleted, userState);
        }
        
        private void OnSavePricesOperationCompleted(object arg) {
            if ((this.SavePricesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SavePricesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/GetLog", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLog() {
            object[] results = this.Invoke("GetLog", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLogAsync() {
            this.GetLogAsync(null);
        }
        
        /// <remarks/>
        public void GetLogAsync(object userState) {
            if ((this.GetLogOperationCompleted == null)) {
                this.GetLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogOperationCompleted);
            }
            this.InvokeAsync("GetLog", new object[0], this.GetLogOperationCompleted, userState);
        }
        
        private void OnGetLogOperationCompleted(object arg) {
            if ((this.GetLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogCompleted(this, new GetLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/WriteToLog", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string WriteToLog(string serviceName, string type, string message) {
            object[] results = this.Invoke("WriteToLog", new object[] {
                        serviceName,
                        type,
                        message});
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void WriteToLogAsync(string serviceName, string type, string message) {
            this.WriteToLogAsync(serviceName, type, message, null);
        }
        
        /// <remarks/>
        public void WriteToLogAsync(string serviceName, string type, string message, object userState) {
            if ((this.WriteToLogOperationCompleted == null)) {
                this.WriteToLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnWriteToLogOperationCompleted);
            }
            this.InvokeAsync("WriteToLog", new object[] {
                        serviceName,
                        type,
                        message}, this.WriteToLogOperationCompleted, userState);
        }
        
        private void OnWriteToLogOperationCompleted(object arg) {
            if ((this.WriteToLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.WriteToLogCompleted(this, new WriteToLogCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://albelor.example/GetLogFiles", RequestNamespace="http://albelor.example/", ResponseNamespace="http://albelor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetLogFiles() {
            object[] results = this.Invoke("GetLogFiles", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetLogFilesAsync() {
            this.GetLogFilesAsync(null);
        }
        
        /// <remarks/>
        public void GetLogFilesAsync(object userState) {
            if ((this.GetLogFilesOperationCompleted == null)) {
                this.GetLogFilesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLogFilesOperationCompleted);
            }
            this.InvokeAsync("GetLogFiles", new object[0], this.GetLogFilesOperationCompleted, userState);
        }
        
        private void OnGetLogFilesOperationCompleted(object arg) {
            if ((this.GetLogFilesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLogFilesCompleted(this, new GetLogFilesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddLicenceToAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void AddUserAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void BlockUserLicenceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ConfirmLicenceApplicationByUserIDCompletedEventHandler(object sender, ConfirmLicenceApplicationByUserIDCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ConfirmLicenceApplicationCompletedEventHandler(object sender, ConfirmLicenceApplicationCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void CreateLicenceApplicationListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void CreateUsersAccountListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ExistsLicenceApplicationListCompletedEventHandler(object sender, ExistsLicenceApplicationListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ExistsUserAccountCompletedEventHandler(object sender, ExistsUserAccountCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ExistsUsersAccountListCompletedEventHandler(object sender, ExistsUsersAccountListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetLicenceApplicationListCompletedEventHandler(object sender, GetLicenceApplicationListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetLogCompletedEventHandler(object sender, GetLogCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetLogFilesCompletedEventHandler(object sender, GetLogFilesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetPricesCompletedEventHandler(object sender, GetPricesCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void GetUsersAccountListCompletedEventHandler(object sender, GetUsersAccountListCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void RemoveLicenceApplicationCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void RemoveUserAccountCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ResetUserLicenceCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SavePricesCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void SaveUsersAccountListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void UpdateUsersAccountListCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void WriteToLogCompletedEventHandler(object sender, WriteToLogCompletedEventArgs e);
}

#pragma warning restore 1591
