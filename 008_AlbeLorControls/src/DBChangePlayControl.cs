using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Predchozi/dalsi hra cviceni s poradim uprostred. Udalost SelectedPlayChanged nese smer
    /// (Previous/Next) a zobrazeny index.
    /// </summary>
    [DefaultEvent("SelectedPlayChanged")]
    public class DBChangePlayControl : UserControl
    {
        private DBButton cPreviousButton;
        private DBButton cNextButton;
        private TextBox cIndex;

        public event EventHandler<DBPlayChangedEventArgs> SelectedPlayChanged;

        public DBChangePlayControl()
        {
            // Docked, not in a TableLayoutPanel: Mono keeps that panel's first column widths when the
            // hosting plan item shrinks the control, and the Next button falls outside.
            cPreviousButton = CreateButton("<", DBMoveButtonsType.Previous);
            cNextButton = CreateButton(">", DBMoveButtonsType.Next);
            cPreviousButton.Dock = DockStyle.Left;
            cNextButton.Dock = DockStyle.Right;
            cPreviousButton.Width = cNextButton.Width = 20;
            // Mono draws no caption in a 20 px high button with the default font.
            cPreviousButton.Font = cNextButton.Font = new System.Drawing.Font(cNextButton.Font.FontFamily, 6f);
            cIndex = new TextBox();
            cIndex.Name = "cIndex";
            cIndex.Dock = DockStyle.Fill;
            cIndex.Margin = new Padding(0);
            cIndex.ReadOnly = true;
            cIndex.TextAlign = HorizontalAlignment.Center;
            Controls.Add(cIndex);
            Controls.Add(cPreviousButton);
            Controls.Add(cNextButton);
            Size = new System.Drawing.Size(75, 20);
        }

        /// <summary>
        /// Pole s poradim vybrane hry (jednicky).
        /// </summary>
        [Browsable(false)]
        public TextBox Index
        {
            get { return cIndex; }
        }

        private DBButton CreateButton(string text, DBMoveButtonsType type)
        {
            DBButton button = new DBButton();
            button.Name = "c" + type + "Button";
            button.Text = text;
            button.Dock = DockStyle.Fill;
            button.Margin = new Padding(0);
            button.Tag = type;
            button.Click += new EventHandler(Button_Click);
            return button;
        }

        protected virtual void OnSelectedPlayChanged(DBMoveButtonsType type)
        {
            int index;
            int.TryParse(cIndex.Text, out index);
            if (SelectedPlayChanged != null)
                SelectedPlayChanged(this, new DBPlayChangedEventArgs(type, index - 1));
        }

        private void Button_Click(object sender, EventArgs e)
        {
            OnSelectedPlayChanged((DBMoveButtonsType)((Control)sender).Tag);
        }
    }
}
