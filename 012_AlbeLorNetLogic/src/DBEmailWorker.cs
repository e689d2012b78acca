/*
 * Sends the given text as an error-log email, starting the send without waiting for it to finish.
 */
namespace AlbeLor.NetLogic
{
    public static class DBEmailWorker
    {
        public static void SendErrorLog(string message)
        {
            DBEmailErrorLog emailErrorLog = new DBEmailErrorLog(message);
            emailErrorLog.SendAsync(); 
        }
    }
}
