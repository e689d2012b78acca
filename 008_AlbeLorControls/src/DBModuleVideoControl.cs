/*
 * Hosts two video players on tabs, one for local and one for remote video, and keeps the module
 * logic's video type in step with the selected tab. The type is stored on the module logic, and
 * the ActivVideoPlayer property picks the matching player from it. Init restores the last type
 * from DBControlsWorker, adds a file-system level for each video type and shows the matching tab.
 * Loading, saving, file changes and tab switches all stop both players first. A video link given
 * at construction plays once, after the first load that finds data.
 */
#region USING

using System;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;

using System.Collections.Generic;


#endregion

namespace AlbeLor.Controls
{

	public class DBModuleVideoControl : DBModuleBaseControl
	{

	#region CONSTANTS

		#region MENU ITEMS

		/// <summary>
		/// MenuItem_Click matches sender names against "c" plus this value.
		/// </summary>
		private const string PLAY_START	= "PlayVideo";

		#endregion

	#endregion CONSTANTS

	#region FIELDS

		/// <summary>
		/// Cleared by LoadValues after it plays, so a link plays at most once.
		/// </summary>
		private DBVideoLink videoLink;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel clpContent;
		private DBVideoPlayersControl cLocalVideoPlayer;
		private DBVideoPlayersControl cRemoteVideoPlayer;
		private System.Windows.Forms.TabControl cVideTypesTabs;
		private System.Windows.Forms.TabPage cLocalVideoPage;
		private System.Windows.Forms.TabPage cRemoteVideoPage;

	#endregion FIELDS

	#region PROPERTIES

		/// <summary>
		/// The direct cast throws InvalidCastException if moduleLogic is not a DBModuleVideo.
		/// </summary>
		public new DBModuleFileDataVideo ModuleData { get { return ((DBModuleVideo)(object)moduleLogic).ModuleData; } }
		public override DBModuleFileBrowserBaseControl FileBrowser { get { return ActivVideoPlayer.FileBrowser; } }
		/// <summary>
		/// Reads and writes the module logic's VideoType; this control keeps no copy.
		/// </summary>
		private DBVideoType videoType
		{
			get { return (moduleLogic as DBModuleVideo).VideoType; }
			set { (moduleLogic as DBModuleVideo).VideoType = value; }
		}

		/// <summary>
		/// Returns null for any DBVideoType value other than the two handled here.
		/// </summary>
		public DBVideoPlayersControl ActivVideoPlayer
		{
			get
			{
				switch (videoType)
				{
					case DBVideoType.LocalVideo:
						return cLocalVideoPlayer;

					case DBVideoType.RemoteVideo:
						return cRemoteVideoPlayer;
					
					default:
						return null;
				}
			}
		}

		public DBVideoLink VideoLink
		{
			get { return videoLink; }
			set { videoLink = value; }
		}
		public override bool HasPrinting{ get { return false; } }

	#endregion PROPERTIES

	#region CONSTRUCTION / DECONSTRUCTION

		/// <summary>
		/// The base gets a fresh DBModuleVideo, which the casts in ModuleData and videoType depend
		/// on.
		/// </summary>
		public DBModuleVideoControl()
			: base(new DBModuleVideo())
		{
			InitializeComponent();

			moduleLogic.SupportBinary = false;

			this.StateChanged += new EventHandler(DBModuleVideoControl_StateChanged);
		}

		/// <summary>
		/// Input that is not a DBVideoLink leaves videoLink null, so nothing plays automatically.
		/// </summary>
		public DBModuleVideoControl(object initialData)
			: this()
		{
			videoLink = initialData as DBVideoLink;
		}

		public DBModuleVideoControl(DBVideoLink videoLink)
			: this()
		{
			this.videoLink = videoLink;
		}

	#endregion CONSTRUCTION

	#region METHODS

		#region INITS

