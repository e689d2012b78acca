using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Mail;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.Drawing.Printing;
using AlbeLor.XmlLogic;
using AlbeLor.BinaryLogic;
using AlbeLor.NetLogic;
using AlbeLor.Global;

namespace AlbeLor.Modules
{
    public delegate void ModuleDataRefreshedEventHandler(object sender);

    /// <summary>
    /// Base for every module: holds one DBModuleFile and moves it between memory, the depository
    /// folder (as .Data and .Xml files), e-mail and print. A null moduleFile means no data is
    /// loaded.
    /// </summary>
    public class DBModuleBase : IModuleManagement
    {
        protected DBModuleFile moduleFile;
        protected DBPrintDocument printDocument;

        public DBModuleFile ModuleFile
        {
            get { return moduleFile; }
            set { moduleFile = value; }
        }

        /// <summary>
        /// Hlavicka souboru modulu
        /// </summary>
        public DBModuleFileHeader FileHeader
        {
            get
            {
                if(moduleFile == null)
                    return null;
                return moduleFile.FileHeader;
            }
        }

        /// <summary>
        /// Nazev modulu
        /// </summary>
        public string ModuleID
        {
            get 
            {
                // The module ID is the class name with "DBModule" removed, so DBModulePlays gives
                // "Plays". Renaming a subclass changes its ID, which in turn changes the
                // depository lookup and the UseWorkingMode switch.
                return this.GetType().Name.Replace("DBModule", "");
            }
        }

        public virtual bool HasData { get { return this.moduleFile != null; } }

        public bool HasFile
        {
            get
            {
                // Only the XML file counts here. A module that has just a .Data file reports
                // HasFile as false.
                return HasData && ExistsXmlFile(ModuleFile.FileName);
            }
        }

        /// <summary>
        /// Nazvy jednotlivych stupnu
        /// </summary>
        [XmlIgnore]
        public virtual string[] LevelTitles { get { return new string[] { }; } }

        /// <summary>
        /// Nazvy cisel na herniplane
        /// </summary>
        [XmlIgnore]
        public virtual string[] CountTitles { get { return new string[] { }; } }

        /// <summary>
        /// Nazvy informacnich zprav  pro uzivatele
        /// </summary>
        [XmlIgnore]
        public virtual string[] ChooseMessages { get { return new string[] { }; } }

        /// <summary>
        /// Popisky komponentu nove polozky
        /// </summary>
        [XmlIgnore]
        public virtual string[] NewItemTitles { get { return new string[] { }; } }

        /// <summary>
        /// Popisky pro vypisovani polozek v resource listu
        /// </summary>
        [XmlIgnore]
        public virtual string[] ItemListTitles { get { return new string[] { }; } }

        /// <summary>
        /// Vypisovany obsah pri tisku
        /// </summary>
        [XmlIgnore]
        public virtual string[] PrintTypes { get { return new string[] { }; } }

        /// <summary>
        /// Urcuje, je-li prvek prazdny
        /// </summary>
        [XmlIgnore]
        public virtual bool IsEmpty { get { return false; } }

        /// <summary>
        /// Urcuje, ma-li se pracovat se souborem v bin podobe
        /// </summary>
        public bool SupportBinary
        {
            get { return supportBinary; }
            set { supportBinary = value; }
        }
        private bool supportBinary = true;

        /// <summary>
        /// Urcuje, ma-li se pracovat se souborem v xml podobe
        /// </summary>
        public bool SupportXml
        {
            get { return supportXml; }
            set { supportXml = value; }
        }
        private bool supportXml = true;

        /// <summary>
        /// Urcuje, ma-li se pouzivat depozitar souboru
        /// </summary>
        public bool UseDepository
        {
            get { return useDepository; }
            set { useDepository = value; }
        }
        private bool useDepository = true;
        
        /// <summary>
        /// Urcuje, ma-li editacni okno modulu pouzivat zpusob prace s komponentou
        /// </summary>
        public bool UseWorkingMode
        {
            get
            {
                // These cases compare against module IDs taken from class names, so each string
                // must stay in step with the name of a subclass.
                switch(this.ModuleID)
                {
                    case "Plays":
                    case "TextPractises":               
                    case "Plan":
                    case "PlanDepository":
                    case "Tactics":
                    case "Drawing":
                        return true;
                    default:
                        return false;
                }
            }    
        }

        /// <summary>
        /// Urcuje, bylo-li zmeneno obsah datove castis
        /// </summary>
        public virtual bool DataChanged
        {
            // This is false when no file or no data is loaded. A module with no data never counts
            // as changed, so SaveFile does nothing for it.
            get { return this.ModuleFile != null && this.ModuleFile.FileData != null && this.ModuleFile.FileData.DataChanged; }
        }

