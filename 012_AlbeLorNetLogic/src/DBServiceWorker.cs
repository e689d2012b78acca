using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;
using AlbeLor.LogLogic;
using AlbeLor.NetLogic.DBServices;

namespace AlbeLor.NetLogic
{
    /// <summary>
    /// Sends the zipped error log to the web service in the background and deletes the log files
    /// once the call succeeds.
    /// </summary>
    public static class DBServiceWorker
    {
        public static DBDataSendingService DataSendingService
        {
            get 
            {
                // A new proxy is made on each read, with the completion handler attached, so every
                // send has its own handler.
                DBDataSendingService serivce = new DBDataSendingService();
                serivce.SendErrorLogCompleted += new SendErrorLogCompletedEventHandler(SendingService_SendErrorLogCompleted);
                return serivce;
            }
        }

        public static void SendErrorLog()
        {
            String filePath = DBLogWorker.PrepareLogToSend(null);
            try
            {
                if (!String.IsNullOrEmpty(filePath))
                {
                    // The file path is passed as userState so the completion handler knows which
                    // files to delete.
                    DataSendingService.SendErrorLogAsync(DBLogWorker.LoadZippedLog(filePath).ToString(), filePath);
                }
            }
            catch { }
        }

        private static void SendingService_SendErrorLogCompleted(object sender, AsyncCompletedEventArgs e)
        {
            String filePath = "";
            if (e.UserState != null)
            {
                filePath = e.UserState.ToString();
            }

            // Deletes the log file and its ".xml" companion only when the call succeeded, so an
            // unsent log is kept.
            if (!String.IsNullOrEmpty(filePath) && e.Error == null && !e.Cancelled)
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }

                if (File.Exists(filePath + ".xml"))
                {
                    File.Delete(filePath + ".xml");
                }
            }
        }
    }
}
