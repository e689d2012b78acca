/*
 * Gathers static UI helpers that forms call directly: translation lookups, message boxes moved to
 * the main window's thread, wrappers that open a modal form and return its result, and edits of
 * the module file tree. The create, rename, copy, remove, restore and card migration helpers
 * change DBCurrent's file system manager, write data files through module logic objects and then
 * save that manager. Backup and restore pass through a temporary XML file beside the zip, which is
 * deleted afterwards. RestoreOverrideAll and RestoreSkipAll are shared state that is reset at the
 * start of each restore.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.LogLogic;
using AlbeLor.Modules;
using AlbeLor.NetLogic;
using AlbeLor.XmlLogic;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Sdilene pomocne metody uzivatelskeho rozhrani: zpravy a otazky, preklad, dialogy,
    /// operace s polozkami modulu, zaloha a obnova, obrazky, schranka a operace na pozadi.
    /// </summary>
    public static class DBControlsWorker
    {
        #region Translation

        /// <summary>
        /// Vraci preklad kodu; chybejici preklad vraci kod samotny.
        /// </summary>
        public static string Translate(string code)
        {
            // Nothing is cached here. Each call goes to the current translator, so a change of
            // language takes effect on the next call.
            return DBCurrent.Translator.SimpleWords[code];
        }

        /// <summary>
        /// Prelozi text prvku podle jeho TextTranslateCode (jen jednou, mimo designer).
        /// </summary>
        public static void Translate(bool designMode, ITextTranslator c)
        {
            // A null or empty code leaves the text untouched and TextTranslated false, so a later
            // call made after a code is set still translates the control.
            if (designMode || c.TextTranslated || string.IsNullOrEmpty(c.TextTranslateCode))
                return;
            c.Text = Translate(c.TextTranslateCode);
            c.TextTranslated = true;
        }

        public static string TranslateModuleTitle(string moduleID)
        {
            return DBModuleWorker.TranslateModuleTitle(moduleID);
        }

        #endregion

        #region Messages and questions

        /// <summary>
        /// Zpravy se volaji i z vlaken na pozadi; box se vzdy ukaze ve vlakne hlavniho okna.
        /// </summary>
        private static T OnUiThread<T>(Func<T> action)
        {
            // The first open form is treated as the owner of the UI thread. With no open forms, or
            // when the caller is already on that thread, the action runs directly on the caller's
            // thread.
            Form owner = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            if (owner != null && owner.InvokeRequired)
                return (T)owner.Invoke(action);
            return action();
        }

        private static DialogResult ShowBox(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Every MessageBox call in this class passes through here and thus through OnUiThread.
            return OnUiThread(() => MessageBox.Show(text, caption, buttons, icon));
        }

        public static void ShowMessage(string message)
        {
            ShowBox(message, DBCurrent.Translator.SimpleWords.Information, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void ShowMessage(string format, params object[] args)
        {
            // The format follows string.Format rules, so a literal brace must be doubled, or
            // Format throws FormatException.
            ShowMessage(string.Format(format, args));
        }

        public static void ShowErrorMessage(string message)
        {
            ShowErrorMessage(message, null);
        }

        public static void ShowErrorMessage(string message, Exception exception)
        {
            ShowBox(message, DBCurrent.Translator.SimpleWords.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Argumenty doplni zastupne znaky {0}, {1}... ve zprave.
        /// </summary>
        public static void ShowErrorMessage(string message, Exception exception, params string[] args)
        {
            ShowErrorMessage(string.Format(message, args), exception);
        }

        /// <summary>
        /// Otazka Ano/Ne; Ano vraci true.
        /// </summary>
        public static bool ShowQuestion(string question)
        {
            return ShowBox(question, DBCurrent.Translator.SimpleWords.Question, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        public static bool ShowRemoveQuestion(string item, string extraInfo)
        {
            // The translated template receives the item as {0}. Extra info, when given, is
            // appended on a new line, so a null or empty extraInfo gives the template line alone.
            string question = string.Format(DBCurrent.Translator.Messages.RemoveQuestion.Text, item);
            if (!string.IsNullOrEmpty(extraInfo))
                question = string.Format("{0}\n{1}", question, extraInfo);
            return ShowQuestion(question);
        }

        public static bool ShowOverwriteQuestion(string name)
        {
            return ShowQuestion(string.Format(DBCurrent.Translator.Messages.FileAlreadyExistsOverwrite.Text, name));
        }

        public static void ShowFillRequirdItemsMessage(params string[] names)
        {
            // Names are joined with a comma and a space into the single {0}, so ("Name", "Date")
            // is inserted as "Name, Date".
            ShowMessage(string.Format(DBCurrent.Translator.Messages.FillRequirdItems.Text, string.Join(", ", names)));
        }

        public static void ShowItemAlreadyExistsMessage(string name)
        {
            ShowMessage(string.Format(DBCurrent.Translator.Messages.ItemAlreadyExists.Text, name));
        }

        /// <summary>
        /// Chyba aplikace; tlacitko Ano spusti odeslani chyby (sendClick).
        /// </summary>
        public static void ShowApplicationError(Exception exception, string title, EventHandler sendClick)
        {
            // Logging happens before the box is shown, so the error is recorded whatever the user
            // answers.
            DBLogWorker.LogError(title, exception);
            // With a null exception the title is used as the first line. The translated send
            // description follows after a blank line.
            string text = string.Format("{0}\n\n{1}", exception == null ? title : exception.Message, DBCurrent.Translator.Messages.ApplicationErrorSendDescription.Text);
            // sendClick receives a null sender and empty args, and only when the answer is Yes and
            // a handler was given.
            if (ShowBox(text, title, MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes && sendClick != null)
                sendClick(null, EventArgs.Empty);
        }

        #endregion

        #region Text, playground, video type and rename dialogs

        public static string GetTextDialog()
        {
            // Each public overload only decides how the dialog is initialised. Showing it,
            // checking reserved names and retrying all happen in the private overload.
            return GetTextDialog(f => f.Init(), null);
        }

        public static string GetTextDialog(bool multiLine)
        {
            return GetTextDialog(f => f.Init("Text", multiLine), null);
        }

        public static string GetTextDialog(string initialText)
        {
            return GetTextDialog(f => f.Init(initialText), null);
        }

        public static string GetTextDialog(List<string> reserved)
        {
            return GetTextDialog(f => f.Init(), reserved);
        }

        public static string GetTextDialog(string initialText, List<string> reserved)
        {
            return GetTextDialog(f => f.Init(initialText), reserved);
        }

        public static string GetTextDialog(string titleCode, DBTextValidationType validationType)
        {
            return GetTextDialog(f => f.Init(titleCode, validationType), null);
        }

        public static string GetTextDialog(string titleCode, string initialText, DBTextValidationType validationType)
        {
            return GetTextDialog(f => f.Init(titleCode, initialText, validationType), null);
        }

        /// <summary>
        /// Otevira FormTextDialogBox; zadane jmeno, ktere je mezi vyhrazenymi, se odmitne
        /// (zprava ItemAlreadyExists) a dialog se otevre znovu. Zruseni vraci null.
        /// </summary>
        private static string GetTextDialog(Action<FormTextDialogBox> init, List<string> reserved)
        {
            // Loops until the user cancels or enters a name that is not reserved. Each pass
            // creates and disposes a new dialog.
            while (true)
            {
                using (FormTextDialogBox f = new FormTextDialogBox())
                {
                    init(f);
                    if (f.ShowDialog() != DialogResult.OK)
                        return null;
                    string text = f.WrittenText;
                    // List.Contains uses the default string equality, so the check is exact and
                    // case-sensitive.
                    if (reserved != null && reserved.Contains(text))
                    {
                        ShowItemAlreadyExistsMessage(text);
                        // Reserved lists come only with the plain or initial-text inits, so
                        // re-initialising with the rejected text keeps the same kind of dialog and
                        // lets the user edit the name. text is declared inside the loop, so each
                        // lambda captures that pass's value.
                        init = g => g.Init(text);
                        continue;
                    }
                    return text;
                }
            }
        }

        /// <summary>
        /// Vraci klic vybraneho hriste (nebo cestu k obrazku), pri zruseni null.
        /// </summary>
        public static string GetPlayGroundDialog()
        {
            using (FormPlayGroundDialogBox f = new FormPlayGroundDialogBox())
            {
                f.Init();
                return f.ShowDialog() == DialogResult.OK ? f.PlayGroundKey : null;
            }
        }

        public static DBVideoType? GetVideoTypeDialog()
        {
            using (FormGetVideoTypeDialog f = new FormGetVideoTypeDialog())
            {
                if (f.ShowDialog() == DialogResult.OK)
                    return f.VideoType;
                return null;
            }
        }

        /// <summary>
        /// Prepsat nebo prejmenovat; true s novym (nebo puvodnim) jmenem, false pri zruseni.
        /// </summary>
        public static bool ShowOverwriteRenameQuestion(string name, List<string> reserved, out string newName)
        {
            newName = null;
            using (FormOverwriteRename f = new FormOverwriteRename())
            {
                f.Init(name, reserved);
                if (f.ShowDialog() != DialogResult.OK)
                    return false;
                newName = f.ObjectText;
                return true;
            }
        }

        /// <summary>
        /// Vybere soubor modulu v prohlizeci (nebo commanderu); vraci skutecne jmeno souboru.
        /// </summary>
        public static string GetModuleFileNameDialog(string moduleID, DBPractisesBrowserType browserType)
        {
            // Cleared first because the chosen form reports its pick through this shared run-time
            // field. Otherwise a name left from an earlier selection could be returned.
            DBCurrent.RunTime.ExchangeFileName = null;
            DialogResult result;
            if (browserType == DBPractisesBrowserType.Commander)
            {
                using (FormModuleCommander f = new FormModuleCommander())
                {
                    f.Init(moduleID);
                    result = f.ShowDialog();
                }
            }
            else
            {
                using (FormPractisesBrowser f = new FormPractisesBrowser(moduleID))
                {
                    f.Init();
                    // As FormMain does: Refresh drops the unused level tabs and opens the last used level.
                    f.Refresh();
                    result = f.ShowDialog();
                }
            }
            // Any result other than OK gives null, even if the field was filled during the dialog.
            return result == DialogResult.OK ? DBCurrent.RunTime.ExchangeFileName : null;
        }

        /// <summary>
        /// Vyber typu tisku s nahledem; jediny typ se vraci hned, zruseni vraci null.
        /// </summary>
        public static string GetPrintType(string[] printTypes)
        {
            // Null or empty input returns null without showing anything. A single type is returned
            // without a dialog.
            if (printTypes == null || printTypes.Length == 0)
                return null;
            if (printTypes.Length == 1)
                return printTypes[0];

            using (Form f = new Form())
            {
                ListBox list = new ListBox { Dock = DockStyle.Left, Width = 160 };
                PictureBox preview = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
                DBConfirmButtonsControl buttons = new DBConfirmButtonsControl { Dock = DockStyle.Bottom };
                foreach (string printType in printTypes)
                    list.Items.Add(Translate(printType));
                // SelectedIndex indexes the untranslated printTypes array, which runs parallel to
                // the translated list items. This relies on the items being added in array order,
                // as the loop above does.
                list.SelectedIndexChanged += (s, e) => preview.Image = DBPrintTypeInfo.GetExampleImage(printTypes[list.SelectedIndex]);
                // A double-click accepts the highlighted type by closing the form with OK.
                list.DoubleClick += (s, e) => f.DialogResult = DialogResult.OK;
                f.Text = Translate("Print");
                f.ClientSize = new Size(400, 300);
                f.StartPosition = FormStartPosition.CenterParent;
                f.Controls.Add(preview);
                f.Controls.Add(list);
                f.Controls.Add(buttons);
                // Called after the buttons are added, so FindForm finds f and the buttons become
                // its accept and cancel buttons.
                buttons.Init();
                // Selecting the first entry raises SelectedIndexChanged, so its preview is shown
                // before the dialog opens.
                list.SelectedIndex = 0;
                if (f.ShowDialog() == DialogResult.OK && list.SelectedItem != null)
                    return printTypes[list.SelectedIndex];
                return null;
            }
        }

        public static OpenFileDialog GetPictureOpenDialog()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Two filter entries with translated labels: image extensions first, which is the
            // default, then all files.
            dialog.Filter = string.Format("{0} (*.bmp;*.jpg;*.jpeg;*.gif;*.png)|*.bmp;*.jpg;*.jpeg;*.gif;*.png|{1} (*.*)|*.*",
                DBCurrent.Translator.SimpleWords.ImageFiles, DBCurrent.Translator.SimpleWords.AllFiles);
            return dialog;
        }

        public static SaveFileDialog GetHtmlSaveDialog()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "HTML (*.html)|*.html";
            dialog.DefaultExt = "html";
            return dialog;
        }

        /// <summary>
        /// Video zadane uzivatelem (FormGetVideoDialog), pri zruseni null. Zkopirovane video lezi ve slozce modulu
        /// a ulozi se cestou relativni k datove slozce (viz GetVideoFilePath).
        /// </summary>
        public static DBVideo GetVideoDialog(DBVideoType videoType)
        {
            using (FormGetVideoDialog f = new FormGetVideoDialog())
            {
                f.Init(videoType);
                if (f.ShowDialog() != DialogResult.OK || f.Video == null)
                    return null;
                if (f.CopyVideo)
                {
                    // The copy goes into the root directory of the module named by the VideoID
                    // setting, keeping only the source file name. An existing file of that name
                    // there is overwritten.
                    string target = Path.Combine(DBCurrent.RunTime.Modules[DBCurrent.Settings.Modules.VideoID.Value].RootDirectory, Path.GetFileName(f.VideoPath));
                    Directory.CreateDirectory(Path.GetDirectoryName(target));
                    File.Copy(f.VideoPath, target, true);
                    // Paths under the data root are stored relative. For example, root "D:\Data"
                    // and target "D:\Data\Video\a.mp4" give "Video\a.mp4", while other paths stay
                    // absolute. GetVideoFilePath turns a relative path back into a full one.
                    f.Video.VideoPath = target.StartsWith(DBXmlSerializable.DataRootDirectory) ? target.Substring(DBXmlSerializable.DataRootDirectory.Length).TrimStart(Path.DirectorySeparatorChar) : target;
                }
                return f.Video;
            }
        }

        /// <summary>
        /// Vybere soubor videa a zepta se, zda se ma zkopirovat k datum.
        /// </summary>
        public static string GetLocalVideoPath(out bool copyVideo)
        {
            copyVideo = false;
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = string.Format("{0} (*.avi;*.wmv;*.mpg;*.mpeg;*.mp4)|*.avi;*.wmv;*.mpg;*.mpeg;*.mp4|{1} (*.*)|*.*",
                    DBCurrent.Translator.SimpleWords.VideoFiles, DBCurrent.Translator.SimpleWords.AllFiles);
                if (dialog.ShowDialog() != DialogResult.OK)
                    return null;
                // The copy question comes only after a file is picked. Cancelling the picker
                // returns null with copyVideo still false.
                copyVideo = ShowQuestion(Translate("CopyVideo"));
                return dialog.FileName;
            }
        }

        #endregion

        #region Manager and settings screens

        /// <summary>
        /// Vraci true, kdyz se nastaveni ulozila a modul se ma znovu nacist.
        /// </summary>
        public static bool ShowOptionsDialog()
        {
            using (FormOptions f = new FormOptions())
            {
                f.Init();
                // Returns true only when both the result is OK and the form's ResetModule flag is
                // set, so cancelling never asks for a reload.
                return f.ShowDialog() == DialogResult.OK && f.ResetModule;
            }
        }

        public static void ShowExportManager()
        {
            using (FormExportManager f = new FormExportManager())
            {
                f.Init();
                f.ShowDialog();
            }
        }

        public static void ShowImportManager()
        {
            using (FormImportManager f = new FormImportManager())
            {
                f.Init();
                f.ShowDialog();
            }
        }

        public static void RunClusterManager()
        {
            using (FormClusterManager f = new FormClusterManager())
            {
                f.Init();
                f.ShowDialog();
            }
        }

        public static void ShowAboutForm()
        {
            using (FormAbout f = new FormAbout())
                f.ShowDialog();
        }

        public static void ShowHelp(string context)
        {
            using (FormHelp f = new FormHelp())
            {
                f.Init(context);
                f.ShowDialog();
            }
        }

        public static void OpenOnlineUpdateWindow()
        {
            using (FormOnlineUpdateDialog f = new FormOnlineUpdateDialog())
            {
                f.Init();
                f.ShowDialog();
            }
        }

        public static void ShowSendEmailDialog(string to)
        {
            using (FormEmailSend f = new FormEmailSend())
            {
                f.Init(to);
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Modalni: volajici zavira prilohu hned po navratu.
        /// </summary>
        public static void ShowSendEmailDialog(string to, string subject, Stream attachment)
        {
            using (FormEmailSend f = new FormEmailSend())
            {
                f.Init(to, subject, attachment);
                f.ShowDialog();
            }
        }

        public static void ShowPlayGroundSettingsDialog()
        {
            using (FormPlaygroundsSettings f = new FormPlaygroundsSettings())
            {
                f.Init();
                f.ShowDialog();
            }
        }

        public static void ShowShapesSizeSettingsDialog()
        {
            using (FormShapesSizeSettings f = new FormShapesSizeSettings())
            {
                f.Init();
                f.ShowDialog();
            }
        }

        public static DialogResult ShowShapeAppearanceSettings(Point location, ISelectableShape shape, SelectedShapesCollection selectedShapes)
        {
            using (FormShapeAppearanceSettings f = new FormShapeAppearanceSettings())
            {
                // Location is honoured only with a manual start position. Without it the form
                // would open at its default place.
                f.StartPosition = FormStartPosition.Manual;
                f.Location = location;
                f.Init(shape, selectedShapes);
                return f.ShowDialog();
            }
        }

        public static void ShowSlideView(DBPlaysItemCollection plays)
        {
            ShowSlideView(f => f.Init(plays));
        }

        public static void ShowSlideView(DBPlaysItem play)
        {
            ShowSlideView(f => f.Init(play));
        }

        public static void ShowSlideView(DBModuleFileDataPlays animationData)
        {
            ShowSlideView(f => f.Init(animationData));
        }

        public static void ShowSlideView(Image image)
        {
            ShowSlideView(f => f.Init(image));
        }

        /// <summary>
        /// The slide-view overloads differ only in the Init call. Showing and disposal happen here.
        /// </summary>
        private static void ShowSlideView(Action<FormSlideView> init)
        {
            using (FormSlideView f = new FormSlideView())
            {
                init(f);
                f.ShowDialog();
            }
        }

        #endregion

        #region Background operations and cluster

        /// <summary>
        /// Spusti operaci v FormProgress a vraci jeji vysledek (null pri chybe).
        /// </summary>
        public static object RunBackgroundOperation(string description, BackgroundOperation operation, params object[] parameters)
        {
            using (FormProgress f = new FormProgress())
            {
                f.Init(description, operation, parameters);
                f.ShowDialog();
                // Read after ShowDialog returns and before the form is disposed at the end of the
                // using block.
                return f.OperationResult;
            }
        }

        /// <summary>
        /// parameters: { fileName }; chyba vraci DBClusterState.OK (nic ke stazeni).
        /// </summary>
        public static object GetClusterFileStateSafeOperation(BackgroundWorker worker, params object[] parameters)
        {
            try
            {
                // parameters[0] must be a string. A missing element or a wrong type throws inside
                // the try, so it also ends in the OK result.
                return DBClusterWorker.GetFileState((string)parameters[0]);
            }
            catch (Exception ex)
            {
                DBLogWorker.LogError("Nepodarilo se zjistit stav souboru na clusteru", ex);
                return DBClusterState.OK;
            }
        }

        /// <summary>
        /// parameters: { fileName, localFilePath }.
        /// </summary>
        public static object DownloadClusterFileOperation(BackgroundWorker worker, params object[] parameters)
        {
            // Unlike the state query, errors are not caught here and propagate to whatever runs
            // the operation. true is returned once the download call returns.
            DBClusterWorker.DownloadModuleFile(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings,
                (string)parameters[0], (string)parameters[1], DBClusterWorker.DownloadFileSystem());
            return true;
        }

        #endregion

        #region Module items

        private static string ActiveModuleID
        {
            // Read on every access, so each helper below works with the module that is active at
            // call time.
            get { return DBCurrent.RunTime.ActivModuleID; }
        }

        private static DBModuleBase NewModuleLogic()
        {
            // The worker's object is cast to DBModuleBase, and the cast throws if it is another
            // type. The helpers fetch it once per file operation.
            return (DBModuleBase)DBModuleWorker.GetModuleLogic(ActiveModuleID);
        }

        /// <summary>
        /// Zalozi soubor (prazdna data modulu) nebo slozku v parent. Bez jmena se na nej zepta.
        /// Vraci jmeno nove polozky, pri zruseni null.
        /// </summary>
        public static string CreateModuleItem(bool isFileLevel, DBFileSystemLevel parent, string name)
        {
            // A null name asks the user, with the parent's existing items as reserved names. An
            // empty string skips the dialog and goes to the check below.
            if (name == null)
                name = GetTextDialog(parent.GetItemList());
            if (name == null)
                return null;
            // Bez jmena se zaklada jen karta hrace; jinde chybi jmeno jako v prohlizeci cviceni.
            if (name.Length == 0 && !(isFileLevel && ActiveModuleID == DBCurrent.Settings.Modules.CardsID.Value))
            {
                ShowMessage(string.Format(DBCurrent.Translator.Messages.FieldNotFilled.Text, Translate("NewItemName")));
                return null;
            }

            if (isFileLevel)
            {
                DBModuleBase logic = NewModuleLogic();
                // Video: the file or address of the new video (FormGetVideoDialog), for the type of the open tab.
                object[] args = new object[0];
                // A video file needs a video before its data can be created. Cancelling that
                // dialog aborts with nothing saved and the tree unchanged.
                if (logic is DBModuleVideo)
                {
                    // The video type is read from the active module's own logic instance, not from
                    // logic.
                    DBVideo video = GetVideoDialog(((DBModuleVideo)DBCurrent.RunTime.ActivModule.ModuleLogic).VideoType);
                    if (video == null)
                        return null;
                    args = new object[] { video };
                }
                logic.CreateData(name, args);
                // Bez jmena (nova karta hrace) je klicem text dat, jako po jejich ulozeni.
                if (name.Length == 0)
                    name = logic.ModuleFile.FileData.ToString();
                logic.ModuleFile.FileData.Name = name;
                // Marked as changed before saving, the same order used at every save in this
                // class.
                logic.ForceDataChanged();
                DBFileSystemLevel level = new DBFileSystemLevel(name, (string)null);
                logic.SaveFile(level.FileName);
                // The level joins the tree only after the file is written, so an exception from
                // SaveFile leaves the tree unchanged.
                parent.AddSubLevel(level);
            }
            else
            {
                // Folder creation writes no data file, only the tree entry.
                parent.AddSubLevel(new DBFileSystemLevel(name));
            }
            // The tree is saved after every successful create.
            DBCurrent.SaveFileSystemManager();
            return name;
        }

        /// <summary>
        /// Prejmenuje vybranou polozku parent (SelectedFileName). Vraci nove jmeno nebo null.
        /// </summary>
        public static string RenameModuleItem(bool isFileLevel, DBFileSystemLevel parent, string name)
        {
            string oldName = parent.SelectedFileName;
            // Nothing selected returns null.
            if (string.IsNullOrEmpty(oldName))
                return null;
            if (name == null)
            {
                List<string> reserved = parent.GetItemList();
                // The current name is removed from the reserved names so the user may confirm it
                // unchanged. That case returns the old name without touching any file.
                reserved.Remove(oldName);
                name = GetTextDialog(oldName, reserved);
            }
            // Cancel gives null and an empty name gives an empty string. Neither changes anything.
            if (string.IsNullOrEmpty(name) || name == oldName)
                return name;

            if (isFileLevel)
            {
                DBFileSystemLevel level = parent[new DBFileKey(oldName)];
                // The key changes before the file is opened. The data are then saved back to the
                // level's FileName.
                level.FileKey = name;
                DBModuleBase logic = NewModuleLogic();
                // If the file cannot be opened, the tree key is still changed and the data keep
                // their old name.
                if (logic.TryOpenFile(level.FileName))
                {
                    logic.SetName(name);
                    logic.SaveFile(level.FileName);
                }
            }
            else
            {
                // Folders only change their key; no file inside is touched.
                parent[oldName].LevelKey = name;
            }
            // The selection follows the item to its new name.
            parent.SelectedFileName = name;
            DBCurrent.SaveFileSystemManager();
            return name;
        }

        /// <summary>
        /// Zkopiruje vybranou polozku source do target pod novym jmenem; soubory dostanou nova
        /// skutecna jmena a jejich data se zkopiruji. Vraci novou uroven nebo null.
        /// </summary>
        public static DBFileSystemLevel CopyModuleItem(bool isFileLevel, DBFileSystemLevel source, DBFileSystemLevel target)
        {
            string oldName = source.SelectedFileName;
            if (string.IsNullOrEmpty(oldName))
                return null;
            // Files are looked up by file key and folders by level key. A missing item returns
            // null before any dialog opens.
            DBFileSystemLevel original = isFileLevel ? source[new DBFileKey(oldName)] : source[oldName];
            if (original == null)
                return null;
            // Reserved names come from the target, so a copy into the same folder needs a new
            // name, while a copy into another folder may keep the old one.
            string name = GetTextDialog(oldName, target.GetItemList());
            if (string.IsNullOrEmpty(name))
                return null;

            // The tree is cloned first. CopyFiles then gives each file level in the clone a new
            // real file name and writes the copied data there.
            DBFileSystemLevel copy = (DBFileSystemLevel)original.Clone();
            if (isFileLevel)
                copy.FileKey = name;
            else
                copy.LevelKey = name;
            CopyFiles(copy, name);
            target.AddSubLevel(copy);
            DBCurrent.SaveFileSystemManager();
            return copy;
        }

        /// <summary>
        /// Kazdy soubor kopie dostane nove skutecne jmeno a kopii dat puvodniho souboru.
        /// </summary>
        private static void CopyFiles(DBFileSystemLevel level, string newName)
        {
            // Only the top-level file gets its data renamed. Files inside a copied folder keep
            // their data names, because the recursive calls pass null.
            if (level.IsFileLevel)
            {
                DBModuleBase logic = NewModuleLogic();
                // The old file name is kept so the source data can still be read after the level
                // points to the new real name.
                string oldFileName = level.FileName;
                level.FileName = DBFileSystemManager.GetRealFileName();
                // If the source cannot be opened, the level keeps the new real name but no file is
                // written for it.
                if (logic.TryOpenFile(oldFileName))
                {
                    if (newName != null)
                        logic.SetName(newName);
                    logic.ForceDataChanged();
                    logic.SaveFile(level.FileName);
                }
                return;
            }
            if (level.SubLevels != null)
                foreach (DBFileSystemLevel subLevel in level.SubLevels)
                    CopyFiles(subLevel, null);
        }

        /// <summary>
        /// Odstrani soubor (i jeho data; jmeno jde do DeletedFiles pro cluster) nebo slozku.
        /// </summary>
        public static void RemoveModuleItem(bool isFileLevel, DBFileSystemLevel parent, string itemName)
        {
            if (isFileLevel)
            {
                DBFileSystemLevel level = parent[new DBFileKey(itemName)];
                if (level != null)
                {
                    try
                    {
                        // A failed delete is logged and reported, but the item is still removed
                        // from the tree and its file name recorded in DeletedFiles.
                        NewModuleLogic().RemoveFile(level.FileName);
                    }
                    catch (Exception ex)
                    {
                        DBLogWorker.LogError("Pri mazani souboru doslo k chybe", ex);
                        ShowErrorMessage(DBCurrent.Translator.Errors.DeletionError.Text, ex, itemName);
                    }
                    DBCurrent.FileSystemManager.DeletedFiles.Add(level.FileName);
                    parent.RemoveFileLevel(itemName);
                }
            }
            else
            {
                // Folder removal deletes no data files here and adds nothing to DeletedFiles.
                parent.RemoveDirectoryLevel(itemName);
            }
            DBCurrent.SaveFileSystemManager();
        }

        private static DBModuleDiary ActiveDiary
        {
            // Callers need a diary module to be active. For any other module, as gives null and
            // AddTeam and RemoveTeam throw NullReferenceException.
            get { return DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleDiary; }
        }

        /// <summary>
        /// Prida novy tym do deniku aktivniho modulu a denik ulozi.
        /// </summary>
        public static void AddTeam(string teamName)
        {
            ActiveDiary.ModuleData.Teams.AddTeam(teamName);
            // Each team change is written to the diary file at once.
            ActiveDiary.SaveFile();
        }

        public static void RemoveTeam(string teamName)
        {
            ActiveDiary.ModuleData.Teams.RemoveTeam(teamName);
            ActiveDiary.SaveFile();
        }

        #endregion

        #region Backup and restore

        /// <summary>
        /// Public and static. RestoreModule resets both and reads them before each existing item,
        /// so once either is true no more questions are asked in that run.
        /// </summary>
        public static bool RestoreOverrideAll;
        public static bool RestoreSkipAll;

        /// <summary>
        /// Zalohuje vsechny soubory modulu (nebo "AllData": vsech exportovatelnych modulu) do
        /// zvoleneho *.zip.
        /// </summary>
        public static void BackUpModule(string moduleID)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "DrllBook backup (*.zip)|*.zip";
                // The default name is the module ID, an underscore and the current date as
                // yyyyMMdd.
                dialog.FileName = string.Format("{0}_{1:yyyyMMdd}.zip", moduleID, DateTime.Now);
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    BackUpModule(moduleID, dialog.FileName);
                    // Success is shown only when the whole backup, zipping included, finished
                    // without an exception.
                    ShowMessage(DBCurrent.Translator.Messages.ExportSuccessFul.Text);
                }
                catch (Exception ex)
                {
                    DBLogWorker.LogError("Pri zalohovani doslo k chybe", ex);
                    ShowErrorMessage(string.Format(DBCurrent.Translator.Errors.ExportError.Text, dialog.FileName), ex);
                }
            }
        }

        /// <summary>
        /// Zapise zalohu modulu do archivu zipFilePath.
        /// </summary>
        public static void BackUpModule(string moduleID, string zipFilePath)
        {
            List<string> moduleIDs = new List<string>();
            // "AllData" expands to every ID in the export module list. Any other value is taken as
            // a single module ID.
            if (moduleID == "AllData")
                moduleIDs.AddRange(DBCurrent.Settings.Modules.ExportModuleIDs);
            else
                moduleIDs.Add(moduleID);

            DBModulesExport export = new DBModulesExport();
            export.CreateData("");
            // Binary content and depository use are switched off before any item is added.
            export.SupportBinary = false;
            export.UseDepository = false;
            foreach (string id in moduleIDs)
            {
                DBFileSystemLevel moduleLevel = DBCurrent.FileSystemManager.ModuleLevels[id];
                // A module with no tree level is skipped without a message.
                if (moduleLevel != null)
                    AddBackUpItems(export.ModuleData.ExportItems, id, moduleLevel, new List<string>());
            }

            // The temporary XML sits next to the zip and is named from the zip name plus the
            // current tick count, so backup.zip gives backup_<ticks>.xml and repeated runs do not
            // collide.
            string xmlFile = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(zipFilePath)), string.Format("{0}_{1}.xml", Path.GetFileNameWithoutExtension(zipFilePath), DateTime.Now.Ticks));
            try
            {
                export.SaveFile(xmlFile);
                DBLogWorker.ZipFile(xmlFile, zipFilePath);
            }
            finally
            {
                // Deleted whether saving and zipping succeeded or not; exceptions still propagate
                // to the caller.
                if (File.Exists(xmlFile))
                    File.Delete(xmlFile);
            }
        }

        private static void AddBackUpItems(DBExportItemCollection items, string moduleID, DBFileSystemLevel level, List<string> directories)
        {
            if (level.SubLevels == null)
                return;
            foreach (DBFileSystemLevel subLevel in level.SubLevels)
            {
                if (subLevel.IsFileLevel)
                {
                    DBModuleBase module = (DBModuleBase)DBModuleWorker.GetModuleLogic(moduleID);
                    // A module logic is fetched for each file, and only files that open are added.
                    // Files that fail to open are left out of the backup without a message.
                    if (module.TryOpenFile(subLevel.FileName))
                        items.AddExportItem(moduleID, directories, module);
                }
                else
                {
                    // directories works as a path stack: push the folder key, recurse, then pop.
                    // Each item therefore gets the folder chain from the module root down to its
                    // own folder.
                    directories.Add(subLevel.LevelKey);
                    AddBackUpItems(items, moduleID, subLevel, directories);
                    directories.RemoveAt(directories.Count - 1);
                }
            }
        }

        /// <summary>
        /// Obnovi data ze zvolene zalohy (*.zip).
        /// </summary>
        public static void RestoreModule()
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "DrllBook backup (*.zip)|*.zip";
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                try
                {
                    RestoreModule(dialog.FileName);
                    ShowMessage(DBCurrent.Translator.Messages.ImportSuccessFul.Text);
                }
                catch (Exception ex)
                {
                    DBLogWorker.LogError("Pri obnove zalohy doslo k chybe", ex);
                    ShowErrorMessage(string.Format(DBCurrent.Translator.Errors.ImportError.Text, dialog.FileName), ex);
                }
            }
        }

        /// <summary>
        /// Obnovi polozky archivu do jejich slozek; u existujiciho souboru se pta FormRestoreQuestion
        /// (pokud uz nebylo zvoleno "vse prepsat"/"vse preskocit").
        /// </summary>
        public static void RestoreModule(string zipFilePath)
        {
            // Reset so choices from an earlier restore do not carry over.
            RestoreOverrideAll = false;
            RestoreSkipAll = false;

            string xmlFile = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(zipFilePath)), string.Format("{0}_{1}.xml", Path.GetFileNameWithoutExtension(zipFilePath), DateTime.Now.Ticks));
            DBModulesExport export = new DBModulesExport();
            export.SupportBinary = false;
            export.UseDepository = false;
            try
            {
                DBLogWorker.UnZipFile(zipFilePath, xmlFile, null);
                // The XML is read fully into export before the finally block deletes the file.
                export.OpenFile(xmlFile);
            }
            finally
            {
                if (File.Exists(xmlFile))
                    File.Delete(xmlFile);
            }

            foreach (DBExportItem item in export.ModuleData.ExportItems)
            {
                // Missing module and folder levels are created along the item's directory chain,
                // which rebuilds the folder structure stored in the backup.
                DBFileSystemLevel level = DBCurrent.FileSystemManager.ModuleLevels[item.ModuleID];
                if (level == null)
                {
                    level = new DBFileSystemLevel(item.ModuleID);
                    DBCurrent.FileSystemManager.ModuleLevels.AddSubLevel(level);
                }
                foreach (string directory in item.Directories)
                {
                    DBFileSystemLevel subLevel = level[directory];
                    if (subLevel == null)
                    {
                        subLevel = new DBFileSystemLevel(directory);
                        level.AddSubLevel(subLevel);
                    }
                    level = subLevel;
                }

                DBModuleBase module = (DBModuleBase)DBModuleWorker.GetModuleLogic(item.ModuleID);
                // The module works on a clone of the item's file data, and the data name found
                // there becomes the file key.
                module.ModuleFile = (DBModuleFile)item.FileData.Clone();
                string name = module.ModuleFile.FileData.Name;
                DBFileSystemLevel existing = level.SubLevels == null ? null : level[new DBFileKey(name)];
                if (existing != null)
                {
                    // An existing file is skipped when skip-all is set and overwritten when
                    // override-all is set. Otherwise the user is asked, and any answer but Yes
                    // skips it.
                    if (RestoreSkipAll || (!RestoreOverrideAll && !AskRestoreOverride(name)))
                        continue;
                }
                else
                {
                    // A name not yet present gets a new file level, added before the data are
                    // saved.
                    existing = new DBFileSystemLevel(name, (string)null);
                    level.AddSubLevel(existing);
                }
                module.AfterImport();
                module.ForceDataChanged();
                // On overwrite the existing level's file is written, so the tree entry stays and
                // only the data change.
                module.SaveFile(existing.FileName);
            }
            DBCurrent.SaveFileSystemManager();
        }

        private static bool AskRestoreOverride(string name)
        {
            using (FormRestoreQuestion f = new FormRestoreQuestion())
            {
                f.Init("Restore", string.Format(DBCurrent.Translator.Messages.FileAlreadyExistsOverwrite.Text, name));
                // Only Yes means overwrite.
                return f.ShowDialog() == DialogResult.Yes;
            }
        }

        #endregion

        #region Cards migrations

        /// <summary>
        /// Prevede stary soubor karet (tymy s hraci v jednom souboru) do spravce souboru: tym je
        /// slozka, hrac soubor. Bez stareho souboru nedela nic; po prevodu se stary soubor prejmenuje.
        /// </summary>
        public static void ConvertCardsFileToFileManager()
        {
            string oldFile = DBModuleCardsOld.CardsOldFilePath;
            // Existence is checked with ".xml" appended, while TryOpenFile is given the path
            // without it.
            if (!File.Exists(oldFile + ".xml"))
                return;
            DBModuleCardsOld oldCards = new DBModuleCardsOld();
            if (!oldCards.TryOpenFile(oldFile))
                return;

            string cardsID = DBCurrent.Settings.Modules.CardsID.Value;
            DBFileSystemLevel cardsLevel = DBCurrent.FileSystemManager.ModuleLevels[cardsID];
            foreach (DBTeamItem team in oldCards.ModuleData.Teams)
            {
                // Teams become folders. A folder with the team's name is reused if it already
                // exists.
                DBFileSystemLevel teamLevel = cardsLevel[team.Name];
                if (teamLevel == null)
                {
                    teamLevel = new DBFileSystemLevel(team.Name);
                    cardsLevel.AddSubLevel(teamLevel);
                }
                foreach (DBPlayerInfo player in team.Players)
                {
                    DBModuleCards card = new DBModuleCards();
                    card.SupportBinary = false;
                    card.CreateData("");
                    card.ModuleData = new DBModuleFileDataPlayerCard(player);
                    card.ForceDataChanged();
                    // Each player becomes a file keyed by the card data name. It is saved before
                    // being added to the team folder.
                    DBFileSystemLevel playerLevel = new DBFileSystemLevel(card.ModuleData.Name, (string)null);
                    card.SaveFile(playerLevel.FileName);
                    teamLevel.AddSubLevel(playerLevel);
                }
            }
            DBCurrent.SaveFileSystemManager();
            // Renaming comes last, so the old file stays in place if anything earlier throws.
            File.Move(oldFile + ".xml", oldFile + ".converted.xml");
        }

        /// <summary>
        /// Fotky karet se ukladaji vedle karty: kazda karta se nacte a znovu ulozi.
        /// </summary>
        public static void MoveCardsPhotos()
        {
            ResaveCardsFiles();
        }

        /// <summary>
        /// Vykony karet se prevadeji na sdilene polozky nastaveni: kazda karta se nacte a znovu ulozi.
        /// </summary>
        public static void MoveCardsPerformances()
        {
            ResaveCardsFiles();
        }

        private static void ResaveCardsFiles()
        {
            DBFileSystemLevel cardsLevel = DBCurrent.FileSystemManager.ModuleLevels[DBCurrent.Settings.Modules.CardsID.Value];
            if (cardsLevel == null)
                return;
            // Every file level under the cards tree is loaded and saved again. A failing card is
            // logged and the loop goes on with the rest.
            foreach (DBFileSystemLevel level in cardsLevel.GetAllFileLevelList())
            {
                try
                {
                    DBModuleCards card = DBModuleWorker.LoadCardsPlayerData(level.FileName, false);
                    card.ForceDataChanged();
                    card.SaveFile(level.FileName);
                }
                catch (Exception ex)
                {
                    DBLogWorker.LogError("Kartu hrace se nepodarilo prevest", ex);
                }
            }
        }

        #endregion

        #region Files, images, clipboard

        /// <summary>
        /// Docasna slozka programu (vytvori se pri cteni).
        /// </summary>
        public static string TempDirectoryPath
        {
            get
            {
                string path = Path.Combine(Path.GetTempPath(), "AlbeLor");
                // CreateDirectory does nothing when the folder exists, so each read returns a
                // folder that exists.
                Directory.CreateDirectory(path);
                return path;
            }
        }

        public static string XsltDirectory
        {
            // Path.Combine returns the setting value unchanged when it is a rooted path.
            get { return Path.Combine(DBXmlSerializable.ProgramRootDirectory, DBCurrent.Settings.PathsAndAddresses.XsltDirectory.Value); }
        }

        /// <summary>
        /// Obrazek z prostredku programu; neznamy nazev vraci null.
        /// </summary>
        public static Image GetImageFromResource(string name)
        {
            if (string.IsNullOrEmpty(name))
                return null;
            try
            {
                // A resource that is not an image gives null through as. Lookup exceptions also
                // give null.
                return Properties.Resources.ResourceManager.GetObject(name, Properties.Resources.Culture) as Image;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Nacte obrazek bez uzamceni souboru; pri chybe null.
        /// </summary>
        public static Image LoadImage(string path)
        {
            try
            {
                // Copying into a new Bitmap and disposing the original releases the file handle
                // that Image.FromFile keeps open.
                using (Image image = Image.FromFile(path))
                    return new Bitmap(image);
            }
            catch
            {
                return null;
            }
        }

        public static bool IsEmailValid(string email)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(email ?? "", @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
        }

        public static bool IsUrlValid(string url, UriKind kind)
        {
            Uri uri;
            // Only checks that a Uri of the given kind can be built; nothing is contacted.
            return Uri.TryCreate(url, kind, out uri);
        }

        /// <summary>
        /// Otevre adresu nebo soubor v programu plochy.
        /// </summary>
        public static void OpenUrl(string url)
        {
            try
            {
                // UseShellExecute lets the shell open the address or file with its associated
                // program.
                Process.Start(new ProcessStartInfo(url) { UseShellExecute = true });
            }
            catch (Exception)
            {
                // Mono bez asociaci: predat adresu xdg-open
                Process.Start("xdg-open", "\"" + url + "\"");
            }
        }

        public static DBToolStripMenuItem CreateMenuItem(string code, string timerParam, bool enabled)
        {
            // The name is "c" plus the code, the same rule this library uses for control names.
            return new DBToolStripMenuItem { Name = "c" + code, TextTranslateCode = code, TimerParam = timerParam, Enabled = enabled };
        }

        public static void SavePlayImageToClipBoard(DBPlaysItem play, int width)
        {
            // Renders to a temporary PNG named by tick count, loads it as a bitmap with no file
            // lock for the clipboard, then deletes the file.
            string filePath = Path.Combine(TempDirectoryPath, string.Format("{0}.png", DateTime.Now.Ticks));
            DBModuleWorker.SavePlayImage(filePath, play, width, ImageFormat.Png);
            Clipboard.SetImage(LoadImage(filePath));
            File.Delete(filePath);
        }

        private const string VideoTypeClipBoardKey = "VideoType";

        public static void SetVideoTypeToClipBoard(DBVideoType videoType)
        {
            DBClipBoard.Put(VideoTypeClipBoardKey, videoType);
        }

        public static DBVideoType GetVideoTypeFromClipBoard()
        {
            object data = DBClipBoard.Get(VideoTypeClipBoardKey);
            // With nothing stored, local video is the default.
            return data == null ? DBVideoType.LocalVideo : (DBVideoType)data;
        }

        public static void PutVideSelectedLevelsFromClipBoard(DBVideoType videoType, List<string> levels)
        {
            // A new list is built from the caller's, keyed per video type, so later changes to the
            // caller's list are not stored. A null list stores null.
            DBClipBoard.Put("VideoLevels" + videoType, levels == null ? null : new List<string>(levels));
        }

        public static List<string> GetVideSelectedLevelsFromClipBoard(DBVideoType videoType)
        {
            // Returns null when nothing, or something other than a string list, is stored under
            // that key.
            return DBClipBoard.Get("VideoLevels" + videoType) as List<string>;
        }

        /// <summary>
        /// Relativni cesta k videu je v datove slozce programu.
        /// </summary>
        public static string GetVideoFilePath(string videoPath)
        {
            // Null, empty and rooted paths pass through unchanged. A relative path such as
            // "Video\a.mp4" is combined with the data root.
            if (string.IsNullOrEmpty(videoPath) || Path.IsPathRooted(videoPath))
                return videoPath;
            return Path.Combine(DBXmlSerializable.DataRootDirectory, videoPath);
        }

        #endregion
    }
}
