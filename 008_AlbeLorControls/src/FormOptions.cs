/*
 * Hosts settings tabs, each holding a control that implements IOptionsControl, and drives them as
 * one dialog. GetOptionControls finds those controls, and every other method works through that
 * list. Init sets the tab captions, and a one-shot timer then calls each control's own Init. When
 * OK is clicked, SaveData validates all controls: if any fails, its tab is shown and the form
 * stays open; otherwise every control saves and the local settings are written.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    public partial class FormOptions : Form
    {
        bool resetModule;           

        public FormOptions()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Initialize form.
        /// </summary>
        public void Init()
        {
            Translate();
        }
        /// <summary>
        /// Translate form.
        /// </summary>
        void Translate()
        {
            this.Text = AlbeLor.Global.DBCurrent.Translator.SimpleWords.Options;
            foreach (IOptionsControl c in GetOptionControls())
            {
                if (c is IOptionsControl)
                    ((IOptionsControl)c).ParentPage.Text = ((IOptionsControl)c).FormTitle;
            }
        }
        private void cConfirmButtons_ConfirmButtonsClick(DialogResult confirmButtons)
        {
            if (confirmButtons == DialogResult.OK)
                SaveData();
        }
        /// <summary>
        /// Looks only at the direct children of each tab page, in tab order, so a control nested
        /// deeper inside a page is not found.
        /// </summary>
        private List<IOptionsControl> GetOptionControls()
        {
            List<IOptionsControl> lst = new List<IOptionsControl>();
            foreach (Control pnp in cTabsContent.Controls)
            {
                foreach (Control c in pnp.Controls)
                {
                    if (c is IOptionsControl)
                        lst.Add((IOptionsControl)c);
                }
            }
            return lst;
        }     
        /// <summary>
        /// Validate content.
        /// </summary>
        /// <returns>True if content is valid otherwise false.</returns>
        bool ValidateContent()
        {
            // Stops at the first invalid control, so later ones are not checked and its tab is
            // shown to the user.
            foreach (IOptionsControl c in GetOptionControls())
            {
                if (!c.ValidateContent())
                {
                    cTabsContent.SelectedTab = c.ParentPage;
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Save data of controls (only if content is valid).
        /// </summary>
        void SaveData()
        {
            if (ValidateContent())
            {
                foreach (IOptionsControl c in GetOptionControls())
                    this.ResetModule = c.SaveData() || this.ResetModule;
                AlbeLor.Global.DBCurrent.SaveLocalSettings();                
            }
            else
                this.DialogResult = DialogResult.None;
        }
        /// <summary>
        /// Set form title.
        /// </summary>
        void SetFormTitle()
        {
            this.Text = AlbeLor.Global.DBCurrent.Translator.SimpleWords.Options;
            foreach (IOptionsControl c in GetOptionControls())
            {
                if (c is IOptionsControl && cTabsContent.SelectedTab == c.ParentPage)
                {
                    this.Text += " - " + ((IOptionsControl)c).FormTitle;
                    break;
                }
            }
        }
        private void cTabsContent_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void cShowContentTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes this tick run only once, after the message loop has
            // started.
            cShowContentTimer.Enabled = false;
            foreach (IOptionsControl c in GetOptionControls())
            {
                c.Init();
            }
        }
    }
}
