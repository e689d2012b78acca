namespace AlbeLor
{
	partial class FormMain
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.msMain = new AlbeLor.Controls.DBMenuStrip();
			this.msiFile = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiPractisesBrowser = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiModuleCommander = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiSetWorkingMode = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiFileImportOldDBData = new AlbeLor.Controls.DBToolStripMenuItem();
			this.cModuleBeginMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.cModuleEndMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msiFilePageSetup = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiFilePrintPreview = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiFilePrint = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiFilePrintToPdf = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiFilePrintAndSendPdf = new AlbeLor.Controls.DBToolStripMenuItem();
			this.cPrintMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.msiFileExit = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiEdit = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiUndo = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiRedo = new AlbeLor.Controls.DBToolStripMenuItem();
			this.dbToolStripMenuItem1 = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModulePlays = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModuleTextPractises = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModuleExplorer = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModulePlan = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModulePlanDepository = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModuleDiary = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModuleCards = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModuleVideo = new AlbeLor.Controls.DBToolStripMenuItem();
			this.miModuleTactics = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiTools = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiOptions = new AlbeLor.Controls.DBToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
			this.msiUpdatePortal = new AlbeLor.Controls.DBToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.msiBackUp = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiBackUpAll = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiRestore = new AlbeLor.Controls.DBToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.msiClusterManager = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiToolsCommander = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiExportManager = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiImportManager = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiHelp = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiPurchase = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiActivation = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiLicence = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiActivate = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiDeactivate = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiResetUser = new AlbeLor.Controls.DBToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.msiOnlneUpdate = new AlbeLor.Controls.DBToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
			this.msiContent = new AlbeLor.Controls.DBToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
			this.msiExportLogsFile = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiHomePage = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiSendErrorMessage = new AlbeLor.Controls.DBToolStripMenuItem();
			this.msiAbout = new AlbeLor.Controls.DBToolStripMenuItem();
			this.tscContent = new System.Windows.Forms.ToolStripContainer();
			this.tstMain = new System.Windows.Forms.ToolStrip();
			this.tsbPlays = new AlbeLor.Controls.DBToolStripButton();
			this.tsbTextPractises = new AlbeLor.Controls.DBToolStripButton();
			this.tsbExplorer = new AlbeLor.Controls.DBToolStripButton();
			this.tsbPlan = new AlbeLor.Controls.DBToolStripButton();
			this.tsbPlanDepository = new AlbeLor.Controls.DBToolStripButton();
			this.tbsDiary = new AlbeLor.Controls.DBToolStripButton();
			this.tsbDrawing = new AlbeLor.Controls.DBToolStripButton();
			this.tsbCards = new AlbeLor.Controls.DBToolStripButton();
			this.tsbVideo = new AlbeLor.Controls.DBToolStripButton();
			this.tsbTactics = new AlbeLor.Controls.DBToolStripButton();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbCommander = new AlbeLor.Controls.DBToolStripButton();
			this.tsbPractisesBrowser = new AlbeLor.Controls.DBToolStripButton();
			this.tsbWorkingMode = new AlbeLor.Controls.DBToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.cUpdateDownloadingButton = new System.Windows.Forms.ToolStripButton();
			this.cServicesAvailabilityButton = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.cDelayFormOpenTimer = new System.Windows.Forms.Timer(this.components);
			this.cLoadTimer = new System.Windows.Forms.Timer(this.components);
			this.cMenuTimer = new AlbeLor.Controls.DBMenuTimer();
			this.msMain.SuspendLayout();
			this.tscContent.TopToolStripPanel.SuspendLayout();
			this.tscContent.SuspendLayout();
			this.tstMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// msMain
			// 
			this.msMain.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.msMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.msiFile,
			this.msiEdit,
			this.dbToolStripMenuItem1,
			this.msiTools,
			this.msiHelp});
			this.msMain.Location = new System.Drawing.Point(0, 0);
			this.msMain.Name = "msMain";
			this.msMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.msMain.Size = new System.Drawing.Size(1008, 24);
			this.msMain.TabIndex = 0;
			this.msMain.Text = "menuStrip1";
			this.msMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.msMain_ItemClicked);
			// 
			// msiFile
			// 
			this.msiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.msiPractisesBrowser,
			this.msiModuleCommander,
			this.msiSetWorkingMode,
			this.msiFileImportOldDBData,
			this.cModuleBeginMenuSeparator,
			this.cModuleEndMenuSeparator,
			this.msiFilePageSetup,
			this.msiFilePrintPreview,
			this.msiFilePrint,
			this.msiFilePrintToPdf,
			this.msiFilePrintAndSendPdf,
			this.cPrintMenuSeparator,
			this.msiFileExit});
			this.msiFile.IsVectorShapeResetNeeded = false;
			this.msiFile.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiFile.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiFile.Name = "msiFile";
			this.msiFile.PenColor = System.Drawing.Color.Black;
			this.msiFile.Shape = null;
			this.msiFile.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiFile.ShapeKey = null;
			this.msiFile.Size = new System.Drawing.Size(37, 20);
			this.msiFile.Text = "File";
			this.msiFile.TextTranslateCode = "File";
			this.msiFile.TextTranslated = false;
			this.msiFile.TimerParam = null;
			this.msiFile.DropDownOpening += new System.EventHandler(this.msiFile_DropDownOpening);
			// 
			// msiPractisesBrowser
			// 
			this.msiPractisesBrowser.IsVectorShapeResetNeeded = false;
			this.msiPractisesBrowser.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiPractisesBrowser.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiPractisesBrowser.Name = "msiPractisesBrowser";
			this.msiPractisesBrowser.PenColor = System.Drawing.Color.Black;
			this.msiPractisesBrowser.Shape = null;
			this.msiPractisesBrowser.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiPractisesBrowser.ShapeKey = null;
			this.msiPractisesBrowser.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
			this.msiPractisesBrowser.Size = new System.Drawing.Size(210, 22);
			this.msiPractisesBrowser.Text = "PractisesManager";
			this.msiPractisesBrowser.TextTranslateCode = "PractisesManager";
			this.msiPractisesBrowser.TextTranslated = false;
			this.msiPractisesBrowser.TimerParam = "PractisesBrowser";
			this.msiPractisesBrowser.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiModuleCommander
			// 
			this.msiModuleCommander.IsVectorShapeResetNeeded = false;
			this.msiModuleCommander.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiModuleCommander.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiModuleCommander.Name = "msiModuleCommander";
			this.msiModuleCommander.PenColor = System.Drawing.Color.Black;
			this.msiModuleCommander.Shape = null;
			this.msiModuleCommander.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiModuleCommander.ShapeKey = null;
			this.msiModuleCommander.Size = new System.Drawing.Size(210, 22);
			this.msiModuleCommander.Text = "ModuleCommander";
			this.msiModuleCommander.TextTranslateCode = "ModuleCommander";
			this.msiModuleCommander.TextTranslated = false;
			this.msiModuleCommander.TimerParam = "ModuleCommander";
			this.msiModuleCommander.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiSetWorkingMode
			// 
			this.msiSetWorkingMode.IsVectorShapeResetNeeded = false;
			this.msiSetWorkingMode.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiSetWorkingMode.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiSetWorkingMode.Name = "msiSetWorkingMode";
			this.msiSetWorkingMode.PenColor = System.Drawing.Color.Black;
			this.msiSetWorkingMode.Shape = null;
			this.msiSetWorkingMode.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiSetWorkingMode.ShapeKey = null;
			this.msiSetWorkingMode.Size = new System.Drawing.Size(210, 22);
			this.msiSetWorkingMode.Text = "EditMode";
			this.msiSetWorkingMode.TextTranslateCode = "EditMode";
			this.msiSetWorkingMode.TextTranslated = false;
			this.msiSetWorkingMode.TimerParam = "";
			this.msiSetWorkingMode.Click += new System.EventHandler(this.tsbWorkingMode_Click);
			// 
			// msiFileImportOldDBData
			// 
			this.msiFileImportOldDBData.IsVectorShapeResetNeeded = false;
			this.msiFileImportOldDBData.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiFileImportOldDBData.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiFileImportOldDBData.Name = "msiFileImportOldDBData";
			this.msiFileImportOldDBData.PenColor = System.Drawing.Color.Black;
			this.msiFileImportOldDBData.Shape = null;
			this.msiFileImportOldDBData.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiFileImportOldDBData.ShapeKey = null;
			this.msiFileImportOldDBData.Size = new System.Drawing.Size(210, 22);
			this.msiFileImportOldDBData.Text = "ImportOldDBData";
			this.msiFileImportOldDBData.TextTranslateCode = "ImportOldDBData";
			this.msiFileImportOldDBData.TextTranslated = false;
			this.msiFileImportOldDBData.TimerParam = "ImportOldDBData";
			this.msiFileImportOldDBData.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// cModuleBeginMenuSeparator
			// 
			this.cModuleBeginMenuSeparator.Name = "cModuleBeginMenuSeparator";
			this.cModuleBeginMenuSeparator.Size = new System.Drawing.Size(207, 6);
			// 
			// cModuleEndMenuSeparator
			// 
			this.cModuleEndMenuSeparator.Name = "cModuleEndMenuSeparator";
			this.cModuleEndMenuSeparator.Size = new System.Drawing.Size(207, 6);
			// 
			// msiFilePageSetup
			// 
			this.msiFilePageSetup.IsVectorShapeResetNeeded = false;
			this.msiFilePageSetup.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiFilePageSetup.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiFilePageSetup.Name = "msiFilePageSetup";
			this.msiFilePageSetup.PenColor = System.Drawing.Color.Black;
			this.msiFilePageSetup.Shape = null;
			this.msiFilePageSetup.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiFilePageSetup.ShapeKey = null;
			this.msiFilePageSetup.Size = new System.Drawing.Size(210, 22);
			this.msiFilePageSetup.Text = "PageSetup";
			this.msiFilePageSetup.TextTranslateCode = "PageSetup";
			this.msiFilePageSetup.TextTranslated = false;
			this.msiFilePageSetup.TimerParam = "PageSetup";
			this.msiFilePageSetup.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiFilePrintPreview
			// 
			this.msiFilePrintPreview.IsVectorShapeResetNeeded = false;
			this.msiFilePrintPreview.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiFilePrintPreview.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiFilePrintPreview.Name = "msiFilePrintPreview";
			this.msiFilePrintPreview.PenColor = System.Drawing.Color.Black;
			this.msiFilePrintPreview.Shape = null;
			this.msiFilePrintPreview.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiFilePrintPreview.ShapeKey = null;
			this.msiFilePrintPreview.Size = new System.Drawing.Size(210, 22);
			this.msiFilePrintPreview.Text = "PrintPreview";
			this.msiFilePrintPreview.TextTranslateCode = "PrintPreview";
			this.msiFilePrintPreview.TextTranslated = false;
			this.msiFilePrintPreview.TimerParam = "PrintPreview";
			this.msiFilePrintPreview.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiFilePrint
			// 
			this.msiFilePrint.IsVectorShapeResetNeeded = false;
			this.msiFilePrint.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiFilePrint.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiFilePrint.Name = "msiFilePrint";
			this.msiFilePrint.PenColor = System.Drawing.Color.Black;
			this.msiFilePrint.Shape = null;
			this.msiFilePrint.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiFilePrint.ShapeKey = null;
			this.msiFilePrint.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
			this.msiFilePrint.Size = new System.Drawing.Size(210, 22);
			this.msiFilePrint.Text = "Print";
			this.msiFilePrint.TextTranslateCode = "Print";
			this.msiFilePrint.TextTranslated = false;
			this.msiFilePrint.TimerParam = "Print";
			this.msiFilePrint.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiFilePrintToPdf
			// 
			this.msiFilePrintToPdf.IsVectorShapeResetNeeded = false;
			this.msiFilePrintToPdf.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiFilePrintToPdf.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiFilePrintToPdf.Name = "msiFilePrintToPdf";
			this.msiFilePrintToPdf.PenColor = System.Drawing.Color.Black;
			this.msiFilePrintToPdf.Shape = null;
			this.msiFilePrintToPdf.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiFilePrintToPdf.ShapeKey = null;
			this.msiFilePrintToPdf.Size = new System.Drawing.Size(210, 22);
			this.msiFilePrintToPdf.Text = "PrintToPdf";
			this.msiFilePrintToPdf.TextTranslateCode = "PrintToPdf";
			this.msiFilePrintToPdf.TextTranslated = false;
			this.msiFilePrintToPdf.TimerParam = "PrintToPdf";
			this.msiFilePrintToPdf.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiFilePrintAndSendPdf
			// 
			this.msiFilePrintAndSendPdf.IsVectorShapeResetNeeded = false;
			this.msiFilePrintAndSendPdf.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiFilePrintAndSendPdf.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiFilePrintAndSendPdf.Name = "msiFilePrintAndSendPdf";
			this.msiFilePrintAndSendPdf.PenColor = System.Drawing.Color.Black;
			this.msiFilePrintAndSendPdf.Shape = null;
			this.msiFilePrintAndSendPdf.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiFilePrintAndSendPdf.ShapeKey = null;
			this.msiFilePrintAndSendPdf.Size = new System.Drawing.Size(210, 22);
			this.msiFilePrintAndSendPdf.Text = "PrintAndSendPdf";
			this.msiFilePrintAndSendPdf.TextTranslateCode = "PrintAndSendPdf";
			this.msiFilePrintAndSendPdf.TextTranslated = false;
			this.msiFilePrintAndSendPdf.TimerParam = "PrintAndSendPdf";
			this.msiFilePrintAndSendPdf.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// cPrintMenuSeparator
			// 
			this.cPrintMenuSeparator.Name = "cPrintMenuSeparator";
			this.cPrintMenuSeparator.Size = new System.Drawing.Size(207, 6);
			// 
			// msiFileExit
			// 
			this.msiFileExit.IsVectorShapeResetNeeded = false;
			this.msiFileExit.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiFileExit.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiFileExit.Name = "msiFileExit";
			this.msiFileExit.PenColor = System.Drawing.Color.Black;
			this.msiFileExit.Shape = null;
			this.msiFileExit.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiFileExit.ShapeKey = null;
			this.msiFileExit.Size = new System.Drawing.Size(210, 22);
			this.msiFileExit.Text = "Exit";
			this.msiFileExit.TextTranslateCode = "Exit";
			this.msiFileExit.TextTranslated = false;
			this.msiFileExit.TimerParam = null;
			this.msiFileExit.Click += new System.EventHandler(this.msiFileExit_Click);
			// 
			// msiEdit
			// 
			this.msiEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.msiUndo,
			this.msiRedo});
			this.msiEdit.IsVectorShapeResetNeeded = false;
			this.msiEdit.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiEdit.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiEdit.Name = "msiEdit";
			this.msiEdit.PenColor = System.Drawing.Color.Black;
			this.msiEdit.Shape = null;
			this.msiEdit.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiEdit.ShapeKey = null;
			this.msiEdit.Size = new System.Drawing.Size(39, 24);
			this.msiEdit.Text = "Edit";
			this.msiEdit.TextTranslateCode = "Edit";
			this.msiEdit.TextTranslated = false;
			this.msiEdit.TimerParam = null;
			this.msiEdit.Visible = false;
			// 
			// msiUndo
			// 
			this.msiUndo.IsVectorShapeResetNeeded = false;
			this.msiUndo.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiUndo.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiUndo.Name = "msiUndo";
			this.msiUndo.PenColor = System.Drawing.Color.Black;
			this.msiUndo.Shape = null;
			this.msiUndo.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiUndo.ShapeKey = null;
			this.msiUndo.Size = new System.Drawing.Size(103, 22);
			this.msiUndo.Text = "Undo";
			this.msiUndo.TextTranslateCode = "Undo";
			this.msiUndo.TextTranslated = false;
			this.msiUndo.TimerParam = "Undo";
			this.msiUndo.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiRedo
			// 
			this.msiRedo.IsVectorShapeResetNeeded = false;
			this.msiRedo.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiRedo.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiRedo.Name = "msiRedo";
			this.msiRedo.PenColor = System.Drawing.Color.Black;
			this.msiRedo.Shape = null;
			this.msiRedo.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiRedo.ShapeKey = null;
			this.msiRedo.Size = new System.Drawing.Size(103, 22);
			this.msiRedo.Text = "Redo";
			this.msiRedo.TextTranslateCode = "Redo";
			this.msiRedo.TextTranslated = false;
			this.msiRedo.TimerParam = "Redo";
			this.msiRedo.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// dbToolStripMenuItem1
			// 
			this.dbToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.miModulePlays,
			this.miModuleTextPractises,
			this.miModuleExplorer,
			this.miModulePlan,
			this.miModulePlanDepository,
			this.miModuleDiary,
			this.miModuleCards,
			this.miModuleVideo,
			this.miModuleTactics});
			this.dbToolStripMenuItem1.IsVectorShapeResetNeeded = false;
			this.dbToolStripMenuItem1.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.dbToolStripMenuItem1.LineType = AlbeLor.Global.DBLineType.Solid;
			this.dbToolStripMenuItem1.Name = "dbToolStripMenuItem1";
			this.dbToolStripMenuItem1.PenColor = System.Drawing.Color.Black;
			this.dbToolStripMenuItem1.Shape = null;
			this.dbToolStripMenuItem1.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.dbToolStripMenuItem1.ShapeKey = null;
			this.dbToolStripMenuItem1.Size = new System.Drawing.Size(60, 20);
			this.dbToolStripMenuItem1.Text = "Module";
			this.dbToolStripMenuItem1.TextTranslateCode = "Module";
			this.dbToolStripMenuItem1.TextTranslated = false;
			this.dbToolStripMenuItem1.TimerParam = null;
			// 
			// miModulePlays
			// 
			this.miModulePlays.Image = global::AlbeLor.Properties.Resources.PlaysV5_16x16;
			this.miModulePlays.IsVectorShapeResetNeeded = false;
			this.miModulePlays.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModulePlays.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModulePlays.Name = "miModulePlays";
			this.miModulePlays.PenColor = System.Drawing.Color.Black;
			this.miModulePlays.Shape = null;
			this.miModulePlays.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModulePlays.ShapeKey = null;
			this.miModulePlays.Size = new System.Drawing.Size(218, 22);
			this.miModulePlays.Tag = "Plays";
			this.miModulePlays.Text = "PlaysModuleTitle";
			this.miModulePlays.TextTranslateCode = "PlaysModuleTitle";
			this.miModulePlays.TextTranslated = false;
			this.miModulePlays.TimerParam = null;
			this.miModulePlays.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// miModuleTextPractises
			// 
			this.miModuleTextPractises.Image = global::AlbeLor.Properties.Resources.TextPractisesV3_16x16;
			this.miModuleTextPractises.IsVectorShapeResetNeeded = false;
			this.miModuleTextPractises.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModuleTextPractises.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModuleTextPractises.Name = "miModuleTextPractises";
			this.miModuleTextPractises.PenColor = System.Drawing.Color.Black;
			this.miModuleTextPractises.Shape = null;
			this.miModuleTextPractises.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModuleTextPractises.ShapeKey = null;
			this.miModuleTextPractises.Size = new System.Drawing.Size(218, 22);
			this.miModuleTextPractises.Tag = "TextPractises";
			this.miModuleTextPractises.Text = "TextPractisesModuleTitle";
			this.miModuleTextPractises.TextTranslateCode = "TextPractisesModuleTitle";
			this.miModuleTextPractises.TextTranslated = false;
			this.miModuleTextPractises.TimerParam = null;
			this.miModuleTextPractises.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// miModuleExplorer
			// 
			this.miModuleExplorer.Image = global::AlbeLor.Properties.Resources.ExplorerMenuV2_16x16;
			this.miModuleExplorer.IsVectorShapeResetNeeded = false;
			this.miModuleExplorer.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModuleExplorer.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModuleExplorer.Name = "miModuleExplorer";
			this.miModuleExplorer.PenColor = System.Drawing.Color.Black;
			this.miModuleExplorer.Shape = null;
			this.miModuleExplorer.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModuleExplorer.ShapeKey = null;
			this.miModuleExplorer.Size = new System.Drawing.Size(218, 22);
			this.miModuleExplorer.Tag = "Explorer";
			this.miModuleExplorer.Text = "ExplorerModuleTitle";
			this.miModuleExplorer.TextTranslateCode = "ExplorerModuleTitle";
			this.miModuleExplorer.TextTranslated = false;
			this.miModuleExplorer.TimerParam = null;
			this.miModuleExplorer.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// miModulePlan
			// 
			this.miModulePlan.Image = global::AlbeLor.Properties.Resources.PlanMenuV4_16x16;
			this.miModulePlan.IsVectorShapeResetNeeded = false;
			this.miModulePlan.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModulePlan.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModulePlan.Name = "miModulePlan";
			this.miModulePlan.PenColor = System.Drawing.Color.Black;
			this.miModulePlan.Shape = null;
			this.miModulePlan.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModulePlan.ShapeKey = null;
			this.miModulePlan.Size = new System.Drawing.Size(218, 22);
			this.miModulePlan.Tag = "Plan";
			this.miModulePlan.Text = "PlanModuleTitle";
			this.miModulePlan.TextTranslateCode = "PlanModuleTitle";
			this.miModulePlan.TextTranslated = false;
			this.miModulePlan.TimerParam = null;
			this.miModulePlan.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// miModulePlanDepository
			// 
			this.miModulePlanDepository.Image = global::AlbeLor.Properties.Resources.PlanDepositoryMenuV3_16x16;
			this.miModulePlanDepository.IsVectorShapeResetNeeded = false;
			this.miModulePlanDepository.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModulePlanDepository.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModulePlanDepository.Name = "miModulePlanDepository";
			this.miModulePlanDepository.PenColor = System.Drawing.Color.Black;
			this.miModulePlanDepository.Shape = null;
			this.miModulePlanDepository.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModulePlanDepository.ShapeKey = null;
			this.miModulePlanDepository.Size = new System.Drawing.Size(218, 22);
			this.miModulePlanDepository.Tag = "PlanDepository";
			this.miModulePlanDepository.Text = "PlanDepositoryModuleTitle";
			this.miModulePlanDepository.TextTranslateCode = "PlanDepositoryModuleTitle";
			this.miModulePlanDepository.TextTranslated = false;
			this.miModulePlanDepository.TimerParam = null;
			this.miModulePlanDepository.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// miModuleDiary
			// 
			this.miModuleDiary.Image = global::AlbeLor.Properties.Resources.DiaryV5_16x16;
			this.miModuleDiary.IsVectorShapeResetNeeded = false;
			this.miModuleDiary.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModuleDiary.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModuleDiary.Name = "miModuleDiary";
			this.miModuleDiary.PenColor = System.Drawing.Color.Black;
			this.miModuleDiary.Shape = null;
			this.miModuleDiary.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModuleDiary.ShapeKey = null;
			this.miModuleDiary.Size = new System.Drawing.Size(218, 22);
			this.miModuleDiary.Tag = "Diary";
			this.miModuleDiary.Text = "DiaryModuleTitle";
			this.miModuleDiary.TextTranslateCode = "DiaryModuleTitle";
			this.miModuleDiary.TextTranslated = false;
			this.miModuleDiary.TimerParam = null;
			this.miModuleDiary.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// miModuleCards
			// 
			this.miModuleCards.Image = global::AlbeLor.Properties.Resources.CardsV4_16x16;
			this.miModuleCards.IsVectorShapeResetNeeded = false;
			this.miModuleCards.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModuleCards.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModuleCards.Name = "miModuleCards";
			this.miModuleCards.PenColor = System.Drawing.Color.Black;
			this.miModuleCards.Shape = null;
			this.miModuleCards.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModuleCards.ShapeKey = null;
			this.miModuleCards.Size = new System.Drawing.Size(218, 22);
			this.miModuleCards.Tag = "Cards";
			this.miModuleCards.Text = "CardsModuleTitle";
			this.miModuleCards.TextTranslateCode = "CardsModuleTitle";
			this.miModuleCards.TextTranslated = false;
			this.miModuleCards.TimerParam = null;
			this.miModuleCards.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// miModuleVideo
			// 
			this.miModuleVideo.Image = global::AlbeLor.Properties.Resources.VideoV1_16x16;
			this.miModuleVideo.IsVectorShapeResetNeeded = false;
			this.miModuleVideo.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModuleVideo.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModuleVideo.Name = "miModuleVideo";
			this.miModuleVideo.PenColor = System.Drawing.Color.Black;
			this.miModuleVideo.Shape = null;
			this.miModuleVideo.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModuleVideo.ShapeKey = null;
			this.miModuleVideo.Size = new System.Drawing.Size(218, 22);
			this.miModuleVideo.Tag = "Video";
			this.miModuleVideo.Text = "VideoModuleTitle";
			this.miModuleVideo.TextTranslateCode = "VideoModuleTitle";
			this.miModuleVideo.TextTranslated = false;
			this.miModuleVideo.TimerParam = null;
			this.miModuleVideo.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// miModuleTactics
			// 
			this.miModuleTactics.Image = global::AlbeLor.Properties.Resources.TacticsV2_16x16;
			this.miModuleTactics.IsVectorShapeResetNeeded = false;
			this.miModuleTactics.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.miModuleTactics.LineType = AlbeLor.Global.DBLineType.Solid;
			this.miModuleTactics.Name = "miModuleTactics";
			this.miModuleTactics.PenColor = System.Drawing.Color.Black;
			this.miModuleTactics.Shape = null;
			this.miModuleTactics.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.miModuleTactics.ShapeKey = null;
			this.miModuleTactics.Size = new System.Drawing.Size(218, 22);
			this.miModuleTactics.Tag = "Tactics";
			this.miModuleTactics.Text = "TacticsModuleTitle";
			this.miModuleTactics.TextTranslateCode = "TacticsModuleTitle";
			this.miModuleTactics.TextTranslated = false;
			this.miModuleTactics.TimerParam = null;
			this.miModuleTactics.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// msiTools
			// 
			this.msiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.msiOptions,
			this.toolStripMenuItem4,
			this.msiUpdatePortal,
			this.toolStripSeparator4,
			this.msiBackUp,
			this.msiRestore,
			this.toolStripSeparator5,
			this.msiClusterManager,
			this.msiToolsCommander,
			this.msiExportManager,
			this.msiImportManager});
			this.msiTools.IsVectorShapeResetNeeded = false;
			this.msiTools.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiTools.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiTools.Name = "msiTools";
			this.msiTools.PenColor = System.Drawing.Color.Black;
			this.msiTools.Shape = null;
			this.msiTools.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiTools.ShapeKey = null;
			this.msiTools.Size = new System.Drawing.Size(48, 20);
			this.msiTools.Text = "Tools";
			this.msiTools.TextTranslateCode = "Tools";
			this.msiTools.TextTranslated = false;
			this.msiTools.TimerParam = null;
			this.msiTools.DropDownOpening += new System.EventHandler(this.msiTools_DropDownOpening);
			// 
			// msiOptions
			// 
			this.msiOptions.IsVectorShapeResetNeeded = false;
			this.msiOptions.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiOptions.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiOptions.Name = "msiOptions";
			this.msiOptions.PenColor = System.Drawing.Color.Black;
			this.msiOptions.Shape = null;
			this.msiOptions.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiOptions.ShapeKey = null;
			this.msiOptions.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
			this.msiOptions.Size = new System.Drawing.Size(158, 22);
			this.msiOptions.Text = "Options";
			this.msiOptions.TextTranslateCode = "Options";
			this.msiOptions.TextTranslated = false;
			this.msiOptions.TimerParam = "Options";
			this.msiOptions.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(155, 6);
			// 
			// msiUpdatePortal
			// 
			this.msiUpdatePortal.IsVectorShapeResetNeeded = false;
			this.msiUpdatePortal.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiUpdatePortal.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiUpdatePortal.Name = "msiUpdatePortal";
			this.msiUpdatePortal.PenColor = System.Drawing.Color.Black;
			this.msiUpdatePortal.Shape = null;
			this.msiUpdatePortal.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiUpdatePortal.ShapeKey = null;
			this.msiUpdatePortal.Size = new System.Drawing.Size(158, 22);
			this.msiUpdatePortal.Text = "UpdatePortal";
			this.msiUpdatePortal.TextTranslateCode = "UpdatePortal";
			this.msiUpdatePortal.TextTranslated = false;
			this.msiUpdatePortal.TimerParam = "UpdatePortal";
			this.msiUpdatePortal.Visible = false;
			this.msiUpdatePortal.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(155, 6);
			this.toolStripSeparator4.Visible = false;
			// 
			// msiBackUp
			// 
			this.msiBackUp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.msiBackUpAll});
			this.msiBackUp.IsVectorShapeResetNeeded = false;
			this.msiBackUp.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiBackUp.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiBackUp.Name = "msiBackUp";
			this.msiBackUp.PenColor = System.Drawing.Color.Black;
			this.msiBackUp.Shape = null;
			this.msiBackUp.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiBackUp.ShapeKey = null;
			this.msiBackUp.Size = new System.Drawing.Size(158, 22);
			this.msiBackUp.Text = "BackUp";
			this.msiBackUp.TextTranslateCode = "BackUp";
			this.msiBackUp.TextTranslated = false;
			this.msiBackUp.TimerParam = "BackUp";
			this.msiBackUp.DropDownOpening += new System.EventHandler(this.msiBackUp_DropDownOpening);
			// 
			// msiBackUpAll
			// 
			this.msiBackUpAll.IsVectorShapeResetNeeded = false;
			this.msiBackUpAll.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiBackUpAll.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiBackUpAll.Name = "msiBackUpAll";
			this.msiBackUpAll.PenColor = System.Drawing.Color.Black;
			this.msiBackUpAll.Shape = null;
			this.msiBackUpAll.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiBackUpAll.ShapeKey = null;
			this.msiBackUpAll.Size = new System.Drawing.Size(112, 22);
			this.msiBackUpAll.Tag = "AllData";
			this.msiBackUpAll.Text = "AllData";
			this.msiBackUpAll.TextTranslateCode = "AllData";
			this.msiBackUpAll.TextTranslated = false;
			this.msiBackUpAll.TimerParam = "BackUp";
			this.msiBackUpAll.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiRestore
			// 
			this.msiRestore.IsVectorShapeResetNeeded = false;
			this.msiRestore.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiRestore.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiRestore.Name = "msiRestore";
			this.msiRestore.PenColor = System.Drawing.Color.Black;
			this.msiRestore.Shape = null;
			this.msiRestore.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiRestore.ShapeKey = null;
			this.msiRestore.Size = new System.Drawing.Size(158, 22);
			this.msiRestore.Text = "Restore";
			this.msiRestore.TextTranslateCode = "Restore";
			this.msiRestore.TextTranslated = false;
			this.msiRestore.TimerParam = "Restore";
			this.msiRestore.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(155, 6);
			// 
			// msiClusterManager
			// 
			this.msiClusterManager.IsVectorShapeResetNeeded = false;
			this.msiClusterManager.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiClusterManager.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiClusterManager.Name = "msiClusterManager";
			this.msiClusterManager.PenColor = System.Drawing.Color.Black;
			this.msiClusterManager.Shape = null;
			this.msiClusterManager.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiClusterManager.ShapeKey = null;
			this.msiClusterManager.Size = new System.Drawing.Size(158, 22);
			this.msiClusterManager.Text = "ClusterManager";
			this.msiClusterManager.TextTranslateCode = "ClusterManager";
			this.msiClusterManager.TextTranslated = false;
			this.msiClusterManager.TimerParam = "ClusterManager";
			this.msiClusterManager.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiToolsCommander
			// 
			this.msiToolsCommander.IsVectorShapeResetNeeded = false;
			this.msiToolsCommander.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiToolsCommander.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiToolsCommander.Name = "msiToolsCommander";
			this.msiToolsCommander.PenColor = System.Drawing.Color.Black;
			this.msiToolsCommander.Shape = null;
			this.msiToolsCommander.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiToolsCommander.ShapeKey = null;
			this.msiToolsCommander.Size = new System.Drawing.Size(158, 22);
			this.msiToolsCommander.Text = "Commander";
			this.msiToolsCommander.TextTranslateCode = "Commander";
			this.msiToolsCommander.TextTranslated = false;
			this.msiToolsCommander.TimerParam = "ModuleCommander";
			this.msiToolsCommander.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiExportManager
			// 
			this.msiExportManager.IsVectorShapeResetNeeded = false;
			this.msiExportManager.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiExportManager.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiExportManager.Name = "msiExportManager";
			this.msiExportManager.PenColor = System.Drawing.Color.Black;
			this.msiExportManager.Shape = null;
			this.msiExportManager.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiExportManager.ShapeKey = null;
			this.msiExportManager.Size = new System.Drawing.Size(158, 22);
			this.msiExportManager.Text = "ExportManager";
			this.msiExportManager.TextTranslateCode = "ExportManager";
			this.msiExportManager.TextTranslated = false;
			this.msiExportManager.TimerParam = "ExportManager";
			this.msiExportManager.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiImportManager
			// 
			this.msiImportManager.IsVectorShapeResetNeeded = false;
			this.msiImportManager.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiImportManager.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiImportManager.Name = "msiImportManager";
			this.msiImportManager.PenColor = System.Drawing.Color.Black;
			this.msiImportManager.Shape = null;
			this.msiImportManager.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiImportManager.ShapeKey = null;
			this.msiImportManager.Size = new System.Drawing.Size(158, 22);
			this.msiImportManager.Text = "ImportManager";
			this.msiImportManager.TextTranslateCode = "ImportManager";
			this.msiImportManager.TextTranslated = false;
			this.msiImportManager.TimerParam = "ImportManager";
			this.msiImportManager.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiHelp
			// 
			this.msiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.msiPurchase,
			this.msiActivation,
			this.msiLicence,
			this.msiResetUser,
			this.toolStripSeparator6,
			this.msiOnlneUpdate,
			this.toolStripMenuItem1,
			this.msiContent,
			this.toolStripMenuItem5,
			this.msiExportLogsFile,
			this.msiHomePage,
			this.msiSendErrorMessage,
			this.msiAbout});
			this.msiHelp.IsVectorShapeResetNeeded = false;
			this.msiHelp.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiHelp.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiHelp.Name = "msiHelp";
			this.msiHelp.PenColor = System.Drawing.Color.Black;
			this.msiHelp.Shape = null;
			this.msiHelp.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiHelp.ShapeKey = null;
			this.msiHelp.Size = new System.Drawing.Size(44, 20);
			this.msiHelp.Text = "Help";
			this.msiHelp.TextTranslateCode = "Help";
			this.msiHelp.TextTranslated = false;
			this.msiHelp.TimerParam = null;
			this.msiHelp.DropDownOpening += new System.EventHandler(this.msiHelp_DropDownOpening);
			// 
			// msiPurchase
			// 
			this.msiPurchase.IsVectorShapeResetNeeded = false;
			this.msiPurchase.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiPurchase.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiPurchase.Name = "msiPurchase";
			this.msiPurchase.PenColor = System.Drawing.Color.Black;
			this.msiPurchase.Shape = null;
			this.msiPurchase.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiPurchase.ShapeKey = null;
			this.msiPurchase.Size = new System.Drawing.Size(238, 22);
			this.msiPurchase.Text = "Purchase";
			this.msiPurchase.TextTranslateCode = "Purchase";
			this.msiPurchase.TextTranslated = false;
			this.msiPurchase.TimerParam = "Purchase";
			this.msiPurchase.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiActivation
			// 
			this.msiActivation.IsVectorShapeResetNeeded = false;
			this.msiActivation.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiActivation.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiActivation.Name = "msiActivation";
			this.msiActivation.PenColor = System.Drawing.Color.Black;
			this.msiActivation.Shape = null;
			this.msiActivation.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiActivation.ShapeKey = null;
			this.msiActivation.Size = new System.Drawing.Size(238, 22);
			this.msiActivation.Text = "Activate";
			this.msiActivation.TextTranslateCode = "Activate";
			this.msiActivation.TextTranslated = false;
			this.msiActivation.TimerParam = "Activation";
			this.msiActivation.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiLicence
			// 
			this.msiLicence.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.msiActivate,
			this.msiDeactivate});
			this.msiLicence.IsVectorShapeResetNeeded = false;
			this.msiLicence.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiLicence.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiLicence.Name = "msiLicence";
			this.msiLicence.PenColor = System.Drawing.Color.Black;
			this.msiLicence.Shape = null;
			this.msiLicence.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiLicence.ShapeKey = null;
			this.msiLicence.Size = new System.Drawing.Size(238, 22);
			this.msiLicence.Text = "Licence";
			this.msiLicence.TextTranslateCode = "Licence";
			this.msiLicence.TextTranslated = false;
			this.msiLicence.TimerParam = null;
			this.msiLicence.Visible = false;
			this.msiLicence.DropDownOpening += new System.EventHandler(this.msiLicence_DropDownOpening);
			// 
			// msiActivate
			// 
			this.msiActivate.IsVectorShapeResetNeeded = false;
			this.msiActivate.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiActivate.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiActivate.Name = "msiActivate";
			this.msiActivate.PenColor = System.Drawing.Color.Black;
			this.msiActivate.Shape = null;
			this.msiActivate.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiActivate.ShapeKey = null;
			this.msiActivate.Size = new System.Drawing.Size(177, 22);
			this.msiActivate.Text = "ActivateAlbeLor";
			this.msiActivate.TextTranslateCode = "ActivateAlbeLor";
			this.msiActivate.TextTranslated = false;
			this.msiActivate.TimerParam = null;
			this.msiActivate.Click += new System.EventHandler(this.msiActivate_Click);
			// 
			// msiDeactivate
			// 
			this.msiDeactivate.IsVectorShapeResetNeeded = false;
			this.msiDeactivate.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiDeactivate.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiDeactivate.Name = "msiDeactivate";
			this.msiDeactivate.PenColor = System.Drawing.Color.Black;
			this.msiDeactivate.Shape = null;
			this.msiDeactivate.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiDeactivate.ShapeKey = null;
			this.msiDeactivate.Size = new System.Drawing.Size(177, 22);
			this.msiDeactivate.Text = "DeactivateAlbeLor";
			this.msiDeactivate.TextTranslateCode = "DeactivateAlbeLor";
			this.msiDeactivate.TextTranslated = false;
			this.msiDeactivate.TimerParam = null;
			this.msiDeactivate.Click += new System.EventHandler(this.msiDeactivate_Click);
			// 
			// msiResetUser
			// 
			this.msiResetUser.IsVectorShapeResetNeeded = false;
			this.msiResetUser.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiResetUser.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiResetUser.Name = "msiResetUser";
			this.msiResetUser.PenColor = System.Drawing.Color.Black;
			this.msiResetUser.Shape = null;
			this.msiResetUser.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiResetUser.ShapeKey = null;
			this.msiResetUser.Size = new System.Drawing.Size(238, 22);
			this.msiResetUser.Text = "PortageLicence";
			this.msiResetUser.TextTranslateCode = "PortageLicence";
			this.msiResetUser.TextTranslated = false;
			this.msiResetUser.TimerParam = "ResetUser";
			this.msiResetUser.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(235, 6);
			// 
			// msiOnlneUpdate
			// 
			this.msiOnlneUpdate.IsVectorShapeResetNeeded = false;
			this.msiOnlneUpdate.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiOnlneUpdate.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiOnlneUpdate.Name = "msiOnlneUpdate";
			this.msiOnlneUpdate.PenColor = System.Drawing.Color.Black;
			this.msiOnlneUpdate.Shape = null;
			this.msiOnlneUpdate.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiOnlneUpdate.ShapeKey = null;
			this.msiOnlneUpdate.Size = new System.Drawing.Size(238, 22);
			this.msiOnlneUpdate.Text = "CheckUpdates";
			this.msiOnlneUpdate.TextTranslateCode = "CheckUpdates";
			this.msiOnlneUpdate.TextTranslated = false;
			this.msiOnlneUpdate.TimerParam = "OnlneUpdate";
			this.msiOnlneUpdate.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(235, 6);
			// 
			// msiContent
			// 
			this.msiContent.IsVectorShapeResetNeeded = false;
			this.msiContent.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiContent.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiContent.Name = "msiContent";
			this.msiContent.PenColor = System.Drawing.Color.Black;
			this.msiContent.Shape = null;
			this.msiContent.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiContent.ShapeKey = null;
			this.msiContent.Size = new System.Drawing.Size(238, 22);
			this.msiContent.Text = "Content";
			this.msiContent.TextTranslateCode = "Content";
			this.msiContent.TextTranslated = false;
			this.msiContent.TimerParam = "Content";
			this.msiContent.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(235, 6);
			// 
			// msiExportLogsFile
			// 
			this.msiExportLogsFile.IsVectorShapeResetNeeded = false;
			this.msiExportLogsFile.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiExportLogsFile.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiExportLogsFile.Name = "msiExportLogsFile";
			this.msiExportLogsFile.PenColor = System.Drawing.Color.Black;
			this.msiExportLogsFile.Shape = null;
			this.msiExportLogsFile.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiExportLogsFile.ShapeKey = null;
			this.msiExportLogsFile.Size = new System.Drawing.Size(238, 22);
			this.msiExportLogsFile.Text = "ExportLogsFile";
			this.msiExportLogsFile.TextTranslateCode = "ExportLogsFile";
			this.msiExportLogsFile.TextTranslated = false;
			this.msiExportLogsFile.TimerParam = "ExportLogsFile";
			this.msiExportLogsFile.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiHomePage
			// 
			this.msiHomePage.IsVectorShapeResetNeeded = false;
			this.msiHomePage.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiHomePage.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiHomePage.Name = "msiHomePage";
			this.msiHomePage.PenColor = System.Drawing.Color.Black;
			this.msiHomePage.Shape = null;
			this.msiHomePage.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiHomePage.ShapeKey = null;
			this.msiHomePage.Size = new System.Drawing.Size(238, 22);
			this.msiHomePage.Text = "HomePage";
			this.msiHomePage.TextTranslateCode = "HomePage";
			this.msiHomePage.TextTranslated = false;
			this.msiHomePage.TimerParam = "HomePage";
			this.msiHomePage.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiSendErrorMessage
			// 
			this.msiSendErrorMessage.IsVectorShapeResetNeeded = false;
			this.msiSendErrorMessage.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiSendErrorMessage.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiSendErrorMessage.Name = "msiSendErrorMessage";
			this.msiSendErrorMessage.PenColor = System.Drawing.Color.Black;
			this.msiSendErrorMessage.Shape = null;
			this.msiSendErrorMessage.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiSendErrorMessage.ShapeKey = null;
			this.msiSendErrorMessage.Size = new System.Drawing.Size(238, 22);
			this.msiSendErrorMessage.Text = "SendMessageToAdministrators";
			this.msiSendErrorMessage.TextTranslateCode = "SendMessageToAdministrators";
			this.msiSendErrorMessage.TextTranslated = false;
			this.msiSendErrorMessage.TimerParam = "SendMessageToAdministrators";
			this.msiSendErrorMessage.Visible = false;
			this.msiSendErrorMessage.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// msiAbout
			// 
			this.msiAbout.IsVectorShapeResetNeeded = false;
			this.msiAbout.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
			this.msiAbout.LineType = AlbeLor.Global.DBLineType.Solid;
			this.msiAbout.Name = "msiAbout";
			this.msiAbout.PenColor = System.Drawing.Color.Black;
			this.msiAbout.Shape = null;
			this.msiAbout.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
			this.msiAbout.ShapeKey = null;
			this.msiAbout.Size = new System.Drawing.Size(238, 22);
			this.msiAbout.Text = "About";
			this.msiAbout.TextTranslateCode = "About";
			this.msiAbout.TextTranslated = false;
			this.msiAbout.TimerParam = "About";
			this.msiAbout.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// tscContent
			// 
			this.tscContent.BottomToolStripPanel.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.tscContent.ContentPanel.Size = new System.Drawing.Size(1008, 673);
			this.tscContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tscContent.LeftToolStripPanel.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.tscContent.Location = new System.Drawing.Point(0, 24);
			this.tscContent.Name = "tscContent";
			this.tscContent.RightToolStripPanel.BackColor = System.Drawing.SystemColors.ActiveBorder;
			this.tscContent.Size = new System.Drawing.Size(1008, 698);
			this.tscContent.TabIndex = 1;
			this.tscContent.Text = "toolStripContainer1";
			this.tscContent.TopToolStripPanel.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.tscContent.TopToolStripPanel.Controls.Add(this.tstMain);
			// 
			// tstMain
			// 
			this.tstMain.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.tstMain.Dock = System.Windows.Forms.DockStyle.None;
			this.tstMain.GripMargin = new System.Windows.Forms.Padding(0);
			this.tstMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.tsbPlays,
			this.tsbTextPractises,
			this.tsbExplorer,
			this.tsbPlan,
			this.tsbPlanDepository,
			this.tbsDiary,
			this.tsbDrawing,
			this.tsbCards,
			this.tsbVideo,
			this.tsbTactics,
			this.toolStripSeparator2,
			this.tsbCommander,
			this.tsbPractisesBrowser,
			this.tsbWorkingMode,
			this.toolStripSeparator3,
			this.cUpdateDownloadingButton,
			this.cServicesAvailabilityButton});
			this.tstMain.Location = new System.Drawing.Point(3, 0);
			this.tstMain.Name = "tstMain";
			this.tstMain.Padding = new System.Windows.Forms.Padding(0);
			this.tstMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.tstMain.Size = new System.Drawing.Size(312, 25);
			this.tstMain.TabIndex = 0;
			// 
			// tsbPlays
			// 
			this.tsbPlays.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbPlays.Image = global::AlbeLor.Properties.Resources.PlaysV5_16x16;
			this.tsbPlays.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPlays.Name = "tsbPlays";
			this.tsbPlays.Size = new System.Drawing.Size(23, 22);
			this.tsbPlays.Tag = "Plays";
			this.tsbPlays.ToolTipTranslateCode = "PlaysModuleTitle";
			this.tsbPlays.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tsbTextPractises
			// 
			this.tsbTextPractises.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbTextPractises.Image = global::AlbeLor.Properties.Resources.TextPractisesV3_16x16;
			this.tsbTextPractises.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbTextPractises.Name = "tsbTextPractises";
			this.tsbTextPractises.Size = new System.Drawing.Size(23, 22);
			this.tsbTextPractises.Tag = "TextPractises";
			this.tsbTextPractises.ToolTipTranslateCode = "TextPractisesModuleTitle";
			this.tsbTextPractises.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tsbExplorer
			// 
			this.tsbExplorer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbExplorer.Image = global::AlbeLor.Properties.Resources.ExplorerV2_16x16;
			this.tsbExplorer.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbExplorer.Name = "tsbExplorer";
			this.tsbExplorer.Size = new System.Drawing.Size(23, 22);
			this.tsbExplorer.Tag = "Explorer";
			this.tsbExplorer.ToolTipTranslateCode = "ExplorerModuleTitle";
			this.tsbExplorer.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tsbPlan
			// 
			this.tsbPlan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbPlan.Image = global::AlbeLor.Properties.Resources.PlanV4_16x16;
			this.tsbPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPlan.Name = "tsbPlan";
			this.tsbPlan.Size = new System.Drawing.Size(23, 22);
			this.tsbPlan.Tag = "Plan";
			this.tsbPlan.ToolTipTranslateCode = "PlanModuleTitle";
			this.tsbPlan.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tsbPlanDepository
			// 
			this.tsbPlanDepository.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbPlanDepository.Image = global::AlbeLor.Properties.Resources.PlanDepositoryV3_16x16;
			this.tsbPlanDepository.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPlanDepository.Name = "tsbPlanDepository";
			this.tsbPlanDepository.Size = new System.Drawing.Size(23, 22);
			this.tsbPlanDepository.Tag = "PlanDepository";
			this.tsbPlanDepository.ToolTipTranslateCode = "PlanDepositoryModuleTitle";
			this.tsbPlanDepository.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tbsDiary
			// 
			this.tbsDiary.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tbsDiary.Image = global::AlbeLor.Properties.Resources.DiaryV5_16x16;
			this.tbsDiary.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tbsDiary.Name = "tbsDiary";
			this.tbsDiary.Size = new System.Drawing.Size(23, 22);
			this.tbsDiary.Tag = "Diary";
			this.tbsDiary.ToolTipTranslateCode = "DiaryModuleTitle";
			this.tbsDiary.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tsbDrawing
			// 
			this.tsbDrawing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbDrawing.Image = global::AlbeLor.Properties.Resources.DrawingTopBar;
			this.tsbDrawing.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbDrawing.Name = "tsbDrawing";
			this.tsbDrawing.Size = new System.Drawing.Size(23, 22);
			this.tsbDrawing.Tag = "Drawing";
			this.tsbDrawing.ToolTipTranslateCode = "DrawingModuleTitle";
			this.tsbDrawing.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tsbCards
			// 
			this.tsbCards.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbCards.Image = global::AlbeLor.Properties.Resources.CardsV4_16x16;
			this.tsbCards.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbCards.Name = "tsbCards";
			this.tsbCards.Size = new System.Drawing.Size(23, 22);
			this.tsbCards.Tag = "Cards";
			this.tsbCards.ToolTipTranslateCode = "CardsModuleTitle";
			this.tsbCards.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tsbVideo
			// 
			this.tsbVideo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbVideo.Image = global::AlbeLor.Properties.Resources.VideoV1_16x16;
			this.tsbVideo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbVideo.Name = "tsbVideo";
			this.tsbVideo.Size = new System.Drawing.Size(23, 22);
			this.tsbVideo.Tag = "Video";
			this.tsbVideo.ToolTipTranslateCode = "VideoModuleTitle";
			this.tsbVideo.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// tsbTactics
			// 
			this.tsbTactics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbTactics.Image = global::AlbeLor.Properties.Resources.TacticsV2_16x16;
			this.tsbTactics.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbTactics.Name = "tsbTactics";
			this.tsbTactics.Size = new System.Drawing.Size(23, 22);
			this.tsbTactics.Tag = "Tactics";
			this.tsbTactics.ToolTipTranslateCode = "TacticsModuleTitle";
			this.tsbTactics.Click += new System.EventHandler(this.tsbChooseModule_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
			// 
			// tsbCommander
			// 
			this.tsbCommander.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbCommander.Image = global::AlbeLor.Properties.Resources.CommanderV2_16x16;
			this.tsbCommander.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbCommander.Name = "tsbCommander";
			this.tsbCommander.Size = new System.Drawing.Size(23, 22);
			this.tsbCommander.TimerParam = "ModuleCommander";
			this.tsbCommander.ToolTipTranslateCode = "Commander";
			this.tsbCommander.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// tsbPractisesBrowser
			// 
			this.tsbPractisesBrowser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbPractisesBrowser.Image = global::AlbeLor.Properties.Resources.PractisesBrowserV1_16x16;
			this.tsbPractisesBrowser.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbPractisesBrowser.Name = "tsbPractisesBrowser";
			this.tsbPractisesBrowser.Size = new System.Drawing.Size(23, 22);
			this.tsbPractisesBrowser.TimerParam = "PractisesBrowser";
			this.tsbPractisesBrowser.ToolTipTranslateCode = "PractisesManager";
			this.tsbPractisesBrowser.Click += new System.EventHandler(this.cMenuTimer_Click);
			// 
			// tsbWorkingMode
			// 
			this.tsbWorkingMode.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbWorkingMode.Image = global::AlbeLor.Properties.Resources.EditModeV2_16x16;
			this.tsbWorkingMode.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbWorkingMode.Name = "tsbWorkingMode";
			this.tsbWorkingMode.Size = new System.Drawing.Size(23, 22);
			this.tsbWorkingMode.ToolTipTranslateCode = "WorkingMode";
			this.tsbWorkingMode.Click += new System.EventHandler(this.tsbWorkingMode_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
			this.toolStripSeparator3.Visible = false;
			// 
			// cUpdateDownloadingButton
			// 
			this.cUpdateDownloadingButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cUpdateDownloadingButton.Image = global::AlbeLor.Properties.Resources.Download2;
			this.cUpdateDownloadingButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.cUpdateDownloadingButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cUpdateDownloadingButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.cUpdateDownloadingButton.Name = "cUpdateDownloadingButton";
			this.cUpdateDownloadingButton.Size = new System.Drawing.Size(23, 24);
			this.cUpdateDownloadingButton.Text = "toolStripButton1";
			this.cUpdateDownloadingButton.Visible = false;
			// 
			// cServicesAvailabilityButton
			// 
			this.cServicesAvailabilityButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.cServicesAvailabilityButton.Image = global::AlbeLor.Properties.Resources.ServicesOff;
			this.cServicesAvailabilityButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.cServicesAvailabilityButton.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.cServicesAvailabilityButton.Margin = new System.Windows.Forms.Padding(0, 0, 0, 1);
			this.cServicesAvailabilityButton.Name = "cServicesAvailabilityButton";
			this.cServicesAvailabilityButton.Size = new System.Drawing.Size(23, 24);
			this.cServicesAvailabilityButton.Text = "toolStripButton1";
			this.cServicesAvailabilityButton.Visible = false;
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
			// 
			// cDelayFormOpenTimer
			// 
			this.cDelayFormOpenTimer.Interval = 1;
			this.cDelayFormOpenTimer.Tick += new System.EventHandler(this.cDelayFormOpenTimer_Tick);
			// 
			// cLoadTimer
			// 
			this.cLoadTimer.Enabled = true;
			this.cLoadTimer.Interval = 1;
			this.cLoadTimer.Tick += new System.EventHandler(this.cLoadTimer_Tick);
			// 
			// cMenuTimer
			// 
			this.cMenuTimer.MenuItemParam = null;
			this.cMenuTimer.Tag = null;
			this.cMenuTimer.MenuClick += new System.EventHandler(this.MenuItemTimer_Click);
			// 
			// FormMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1008, 722);
			this.Controls.Add(this.tscContent);
			this.Controls.Add(this.msMain);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.msMain;
			this.MinimumSize = new System.Drawing.Size(1022, 647);
			this.Name = "FormMain";
			this.Text = "AlbeLor";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.msMain.ResumeLayout(false);
			this.msMain.PerformLayout();
			this.tscContent.TopToolStripPanel.ResumeLayout(false);
			this.tscContent.TopToolStripPanel.PerformLayout();
			this.tscContent.ResumeLayout(false);
			this.tscContent.PerformLayout();
			this.tstMain.ResumeLayout(false);
			this.tstMain.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private AlbeLor.Controls.DBMenuStrip msMain;
		private System.Windows.Forms.ToolStripContainer tscContent;
		private System.Windows.Forms.ToolStrip tstMain;
		private AlbeLor.Controls.DBToolStripButton tsbPlays;
		private AlbeLor.Controls.DBToolStripButton tsbPlan;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private AlbeLor.Controls.DBToolStripButton tsbDrawing;
		private AlbeLor.Controls.DBToolStripButton tsbCards;
		private AlbeLor.Controls.DBToolStripButton tsbPlanDepository;
		private AlbeLor.Controls.DBToolStripButton tsbVideo;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private AlbeLor.Controls.DBToolStripButton tsbWorkingMode;
		private AlbeLor.Controls.DBToolStripButton tsbCommander;
		private AlbeLor.Controls.DBToolStripButton tbsDiary;
		private AlbeLor.Controls.DBToolStripButton tsbTactics;
		private AlbeLor.Controls.DBToolStripMenuItem msiTools;
		private AlbeLor.Controls.DBToolStripMenuItem msiPurchase;
		private AlbeLor.Controls.DBToolStripMenuItem msiOptions;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripButton cUpdateDownloadingButton;
		private System.Windows.Forms.ToolStripButton cServicesAvailabilityButton;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
		private AlbeLor.Controls.DBToolStripMenuItem msiBackUp;
		private AlbeLor.Controls.DBToolStripMenuItem msiRestore;
		private AlbeLor.Controls.DBToolStripMenuItem msiExportManager;
		private AlbeLor.Controls.DBToolStripMenuItem msiImportManager;
		private AlbeLor.Controls.DBToolStripMenuItem msiUpdatePortal;
		private AlbeLor.Controls.DBToolStripButton tsbExplorer;
		private AlbeLor.Controls.DBToolStripButton tsbTextPractises;
		private AlbeLor.Controls.DBToolStripMenuItem dbToolStripMenuItem1;
		private AlbeLor.Controls.DBToolStripMenuItem miModulePlays;
		private AlbeLor.Controls.DBToolStripMenuItem miModuleExplorer;
		private AlbeLor.Controls.DBToolStripMenuItem miModulePlan;
		private AlbeLor.Controls.DBToolStripMenuItem miModulePlanDepository;
		private AlbeLor.Controls.DBToolStripMenuItem miModuleDiary;
		private AlbeLor.Controls.DBToolStripMenuItem miModuleCards;
		private AlbeLor.Controls.DBToolStripMenuItem miModuleTextPractises;
		private AlbeLor.Controls.DBToolStripMenuItem miModuleVideo;
		private AlbeLor.Controls.DBToolStripMenuItem miModuleTactics;
		private AlbeLor.Controls.DBToolStripButton tsbPractisesBrowser;
		private System.Windows.Forms.Timer cDelayFormOpenTimer;
		private AlbeLor.Controls.DBMenuTimer cMenuTimer;
		private AlbeLor.Controls.DBToolStripMenuItem msiHelp;
		private AlbeLor.Controls.DBToolStripMenuItem msiAbout;
		private AlbeLor.Controls.DBToolStripMenuItem msiLicence;
		private AlbeLor.Controls.DBToolStripMenuItem msiActivate;
		private AlbeLor.Controls.DBToolStripMenuItem msiDeactivate;
		private AlbeLor.Controls.DBToolStripMenuItem msiResetUser;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
		private AlbeLor.Controls.DBToolStripMenuItem msiHomePage;
		private AlbeLor.Controls.DBToolStripMenuItem msiContent;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
		private System.Windows.Forms.Timer cLoadTimer;
		private AlbeLor.Controls.DBToolStripMenuItem msiOnlneUpdate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private AlbeLor.Controls.DBToolStripMenuItem msiEdit;
		private AlbeLor.Controls.DBToolStripMenuItem msiUndo;
		private AlbeLor.Controls.DBToolStripMenuItem msiRedo;
		private AlbeLor.Controls.DBToolStripMenuItem msiSendErrorMessage;
		private AlbeLor.Controls.DBToolStripMenuItem msiFile;
		private AlbeLor.Controls.DBToolStripMenuItem msiPractisesBrowser;
		private AlbeLor.Controls.DBToolStripMenuItem msiModuleCommander;
		private AlbeLor.Controls.DBToolStripMenuItem msiSetWorkingMode;
		private AlbeLor.Controls.DBToolStripMenuItem msiFileImportOldDBData;
		private System.Windows.Forms.ToolStripSeparator cModuleBeginMenuSeparator;
		private System.Windows.Forms.ToolStripSeparator cModuleEndMenuSeparator;
		private AlbeLor.Controls.DBToolStripMenuItem msiFilePageSetup;
		private AlbeLor.Controls.DBToolStripMenuItem msiFilePrintPreview;
		private AlbeLor.Controls.DBToolStripMenuItem msiFilePrint;
		private System.Windows.Forms.ToolStripSeparator cPrintMenuSeparator;
		private AlbeLor.Controls.DBToolStripMenuItem msiFileExit;
		private AlbeLor.Controls.DBToolStripMenuItem msiBackUpAll;
		private AlbeLor.Controls.DBToolStripMenuItem msiActivation;
		private AlbeLor.Controls.DBToolStripMenuItem msiExportLogsFile;
		private AlbeLor.Controls.DBToolStripMenuItem msiFilePrintToPdf;
		private AlbeLor.Controls.DBToolStripMenuItem msiFilePrintAndSendPdf;
		private AlbeLor.Controls.DBToolStripMenuItem msiToolsCommander;
		private AlbeLor.Controls.DBToolStripMenuItem msiClusterManager;
	}
}