		public override void Init()
		{
			Translate();
			// videoType must be set before ActivVideoPlayer is read, because that property chooses
			// the player from it.
			videoType = DBControlsWorker.GetVideoTypeFromClipBoard();
			EnsureVideoTypes();
			ActivVideoPlayer.Init();

			SetPlayerVisible(videoType);
		}

		private void Translate()
		{
			cLocalVideoPage.Text = DBControlsWorker.Translate(DBVideoType.LocalVideo.ToString());
			cRemoteVideoPage.Text = DBControlsWorker.Translate(DBVideoType.RemoteVideo.ToString());
		}

		public override void SetWorkingMode(bool userClick)
		{
			base.SetWorkingMode(userClick);
		}

		/// <summary>
		/// Adds a sub level for each DBVideoType name that ActualModuleLevels lacks, such as
		/// "LocalVideo"; levels that already exist are kept.
		/// </summary>
		private void EnsureVideoTypes()
		{
			foreach (string st in Enum.GetNames(typeof(DBVideoType)))
			{
				if (DBCurrent.FileSystemManager.ActualModuleLevels[st] == null)
				{
					DBCurrent.FileSystemManager.ActualModuleLevels.AddSubLevel(new DBFileSystemLevel(st));
				}
			}
		}

		#endregion INITS

		protected override void LoadValues(bool changeEventsEnabled)
		{
			// Abspielen stoppen
			StopVideo();

			// Without change events the current type and tab are kept; only the data is reloaded.
			if (changeEventsEnabled)
			{
				// Videotyp holen
				videoType = GetVideoTypeFromDBCurrent();

				// Bedienteilansicht anpassen
				SetPlayerVisible(videoType);
			}

			// Daten holen
			base.LoadValues(changeEventsEnabled);
			// The player gets the data only after base.LoadValues has filled it.
			ActivVideoPlayer.ModuleData = this.ModuleData;
			ActivVideoPlayer.RefreshContent(returnedFromBrowsingDialog);

			if (moduleLogic.HasData && videoLink != null)
			{
				ActivVideoPlayer.PlayVideo();
				videoLink = null;
			}
		}

		public override void SaveValues()
		{
			// Abspielen stoppen
			StopVideo();

			base.SaveValues();
		}

		public override void ClearValues()
		{
			base.ClearValues();

			// Both players are cleared, so the hidden tab keeps no stale data.
			cLocalVideoPlayer.ModuleData = null;
			cLocalVideoPlayer.RefreshContent(false);

			cRemoteVideoPlayer.ModuleData = null;
			cRemoteVideoPlayer.RefreshContent(false);
		}

		private void DBModuleVideoControl_StateChanged(object sender, EventArgs e)
		{
		}

	#region MENU_ITEMS

		public override ToolStripItem[] MenuItems
		{
			get
			{
				List<ToolStripItem> lst = new List<ToolStripItem>();

				// Play Video
				lst.Add(CreateMenuItem(PLAY_START,
					new EventHandler(MenuItem_Click),
					this.HasData));

				return lst.ToArray();
			}
		}

		protected override void MenuItem_Click(object sender, EventArgs e)
		{
			base.MenuItem_Click(sender, e);

			// Names that do not match fall through after the base handling.
			switch ((sender as DBToolStripMenuItem).Name)
			{
				case "c" + PLAY_START:
					ActivVideoPlayer.PlayVideo();
					break;
			}
		}

	#endregion MENU_ITEMS

	#region Helper

		/// <summary>
		/// Assigning a different index raises SelectedIndexChanged, which runs the tab-switch
		/// handler below; other types leave the tab as it is.
		/// </summary>
		private void SetPlayerVisible(DBVideoType videoType)
		{
			switch (videoType)
			{
				case DBVideoType.LocalVideo:
					cVideTypesTabs.SelectedIndex = 0;
					break;

				case DBVideoType.RemoteVideo:
					cVideTypesTabs.SelectedIndex = 1;
					break;
			}
		}

