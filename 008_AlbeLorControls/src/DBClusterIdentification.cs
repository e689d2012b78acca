/*
 * Collects a cluster name and a password in a two-row grid of labels and text boxes, and exposes
 * both texts as plain string properties for the code that logs in to or creates a cluster. Each
 * label carries a translation code next to its default English caption, and the password box masks
 * what is typed.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Jmeno clusteru a heslo (prihlaseni nebo zalozeni clusteru).
    /// </summary>
    public class DBClusterIdentification : UserControl
    {
        private TableLayoutPanel tlpContent;
        private DBLabel cClusterNameLabel;
        private DBLabel cPasswordLabel;
        private TextBox cClusterName;
        private TextBox cPassword;

        public DBClusterIdentification()
        {
            tlpContent = new TableLayoutPanel();
            tlpContent.Dock = DockStyle.Fill;
            tlpContent.ColumnCount = 2;
            tlpContent.RowCount = 2;
            // The first column is fixed at 100 px for the labels. The second takes all remaining
            // width, so the docked text boxes stretch when the control is resized.
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            cClusterNameLabel = new DBLabel { Name = "cClusterNameLabel", Text = "ClusterName", TextTranslateCode = "ClusterName", AutoSize = true };
            cPasswordLabel = new DBLabel { Name = "cPasswordLabel", Text = "Password", TextTranslateCode = "Password", AutoSize = true };
            cClusterName = new TextBox { Name = "cClusterName", Dock = DockStyle.Fill };
            // Masking only changes what is drawn. The Password property still returns the typed
            // characters unchanged.
            cPassword = new TextBox { Name = "cPassword", Dock = DockStyle.Fill, UseSystemPasswordChar = true };
            tlpContent.Controls.Add(cClusterNameLabel, 0, 0);
            tlpContent.Controls.Add(cClusterName, 1, 0);
            tlpContent.Controls.Add(cPasswordLabel, 0, 1);
            tlpContent.Controls.Add(cPassword, 1, 1);
            Controls.Add(tlpContent);
            Size = new System.Drawing.Size(300, 56);
        }

        /// <summary>
        /// Hidden from the designer's property grid. The getter and setter pass straight through to
        /// the text box, so the value is whatever is currently typed.
        /// </summary>
        [Browsable(false)]
        public string ClusterName
        {
            get { return cClusterName.Text; }
            set { cClusterName.Text = value; }
        }

        [Browsable(false)]
        public string Password
        {
            get { return cPassword.Text; }
            set { cPassword.Text = value; }
        }
    }
}
