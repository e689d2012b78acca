/*
 * Defines the serializable log model: DBZippedXmlLogger is the XML root holding the user's details
 * plus separate lists of error and information entries, each a DBLogItem. Entries take the program
 * version and a formatted timestamp when they are created. DBLogWorker serializes this model to
 * XML, compresses it and stores it, and ToString gives the same XML as text for mail attachments.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using AlbeLor.Global;
using System.IO;
using AlbeLor.ServicesBase;
using AlbeLor.XmlLogic;
using System;

namespace AlbeLor.LogLogic
{
    public class DBLogItem
    {
        private string version;
        private string date;
        private List<string> errors;
        private string stackTrace;
        private string information;

        /// <summary>
        /// Vıvojová verce programu
        /// </summary>
        [XmlAttribute]
        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        /// <summary>
        /// Datum vzniklé chyby
        /// </summary>
        [XmlAttribute]
        public string Date
        {
            get { return date; }
            set { date = value; }
        }

        /// <summary>
        /// Název chyby
        /// </summary>
        [XmlArrayItem("Error")]
        public List<string> Errors
        {
            get { return errors; }
            set { errors = value; }
        }
    
        /// <summary>
        /// Trasovací cesta kde nastala chyba
        /// </summary>
        public string StackTrace
        {
            get { return stackTrace; }
            set { stackTrace = value; }
        }

        /// <summary>
        /// Informativní zpráva do logu
        /// </summary>
        public string Information
        {
            // Empty text is reported as null so the serializer leaves out the Information element,
            // as it does on every error entry.
            get { if (!string.IsNullOrEmpty(information)) return information; else return null; }
            set { information = value; }
        }


        /// <summary>
        /// XmlSerializer needs this parameterless constructor to rebuild entries when the log is
        /// loaded.
        /// </summary>
        public DBLogItem()
        {
        }

        /// <summary>
        /// Takes the date as given instead of stamping the current time; the version is still the
        /// running one.
        /// </summary>
        public DBLogItem(string date, List<string> errors, string stackTrace)
        {
            this.version = DBCurrent.LocalSettings.Version.ToString();
            this.date = date;
            this.errors = errors;
            this.stackTrace = stackTrace;
        }

        public DBLogItem(List<string> errors, string stackTrace)
        {            
            this.version = DBCurrent.LocalSettings.Version.ToString();
            // The timestamp is stored as formatted text, not as a DateTime, so it is written and
            // read back without any date parsing.
            this.date = DBCurrent.RunTime.GetDateTimeNowString("dd.MM.yyyy HH.mm.ss");
            this.errors = errors;
            this.stackTrace = stackTrace;
        }

        /// <summary>
        /// Information entries carry no error list and no stack trace, so both stay null and are
        /// left out of the XML.
        /// </summary>
        public DBLogItem(string information)
        {            
            this.version = DBCurrent.LocalSettings.Version.ToString();
            this.date = DBCurrent.RunTime.GetDateTimeNowString("dd.MM.yyyy HH.mm.ss");
            this.information = information;
        }
    }

    /// <summary>
    /// Log systému AlbeLor. Naètì a uloží se do komprizovaného souboru 
    /// (Soubor nelze prohločet, str3ukturu lze najít na stránce http://msdn.microsoft.com/en-us/library/system.io.compression.deflatestream.aspx)
    /// </summary>
    [XmlRoot("Logs")]
    public class DBZippedXmlLogger
    {
        private string userMessage;
        private string userID;
        private string userName;
        private string userEmail;
        private string fileName;
        private List<DBLogItem> errorMessages;
        private List<DBLogItem> informationMessages;

        /// <summary>
        /// Zpráva od user
        /// </summary>
        [XmlAttribute]
        public string UserMessage
        {
            get { return userMessage; }
            set { userMessage = value; }
        }

        /// <summary>
        /// User ID
        /// </summary>
        [XmlAttribute]
        public string UserID
        {
            get { return userID; }
            set { userID = value; }
        }

        /// <summary>
        /// Computed for display from UserID on each read and excluded from serialization, so it is
        /// never stored in the log file.
        /// </summary>
        [XmlIgnore]
        public string UserIDText
        {
            get { return DBLicenceApplication.FormatUserID(userID); }
        }

        /// <summary>
        /// User name
        /// </summary>
        [XmlAttribute]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }

        /// <summary>
        /// User email
        /// </summary>
        [XmlAttribute]
        public string UserEmail
        {
            get { return userEmail; }
            set { userEmail = value; }
        }
  
        /// <summary>
        /// Jméno souboru s logem
        /// </summary>
        [XmlIgnore]
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        /// <summary>
        /// Chybové zprávy
        /// </summary>
        [XmlArrayItem("ErrorMesage")]
        public List<DBLogItem> ErrorMessages
        {
            get { return errorMessages; }
            set { errorMessages = value; }
        }

        /// <summary>
        /// Informativní zprávy
        /// </summary>
        [XmlArrayItem("InformationMessage")]
        public List<DBLogItem> InformationMessages
        {
            get { return informationMessages; }
            set { informationMessages = value; }
        }



        public DBZippedXmlLogger()
        {
            // Both lists start empty so LogError, LogInformation and the Count check in
            // CreateAttachment work on a new logger.
            errorMessages = new List<DBLogItem>();
            informationMessages = new List<DBLogItem>();
        }

        public void LogError(string errorDescription, Exception error)
        {
            // Keeps the outermost exception, since the loop below moves the error variable down
            // the chain of inner exceptions.
            Exception innerErr = error;
            List<string> errors = new List<string>();
            errors.Add(errorDescription);

            // Messages go from outermost to innermost after the description: "Save failed" with
            // exception A wrapping B gives ["Save failed", A.Message, B.Message]. A null error
            // throws on the first pass.
            do
            {
                errors.Add(error.Message);
                error = error.InnerException;
            } while (error != null);

            // Only the outermost exception's stack trace is stored; inner exceptions contribute
            // their messages only.
            ErrorMessages.Add(new DBLogItem(errors, innerErr.StackTrace));
        }

        public void LogInformation(string information)
        {
            InformationMessages.Add(new DBLogItem(information));
        }

        public override string ToString()
        {
            // Serializes the whole logger and returns it as one string, which CreateAttachment
            // writes into the mail attachment.
            return new StreamReader(DBXmlWorker.SerializeToXmlStream(this)).ReadToEnd();
        }
    }
}
