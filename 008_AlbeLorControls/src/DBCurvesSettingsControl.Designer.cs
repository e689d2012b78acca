namespace AlbeLor.Controls
{
    partial class DBCurvesSettingsControl
    {
        /// <summary> 
        /// Требуется переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Освободить все используемые ресурсы.
        /// </summary>
        /// <param name="disposing">истинно, если управляемый ресурс должен быть удален; иначе ложно.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Код, автоматически созданный конструктором компонентов

        /// <summary> 
        /// Обязательный метод для поддержки конструктора - не изменяйте 
        /// содержимое данного метода при помощи редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlpLeftCurves = new System.Windows.Forms.TableLayoutPanel();
            this.cLineZigZagButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidDotButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineTwidleButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineDoubleSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSemiCircleButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineCrosswiseButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineCrosswiseSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidIndex = new System.Windows.Forms.TextBox();
            this.cLineSolidName = new System.Windows.Forms.TextBox();
            this.cLineTwiddleIndex = new System.Windows.Forms.TextBox();
            this.cLineSemiCircleIndex = new System.Windows.Forms.TextBox();
            this.cLineCrosswiseIndex = new System.Windows.Forms.TextBox();
            this.cLineCrosswiseSolidIndex = new System.Windows.Forms.TextBox();
            this.cLineDashIndex = new System.Windows.Forms.TextBox();
            this.cLineDoubleSolidIndex = new System.Windows.Forms.TextBox();
            this.cLineSolidDashIndex = new System.Windows.Forms.TextBox();
            this.cLineSolidDotIndex = new System.Windows.Forms.TextBox();
            this.cLineZigZagIndex = new System.Windows.Forms.TextBox();
            this.cLineZigZagSolidIndex = new System.Windows.Forms.TextBox();
            this.cLineTwiddleName = new System.Windows.Forms.TextBox();
            this.cLineSemiCircleName = new System.Windows.Forms.TextBox();
            this.cLineCrosswiseName = new System.Windows.Forms.TextBox();
            this.cLineCrosswiseSolidName = new System.Windows.Forms.TextBox();
            this.cLineDashName = new System.Windows.Forms.TextBox();
            this.cLineDoubleSolidName = new System.Windows.Forms.TextBox();
            this.cLineSolidDashName = new System.Windows.Forms.TextBox();
            this.cLineSolidDotName = new System.Windows.Forms.TextBox();
            this.cLineZigZagName = new System.Windows.Forms.TextBox();
            this.cLineSolidVisible = new System.Windows.Forms.CheckBox();
            this.cLineTwiddleVisible = new System.Windows.Forms.CheckBox();
            this.cLineSemiCircleVisible = new System.Windows.Forms.CheckBox();
            this.cLineCrosswiseVisible = new System.Windows.Forms.CheckBox();
            this.cLineCrosswiseSolidVisible = new System.Windows.Forms.CheckBox();
            this.cLineDashVisible = new System.Windows.Forms.CheckBox();
            this.cLineDoubleSolidVisible = new System.Windows.Forms.CheckBox();
            this.cLineSolidDashVisible = new System.Windows.Forms.CheckBox();
            this.cLineSolidDotVisible = new System.Windows.Forms.CheckBox();
            this.cLineZigZagVisible = new System.Windows.Forms.CheckBox();
            this.cLineZigZagSolidVisible = new System.Windows.Forms.CheckBox();
            this.cLineZigZagSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineTwiddleSolidIndex = new System.Windows.Forms.TextBox();
            this.cLineZigZagSolidName = new System.Windows.Forms.TextBox();
            this.cLineTwiddleSolidName = new System.Windows.Forms.TextBox();
            this.cLineTwiddleSolidVisible = new System.Windows.Forms.CheckBox();
            this.cLineTwiddleSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineOverlapedDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineOverlapedDashIndex = new System.Windows.Forms.TextBox();
            this.cLineOverlapedDashName = new System.Windows.Forms.TextBox();
            this.cLineOverlapedDashVisible = new System.Windows.Forms.CheckBox();
            this.cLineDashDotButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineDashDotIndex = new System.Windows.Forms.TextBox();
            this.cLineDashDotName = new System.Windows.Forms.TextBox();
            this.cLineDashDotVisible = new System.Windows.Forms.CheckBox();
            this.cLineCrosswiseSolidHalfButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineCrosswiseSolidHalfIndex = new System.Windows.Forms.TextBox();
            this.cLineCrosswiseSolidHalfName = new System.Windows.Forms.TextBox();
            this.cLineCrosswiseSolidHalfVisible = new System.Windows.Forms.CheckBox();
            this.cLineStrikeoutDashButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineStrikeoutDashIndex = new System.Windows.Forms.TextBox();
            this.cLineStrikeoutDashName = new System.Windows.Forms.TextBox();
            this.cLineStrikeoutDashVisible = new System.Windows.Forms.CheckBox();
            this.cLineStrikeoutDoubleSolidButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineStrikeoutDoubleSolidIndex = new System.Windows.Forms.TextBox();
            this.cLineStrikeoutDoubleSolidName = new System.Windows.Forms.TextBox();
            this.cLineStrikeoutDoubleSolidVisible = new System.Windows.Forms.CheckBox();
            this.cLineSolidDashZigButton = new AlbeLor.Controls.DBVectorImageButton();
            this.cLineSolidDashZigIndex = new System.Windows.Forms.TextBox();
            this.cLineSolidDashZigName = new System.Windows.Forms.TextBox();
            this.cLineSolidDashZigVisible = new System.Windows.Forms.CheckBox();
            this.tlpLeftCurves.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlpLeftCurves
            // 
            this.tlpLeftCurves.ColumnCount = 15;
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 6F));
            this.tlpLeftCurves.Controls.Add(this.cLineZigZagButton, 1, 10);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDotButton, 1, 9);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidButton, 1, 1);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDashButton, 1, 8);
            this.tlpLeftCurves.Controls.Add(this.cLineTwidleButton, 1, 2);
            this.tlpLeftCurves.Controls.Add(this.cLineDoubleSolidButton, 1, 7);
            this.tlpLeftCurves.Controls.Add(this.cLineSemiCircleButton, 1, 3);
            this.tlpLeftCurves.Controls.Add(this.cLineDashButton, 1, 6);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseButton, 1, 4);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseSolidButton, 1, 5);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidIndex, 3, 1);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidName, 5, 1);
            this.tlpLeftCurves.Controls.Add(this.cLineTwiddleIndex, 3, 2);
            this.tlpLeftCurves.Controls.Add(this.cLineSemiCircleIndex, 3, 3);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseIndex, 3, 4);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseSolidIndex, 3, 5);
            this.tlpLeftCurves.Controls.Add(this.cLineDashIndex, 3, 6);
            this.tlpLeftCurves.Controls.Add(this.cLineDoubleSolidIndex, 3, 7);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDashIndex, 3, 8);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDotIndex, 3, 9);
            this.tlpLeftCurves.Controls.Add(this.cLineZigZagIndex, 3, 10);
            this.tlpLeftCurves.Controls.Add(this.cLineZigZagSolidIndex, 3, 11);
            this.tlpLeftCurves.Controls.Add(this.cLineTwiddleName, 5, 2);
            this.tlpLeftCurves.Controls.Add(this.cLineSemiCircleName, 5, 3);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseName, 5, 4);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseSolidName, 5, 5);
            this.tlpLeftCurves.Controls.Add(this.cLineDashName, 5, 6);
            this.tlpLeftCurves.Controls.Add(this.cLineDoubleSolidName, 5, 7);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDashName, 5, 8);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDotName, 5, 9);
            this.tlpLeftCurves.Controls.Add(this.cLineZigZagName, 5, 10);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidVisible, 6, 1);
            this.tlpLeftCurves.Controls.Add(this.cLineTwiddleVisible, 6, 2);
            this.tlpLeftCurves.Controls.Add(this.cLineSemiCircleVisible, 6, 3);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseVisible, 6, 4);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseSolidVisible, 6, 5);
            this.tlpLeftCurves.Controls.Add(this.cLineDashVisible, 6, 6);
            this.tlpLeftCurves.Controls.Add(this.cLineDoubleSolidVisible, 6, 7);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDashVisible, 6, 8);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDotVisible, 6, 9);
            this.tlpLeftCurves.Controls.Add(this.cLineZigZagVisible, 6, 10);
            this.tlpLeftCurves.Controls.Add(this.cLineZigZagSolidVisible, 6, 11);
            this.tlpLeftCurves.Controls.Add(this.cLineZigZagSolidButton, 1, 11);
            this.tlpLeftCurves.Controls.Add(this.cLineTwiddleSolidIndex, 10, 1);
            this.tlpLeftCurves.Controls.Add(this.cLineZigZagSolidName, 5, 11);
            this.tlpLeftCurves.Controls.Add(this.cLineTwiddleSolidName, 12, 1);
            this.tlpLeftCurves.Controls.Add(this.cLineTwiddleSolidVisible, 13, 1);
            this.tlpLeftCurves.Controls.Add(this.cLineTwiddleSolidButton, 8, 1);
            this.tlpLeftCurves.Controls.Add(this.cLineOverlapedDashButton, 8, 2);
            this.tlpLeftCurves.Controls.Add(this.cLineOverlapedDashIndex, 10, 2);
            this.tlpLeftCurves.Controls.Add(this.cLineOverlapedDashName, 12, 2);
            this.tlpLeftCurves.Controls.Add(this.cLineOverlapedDashVisible, 13, 2);
            this.tlpLeftCurves.Controls.Add(this.cLineDashDotButton, 8, 3);
            this.tlpLeftCurves.Controls.Add(this.cLineDashDotIndex, 10, 3);
            this.tlpLeftCurves.Controls.Add(this.cLineDashDotName, 12, 3);
            this.tlpLeftCurves.Controls.Add(this.cLineDashDotVisible, 13, 3);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseSolidHalfButton, 8, 4);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseSolidHalfIndex, 10, 4);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseSolidHalfName, 12, 4);
            this.tlpLeftCurves.Controls.Add(this.cLineCrosswiseSolidHalfVisible, 13, 4);
            this.tlpLeftCurves.Controls.Add(this.cLineStrikeoutDashButton, 8, 5);
            this.tlpLeftCurves.Controls.Add(this.cLineStrikeoutDashIndex, 10, 5);
            this.tlpLeftCurves.Controls.Add(this.cLineStrikeoutDashName, 12, 5);
            this.tlpLeftCurves.Controls.Add(this.cLineStrikeoutDashVisible, 13, 5);
            this.tlpLeftCurves.Controls.Add(this.cLineStrikeoutDoubleSolidButton, 8, 6);
            this.tlpLeftCurves.Controls.Add(this.cLineStrikeoutDoubleSolidIndex, 10, 6);
            this.tlpLeftCurves.Controls.Add(this.cLineStrikeoutDoubleSolidName, 12, 6);
            this.tlpLeftCurves.Controls.Add(this.cLineStrikeoutDoubleSolidVisible, 13, 6);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDashZigButton, 8, 7);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDashZigIndex, 10, 7);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDashZigName, 12, 7);
            this.tlpLeftCurves.Controls.Add(this.cLineSolidDashZigVisible, 13, 7);
            this.tlpLeftCurves.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpLeftCurves.Location = new System.Drawing.Point(0, 0);
            this.tlpLeftCurves.Margin = new System.Windows.Forms.Padding(0);
            this.tlpLeftCurves.Name = "tlpLeftCurves";
            this.tlpLeftCurves.RowCount = 14;
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpLeftCurves.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tlpLeftCurves.Size = new System.Drawing.Size(587, 287);
            this.tlpLeftCurves.TabIndex = 0;
            this.tlpLeftCurves.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
            // 
            // cLineZigZagButton
            // 
            this.cLineZigZagButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineZigZag;
            this.cLineZigZagButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineZigZagButton.DrawShapeToBackGround = false;
            this.cLineZigZagButton.Enabled = false;
            this.cLineZigZagButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineZigZagButton.IsVectorShapeResetNeeded = false;
            this.cLineZigZagButton.LineType = AlbeLor.Global.DBLineType.ZigZag;
            this.cLineZigZagButton.Location = new System.Drawing.Point(5, 212);
            this.cLineZigZagButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineZigZagButton.Name = "cLineZigZagButton";
            this.cLineZigZagButton.PenColor = System.Drawing.Color.Black;
            this.cLineZigZagButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineZigZagButton.ShapeKey = "Ferguson";
            this.cLineZigZagButton.Size = new System.Drawing.Size(23, 23);
            this.cLineZigZagButton.TabIndex = 23;
            this.cLineZigZagButton.Text = " ";
            this.cLineZigZagButton.TextTranslateCode = " ";
            this.cLineZigZagButton.ToolTipTranslateCode = "CurveZigZag";
            this.cLineZigZagButton.UseVisualStyleBackColor = true;
            // 
            // cLineSolidDotButton
            // 
            this.cLineSolidDotButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSolidDot;
            this.cLineSolidDotButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidDotButton.DrawShapeToBackGround = false;
            this.cLineSolidDotButton.Enabled = false;
            this.cLineSolidDotButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidDotButton.IsVectorShapeResetNeeded = false;
            this.cLineSolidDotButton.LineType = AlbeLor.Global.DBLineType.SolidDot;
            this.cLineSolidDotButton.Location = new System.Drawing.Point(5, 189);
            this.cLineSolidDotButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidDotButton.Name = "cLineSolidDotButton";
            this.cLineSolidDotButton.PenColor = System.Drawing.Color.Black;
            this.cLineSolidDotButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSolidDotButton.ShapeKey = "Ferguson";
            this.cLineSolidDotButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSolidDotButton.TabIndex = 22;
            this.cLineSolidDotButton.Text = " ";
            this.cLineSolidDotButton.TextTranslateCode = " ";
            this.cLineSolidDotButton.ToolTipTranslateCode = "CurveSolidDot";
            this.cLineSolidDotButton.UseVisualStyleBackColor = true;
            // 
            // cLineSolidButton
            // 
            this.cLineSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSolid;
            this.cLineSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidButton.DrawShapeToBackGround = false;
            this.cLineSolidButton.Enabled = false;
            this.cLineSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineSolidButton.LineType = AlbeLor.Global.DBLineType.Solid;
            this.cLineSolidButton.Location = new System.Drawing.Point(5, 5);
            this.cLineSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidButton.Name = "cLineSolidButton";
            this.cLineSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSolidButton.ShapeKey = "Ferguson";
            this.cLineSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSolidButton.TabIndex = 14;
            this.cLineSolidButton.Text = " ";
            this.cLineSolidButton.TextTranslateCode = " ";
            this.cLineSolidButton.ToolTipTranslateCode = "CurveSolid";
            this.cLineSolidButton.UseVisualStyleBackColor = true;
            // 
            // cLineSolidDashButton
            // 
            this.cLineSolidDashButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSolidDash;
            this.cLineSolidDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidDashButton.DrawShapeToBackGround = false;
            this.cLineSolidDashButton.Enabled = false;
            this.cLineSolidDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidDashButton.IsVectorShapeResetNeeded = false;
            this.cLineSolidDashButton.LineType = AlbeLor.Global.DBLineType.SolidDash;
            this.cLineSolidDashButton.Location = new System.Drawing.Point(5, 166);
            this.cLineSolidDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidDashButton.Name = "cLineSolidDashButton";
            this.cLineSolidDashButton.PenColor = System.Drawing.Color.Black;
            this.cLineSolidDashButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSolidDashButton.ShapeKey = "Ferguson";
            this.cLineSolidDashButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSolidDashButton.TabIndex = 21;
            this.cLineSolidDashButton.Text = " ";
            this.cLineSolidDashButton.TextTranslateCode = " ";
            this.cLineSolidDashButton.ToolTipTranslateCode = "CurveSolidDash";
            this.cLineSolidDashButton.UseVisualStyleBackColor = true;
            // 
            // cLineTwidleButton
            // 
            this.cLineTwidleButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineTwiddle;
            this.cLineTwidleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineTwidleButton.DrawShapeToBackGround = false;
            this.cLineTwidleButton.Enabled = false;
            this.cLineTwidleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineTwidleButton.IsVectorShapeResetNeeded = false;
            this.cLineTwidleButton.LineType = AlbeLor.Global.DBLineType.Twiddle;
            this.cLineTwidleButton.Location = new System.Drawing.Point(5, 28);
            this.cLineTwidleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineTwidleButton.Name = "cLineTwidleButton";
            this.cLineTwidleButton.PenColor = System.Drawing.Color.Black;
            this.cLineTwidleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineTwidleButton.ShapeKey = "Ferguson";
            this.cLineTwidleButton.Size = new System.Drawing.Size(23, 23);
            this.cLineTwidleButton.TabIndex = 15;
            this.cLineTwidleButton.Text = " ";
            this.cLineTwidleButton.TextTranslateCode = " ";
            this.cLineTwidleButton.ToolTipTranslateCode = "CurveTwiddle";
            this.cLineTwidleButton.UseVisualStyleBackColor = true;
            // 
            // cLineDoubleSolidButton
            // 
            this.cLineDoubleSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineDoubleSolid;
            this.cLineDoubleSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineDoubleSolidButton.DrawShapeToBackGround = false;
            this.cLineDoubleSolidButton.Enabled = false;
            this.cLineDoubleSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineDoubleSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineDoubleSolidButton.LineType = AlbeLor.Global.DBLineType.DoubleSolid;
            this.cLineDoubleSolidButton.Location = new System.Drawing.Point(5, 143);
            this.cLineDoubleSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineDoubleSolidButton.Name = "cLineDoubleSolidButton";
            this.cLineDoubleSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineDoubleSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineDoubleSolidButton.ShapeKey = "Ferguson";
            this.cLineDoubleSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineDoubleSolidButton.TabIndex = 20;
            this.cLineDoubleSolidButton.Text = " ";
            this.cLineDoubleSolidButton.TextTranslateCode = " ";
            this.cLineDoubleSolidButton.ToolTipTranslateCode = "CurveDoubleSolid";
            this.cLineDoubleSolidButton.UseVisualStyleBackColor = true;
            // 
            // cLineSemiCircleButton
            // 
            this.cLineSemiCircleButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSemiCircle;
            this.cLineSemiCircleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSemiCircleButton.DrawShapeToBackGround = false;
            this.cLineSemiCircleButton.Enabled = false;
            this.cLineSemiCircleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSemiCircleButton.IsVectorShapeResetNeeded = false;
            this.cLineSemiCircleButton.LineType = AlbeLor.Global.DBLineType.SemiCircle;
            this.cLineSemiCircleButton.Location = new System.Drawing.Point(5, 51);
            this.cLineSemiCircleButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSemiCircleButton.Name = "cLineSemiCircleButton";
            this.cLineSemiCircleButton.PenColor = System.Drawing.Color.Black;
            this.cLineSemiCircleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSemiCircleButton.ShapeKey = "Ferguson";
            this.cLineSemiCircleButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSemiCircleButton.TabIndex = 16;
            this.cLineSemiCircleButton.Text = " ";
            this.cLineSemiCircleButton.TextTranslateCode = " ";
            this.cLineSemiCircleButton.ToolTipTranslateCode = "CurveSemiCircle";
            this.cLineSemiCircleButton.UseVisualStyleBackColor = true;
            // 
            // cLineDashButton
            // 
            this.cLineDashButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineDash;
            this.cLineDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineDashButton.DrawShapeToBackGround = false;
            this.cLineDashButton.Enabled = false;
            this.cLineDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineDashButton.IsVectorShapeResetNeeded = false;
            this.cLineDashButton.LineType = AlbeLor.Global.DBLineType.Dash;
            this.cLineDashButton.Location = new System.Drawing.Point(5, 120);
            this.cLineDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineDashButton.Name = "cLineDashButton";
            this.cLineDashButton.PenColor = System.Drawing.Color.Black;
            this.cLineDashButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineDashButton.ShapeKey = "Ferguson";
            this.cLineDashButton.Size = new System.Drawing.Size(23, 23);
            this.cLineDashButton.TabIndex = 19;
            this.cLineDashButton.Text = " ";
            this.cLineDashButton.TextTranslateCode = " ";
            this.cLineDashButton.ToolTipTranslateCode = "CurveDash";
            this.cLineDashButton.UseVisualStyleBackColor = true;
            // 
            // cLineCrosswiseButton
            // 
            this.cLineCrosswiseButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineCrosswise;
            this.cLineCrosswiseButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineCrosswiseButton.DrawShapeToBackGround = false;
            this.cLineCrosswiseButton.Enabled = false;
            this.cLineCrosswiseButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineCrosswiseButton.IsVectorShapeResetNeeded = false;
            this.cLineCrosswiseButton.LineType = AlbeLor.Global.DBLineType.Crosswise;
            this.cLineCrosswiseButton.Location = new System.Drawing.Point(5, 74);
            this.cLineCrosswiseButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineCrosswiseButton.Name = "cLineCrosswiseButton";
            this.cLineCrosswiseButton.PenColor = System.Drawing.Color.Black;
            this.cLineCrosswiseButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineCrosswiseButton.ShapeKey = "Ferguson";
            this.cLineCrosswiseButton.Size = new System.Drawing.Size(23, 23);
            this.cLineCrosswiseButton.TabIndex = 17;
            this.cLineCrosswiseButton.Text = " ";
            this.cLineCrosswiseButton.TextTranslateCode = " ";
            this.cLineCrosswiseButton.ToolTipTranslateCode = "CurveCrosswise";
            this.cLineCrosswiseButton.UseVisualStyleBackColor = true;
            // 
            // cLineCrosswiseSolidButton
            // 
            this.cLineCrosswiseSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineCrosswiseSolid;
            this.cLineCrosswiseSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineCrosswiseSolidButton.DrawShapeToBackGround = false;
            this.cLineCrosswiseSolidButton.Enabled = false;
            this.cLineCrosswiseSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineCrosswiseSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineCrosswiseSolidButton.LineType = AlbeLor.Global.DBLineType.CrosswiseSolid;
            this.cLineCrosswiseSolidButton.Location = new System.Drawing.Point(5, 97);
            this.cLineCrosswiseSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineCrosswiseSolidButton.Name = "cLineCrosswiseSolidButton";
            this.cLineCrosswiseSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineCrosswiseSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineCrosswiseSolidButton.ShapeKey = "Ferguson";
            this.cLineCrosswiseSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineCrosswiseSolidButton.TabIndex = 18;
            this.cLineCrosswiseSolidButton.Text = " ";
            this.cLineCrosswiseSolidButton.TextTranslateCode = " ";
            this.cLineCrosswiseSolidButton.ToolTipTranslateCode = "CurveCrosswiseSolid";
            this.cLineCrosswiseSolidButton.UseVisualStyleBackColor = true;
            // 
            // cLineSolidIndex
            // 
            this.cLineSolidIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSolidIndex.Location = new System.Drawing.Point(33, 6);
            this.cLineSolidIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSolidIndex.Name = "cLineSolidIndex";
            this.cLineSolidIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineSolidIndex.TabIndex = 24;
            this.cLineSolidIndex.Tag = "Index";
            this.cLineSolidIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineSolidIndex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Index_KeyDown);
            this.cLineSolidIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineSolidIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineSolidName
            // 
            this.cLineSolidName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSolidName.Location = new System.Drawing.Point(68, 6);
            this.cLineSolidName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSolidName.Name = "cLineSolidName";
            this.cLineSolidName.Size = new System.Drawing.Size(199, 20);
            this.cLineSolidName.TabIndex = 24;
            this.cLineSolidName.Tag = "Name";
            // 
            // cLineTwiddleIndex
            // 
            this.cLineTwiddleIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineTwiddleIndex.Location = new System.Drawing.Point(33, 29);
            this.cLineTwiddleIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineTwiddleIndex.Name = "cLineTwiddleIndex";
            this.cLineTwiddleIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineTwiddleIndex.TabIndex = 24;
            this.cLineTwiddleIndex.Tag = "Index";
            this.cLineTwiddleIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineTwiddleIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineTwiddleIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineSemiCircleIndex
            // 
            this.cLineSemiCircleIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSemiCircleIndex.Location = new System.Drawing.Point(33, 52);
            this.cLineSemiCircleIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSemiCircleIndex.Name = "cLineSemiCircleIndex";
            this.cLineSemiCircleIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineSemiCircleIndex.TabIndex = 24;
            this.cLineSemiCircleIndex.Tag = "Index";
            this.cLineSemiCircleIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineSemiCircleIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineSemiCircleIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineCrosswiseIndex
            // 
            this.cLineCrosswiseIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineCrosswiseIndex.Location = new System.Drawing.Point(33, 75);
            this.cLineCrosswiseIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineCrosswiseIndex.Name = "cLineCrosswiseIndex";
            this.cLineCrosswiseIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineCrosswiseIndex.TabIndex = 24;
            this.cLineCrosswiseIndex.Tag = "Index";
            this.cLineCrosswiseIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineCrosswiseIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineCrosswiseIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineCrosswiseSolidIndex
            // 
            this.cLineCrosswiseSolidIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineCrosswiseSolidIndex.Location = new System.Drawing.Point(33, 98);
            this.cLineCrosswiseSolidIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineCrosswiseSolidIndex.Name = "cLineCrosswiseSolidIndex";
            this.cLineCrosswiseSolidIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineCrosswiseSolidIndex.TabIndex = 24;
            this.cLineCrosswiseSolidIndex.Tag = "Index";
            this.cLineCrosswiseSolidIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineCrosswiseSolidIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineCrosswiseSolidIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineDashIndex
            // 
            this.cLineDashIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineDashIndex.Location = new System.Drawing.Point(33, 121);
            this.cLineDashIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineDashIndex.Name = "cLineDashIndex";
            this.cLineDashIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineDashIndex.TabIndex = 24;
            this.cLineDashIndex.Tag = "Index";
            this.cLineDashIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineDashIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineDashIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineDoubleSolidIndex
            // 
            this.cLineDoubleSolidIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineDoubleSolidIndex.Location = new System.Drawing.Point(33, 144);
            this.cLineDoubleSolidIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineDoubleSolidIndex.Name = "cLineDoubleSolidIndex";
            this.cLineDoubleSolidIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineDoubleSolidIndex.TabIndex = 24;
            this.cLineDoubleSolidIndex.Tag = "Index";
            this.cLineDoubleSolidIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineDoubleSolidIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineDoubleSolidIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineSolidDashIndex
            // 
            this.cLineSolidDashIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSolidDashIndex.Location = new System.Drawing.Point(33, 167);
            this.cLineSolidDashIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSolidDashIndex.Name = "cLineSolidDashIndex";
            this.cLineSolidDashIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineSolidDashIndex.TabIndex = 24;
            this.cLineSolidDashIndex.Tag = "Index";
            this.cLineSolidDashIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineSolidDashIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineSolidDashIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineSolidDotIndex
            // 
            this.cLineSolidDotIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSolidDotIndex.Location = new System.Drawing.Point(33, 190);
            this.cLineSolidDotIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSolidDotIndex.Name = "cLineSolidDotIndex";
            this.cLineSolidDotIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineSolidDotIndex.TabIndex = 24;
            this.cLineSolidDotIndex.Tag = "Index";
            this.cLineSolidDotIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineSolidDotIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineSolidDotIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineZigZagIndex
            // 
            this.cLineZigZagIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineZigZagIndex.Location = new System.Drawing.Point(33, 213);
            this.cLineZigZagIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineZigZagIndex.Name = "cLineZigZagIndex";
            this.cLineZigZagIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineZigZagIndex.TabIndex = 24;
            this.cLineZigZagIndex.Tag = "Index";
            this.cLineZigZagIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineZigZagIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineZigZagIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineZigZagSolidIndex
            // 
            this.cLineZigZagSolidIndex.Location = new System.Drawing.Point(33, 236);
            this.cLineZigZagSolidIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineZigZagSolidIndex.Name = "cLineZigZagSolidIndex";
            this.cLineZigZagSolidIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineZigZagSolidIndex.TabIndex = 24;
            this.cLineZigZagSolidIndex.Tag = "Index";
            this.cLineZigZagSolidIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineZigZagSolidIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineZigZagSolidIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineTwiddleName
            // 
            this.cLineTwiddleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineTwiddleName.Location = new System.Drawing.Point(68, 29);
            this.cLineTwiddleName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineTwiddleName.Name = "cLineTwiddleName";
            this.cLineTwiddleName.Size = new System.Drawing.Size(199, 20);
            this.cLineTwiddleName.TabIndex = 24;
            this.cLineTwiddleName.Tag = "Name";
            // 
            // cLineSemiCircleName
            // 
            this.cLineSemiCircleName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSemiCircleName.Location = new System.Drawing.Point(68, 52);
            this.cLineSemiCircleName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSemiCircleName.Name = "cLineSemiCircleName";
            this.cLineSemiCircleName.Size = new System.Drawing.Size(199, 20);
            this.cLineSemiCircleName.TabIndex = 24;
            this.cLineSemiCircleName.Tag = "Name";
            this.cLineSemiCircleName.TextChanged += new System.EventHandler(this.textBox14_TextChanged);
            // 
            // cLineCrosswiseName
            // 
            this.cLineCrosswiseName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineCrosswiseName.Location = new System.Drawing.Point(68, 75);
            this.cLineCrosswiseName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineCrosswiseName.Name = "cLineCrosswiseName";
            this.cLineCrosswiseName.Size = new System.Drawing.Size(199, 20);
            this.cLineCrosswiseName.TabIndex = 24;
            this.cLineCrosswiseName.Tag = "Name";
            // 
            // cLineCrosswiseSolidName
            // 
            this.cLineCrosswiseSolidName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineCrosswiseSolidName.Location = new System.Drawing.Point(68, 98);
            this.cLineCrosswiseSolidName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineCrosswiseSolidName.Name = "cLineCrosswiseSolidName";
            this.cLineCrosswiseSolidName.Size = new System.Drawing.Size(199, 20);
            this.cLineCrosswiseSolidName.TabIndex = 24;
            this.cLineCrosswiseSolidName.Tag = "Name";
            // 
            // cLineDashName
            // 
            this.cLineDashName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineDashName.Location = new System.Drawing.Point(68, 121);
            this.cLineDashName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineDashName.Name = "cLineDashName";
            this.cLineDashName.Size = new System.Drawing.Size(199, 20);
            this.cLineDashName.TabIndex = 24;
            this.cLineDashName.Tag = "Name";
            // 
            // cLineDoubleSolidName
            // 
            this.cLineDoubleSolidName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineDoubleSolidName.Location = new System.Drawing.Point(68, 144);
            this.cLineDoubleSolidName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineDoubleSolidName.Name = "cLineDoubleSolidName";
            this.cLineDoubleSolidName.Size = new System.Drawing.Size(199, 20);
            this.cLineDoubleSolidName.TabIndex = 24;
            this.cLineDoubleSolidName.Tag = "Name";
            // 
            // cLineSolidDashName
            // 
            this.cLineSolidDashName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSolidDashName.Location = new System.Drawing.Point(68, 167);
            this.cLineSolidDashName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSolidDashName.Name = "cLineSolidDashName";
            this.cLineSolidDashName.Size = new System.Drawing.Size(199, 20);
            this.cLineSolidDashName.TabIndex = 24;
            this.cLineSolidDashName.Tag = "Name";
            // 
            // cLineSolidDotName
            // 
            this.cLineSolidDotName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSolidDotName.Location = new System.Drawing.Point(68, 190);
            this.cLineSolidDotName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSolidDotName.Name = "cLineSolidDotName";
            this.cLineSolidDotName.Size = new System.Drawing.Size(199, 20);
            this.cLineSolidDotName.TabIndex = 24;
            this.cLineSolidDotName.Tag = "Name";
            // 
            // cLineZigZagName
            // 
            this.cLineZigZagName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineZigZagName.Location = new System.Drawing.Point(68, 213);
            this.cLineZigZagName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineZigZagName.Name = "cLineZigZagName";
            this.cLineZigZagName.Size = new System.Drawing.Size(199, 20);
            this.cLineZigZagName.TabIndex = 24;
            this.cLineZigZagName.Tag = "Name";
            // 
            // cLineSolidVisible
            // 
            this.cLineSolidVisible.AutoSize = true;
            this.cLineSolidVisible.Location = new System.Drawing.Point(272, 10);
            this.cLineSolidVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineSolidVisible.Name = "cLineSolidVisible";
            this.cLineSolidVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineSolidVisible.TabIndex = 25;
            this.cLineSolidVisible.Tag = "Solid";
            this.cLineSolidVisible.UseVisualStyleBackColor = true;
            this.cLineSolidVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineTwiddleVisible
            // 
            this.cLineTwiddleVisible.AutoSize = true;
            this.cLineTwiddleVisible.Location = new System.Drawing.Point(272, 33);
            this.cLineTwiddleVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineTwiddleVisible.Name = "cLineTwiddleVisible";
            this.cLineTwiddleVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineTwiddleVisible.TabIndex = 25;
            this.cLineTwiddleVisible.Tag = "Twiddle";
            this.cLineTwiddleVisible.UseVisualStyleBackColor = true;
            this.cLineTwiddleVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineSemiCircleVisible
            // 
            this.cLineSemiCircleVisible.AutoSize = true;
            this.cLineSemiCircleVisible.Location = new System.Drawing.Point(272, 56);
            this.cLineSemiCircleVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineSemiCircleVisible.Name = "cLineSemiCircleVisible";
            this.cLineSemiCircleVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineSemiCircleVisible.TabIndex = 25;
            this.cLineSemiCircleVisible.Tag = "SemiCircle";
            this.cLineSemiCircleVisible.UseVisualStyleBackColor = true;
            this.cLineSemiCircleVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineCrosswiseVisible
            // 
            this.cLineCrosswiseVisible.AutoSize = true;
            this.cLineCrosswiseVisible.Location = new System.Drawing.Point(272, 79);
            this.cLineCrosswiseVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineCrosswiseVisible.Name = "cLineCrosswiseVisible";
            this.cLineCrosswiseVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineCrosswiseVisible.TabIndex = 25;
            this.cLineCrosswiseVisible.Tag = "CrossWise";
            this.cLineCrosswiseVisible.UseVisualStyleBackColor = true;
            this.cLineCrosswiseVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineCrosswiseSolidVisible
            // 
            this.cLineCrosswiseSolidVisible.AutoSize = true;
            this.cLineCrosswiseSolidVisible.Location = new System.Drawing.Point(272, 102);
            this.cLineCrosswiseSolidVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineCrosswiseSolidVisible.Name = "cLineCrosswiseSolidVisible";
            this.cLineCrosswiseSolidVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineCrosswiseSolidVisible.TabIndex = 25;
            this.cLineCrosswiseSolidVisible.Tag = "CrossWiseSolid";
            this.cLineCrosswiseSolidVisible.UseVisualStyleBackColor = true;
            this.cLineCrosswiseSolidVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineDashVisible
            // 
            this.cLineDashVisible.AutoSize = true;
            this.cLineDashVisible.Location = new System.Drawing.Point(272, 125);
            this.cLineDashVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineDashVisible.Name = "cLineDashVisible";
            this.cLineDashVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineDashVisible.TabIndex = 25;
            this.cLineDashVisible.Tag = "Dash";
            this.cLineDashVisible.UseVisualStyleBackColor = true;
            this.cLineDashVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineDoubleSolidVisible
            // 
            this.cLineDoubleSolidVisible.AutoSize = true;
            this.cLineDoubleSolidVisible.Location = new System.Drawing.Point(272, 148);
            this.cLineDoubleSolidVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineDoubleSolidVisible.Name = "cLineDoubleSolidVisible";
            this.cLineDoubleSolidVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineDoubleSolidVisible.TabIndex = 25;
            this.cLineDoubleSolidVisible.Tag = "DoubleSolid";
            this.cLineDoubleSolidVisible.UseVisualStyleBackColor = true;
            this.cLineDoubleSolidVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineSolidDashVisible
            // 
            this.cLineSolidDashVisible.AutoSize = true;
            this.cLineSolidDashVisible.Location = new System.Drawing.Point(272, 171);
            this.cLineSolidDashVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineSolidDashVisible.Name = "cLineSolidDashVisible";
            this.cLineSolidDashVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineSolidDashVisible.TabIndex = 25;
            this.cLineSolidDashVisible.Tag = "SolidDash";
            this.cLineSolidDashVisible.UseVisualStyleBackColor = true;
            this.cLineSolidDashVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineSolidDotVisible
            // 
            this.cLineSolidDotVisible.AutoSize = true;
            this.cLineSolidDotVisible.Location = new System.Drawing.Point(272, 194);
            this.cLineSolidDotVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineSolidDotVisible.Name = "cLineSolidDotVisible";
            this.cLineSolidDotVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineSolidDotVisible.TabIndex = 25;
            this.cLineSolidDotVisible.Tag = "SolidDot";
            this.cLineSolidDotVisible.UseVisualStyleBackColor = true;
            this.cLineSolidDotVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineZigZagVisible
            // 
            this.cLineZigZagVisible.AutoSize = true;
            this.cLineZigZagVisible.Location = new System.Drawing.Point(272, 217);
            this.cLineZigZagVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineZigZagVisible.Name = "cLineZigZagVisible";
            this.cLineZigZagVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineZigZagVisible.TabIndex = 25;
            this.cLineZigZagVisible.Tag = "ZigZag";
            this.cLineZigZagVisible.UseVisualStyleBackColor = true;
            this.cLineZigZagVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineZigZagSolidVisible
            // 
            this.cLineZigZagSolidVisible.AutoSize = true;
            this.cLineZigZagSolidVisible.Location = new System.Drawing.Point(272, 240);
            this.cLineZigZagSolidVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineZigZagSolidVisible.Name = "cLineZigZagSolidVisible";
            this.cLineZigZagSolidVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineZigZagSolidVisible.TabIndex = 25;
            this.cLineZigZagSolidVisible.Tag = "ZigZagSolid";
            this.cLineZigZagSolidVisible.UseVisualStyleBackColor = true;
            this.cLineZigZagSolidVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineZigZagSolidButton
            // 
            this.cLineZigZagSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineZigZagSolid;
            this.cLineZigZagSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineZigZagSolidButton.DrawShapeToBackGround = false;
            this.cLineZigZagSolidButton.Enabled = false;
            this.cLineZigZagSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineZigZagSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineZigZagSolidButton.LineType = AlbeLor.Global.DBLineType.ZigZagSolid;
            this.cLineZigZagSolidButton.Location = new System.Drawing.Point(5, 235);
            this.cLineZigZagSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineZigZagSolidButton.Name = "cLineZigZagSolidButton";
            this.cLineZigZagSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineZigZagSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineZigZagSolidButton.ShapeKey = "Ferguson";
            this.cLineZigZagSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineZigZagSolidButton.TabIndex = 23;
            this.cLineZigZagSolidButton.Text = " ";
            this.cLineZigZagSolidButton.TextTranslateCode = " ";
            this.cLineZigZagSolidButton.ToolTipTranslateCode = "CurveZigZagSolid";
            this.cLineZigZagSolidButton.UseVisualStyleBackColor = true;
            // 
            // cLineTwiddleSolidIndex
            // 
            this.cLineTwiddleSolidIndex.Location = new System.Drawing.Point(324, 6);
            this.cLineTwiddleSolidIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineTwiddleSolidIndex.Name = "cLineTwiddleSolidIndex";
            this.cLineTwiddleSolidIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineTwiddleSolidIndex.TabIndex = 24;
            this.cLineTwiddleSolidIndex.Tag = "Index";
            this.cLineTwiddleSolidIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineTwiddleSolidIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineTwiddleSolidIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineZigZagSolidName
            // 
            this.cLineZigZagSolidName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineZigZagSolidName.Location = new System.Drawing.Point(68, 236);
            this.cLineZigZagSolidName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineZigZagSolidName.Name = "cLineZigZagSolidName";
            this.cLineZigZagSolidName.Size = new System.Drawing.Size(199, 20);
            this.cLineZigZagSolidName.TabIndex = 24;
            this.cLineZigZagSolidName.Tag = "Name";
            // 
            // cLineTwiddleSolidName
            // 
            this.cLineTwiddleSolidName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineTwiddleSolidName.Location = new System.Drawing.Point(359, 6);
            this.cLineTwiddleSolidName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineTwiddleSolidName.Name = "cLineTwiddleSolidName";
            this.cLineTwiddleSolidName.Size = new System.Drawing.Size(199, 20);
            this.cLineTwiddleSolidName.TabIndex = 24;
            this.cLineTwiddleSolidName.Tag = "Name";
            // 
            // cLineTwiddleSolidVisible
            // 
            this.cLineTwiddleSolidVisible.AutoSize = true;
            this.cLineTwiddleSolidVisible.Location = new System.Drawing.Point(563, 10);
            this.cLineTwiddleSolidVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineTwiddleSolidVisible.Name = "cLineTwiddleSolidVisible";
            this.cLineTwiddleSolidVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineTwiddleSolidVisible.TabIndex = 25;
            this.cLineTwiddleSolidVisible.Tag = "ZigZagSolid";
            this.cLineTwiddleSolidVisible.UseVisualStyleBackColor = true;
            this.cLineTwiddleSolidVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineTwiddleSolidButton
            // 
            this.cLineTwiddleSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineTwiddleSolid;
            this.cLineTwiddleSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineTwiddleSolidButton.DrawShapeToBackGround = false;
            this.cLineTwiddleSolidButton.Enabled = false;
            this.cLineTwiddleSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineTwiddleSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineTwiddleSolidButton.LineType = AlbeLor.Global.DBLineType.TwiddleSolid;
            this.cLineTwiddleSolidButton.Location = new System.Drawing.Point(296, 5);
            this.cLineTwiddleSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineTwiddleSolidButton.Name = "cLineTwiddleSolidButton";
            this.cLineTwiddleSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineTwiddleSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineTwiddleSolidButton.ShapeKey = "Ferguson";
            this.cLineTwiddleSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineTwiddleSolidButton.TabIndex = 23;
            this.cLineTwiddleSolidButton.Text = " ";
            this.cLineTwiddleSolidButton.TextTranslateCode = " ";
            this.cLineTwiddleSolidButton.ToolTipTranslateCode = "CurveTwiddleSolid";
            this.cLineTwiddleSolidButton.UseVisualStyleBackColor = true;
            // 
            // cLineOverlapedDashButton
            // 
            this.cLineOverlapedDashButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineOverlapedDash;
            this.cLineOverlapedDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineOverlapedDashButton.DrawShapeToBackGround = false;
            this.cLineOverlapedDashButton.Enabled = false;
            this.cLineOverlapedDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineOverlapedDashButton.IsVectorShapeResetNeeded = false;
            this.cLineOverlapedDashButton.LineType = AlbeLor.Global.DBLineType.TwiddleSolid;
            this.cLineOverlapedDashButton.Location = new System.Drawing.Point(296, 28);
            this.cLineOverlapedDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineOverlapedDashButton.Name = "cLineOverlapedDashButton";
            this.cLineOverlapedDashButton.PenColor = System.Drawing.Color.Black;
            this.cLineOverlapedDashButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineOverlapedDashButton.ShapeKey = "Ferguson";
            this.cLineOverlapedDashButton.Size = new System.Drawing.Size(23, 23);
            this.cLineOverlapedDashButton.TabIndex = 23;
            this.cLineOverlapedDashButton.Text = " ";
            this.cLineOverlapedDashButton.TextTranslateCode = " ";
            this.cLineOverlapedDashButton.ToolTipTranslateCode = "CurveTwiddleSolid";
            this.cLineOverlapedDashButton.UseVisualStyleBackColor = true;
            this.cLineOverlapedDashButton.Visible = false;
            // 
            // cLineOverlapedDashIndex
            // 
            this.cLineOverlapedDashIndex.Location = new System.Drawing.Point(324, 29);
            this.cLineOverlapedDashIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineOverlapedDashIndex.Name = "cLineOverlapedDashIndex";
            this.cLineOverlapedDashIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineOverlapedDashIndex.TabIndex = 24;
            this.cLineOverlapedDashIndex.Tag = "Index";
            this.cLineOverlapedDashIndex.Visible = false;
            this.cLineOverlapedDashIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineOverlapedDashIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineOverlapedDashIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineOverlapedDashName
            // 
            this.cLineOverlapedDashName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineOverlapedDashName.Location = new System.Drawing.Point(359, 29);
            this.cLineOverlapedDashName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineOverlapedDashName.Name = "cLineOverlapedDashName";
            this.cLineOverlapedDashName.Size = new System.Drawing.Size(199, 20);
            this.cLineOverlapedDashName.TabIndex = 24;
            this.cLineOverlapedDashName.Tag = "Name";
            this.cLineOverlapedDashName.Visible = false;
            // 
            // cLineOverlapedDashVisible
            // 
            this.cLineOverlapedDashVisible.AutoSize = true;
            this.cLineOverlapedDashVisible.Location = new System.Drawing.Point(563, 33);
            this.cLineOverlapedDashVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineOverlapedDashVisible.Name = "cLineOverlapedDashVisible";
            this.cLineOverlapedDashVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineOverlapedDashVisible.TabIndex = 25;
            this.cLineOverlapedDashVisible.Tag = "ZigZagSolid";
            this.cLineOverlapedDashVisible.UseVisualStyleBackColor = true;
            this.cLineOverlapedDashVisible.Visible = false;
            this.cLineOverlapedDashVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineDashDotButton
            // 
            this.cLineDashDotButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineDashDot;
            this.cLineDashDotButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineDashDotButton.DrawShapeToBackGround = false;
            this.cLineDashDotButton.Enabled = false;
            this.cLineDashDotButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineDashDotButton.IsVectorShapeResetNeeded = false;
            this.cLineDashDotButton.LineType = AlbeLor.Global.DBLineType.TwiddleSolid;
            this.cLineDashDotButton.Location = new System.Drawing.Point(296, 51);
            this.cLineDashDotButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineDashDotButton.Name = "cLineDashDotButton";
            this.cLineDashDotButton.PenColor = System.Drawing.Color.Black;
            this.cLineDashDotButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineDashDotButton.ShapeKey = "Ferguson";
            this.cLineDashDotButton.Size = new System.Drawing.Size(23, 23);
            this.cLineDashDotButton.TabIndex = 23;
            this.cLineDashDotButton.Text = " ";
            this.cLineDashDotButton.TextTranslateCode = " ";
            this.cLineDashDotButton.ToolTipTranslateCode = "CurveTwiddleSolid";
            this.cLineDashDotButton.UseVisualStyleBackColor = true;
            this.cLineDashDotButton.Visible = false;
            // 
            // cLineDashDotIndex
            // 
            this.cLineDashDotIndex.Location = new System.Drawing.Point(324, 52);
            this.cLineDashDotIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineDashDotIndex.Name = "cLineDashDotIndex";
            this.cLineDashDotIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineDashDotIndex.TabIndex = 24;
            this.cLineDashDotIndex.Tag = "Index";
            this.cLineDashDotIndex.Visible = false;
            this.cLineDashDotIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineDashDotIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineDashDotIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineDashDotName
            // 
            this.cLineDashDotName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineDashDotName.Location = new System.Drawing.Point(359, 52);
            this.cLineDashDotName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineDashDotName.Name = "cLineDashDotName";
            this.cLineDashDotName.Size = new System.Drawing.Size(199, 20);
            this.cLineDashDotName.TabIndex = 24;
            this.cLineDashDotName.Tag = "Name";
            this.cLineDashDotName.Visible = false;
            // 
            // cLineDashDotVisible
            // 
            this.cLineDashDotVisible.AutoSize = true;
            this.cLineDashDotVisible.Location = new System.Drawing.Point(563, 56);
            this.cLineDashDotVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineDashDotVisible.Name = "cLineDashDotVisible";
            this.cLineDashDotVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineDashDotVisible.TabIndex = 25;
            this.cLineDashDotVisible.Tag = "ZigZagSolid";
            this.cLineDashDotVisible.UseVisualStyleBackColor = true;
            this.cLineDashDotVisible.Visible = false;
            this.cLineDashDotVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineCrosswiseSolidHalfButton
            // 
            this.cLineCrosswiseSolidHalfButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineCrosswiseSolidHalf;
            this.cLineCrosswiseSolidHalfButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineCrosswiseSolidHalfButton.DrawShapeToBackGround = false;
            this.cLineCrosswiseSolidHalfButton.Enabled = false;
            this.cLineCrosswiseSolidHalfButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineCrosswiseSolidHalfButton.IsVectorShapeResetNeeded = false;
            this.cLineCrosswiseSolidHalfButton.LineType = AlbeLor.Global.DBLineType.TwiddleSolid;
            this.cLineCrosswiseSolidHalfButton.Location = new System.Drawing.Point(296, 74);
            this.cLineCrosswiseSolidHalfButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineCrosswiseSolidHalfButton.Name = "cLineCrosswiseSolidHalfButton";
            this.cLineCrosswiseSolidHalfButton.PenColor = System.Drawing.Color.Black;
            this.cLineCrosswiseSolidHalfButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineCrosswiseSolidHalfButton.ShapeKey = "Ferguson";
            this.cLineCrosswiseSolidHalfButton.Size = new System.Drawing.Size(23, 23);
            this.cLineCrosswiseSolidHalfButton.TabIndex = 23;
            this.cLineCrosswiseSolidHalfButton.Text = " ";
            this.cLineCrosswiseSolidHalfButton.TextTranslateCode = " ";
            this.cLineCrosswiseSolidHalfButton.ToolTipTranslateCode = "CurveTwiddleSolid";
            this.cLineCrosswiseSolidHalfButton.UseVisualStyleBackColor = true;
            this.cLineCrosswiseSolidHalfButton.Visible = false;
            // 
            // cLineCrosswiseSolidHalfIndex
            // 
            this.cLineCrosswiseSolidHalfIndex.Location = new System.Drawing.Point(324, 75);
            this.cLineCrosswiseSolidHalfIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineCrosswiseSolidHalfIndex.Name = "cLineCrosswiseSolidHalfIndex";
            this.cLineCrosswiseSolidHalfIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineCrosswiseSolidHalfIndex.TabIndex = 24;
            this.cLineCrosswiseSolidHalfIndex.Tag = "Index";
            this.cLineCrosswiseSolidHalfIndex.Visible = false;
            this.cLineCrosswiseSolidHalfIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineCrosswiseSolidHalfIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineCrosswiseSolidHalfIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineCrosswiseSolidHalfName
            // 
            this.cLineCrosswiseSolidHalfName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineCrosswiseSolidHalfName.Location = new System.Drawing.Point(359, 75);
            this.cLineCrosswiseSolidHalfName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineCrosswiseSolidHalfName.Name = "cLineCrosswiseSolidHalfName";
            this.cLineCrosswiseSolidHalfName.Size = new System.Drawing.Size(199, 20);
            this.cLineCrosswiseSolidHalfName.TabIndex = 24;
            this.cLineCrosswiseSolidHalfName.Tag = "Name";
            this.cLineCrosswiseSolidHalfName.Visible = false;
            // 
            // cLineCrosswiseSolidHalfVisible
            // 
            this.cLineCrosswiseSolidHalfVisible.AutoSize = true;
            this.cLineCrosswiseSolidHalfVisible.Location = new System.Drawing.Point(563, 79);
            this.cLineCrosswiseSolidHalfVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineCrosswiseSolidHalfVisible.Name = "cLineCrosswiseSolidHalfVisible";
            this.cLineCrosswiseSolidHalfVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineCrosswiseSolidHalfVisible.TabIndex = 25;
            this.cLineCrosswiseSolidHalfVisible.Tag = "ZigZagSolid";
            this.cLineCrosswiseSolidHalfVisible.UseVisualStyleBackColor = true;
            this.cLineCrosswiseSolidHalfVisible.Visible = false;
            this.cLineCrosswiseSolidHalfVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineStrikeoutDashButton
            // 
            this.cLineStrikeoutDashButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineStrikeoutDash;
            this.cLineStrikeoutDashButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineStrikeoutDashButton.DrawShapeToBackGround = false;
            this.cLineStrikeoutDashButton.Enabled = false;
            this.cLineStrikeoutDashButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineStrikeoutDashButton.IsVectorShapeResetNeeded = false;
            this.cLineStrikeoutDashButton.LineType = AlbeLor.Global.DBLineType.TwiddleSolid;
            this.cLineStrikeoutDashButton.Location = new System.Drawing.Point(296, 97);
            this.cLineStrikeoutDashButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineStrikeoutDashButton.Name = "cLineStrikeoutDashButton";
            this.cLineStrikeoutDashButton.PenColor = System.Drawing.Color.Black;
            this.cLineStrikeoutDashButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineStrikeoutDashButton.ShapeKey = "Ferguson";
            this.cLineStrikeoutDashButton.Size = new System.Drawing.Size(23, 23);
            this.cLineStrikeoutDashButton.TabIndex = 23;
            this.cLineStrikeoutDashButton.Text = " ";
            this.cLineStrikeoutDashButton.TextTranslateCode = " ";
            this.cLineStrikeoutDashButton.ToolTipTranslateCode = "CurveTwiddleSolid";
            this.cLineStrikeoutDashButton.UseVisualStyleBackColor = true;
            this.cLineStrikeoutDashButton.Visible = false;
            // 
            // cLineStrikeoutDashIndex
            // 
            this.cLineStrikeoutDashIndex.Location = new System.Drawing.Point(324, 98);
            this.cLineStrikeoutDashIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineStrikeoutDashIndex.Name = "cLineStrikeoutDashIndex";
            this.cLineStrikeoutDashIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineStrikeoutDashIndex.TabIndex = 24;
            this.cLineStrikeoutDashIndex.Tag = "Index";
            this.cLineStrikeoutDashIndex.Visible = false;
            this.cLineStrikeoutDashIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineStrikeoutDashIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineStrikeoutDashIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineStrikeoutDashName
            // 
            this.cLineStrikeoutDashName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineStrikeoutDashName.Location = new System.Drawing.Point(359, 98);
            this.cLineStrikeoutDashName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineStrikeoutDashName.Name = "cLineStrikeoutDashName";
            this.cLineStrikeoutDashName.Size = new System.Drawing.Size(199, 20);
            this.cLineStrikeoutDashName.TabIndex = 24;
            this.cLineStrikeoutDashName.Tag = "Name";
            this.cLineStrikeoutDashName.Visible = false;
            // 
            // cLineStrikeoutDashVisible
            // 
            this.cLineStrikeoutDashVisible.AutoSize = true;
            this.cLineStrikeoutDashVisible.Location = new System.Drawing.Point(563, 102);
            this.cLineStrikeoutDashVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineStrikeoutDashVisible.Name = "cLineStrikeoutDashVisible";
            this.cLineStrikeoutDashVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineStrikeoutDashVisible.TabIndex = 25;
            this.cLineStrikeoutDashVisible.Tag = "ZigZagSolid";
            this.cLineStrikeoutDashVisible.UseVisualStyleBackColor = true;
            this.cLineStrikeoutDashVisible.Visible = false;
            this.cLineStrikeoutDashVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineStrikeoutDoubleSolidButton
            // 
            this.cLineStrikeoutDoubleSolidButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineStrikeoutDoubleSolid;
            this.cLineStrikeoutDoubleSolidButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineStrikeoutDoubleSolidButton.DrawShapeToBackGround = false;
            this.cLineStrikeoutDoubleSolidButton.Enabled = false;
            this.cLineStrikeoutDoubleSolidButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineStrikeoutDoubleSolidButton.IsVectorShapeResetNeeded = false;
            this.cLineStrikeoutDoubleSolidButton.LineType = AlbeLor.Global.DBLineType.TwiddleSolid;
            this.cLineStrikeoutDoubleSolidButton.Location = new System.Drawing.Point(296, 120);
            this.cLineStrikeoutDoubleSolidButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineStrikeoutDoubleSolidButton.Name = "cLineStrikeoutDoubleSolidButton";
            this.cLineStrikeoutDoubleSolidButton.PenColor = System.Drawing.Color.Black;
            this.cLineStrikeoutDoubleSolidButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineStrikeoutDoubleSolidButton.ShapeKey = "Ferguson";
            this.cLineStrikeoutDoubleSolidButton.Size = new System.Drawing.Size(23, 23);
            this.cLineStrikeoutDoubleSolidButton.TabIndex = 23;
            this.cLineStrikeoutDoubleSolidButton.Text = " ";
            this.cLineStrikeoutDoubleSolidButton.TextTranslateCode = " ";
            this.cLineStrikeoutDoubleSolidButton.ToolTipTranslateCode = "CurveTwiddleSolid";
            this.cLineStrikeoutDoubleSolidButton.UseVisualStyleBackColor = true;
            this.cLineStrikeoutDoubleSolidButton.Visible = false;
            // 
            // cLineStrikeoutDoubleSolidIndex
            // 
            this.cLineStrikeoutDoubleSolidIndex.Location = new System.Drawing.Point(324, 121);
            this.cLineStrikeoutDoubleSolidIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineStrikeoutDoubleSolidIndex.Name = "cLineStrikeoutDoubleSolidIndex";
            this.cLineStrikeoutDoubleSolidIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineStrikeoutDoubleSolidIndex.TabIndex = 24;
            this.cLineStrikeoutDoubleSolidIndex.Tag = "Index";
            this.cLineStrikeoutDoubleSolidIndex.Visible = false;
            this.cLineStrikeoutDoubleSolidIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineStrikeoutDoubleSolidIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineStrikeoutDoubleSolidIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineStrikeoutDoubleSolidName
            // 
            this.cLineStrikeoutDoubleSolidName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineStrikeoutDoubleSolidName.Location = new System.Drawing.Point(359, 121);
            this.cLineStrikeoutDoubleSolidName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineStrikeoutDoubleSolidName.Name = "cLineStrikeoutDoubleSolidName";
            this.cLineStrikeoutDoubleSolidName.Size = new System.Drawing.Size(199, 20);
            this.cLineStrikeoutDoubleSolidName.TabIndex = 24;
            this.cLineStrikeoutDoubleSolidName.Tag = "Name";
            this.cLineStrikeoutDoubleSolidName.Visible = false;
            // 
            // cLineStrikeoutDoubleSolidVisible
            // 
            this.cLineStrikeoutDoubleSolidVisible.AutoSize = true;
            this.cLineStrikeoutDoubleSolidVisible.Location = new System.Drawing.Point(563, 125);
            this.cLineStrikeoutDoubleSolidVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineStrikeoutDoubleSolidVisible.Name = "cLineStrikeoutDoubleSolidVisible";
            this.cLineStrikeoutDoubleSolidVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineStrikeoutDoubleSolidVisible.TabIndex = 25;
            this.cLineStrikeoutDoubleSolidVisible.Tag = "ZigZagSolid";
            this.cLineStrikeoutDoubleSolidVisible.UseVisualStyleBackColor = true;
            this.cLineStrikeoutDoubleSolidVisible.Visible = false;
            this.cLineStrikeoutDoubleSolidVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // cLineSolidDashZigButton
            // 
            this.cLineSolidDashZigButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.LineSolidDashZig;
            this.cLineSolidDashZigButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.cLineSolidDashZigButton.DrawShapeToBackGround = false;
            this.cLineSolidDashZigButton.Enabled = false;
            this.cLineSolidDashZigButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cLineSolidDashZigButton.IsVectorShapeResetNeeded = false;
            this.cLineSolidDashZigButton.LineType = AlbeLor.Global.DBLineType.TwiddleSolid;
            this.cLineSolidDashZigButton.Location = new System.Drawing.Point(296, 143);
            this.cLineSolidDashZigButton.Margin = new System.Windows.Forms.Padding(0);
            this.cLineSolidDashZigButton.Name = "cLineSolidDashZigButton";
            this.cLineSolidDashZigButton.PenColor = System.Drawing.Color.Black;
            this.cLineSolidDashZigButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Curves;
            this.cLineSolidDashZigButton.ShapeKey = "Ferguson";
            this.cLineSolidDashZigButton.Size = new System.Drawing.Size(23, 23);
            this.cLineSolidDashZigButton.TabIndex = 23;
            this.cLineSolidDashZigButton.Text = " ";
            this.cLineSolidDashZigButton.TextTranslateCode = " ";
            this.cLineSolidDashZigButton.ToolTipTranslateCode = "CurveTwiddleSolid";
            this.cLineSolidDashZigButton.UseVisualStyleBackColor = true;
            this.cLineSolidDashZigButton.Visible = false;
            // 
            // cLineSolidDashZigIndex
            // 
            this.cLineSolidDashZigIndex.Location = new System.Drawing.Point(324, 144);
            this.cLineSolidDashZigIndex.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSolidDashZigIndex.Name = "cLineSolidDashZigIndex";
            this.cLineSolidDashZigIndex.Size = new System.Drawing.Size(30, 20);
            this.cLineSolidDashZigIndex.TabIndex = 24;
            this.cLineSolidDashZigIndex.Tag = "Index";
            this.cLineSolidDashZigIndex.Visible = false;
            this.cLineSolidDashZigIndex.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.cLineSolidDashZigIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Index_KeyPress);
            this.cLineSolidDashZigIndex.Leave += new System.EventHandler(this.Index_Leave);
            // 
            // cLineSolidDashZigName
            // 
            this.cLineSolidDashZigName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLineSolidDashZigName.Location = new System.Drawing.Point(359, 144);
            this.cLineSolidDashZigName.Margin = new System.Windows.Forms.Padding(0, 1, 0, 2);
            this.cLineSolidDashZigName.Name = "cLineSolidDashZigName";
            this.cLineSolidDashZigName.Size = new System.Drawing.Size(199, 20);
            this.cLineSolidDashZigName.TabIndex = 24;
            this.cLineSolidDashZigName.Tag = "Name";
            this.cLineSolidDashZigName.Visible = false;
            // 
            // cLineSolidDashZigVisible
            // 
            this.cLineSolidDashZigVisible.AutoSize = true;
            this.cLineSolidDashZigVisible.Location = new System.Drawing.Point(563, 148);
            this.cLineSolidDashZigVisible.Margin = new System.Windows.Forms.Padding(5, 5, 3, 0);
            this.cLineSolidDashZigVisible.Name = "cLineSolidDashZigVisible";
            this.cLineSolidDashZigVisible.Size = new System.Drawing.Size(15, 14);
            this.cLineSolidDashZigVisible.TabIndex = 25;
            this.cLineSolidDashZigVisible.Tag = "ZigZagSolid";
            this.cLineSolidDashZigVisible.UseVisualStyleBackColor = true;
            this.cLineSolidDashZigVisible.Visible = false;
            this.cLineSolidDashZigVisible.CheckedChanged += new System.EventHandler(this.Visible_CheckedChanged);
            // 
            // DBCurvesSettingsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tlpLeftCurves);
            this.Name = "DBCurvesSettingsControl";
            this.Size = new System.Drawing.Size(587, 287);
            this.tlpLeftCurves.ResumeLayout(false);
            this.tlpLeftCurves.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tlpLeftCurves;
        private DBVectorImageButton cLineZigZagButton;
        private DBVectorImageButton cLineSolidDotButton;
        private DBVectorImageButton cLineSolidButton;
        private DBVectorImageButton cLineSolidDashButton;
        private DBVectorImageButton cLineTwidleButton;
        private DBVectorImageButton cLineDoubleSolidButton;
        private DBVectorImageButton cLineSemiCircleButton;
        private DBVectorImageButton cLineDashButton;
        private DBVectorImageButton cLineCrosswiseButton;
        private DBVectorImageButton cLineCrosswiseSolidButton;
        private System.Windows.Forms.TextBox cLineSolidIndex;
        private System.Windows.Forms.TextBox cLineSolidName;
        private System.Windows.Forms.TextBox cLineTwiddleIndex;
        private System.Windows.Forms.TextBox cLineSemiCircleIndex;
        private System.Windows.Forms.TextBox cLineCrosswiseIndex;
        private System.Windows.Forms.TextBox cLineCrosswiseSolidIndex;
        private System.Windows.Forms.TextBox cLineDashIndex;
        private System.Windows.Forms.TextBox cLineDoubleSolidIndex;
        private System.Windows.Forms.TextBox cLineSolidDashIndex;
        private System.Windows.Forms.TextBox cLineSolidDotIndex;
        private System.Windows.Forms.TextBox cLineZigZagIndex;
        private System.Windows.Forms.TextBox cLineZigZagSolidIndex;
        private System.Windows.Forms.TextBox cLineTwiddleName;
        private System.Windows.Forms.TextBox cLineSemiCircleName;
        private System.Windows.Forms.TextBox cLineCrosswiseName;
        private System.Windows.Forms.TextBox cLineCrosswiseSolidName;
        private System.Windows.Forms.TextBox cLineDashName;
        private System.Windows.Forms.TextBox cLineDoubleSolidName;
        private System.Windows.Forms.TextBox cLineSolidDashName;
        private System.Windows.Forms.TextBox cLineSolidDotName;
        private System.Windows.Forms.TextBox cLineZigZagName;
        private System.Windows.Forms.CheckBox cLineSolidVisible;
        private System.Windows.Forms.CheckBox cLineTwiddleVisible;
        private System.Windows.Forms.CheckBox cLineSemiCircleVisible;
        private System.Windows.Forms.CheckBox cLineCrosswiseVisible;
        private System.Windows.Forms.CheckBox cLineCrosswiseSolidVisible;
        private System.Windows.Forms.CheckBox cLineDashVisible;
        private System.Windows.Forms.CheckBox cLineDoubleSolidVisible;
        private System.Windows.Forms.CheckBox cLineSolidDashVisible;
        private System.Windows.Forms.CheckBox cLineSolidDotVisible;
        private System.Windows.Forms.CheckBox cLineZigZagVisible;
        private System.Windows.Forms.CheckBox cLineZigZagSolidVisible;
        private DBVectorImageButton cLineZigZagSolidButton;
        private System.Windows.Forms.TextBox cLineTwiddleSolidIndex;
        private System.Windows.Forms.TextBox cLineZigZagSolidName;
        private System.Windows.Forms.TextBox cLineTwiddleSolidName;
        private System.Windows.Forms.CheckBox cLineTwiddleSolidVisible;
        private DBVectorImageButton cLineTwiddleSolidButton;
        private DBVectorImageButton cLineOverlapedDashButton;
        private System.Windows.Forms.TextBox cLineOverlapedDashIndex;
        private System.Windows.Forms.TextBox cLineOverlapedDashName;
        private System.Windows.Forms.CheckBox cLineOverlapedDashVisible;
        private DBVectorImageButton cLineDashDotButton;
        private System.Windows.Forms.TextBox cLineDashDotIndex;
        private System.Windows.Forms.TextBox cLineDashDotName;
        private System.Windows.Forms.CheckBox cLineDashDotVisible;
        private DBVectorImageButton cLineCrosswiseSolidHalfButton;
        private System.Windows.Forms.TextBox cLineCrosswiseSolidHalfIndex;
        private System.Windows.Forms.TextBox cLineCrosswiseSolidHalfName;
        private System.Windows.Forms.CheckBox cLineCrosswiseSolidHalfVisible;
        private DBVectorImageButton cLineStrikeoutDashButton;
        private System.Windows.Forms.TextBox cLineStrikeoutDashIndex;
        private System.Windows.Forms.TextBox cLineStrikeoutDashName;
        private System.Windows.Forms.CheckBox cLineStrikeoutDashVisible;
        private DBVectorImageButton cLineStrikeoutDoubleSolidButton;
        private System.Windows.Forms.TextBox cLineStrikeoutDoubleSolidIndex;
        private System.Windows.Forms.TextBox cLineStrikeoutDoubleSolidName;
        private System.Windows.Forms.CheckBox cLineStrikeoutDoubleSolidVisible;
        private DBVectorImageButton cLineSolidDashZigButton;
        private System.Windows.Forms.TextBox cLineSolidDashZigIndex;
        private System.Windows.Forms.TextBox cLineSolidDashZigName;
        private System.Windows.Forms.CheckBox cLineSolidDashZigVisible;

    }
}
