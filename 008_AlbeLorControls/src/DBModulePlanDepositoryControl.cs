/*
 * Shows one plan from the module data of a DBModulePlanDepository logic object: date, overall
 * time, note and evaluation fields, then a panel of text-block controls and a panel of
 * picture-item controls. LoadValues copies the data into the fields and calls RefreshItems, which
 * rebuilds the text blocks and then the picture items. SaveValues copies the fields back and saves
 * the file. The picture layout depends on ViewType: Default stacks docked controls, while Type2
 * places two per row and is rebuilt on every resize. The offsetX/offsetY cursor is shared by all
 * refresh methods and is reset to zero before each layout pass.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;

    using AlbeLor.Global;
    using AlbeLor.Modules;

    /// <summary>
    /// Tréninkové plány
    /// </summary>
    public partial class DBModulePlanDepositoryControl : DBModulePlanBaseControl
    {
        /// <summary>
        /// Layout cursor for placing item controls. In the Type2 layout, offsetX alternates between
        /// 0 and the column width, and offsetY grows by one row height plus 5 after each second
        /// item.
        /// </summary>
        private int offsetX;
        private int offsetY;

        #region Constructors

        /// <summary>
        /// Basic constructor
        /// </summary>
        public DBModulePlanDepositoryControl()
            : base(new DBModulePlanDepository())
        {
            this.InitializeComponent();
            // moduleLogic is the DBModulePlanDepository passed to the base constructor, which is
            // why the cast in ModuleData is valid.
            this.moduleLogic.SupportBinary = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Returns module data
        /// </summary>
        public DBModuleFileDataPlanDepository ModuleData
        {
            get
            {
                return ((DBModulePlanDepository)this.moduleLogic).ModuleData;
            }
        }

        /// <summary>
        /// Returns file browser
        /// </summary>
        public override DBModuleFileBrowserBaseControl FileBrowser
        {
            get
            {
                return this.ucFileBrowser;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Overide Init() - comboboxes fill, translations etc.
        /// </summary>
        public override void Init()
        {
            base.Init();
        }

        /// <summary>
        /// Only the evaluation field follows the working mode. Date, overall time and note stay
        /// read-only as set in the designer. The mode is read from the globally active module, not
        /// from this control.
        /// </summary>
        public override void SetWorkingMode(bool userClick)
        {
            base.SetWorkingMode(userClick);

            if (DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.Edit)
            {
                this.cEvaluation.ReadOnly = false;
            }
            else
            {
                this.cEvaluation.ReadOnly = true;
            }
        }

        /// <summary>
        /// Overide LoadValues()
        /// </summary>
        /// <param name="changeEventsEnabled">Zapínat eventy při opakovaném Set()</param>
        protected override void LoadValues(bool changeEventsEnabled)
        {
            base.LoadValues(changeEventsEnabled);

            // Without data the header button is disabled, because its click handler dereferences
            // ModuleData.PlanHeader.
            if (this.moduleLogic.HasData)
            {
                this.cDate.Text = this.ModuleData.Date;
                this.cOverallTime.Text = this.ModuleData.OverallTime;

                this.cNote.Text = this.ModuleData.Note;
                this.cEvaluation.Text = this.ModuleData.Evaluation;
                this.cPlanHeaderButton.Enabled = true;
            }
            else
            {
                this.cDate.Text = "";
                this.cOverallTime.Text = "";
                this.cNote.Text = "";
                this.cEvaluation.Text = "";
                this.cPlanHeaderButton.Enabled = false;
            }

            // Runs in both branches, so with no data the item panels are emptied rather than left
            // showing the previous file.
            this.RefreshItems();
        }

        /// <summary>
        /// Overide ClearValues()
        /// </summary>
        public override void ClearValues()
        {
            base.ClearValues();

            this.cDate.Text = "";
            this.cOverallTime.Text = "";
            this.cNote.Text = "";
            this.cEvaluation.Text = "";
            this.cPlanHeaderButton.Enabled = false;
            // With data loaded, the item controls are kept; only an empty module gets its panels
            // rebuilt, which clears them.
            if (!this.moduleLogic.HasData)
            {
                this.RefreshItems();
            }
        }

        /// <summary>
        /// Override SaveValues() - save data to module data file after object changed
        /// </summary>
        public override void SaveValues()
        {
            base.SaveValues();

            if (this.moduleLogic.HasData)
            {
                this.ModuleData.Date = this.cDate.Text;
                this.ModuleData.OverallTime = this.cOverallTime.Text;
                this.ModuleData.Note = this.cNote.Text;
                this.ModuleData.Evaluation = this.cEvaluation.Text;

                // The file is written only when data exists; otherwise the field values are
                // discarded.
                this.moduleLogic.SaveFile();
            }
        }

        /// <summary>
        /// Refreshes items according to ViewType
        /// </summary>
        public void RefreshItems()
        {
            // RefreshPictureItems resets the cursor again, so picture layout never continues from
            // where the text blocks stopped.
            this.offsetX = 0;
            this.offsetY = 0;

            this.RefreshTextBlockItems();
            this.RefreshPictureItems(true);
        }

        private void RefreshTextBlockItems()
        {
            this.ClearItems(this.cTextBlockPanel);

            // Refresh data only if file exists
            if (this.moduleLogic.HasData)
            {
                // With no text blocks, the first row collapses to height 0 so the picture panel
                // gets the full height.
                if (this.ModuleData.TextBlockItemsCount == 0)
                {
                    this.tlpItemsContent.RowStyles[0].Height = 0;
                    return;
                }

                // Walks backwards because each control docks Top and later-added docked controls
                // end up above earlier ones, so block 0 appears first.
                for (int i = this.ModuleData.TextBlocks.Count - 1; i >= 0; i--)
                {
                    DBPlanDepositoryTextBlock block = this.ModuleData.TextBlocks[i];
                    // IndexOf returns the first match, so this equals i unless the same block
                    // occurs twice in the list.
                    int index = this.ModuleData.TextBlocks.IndexOf(block);

                    DBTextBlockItemControl control = new DBTextBlockItemControl();
                    control.Name = string.Format("tbi{0}", index);

                    control.Location = new Point(this.offsetX, this.offsetY);
                    control.Dock = DockStyle.Top;
                    control.TextBlock = block;
                    control.RefreshContent();
                    this.offsetY += control.Size.Height;
                    this.cTextBlockPanel.Controls.Add(control);

                    // Sizing uses the first control built, which is the last block, and caps the
                    // row at two of its heights. Example: height 40 with 5 blocks gives min(80,
                    // 200) = 80; the rest scrolls. With 1 block it gives 40.
                    if (i == this.ModuleData.TextBlocks.Count - 1)
                    {
                        int maxHeight = control.Size.Height * 2;
                        int calcHeight = control.Size.Height * this.ModuleData.TextBlockItemsCount;
                        this.tlpItemsContent.RowStyles[0].Height = Math.Min(maxHeight, calcHeight);
                    }
                }
            }
        }

        protected override void RefreshPictureItems(bool resetPanel)
        {
            base.RefreshPictureItems(resetPanel);
            this.offsetX = 0;
            this.offsetY = 0;
            // Both view helpers clear the panel themselves as well, so this flag only has an
            // effect when there is no data or the ViewType matches neither case.
            if (resetPanel)
            {
                this.ClearItems(this.cPictureItemsPanel);
            }

            // Refresh items only if file exists
            if (this.moduleLogic.HasData)
            {
                // A ViewType other than the two listed adds no picture controls.
                switch (this.ModuleData.ViewType)
                {
                    case DBPlanViewType.Default:
                        this.RefreshPictureItemsDefault();
                        break;

                    case DBPlanViewType.Type2:
                        this.RefreshPictureItemsType2();
                        break;
                }
            }
        }

        /// <summary>
        /// Refresh picture items in Default view type
        /// </summary>
        private void RefreshPictureItemsDefault()
        {
            this.ClearItems(this.cPictureItemsPanel);

            // Refresh pictures only if file exists
            if (this.moduleLogic.HasData)
            {
                // Reverse order for the same docking reason as the text blocks. PractiseNumber
                // becomes the one-based position, so the third item gets 3.
                for (int i = this.ModuleData.Items.Count - 1; i >= 0; i--)
                {
                    DBPlanDepositoryItem item = this.ModuleData.Items[i];
                    int index = this.ModuleData.Items.IndexOf(item);
                    item.PractiseNumber = index + 1;

                    DBPlanPictureItemControl control = new DBPlanPictureItemControl();
                    control.Location = new Point(this.offsetX, this.offsetY);
                    control.Dock = DockStyle.Top;
                    control.DepositoryItem = item;
                    control.RefreshContent();
                    this.offsetY += control.Size.Height;
                    this.cPictureItemsPanel.Controls.Add(control);
                }
            }
        }

        /// <summary>
        /// Custom view - 2 items per row
        /// </summary>
        private void RefreshPictureItemsType2()
        {
            this.ClearItems(this.cPictureItemsPanel);

            // Forward order here because these controls are placed by explicit Location rather
            // than docking. Their positions and sizes are set afterwards by
            // ResizePictureItemsType2.
            for (int i = 0; i < this.ModuleData.Items.Count; i++)
            {
                DBPlanDepositoryItem item = this.ModuleData.Items[i];
                int index = this.ModuleData.Items.IndexOf(item);
                item.PractiseNumber = index + 1;

                DBPlanPictureItem2Control control = new DBPlanPictureItem2Control();
                control.Name = string.Format("pi{0}", index);

                control.DepositoryItem = item;
                control.RefreshContent();

                this.cPictureItemsPanel.Controls.Add(control);
            }

            this.ResizePictureItemsType2();
        }

        /// <summary>
        /// Removes and disposes all controls in the panel
        /// </summary>
        private void ClearItems(Panel panel)
        {
            // Disposing a child also removes it from its parent's Controls, so the children are
            // copied out and detached first to avoid changing the collection while it is being
            // iterated.
            Control[] oldItems = new Control[panel.Controls.Count];
            panel.Controls.CopyTo(oldItems, 0);
            panel.Controls.Clear();
            foreach (Control oldItem in oldItems)
            {
                oldItem.Dispose();
            }
        }

        /// <summary>
        /// Reset aktuální velikosti DBPlanPictureItem2Control v cPictureItemsPanel podle velikosti panelu a podle aktuální velikosti okna v zarovnání
        /// </summary>
        private void ResizePictureItemsType2()
        {
            // A fresh instance is created only to read the default size of a Type2 item control.
            DBPlanPictureItem2Control item = new DBPlanPictureItem2Control();
            Size itemSize = item.Size;

            int sizeScaleX = DBCurrent.Settings.Modules.PlayGroundScaleX.Value;

            // Poměr je v procentech
            double ratioScale = (DBCurrent.Settings.Modules.PlayGroundScaleY.Value * 1f) / sizeScaleX;

            // Half the panel width after reserving 20 pixels, so two items fit per row. A width of
            // 765 gives (745)/2 = 372.
            int sizer = (this.cPictureItemsPanel.Width - 20) / 2;

            foreach (Control control in this.cPictureItemsPanel.Controls)
            {
                // The as-cast relies on the panel holding only Type2 item controls, which holds
                // because RefreshPictureItemsType2 clears the panel before adding them.
                DBPlanPictureItem2Control currentItem = control as DBPlanPictureItem2Control;
                currentItem.Location = new Point(this.offsetX, this.offsetY);

                // Ratio scale for the panel
                double calcControlHeight = itemSize.Width * ratioScale;
                double heightCotrol = itemSize.Height - calcControlHeight;

                // The part of the default height not covered by defaultWidth × ratio stays fixed,
                // and the rest scales with the new width. Example: a 300x280 default with ratio
                // 0.75 keeps 280 − 225 = 55, so width 372 gives round(279 + 55) = 334.
                Size size = new Size(sizer, (int)Math.Round((sizer * ratioScale) + heightCotrol));
                currentItem.Size = size;

                // The first item of a row goes at x 0 and the second at x sizer. After the second
                // item, the cursor returns to column 0 and moves down by the row height plus a
                // 5-pixel gap.
                if (this.offsetX == 0)
                {
                    this.offsetX = sizer;
                }
                else
                {
                    this.offsetX = 0;
                    this.offsetY += currentItem.Size.Height + 5;
                }
            }
        }

        /// <summary>
        /// Returns module menu items
        /// </summary>
        public override ToolStripItem[] MenuItems
        {
            get
            {
                List<ToolStripItem> result = new List<ToolStripItem>();

                // A single menu entry, built by the base helper and given the HasData flag.
                result.Add(this.GetPlanTypeMenuItem("PlanType", this.HasData));

                return result.ToArray();
            }
        }
        #endregion

        private void cPlanHeaderButton_Click(object sender, EventArgs e)
        {
            // Shown modally on the current plan's header and disposed explicitly afterwards, since
            // closing a dialog shown with ShowDialog does not dispose it.
            FormPlanHeader dialog = new FormPlanHeader();
            dialog.Init(this.ModuleData.PlanHeader, true);
            dialog.ShowDialog();
            dialog.Dispose();
        }

        /// <summary>
        /// Only the Type2 layout is rebuilt on resize, because its controls have fixed sizes
        /// computed from the panel width. The Default layout docks Top and follows the width by
        /// itself.
        /// </summary>
        private void DBModulePlanDepositoryControl_Resize(object sender, EventArgs e)
        {
            this.offsetX = 0;
            this.offsetY = 0;

            if (this.moduleLogic.HasData)
            {
                switch (this.ModuleData.ViewType)
                {
                    case DBPlanViewType.Default:
                        break;

                    case DBPlanViewType.Type2:
                        this.RefreshPictureItemsType2();
                        break;
                }
            }
        }
    }
}