		private void RefreshVideos()
		{
		}
		private void cVideos_SelectedValueChanged(object sender, EventArgs e)
		{
		}

		private void DBModuleVideoControl_KeyDown(object sender, KeyEventArgs e)
		{
		}

		/// <summary>
		/// Parses the first selected file level as a type name, so "RemoteVideo" gives RemoteVideo;
		/// with no levels it returns LocalVideo. Enum.Parse throws ArgumentException for a name
		/// that is not a member.
		/// </summary>
		private DBVideoType GetVideoTypeFromDBCurrent()
		{
			if (DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count > 0)
			{
				return (DBVideoType)Enum.Parse(typeof(DBVideoType), DBCurrent.RunTime.ActivModule.SelectedFileLevels[0]);
			}
			else
			{
				return DBVideoType.LocalVideo;
			}
		}

		private void VideoPlayer_FileChanged(object sender, EventArgs e)
		{
			StopVideo();

			Logic_FileChanged(sender, e);
		}
		private void cVideTypesTabs_SelectedIndexChanged(object sender, EventArgs e)
		{
			StopVideo();

			// Index 0 is local and 1 is remote, the same mapping that SetPlayerVisible uses.
			switch (cVideTypesTabs.SelectedIndex)
			{
				case 0:
					videoType = DBVideoType.LocalVideo;
					break;

				case 1:
					videoType = DBVideoType.RemoteVideo;
					break;
			}

			// Saved so that the next Init reopens this tab, and written to the first exchange file
			// level.
			DBControlsWorker.SetVideoTypeToClipBoard(videoType);
			moduleLogic.ExhangeFileLevels[0] = videoType.ToString();

			// The new player is re-initialised and refreshed, then a file change is raised with
			// its browser logic as sender.
			ActivVideoPlayer.Init();
			ActivVideoPlayer.RefreshContent(false);
			Logic_FileChanged(ActivVideoPlayer.FileBrowser.Logic, EventArgs.Empty);
		}

		/// <summary>
		/// Stops both players whichever one is active.
		/// </summary>
		public void StopVideo()
		{
			cLocalVideoPlayer.StopVideo();
			cRemoteVideoPlayer.StopVideo();
		}


		/// <summary>
		/// Each file change stops playback before the base handling runs.
		/// </summary>
		public override void Logic_FileChanged(object sender, EventArgs e)
		{
			StopVideo();

			base.Logic_FileChanged(sender, e);
		}

	#endregion


