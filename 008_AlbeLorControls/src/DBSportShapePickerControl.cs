/*
 * Lets the user pick a shape from the current sport's player or object groups, choose a jersey
 * colour, and reports each choice through ImageClick. Init, run on Load, takes the sport from
 * DBCurrent when none was given and applies defaults: first player group, jersey 0.
 * selectedPlayerGroup and selectedJerseyIndex are the shared state. Group and colour buttons
 * change them, and Refresh pushes them into cPlayerShapesPicker and recolours the jersey buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
    public partial class DBSportShapePickerControl : UserControl
    {
        /// <summary>
        /// -1 means not chosen yet, and Init turns it into 0.
        /// </summary>
        protected int selectedJerseyIndex = -1;
        /// <summary>
        /// Name of a group, looked up first in PlayerGroups and then in ObjectGroups; when empty,
        /// the picker is cleared and all jersey buttons are hidden.
        /// </summary>
        protected string selectedPlayerGroup;
        protected string selectedObjectGroup;

        public DBSportShapePickerControl()
        {
            InitializeComponent();
        }

        public event EventHandler<DBSelectedVectorImageInfoEventArgs> ImageClick;

        /// <summary>
        /// Colour clicks pass null, so a subscriber gets args without a shape and only learns that
        /// the jersey changed.
        /// </summary>
        public void OnImageClick(IShapeInfo shapeInfo)
        {
            if (ImageClick != null)
            {
                ImageClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo));
            }
        }


        private DBSportInfo sportInfo;

        [DefaultValue(null), Browsable(false)]
        public DBSportInfo SportInfo
        {
            get { return sportInfo; }
            set
            {
                // The selected group and jersey are kept as they are, not reset.
                sportInfo = value;
                UpdateButtons();
                Refresh();
            }
        }

        private void UpdateButtons()
        {
            cGroupButtons.UpdateButtons(sportInfo);
            RefreshJerseyButtons();
        }

        private void RefreshJerseyButtons()
        {
            // IndexOf follows the order of Controls.Add in the designer, so cColorButton3 is index
            // 2, which matches its Tag "3" minus 1.
            foreach (DBButton jerseyButton in cJersiesPanel.Controls)
            {
                if (string.IsNullOrEmpty(selectedPlayerGroup))
                {
                    jerseyButton.Visible = false;
                }
                else
                {
                    int jerseyIndex = cJersiesPanel.Controls.IndexOf(jerseyButton);

                    DBPlayerGroupInfo playerGroupInfo = sportInfo.PlayerGroups[selectedPlayerGroup];

                    if (playerGroupInfo == null) jerseyButton.Visible = false;
                    else
                    {

                        DBJerseyInfo jerseyInfo = playerGroupInfo.GetJerseyInfo(jerseyIndex);

                        // Buttons for which the group returns no jersey stay hidden.
                        if (jerseyInfo == null) jerseyButton.Visible = false;
                        else
                        {
                            jerseyButton.Visible = true;

                            jerseyButton.BackColor = jerseyInfo.ButtonShapeColor;
                        }
                    }
                }
            }
        }

        private void DBSportShapePickerControl_Load(object sender, EventArgs e)
        {
            Init();
        }

        private void cLateInitTimer_Tick(object sender, EventArgs e)
        {
            cLateInitTimer.Enabled = false;
            Init();
        }

        public void Init()
        {
            // Does nothing in the designer or before DBCurrent is ready; each default below is
            // applied only when missing, so calling Init again keeps earlier choices.
            if (!DesignMode && DBCurrent.IsReady)
            {
                if (sportInfo == null)
                {
                    // Sets the globally selected sport from local settings before reading its
                    // info.
                    DBCurrent.RunTime.SportsInfo.SelectedSport = DBCurrent.LocalSettings.SelectedSport.Value;
                    sportInfo = DBCurrent.RunTime.SportsInfo.SelectedSportInfo;
                }

                // With no player groups the name stays empty, and Refresh then clears the picker.
                if (string.IsNullOrEmpty(selectedPlayerGroup) && sportInfo.PlayerGroups.Count > 0)
                {
                    selectedPlayerGroup = sportInfo.PlayerGroups[0].GroupName;
                }

                if (string.IsNullOrEmpty(selectedObjectGroup) && sportInfo.ObjectGroups.Count > 0)
                {
                    selectedObjectGroup = sportInfo.ObjectGroups[0].GroupName;
                }

                if (selectedJerseyIndex == -1)
                {
                    selectedJerseyIndex = 0;
                }

                UpdateButtons();
                Refresh();
            }
        }

        public override void Refresh()
        {
            base.Refresh();

            if (string.IsNullOrEmpty(selectedPlayerGroup))
            {
                cPlayerShapesPicker.ShapeGroup = null;
            }
            else
            {
                // A name that is not a player group is tried as an object group, and JerseyIndex
                // -1 then means no jersey colour applies.
                cPlayerShapesPicker.ShapeGroup = sportInfo.PlayerGroups[selectedPlayerGroup];

                if (cPlayerShapesPicker.ShapeGroup == null)
                {
                    cPlayerShapesPicker.ShapeGroup = sportInfo.ObjectGroups[selectedPlayerGroup];
                    cPlayerShapesPicker.JerseyIndex = -1;
                }
                else
                {
                    cPlayerShapesPicker.JerseyIndex = selectedJerseyIndex;
                }
            }

            RefreshJerseyButtons();

            cPlayerShapesPicker.Refresh();
        }

        private void cJerseyButton_Click(object sender, EventArgs e)
        {
            selectedJerseyIndex = cJersiesPanel.Controls.IndexOf(sender as Control);

            Refresh();

            OnImageClick(null);
        }

        private void cGroupButton_Click(object sender, EventArgs e)
        {
        }

        private void cObjectGroupButton_Click(object sender, EventArgs e)
        {
            string key = (sender as DBVectorImageButton).ShapeKey;

            selectedObjectGroup = string.IsNullOrEmpty(key) ? null : key.Split('_')[2];

            Refresh();
        }

        private void cShapesPicker_ImageClick(object sender, DBSelectedVectorImageInfoEventArgs e)
        {
            // The event args are passed on as the IShapeInfo.
            OnImageClick(e);
        }

        private void cColorButton_Click(object sender, EventArgs e)
        {
            // Tag "4" gives index 3; the picker is redrawn in that jersey before listeners are
            // told.
            selectedJerseyIndex = int.Parse((sender as Control).Tag.ToString()) - 1;

            Refresh();

            OnImageClick(null);
        }

        private void cGroupButtons_GroupClick(object sender, EventArgs e)
        {
            // The clicked button's ShapeKey is used directly as the group name.
            string key = (sender as DBVectorImageButton).ShapeKey;

            selectedPlayerGroup = key;
            // A new group starts scrolled to the start and with the first jersey.
            cPlayerShapesPicker.ResetScrollIndex();
            selectedJerseyIndex = 0;
            Refresh();
        }
    }
}
