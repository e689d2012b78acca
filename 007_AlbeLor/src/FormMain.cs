/*
 * Hosts the main window. It builds one module control at a time by reflection from a module ID,
 * docks it into the content panel, and keeps the File menu, toolbar and title in step with that
 * control and with the licence state. Menu and toolbar clicks carry a string parameter that goes
 * through cMenuTimer back into MenuItemTimer_Click, which dispatches on that string. Startup runs
 * Init from the Load event, then a one-shot timer does the update and cluster checks; closing
 * saves the active file and may open the cluster manager. Static members handle online updates,
 * the user certificate in isolated storage, licence activation and reset, and a payment link, all
 * reading and writing shared state in DBCurrent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using AlbeLor.Controls;
using AlbeLor.XmlLogic;
using AlbeLor.Global;
using AlbeLor.ServicesBase;
using AlbeLor.Modules;
using System.Drawing.Printing;
using AlbeLor.LogLogic;
using AlbeLor.Properties;
using System.IO;
using AlbeLor.NetLogic;
using System.IO.IsolatedStorage;
using AlbeLor.GraphicsVectorLogic;
using System.Web;

namespace AlbeLor
{
	public partial class FormMain : Form
	{
		/// <summary>
		/// Signature for the parameterless callbacks that pictureAnimationsTimer_Tick runs on every
		/// tick.
		/// </summary>
		private delegate void UpdateMethod();
		
		/// <summary>
		/// Callbacks run on each animation tick; SetDownloadMode adds and removes
		/// UpdateUpdateDownloadingButton here. Contains and Remove work with a freshly made
		/// delegate because delegates compare equal when they wrap the same method on the same
		/// target.
		/// </summary>
		private List<UpdateMethod> updateMethods = new List<UpdateMethod>();
		/// <summary>
		/// Animation frame counter. At -1 the next tick shows frame 0; see
		/// UpdateUpdateDownloadingButton.
		/// </summary>
		private int updateDownloadingButtonFrame = -1;

		public FormMain()
		{
			InitializeComponent();
		}

		#region ResourcesAccess

		/// <summary>
		/// Folder named Updates under the program root; ProcessStaticMessage treats any file in it
		/// as a pending update.
		/// </summary>
		public static string AlbeLorUpdatesDirectory
		{
			get { return Path.Combine(DBXmlSerializable.ProgramRootDirectory, "Updates"); }
		}

		#endregion

		#region Event Handling

		/// <summary>
		/// Acts only on the OnlineUpdateCompleted key; other keys and the message text are ignored.
		/// When the Updates folder holds at least one file and the user agrees, the application
		/// restarts, which ends this process.
		/// </summary>
		public static void ProcessStaticMessage(string messageKey, string message)
		{
			if (messageKey == "OnlineUpdateCompleted")
			{
				if (Directory.GetFiles(AlbeLorUpdatesDirectory).Length > 0)
				{
					if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.UpdatesRestartQuestion.Text))
					{
						System.Windows.Forms.Application.Restart();
					}
				}
			}
		}

		/// <summary>
		/// Instance entry point that forwards to the static handler, so callers with or without a
		/// form reference reach the same logic.
		/// </summary>
		public void ProcessMessage(string messageKey, string message)
		{
			FormMain.ProcessStaticMessage(messageKey, message);
		}

		#endregion

		#region Form and Modules Init

		#region Form Main

		private void FormMain_Load(object sender, EventArgs e)
		{
			Init();
			// After Init, reports a completed update with the current version filled into the
			// translated text.
			if (DBCurrent.WasAlbeLorUpdated)
			{
				DBControlsWorker.ShowMessage(string.Format(DBCurrent.Translator.Messages.AlbeLorWasUpdated.Text, DBCurrent.LocalSettings.Version));
			}
		}

		/// <summary>
		/// Startup sequence run from Load. The order matters: IntiModulesLogic creates the module
		/// logic objects before InitModule, because SetActiveModule and UpdateTopBar read
		/// ActivModule.ModuleLogic. UpdateTopBar then refreshes the title and toolbar for that
		/// module.
		/// </summary>
		private void Init()
		{
			// The drawing toolbar button is hidden regardless of module or licence.
			tsbDrawing.Visible = false;

			SetApplicationTitle();
			ImportDataFromOldVersion();
			IntiModulesLogic();
			InitModule();
			UpdateTopBar();

			DBControlsWorker.ConvertCardsFileToFileManager();

			// One-time data moves. Each flag is set and saved straight after its move, so later
			// starts skip it.
			if (!DBCurrent.LocalSettings.CardsPhotosMoved.Value)
			{
				DBControlsWorker.MoveCardsPhotos();
				DBCurrent.LocalSettings.CardsPhotosMoved.Value = true;
				DBCurrent.SaveLocalSettings();
			}
			
			if (!DBCurrent.LocalSettings.CardsPerformancesMoved.Value)
			{
				DBControlsWorker.MoveCardsPerformances();
				DBCurrent.LocalSettings.CardsPerformancesMoved.Value = true;
				DBCurrent.SaveLocalSettings();
			}
			// Copies the video export tool into place if it is missing, then may prompt for a
			// backup.
			InitVideoExportTool();
			ShowBackupNotification();
		}

		/// <summary>
		/// Prompts at most once per 14 days while the setting is on. Example: a last prompt 20 days
		/// ago is earlier than now minus 14 days, so the question is shown; 10 days ago is not, so
		/// nothing happens.
		/// </summary>
		private void ShowBackupNotification()
		{
			if (DBCurrent.LocalSettings.ShowBackupNotification.Value)
			{
				if (DBCurrent.LocalSettings.DateOfLastBackupNotification.Value < DateTime.Now.AddDays(-14))
				{
					if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.BackupNotificationQuestion.Text.Replace("#", "\n")))
					{
						DBControlsWorker.BackUpModule("AllData");
					}
					// The date is reset whether the user accepts or declines; this method does not
					// call SaveLocalSettings itself.
					DBCurrent.LocalSettings.DateOfLastBackupNotification.Value = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Copies from the source path only when the target file does not exist, so an existing
		/// copy is never overwritten.
		/// </summary>
		private void InitVideoExportTool()
		{
			if (!File.Exists(DBVideoExportSettings.VideoExportApplicationFilePath))
			{
				File.Copy(DBVideoExportSettings.VideoExportApplicationSourceFilePath, DBVideoExportSettings.VideoExportApplicationFilePath);
			}
		}

		#region Modules

		/// <summary>
		/// Creates the logic object for every configured module ID except _sample_ and stores it on
		/// the runtime module entry for that ID.
		/// </summary>
		private void IntiModulesLogic()
		{
			foreach (DBXmlSerializableItem<string> moduleID in DBCurrent.Settings.Modules.ModulesIDs)
			{
				if (moduleID.Value != "_sample_")
				{
					DBCurrent.RunTime.Modules[moduleID.Value].ModuleLogic = DBModuleWorker.GetModuleLogic(moduleID.Value);
				}
			}
		}

		#endregion

		#endregion

		#region HandlingActiveModule

		private void languageItem_Click(object sender, EventArgs e)
		{
			throw new Exception("The method or operation is not implemented.");
		}

		/// <summary>
		/// Rebuilds the module control for the ID stored in runtime state, in View mode.
		/// </summary>
		private void InitModule()
		{
			SetActiveModule(DBCurrent.RunTime.ActivModuleID);
		}

		#endregion

		#region File

		#region Basic

		private void msiFileExit_Click(object sender, EventArgs e)
		{
			System.Windows.Forms.Application.Exit();
		}

		#endregion

		#region ActiveModule and Depository

		/// <summary>
		/// Each module menu item and toolbar button stores its module ID in Tag, for example Plays
		/// or Tactics. That string is passed unchanged to SetActiveModule.
		/// </summary>
		private void tsbChooseModule_Click(object sender, EventArgs e)
		{
			string moduleID = (sender as ToolStripItem).Tag.ToString();
			SetActiveModule(moduleID);
		}

		private void tsbPractisesBrowser_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Runs only with a confirmed licence and an active control. The control's values and the
		/// module file are saved first so the cluster manager sees current data. ResetModule
		/// afterwards reloads the module so any files the manager changed are shown.
		/// </summary>
		private void RunClusterManager()
		{
			if (DBCurrent.LocalSettings.LicenceConfirmed.Value && (ActivModuleControl != null))
			{
				var ml = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase);
				ActivModuleControl.SaveValues();
				ml.SaveFile();

				DBControlsWorker.RunClusterManager();

				ResetModule();
			}
		}

		/// <summary>
		/// Shows the practises manager or the module commander as a modal dialog, then reconciles
		/// the active module with what the dialog chose. ExchangeFileName is the channel a dialog
		/// can use to name a different file. It is cleared before the dialog and again after
		/// reading, so a stale value never carries into a later call.
		/// </summary>
		private void RunPractisesBrowser(DBPractisesBrowserType practisesBrowser)
		{
			if (ActivModuleControl != null)
			{
				DBModuleBase ml = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase);
				
				// Remembers the current file so it can be reopened if the dialog picks nothing
				// else.
				string fileName = ml.RealFileName;

				ActivModuleControl.SaveValues();
				ml.SaveFile();
				
				DBCurrent.RunTime.ExchangeFileName = null;

				DialogResult dr = DialogResult.None;

				DBCurrent.RunTime.ActivModule.IsAfterFirstChange = true;
				
				switch (practisesBrowser)
				{
					case DBPractisesBrowserType.PractisesManager:
						{
							FormPractisesBrowser f = new FormPractisesBrowser();
							f.Refresh();
							dr = f.ShowDialog(this);
							f.Dispose();
							break;
						}
					case DBPractisesBrowserType.ModuleCommander:
						{
							FormModuleCommander f = new FormModuleCommander();
							f.Init(true);
							dr = f.ShowDialog(this);

							// When the commander closes with OK and asks for the plan, the plan
							// module replaces the active one in Edit mode. The method then returns
							// at once and skips the reload below.
							if (dr == DialogResult.OK)
							{
								if (f.ShouldOpenPlan)
								{
									SetActiveModule(DBCurrent.Settings.Modules.PlanID.Value,
										DBModuleWorkingMode.Edit);
									return;
								}
							}

							f.Dispose();
							break;
						}
				}

				ActivModuleControl.FileBrowser.Refresh();

				if (!string.IsNullOrEmpty(DBCurrent.RunTime.ExchangeFileName))
				{
					fileName = DBCurrent.RunTime.ExchangeFileName;
				}

				DBCurrent.RunTime.ExchangeFileName = null;

				// If the chosen file exists, it is reopened only on OK: an empty module opens in
				// Edit, one with content in View, and a failed open resets the browser and clears
				// values. If the file no longer exists, the browser is reset, and values are
				// cleared only when the control has no data or the logic has no file.
				if (ml.ExistsXmlFile(fileName))
				{
					if (dr == DialogResult.OK)
					{
						if (ml.TryOpenFile(fileName))
						{
							if (ml.IsEmpty)
							{
								DBCurrent.RunTime.ActivModule.WorkingMode = DBModuleWorkingMode.Edit;
							}
							else
							{
								DBCurrent.RunTime.ActivModule.WorkingMode = DBModuleWorkingMode.View;
							}
							ActivModuleControl.SetReturnedFromBrowsingDialog(true);
							ActivModuleControl.LoadValues();
						}
						else
						{
							ActivModuleControl.ResetFileBrowser();
							ActivModuleControl.ClearValues();
						}
					}
				}
				else
				{
					ActivModuleControl.ResetFileBrowser();

					if (!ActivModuleControl.HasData || !ml.HasFile)
					{
						ActivModuleControl.ResetModuleLogic();
						ActivModuleControl.ClearValues();
					}
				}

				UpdateTopBar();
			}
		}
		#endregion

		#region IE

		#endregion

		#endregion

		private void importOldDBDataXToolStripMenuItem_Click(object sender, EventArgs e)
		{
		}

		#region Data Preloader
		/// <summary>
		/// Offered only in CompleteLicence mode and only until the imported flag is set. The flag
		/// is set whether the user accepts or declines, so the question is asked once. ResetModule
		/// after the import reloads the module over the imported data.
		/// </summary>
		public void ImportDataFromOldVersion()
		{
			if (DBCurrent.RunTime.ApplicationMode == DBApplicationMode.CompleteLicence
				&& (!DBCurrent.LocalSettings.DataFromOldVersionImported.Value))
			{
				if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.ImportOldDataExplanation.Text.Replace("#", "\n")))
				{
					FormDataPreloader fdp = new FormDataPreloader();
					fdp.Init("ImportOldDBData2");
					fdp.ShowDialog();
					fdp.Dispose();
					ResetModule();
				}
				DBCurrent.LocalSettings.DataFromOldVersionImported.Value = true;
			}
		}
		#endregion

		private void DBModuleWorker_Message(object sender, DBMessageEventArgs e)
		{
			MessageBox.Show(e.Message);
		}

		#region ViewPlan

		private void tsbWorkingMode_Click(object sender, EventArgs e)
		{
			SwitchWorkingMode();
		}
		#endregion

		#region Printing

		/// <summary>
		/// Same steps as ShowPageSetup, for the active module's print document.
		/// </summary>
		private void msiFilePageSetuo_Click(object sender, EventArgs e)
		{
			DBModuleBase ml = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase);
			PageSetupDialog dialog2 = new PageSetupDialog();
			dialog2.Document = ml.PrintDocument;
			Margins margins = dialog2.Document.DefaultPageSettings.Margins;
			if (RegionInfo.CurrentRegion.IsMetric)
			{
				dialog2.Document.DefaultPageSettings.Margins =
					PrinterUnitConvert.Convert(dialog2.Document.DefaultPageSettings.Margins,
					PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
			}
			if (dialog2.ShowDialog() != DialogResult.OK)
			{
				dialog2.Document.DefaultPageSettings.Margins = margins;
			}
		}

		#endregion

		#region Tools

		#region User Account

		private void msiIdentificationSettings_Click(object sender, EventArgs e)
		{
			ShowSimpleRegistration();
		}

		#region Accreditation

		#endregion

		#endregion

		#region Options

		/// <summary>
		/// Re-runs authorization, then refreshes the title, whose second half depends on the
		/// application mode that AuthorizeUser sets.
		/// </summary>
		private void msiActivate_Click(object sender, EventArgs e)
		{
			AuthorizeUser();
			SetApplicationTitle();
		}
		#endregion

		private void msiPlayGroundSettings_Click(object sender, EventArgs e)
		{
			// The module file is saved before the dialog only when the module has data.
			DBModuleBase ml = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase);
			if (ml.HasData)
			{
				ml.SaveFile();
			}
			DBControlsWorker.ShowPlayGroundSettingsDialog();
		}

		#region Update

		private void msMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		#endregion

		private void msiUpdatePortal_Click(object sender, EventArgs e)
		{
		}

		#region Shapesize

		/// <summary>
		/// Same save-then-dialog pattern as msiPlayGroundSettings_Click, for shape sizes.
		/// </summary>
		private void msiShapesSizeSettings_Click(object sender, EventArgs e)
		{
			DBModuleBase ml = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase);
			if (ml.HasData)
			{
				ml.SaveFile();
			}
			DBControlsWorker.ShowShapesSizeSettingsDialog();
		}

		#endregion

		#endregion

		#region Auxiliary

		/// <summary>
		/// Central dispatcher for menu and toolbar commands. The command string comes from the
		/// sender: ITimerParam is checked first, then DBMenuTimer.MenuItemParam, then
		/// DBToolStripMenuItem.TimerParam. Any other sender leaves the string empty, and it matches
		/// no case. Most commands call ActivModuleControl.Save first, so the action works on the
		/// module's saved state.
		/// </summary>
		private void MenuItemTimer_Click(object sender, EventArgs e)
		{
			string ccc = "";
			if (sender is ITimerParam)
			{
				ccc = (sender as ITimerParam).TimerParam;
			}
			else if (sender is DBMenuTimer)
			{
				ccc = (sender as DBMenuTimer).MenuItemParam;
			}
			else if (sender is DBToolStripMenuItem)
			{
				ccc = (sender as DBToolStripMenuItem).TimerParam;
			}

			switch (ccc)
			{
				case "MenuItem_Click":
					break;
				case "Options":
					ShowOptions();
					break;
				case "Purchase":
					DBControlsWorker.OpenUrl(DBCurrent.Settings.PathsAndAddresses.OrderCDUrl.Value);
					break;
				case "Activation":
					if (ShowSimpleRegistration())
					{
						ResetModule();
					}
					break;
				// Expects the DBMenuTimer sender's Tag to name the backup target, such as AllData
				// from msiBackUpAll or a module ID from the items built in
				// msiBackUp_DropDownOpening.
				case "BackUp":
					ActivModuleControl.Save();
					DBControlsWorker.BackUpModule((sender as DBMenuTimer).Tag.ToString());
					break;
				// The active control is saved and disposed before the restore so it holds no data
				// during it; the same module ID is then rebuilt from the restored files.
				case "Restore":
					ActivModuleControl.Save();
					DisposeActivModule();
					DBControlsWorker.RestoreModule();
					SetActiveModule(DBCurrent.RunTime.ActivModuleID);
					break;
				case "ExportManager":
					ActivModuleControl.Save();
					ShowExportManager();
					break;
				case "ImportManager":
					ActivModuleControl.Save();
					ShowImportManager();
					break;
				case "ModuleCommander":
					ActivModuleControl.Save();
					RunPractisesBrowser(DBPractisesBrowserType.ModuleCommander);
					break;
				case "ImportOldDBData":
					ActivModuleControl.Save();
					ImportDataFromOldVersion();
					break;
				case "PractisesBrowser":
					ActivModuleControl.Save();
					RunPractisesBrowser(DBPractisesBrowserType.PractisesManager);
					break;
				case "Print":
					ActivModuleControl.Save();
					activModuleControl.Print_Click(sender, e);
					break;
				case "PageSetup":
					ActivModuleControl.Save();
					try
					{
						ShowPageSetup();
					}
					catch (InvalidPrinterException ex)
					{
						// Mono's page settings throw this when no printer is installed.
						DBControlsWorker.ShowErrorMessage(ex.Message, ex);
					}
					break;
				case "PrintPreview":
					ActivModuleControl.Save();
					activModuleControl.PrintPreview_Click(sender, e);
					break;
				case "PrintToPdf":
					ActivModuleControl.Save();
					activModuleControl.PrintToPdf_Click(sender, e);
					break;
				case "PrintAndSendPdf":
					ActivModuleControl.Save();
					activModuleControl.PrintAndSendPdf_Click(sender, e);
					break;
				case "ResetUser":
					if (ResetUser())
					{
						ResetModule();
					}
					break;
				case "UpdatePortal":
					ActivModuleControl.Save();
					break;
				case "OnlneUpdate":
					ActivModuleControl.Save();
					ProcessOnlineUpdate(false);
					break;
				// Undo and Redo are the only commands here that check for a missing control.
				case "Undo":
					if (activModuleControl != null)
					{
						activModuleControl.Undo();
					}
					break;
				case "Redo":
					if (activModuleControl != null)
					{
						activModuleControl.Redo();
					}
					break;
				case "SendMessageToAdministrators":
					break;
				case "Content":                    
					// Example: with language ID en the path is root\Data\Manual\en\content.chm. If
					// that file is absent, the command does nothing.
					string exePath = Path.Combine(Path.Combine(Path.Combine(Path.Combine(DBXmlSerializable.ProgramRootDirectory, "Data"), "Manual"), DBCurrent.LocalSettings.SelectedLanguageID.Value), "content.chm");
					if (!File.Exists(exePath))
					{
						break;
					}
					DBControlsWorker.OpenUrl(exePath);
					break;
				case "HomePage":
					DBControlsWorker.OpenUrl(DBCurrent.Settings.PathsAndAddresses.HomePage.Value);
					break;
				case "About":
					DBControlsWorker.ShowAboutForm();
					break;
				case "ExportLogsFile":
					// Exports the log to the path chosen in a save dialog filtered to .log files;
					// cancelling does nothing.
					var ofd = new SaveFileDialog();
					ofd.Filter = "Log|*.log";
					if (ofd.ShowDialog() == DialogResult.OK)
					{
						DBLogWorker.ExportLogsFile(ofd.FileName);
					}
					break;
				case "ClusterManager":
					RunClusterManager();
					break;
			}
		}

		/// <summary>
		/// Saves the module file only when it has data, then shows the options. A true result from
		/// the dialog rebuilds the menus and the module so the new settings take effect.
		/// </summary>
		private void ShowOptions() 
		{
			DBModuleBase ml = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase);
			if (ml.HasData)
			{
				ml.SaveFile();
			}
			if (DBControlsWorker.ShowOptionsDialog())
			{
				ResetModule();
			}
		}

		/// <summary>
		/// Re-applies translated texts to the main menu and to every DBToolStripButton on the
		/// toolbar. Other toolbar items, such as separators and the plain status buttons, are left
		/// as they are.
		/// </summary>
		private void ResetMenu()
		{
			msMain.ResetTranclatedTexts();

			msMain.Refresh();

			foreach (ToolStripItem item in tstMain.Items)
			{
				DBToolStripButton tb = (item as DBToolStripButton);
				if (tb != null)
				{
					tb.ResetTranclatedTexts();
				}
			}
		}

		/// <summary>
		/// Works on the active module's PrintDocument. The margins are saved first. In metric
		/// regions they are converted from display units (hundredths of an inch) to tenths of a
		/// millimetre before the dialog opens, so 100 becomes 254. Any result other than OK puts
		/// the saved margins back, which also undoes the conversion.
		/// </summary>
		private void ShowPageSetup()
		{
			DBModuleBase ml = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase);
			PageSetupDialog dialog2 = new PageSetupDialog();
			dialog2.Document = ml.PrintDocument;
			Margins margins = dialog2.Document.DefaultPageSettings.Margins;
			if (RegionInfo.CurrentRegion.IsMetric)
			{
				dialog2.Document.DefaultPageSettings.Margins =
					PrinterUnitConvert.Convert(dialog2.Document.DefaultPageSettings.Margins,
					PrinterUnit.Display, PrinterUnit.TenthsOfAMillimeter);
			}
			if (dialog2.ShowDialog() != DialogResult.OK)
			{
				dialog2.Document.DefaultPageSettings.Margins = margins;
			}
		}

		#region ActiveModule ImportExportManager
		/// <summary>
		/// Runs the import manager, then rebuilds the module so the imported data is shown.
		/// </summary>
		private void ShowImportManager()
		{
			if (DBCurrent.RunTime.ActivModule.ModuleLogic.HasData
				&& (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase).ModuleFile != null)
			{
				var fileName = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase).ModuleFile.FileName;
			}
			DBControlsWorker.ShowImportManager();
			ResetModule();
		}

		/// <summary>
		/// Remembers the open file name when the module has data and a file, runs the export
		/// manager, then reopens that file and reloads the control's values. Returns the name, or
		/// null when there was no file to remember.
		/// </summary>
		private string ShowExportManager()
		{
			string fileName = null;
			if (DBCurrent.RunTime.ActivModule.ModuleLogic.HasData
				&& (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase).ModuleFile != null)
			{
				fileName = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase).ModuleFile.FileName;
			}
			DBControlsWorker.ShowExportManager();
			if (!string.IsNullOrEmpty(fileName))
			{
				DBCurrent.RunTime.ActivModule.ModuleLogic.OpenFile(fileName);
			}
			ActivModuleControl.LoadValues();
			return fileName;
		}

		#endregion
		#endregion

		/// <summary>
		/// Shared click handler for items that carry a TimerParam. It forwards the item's Tag and
		/// TimerParam to cMenuTimer, whose MenuClick event is wired to MenuItemTimer_Click in
		/// InitializeComponent. The sender must be a ToolStripItem that implements ITimerParam.
		/// </summary>
		private void cMenuTimer_Click(object sender, EventArgs e)
		{
			cMenuTimer.Click((sender as ToolStripItem).Tag,
				(sender as ITimerParam).TimerParam);
		}

		private void msiDeactivate_Click(object sender, EventArgs e)
		{
			DeactivateLicence();
		}

		/// <summary>
		/// Activate shows only in None mode and Deactivate only in CompleteLicence mode, so in
		/// NotWork mode both are hidden.
		/// </summary>
		private void msiLicence_DropDownOpening(object sender, EventArgs e)
		{
			msiActivate.Visible = DBCurrent.RunTime.ApplicationMode == DBApplicationMode.None;
			msiDeactivate.Visible = DBCurrent.RunTime.ApplicationMode == DBApplicationMode.CompleteLicence;
		}
		#endregion

		/// <summary>
		/// One-shot: the timer disables itself on the first tick. It then saves data if there is
		/// any and shows the options dialog, rebuilding the module when the dialog returns true.
		/// </summary>
		private void cDelayFormOpenTimer_Tick(object sender, EventArgs e)
		{
			cDelayFormOpenTimer.Enabled = false;
			
			DBModuleBase ml = (DBCurrent.RunTime.ActivModule.ModuleLogic as DBModuleBase);
			if (ml.HasData)
			{
				ml.SaveFile();
			}
			if (DBControlsWorker.ShowOptionsDialog())
			{
				ResetModule();
			}
		}

		private void msiFile_DropDownOpening(object sender, EventArgs e)
		{
			// The File menu is rebuilt from the active control each time it opens, so it reflects
			// the current data and printing state.
			LoadMenuItems(activModuleControl);
		}

		/// <summary>
		/// cLoadTimer is enabled in InitializeComponent with a 1 ms interval. Turning it off on the
		/// first tick makes this a single run shortly after startup, outside the Load handler.
		/// </summary>
		private void cLoadTimer_Tick(object sender, EventArgs e)
		{
			cLoadTimer.Enabled = false;
			if (DBCurrent.LocalSettings.AutomaticOnlineUpdate.Value)
			{
				ProcessOnlineUpdate(true);
			}

			// Cluster sync with a confirmed licence. With no global identifier the manager opens
			// directly; otherwise the count of differing files decides. -1 means an error already
			// reported, so nothing more happens; above 0 opens the manager; 0 shows the
			// synchronized message.
			if (DBCurrent.LocalSettings.LicenceConfirmed.Value && DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.IsTurnedOn)
			{
				if (string.IsNullOrEmpty(DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier))
				{
					RunClusterManager();
				}
				else
				{
					var diff = (int)DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(GetClusterDifferentFilesCountOperation));
					if (diff != -1)
					{
						if (diff > 0)
						{
							RunClusterManager();
						}
						else
						{
							DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.FilesSynchronized.Text);
						}
					}
				}
			}
		}

		/// <summary>
		/// Adapter that lets the count run as a BackgroundOperation; the parameters are not used.
		/// </summary>
		private object GetClusterDifferentFilesCountOperation(BackgroundWorker worker, params object[] parameters)
		{
			return GetClusterDifferentFilesCount(worker);
		}

		/// <returns>-1 ve specialnich pripadech, pri chybe</returns>
		public static int GetClusterDifferentFilesCount(BackgroundWorker worker)
		{
			// Reports progress 25 before login, 50 after a successful login, 75 once the cluster
			// is ready and 100 with the result. The differing file count is returned only on that
			// full path. A failed login, a cluster that is not ready, a missing cluster (with an
			// error shown) or any exception (logged and shown) all give -1.
			try
			{
				worker.ReportProgress(25);
				var result = DBClusterWorker.TryLogIn(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings);
				if (result == DBLogInResult.OK)
				{
					worker.ReportProgress(50);
					if (DBClusterWorker.IsClusterReady(DBCurrent.Settings.FtpSettings.ClusterStorage, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings))
					{
						worker.ReportProgress(75);
						var res = DBClusterWorker.GetDifferentFilesCount();
						worker.ReportProgress(100);
						return res;
					}
				}
				else if (result == DBLogInResult.ClusterNotFound)
				{
					DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterNotFound.Text, null);
					return -1;
				}
				return -1;
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Nastala chyba při komunikaci s clusterem: {0}!", ex, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier);
				DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Messages.ClusterComunicationError.Text, ex, DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.GlobalIdentifier);
				return -1;
			}
		}

		/// <summary>
		/// Releases the control's context and saves the module file before closing. With clustering
		/// on, a positive count of differing files opens the cluster manager; -1 and 0 let the form
		/// close without it.
		/// </summary>
		private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (activModuleControl != null)
			{
				activModuleControl.ReleaseContext();
			}
			DBCurrent.RunTime.ActivModule.ModuleLogic.SaveFile();

			if (DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.IsTurnedOn)
			{
				var diff = (int)DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"), new BackgroundOperation(GetClusterDifferentFilesCountOperation));
				if (diff > 0)
				{
					RunClusterManager();
				}
			}
		}

		/// <summary>
		/// Before licence confirmation, Purchase and Activation show; after it, only the licence
		/// reset item shows.
		/// </summary>
		private void msiHelp_DropDownOpening(object sender, EventArgs e)
		{
			msiPurchase.Visible = !DBCurrent.LocalSettings.LicenceConfirmed.Value;
			msiActivation.Visible = !DBCurrent.LocalSettings.LicenceConfirmed.Value;
			msiResetUser.Visible = DBCurrent.LocalSettings.LicenceConfirmed.Value;
		}

		/// <summary>
		/// Restore and Import need a confirmed licence; the cluster manager item also needs
		/// clustering turned on.
		/// </summary>
		private void msiTools_DropDownOpening(object sender, EventArgs e)
		{
			msiRestore.Enabled = DBCurrent.LocalSettings.LicenceConfirmed.Value;
			msiImportManager.Enabled = DBCurrent.LocalSettings.LicenceConfirmed.Value;
			msiClusterManager.Visible = DBCurrent.LocalSettings.LicenceConfirmed.Value && DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.IsTurnedOn;
		}

		/// <summary>
		/// Adds one backup item per export module the first time the menu opens. The check compares
		/// the current item count, which already includes AllData, with the module count. With 3
		/// modules the first opening sees 1 &lt; 3 and adds 3 items, giving 4, so later openings
		/// add nothing.
		/// </summary>
		private void msiBackUp_DropDownOpening(object sender, EventArgs e)
		{
			var modules = new List<string>(DBCurrent.Settings.Modules.ExportModuleIDs);

			if (msiBackUp.DropDownItems.Count < modules.Count)
			{
				foreach (string moduleID in modules)
				{
					// Each item uses its module's translated ModuleTitle key, BackUp as its
					// TimerParam and the module ID as its Tag.
					DBToolStripMenuItem msi = DBControlsWorker.CreateMenuItem(string.Format("{0}ModuleTitle", moduleID), "BackUp", true);
					msi.Tag = moduleID;
					msi.Click += new EventHandler(cMenuTimer_Click);
					msiBackUp.DropDownItems.Add(msi);
				}
			}
		}

		#region methods

		/// <summary>
		/// Obnová kod modulu vůči aktuálnímu stavu předvoleb programu.
		/// </summary>
		public void ResetModule()
		{
			// Translated menu texts are refreshed before the module is rebuilt for the current ID.
			ResetMenu();
			SetActiveModule(DBCurrent.RunTime.ActivModuleID);
		}

		/// <summary>
		/// Nastaví aktivní modul se zadaným ID.
		/// </summary>
		/// <param name="moduleID">ID modulu, staví se jako aktivní.</param>
		/// <param name="constructorParams">Parametr konstruktoru modulu</param>
		public void SetActiveModule(string moduleID, params object[] constructorParams)
		{
			// Defaults to View mode.
			SetActiveModule(moduleID, DBModuleWorkingMode.View, constructorParams);
		}

		/// <summary>
		/// Nastaví aktivní modul se zadaným ID a také nastaví jeho pracovní mód.
		/// </summary>
		/// <param name="moduleID">ID modulu, staví se jako aktivní.</param>
		/// <param name="workingMode">Pracovní mód aktivního modulu.</param>
		/// <param name="constructorParams">Parametr konstruktoru modulu</param>
		public void SetActiveModule(string moduleID, DBModuleWorkingMode workingMode, params object[] constructorParams)
		{
			// The current control is saved and disposed before the ID is checked, so even a
			// rejected call leaves no module loaded.
			DisposeActivModule();

			if (string.IsNullOrEmpty(moduleID))
			{
				throw new DBModuleException("ID aktivního modulu nesmí být null nebo prázdný řetězec");
			}

			// The ID is stored in the field and in runtime state before construction, so
			// ActivModule and the title already refer to the new module while its control is
			// built.
			activModuleID = moduleID;
			DBCurrent.RunTime.ActivModuleID = activModuleID;
			// Example: ID Plan resolves to the type name AlbeLor.Controls.DBModulePlanControl,
			// looked up in the assembly that defines DBModuleBaseControl.
			string moduleControl = GetActivModuleControlName(activModuleID);

			try
			{
				System.Reflection.Assembly assembly = System.Reflection.Assembly.GetAssembly(typeof(DBModuleBaseControl));
				Type type = assembly.GetType(moduleControl);
								
				// Constructor lookup uses each argument's runtime type, so the types must match a
				// declared constructor exactly. No arguments, or a null array, select the
				// parameterless constructor. Any failure here, including a type name the assembly
				// lacks, is rethrown as DBModuleException with the original exception inside.
				List<Type> types = new List<Type>();
				List<object> values = new List<Object>();
				if (constructorParams != null)
				{
					foreach (object param in constructorParams)
					{
						types.Add(param.GetType());
						values.Add(param);
					}
				}
				System.Reflection.ConstructorInfo ci = type.GetConstructor(types.ToArray());
				activModuleControl = (DBModuleBaseControl)ci.Invoke(values.ToArray());
				// Subscribes to the control's events, so state changes refresh the top bar and
				// switch requests replace the module.
				activModuleControl.StateChanged += new EventHandler(activModuleControl_StateChanged);
				activModuleControl.SwitchModule += new EventHandler<DBSwitchModuleEventArgs>(activModuleControl_SwitchModule);
				// The control is disabled while the application is in NotWork mode.
				activModuleControl.Enabled = DBCurrent.RunTime.ApplicationMode != DBApplicationMode.NotWork;
				activModuleControl.Dock = DockStyle.Fill;
				// Init runs before the menu handler is attached, the File menu is loaded and the
				// control is docked. The working mode is stored in runtime state before the
				// control applies it.
				activModuleControl.Init();
				activModuleControl.MenuTimerClickMethod = new EventHandler(MenuItemTimer_Click);
								
				LoadMenuItems(activModuleControl);
				
				this.tscContent.ContentPanel.Controls.Add(activModuleControl);
				DBCurrent.RunTime.ActivModule.WorkingMode = workingMode;
				activModuleControl.SetWorkingMode(false);

				UpdateTopBar();
			}
			catch (Exception ex)
			{
				throw new DBModuleException(String.Format("Nepodařilo se vytvořit modul {0}.", moduleControl), ex);
			}
		}

		/// <summary>
		/// Save comes before ReleaseContext and Dispose, so pending edits are written while the
		/// control is still usable. The field is then cleared, so later null checks see no module.
		/// </summary>
		private void DisposeActivModule()
		{
			if (activModuleControl != null)
			{
				activModuleControl.Save();
				activModuleControl.ReleaseContext();
				activModuleControl.Dispose();
				activModuleControl = null;
			}
		}

		/// <summary>
		/// Rebuilds the File menu for the active control. The parameter shadows the field; the
		/// shown callers pass the field itself, and the null check reads the field.
		/// </summary>
		private void LoadMenuItems(DBModuleBaseControl activModuleControl)
		{
			if (this.activModuleControl != null)
			{
				msiPractisesBrowser.Visible = (DBCurrent.RunTime.ActivModule.ModuleLogic.UseDepository);
				msiToolsCommander.Visible = DBCurrent.RunTime.ActivModule.ModuleLogic.UseDepository && DBCurrent.RunTime.ActivModuleID != DBCurrent.Settings.Modules.VideoID.Value;
				
				msiModuleCommander.Visible = false;
				msiSetWorkingMode.Visible = (DBCurrent.RunTime.ActivModule.ModuleLogic.UseWorkingMode && this.activModuleControl.HasData);
				
				this.msiFileImportOldDBData.Visible = !DBCurrent.LocalSettings.DataFromOldVersionImported.Value && DBCurrent.RunTime.ApplicationMode == DBApplicationMode.CompleteLicence;
				// The first module separator shows when any depository, working-mode or old-data
				// item may appear above it.
				cModuleBeginMenuSeparator.Visible = DBCurrent.RunTime.ActivModule.ModuleLogic.UseDepository || 
					(DBCurrent.RunTime.ActivModule.ModuleLogic.UseWorkingMode && this.activModuleControl.HasData) ||
					!DBCurrent.LocalSettings.DataFromOldVersionImported.Value;

				// Print items are visible when the control supports printing but enabled only when
				// it also has data. The send-PDF item stays hidden.
				msiFilePageSetup.Visible = activModuleControl.HasPrinting;
				msiFilePrint.Visible = activModuleControl.HasPrinting;
				msiFilePrintPreview.Visible = activModuleControl.HasPrinting;
				msiFilePrintToPdf.Visible = activModuleControl.HasPrinting;
				
				msiFilePageSetup.Enabled = activModuleControl.HasPrinting && this.activModuleControl.HasData;
				msiFilePrint.Enabled = activModuleControl.HasPrinting && this.activModuleControl.HasData;
				msiFilePrintPreview.Enabled = activModuleControl.HasPrinting && this.activModuleControl.HasData;
				msiFilePrintToPdf.Enabled = activModuleControl.HasPrinting && this.activModuleControl.HasData;
				msiFilePrintAndSendPdf.Enabled = activModuleControl.HasPrinting && this.activModuleControl.HasData;

				msiFilePrintAndSendPdf.Visible = false;

				cPrintMenuSeparator.Visible = activModuleControl.HasPrinting;

				// Items between the two module separators are removed from the highest index down,
				// so each removal does not shift the ones still to go. Example: with the begin
				// separator at 4 and the end separator at 7, indexes 6 and then 5 are removed.
				int iBegin = msiFile.DropDownItems.IndexOf(cModuleBeginMenuSeparator);
				int end = msiFile.DropDownItems.IndexOf(cModuleEndMenuSeparator);

				for (int i = end - 1; i > iBegin; i--)
				{
					msiFile.DropDownItems.RemoveAt(i);
				}

				// The end index is read again after removal. Each new item is inserted at it and
				// the index advanced, so module items keep their order just above the end
				// separator.
				end = msiFile.DropDownItems.IndexOf(cModuleEndMenuSeparator);

				foreach (ToolStripItem tsmi in activModuleControl.MenuItems)
				{
					DBToolStripMenuItem dbtsmi = (tsmi as DBToolStripMenuItem);
					
					if (dbtsmi != null)
					{
						// Only items and first-level subitems with a TimerParam get the shared
						// click handler; others keep whatever handlers the control attached.
						if (!string.IsNullOrEmpty(dbtsmi.TimerParam))
						{
							dbtsmi.Click += new EventHandler(cMenuTimer_Click);
						}

						foreach (DBToolStripMenuItem item in dbtsmi.DropDownItems)
						{
							if (!string.IsNullOrEmpty(item.TimerParam))
							{
								item.Click += new EventHandler(cMenuTimer_Click);
							}
						}
					}

					this.msiFile.DropDownItems.Insert(end, tsmi);
					end++;
				}

				// The end separator shows only when the module contributed items.
				cModuleEndMenuSeparator.Visible = activModuleControl.MenuItems.Length > 0;

				// Print submenus are emptied and refilled from the control each time, and every
				// refilled subitem gets the shared click handler.
				msiFilePrint.DropDownItems.Clear();
				msiFilePrintPreview.DropDownItems.Clear();
				msiFilePrintToPdf.DropDownItems.Clear();
				msiFilePrintAndSendPdf.DropDownItems.Clear();

				msiFilePrint.DropDownItems.AddRange(this.activModuleControl.PrintMenuItems);
				foreach (DBToolStripMenuItem item in msiFilePrint.DropDownItems)
				{
					item.Click += new EventHandler(cMenuTimer_Click);
				}
				msiFilePrintPreview.DropDownItems.AddRange(this.activModuleControl.PrintPreviewMenuItems);
				foreach (DBToolStripMenuItem item in msiFilePrintPreview.DropDownItems)
				{
					item.Click += new EventHandler(cMenuTimer_Click);
				}
				msiFilePrintToPdf.DropDownItems.AddRange(this.activModuleControl.PrintToPdfMenuItems);
				foreach (DBToolStripMenuItem item in msiFilePrintToPdf.DropDownItems)
				{
					item.Click += new EventHandler(cMenuTimer_Click);
				}
				msiFilePrintAndSendPdf.DropDownItems.AddRange(this.activModuleControl.PrintAndSendPdfMenuItems);
				foreach (DBToolStripMenuItem item in msiFilePrintAndSendPdf.DropDownItems)
				{
					item.Click += new EventHandler(cMenuTimer_Click);
				}
			}
		}

		#region PrintModule

		private void msiFilePrint_Click(object sender, EventArgs e)
		{
			activModuleControl.Print_Click(sender, e);
		}

		private void msiFilePrintPreview_Click(object sender, EventArgs e)
		{
		}

		#endregion

		/// <summary>
		/// Zpracuje událost SwitchModule, voláno z aktivního modulu.
		/// </summary>
		/// <param name="sender">Odesílatel události</param>
		/// <param name="e">Argumenty události</param>
		void activModuleControl_SwitchModule(object sender, DBSwitchModuleEventArgs e)
		{
			// Replaces the active module when the control asks. InitialData becomes the
			// constructor arguments, and a null value selects the parameterless constructor.
			SetActiveModule(e.ModuleID, e.WorkingMode, (object[])e.InitialData);
		}

		protected void activModuleControl_StateChanged(object sender, EventArgs e)
		{
			UpdateTopBar();
		}

		/// <summary>
		/// Refreshes the title and toolbar from the active module. The commander and practises
		/// buttons follow UseDepository, with the commander hidden for the video control. The
		/// working-mode button needs UseWorkingMode and data, and the separator shows if any of the
		/// three buttons is visible.
		/// </summary>
		private void UpdateTopBar()
		{
			SetApplicationTitle();

			tsbCommander.Visible = tsbPractisesBrowser.Visible = DBCurrent.RunTime.ActivModule.ModuleLogic.UseDepository;
			if (activModuleControl is DBModuleVideoControl)
			{
				tsbCommander.Visible = false;
			}

			tsbWorkingMode.Visible = (DBCurrent.RunTime.ActivModule.ModuleLogic.UseWorkingMode && activModuleControl.HasData);
			toolStripSeparator2.Visible = tsbCommander.Visible || tsbPractisesBrowser.Visible || tsbWorkingMode.Visible;

			// The button offers the other mode: in Edit it shows the View icon and text, in View
			// the Edit ones.
			if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
			{
				tsbWorkingMode.Image = AlbeLor.Properties.Resources.ViewModeV2_16x16;
				msiSetWorkingMode.TextTranslateCode = DBModuleWorkingMode.View.ToString();
				tsbWorkingMode.ToolTipTranslateCode = DBModuleWorkingMode.View.ToString();
			}
			else
			{
				tsbWorkingMode.Image = AlbeLor.Properties.Resources.EditModeV2_16x16;
				msiSetWorkingMode.TextTranslateCode = DBModuleWorkingMode.Edit.ToString();
				tsbWorkingMode.ToolTipTranslateCode = DBModuleWorkingMode.Edit.ToString();
			}
		}

		/// <summary>
		/// A module without data is forced to View whatever mode was asked; otherwise the requested
		/// mode is stored and the values saved. The cluster check then runs before the control
		/// applies the mode, so a newer downloaded file is already open when editing starts.
		/// </summary>
		private void SetWorkingMode(DBModuleWorkingMode workingMode, bool userClick)
		{
			if (ActivModuleControl != null)
			{
				if (!DBCurrent.RunTime.ActivModule.ModuleLogic.HasData)
				{
					DBCurrent.RunTime.ActivModule.WorkingMode = DBModuleWorkingMode.View;
				}
				else
				{
					DBCurrent.RunTime.ActivModule.WorkingMode = workingMode;
					ActivModuleControl.SaveValues();
				}

				CheckClusterFileVersion(userClick);

				ActivModuleControl.SetWorkingMode(userClick);

				UpdateTopBar();
			}
		}

		private void CheckClusterFileVersion(bool userClick)
		{
			// Conditions are evaluated left to right and stop at the first false one. The
			// background cluster query therefore runs only for a user click into Edit with
			// clustering and auto-check on, and the question only when the state is
			// DifferentForDownload.
			if ((userClick) &&
				(DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit) && 
				(DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.IsTurnedOn) && 
				(DBCurrent.LocalSettings.UserGroupsSettings.ClusterSettings.AutoCheck) && 
				((DBClusterState)DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("ReadingClusterInfo"),
				new BackgroundOperation(DBControlsWorker.GetClusterFileStateSafeOperation),
				ActivModuleControl.FileBrowser.Logic.FileName) == DBClusterState.DifferentForDownload) && 
				(DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.NewFileOnCluster.Text)))
			{
				try
				{
					// The file is downloaded into the active module's depository directory with
					// .xml added, so FileName drill1 becomes depository\drill1.xml, and is then
					// reopened. Any exception from the download or the open is discarded, leaving
					// the module as it was.
					DBControlsWorker.RunBackgroundOperation(DBControlsWorker.Translate("DownloadingFile"), new BackgroundOperation(
						DBControlsWorker.DownloadClusterFileOperation),
						ActivModuleControl.FileBrowser.Logic.FileName, 
						Path.Combine(DBCurrent.RunTime.Modules[DBCurrent.RunTime.ActivModuleID].DepositoryDirectory, ActivModuleControl.FileBrowser.Logic.FileName) + ".xml");

					ActivModuleControl.Open(ActivModuleControl.FileBrowser.Logic.FileName);
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Flips between Edit and View as a user click, so the cluster check applies.
		/// </summary>
		private void SwitchWorkingMode()
		{
			if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
			{
				SetWorkingMode(DBModuleWorkingMode.View, true);
			}
			else
			{
				SetWorkingMode(DBModuleWorkingMode.Edit, true);
			}
		}
		#endregion

		/// <summary>
		/// Creates and saves a user ID first if none is set, then shows the registration form
		/// modally. Its ModuleReset value tells the caller whether to rebuild the module.
		/// </summary>
		public static bool ShowSimpleRegistration()
		{
			if (DBCurrent.LocalSettings.UserID == null || string.IsNullOrEmpty(DBCurrent.LocalSettings.UserID.Value))
			{
				DBCurrent.LocalSettings.UserID = new DBXmlSerializableItem<string>(DBLicenceApplication.GenerateUserID());
				DBCurrent.SaveLocalSettings();
			}

			FormSimpleRegistration fsr = new FormSimpleRegistration();
			fsr.Init();
			fsr.ShowDialog();
			return fsr.ModuleReset;
		}

		#region Online Update

		/// <summary>
		/// Deletes any stored update settings file before starting the asynchronous check;
		/// completion is handled in updateTool_CheckUpdateCompleted.
		/// </summary>
		public static void ProcessOnlineUpdateAsync(bool onStartUp)
		{
			DBOnlineUpdateTool updateTool = new DBOnlineUpdateTool();
			updateTool.CheckUpdateCompleted += new EventHandler<DBCheckUpdateEventArgs>(updateTool_CheckUpdateCompleted);
			string updateSettingsFile = new DBOnlineUpdateSettings().FilePath;
			if (File.Exists(updateSettingsFile))
			{
				File.Delete(updateSettingsFile);
			}
			updateTool.CheckUpdateAsync();
		}

		private static void updateTool_CheckUpdateCompleted(object sender, DBCheckUpdateEventArgs e)
		{
			// Errors are logged but do not stop the handler: a found update still leads to the
			// download question.
			if (e.Error != null)
			{
				DBLogWorker.LogError("nastala chyba v CheckUpdateCompleted.", e.Error);
			}

			if (e.UpdateExists)
			{
				DownloadUpdatesQuestion();
			}
		}

		/// <summary>
		/// Compares the local version with the highest available one. With local 2.1 and highest
		/// 2.3, CompareTo is negative and the update window opens; equal or higher versions show
		/// the no-updates message. Any exception is logged and shown.
		/// </summary>
		public static void ProcessOnlineUpdate(bool onStartUp)
		{
			try
			{
				var currentVersion = DBOnlineUpdateTool.GetHighestVersion();
				if (DBCurrent.LocalSettings.Version.CompareTo(currentVersion) < 0)
				{
					DBControlsWorker.OpenOnlineUpdateWindow();
				}
				else
				{
					DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UpdatesNotAvailable.Text);
				}
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError(String.Format("Doslo k chybe pri pokusu updatovat verzi."), ex);
				DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.OnlineUpdateError.Text, ex);
			}
		}

		private static void DownloadUpdatesQuestion()
		{
			if (DBControlsWorker.ShowQuestion(DBCurrent.Translator.Messages.DownloadUpdatesQuestion.Text))
			{
				DownloadUpdates();
			}
		}

		private static void DownloadUpdates()
		{
			DBOnlineUpdateTool updateTool = new DBOnlineUpdateTool();
			updateTool.UpdateDownloadComleted += new EventHandler<DBOnlineUpdateEventArgs>(updateTool_UpdateDownloadComleted);
			updateTool.DownloadUpdatesAsync();
		}

		/// <summary>
		/// On success, new update settings are written and the restart message is shown; on error,
		/// the fatal update message is shown. Other results show nothing.
		/// </summary>
		private static void updateTool_UpdateDownloadComleted(object sender, DBOnlineUpdateEventArgs e)
		{
			switch (e.Result)
			{
				case DBOnlineUpdateResult.OK:
					DBXmlWorker.SerializeToXml(new DBOnlineUpdateSettings(), false);
					DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.UpdatesRestartQuestion.Text);
					break;
				case DBOnlineUpdateResult.Error:
					DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.OnlineUpdateFatalError.Text, null);
					break;
			}
		}

		#endregion

		/// <summary>
		/// Parses each string as a DBLicenceType name with Enum.Parse, keeping the order; a name
		/// that does not match throws ArgumentException.
		/// </summary>
		public static List<DBLicenceType> ConvertToLicenceTypes(List<string> licenceStrings)
		{
			var converted = new List<DBLicenceType>();
			foreach (var licenceString in licenceStrings)
			{
				converted.Add(((DBLicenceType)Enum.Parse(typeof(DBLicenceType), licenceString)));
			}
			return converted;
		}

		#region licensing

		/// <summary>
		/// Zbavuje řetězec diakritiky
		/// </summary>
		/// <param name="s">Vstupní řetězec</param>
		/// <returns>Řetězec zbavený diakritiky</returns>
		public static string RemoveDiacritics(String s)
		{
			// Decomposes characters to form D and drops the combining marks: é becomes e plus
			// U+0301, and only e is kept.
			s = s.Normalize(NormalizationForm.FormD);

			StringBuilder sb = new StringBuilder();

			for (int k = 0; k < s.Length; k++)
			{
				if (CharUnicodeInfo.GetUnicodeCategory(s[k]) != UnicodeCategory.NonSpacingMark)
				{
					sb.Append(s[k]);
				}
			}
			//returns cleaned up string
			return sb.ToString();
		}

		/// <summary>
		/// Does nothing for an empty collection. The currency is taken from the first licence. In
		/// the PayPal case a total of -1 opens no link; otherwise the query carries the payment
		/// e-mail, the user ID, an item name stripped of diacritics and URL-encoded, the currency
		/// and the total.
		/// </summary>
		public static void FirePaymentLink(DBLicenceCollection licences)
		{
			if (licences.Count > 0)
			{
				var total = licences.TotalPrice;
				var currency = licences[0].Currency;
				var seller = licences[0].SellerID;
				var paymentType = licences.PaymentType;
				switch (paymentType)
				{
					case DBPaymentType.PayPal:
						if (total != -1)
						{
							var paymentLink = "https://www.paypal.com/en/cgi-bin/webscr?";
							var s = String.Format("cmd=_xclick&business={0}&item_number={1}&item_name={2}&currency_code={3}&amount={4}",
								DBCurrent.Settings.PathsAndAddresses.PaymentEmail.Value,
								DBCurrent.LocalSettings.UserID.Value,
								HttpUtility.UrlEncode(RemoveDiacritics(String.Format("AlbeLor: {0}", licences.ToTranslatedString()))),
								currency,
								total);
							DBControlsWorker.OpenUrl(paymentLink + s);
						}
						break;
					case DBPaymentType.GoPay:
						DBControlsWorker.ShowMessage("CZ a SK platby jeste nemaji stranku !!!!");
						break;
				}
			}
		}

		/// <summary>
		/// Writes the certificate, then marks the licence confirmed but not applied, switches to
		/// CompleteLicence and saves the settings. The result is always true.
		/// </summary>
		public static bool ConfirmSimpleUserLicence(string userKey)
		{
			CreateCertificate(userKey);

			DBCurrent.LocalSettings.LicenceConfirmed.Value = true;
			DBCurrent.LocalSettings.LicenceApplied.Value = false;
			DBCurrent.RunTime.ApplicationMode = DBApplicationMode.CompleteLicence;
			DBCurrent.SaveLocalSettings();

			return true;
		}

		public static DbSqlUserState DeactivateLicence()
		{
			return DBUserAccountInfo.DeactivateUserOnSQL(DBCurrent.RunTime.UserKey);
		}

		public static bool ResetUser()
		{
			// Asks for confirmation with the formatted user key, which is captured before
			// deactivation clears it. Both OK and Blocked clear local user settings and return
			// true so the caller rebuilds the module. Any other state, or an exception, shows an
			// error and returns false, leaving settings as they were.
			if (DBControlsWorker.ShowQuestion(String.Format(DBCurrent.Translator.Messages.ResetUserQuestion.Text.Replace("#", "\n"),
				DbSqlUser.FormatUserKey(DBCurrent.RunTime.UserKey))))
			{
				var uk = DBCurrent.RunTime.UserKey;
				try
				{
					var state = DeactivateLicence();
					switch (state)
					{
						case DbSqlUserState.OK:
							DBCurrent.RunTime.ApplicationMode = DBApplicationMode.None;
							ResetUserSettings();
							DBControlsWorker.ShowMessage(String.Format(DBCurrent.Translator.Messages.ResetUserCompleted.Text.Replace("#", "\n"),
								DbSqlUser.FormatUserKey(uk)));
							return true;
						case DbSqlUserState.Blocked:
							DBCurrent.RunTime.ApplicationMode = DBApplicationMode.None;
							ResetUserSettings();
							DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.DrllBookAdminBlockedError.Text, null);
							return true;
						default:
							DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.LicenceDeactivationError.Text, null);
							return false;
					}
				}
				catch (Exception ex)
				{
					DBLogWorker.LogError("Nastala chyba pri deaktivaci licence!", ex);
					DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.LicenceDeactivationError.Text, ex);
					return false;
				}
			}
			return false;
		}

		/// <summary>
		/// Removes the certificate store, clears the runtime key and mode, blanks the identity
		/// fields, drops activated and applied modes, then saves.
		/// </summary>
		private static void ResetUserSettings()
		{
			RemoveCertificate();
			DBCurrent.RunTime.UserKey = null;
			DBCurrent.RunTime.ApplicationMode = DBApplicationMode.None;

			DBCurrent.LocalSettings.UserID.Value = "";
			DBCurrent.LocalSettings.PendingLicenceConfirmation.Value = false;
			DBCurrent.LocalSettings.UserName.Value = "";
			DBCurrent.LocalSettings.SureName.Value = "";
			DBCurrent.LocalSettings.FirstName.Value = "";
			DBCurrent.LocalSettings.EmailAddressFrom.Value = "";
			DBCurrent.LocalSettings.EmailAddressFromDisplayName.Value = "";
			DBCurrent.LocalSettings.LicenceConfirmed.Value = false;
			DBCurrent.LocalSettings.LicenceApplied.Value = false;
			DBCurrent.LocalSettings.ActivatedModes = new DBActivatedModesCollection();
			DBCurrent.LocalSettings.AppliedModes = new DBActivatedModesCollection();
			DBCurrent.LocalSettings.SelectedSport.Value = DBSportKind.None;
			DBCurrent.SaveLocalSettings();
		}

		/// <summary>
		/// Null data is reported as an error only when the licence was already confirmed, and
		/// returns false. When the server's licence count differs from the local activated modes,
		/// missing licences are added, applied modes cleared, the applied flag reset and the added
		/// names shown. The trailing separator is trimmed, so "A, B, " becomes "A, B". Equal counts
		/// return false with no change.
		/// </summary>
		private static bool CheckPlugins(byte[] userAccountInfoData)
		{
			if (userAccountInfoData == null)
			{
				if (DBCurrent.LocalSettings.LicenceConfirmed.Value)
				{
					DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.UserAccountDontExsistsError.Text, null);
				}
			}
			else
			{
				var uai = DBUserAccountInfo.FromBytes(userAccountInfoData);

				if (uai.Licences.Count != DBCurrent.LocalSettings.ActivatedModes.Count)
				{

					StringBuilder sb = new StringBuilder();

					foreach (var licence in uai.Licences.List)
					{
						if (!DBCurrent.LocalSettings.ActivatedModes.Contains(licence.ToString()))
						{
							DBCurrent.LocalSettings.ActivatedModes.Update(licence.ToString());
							sb.AppendFormat("{0}, ", DBControlsWorker.Translate(String.Format("Licence{0}", licence)));
						}
					}

					DBCurrent.LocalSettings.AppliedModes.Clear();

					DBCurrent.LocalSettings.LicenceApplied.Value = false;
					DBCurrent.SaveLocalSettings();

					var str = sb.ToString();
					str = str.Remove(str.Length - 2).Trim();

					DBControlsWorker.ShowMessage(String.Format(DBCurrent.Translator.Messages.PluginActivated.Text, str));
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// True when a file named Demo exists in the program root.
		/// </summary>
		public static bool IsDevelopMode
		{
			get
			{
				return File.Exists(Path.Combine(DBXmlSerializable.ProgramRootDirectory, "Demo"));
			}
		}

		/// <summary>
		/// Sets ApplicationMode from local state. Develop mode confirms at once. With a confirmed
		/// licence the certificate is loaded and the user checked on the server: OK keeps
		/// CompleteLicence, other states reset user settings and show the blocked error, and an
		/// exception is only logged, keeping the mode LoadCertificate set. Without confirmation,
		/// registration decides between CompleteLicence and None.
		/// </summary>
		public static void AuthorizeUser()
		{
			if (IsDevelopMode)
			{
				DBCurrent.LocalSettings.LicenceConfirmed.Value = true;
				DBCurrent.RunTime.ApplicationMode = DBApplicationMode.CompleteLicence;
				DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.SimpleLicenceConfirmed.Text);
			}
			else if (!DBCurrent.LocalSettings.LicenceConfirmed.Value && 
				File.Exists(Path.Combine(DBXmlSerializable.ProgramRootDirectory, "Demo")))
			{
				DBCurrent.LocalSettings.LicenceConfirmed.Value = true;
				ConfirmSimpleUserLicence("XXXXYYYYZZZZ");
				DBCurrent.RunTime.ApplicationMode = DBApplicationMode.CompleteLicence;
				DBControlsWorker.ShowMessage(DBCurrent.Translator.Messages.SimpleLicenceConfirmed.Text);
			}
			else if (DBCurrent.LocalSettings.LicenceConfirmed.Value)
			{
				LoadCertificate();
				try
				{
					DbSqlUserState stav = EnsureUserOnSQL();
					if (stav == DbSqlUserState.OK)
					{
						DBCurrent.RunTime.ApplicationMode = DBApplicationMode.CompleteLicence;
					}
					else
					{
						DBCurrent.RunTime.ApplicationMode = DBApplicationMode.None;
						ResetUserSettings();
						DBControlsWorker.ShowErrorMessage(DBCurrent.Translator.Errors.DrllBookAdminBlockedError.Text, null);
					}
				}
				catch (Exception ex)
				{
					DBLogWorker.LogError("Doslo k chybe pri overeni uzivatele na SQL!", ex);
				}
			}
			else
			{
				if (!EnsureSimpleActivated())
				{
					DBCurrent.RunTime.ApplicationMode = DBApplicationMode.None;
				}
				else
				{
					DBCurrent.RunTime.ApplicationMode = DBApplicationMode.CompleteLicence;
				}
			}
		}

		/// <summary>
		/// The title is ApplicationTitle formatted with major, minor and build, followed by the
		/// active module's title in CompleteLicence mode or the mode's own name otherwise. Example:
		/// in CompleteLicence with module Plan the second part is the PlanModuleTitle text.
		/// </summary>
		private void SetApplicationTitle()
		{
			var version = DBCurrent.LocalSettings.Version;

			Text = String.Format("{0} - {1}", 
				String.Format(DBCurrent.Translator.SimpleWords.ApplicationTitle, version.Major, version.Minor, version.Build), 
				(DBCurrent.RunTime.ApplicationMode == DBApplicationMode.CompleteLicence)
					? DBCurrent.Translator.SimpleWords[String.Format("{0}ModuleTitle", DBCurrent.RunTime.ActivModuleID)]
					: DBCurrent.Translator.SimpleWords[DBCurrent.RunTime.ApplicationMode.ToString()]);
		}

		/// <summary>
		/// Stores the user ID and key as XML in User.cert in isolated storage, replacing any
		/// earlier file, and sets the runtime key. A failure is logged and moves the application to
		/// NotWork; the stream is closed either way.
		/// </summary>
		private static void CreateCertificate(string userKey)
		{
			List<string> names = new List<string>(IsolatedStorageFile.GetMachineStoreForAssembly().GetFileNames("*"));

			IsolatedStorageFileStream certStream = null;
			try
			{
				certStream = new IsolatedStorageFileStream("User.cert", FileMode.Create);

				DBCertificateFile cFile = new DBCertificateFile("User.cert");
				cFile.UserID = DBCurrent.LocalSettings.UserID.Value;
				cFile.UserKey = userKey;

				DBXmlWorker.SerializeToXmlStream(certStream, cFile);

				DBCurrent.RunTime.UserKey = userKey;
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Pri pokusu vytvořit uživatelksý certifikát došlo k chybě!", ex);
				DBCurrent.RunTime.ApplicationMode = DBApplicationMode.NotWork;
			}
			finally
			{
				if (certStream != null)
				{
					certStream.Close();
				}
			}
		}

		/// <summary>
		/// Removes the whole machine store for the assembly, certificate included; errors are
		/// ignored.
		/// </summary>
		public static void RemoveCertificate()
		{
			try
			{
				IsolatedStorageFile.GetMachineStoreForAssembly().Remove();
			}
			catch
			{
			}
		}

		public static DbSqlUserState EnsureUserOnSQL()
		{
			return DBUserAccountInfo.EnsureUserOnSQL(DBCurrent.LocalSettings.UserID.Value, DBCurrent.RunTime.UserKey);
		}

		/// <summary>
		/// The mode starts at None and ends at CompleteLicence only when User.cert reads and its
		/// user ID matches local settings. A mismatch or any read error sets NotWork.
		/// </summary>
		public static void LoadCertificate()
		{
			IsolatedStorageFile.GetMachineStoreForAssembly();

			DBCurrent.RunTime.ApplicationMode = DBApplicationMode.None;

			IsolatedStorageFileStream certStream = null;
			try
			{
				certStream = new IsolatedStorageFileStream("User.cert", FileMode.Open);

				DBCertificateFile cFile = (DBCertificateFile)DBXmlWorker.DeserializeFromXmlStream(certStream, typeof(DBCertificateFile));

				if (cFile.UserID != DBCurrent.LocalSettings.UserID.Value)
				{
					DBLogWorker.LogError("Pri pokusu načist uživatelksý certifikát nesouhlaso UserID!", new Exception());
					DBCurrent.RunTime.ApplicationMode = DBApplicationMode.NotWork;
				}
				else
				{
					DBCurrent.RunTime.UserKey = cFile.UserKey;
					DBCurrent.RunTime.ApplicationMode = DBApplicationMode.CompleteLicence;
				}
			}
			catch (Exception ex)
			{
				DBLogWorker.LogError("Pri pokusu načist uživatelksý certifikát došlo k chybě!", ex);
				DBCurrent.RunTime.ApplicationMode = DBApplicationMode.NotWork;
			}
			finally
			{
				if (certStream != null)
				{
					certStream.Close();
				}
			}
		}

		private static bool EnsureFilledUserID()
		{
			return ((DBCurrent.LocalSettings.UserID != null) && 
				(!String.IsNullOrEmpty(DBCurrent.LocalSettings.UserID.Value))) ||
				((DBCurrent.LocalSettings.UserID != null)
				&& (!String.IsNullOrEmpty(DBCurrent.LocalSettings.UserID.Value)));
		}

		/// <summary>
		/// Gives the same user ID guarantee as ShowSimpleRegistration, then returns the
		/// registration result.
		/// </summary>
		private static bool EnsureSimpleActivated()
		{
			if (DBCurrent.LocalSettings.UserID == null || string.IsNullOrEmpty(DBCurrent.LocalSettings.UserID.Value))
			{
				DBCurrent.LocalSettings.UserID = new DBXmlSerializableItem<string>(DBLicenceApplication.GenerateUserID());
				DBCurrent.SaveLocalSettings();
			}
			return ShowSimpleRegistration();
		}
		#endregion
		#region animations
		/// <summary>
		/// Creates one 500 ms timer on first use; later calls leave the running timer alone.
		/// </summary>
		private void StartAnimationsTimer()
		{
			if (pictureAnimationsTimer == null)
			{
				this.pictureAnimationsTimer = new Timer();
				this.pictureAnimationsTimer.Tick += new EventHandler(pictureAnimationsTimer_Tick);
				this.pictureAnimationsTimer.Interval = 500;
				this.pictureAnimationsTimer.Enabled = true;
			}
		}

		private void StopAnimationsTimer()
		{
			this.pictureAnimationsTimer.Enabled = false;
			this.pictureAnimationsTimer.Dispose();
			this.pictureAnimationsTimer = null;
		}

		/// <summary>
		/// Calls each registered callback, in list order, on every tick.
		/// </summary>
		private void pictureAnimationsTimer_Tick(object sender, EventArgs e)
		{
			foreach (var f in updateMethods)
			{
				f();
			}
		}

		/// <summary>
		/// Alternates the two download images while downloading. Frame -1 becomes 0 and shows the
		/// first image; then 1 falls to default, shows the second and resets to -1. With the 500 ms
		/// timer each image lasts one tick. When downloading is off, the button is hidden.
		/// </summary>
		private void UpdateUpdateDownloadingButton()
		{
			if (downloading)
			{
				this.updateDownloadingButtonFrame++;
				switch (this.updateDownloadingButtonFrame)
				{
					case 0:
						this.cUpdateDownloadingButton.Image = AlbeLor.Properties.Resources.Download1;
						break;
					default:
						this.cUpdateDownloadingButton.Image = AlbeLor.Properties.Resources.Download2;
						this.updateDownloadingButtonFrame = -1;
						break;
				}
			}
			else
			{
				this.cUpdateDownloadingButton.Visible = false;
			}
		}
		#endregion

		/// <summary>
		/// Control currently docked in the content panel, or null between dispose and rebuild.
		/// </summary>
		private DBModuleBaseControl activModuleControl;
		/// <summary>
		/// ID of the module the control was built for, kept alongside
		/// DBCurrent.RunTime.ActivModuleID.
		/// </summary>
		private string activModuleID;
		/// <summary>
		/// Read by the animation callback to choose between animating and hiding the button.
		/// </summary>
		private bool downloading;
		private Timer pictureAnimationsTimer;

		public DBModuleBaseControl ActivModuleControl
		{
			get { return activModuleControl; }
			set { activModuleControl = value; }
		}
		/// <summary>
		/// Example: Video gives AlbeLor.Controls.DBModuleVideoControl.
		/// </summary>
		private string GetActivModuleControlName(string activModuleID)
		{
			return string.Format("AlbeLor.Controls.DBModule{0}Control", activModuleID);
		}

		/// <summary>
		/// Turning on shows the button, registers the animation callback once and starts the timer.
		/// Turning off unregisters the callback and hides the button; the timer keeps running with
		/// whatever callbacks remain.
		/// </summary>
		public void SetDownloadMode(bool downloading)
		{
			this.downloading = downloading;
			if (downloading)
			{
				cUpdateDownloadingButton.Visible = true;
				if (!this.updateMethods.Contains(UpdateUpdateDownloadingButton))
				{
					this.updateMethods.Add(UpdateUpdateDownloadingButton);
				}
				StartAnimationsTimer();
			}
			else
			{
				if (this.updateMethods.Contains(UpdateUpdateDownloadingButton))
				{
					this.updateMethods.Remove(UpdateUpdateDownloadingButton);
				}
				cUpdateDownloadingButton.Visible = false;
			}
		}
	}
}
