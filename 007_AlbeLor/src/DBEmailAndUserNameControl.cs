/*
 * Shows an e-mail address and a user name in a two-column table, with a translated label on the
 * left of each text box. It exposes the trimmed texts, one read-only switch for both boxes and a
 * check that the e-mail is valid. The columns start at 100 and 200 pixels wide and can be changed
 * through the two width properties.
 */
using System;
using System.Windows.Forms;

using AlbeLor.Controls;
using AlbeLor.Global;

namespace AlbeLor
{
    /// <summary>
    /// E-mailova adresa a uzivatelske jmeno v licencnich formularich (popisky vlevo, textova pole vpravo).
    /// </summary>
    public class DBEmailAndUserNameControl : UserControl
    {
        /// <summary>
        /// Two rows: row 0 holds the e-mail label and box, and row 1 holds the user name label and
        /// box. Labels are in column 0 and text boxes in column 1.
        /// </summary>
        private TableLayoutPanel tlpContent;
        private DBLabel cEmailLabel;
        private DBLabel cUserNameLabel;
        private DBTextBox cEmail;
        private DBTextBox cUserName;

        public DBEmailAndUserNameControl()
        {
            tlpContent = new TableLayoutPanel();
            cEmailLabel = new DBLabel();
            cUserNameLabel = new DBLabel();
            cEmail = new DBTextBox();
            cUserName = new DBTextBox();

            tlpContent.Dock = DockStyle.Fill;
            tlpContent.ColumnCount = 2;
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200));
            tlpContent.RowCount = 2;
            // Both rows have a fixed height of 23 pixels, so the content stays 46 pixels tall
            // whatever the control's height.
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 23));
            tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 23));

            cEmailLabel.TextTranslateCode = "EmailAddress";
            cEmailLabel.Dock = DockStyle.Fill;
            cUserNameLabel.TextTranslateCode = "UserName";
            cUserNameLabel.Dock = DockStyle.Fill;
            cEmail.Dock = DockStyle.Fill;
            cUserName.Dock = DockStyle.Fill;

            tlpContent.Controls.Add(cEmailLabel, 0, 0);
            tlpContent.Controls.Add(cEmail, 1, 0);
            tlpContent.Controls.Add(cUserNameLabel, 0, 1);
            tlpContent.Controls.Add(cUserName, 1, 1);
            Controls.Add(tlpContent);
        }

        /// <summary>
        /// Sirka sloupce popisku.
        /// </summary>
        public int LabelsColumnWidth
        {
            // ColumnStyle.Width is a float, so the cast truncates it (a width of 100.7 reads back
            // as 100). Setting the width has an effect only because the column keeps
            // SizeType.Absolute.
            get { return (int)tlpContent.ColumnStyles[0].Width; }
            set { tlpContent.ColumnStyles[0].Width = value; }
        }

        /// <summary>
        /// Sirka sloupce textovych poli.
        /// </summary>
        public int TextBoxesColumnWidth
        {
            get { return (int)tlpContent.ColumnStyles[1].Width; }
            set { tlpContent.ColumnStyles[1].Width = value; }
        }

        public string Email
        {
            get { return cEmail.Text.Trim(); }
            set { cEmail.Text = value; }
        }

        public string UserName
        {
            get { return cUserName.Text.Trim(); }
            set { cUserName.Text = value; }
        }

        public bool ReadOnly
        {
            // Only the e-mail box is read here; the setter always changes both boxes together.
            get { return cEmail.ReadOnly; }
            set
            {
                cEmail.ReadOnly = value;
                cUserName.ReadOnly = value;
            }
        }

        /// <summary>
        /// E-mail musi byt vyplnen platnou adresou; jinak se zobrazi zprava o povinnych polozkach.
        /// </summary>
        public bool ValidateContent()
        {
            // Only the e-mail is checked, so an empty user name passes. The message names the
            // field by the label's displayed text in single quotes.
            if (!DBControlsWorker.IsEmailValid(Email))
            {
                DBControlsWorker.ShowMessage(string.Format(DBCurrent.Translator.Messages.FillRequirdItems.Text, string.Format("'{0}'", cEmailLabel.Text)));
                return false;
            }
            return true;
        }
    }
}
