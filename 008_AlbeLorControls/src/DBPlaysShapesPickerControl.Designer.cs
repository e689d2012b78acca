#pragma warning disable 1591
namespace AlbeLor.Controls
{
    public partial class DBPlaysShapesPickerControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.cLineTypes = new System.Windows.Forms.ContextMenuStrip();
            this.tsmiSolid = new DBToolStripMenuItem();
            this.tsmiTwiddle = new DBToolStripMenuItem();
            this.tsmiSemiCircle = new DBToolStripMenuItem();
            this.tsmiCrosswise = new DBToolStripMenuItem();
            this.tsmiCrosswiseSolid = new DBToolStripMenuItem();
            this.tsmiDash = new DBToolStripMenuItem();
            this.tsmiDoubleSolid = new DBToolStripMenuItem();
            this.tsmiSolidDash = new DBToolStripMenuItem();
            this.tsmiSolidDot = new DBToolStripMenuItem();
            this.tsmiZigZag = new DBToolStripMenuItem();
            this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
            this.cShapesPanel1 = new System.Windows.Forms.Panel();
            this.cDefaultForwardButton = new DBVectorImageButton();
            this.cDefaultDefenderButton = new DBVectorImageButton();
            this.cDefaultFreeButton = new DBVectorImageButton();
            this.cDefaultGaolieButton = new DBVectorImageButton();
            this.cDefaultCoachButton = new DBVectorImageButton();
            this.cShapesPanel4 = new System.Windows.Forms.Panel();
            this.cDefaultDoubleConeButton = new DBVectorImageButton();
            this.cDefaultOverGiveButton = new DBVectorImageButton();
            this.cDefaultTextButton = new DBVectorImageButton();
            this.cDefaultConeButton = new DBVectorImageButton();
            this.cDefaultNetButton = new DBVectorImageButton();
            this.cDefaultPukButton = new DBVectorImageButton();
            this.cDefaultObstacleButton = new DBVectorImageButton();
            this.cDefaultHalfMoonButton = new DBVectorImageButton();
            this.cDefaultRugbyButton = new DBVectorImageButton();
            this.cDefaultPuksButton = new DBVectorImageButton();
            this.cDefaultBallButton = new DBVectorImageButton();
            this.cDefaultStickButton = new DBVectorImageButton();
            this.cLinesPicker = new DBLinesShapePicker();
            this.cColorContextMenu = new System.Windows.Forms.ContextMenuStrip();
            this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
            this.cPictureScroller = new DBPictureScroller();
            this.cSportShapePicker = new DBSportShapePickerControl();
            this.cLineTypes.SuspendLayout();
            this.tlpButtons.SuspendLayout();
            this.cShapesPanel1.SuspendLayout();
            this.cShapesPanel4.SuspendLayout();
            this.tlpContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // cLineTypes
            // 
            this.cLineTypes.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSolid,
            this.tsmiTwiddle,
            this.tsmiSemiCircle,
            this.tsmiCrosswise,
            this.tsmiCrosswiseSolid,
            this.tsmiDash,
            this.tsmiDoubleSolid,
            this.tsmiSolidDash,
            this.tsmiSolidDot,
            this.tsmiZigZag});
            this.cLineTypes.Name = "cLineTypes";
            this.cLineTypes.Size = new System.Drawing.Size(163, 304);
            // 
            // tsmiSolid
            // 
            this.tsmiSolid.Image = Properties.Resources.LineSolid;
            this.tsmiSolid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiSolid.IsVectorShapeResetNeeded = false;
            this.tsmiSolid.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiSolid.LineType = AlbeLor.Global.DBLineType.Solid;
            this.tsmiSolid.Name = "tsmiSolid";
            this.tsmiSolid.PenColor = System.Drawing.Color.Black;
            this.tsmiSolid.Shape = null;
            this.tsmiSolid.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiSolid.ShapeKey = "Ferguson";
            this.tsmiSolid.Size = new System.Drawing.Size(162, 30);
            this.tsmiSolid.Text = "Solid";
            this.tsmiSolid.TextTranslateCode = "Solid";
            this.tsmiSolid.TextTranslated = false;
            this.tsmiSolid.TimerParam = null;
            // 
            // tsmiTwiddle
            // 
            this.tsmiTwiddle.Image = Properties.Resources.LineTwiddle;
            this.tsmiTwiddle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiTwiddle.IsVectorShapeResetNeeded = false;
            this.tsmiTwiddle.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiTwiddle.LineType = AlbeLor.Global.DBLineType.Twiddle;
            this.tsmiTwiddle.Name = "tsmiTwiddle";
            this.tsmiTwiddle.PenColor = System.Drawing.Color.Black;
            this.tsmiTwiddle.Shape = null;
            this.tsmiTwiddle.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiTwiddle.ShapeKey = "Ferguson";
            this.tsmiTwiddle.Size = new System.Drawing.Size(162, 30);
            this.tsmiTwiddle.Text = "Twiddle";
            this.tsmiTwiddle.TextTranslateCode = "Twiddle";
            this.tsmiTwiddle.TextTranslated = false;
            this.tsmiTwiddle.TimerParam = null;
            // 
            // tsmiSemiCircle
            // 
            this.tsmiSemiCircle.Image = Properties.Resources.LineSemiCircle;
            this.tsmiSemiCircle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiSemiCircle.IsVectorShapeResetNeeded = false;
            this.tsmiSemiCircle.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiSemiCircle.LineType = AlbeLor.Global.DBLineType.SemiCircle;
            this.tsmiSemiCircle.Name = "tsmiSemiCircle";
            this.tsmiSemiCircle.PenColor = System.Drawing.Color.Black;
            this.tsmiSemiCircle.Shape = null;
            this.tsmiSemiCircle.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiSemiCircle.ShapeKey = "Ferguson";
            this.tsmiSemiCircle.Size = new System.Drawing.Size(162, 30);
            this.tsmiSemiCircle.Text = "SemiCircle";
            this.tsmiSemiCircle.TextTranslateCode = "SemiCircle";
            this.tsmiSemiCircle.TextTranslated = false;
            this.tsmiSemiCircle.TimerParam = null;
            // 
            // tsmiCrosswise
            // 
            this.tsmiCrosswise.Image = Properties.Resources.LineCrosswise;
            this.tsmiCrosswise.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiCrosswise.IsVectorShapeResetNeeded = false;
            this.tsmiCrosswise.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiCrosswise.LineType = AlbeLor.Global.DBLineType.Crosswise;
            this.tsmiCrosswise.Name = "tsmiCrosswise";
            this.tsmiCrosswise.PenColor = System.Drawing.Color.Black;
            this.tsmiCrosswise.Shape = null;
            this.tsmiCrosswise.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiCrosswise.ShapeKey = "Ferguson";
            this.tsmiCrosswise.Size = new System.Drawing.Size(162, 30);
            this.tsmiCrosswise.Text = "Crosswise";
            this.tsmiCrosswise.TextTranslateCode = "Crosswise";
            this.tsmiCrosswise.TextTranslated = false;
            this.tsmiCrosswise.TimerParam = null;
            // 
            // tsmiCrosswiseSolid
            // 
            this.tsmiCrosswiseSolid.Image = Properties.Resources.LineCrosswiseSolid;
            this.tsmiCrosswiseSolid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiCrosswiseSolid.IsVectorShapeResetNeeded = false;
            this.tsmiCrosswiseSolid.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiCrosswiseSolid.LineType = AlbeLor.Global.DBLineType.CrosswiseSolid;
            this.tsmiCrosswiseSolid.Name = "tsmiCrosswiseSolid";
            this.tsmiCrosswiseSolid.PenColor = System.Drawing.Color.Black;
            this.tsmiCrosswiseSolid.Shape = null;
            this.tsmiCrosswiseSolid.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiCrosswiseSolid.ShapeKey = "Ferguson";
            this.tsmiCrosswiseSolid.Size = new System.Drawing.Size(162, 30);
            this.tsmiCrosswiseSolid.Text = "CrosswiseSolid";
            this.tsmiCrosswiseSolid.TextTranslateCode = "CrosswiseSolid";
            this.tsmiCrosswiseSolid.TextTranslated = false;
            this.tsmiCrosswiseSolid.TimerParam = null;
            // 
            // tsmiDash
            // 
            this.tsmiDash.Image = Properties.Resources.LineDash;
            this.tsmiDash.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiDash.IsVectorShapeResetNeeded = false;
            this.tsmiDash.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiDash.LineType = AlbeLor.Global.DBLineType.Dash;
            this.tsmiDash.Name = "tsmiDash";
            this.tsmiDash.PenColor = System.Drawing.Color.Black;
            this.tsmiDash.Shape = null;
            this.tsmiDash.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiDash.ShapeKey = "Ferguson";
            this.tsmiDash.Size = new System.Drawing.Size(162, 30);
            this.tsmiDash.Text = "Dash";
            this.tsmiDash.TextTranslateCode = "Dash";
            this.tsmiDash.TextTranslated = false;
            this.tsmiDash.TimerParam = null;
            // 
            // tsmiDoubleSolid
            // 
            this.tsmiDoubleSolid.Image = Properties.Resources.LineDoubleSolid;
            this.tsmiDoubleSolid.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiDoubleSolid.IsVectorShapeResetNeeded = false;
            this.tsmiDoubleSolid.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiDoubleSolid.LineType = AlbeLor.Global.DBLineType.DoubleSolid;
            this.tsmiDoubleSolid.Name = "tsmiDoubleSolid";
            this.tsmiDoubleSolid.PenColor = System.Drawing.Color.Black;
            this.tsmiDoubleSolid.Shape = null;
            this.tsmiDoubleSolid.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiDoubleSolid.ShapeKey = "Ferguson";
            this.tsmiDoubleSolid.Size = new System.Drawing.Size(162, 30);
            this.tsmiDoubleSolid.Text = "DoubleSolid";
            this.tsmiDoubleSolid.TextTranslateCode = "DoubleSolid";
            this.tsmiDoubleSolid.TextTranslated = false;
            this.tsmiDoubleSolid.TimerParam = null;
            // 
            // tsmiSolidDash
            // 
            this.tsmiSolidDash.Image = Properties.Resources.LineSolidDash;
            this.tsmiSolidDash.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiSolidDash.IsVectorShapeResetNeeded = false;
            this.tsmiSolidDash.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiSolidDash.LineType = AlbeLor.Global.DBLineType.SolidDash;
            this.tsmiSolidDash.Name = "tsmiSolidDash";
            this.tsmiSolidDash.PenColor = System.Drawing.Color.Black;
            this.tsmiSolidDash.Shape = null;
            this.tsmiSolidDash.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiSolidDash.ShapeKey = "Ferguson";
            this.tsmiSolidDash.Size = new System.Drawing.Size(162, 30);
            this.tsmiSolidDash.Text = "SolidDash";
            this.tsmiSolidDash.TextTranslateCode = "SolidDash";
            this.tsmiSolidDash.TextTranslated = false;
            this.tsmiSolidDash.TimerParam = null;
            // 
            // tsmiSolidDot
            // 
            this.tsmiSolidDot.Image = Properties.Resources.LineSolidDot;
            this.tsmiSolidDot.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiSolidDot.IsVectorShapeResetNeeded = false;
            this.tsmiSolidDot.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiSolidDot.LineType = AlbeLor.Global.DBLineType.SolidDot;
            this.tsmiSolidDot.Name = "tsmiSolidDot";
            this.tsmiSolidDot.PenColor = System.Drawing.Color.Black;
            this.tsmiSolidDot.Shape = null;
            this.tsmiSolidDot.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiSolidDot.ShapeKey = "Ferguson";
            this.tsmiSolidDot.Size = new System.Drawing.Size(162, 30);
            this.tsmiSolidDot.Text = "SolidDot";
            this.tsmiSolidDot.TextTranslateCode = "SolidDot";
            this.tsmiSolidDot.TextTranslated = false;
            this.tsmiSolidDot.TimerParam = null;
            // 
            // tsmiZigZag
            // 
            this.tsmiZigZag.Image = Properties.Resources.LineZigZag;
            this.tsmiZigZag.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsmiZigZag.IsVectorShapeResetNeeded = false;
            this.tsmiZigZag.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.None;
            this.tsmiZigZag.LineType = AlbeLor.Global.DBLineType.ZigZag;
            this.tsmiZigZag.Name = "tsmiZigZag";
            this.tsmiZigZag.PenColor = System.Drawing.Color.Black;
            this.tsmiZigZag.Shape = null;
            this.tsmiZigZag.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Lines;
            this.tsmiZigZag.ShapeKey = "Ferguson";
            this.tsmiZigZag.Size = new System.Drawing.Size(162, 30);
            this.tsmiZigZag.Text = "ZigZag";
            this.tsmiZigZag.TextTranslateCode = "ZigZag";
            this.tsmiZigZag.TextTranslated = false;
            this.tsmiZigZag.TimerParam = null;
            // 
            // tlpButtons
            // 
            this.tlpButtons.ColumnCount = 3;
            this.tlpContent.SetColumnSpan(this.tlpButtons, 2);
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 138F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 161F));
            this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Controls.Add(this.cShapesPanel1, 0, 0);
            this.tlpButtons.Controls.Add(this.cShapesPanel4, 1, 0);
            this.tlpButtons.Controls.Add(this.cLinesPicker, 2, 0);
            this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpButtons.Location = new System.Drawing.Point(0, 0);
            this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
            this.tlpButtons.Name = "tlpButtons";
            this.tlpButtons.RowCount = 3;
            this.tlpContent.SetRowSpan(this.tlpButtons, 2);
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpButtons.Size = new System.Drawing.Size(995, 50);
            this.tlpButtons.TabIndex = 5;
            this.tlpButtons.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpButtons_Paint);
            // 
            // cShapesPanel1
            // 
            this.cShapesPanel1.Controls.Add(this.cDefaultForwardButton);
            this.cShapesPanel1.Controls.Add(this.cDefaultDefenderButton);
            this.cShapesPanel1.Controls.Add(this.cDefaultFreeButton);
            this.cShapesPanel1.Controls.Add(this.cDefaultGaolieButton);
            this.cShapesPanel1.Controls.Add(this.cDefaultCoachButton);
            this.cShapesPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPanel1.Location = new System.Drawing.Point(0, 0);
            this.cShapesPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPanel1.Name = "cShapesPanel1";
            this.cShapesPanel1.Size = new System.Drawing.Size(138, 23);
            this.cShapesPanel1.TabIndex = 0;
            // 
            // cDefaultForwardButton
            // 
            this.cDefaultForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultForwardButton.IsVectorShapeResetNeeded = false;
            this.cDefaultForwardButton.Location = new System.Drawing.Point(0, 0);
            this.cDefaultForwardButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultForwardButton.Name = "cDefaultForwardButton";
            this.cDefaultForwardButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultForwardButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultForwardButton.ShapeKey = "Forward";
            this.cDefaultForwardButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultForwardButton.TabIndex = 1;
            this.cDefaultForwardButton.Text = " ";
            this.cDefaultForwardButton.TextTranslateCode = " ";
            this.cDefaultForwardButton.UseVisualStyleBackColor = true;
            this.cDefaultForwardButton.Click += new System.EventHandler(this.Shapes_Click);
            this.cDefaultForwardButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
            // 
            // cDefaultDefenderButton
            // 
            this.cDefaultDefenderButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultDefenderButton.IsVectorShapeResetNeeded = false;
            this.cDefaultDefenderButton.Location = new System.Drawing.Point(23, 0);
            this.cDefaultDefenderButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultDefenderButton.Name = "cDefaultDefenderButton";
            this.cDefaultDefenderButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultDefenderButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultDefenderButton.ShapeKey = "Defender";
            this.cDefaultDefenderButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultDefenderButton.TabIndex = 2;
            this.cDefaultDefenderButton.Text = " ";
            this.cDefaultDefenderButton.TextTranslateCode = " ";
            this.cDefaultDefenderButton.UseVisualStyleBackColor = true;
            this.cDefaultDefenderButton.Click += new System.EventHandler(this.Shapes_Click);
            this.cDefaultDefenderButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
            // 
            // cDefaultFreeButton
            // 
            this.cDefaultFreeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultFreeButton.IsVectorShapeResetNeeded = false;
            this.cDefaultFreeButton.Location = new System.Drawing.Point(46, 0);
            this.cDefaultFreeButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultFreeButton.Name = "cDefaultFreeButton";
            this.cDefaultFreeButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultFreeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultFreeButton.ShapeKey = "Free";
            this.cDefaultFreeButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultFreeButton.TabIndex = 3;
            this.cDefaultFreeButton.Text = " ";
            this.cDefaultFreeButton.TextTranslateCode = " ";
            this.cDefaultFreeButton.UseVisualStyleBackColor = true;
            this.cDefaultFreeButton.Click += new System.EventHandler(this.Shapes_Click);
            this.cDefaultFreeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
            // 
            // cDefaultGaolieButton
            // 
            this.cDefaultGaolieButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultGaolieButton.IsVectorShapeResetNeeded = false;
            this.cDefaultGaolieButton.Location = new System.Drawing.Point(69, 0);
            this.cDefaultGaolieButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultGaolieButton.Name = "cDefaultGaolieButton";
            this.cDefaultGaolieButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultGaolieButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultGaolieButton.ShapeKey = "Goalie";
            this.cDefaultGaolieButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultGaolieButton.TabIndex = 4;
            this.cDefaultGaolieButton.Text = " ";
            this.cDefaultGaolieButton.TextTranslateCode = " ";
            this.cDefaultGaolieButton.UseVisualStyleBackColor = true;
            this.cDefaultGaolieButton.Click += new System.EventHandler(this.Shapes_Click);
            this.cDefaultGaolieButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
            // 
            // cDefaultCoachButton
            // 
            this.cDefaultCoachButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultCoachButton.IsVectorShapeResetNeeded = false;
            this.cDefaultCoachButton.Location = new System.Drawing.Point(92, 0);
            this.cDefaultCoachButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultCoachButton.Name = "cDefaultCoachButton";
            this.cDefaultCoachButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultCoachButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultCoachButton.ShapeKey = "Coach";
            this.cDefaultCoachButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultCoachButton.TabIndex = 5;
            this.cDefaultCoachButton.Text = " ";
            this.cDefaultCoachButton.TextTranslateCode = " ";
            this.cDefaultCoachButton.UseVisualStyleBackColor = true;
            this.cDefaultCoachButton.Click += new System.EventHandler(this.Shapes_Click);
            this.cDefaultCoachButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
            // 
            // cShapesPanel4
            // 
            this.cShapesPanel4.Controls.Add(this.cDefaultDoubleConeButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultOverGiveButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultTextButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultConeButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultNetButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultPukButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultObstacleButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultHalfMoonButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultRugbyButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultPuksButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultBallButton);
            this.cShapesPanel4.Controls.Add(this.cDefaultStickButton);
            this.cShapesPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cShapesPanel4.Location = new System.Drawing.Point(138, 0);
            this.cShapesPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.cShapesPanel4.Name = "cShapesPanel4";
            this.tlpButtons.SetRowSpan(this.cShapesPanel4, 2);
            this.cShapesPanel4.Size = new System.Drawing.Size(161, 46);
            this.cShapesPanel4.TabIndex = 1;
            // 
            // cDefaultDoubleConeButton
            // 
            this.cDefaultDoubleConeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultDoubleConeButton.IsVectorShapeResetNeeded = false;
            this.cDefaultDoubleConeButton.Location = new System.Drawing.Point(115, 0);
            this.cDefaultDoubleConeButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultDoubleConeButton.Name = "cDefaultDoubleConeButton";
            this.cDefaultDoubleConeButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultDoubleConeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultDoubleConeButton.ShapeKey = "DoubleCone";
            this.cDefaultDoubleConeButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultDoubleConeButton.TabIndex = 14;
            this.cDefaultDoubleConeButton.Text = " ";
            this.cDefaultDoubleConeButton.TextTranslateCode = " ";
            this.cDefaultDoubleConeButton.UseVisualStyleBackColor = true;
            this.cDefaultDoubleConeButton.Visible = false;
            // 
            // cDefaultOverGiveButton
            // 
            this.cDefaultOverGiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultOverGiveButton.IsVectorShapeResetNeeded = false;
            this.cDefaultOverGiveButton.Location = new System.Drawing.Point(46, 23);
            this.cDefaultOverGiveButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultOverGiveButton.Name = "cDefaultOverGiveButton";
            this.cDefaultOverGiveButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultOverGiveButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultOverGiveButton.ShapeKey = "OverGive";
            this.cDefaultOverGiveButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultOverGiveButton.TabIndex = 13;
            this.cDefaultOverGiveButton.Text = " ";
            this.cDefaultOverGiveButton.TextTranslateCode = " ";
            this.cDefaultOverGiveButton.UseVisualStyleBackColor = true;
            this.cDefaultOverGiveButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultTextButton
            // 
            this.cDefaultTextButton.BackgroundImage = Properties.Resources.Text;
            this.cDefaultTextButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cDefaultTextButton.DrawShapeToBackGround = false;
            this.cDefaultTextButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultTextButton.IsVectorShapeResetNeeded = false;
            this.cDefaultTextButton.Location = new System.Drawing.Point(69, 23);
            this.cDefaultTextButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultTextButton.Name = "cDefaultTextButton";
            this.cDefaultTextButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultTextButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultTextButton.ShapeKey = "Text";
            this.cDefaultTextButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultTextButton.TabIndex = 12;
            this.cDefaultTextButton.Text = " ";
            this.cDefaultTextButton.TextTranslateCode = " ";
            this.cDefaultTextButton.ToolTipTranslateCode = "Text";
            this.cDefaultTextButton.UseVisualStyleBackColor = true;
            this.cDefaultTextButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultConeButton
            // 
            this.cDefaultConeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultConeButton.IsVectorShapeResetNeeded = false;
            this.cDefaultConeButton.Location = new System.Drawing.Point(0, 0);
            this.cDefaultConeButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultConeButton.Name = "cDefaultConeButton";
            this.cDefaultConeButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultConeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultConeButton.ShapeKey = "Cone";
            this.cDefaultConeButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultConeButton.TabIndex = 6;
            this.cDefaultConeButton.Text = " ";
            this.cDefaultConeButton.TextTranslateCode = " ";
            this.cDefaultConeButton.UseVisualStyleBackColor = true;
            this.cDefaultConeButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultNetButton
            // 
            this.cDefaultNetButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultNetButton.IsVectorShapeResetNeeded = false;
            this.cDefaultNetButton.Location = new System.Drawing.Point(23, 23);
            this.cDefaultNetButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultNetButton.Name = "cDefaultNetButton";
            this.cDefaultNetButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultNetButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultNetButton.ShapeKey = "Net";
            this.cDefaultNetButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultNetButton.TabIndex = 11;
            this.cDefaultNetButton.Text = " ";
            this.cDefaultNetButton.TextTranslateCode = " ";
            this.cDefaultNetButton.UseVisualStyleBackColor = true;
            this.cDefaultNetButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultPukButton
            // 
            this.cDefaultPukButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultPukButton.IsVectorShapeResetNeeded = false;
            this.cDefaultPukButton.Location = new System.Drawing.Point(23, 0);
            this.cDefaultPukButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultPukButton.Name = "cDefaultPukButton";
            this.cDefaultPukButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultPukButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultPukButton.ShapeKey = "Puk";
            this.cDefaultPukButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultPukButton.TabIndex = 7;
            this.cDefaultPukButton.Text = " ";
            this.cDefaultPukButton.TextTranslateCode = " ";
            this.cDefaultPukButton.UseVisualStyleBackColor = true;
            this.cDefaultPukButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultObstacleButton
            // 
            this.cDefaultObstacleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultObstacleButton.IsVectorShapeResetNeeded = false;
            this.cDefaultObstacleButton.Location = new System.Drawing.Point(0, 23);
            this.cDefaultObstacleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultObstacleButton.Name = "cDefaultObstacleButton";
            this.cDefaultObstacleButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultObstacleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultObstacleButton.ShapeKey = "Obstacle";
            this.cDefaultObstacleButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultObstacleButton.TabIndex = 10;
            this.cDefaultObstacleButton.Text = " ";
            this.cDefaultObstacleButton.TextTranslateCode = " ";
            this.cDefaultObstacleButton.UseVisualStyleBackColor = true;
            this.cDefaultObstacleButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultHalfMoonButton
            // 
            this.cDefaultHalfMoonButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultHalfMoonButton.IsVectorShapeResetNeeded = false;
            this.cDefaultHalfMoonButton.Location = new System.Drawing.Point(92, 23);
            this.cDefaultHalfMoonButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultHalfMoonButton.Name = "cDefaultHalfMoonButton";
            this.cDefaultHalfMoonButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultHalfMoonButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultHalfMoonButton.ShapeKey = "HalfMoon";
            this.cDefaultHalfMoonButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultHalfMoonButton.TabIndex = 13;
            this.cDefaultHalfMoonButton.Text = " ";
            this.cDefaultHalfMoonButton.TextTranslateCode = " ";
            this.cDefaultHalfMoonButton.UseVisualStyleBackColor = true;
            this.cDefaultHalfMoonButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultRugbyButton
            // 
            this.cDefaultRugbyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultRugbyButton.IsVectorShapeResetNeeded = false;
            this.cDefaultRugbyButton.Location = new System.Drawing.Point(115, 23);
            this.cDefaultRugbyButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultRugbyButton.Name = "cDefaultRugbyButton";
            this.cDefaultRugbyButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultRugbyButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultRugbyButton.ShapeKey = "RugbyBall";
            this.cDefaultRugbyButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultRugbyButton.TabIndex = 14;
            this.cDefaultRugbyButton.Text = " ";
            this.cDefaultRugbyButton.TextTranslateCode = " ";
            this.cDefaultRugbyButton.UseVisualStyleBackColor = true;
            this.cDefaultRugbyButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultPuksButton
            // 
            this.cDefaultPuksButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultPuksButton.IsVectorShapeResetNeeded = false;
            this.cDefaultPuksButton.Location = new System.Drawing.Point(46, 0);
            this.cDefaultPuksButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultPuksButton.Name = "cDefaultPuksButton";
            this.cDefaultPuksButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultPuksButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultPuksButton.ShapeKey = "Puks";
            this.cDefaultPuksButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultPuksButton.TabIndex = 8;
            this.cDefaultPuksButton.Text = " ";
            this.cDefaultPuksButton.TextTranslateCode = " ";
            this.cDefaultPuksButton.UseVisualStyleBackColor = true;
            this.cDefaultPuksButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultBallButton
            // 
            this.cDefaultBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultBallButton.IsVectorShapeResetNeeded = false;
            this.cDefaultBallButton.Location = new System.Drawing.Point(69, 0);
            this.cDefaultBallButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultBallButton.Name = "cDefaultBallButton";
            this.cDefaultBallButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultBallButton.ShapeKey = "Ball";
            this.cDefaultBallButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultBallButton.TabIndex = 9;
            this.cDefaultBallButton.Text = " ";
            this.cDefaultBallButton.TextTranslateCode = " ";
            this.cDefaultBallButton.UseVisualStyleBackColor = true;
            this.cDefaultBallButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cDefaultStickButton
            // 
            this.cDefaultStickButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cDefaultStickButton.IsVectorShapeResetNeeded = false;
            this.cDefaultStickButton.Location = new System.Drawing.Point(92, 0);
            this.cDefaultStickButton.Margin = new System.Windows.Forms.Padding(0);
            this.cDefaultStickButton.Name = "cDefaultStickButton";
            this.cDefaultStickButton.PenColor = System.Drawing.Color.Black;
            this.cDefaultStickButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Default;
            this.cDefaultStickButton.ShapeKey = "Stick2";
            this.cDefaultStickButton.Size = new System.Drawing.Size(23, 23);
            this.cDefaultStickButton.TabIndex = 9;
            this.cDefaultStickButton.Text = " ";
            this.cDefaultStickButton.TextTranslateCode = " ";
            this.cDefaultStickButton.UseVisualStyleBackColor = true;
            this.cDefaultStickButton.Click += new System.EventHandler(this.Shapes_Click);
            // 
            // cLinesPicker
            // 
            this.cLinesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLinesPicker.Location = new System.Drawing.Point(299, 0);
            this.cLinesPicker.Margin = new System.Windows.Forms.Padding(0);
            this.cLinesPicker.Name = "cLinesPicker";
            this.tlpButtons.SetRowSpan(this.cLinesPicker, 2);
            this.cLinesPicker.Size = new System.Drawing.Size(696, 46);
            this.cLinesPicker.TabIndex = 2;
            this.cLinesPicker.ShapeClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.cLinesPicker_ShapeClick);
            // 
            // cColorContextMenu
            // 
            this.cColorContextMenu.Name = "cColorContextMenu";
            this.cColorContextMenu.Size = new System.Drawing.Size(61, 4);
            this.cColorContextMenu.Opening += new System.ComponentModel.CancelEventHandler(this.cColorContextMenu_Opening);
            // 
            // tlpContent
            // 
            this.tlpContent.ColumnCount = 3;
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 914F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpContent.Controls.Add(this.tlpButtons, 0, 0);
            this.tlpContent.Controls.Add(this.cPictureScroller, 0, 4);
            this.tlpContent.Controls.Add(this.cSportShapePicker, 0, 3);
            this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpContent.Location = new System.Drawing.Point(0, 0);
            this.tlpContent.Name = "tlpContent";
            this.tlpContent.RowCount = 5;
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpContent.Size = new System.Drawing.Size(1000, 383);
            this.tlpContent.TabIndex = 0;
            this.tlpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
            // 
            // cPictureScroller
            // 
            this.cPictureScroller.AllowDragAndDrop = false;
            this.cPictureScroller.AutoScroll = true;
            this.tlpContent.SetColumnSpan(this.cPictureScroller, 2);
            this.cPictureScroller.Direction = DBPictureLayoutStyle.Horizotal;
            this.cPictureScroller.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cPictureScroller.Location = new System.Drawing.Point(0, 113);
            this.cPictureScroller.Margin = new System.Windows.Forms.Padding(0);
            this.cPictureScroller.Name = "cPictureScroller";
            this.cPictureScroller.RowsCount = 1;
            this.cPictureScroller.ShapesGroupe = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Sport;
            this.cPictureScroller.Size = new System.Drawing.Size(995, 270);
            this.cPictureScroller.TabIndex = 4;
            this.cPictureScroller.Visible = false;
            this.cPictureScroller.ImageClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.cPictureScroller_ImageClick);
            // 
            // cSportShapePicker
            // 
            this.cSportShapePicker.Location = new System.Drawing.Point(0, 53);
            this.cSportShapePicker.Margin = new System.Windows.Forms.Padding(0);
            this.cSportShapePicker.Name = "cSportShapePicker";
            this.cSportShapePicker.Size = new System.Drawing.Size(886, 60);
            this.cSportShapePicker.TabIndex = 6;
            this.cSportShapePicker.ImageClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.cPictureScroller_ImageClick);
            this.cSportShapePicker.Load += new System.EventHandler(this.cSportShapePicker_Load);
            // 
            // DBPlaysShapesPickerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpContent);
            this.Name = "DBPlaysShapesPickerControl";
            this.Size = new System.Drawing.Size(1000, 383);
            this.Resize += new System.EventHandler(this.DBPlaysShapesPickerControl_Resize);
            this.cLineTypes.ResumeLayout(false);
            this.tlpButtons.ResumeLayout(false);
            this.cShapesPanel1.ResumeLayout(false);
            this.cShapesPanel4.ResumeLayout(false);
            this.tlpContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip cLineTypes;
        private DBToolStripMenuItem tsmiSolid;
        private DBToolStripMenuItem tsmiTwiddle;
        private DBToolStripMenuItem tsmiSemiCircle;
        private DBToolStripMenuItem tsmiCrosswise;
        private DBToolStripMenuItem tsmiCrosswiseSolid;
        private DBToolStripMenuItem tsmiDash;
        private DBToolStripMenuItem tsmiDoubleSolid;
        private DBToolStripMenuItem tsmiSolidDash;
        private DBToolStripMenuItem tsmiSolidDot;
        private DBToolStripMenuItem tsmiZigZag;
        private DBPictureScroller cPictureScroller;
        private System.Windows.Forms.TableLayoutPanel tlpContent;
        private System.Windows.Forms.TableLayoutPanel tlpButtons;
        private System.Windows.Forms.Panel cShapesPanel1;
        private DBVectorImageButton cDefaultForwardButton;
        private DBVectorImageButton cDefaultDefenderButton;
        private DBVectorImageButton cDefaultFreeButton;
        private DBVectorImageButton cDefaultGaolieButton;
        private DBVectorImageButton cDefaultCoachButton;
        private System.Windows.Forms.Panel cShapesPanel4;
        private DBVectorImageButton cDefaultDoubleConeButton;
        private DBVectorImageButton cDefaultOverGiveButton;
        private DBVectorImageButton cDefaultTextButton;
        private DBVectorImageButton cDefaultConeButton;
        private DBVectorImageButton cDefaultNetButton;
        private DBVectorImageButton cDefaultPukButton;
        private DBVectorImageButton cDefaultObstacleButton;
        private DBVectorImageButton cDefaultPuksButton;
        private DBVectorImageButton cDefaultBallButton;
        private DBSportShapePickerControl cSportShapePicker;
        private DBLinesShapePicker cLinesPicker;
        private System.Windows.Forms.ContextMenuStrip cColorContextMenu;
        private DBVectorImageButton cDefaultHalfMoonButton;
        private DBVectorImageButton cDefaultStickButton;
        private DBVectorImageButton cDefaultRugbyButton;
    }
}
#pragma warning restore 1591
