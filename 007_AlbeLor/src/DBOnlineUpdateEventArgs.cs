/*
 * Carries the outcome of an update download to handlers of the download-completed event. The error
 * message is optional and stays null when only the result is passed.
 */
using System;

using AlbeLor.UpdateServiceBase;

namespace AlbeLor {
    public class DBOnlineUpdateEventArgs : EventArgs {
        private DBOnlineUpdateResult result;
        public DBOnlineUpdateResult Result {
            get { return this.result; }
            set { this.result = value; }
        }
        
        private string errorMessage;
        public string ErrorMessage {
            get { return this.errorMessage; }
            set { this.errorMessage = value; }
        }


        public DBOnlineUpdateEventArgs(DBOnlineUpdateResult result) {
            this.result = result;
        }

        /// <summary>
        /// Chains to the one-argument constructor, so the result is set before the message is
        /// added.
        /// </summary>
        public DBOnlineUpdateEventArgs(DBOnlineUpdateResult result, string errorMessage)
            : this(result) {

            this.errorMessage = errorMessage;
        }
    }
}
