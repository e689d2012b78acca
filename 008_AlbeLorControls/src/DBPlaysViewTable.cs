/*
 * A user control that shows the plays held by a module data object. Assigning ModuleData rebuilds
 * the tab strip, puts the selected play on the canvas and shows or hides the bottom buttons. When
 * the user picks a tab, the new index is written back to ModuleData. Mouse side buttons step the
 * selection, and the tab panel's switch buttons ask ModuleData to move the selected play. On
 * resize, the playground cell is kept at the aspect ratio given by the configured PlayGround
 * scales. The save, audio and video buttons pass their clicks to base-class members.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
using AlbeLor.Modules;   

namespace AlbeLor.Controls
{
    public partial class DBPlaysViewTable: DBPlaysTableBase, IPlaysViewTable, IPlaysTable
    {
        DBModuleFileDataPlays moduleData;

        /// <summary>
        /// Handlers are attached directly to tbpPlayTabs, so they are raised with the tab panel as
        /// sender, not this control.
        /// </summary>
        public event EventHandler<EventArgs> SelectedPlayChanging
        {
            add { tbpPlayTabs.SelectedTabChanging += value; }
            remove { tbpPlayTabs.SelectedTabChanging -= value; }
        }


        public event EventHandler<SelectedTabChangedEventArgs> SelectedPlayChanged
        {
            add { tbpPlayTabs.SelectedTabChanged += value; }
            remove { tbpPlayTabs.SelectedTabChanged -= value; }
        }
        
       
        [DefaultValue((string)null)]
        [Browsable(false)]
        public override DBModuleFileDataPlays ModuleData
        {
            get { return moduleData; }
            // Every assignment, even of the same object or null, calls RefreshContent; null
            // empties the tabs and the canvas.
            set
            {
                moduleData = value;
                RefreshContent();
            }
        }


        public override DBVectorDrawPictureBox PlayGround
        {
            get { return vdpgCanvas.PlayGround; }
        }
        
        /// <summary>
        /// True only when module data and its selected play both exist; members that dereference
        /// ModuleData check this first.
        /// </summary>
        public bool HasData
        {
            get { return ModuleData != null && ModuleData.SelectedPlay != null; }
        }

        bool IPlaysTable.Visible
        {
            get { return this.Visible; }
            set { this.Visible = value; }
        }
       
       
        public DBPlaysViewTable() 
        {            
            InitializeComponent();
        }


        protected override void Translate()
        {
 	         base.Translate();
        }


        /// <summary>
        /// With data, the save button is always shown, while audio and video follow the module's
        /// record flags; without data the whole panel is hidden.
        /// </summary>
        public void SetBottomPanelVisibility()
        {
            if(HasData)
            {
                cBottomPanel.Visible = true;
                cSaveImageButton.Visible = true;
                cPlayAudioButton.Visible = ModuleData.ContainsAudioRecord;
                cPlayVideoButton.Visible = ModuleData.ContainsVideoRecord;
            }
            else
                cBottomPanel.Visible = false;
        }
        

        public override  void RefreshContent()
        {
            SetBottomPanelVisibility();
            if (HasData)
            {
                // Tabs are replaced before SelectedIndex is set, so the index is applied to the
                // new tab list.
                tbpPlayTabs.Tabs = ModuleData.GetPlaysTabs();
                tbpPlayTabs.SelectedIndex = ModuleData.SelectedPlayIndex;
                vdpgCanvas.Data = ModuleData.SelectedPlay;
            }
            else
            {
                cBottomPanel.Visible = false;
                vdpgCanvas.Data = null;
                // Tabs can still be null if no data was ever shown, so only an existing list is
                // cleared; Invalidate repaints the now-empty strip.
                if (tbpPlayTabs.Tabs != null)
                    tbpPlayTabs.Tabs.Clear();
                tbpPlayTabs.Invalidate();
            }
            // The base refresh runs last, after this control's tabs, canvas and buttons are
            // updated.
            base.RefreshContent();

        }
        
        private void DBPlaysViewTable_Resize(object sender, EventArgs e)
        {            
            if (!this.DesignMode && DBCurrent.IsReady && tlpContent != null)
            {                
                // Height minus 73 pixels is the most the playground row may take.
                int height = 73;
                // This is the row height that fits the full control width at the ScaleY/ScaleX
                // ratio, e.g. Width 800 with ScaleX 4 and ScaleY 3 gives 600.
                int width = (int)Math.Round(1.0f * Width * DBCurrent.Settings.Modules.PlayGroundScaleY.Value / DBCurrent.Settings.Modules.PlayGroundScaleX.Value);

                // Skips the layout change when the control is too small, leaving the previous
                // sizes in place.
                if (Height - height > 0 && width > 0)
                {
                    
                    // The designer makes this row Percent, so it must be switched to Absolute for
                    // the explicit height to apply.
                    tlpContent.RowStyles[1].SizeType = SizeType.Absolute;
                    // Continuing the example, Height 500 gives min(427, 600) = 427, and the column
                    // below becomes round(427 * 4 / 3) = 569.
                    tlpContent.RowStyles[1].Height = Math.Min(Height - height, width); //max = PlayGround heigth/width
                    tlpContent.ColumnStyles[1].Width = (float)Math.Round(1.0f * tlpContent.RowStyles[1].Height * DBCurrent.Settings.Modules.PlayGroundScaleX.Value / DBCurrent.Settings.Modules.PlayGroundScaleY.Value);
                }

            }


        }

        /// <summary>
        /// The tab index is written back only when data exists; otherwise the change is ignored.
        /// </summary>
        private void tbpPlayTabs_SelectedPlayChanged(object sender, SelectedTabChangedEventArgs e)
        {
            if (HasData)
                ModuleData.SelectedPlayIndex = e.TabIndex;        
        }
        
        
        private void tbpPlayTabs_SelectedPlayChanging(object sender, EventArgs e)
        {
                                 
        }

        private void DBPlaysViewTable_Paint(object sender, PaintEventArgs e)
        {
           
        }

        private void vdpgCanvas_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// XButton1 moves to the next tab and XButton2 to the previous one; other buttons do
        /// nothing.
        /// </summary>
        private void vdpgCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            switch (e.Button)
            {
                case MouseButtons.XButton1:
                    tbpPlayTabs.SelectTab(tbpPlayTabs.SelectedIndex+1);
                    break;
                case MouseButtons.XButton2:
                    tbpPlayTabs.SelectTab(tbpPlayTabs.SelectedIndex - 1);
                    break;
            }
        }

        private void tbpPlayTabs_StyleChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Expects ModuleData to be assigned, because unlike the other handlers it has no HasData
        /// check.
        /// </summary>
        private void tbpPlayTabs_SwitchTab(object sender, DBMoveButtonsEventArgs e)
        {
            switch (e.MoveButtonsType)
            {
                case DBMoveButtonsType.Left:
                    ModuleData.SwitchDownSelectedPlay();   
                    break;
                case DBMoveButtonsType.Right:
                    ModuleData.SwitchUpSelectedPlay();
                    break;
            }
                
        }

        private void cSaveImageButton_Click(object sender, EventArgs e)
        {
            SaveImage();
        }

        /// <summary>
        /// The audio and video buttons report top-bar button values through OnButtonClick, so
        /// whoever listens there starts playback.
        /// </summary>
        private void cPlayAudioButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.PlayAudio);
        }

        private void cPlayVideoButton_Click(object sender, EventArgs e)
        {
            OnButtonClick(DBDrawingTableTopBarButton.PlayVideo);
        }
    }
}