        public virtual void ResetDataChanged()
        {
            if(this.ModuleFile != null && this.ModuleFile.FileData != null)
                this.ModuleFile.FileData.ResetDataChanged();
        }

        public virtual void ForceDataChanged()
        {
            if(this.ModuleFile != null && this.ModuleFile.FileData != null)
                this.ModuleFile.FileData.ForceDataChanged();
        }

        public string RealFileName
        {
            get
            {
                if(HasData)
                    return System.IO.Path.GetFileName(moduleFile.FileName);
                return string.Empty;
            }
        }

        /// <summary>
        /// Vraci, ci nastavuje hodnotu vybranych textu pro nazev souboru nebo adresare pri exportu
        /// </summary>
        public List<string> ExhangeFileLevels
        {
            // Both the getter and the setter go through the currently active module, whichever
            // instance this property is called on.
            get { return DBCurrent.RunTime.ActivModule.SelectedFileLevels; }
            set { DBCurrent.RunTime.ActivModule.SelectedFileLevels = value; }
        }

        public DBModuleBase()
        { }

        public DBModuleBase(string fileName)
        {
            this.OpenFile(fileName);
        }

        public void SetName(string newName)
        {
            // This throws when no data is loaded. Setting a different name marks the data as
            // changed, because the Name setter does that.
            this.moduleFile.FileData.Name = newName;
        }

        /// <summary>
        /// Zkusi otevrit model, pri chybe vraci false
        /// </summary>
        /// <param name="fileName">String nazev souboru</param>
        /// <returns>Boolean, uspesnost otevreni</returns>
        public bool TryOpenFile(string fileName)
        {
            try
            {
                this.OpenFile(fileName);
            }
            catch
            {
                // Every exception is swallowed, including the DBModuleException thrown for a
                // missing file. Callers only see false.
                return false;
            }
            return true;
        }
        
        /// <summary>
        /// Otevre model
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        public void OpenFile(string fileName)
        {
            // A null or empty name returns without loading anything and without touching the
            // IsOpening flag.
            if (string.IsNullOrEmpty(fileName)) return;
            DBCurrent.RunTime.IsOpening = true;

            // The binary file is checked first. When both files exist, the .Data file wins and the
            // XML file is never read on open.
            if (System.IO.File.Exists(string.Format("{0}.Data", this.GetDepositoryFileName(fileName))))
                this.OpenBinaryFile(fileName);
            else if (System.IO.File.Exists(string.Format("{0}.xml", this.GetDepositoryFileName(fileName))))
                this.OpenXmlFile(fileName);
            else
            {
                // The flag is cleared before the throw, so a missing file does not leave the
                // runtime stuck in opening mode. If OpenBinaryFile or OpenXmlFile throws, though,
                // IsOpening stays true.
                DBCurrent.RunTime.IsOpening = false;
                throw new DBModuleException("Snažíte se otevřít soubor, který neni podporovaný nebo neexistuje.");
            }

            DBCurrent.RunTime.IsOpening = false;
            // This runs only after a successful open. Clearing the change flag afterwards means
            // that any property setters hit during deserialization do not leave the module marked
            // as changed.
            DBXmlWorker.OnObjectDeserialized();
            this.ResetDataChanged();
        }

        /// <summary>
        /// Otevre model z xml souboru
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        public void OpenXmlFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return;

            try
            {
                fileName = this.GetDepositoryFileName(fileName);
                // The path passed in has no extension. It points at the depository location, and
                // the serializer is expected to add ".xml".
                this.moduleFile = (DBModuleFile)DBXmlWorker.DeserializeFromXml(new DBModuleFile(fileName), false);
                this.moduleFile.SerializableType = DBXmlSerializableType.Data;
                // The hook runs before the file is registered with the file system manager. An
                // exception thrown from an override clears moduleFile and gets wrapped like a read
                // error.
                AfterDataLoaded(fileName);
                DBCurrent.FileSystemManager.EnsureLevel(moduleFile.FileName, moduleFile.FileHeader); //Pridani souboru do systemoveho adresare
            }
            catch(Exception exc)
            {
                // A failed load always leaves the module with no data, never with a half-read
                // file.
                this.moduleFile = null;
                throw new DBModuleException(string.Format("Při pokusu o načtení dat ze souboru {0} došlo k chybě.\n{1}", fileName, exc.Message));
            }
        }

        protected virtual void AfterDataLoaded(string filePath)
        {
        }

