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
        private TableLayoutPanel tlpContent;
        private DBButton cPreviousButton;
        private DBButton cNextButton;
        private TextBox cIndex;

        public event EventHandler<DBPlayChangedEventArgs> SelectedPlayChanged;

        public DBChangePlayControl()
        {
            tlpContent = new TableLayoutPanel();
            tlpContent.Dock = DockStyle.Fill;
            tlpContent.ColumnCount = 3;
            tlpContent.RowCount = 1;
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            cPreviousButton = CreateButton("<", DBMoveButtonsType.Previous);
            cNextButton = CreateButton(">", DBMoveButtonsType.Next);
            cIndex = new TextBox();
            cIndex.Name = "cIndex";
            cIndex.Dock = DockStyle.Fill;
            cIndex.Margin = new Padding(0);
            cIndex.ReadOnly = true;
            cIndex.TextAlign = HorizontalAlignment.Center;
            tlpContent.Controls.Add(cPreviousButton, 0, 0);
            tlpContent.Controls.Add(cIndex, 1, 0);
            tlpContent.Controls.Add(cNextButton, 2, 0);
            Controls.Add(tlpContent);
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
