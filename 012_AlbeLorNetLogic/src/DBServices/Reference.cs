// SOAP client proxy (in the shape wsdl writes) for the outside data-sending service that takes the
// zipped error log (SendErrorLog); the service is not in this repository and nothing in the program
// calls DBServiceWorker, so the proxy holds only the members DBServiceWorker uses and no address.
namespace AlbeLor.NetLogic.DBServices {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;

    [System.Web.Services.WebServiceBindingAttribute(Name="DBDataSendingServiceSoap", Namespace="http://AlbeLor.net/")]
    public partial class DBDataSendingService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        private System.Threading.SendOrPostCallback SendErrorLogOperationCompleted;

        public event SendErrorLogCompletedEventHandler SendErrorLogCompleted;

        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://AlbeLor.net/SendErrorLog", RequestNamespace="http://AlbeLor.net/", ResponseNamespace="http://AlbeLor.net/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void SendErrorLog(string log) {
            this.Invoke("SendErrorLog", new object[] {
                        log});
        }

        public void SendErrorLogAsync(string log, object userState) {
            if ((this.SendErrorLogOperationCompleted == null)) {
                this.SendErrorLogOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSendErrorLogOperationCompleted);
            }
            this.InvokeAsync("SendErrorLog", new object[] {
                        log}, this.SendErrorLogOperationCompleted, userState);
        }

        private void OnSendErrorLogOperationCompleted(object arg) {
            if ((this.SendErrorLogCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SendErrorLogCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }

    public delegate void SendErrorLogCompletedEventHandler(object sender, System.ComponentModel.AsyncCompletedEventArgs e);
}
