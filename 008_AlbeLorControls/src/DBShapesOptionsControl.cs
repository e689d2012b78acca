/*
 * Hosts the default-shape and basketball shape-setting panels in one docked area and passes their
 * rows to the base class. The base class's Init, Refresh and SaveData iterate SettingsControls, so
 * every row of both panels is refreshed and confirmed whether or not its panel is visible.
 * ShowSport only switches which panel is visible. The sport label and picker are created hidden,
 * and Init always shows the default panel.
 */
namespace AlbeLor.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using AlbeLor.Global;

    /// <summary>
    /// Nastavení zobrazení a dalších parametrů tvarů ve hřišti
    /// </summary>
    public class DBShapesOptionsControl : DBShapesOptionsBaseControl
    {
        private IContainer components;
        private TableLayoutPanel tlpContent;
        private DBComboBox cChosenSport;
        private DBLabel cChosenSportLabel;
        private Panel cShapesPanel;
        private DBBasketBallShapesOptionsControl cBasketBallShapes;
        private DBDefaultShapesOptionsControl cDefaultShapes;

        /// <summary>
        /// Initializes a new instance of the DBShapesOptionsControl class
        /// </summary>
        public DBShapesOptionsControl()
            : base()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Gets ovládací prvky pro všechny nastavení tvarů na hřišti
        /// </summary>
        public override IEnumerable<DBShapeSettingControl> SettingsControls
        {
            get
            {
                // The sequence is produced lazily, with default-shape rows first and basketball
                // rows after them, and it is rebuilt on each enumeration.
                foreach (var chosenShapeControl in this.cDefaultShapes.SettingsControls)
                {
                    yield return chosenShapeControl;
                }

                foreach (var chosenShapeControl in this.cBasketBallShapes.SettingsControls)
                {
                    yield return chosenShapeControl;
                }
            }
        }

        /// <summary>
        /// Initializes this instance
        /// </summary>
        public override void Init()
        {
            // The rows are refreshed through the base class before visibility is set, so rows in
            // the hidden panel are loaded as well.
            base.Init();
            ShowSport(DBSportKind.None);
        }

        /// <summary>
        /// Změna vybrané sportovní oblasti
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void cChosenSport_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zobrazí pouze zvolené zobrazení
        /// </summary>
        /// <param name="selectedSport">selectedSport</param>
        private void ShowSport(DBSportKind selectedSport)
        {
            // The default panel is visible for None, Custom and HorseBall, the basketball panel
            // only for BasketBall. Any other kind hides both.
            this.cDefaultShapes.Visible = selectedSport == DBSportKind.None || selectedSport == DBSportKind.None || selectedSport == DBSportKind.Custom || selectedSport == DBSportKind.HorseBall;
            this.cBasketBallShapes.Visible = selectedSport == DBSportKind.BasketBall;
        }

        /// <summary>
        /// Uvolní použité prostředky
        /// </summary>
        /// <param name="disposing">true pro uvolnění spravovaných prostředků</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Row 0 has zero height, row 1 holds the shapes panel across both columns, and row 2 is a
        /// 20-pixel strip for the hidden sport picker. Both child panels dock-fill the same panel,
        /// so visibility alone decides which one is seen.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpContent = new TableLayoutPanel();
            this.cShapesPanel = new Panel();
            this.cBasketBallShapes = new DBBasketBallShapesOptionsControl();
            this.cDefaultShapes = new DBDefaultShapesOptionsControl();
            this.cChosenSportLabel = new DBLabel();
            this.cChosenSport = new DBComboBox();
            this.tlpContent.SuspendLayout();
            this.cShapesPanel.SuspendLayout();
            this.SuspendLayout();

            // tlpContent
            this.tlpContent.ColumnCount = 2;
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            this.tlpContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tlpContent.Controls.Add(this.cShapesPanel, 0, 1);
            this.tlpContent.Controls.Add(this.cChosenSportLabel, 0, 2);
            this.tlpContent.Controls.Add(this.cChosenSport, 1, 2);
            this.tlpContent.Dock = DockStyle.Fill;
            this.tlpContent.Location = new Point(0, 0);
            this.tlpContent.Margin = new Padding(0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 3;
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tlpContent.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tlpContent.Size = new Size(629, 313);
            this.tlpContent.TabIndex = 0;
            this.tlpContent.SetColumnSpan(this.cShapesPanel, 2);

            // cShapesPanel
            this.cShapesPanel.Controls.Add(this.cBasketBallShapes);
            this.cShapesPanel.Controls.Add(this.cDefaultShapes);
            this.cShapesPanel.Dock = DockStyle.Fill;
            this.cShapesPanel.Location = new Point(0, 0);
            this.cShapesPanel.Margin = new Padding(0);
            this.cShapesPanel.Name = "cShapesPanel";
            this.cShapesPanel.Size = new Size(629, 293);
            this.cShapesPanel.TabIndex = 4;

            // cBasketBallShapes
            this.cBasketBallShapes.Dock = DockStyle.Fill;
            this.cBasketBallShapes.Location = new Point(0, 0);
            this.cBasketBallShapes.Name = "cBasketBallShapes";
            this.cBasketBallShapes.Size = new Size(629, 293);
            this.cBasketBallShapes.TabIndex = 1;

            // cDefaultShapes
            this.cDefaultShapes.Dock = DockStyle.Fill;
            this.cDefaultShapes.Location = new Point(0, 0);
            this.cDefaultShapes.Name = "cDefaultShapes";
            this.cDefaultShapes.Size = new Size(629, 293);
            this.cDefaultShapes.TabIndex = 0;

            // cChosenSportLabel
            this.cChosenSportLabel.AutoSize = true;
            this.cChosenSportLabel.Location = new Point(3, 296);
            this.cChosenSportLabel.Margin = new Padding(3, 3, 3, 0);
            this.cChosenSportLabel.Name = "cChosenSportLabel";
            this.cChosenSportLabel.Size = new Size(68, 13);
            this.cChosenSportLabel.TabIndex = 2;
            this.cChosenSportLabel.Text = "ChosenSport";
            this.cChosenSportLabel.TextTranslateCode = "ChosenSport";
            this.cChosenSportLabel.Visible = false;

            // cChosenSport
            this.cChosenSport.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cChosenSport.FormattingEnabled = true;
            this.cChosenSport.Location = new Point(100, 293);
            this.cChosenSport.Margin = new Padding(0);
            this.cChosenSport.Name = "cChosenSport";
            this.cChosenSport.Size = new Size(206, 21);
            this.cChosenSport.TabIndex = 3;
            this.cChosenSport.Visible = false;
            this.cChosenSport.SelectedIndexChanged += new EventHandler(this.cChosenSport_SelectedIndexChanged);

            // DBShapesOptionsControl
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBShapesOptionsControl";
            this.Size = new Size(629, 313);
            this.tlpContent.ResumeLayout(false);
            this.tlpContent.PerformLayout();
            this.cShapesPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
