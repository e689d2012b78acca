/*
 * Shows a strip of vector image buttons, first one per player group and then one per object group
 * of a sport, and raises GroupClick when a wired button is clicked. UpdateButtons maps each button
 * by its position in the panel's Controls collection. It gives the button a shape and tags it
 * "Players" or "Objects", so GroupClick handlers can tell the kind from the sender. Buttons
 * without a matching group are hidden.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using AlbeLor.Modules;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Contains buttons for selecting group of shapes
    /// </summary>
    [DefaultEvent("GroupClick")]
    public partial class DBShapeGroupsControl : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DBShapeGroupsControl"/> class.
        /// </summary>
        public DBShapeGroupsControl()
        {
            InitializeComponent();
        }

        #region events

        public event EventHandler GroupClick;

        /// <summary>
        /// Passes the clicked button as sender with empty arguments and does nothing when there are
        /// no subscribers.
        /// </summary>
        public void OnGroupClick(object sender)
        {
            if (GroupClick != null)
            {
                GroupClick(sender, EventArgs.Empty);
            }
        }

        #endregion events

        #region public methods

        /// <summary>
        /// Updates the buttons.
        /// </summary>
        /// <param name="sportInfo">The sport info.</param>
        public void UpdateButtons(DBSportInfo sportInfo)
        {
            // A null sportInfo hides every button.
            var playerGroups = sportInfo == null ? null : sportInfo.PlayerGroups.Groups;
            var objectsGroups = sportInfo == null ? null : sportInfo.ObjectGroups.Objects;

            foreach (DBVectorImageButton button in cPlayerGroupsPanel.Controls)
            {
                // The position follows the order in which the designer adds the buttons to the
                // panel, so reordering those calls changes the mapping.
                int playerNdx = cPlayerGroupsPanel.Controls.IndexOf(button);
                // For example, with 3 player groups the button at position 4 maps to object group
                // 1. This value is negative for player buttons, but it is only read in the object
                // branch.
                int objectNdx = sportInfo == null ? 0 : cPlayerGroupsPanel.Controls.IndexOf(button) - playerGroups.Count;

                // Resets visibility first so buttons hidden by an earlier call can reappear.
                button.Visible = true;
                // For example, with 3 player groups and 2 object groups, positions 5 to 9 are
                // hidden.
                if (sportInfo == null || playerNdx >= (playerGroups.Count + objectsGroups.Count))
                {
                    button.Visible = false;
                }
                else if (playerNdx < playerGroups.Count)
                {
                    DBPlayerGroupInfo group = playerGroups[playerNdx];
                    if (group != null)
                    {
                        button.Shape = DBModuleWorker.GetPlayerShape(group.ButtonShapeFilePath);
                        // These tag strings are how click handlers tell player buttons from object
                        // buttons.
                        button.Tag = "Players";
                        button.Refresh();
                    }
                    else
                    {
                        // A null group entry hides its button instead of leaving a stale shape.
                        button.Visible = false;
                    }
                }
                else
                {
                    DBSportObjectInfo group = objectsGroups[objectNdx];
                    if (group != null)
                    {
                        button.Shape = DBModuleWorker.GetObjectShape(group.ButtonShapeFilePath);
                        button.Tag = "Objects";
                        button.Refresh();
                    }
                    else
                    {
                        button.Visible = false;
                    }
                }
            }
        }

        #endregion public methods

        private void DBShapeGroupsControl_Load(object sender, EventArgs e)
        {
        }

        private void cGroupButton0_Click(object sender, EventArgs e)
        {
            // Shared by the wired group buttons; the sender tells which button was clicked.
            OnGroupClick(sender);
        }
    }
}
