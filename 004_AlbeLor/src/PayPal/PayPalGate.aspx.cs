/*
 * Handles an incoming payment notification: it reads the payment fields from the query string,
 * logs the raw request body and a summary of those fields, and asks DBAdministrationService to
 * confirm the licence application of the user given as item_number. Confirmation is attempted only
 * when all seven payment fields are present and the status is exactly "Completed". Every outcome
 * is written to the log under the source "PayPalConfirmation" with status Info, Warning or Fault.
 * The service object is created in-process by GetAdministrationService, not called over the web.
 */
using System;
using System.Text;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using AlbeLor.ServicesBase;
using AlbeLor.Services;


namespace AlbeLor.PayPal
{
    public class Gate : System.Web.UI.Page
    {
        protected HtmlForm form;

        #region Control事件構建
        DBAdministrationService GetAdministrationService()
        {
            DBAdministrationService service = new DBAdministrationService();
            return service;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            string item_name        = Request.QueryString["item_name"];
            string item_number      = Request.QueryString["item_number"];
            string payment_status   = Request.QueryString["payment_status"];
            string mc_gross         = Request.QueryString["mc_gross"];
            string mc_currency      = Request.QueryString["mc_currency"];
            string receiver_email   = Request.QueryString["receiver_email"];
            string payer_email      = Request.QueryString["payer_email"];
            string charset          = Request.QueryString["charset"];

            // The charset query value decides how the body bytes are decoded; Encoding.GetEncoding
            // throws on a null or unknown name, so a request without it stops here before anything
            // is logged.
            Encoding enc            = Encoding.GetEncoding(charset);

            // Reads the whole request body, ContentLength bytes, so it can be logged verbatim next
            // to the parsed fields.
            byte[] buffer = Request.BinaryRead(System.Web.HttpContext.Current.Request.ContentLength);
            string resultString = Server.UrlDecode(enc.GetString(buffer));


            // Only item_name and the two e-mail addresses are URL-decoded again; the other values
            // are logged as QueryString returned them.
            string parameterString = string.Format(@"item_name={0}; item_number={1}; payment_status={2}; mc_gross={3}; mc_currency={4}; receiver_email={5}; payer_email={6};", Server.UrlDecode(item_name), item_number, payment_status, mc_gross, 
                                                                                                                                                        mc_currency, Server.UrlDecode(receiver_email), Server.UrlDecode(payer_email));

            DBAdministrationService service = GetAdministrationService();
            service.WriteToLog("PayPalConfirmation", DBLogMessageStatus.Info.ToString(), "Request=" + resultString); 
            service.WriteToLog("PayPalConfirmation", DBLogMessageStatus.Info.ToString(), parameterString); 

            // All seven payment fields must be present; charset is not part of this check.
            if ((item_name != null) && (item_number != null) && (payment_status != null) && (mc_gross != null) && (mc_currency != null) && (receiver_email != null) && (payer_email != null))
            {
                if (payment_status == "Completed")
                {
                    // item_number carries the user ID; the call returns false when no licence
                    // application exists for that ID.
                    if (service.ConfirmLicenceApplicationByUserID(item_number))
                    {
                        string message = string.Format("PayPal platba potvrzena: UserID={0}", item_number);
                        // Success is logged at Warning level and failure at Fault level, both with
                        // the same message text.
                        service.WriteToLog("PayPalConfirmation", DBLogMessageStatus.Warning.ToString(), message); 
                    }
                    else
                    {
                        string message = string.Format("PayPal platba potvrzena: UserID={0}", item_number);
                        service.WriteToLog("PayPalConfirmation", DBLogMessageStatus.Fault.ToString(), message); 
                    }
                }
                else
                {
                    string message = string.Format("Chyba v PayPal potvrzeni: status = {0}; payer={1}", payment_status, payer_email);
                    service.WriteToLog("PayPalConfirmation", DBLogMessageStatus.Fault.ToString(), message); 
                }
            }
            else
            {
                string message = "Neuplny seznam parametru";
                service.WriteToLog("PayPalConfirmation", DBLogMessageStatus.Fault.ToString(), message); 
            }
        }
        #endregion
    }
}