	#endregion METHODS


		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.clpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cVideTypesTabs = new System.Windows.Forms.TabControl();
            this.cLocalVideoPage = new System.Windows.Forms.TabPage();
            this.cLocalVideoPlayer = new AlbeLor.Controls.DBVideoPlayersControl();
            this.cRemoteVideoPage = new System.Windows.Forms.TabPage();
            this.cRemoteVideoPlayer = new AlbeLor.Controls.DBVideoPlayersControl();
            this.clpContent.SuspendLayout();
            this.cVideTypesTabs.SuspendLayout();
            this.cLocalVideoPage.SuspendLayout();
            this.cRemoteVideoPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // clpContent
            // 
            this.clpContent.ColumnCount = 3;
            this.clpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.clpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.clpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.clpContent.Controls.Add(this.cVideTypesTabs, 1, 1);
            this.clpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clpContent.Location = new System.Drawing.Point(0, 0);
            this.clpContent.Name = "clpContent";
            this.clpContent.RowCount = 3;
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.clpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.clpContent.Size = new System.Drawing.Size(948, 619);
            this.clpContent.TabIndex = 0;
            this.clpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.clpContent_Paint);
            // 
            // cVideTypesTabs
            // 
            this.cVideTypesTabs.Controls.Add(this.cLocalVideoPage);
            this.cVideTypesTabs.Controls.Add(this.cRemoteVideoPage);
            this.cVideTypesTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cVideTypesTabs.Location = new System.Drawing.Point(5, 5);
            this.cVideTypesTabs.Margin = new System.Windows.Forms.Padding(0);
            this.cVideTypesTabs.Name = "cVideTypesTabs";
            this.cVideTypesTabs.SelectedIndex = 0;
            this.cVideTypesTabs.Size = new System.Drawing.Size(938, 609);
            this.cVideTypesTabs.TabIndex = 13;
            this.cVideTypesTabs.SelectedIndexChanged += new System.EventHandler(this.cVideTypesTabs_SelectedIndexChanged);
            // 
            // cLocalVideoPage
            // 
            this.cLocalVideoPage.Controls.Add(this.cLocalVideoPlayer);
            this.cLocalVideoPage.Location = new System.Drawing.Point(4, 22);
            this.cLocalVideoPage.Margin = new System.Windows.Forms.Padding(0);
            this.cLocalVideoPage.Name = "cLocalVideoPage";
            this.cLocalVideoPage.Size = new System.Drawing.Size(930, 583);
            this.cLocalVideoPage.TabIndex = 0;
            this.cLocalVideoPage.Text = "Video";
            this.cLocalVideoPage.UseVisualStyleBackColor = true;
            // 
            // cLocalVideoPlayer
            // 
            this.cLocalVideoPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLocalVideoPlayer.Location = new System.Drawing.Point(0, 0);
            this.cLocalVideoPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.cLocalVideoPlayer.ModuleData = null;
            this.cLocalVideoPlayer.Name = "cLocalVideoPlayer";
            this.cLocalVideoPlayer.Size = new System.Drawing.Size(930, 583);
            this.cLocalVideoPlayer.TabIndex = 0;
            this.cLocalVideoPlayer.VideoType = AlbeLor.Global.DBVideoType.LocalVideo;
            this.cLocalVideoPlayer.FileChanged += new System.EventHandler(this.VideoPlayer_FileChanged);
            // 
            // cRemoteVideoPage
            // 
            this.cRemoteVideoPage.Controls.Add(this.cRemoteVideoPlayer);
            this.cRemoteVideoPage.Location = new System.Drawing.Point(4, 22);
            this.cRemoteVideoPage.Margin = new System.Windows.Forms.Padding(0);
            this.cRemoteVideoPage.Name = "cRemoteVideoPage";
            this.cRemoteVideoPage.Size = new System.Drawing.Size(930, 583);
            this.cRemoteVideoPage.TabIndex = 1;
            this.cRemoteVideoPage.Text = "YouTube";
            this.cRemoteVideoPage.UseVisualStyleBackColor = true;
            // 
            // cRemoteVideoPlayer
            // 
            this.cRemoteVideoPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cRemoteVideoPlayer.Location = new System.Drawing.Point(0, 0);
            this.cRemoteVideoPlayer.Margin = new System.Windows.Forms.Padding(0);
            this.cRemoteVideoPlayer.ModuleData = null;
            this.cRemoteVideoPlayer.Name = "cRemoteVideoPlayer";
            this.cRemoteVideoPlayer.Size = new System.Drawing.Size(930, 583);
            this.cRemoteVideoPlayer.TabIndex = 1;
            this.cRemoteVideoPlayer.VideoType = AlbeLor.Global.DBVideoType.RemoteVideo;
            this.cRemoteVideoPlayer.FileChanged += new System.EventHandler(this.VideoPlayer_FileChanged);
            // 
            // DBModuleVideoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.clpContent);
            this.Name = "DBModuleVideoControl";
            this.Size = new System.Drawing.Size(948, 619);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DBModuleVideoControl_KeyDown);
            this.clpContent.ResumeLayout(false);
            this.cVideTypesTabs.ResumeLayout(false);
            this.cLocalVideoPage.ResumeLayout(false);
            this.cRemoteVideoPage.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		private void clpContent_Paint(object sender, PaintEventArgs e)
		{

		}

		#endregion

	}
}
