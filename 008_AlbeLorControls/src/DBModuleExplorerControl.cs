/*
 * Hosts two practice browsers on tabs, one for Plays and one for TextPractises, and keeps the
 * runtime's active module pointed at whichever tab is shown. Init loads Plays first, then
 * translates the tab titles. Changing tabs reinitialises the chosen browser, and either browser's
 * SwitchModule request is passed up unchanged.
 */
using System;

namespace AlbeLor.Controls
{
	public partial class DBModuleExplorerControl : DBModuleBaseControl
	{
		#region Constructors

		public DBModuleExplorerControl()
		{
			InitializeComponent();
		}

		#endregion

		#region Properties

		public override bool HasPrinting
		{
			get
			{
				return false;
			}
		}

		#endregion
	
		#region Methods

		public override void Init()
		{
			InitModuleExplorer( "Plays" );

			Translate();
		}

		private void Translate()
		{
			pPlays.Text = Global.DBCurrent.Translator.SimpleWords[ "PlaysModuleTitle" ];
			pTextPractises.Text = Global.DBCurrent.Translator.SimpleWords[ "TextPractisesModuleTitle" ];
		}

		#endregion

		#region Event Handlers

		private void cPlaysExplorer_SwitchModule(object sender, DBSwitchModuleEventArgs e)
		{
			OnSwitchModule( e.ModuleID );
		}

		private void tContent_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The tab Tags set in the designer must match the case labels in InitModuleExplorer; a
			// Tag with any other value leaves both browsers untouched.
			InitModuleExplorer( tContent.SelectedTab.Tag.ToString() );
		}

		private void InitModuleExplorer(string moduleID)
		{
			switch ( moduleID )
			{
				case "Plays":
				{
					// The active module's directory is replaced before the browser's Init runs.
					Global.DBCurrent.RunTime.ActivModule.DepositoryDirectory = Global.DBCurrent.RunTime.Modules[ "Plays" ].DepositoryDirectory;
					cPlaysExplorer.Init();
					break;
				}
				case "TextPractises":
				{
					Global.DBCurrent.RunTime.ActivModule.DepositoryDirectory = Global.DBCurrent.RunTime.Modules[ "TextPractises" ].DepositoryDirectory;
					cTextPractisesExplorer.Init();
					break;
				}
			}
		}

		#endregion

		#region ReleaseContext

		public override void ReleaseContext()
		{
			// Both browsers have their asynchronous drawing stopped here.
			cPlaysExplorer.AbortAsyncDraw();
			cTextPractisesExplorer.AbortAsyncDraw();
			base.ReleaseContext();
		}

		#endregion

		private void tContent_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{

		}
	}
}
