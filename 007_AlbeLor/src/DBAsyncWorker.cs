/*
 * Runs the delegate in AsyncMethod on a pool thread and raises AsyncWorkComleted only if it
 * returns true. Exceptions from the call are logged through DBLogWorker in the completion
 * callback.
 */
using System;
using System.Security.Permissions;
using AlbeLor.LogLogic;

namespace AlbeLor
{
    public class DBAsyncWorker
    {
        public delegate bool AsynCallDelegate();
        public AsynCallDelegate AsyncMethod;

        public event EventHandler AsyncWorkComleted;
        protected void OnAsyncWorkComleted()
        {
            // Copying to a local keeps a handler that unsubscribes after the null check from
            // causing a null call.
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
                // Passing the delegate as state lets WorkCompleted end the call that started it,
                // even if AsyncMethod is changed meanwhile.
                AsyncMethod.BeginInvoke(new AsyncCallback(WorkCompleted), AsyncMethod);
            }
        }
        
        
        private void WorkCompleted(IAsyncResult asyncResult)
        {
            AsynCallDelegate method = (AsynCallDelegate)asyncResult.AsyncState;
            bool succeeded = false;
            try
            {
                // An exception rethrown here would end the process, as it runs on a pool thread.
                succeeded = method.EndInvoke(asyncResult);
            }
            catch (Exception ex)
            {
                DBLogWorker.LogError("Nastala chyba pri asynchronni operaci", ex);
            }
            // A false result or a thrown exception raises no event.
            if (succeeded)
                OnAsyncWorkComleted();
        }
    }
}