        /// <summary>
        /// Overi existenci modelu ve formatu xml
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        /// <returns>Boolean, je-li model ve formatu XML</returns>
        public bool ExistsXmlFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return false;
            fileName = this.GetDepositoryFileName(fileName);
            return System.IO.File.Exists(string.Format("{0}.xml", fileName));
        }

        /// <summary>
        /// Otevre model z binarniho souboru
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        public void OpenBinaryFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return;

            try
            {
                fileName = this.GetDepositoryFileName(fileName);
                // Unlike the XML path, this one neither calls AfterDataLoaded nor registers the
                // file with FileSystemManager.
                moduleFile = (DBModuleFile)DBBinaryWorker.DeserializeFromBinaryFile(new DBModuleFile(fileName));
            }
            catch(Exception exc)
            {
                this.moduleFile = null;
                throw new DBModuleException(string.Format("Při pokusu o načtení dat ze souboru {0} došlo k chybě.\n{1}", fileName, exc.Message));
            }
        }

        /// <summary>
        /// Ulozi model
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        public void SaveFile(string fileName)
        {
            // Saving only happens when data is present and has changed. Calling it again after a
            // save writes nothing until the data is changed again.
            if (this.HasData && this.DataChanged)
            {
                DBCurrent.RunTime.IsSaving = true;

                // The binary file is written before the XML file. Both calls rewrite
                // moduleFile.FileName to the depository path for fileName. If one of them throws,
                // IsSaving stays true and the change flag is not reset.
                if (this.SupportBinary)
                    this.SaveBinaryFile(fileName);
                if (this.SupportXml)
                    this.SaveXmlFile(fileName);

                DBCurrent.RunTime.IsSaving = false;

                this.ResetDataChanged();
            }
        }

        /// <summary>
        /// Odstrani soubor
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        public void DeleteFile(string fileName)
        {
            if (this.SupportBinary)
                this.DeleteBinaryFile(fileName);
            if (this.SupportXml)
                this.DeleteXmlFile(fileName);
        }

        private void DeleteXmlFile(string fileName)
        {
            // The same lower-case ".xml" that the serializer writes and OpenFile checks, so the file
            // is found on a case-sensitive file system too.
            string depItemFile = this.GetDepositoryFileName(fileName) + ".xml";
            if (File.Exists(depItemFile))
                File.Delete(depItemFile);
        }

        private void DeleteBinaryFile(string fileName)
        {
            string depItemFile = this.GetDepositoryFileName(fileName) + ".Data";
            if (File.Exists(depItemFile))
                File.Delete(depItemFile);
        }

        /// <summary>
        /// Ulozi model
        /// </summary>
        public void SaveFile()
        {
            if (this.HasData && this.DataChanged)
            {
                DBCurrent.RunTime.IsSaving = true;

                if (this.SupportBinary)
                    this.SaveBinaryFile();
                if (this.SupportXml)
                    this.SaveXmlFile();

                DBCurrent.RunTime.IsSaving = false;

                this.ResetDataChanged();
            }
        }

        /// <summary>
        /// Ulozi model do souboru ve formatu xml
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        public void SaveXmlFile(string fileName)
        {
            if (this.HasData)
            {
                // This changes the module's stored file name, so every later parameterless save
                // writes to this new path.
                this.moduleFile.FileName = this.GetDepositoryFileName(fileName);
                this.SaveXmlFile();
            }
        }

        /// <summary>
        /// Ulozi model do souboru ve formatu xml
        /// </summary>
        public void SaveXmlFile()
        {
            // This reads moduleFile before the HasData check, so it throws when no data is loaded.
            if (string.IsNullOrEmpty(this.moduleFile.FileName)) return;

            if (this.HasData)
            {
                try
                {
                    this.BeforeDataSaved(this.moduleFile.FileName);
                    // CreatedBy is filled in only once, on the first save. Later saves keep the
                    // original author and update only the modified fields.
                    if (string.IsNullOrEmpty(this.moduleFile.FileHeader.CreatedBy))
                        this.moduleFile.FileHeader.CreatedBy = DBCurrent.LocalSettings.UserName.Value;
                    this.moduleFile.FileHeader.Modified = DateTime.Now;
                    this.moduleFile.FileHeader.ModifiedByID = DBCurrent.LocalSettings.UserID.Value;
                    this.moduleFile.FileHeader.ModifiedBy = DBCurrent.LocalSettings.UserName.Value;
                    this.moduleFile.FileHeader.DataVersion = DBCurrent.LocalSettings.Version.ToString();
                    DBXmlWorker.SerializeToXml(this.moduleFile, false);
                    
                    DBCurrent.FileSystemManager.UpdateLevel(moduleFile.FileName, moduleFile.FileHeader); //Aktualizace souboru v systemovem adresari
                }
                catch(Exception exc)
                {
                    // Only the inner exception of the caught exception is passed along, not the
                    // exception itself.
                    throw new DBModuleException(string.Format("Při pokusu o ulozeni do souboru {0} došlo k chybě.\n{1}", this.moduleFile.FileName, exc.Message), exc.InnerException);
                }
            }
        }

        /// <summary>
        /// Volano pred exportem
        /// </summary>
        public virtual void BeforeExport()
        {
        }

        /// <summary>
        /// Volano po importu
        /// </summary>
        public virtual void AfterImport()
        {
        }

        /// <summary>
        /// Volano pred ulozenim dat
        /// </summary>
        protected virtual void BeforeDataSaved(string filePath)
        {
        }

        public Stream GetXmlStream()
        {
            // This throws when no data is loaded. It returns null when a file is loaded but has no
            // data part.
            if(this.moduleFile.FileData != null)
                return DBXmlWorker.SerializeToXmlStream(this.moduleFile.FileData);
            return null;
        }

        /// <summary>
        /// Ulozi model do souboru ve formatu binary
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        public void SaveBinaryFile(string fileName)
        {
            if (this.HasData)
            {
                this.moduleFile.FileName = this.GetDepositoryFileName(fileName);
                this.SaveBinaryFile();
            }
        }

        /// <summary>
        /// Ulozi model do souboru ve formatu binary
        /// </summary>
        public void SaveBinaryFile()
        {
            // This reads moduleFile before the HasData check, so it throws when no data is loaded.
            if (string.IsNullOrEmpty(this.moduleFile.FileName)) return;

            if (this.HasData)
            {
                try
                {
                    if (string.IsNullOrEmpty(this.moduleFile.FileHeader.CreatedBy))
                        this.moduleFile.FileHeader.CreatedBy = DBCurrent.LocalSettings.UserName.Value;
                    this.moduleFile.FileHeader.Modified = DateTime.Now;
                    this.moduleFile.FileHeader.ModifiedByID = DBCurrent.LocalSettings.UserID.Value;
                    this.moduleFile.FileHeader.ModifiedBy = DBCurrent.LocalSettings.UserName.Value;
                    this.moduleFile.FileHeader.DataVersion = DBCurrent.LocalSettings.Version.ToString();
                    DBBinaryWorker.SerializeToBinaryFile(this.moduleFile);
                    DBCurrent.FileSystemManager.UpdateLevel(moduleFile.FileName, moduleFile.FileHeader); //Aktualizace souboru v systemovem adresari
                }
                catch(Exception exc)
                {
                    throw new DBModuleException(string.Format("Při pokusu o ulozeni do souboru {0} došlo k chybě.\n{1}", this.moduleFile.FileName, exc.Message));
                }
            }
        }

        public void SendXmlDataByEmail()
        {
            if (this.HasData)
            {
                // The mail is built for the active module's ID, not for this module's own ID.
                DBEmailModules mail = new DBEmailModules(DBCurrent.RunTime.ActivModuleID);
                try
                {
                    if (string.IsNullOrEmpty(this.moduleFile.FileHeader.CreatedBy))
                        this.moduleFile.FileHeader.CreatedBy = DBCurrent.LocalSettings.UserName.Value;
                    this.moduleFile.FileHeader.Modified = DateTime.Now;
                    this.moduleFile.FileHeader.ModifiedByID = DBCurrent.LocalSettings.UserID.Value;
                    this.moduleFile.FileHeader.ModifiedBy = DBCurrent.LocalSettings.UserName.Value;
                    this.moduleFile.FileHeader.DataVersion = DBCurrent.LocalSettings.Version.ToString();

                    // Header fields are stamped on the data in memory before it is attached, but
                    // nothing is written to disk here.
                    mail.AddAttachments(new Attachment[] { DBXmlWorker.SerializeToAttachment(ModuleFile) });
                }
                catch (Exception exc)
                {
                    throw new DBModuleException(string.Format("Při pokusu o ulozeni do souboru {0} došlo k chybě.\n{1}", this.moduleFile.FileName, exc.Message));
                }
                
                // The send is started outside the try block, so send errors are not wrapped in
                // DBModuleException.
                mail.SendAsync(null);
            }
        }

        protected virtual void OnFileRemoving(string fileName) 
        {
        }

        /// <summary>
        /// Odstrani ulozene soubory
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        public void RemoveFile(string fileName)
        {
            if (string.IsNullOrEmpty(fileName)) return;

            string fileNameWithoutExt = this.GetDepositoryFileName(fileName);
            string filePath = null;

            filePath = string.Format("{0}.xml", GetDepositoryFileName(fileName));
            // The hook is told about the .Xml path before anything is deleted. AfterFileDeleted
            // runs only when the XML file actually existed and was removed.
            this.OnFileRemoving(filePath);

            try
            {
                // The .Data file is removed first. If deleting the XML file then fails, the binary
                // copy is already gone.
                filePath = string.Format("{0}.Data", GetDepositoryFileName(fileName));
                if (System.IO.File.Exists(filePath))
                    File.Delete(filePath);
            }
            catch (Exception exc)
            {
                throw new DBModuleException(string.Format("Nepodařilo se smazat soubor {0}", filePath), exc);
            }
            try
            {
                filePath = string.Format("{0}.xml", GetDepositoryFileName(fileName));
                if (System.IO.File.Exists(filePath))
                {
                    File.Delete(filePath);
                    AfterFileDeleted(filePath);
                }
            }
            catch (Exception exc)
            {
                throw new DBModuleException(string.Format("Nepodařilo se smazat soubor {0}", filePath), exc);
            }
        }

        protected virtual void AfterFileDeleted(string filePath) { }

        /// <summary>
        /// Vrati cestu k depozitari pro dany soubor
        /// </summary>
        /// <param name="fileName">String, nazev souboru</param>
        /// <returns>String, cesta k depozitari</returns>
        public string GetDepositoryFileName(string fileName)
        {
            // With the depository on, the name is combined with that module's depository folder,
            // whatever the name is. A rooted path replaces the folder, because Path.Combine drops
            // the first part when the second is rooted.
            if (this.UseDepository)
                return Path.Combine(DBCurrent.RunTime.Modules[this.ModuleID].DepositoryDirectory, fileName);
            else if (Path.IsPathRooted(fileName))
            {
                if (!string.IsNullOrEmpty(Path.GetExtension(fileName)))
                    return fileName.Replace(Path.GetExtension(fileName), "");
                else
                    return fileName;
            }
            else
                return Path.Combine(DBXmlSerializable.DataRootDirectory, fileName);      
        }

        /// <summary>
        /// Vytvori datovou cast modelu
        /// </summary>
        /// <param name="name">String, jmeno datovych prvku v novem modelu</param>
        public virtual void CreateData(string name, params object[] args)
        {
            // The base version ignores the name and the arguments and creates a file with a header
            // but no data part. Subclasses are expected to fill in FileData.
            this.moduleFile = new DBModuleFile();
        }

        /// <summary>
        /// Vraci otevrenou instanci tridy tiskoveho dokumentu
        /// </summary>
        public DBPrintDocument PrintDocument
        {
            get
            {
                // The document is created lazily, and its four handlers are attached only once, so
                // repeated gets do not add duplicate handlers.
                if (this.printDocument == null)
                {
                    this.printDocument = new DBPrintDocument();
                    this.printDocument.BeginPrint += new PrintEventHandler(this.BeginPrint);
                    this.printDocument.PrintPage += new PrintPageEventHandler(this.PrintPage);
                    this.printDocument.BeginPrintToPdf += new EventHandler<PrintToPdfEventArgs>(this.BeginPrintToPdf);
                    this.printDocument.PrintToPdf += new EventHandler<PrintToPdfEventArgs>(this.PrintToPdf);
                }
                return this.printDocument;
            }
        }

        /// <summary>
        /// Inicializace tisku na tiskarnu
        /// </summary>
        /// <param name="sender">Object, objekt</param>
        /// <param name="e">PrintEventArgs, parametry eventu</param>
        protected void BeginPrint(object sender, PrintEventArgs e)
        {
            this.ResetPrintParams();
        }

        /// <summary>
        /// Tisk na tiskarnu
        /// </summary>
        /// <param name="sender">Object, objekt</param>
        /// <param name="e">PrintPageEventArgs, parametry eventu</param>
        protected void PrintPage(object sender, PrintPageEventArgs e)
        {
            if (this.HasData)
            {
                // This throws if a file is loaded without a data part.
                this.PrintDocument.DocumentName = string.Format("AlbeLor - {0}: {1}", DBCurrent.Translator.SimpleWords.Print, this.moduleFile.FileData.Name);
                bool hasMorePages = false;
                this.PrintContent(this.PrintDocument.GetPrintingArea(e.PageSettings), e.PageBounds, e.Graphics, ref hasMorePages);
                e.HasMorePages = hasMorePages;
            }
        }

        /// <summary>
        /// Inicializace tisku do Pdf
        /// </summary>
        /// <param name="sender">Object, objekt</param>
        /// <param name="e">PrintToPdfEventArgs, paramtery eventu</param>
        protected void BeginPrintToPdf(object sender, PrintToPdfEventArgs e)
        {
            this.ResetPrintParams();
        }

        /// <summary>
        /// Tisk do Pdf
        /// </summary>
        /// <param name="sender">Object, objekt</param>
        /// <param name="e">PrintToPdfEventArgs, parametry eventu</param>
        protected void PrintToPdf(object sender, PrintToPdfEventArgs e)
        {
            if (this.HasData)
            {
                // Every PDF page is drawn onto a fixed 1239×1753 pixel bitmap. The ratio, about
                // 1:1.415, matches a portrait A-series sheet, and printing area and page bounds
                // are both taken from these same bounds.
                Size pageSize = new Size(1239, 1753);

                Image img = new Bitmap(pageSize.Width, pageSize.Height);
                Rectangle pageBounds = new Rectangle(new Point(0, 0), pageSize);

                // The bitmap starts out transparent, so it is filled white to give the page a
                // paper background.
                Graphics.FromImage(img).FillRectangle(Brushes.White, pageBounds);

                bool hasMorePages = false;
                // This is a second Graphics on the same bitmap. Neither of the two is disposed
                // here.
                this.PrintContent(this.PrintDocument.GetPrintingArea(pageBounds, pageBounds), pageBounds, Graphics.FromImage(img), ref hasMorePages);
                e.PageImage = img;
                e.HasMorePages = hasMorePages;
            }
        }

        protected virtual void ResetPrintParams()
        {
        }

        /// <summary>
        /// Tisk obsahu, vola se ve dvou fazich tisku (tiskarna, pdf soubor)
        /// </summary>
        /// <param name="printingArea">Rectangle, tiskova oblast</param>
        /// <param name="pageBounds">Rectangle, okraje stranky</param>
        /// <param name="graphics">Graphics, grafika</param>
        /// <param name="hasMorePages">Boolean, je-li vice stranek</param>
        protected virtual void PrintContent(Rectangle printingArea, Rectangle pageBounds, Graphics graphics, ref bool hasMorePages)
        {           
        }

        public virtual void ClearData()
        {
            this.moduleFile = null;
        }

        public void EnsureFile(string filePath)
        {
            // Nothing happens, not even the final open, until DBCurrent reports ready.
            if (DBCurrent.IsReady)
            {
                if (this.SupportBinary && !File.Exists(filePath + ".Data"))
                {
                    // SaveFile writes only when data has changed, so for the new data to be
                    // written, the data created here must already count as changed.
                    this.CreateData(DBCurrent.Settings.Modules.TeamsFileName.Value);//=jmeno
                    this.SaveFile(filePath);
                }
                if (this.SupportXml && !File.Exists(filePath + ".xml"))
                {
                    // Data created in the binary step is reused. ForceDataChanged is needed
                    // because that step's SaveFile has already reset the change flag.
                    if (!this.HasData)
                        this.CreateData(DBCurrent.Settings.Modules.TeamsFileName.Value);//=jmeno
                    this.ForceDataChanged();
                    this.SaveFile(filePath);
                }
                
                // This always reopens from disk, replacing any data created above with what was
                // written to file.
                this.OpenFile(filePath);
            }
        }

        /// <summary>
        /// Vypise text na zadane misto v grafice
        /// </summary>
        /// <param name="text">String, text</param>
        /// <param name="x">Int, umisteni v ose x</param>
        /// <param name="y">Int, umisteni v ose y</param>
        /// <param name="fontSize">Int, velikost fontu</param>
        /// <param name="graphics">Graphics, grafika</param>
        protected SizeF DrawString(string text, float x, float y, float fontSize, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            return this.DrawString(text, x, y, fontSize, Brushes.Black, graphics);
        }

        /// <summary>
        /// Vypise text na zadane misto v grafice
        /// </summary>
        /// <param name="text">String, text</param>
        /// <param name="x">Int, umisteni v ose x</param>
        /// <param name="y">Int, umisteni v ose y</param>
        /// <param name="fontSize">Int, velikost fontu</param>
        /// <param name="color">Graphic.Brush, barva</param>
        /// <param name="graphics">Graphics, grafika</param>
        protected SizeF DrawString(string text, float x, float y, float fontSize, Brush color, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            // A new Font is made on every call and is never disposed.
            Font font = new Font("Microsoft Sans Serif", fontSize);
            SizeF textSize = graphics.MeasureString(text, font);
            graphics.DrawString(text, font, color, x, y);

            return textSize;
        }

        protected SizeF DrawString(string text, float x, float y, float fontSize, FontStyle fontStyle, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            Font font = new Font("Microsoft Sans Serif", fontSize, fontStyle);
            SizeF textSize = graphics.MeasureString(text, font);
            graphics.DrawString(text, font, Brushes.Black, x, y);

            return textSize;
        }

        /// <summary>
        /// Zjisti velikost textove oblasti
        /// </summary>
        protected SizeF MeasureString(string text, float fontSize, FontStyle fontStyle, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            Font font = new Font("Microsoft Sans Serif", fontSize, fontStyle);
            return graphics.MeasureString(text, font);
        }

        /// <summary>
        /// Vypise text na zadane misto v grafice
        /// </summary>
        /// <param name="text">String, text</param>
        /// <param name="x">Int, umisteni v ose x</param>
        /// <param name="y">Int, umisteni v ose y</param>
        /// <param name="fontSize">Int, velikost fontu</param>
        /// <param name="color">Graphics.Brush, barva</param>
        /// <param name="fontStyle">Graphics.FontStyle, typ fontu</param>
        /// <param name="textAlignment">Graphics.ContentAlignment, zarovnani textu</param>
        /// <param name="marginX">Int, vodorovna velikost odsazeni</param>
        /// <param name="marginY">Int, svisla velikost odsazeni</param>
        /// <param name="graphics">Graphics, grafika</param>
        protected SizeF DrawString(string text, float x, float y, float fontSize, Brush color, FontStyle fontStyle, ContentAlignment textAlignment, float marginX, float marginY, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            // The margin moves the anchor inward from whichever edge the text is aligned to. For
            // example, TopRight at x=100 with marginX=5 anchors the text at x=95. Centred axes
            // ignore the margin. Unknown alignments draw nothing and return an empty size.
            switch (textAlignment)
            {
                case ContentAlignment.TopLeft:
                    return DrawString(text, x + marginX, y + marginY, fontSize, color, fontStyle, textAlignment, graphics);
                case ContentAlignment.TopCenter:
                    return DrawString(text, x + 0, y + marginY, fontSize, color, fontStyle, textAlignment, graphics);
                case ContentAlignment.TopRight:
                    return DrawString(text, x - marginX, y + marginY, fontSize, color, fontStyle, textAlignment, graphics);
                case ContentAlignment.MiddleLeft:
                    return DrawString(text, x + marginX, y + 0, fontSize, color, fontStyle, textAlignment, graphics);
                case ContentAlignment.MiddleCenter:
                    return DrawString(text, x + 0, y + 0, fontSize, color, fontStyle, textAlignment, graphics);
                case ContentAlignment.MiddleRight:
                    return DrawString(text, x - marginX, y + 0, fontSize, color, fontStyle, textAlignment, graphics);
                case ContentAlignment.BottomLeft:
                    return DrawString(text, x + marginX, y - marginY, fontSize, color, fontStyle, textAlignment, graphics);
                case ContentAlignment.BottomCenter:
                    return DrawString(text, x + 0, y - marginY, fontSize, color, fontStyle, textAlignment, graphics);
                case ContentAlignment.BottomRight:
                    return DrawString(text, x - marginX, y - marginY, fontSize, color, fontStyle, textAlignment, graphics);
                default:
                    return SizeF.Empty;
            }
        }

        /// <summary>
        /// Vypise text na zadane misto v grafice
        /// </summary>
        /// <param name="text">String, text</param>
        /// <param name="x">Int, umisteni v ose x</param>
        /// <param name="y">Int, umisteni v ose y</param>
        /// <param name="fontSize">Int, velikost fontu</param>
        /// <param name="color">Graphics.Brush, barva</param>
        /// <param name="fontStyle">Graphics.FontStyle, typ fontu</param>
        /// <param name="textAlignment">Graphics.ContentAlignment, zarovnani textu</param>
        /// <param name="graphics">Graphics, grafika</param>
        protected SizeF DrawString(string text, float x, float y, float fontSize, Brush color, FontStyle fontStyle, ContentAlignment textAlignment, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            SizeF textSize = SizeF.Empty;
            Font font = new Font("Microsoft Sans Serif", fontSize, fontStyle);
            textSize = graphics.MeasureString(text, font);

            // x and y are the anchor point for the given alignment. For example, a 40×10 text
            // drawn MiddleCenter at (100,50) is drawn from (80,45). An alignment that is not
            // listed draws nothing but still returns the measured size.
            switch (textAlignment)
            {
                case ContentAlignment.TopLeft:
                    {
                        graphics.DrawString(text, font, color, x, y );
                    }
                    break;
                case ContentAlignment.TopCenter:
                    {
                        graphics.DrawString(text, font, color, x - textSize.Width / 2, y);
                    }
                    break;
                case ContentAlignment.TopRight:
                    {
                        graphics.DrawString(text, font, color, x - textSize.Width, y);
                    }
                    break;
                case ContentAlignment.MiddleLeft:
                    {
                        graphics.DrawString(text, font, color, x, y - textSize.Height / 2);
                    }
                    break;
                case ContentAlignment.MiddleCenter:
                    {
                        graphics.DrawString(text, font, color, x - textSize.Width / 2, y - textSize.Height / 2);
                    }
                    break;
                case ContentAlignment.MiddleRight:
                    {
                        graphics.DrawString(text, font, color, x - textSize.Width, y - textSize.Height / 2);
                    }
                    break;
                case ContentAlignment.BottomLeft:
                    {
                        graphics.DrawString(text, font, color, x, y - textSize.Height);
                    }
                    break;
                case ContentAlignment.BottomCenter:
                    {
                        graphics.DrawString(text, font, color, x - textSize.Width / 2, y - textSize.Height);
                    }
                    break;
                case ContentAlignment.BottomRight:
                    {
                        graphics.DrawString(text, font, color, x - textSize.Width, y - textSize.Height);
                    }
                    break;
            }
            return textSize;
        }

        /// <summary>
        /// Vypise text na zadane misto v grafice
        /// </summary>
        /// <param name="text">String, text</param>
        /// <param name="textarea">TextBox, textova oblast</param>
        /// <param name="fontSize">Int, velikost fontu</param>
        /// <param name="graphics">Graphics, barva</param>
        protected SizeF DrawString(string text, System.Drawing.RectangleF textArea, float fontSize, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            return this.DrawString(text, textArea, fontSize, Brushes.Black, graphics);
        }

        /// <summary>
        /// Zjisti velikost textove oblasti
        /// </summary>
        protected SizeF MeasureString(string text, RectangleF textArea, float fontSize, Brush color, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            Font font = new Font("Microsoft Sans Serif", fontSize);
            // The color argument is not used. The measured size wraps to the area's width.
            SizeF textSize = graphics.MeasureString(text, font, textArea.Size);

            return textSize;
        }

        /// <summary>
        /// Vypise text na zadane misto v grafice
        /// </summary>
        /// <param name="text">String, text</param>
        /// <param name="textarea">TextBox, textova oblast</param>
        /// <param name="fontSize">Int, velikost fontu</param>
        /// <param name="color">Graphics.Brush, barva</param>
        /// <param name="graphics">Graphics, barva</param>
        protected SizeF DrawString(string text, RectangleF textArea, float fontSize, Brush color, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            Font font = new Font("Microsoft Sans Serif", fontSize);
            SizeF textSize = graphics.MeasureString(text, font, textArea.Size);
            // The returned size is the measured size, which can be taller than textArea. Any text
            // outside the area is clipped, not counted.
            graphics.DrawString(text, font, color, textArea);

            return textSize;
        }

        /// <summary>
        /// Vypise text na zadane misto v grafice z horni hranici oseku v zadane sirce
        /// </summary>
        /// <param name="text">String, text</param>
        /// <param name="x">Int, umisteni v ose x</param>
        /// <param name="y">Int, umisteni v ose y</param>
        /// <param name="width">Int, sirka oblasti</param>
        /// <param name="fontSize">Int, velikost fontu</param>
        /// <param name="graphics">Graphics, grafika</param>
        protected SizeF DrawString(string text, float x, float y, float width, float fontSize, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            return this.DrawString(text, x, y, width, fontSize, Brushes.Black, graphics);
        }

        /// <summary>
        /// Vypise text na zadane misto v grafice z horni hranici oseku v zadane sirce
        /// </summary>
        /// <param name="text">String, text</param>
        /// <param name="x">Int, umisteni v ose x</param>
        /// <param name="y">Int, umisteni v ose y</param>
        /// <param name="width">Int, sirka oblasti</param>
        /// <param name="fontSize">Int, velikost fontu</param>
        /// <param name="color">Graphic.Brush, barva</param>
        /// <param name="graphics">Graphics, grafika</param>
        protected SizeF DrawString(string text, float x, float y, float width, float fontSize, Brush color, Graphics graphics)
        {
            if (!String.IsNullOrEmpty(text))
            {
                text = text.Trim();
            }

            Font font = new Font("Microsoft Sans Serif", fontSize);
            // The width is truncated to whole units for measuring. The draw height is set to the
            // measured height, so wrapped text grows downward from y.
            SizeF textSize = graphics.MeasureString(text, font, (int)width);
            graphics.DrawString(text, font, color, new RectangleF(x, y, width, textSize.Height));

            return textSize;
        }
    }
}
