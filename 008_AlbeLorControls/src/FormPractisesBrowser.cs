/*
 * Modal practise browser that can run under a module other than the caller's. The moduleID
 * constructor stores the active module ID and switches to the given module before building its
 * controls. Both constructors copy the active module's selected file levels. On close the stored
 * module ID comes back first and, unless the result is OK, the copied levels are written back and
 * the exchange file name is cleared, so a cancelled browse leaves the caller's selection as it
 * was.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
	public class FormPractisesBrowser : Form
	{
		private string currentModuleID;
		private List<string> selectedFileLevels;
		private IContainer components;
		private DBPractisesBrowser cPractisesBrowser;
		private bool closed;
        #region constructor
        public FormPractisesBrowser()
		{
			InitializeComponent();
            selectedFileLevels = new List<string>(DBCurrent.RunTime.ActivModule.SelectedFileLevels);
        }
		public FormPractisesBrowser(string moduleID)
		{
            // Copied before the switch, so these are the caller's module's levels.
            selectedFileLevels = new List<string>(DBCurrent.RunTime.ActivModule.SelectedFileLevels);
            currentModuleID = DBCurrent.RunTime.ActivModuleID;
			DBCurrent.RunTime.ActivModuleID = moduleID;

			InitializeComponent();			
		}
		public void Init()
		{
        }
        #endregion
        #region methods
        public override void Refresh()
		{
			base.Refresh();
            // Mono hides a closed dialog after FormClosed has put the caller's module back, and
            // hiding refreshes it: the closed browser is not refilled under the caller's module.
            if (!closed) cPractisesBrowser.Refresh();
		}
		#endregion
        #region form events
        private void FormPractisesBrowser_Load(object sender, EventArgs e)
		{
			if(!DesignMode)
			{
				Text = DBCurrent.Translator.SimpleWords["PractisesManager"];
			}
		}
		private void FormPractisesBrowser_FormClosed(object sender, FormClosedEventArgs e)
		{
			closed = true;
			// The module ID is restored before the levels are written back, so they land in the
			// caller's module.
			if(currentModuleID != null)
			{
				DBCurrent.RunTime.ActivModuleID = currentModuleID;
            }
            if (DialogResult != DialogResult.OK)
            {
                // Saved levels overwrite by position, and any extra saved ones are appended.
                // Current entries past the saved count are left in place.
                int index = 0;
                foreach(string fileLevel in selectedFileLevels)
                {
                    if(index < DBCurrent.RunTime.ActivModule.SelectedFileLevels.Count)
                    {
                        DBCurrent.RunTime.ActivModule.SelectedFileLevels[index] = fileLevel;
                    }
                    else
                    {
                        DBCurrent.RunTime.ActivModule.SelectedFileLevels.Add(fileLevel);
                    }
                    index ++;
                }
                // A cancelled browse also clears the exchange file name.
                DBCurrent.RunTime.ExchangeFileName = null;
            }
		}
		#endregion
		#region designer
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			cPractisesBrowser = new DBPractisesBrowser();
			this.SuspendLayout();
			// 
			// cPractisesBrowser
			// 
			cPractisesBrowser.Dock = DockStyle.Fill;
			cPractisesBrowser.Location = new Point(0, 0);
			cPractisesBrowser.Name = "cPractisesBrowser";
			cPractisesBrowser.Size = new Size(392, 368);
			cPractisesBrowser.TabIndex = 0;
			// 
			// FormPractisesBrowser
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new Size(392, 368);
			this.Controls.Add(cPractisesBrowser);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			this.Name = "FormPractisesBrowser";
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterParent;
			this.Text = "FormPractisesBrowser";
			Load += new EventHandler(FormPractisesBrowser_Load);
			FormClosed += new FormClosedEventHandler(FormPractisesBrowser_FormClosed);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
