using System;
using System.ComponentModel;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.Modules;

namespace AlbeLor.Controls
{
    /// <summary>
    /// Jeden textovy blok planu (cas, cislo, obsah, organizace a metody, zatizeni, poznamka) s
    /// tlacitky smazani a presunu. DeleteButtonClick ma jako odesilatele tlacitko s Tag = blok,
    /// MoveButtonsClick ma jako odesilatele tento prvek (jeho Tag je poradi bloku).
    /// </summary>
    public class DBTextBlockItemControl : UserControl
    {
        private TableLayoutPanel tlpContent;
        private DBTextBox cPractiseTime;
        private DBTextBox cItemNumber;
        private DBTextBox cPractiseContent;
        private DBTextBox cOrganizationsAndMethods;
        private DBTextBox cTimeLoad;
        private DBTextBox cNotice;
        private DBButton cDeleteButton;
        private DBMoveButtonsControl ucMoveButtons;
        private DBPlanTextBlock textBlock;
        private bool changeEventsEnabled = true;

        public event EventHandler DeleteButtonClick
        {
            add { cDeleteButton.Click += value; }
            remove { cDeleteButton.Click -= value; }
        }

        public event EventHandler<DBMoveButtonsEventArgs> MoveButtonsClick;

        public DBTextBlockItemControl()
        {
            // There are eight columns: six text boxes at percent widths that sum to 100, then 24
            // px for delete and 44 px for the move buttons.
            tlpContent = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 8, RowCount = 1, Margin = new Padding(0) };
            float[] widths = { 8F, 6F, 30F, 26F, 10F, 20F };
            foreach (float width in widths)
                tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, width));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 24F));
            tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 44F));
            cPractiseTime = AddTextBox("cPractiseTime", 0);
            cItemNumber = AddTextBox("cItemNumber", 1);
            cPractiseContent = AddTextBox("cPractiseContent", 2);
            cOrganizationsAndMethods = AddTextBox("cOrganizationsAndMethods", 3);
            cTimeLoad = AddTextBox("cTimeLoad", 4);
            cNotice = AddTextBox("cNotice", 5);
            cDeleteButton = new DBButton { Name = "cDeleteButton", Dock = DockStyle.Fill, Margin = new Padding(0), ToolTipTranslateCode = "Delete" };
            cDeleteButton.BackgroundImage = DBControlsWorker.GetImageFromResource("DeletePlay");
            cDeleteButton.BackgroundImageLayout = ImageLayout.Zoom;
            ucMoveButtons = new DBMoveButtonsControl { Name = "ucMoveButtons", Dock = DockStyle.Fill, Margin = new Padding(0) };
            ucMoveButtons.MoveButtonClick += new EventHandler<DBMoveButtonsEventArgs>(ucMoveButtons_MoveButtonClick);
            tlpContent.Controls.Add(cDeleteButton, 6, 0);
            tlpContent.Controls.Add(ucMoveButtons, 7, 0);
            Controls.Add(tlpContent);
            Size = new System.Drawing.Size(600, 46);
        }

        private DBTextBox AddTextBox(string name, int column)
        {
            DBTextBox textBox = new DBTextBox { Name = name, Dock = DockStyle.Fill, Multiline = true, Margin = new Padding(1) };
            textBox.TextChanged += new EventHandler(TextBox_TextChanged);
            tlpContent.Controls.Add(textBox, column, 0);
            return textBox;
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public DBPlanTextBlock TextBlock
        {
            get { return textBlock; }
            set
            {
                textBlock = value;
                // The delete button's Tag holds the block, because DeleteButtonClick handlers
                // receive the button as sender and need to find the block.
                cDeleteButton.Tag = value;
            }
        }

        public void RefreshContent()
        {
            // Change events are off while the boxes are filled. Otherwise the first Text
            // assignment would copy the other boxes, still holding the previous block's texts,
            // into this block.
            changeEventsEnabled = false;
            if (textBlock != null)
            {
                cPractiseTime.Text = textBlock.PractiseTime;
                cItemNumber.Text = textBlock.ItemNumber;
                cPractiseContent.Text = textBlock.PractiseContent;
                cOrganizationsAndMethods.Text = textBlock.OrganizationsAndMethods;
                cTimeLoad.Text = textBlock.TimeLoad;
                cNotice.Text = textBlock.Notice;
            }
            changeEventsEnabled = true;
            SetWorkingMode();
        }

        /// <summary>
        /// V rezimu prohlizeni a v archivu planu (tam jde upravit jen hodnoceni) jsou pole jen pro cteni a tlacitka skryta.
        /// </summary>
        public void SetWorkingMode()
        {
            bool readOnly = DBCurrent.RunTime.ActivModule.WorkingMode == DBModuleWorkingMode.View || textBlock is DBPlanDepositoryTextBlock;
            // Only TextBox children change here; the two button controls are hidden instead.
            foreach (Control control in tlpContent.Controls)
                if (control is TextBox)
                    ((TextBox)control).ReadOnly = readOnly;
            cDeleteButton.Visible = !readOnly;
            ucMoveButtons.Visible = !readOnly;
        }

        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            if (!changeEventsEnabled || textBlock == null)
                return;
            // Any box change copies all six fields, so the block always mirrors every box, not
            // just the edited one.
            textBlock.PractiseTime = cPractiseTime.Text;
            textBlock.ItemNumber = cItemNumber.Text;
            textBlock.PractiseContent = cPractiseContent.Text;
            textBlock.OrganizationsAndMethods = cOrganizationsAndMethods.Text;
            textBlock.TimeLoad = cTimeLoad.Text;
            textBlock.Notice = cNotice.Text;
        }

        private void ucMoveButtons_MoveButtonClick(object sender, DBMoveButtonsEventArgs e)
        {
            if (MoveButtonsClick != null)
                MoveButtonsClick(this, e);
        }
    }
}
