/*
 * Builds one row of buttons, one for each value of the DBCommanderButtons enum, and turns a click
 * on any of them into a CommanderButtonsClick event carrying that value. Each button keeps its
 * enum value in Tag and is named "c" + value + "Button". The enable setters use that same key to
 * find a button again in the panel's Controls collection. Wrapping is off, so buttons that do not
 * fit the width stay on the single row.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Radek tlacitek commanderu (jedno tlacitko na kazdou hodnotu DBCommanderButtons); stisk hlasi
    /// udalost CommanderButtonsClick.
    /// </summary>
    [DefaultEvent("CommanderButtonsClick")]
    public class DBModulesCommanderButtonsControl : UserControl
    {
        private FlowLayoutPanel flpButtons;

        public event DBCommanderButtonsDelegate CommanderButtonsClick;

        public DBModulesCommanderButtonsControl()
        {
            flpButtons = new FlowLayoutPanel();
            flpButtons.Dock = DockStyle.Fill;
            flpButtons.WrapContents = false;
            // Enum.GetValues returns the values sorted by their underlying numbers, so that order
            // sets the left-to-right order of the buttons.
            foreach (DBCommanderButtons value in Enum.GetValues(typeof(DBCommanderButtons)))
            {
                DBButton button = new DBButton();
                // This name is the lookup key used by GetButton, so the two string formats must
                // stay identical.
                button.Name = "c" + value + "Button";
                button.Text = value.ToString();
                button.TextTranslateCode = value.ToString();
                button.Tag = value;
                button.Size = new System.Drawing.Size(110, 22);
                button.Click += new EventHandler(Button_Click);
                flpButtons.Controls.Add(button);
            }
            Controls.Add(flpButtons);
            Size = new System.Drawing.Size(963, 26);
        }

        /// <summary>
        /// Povoli tlacitko vlozeni do planu.
        /// </summary>
        [Browsable(false)]
        public bool EnablePlaceToPlan
        {
            set { GetButton(DBCommanderButtons.AddToPlan).Enabled = value; }
        }

        /// <summary>
        /// Povoli tlacitka kopirovani a presunu.
        /// </summary>
        [Browsable(false)]
        public bool EnableCopyMove
        {
            set
            {
                GetButton(DBCommanderButtons.Copy).Enabled = value;
                GetButton(DBCommanderButtons.Move).Enabled = value;
            }
        }

        private Control GetButton(DBCommanderButtons value)
        {
            // The ControlCollection string indexer returns null when no control has this key, so a
            // renamed button would make the enable setters throw a NullReferenceException.
            return flpButtons.Controls["c" + value + "Button"];
        }

        protected virtual void OnCommanderButtonsClick(DBCommanderButtons button)
        {
            // Subscribers get only the enum value, with no sender, unlike MoveButtonClick in the
            // move buttons control.
            if (CommanderButtonsClick != null)
                CommanderButtonsClick(button);
        }

        private void Button_Click(object sender, EventArgs e)
        {
            // The cast works because the constructor stored the enum value in Tag; the handler is
            // attached only to those buttons.
            OnCommanderButtonsClick((DBCommanderButtons)((Control)sender).Tag);
        }
    }
}
