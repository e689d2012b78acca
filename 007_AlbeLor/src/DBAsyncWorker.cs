using System;
using System.Security.Permissions;

namespace AlbeLor
{
    public class DBAsyncWorker
    {
        public delegate bool AsynCallDelegate();
        public AsynCallDelegate AsyncMethod;

        public event EventHandler AsyncWorkComleted;
        protected void OnAsyncWorkComleted()
        {
            // Copy guards against unsubscription between check and call.
            EventHandler handler = AsyncWorkComleted;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        public void StartWork()
        {
            if (AsyncMethod != null)
            {
                // Runs AsyncMethod on a thread-pool thread; WorkCompleted is called there too.
                AsyncMethod.BeginInvoke(new AsyncCallback(WorkCompleted), null);
            }
        }
        
        
        private void WorkCompleted(IAsyncResult asyncResult)
        {
            // Handlers run off the UI thread and must marshal before touching controls.
            OnAsyncWorkComleted();
        }
    }
}
