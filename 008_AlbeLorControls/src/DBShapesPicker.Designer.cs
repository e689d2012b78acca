using System.Windows.Forms;
using System.Drawing;
namespace AlbeLor.Controls
{
public partial class DBShapesPicker : UserControl
{
	/// <summary> 
	/// Required designer variable.
	/// </summary>
	private System.ComponentModel.IContainer components = null;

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
		this.components = new System.ComponentModel.Container();
		this.cDefaultPersonsPanel = new System.Windows.Forms.Panel();
		this.cDefaultRugbyButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultHalfMoonButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultOverGiveButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultStickButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultTextButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultNetButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultObstacleButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultBallButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultPuksButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultPukButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultConeButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultCoachButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultGaolieButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultFreeButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultDefenderButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cDefaultForwardButton = new AlbeLor.Controls.DBVectorImageButton();
		this.cColorContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.cColorItem1 = new AlbeLor.Controls.DBToolStripMenuItem();
		this.cShapesPanel = new System.Windows.Forms.Panel();
		this.cDefaultPersonsPanel.SuspendLayout();
		this.cColorContextMenu.SuspendLayout();
		this.cShapesPanel.SuspendLayout();
		this.SuspendLayout();
		// 
		// cDefaultPersonsPanel
		// 
		this.cDefaultPersonsPanel.Controls.Add(this.cDefaultCoachButton);
		this.cDefaultPersonsPanel.Controls.Add(this.cDefaultGaolieButton);
		this.cDefaultPersonsPanel.Controls.Add(this.cDefaultFreeButton);
		this.cDefaultPersonsPanel.Controls.Add(this.cDefaultDefenderButton);
		this.cDefaultPersonsPanel.Controls.Add(this.cDefaultForwardButton);
		this.cDefaultPersonsPanel.Location = new System.Drawing.Point(0, 0);
		this.cDefaultPersonsPanel.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultPersonsPanel.Name = "cDefaultPersonsPanel";
		this.cDefaultPersonsPanel.Size = new System.Drawing.Size(141, 27);
		this.cDefaultPersonsPanel.TabIndex = 3;
		// 
		// cDefaultRugbyButton
		// 
		this.cDefaultRugbyButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultRugbyButton.IsVectorShapeResetNeeded = false;
		this.cDefaultRugbyButton.Location = new System.Drawing.Point(230, 0);
		this.cDefaultRugbyButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultRugbyButton.Name = "cDefaultRugbyButton";
		this.cDefaultRugbyButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultRugbyButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultRugbyButton.ShapeKey = "RugbyBall";
		this.cDefaultRugbyButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultRugbyButton.TabIndex = 18;
		this.cDefaultRugbyButton.Text = " ";
		this.cDefaultRugbyButton.TextTranslateCode = " ";
		this.cDefaultRugbyButton.UseVisualStyleBackColor = true;
		this.cDefaultRugbyButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultHalfMoonButton
		// 
		this.cDefaultHalfMoonButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultHalfMoonButton.IsVectorShapeResetNeeded = false;
		this.cDefaultHalfMoonButton.Location = new System.Drawing.Point(207, 0);
		this.cDefaultHalfMoonButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultHalfMoonButton.Name = "cDefaultHalfMoonButton";
		this.cDefaultHalfMoonButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultHalfMoonButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultHalfMoonButton.ShapeKey = "HalfMoon";
		this.cDefaultHalfMoonButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultHalfMoonButton.TabIndex = 17;
		this.cDefaultHalfMoonButton.Text = " ";
		this.cDefaultHalfMoonButton.TextTranslateCode = " ";
		this.cDefaultHalfMoonButton.UseVisualStyleBackColor = true;
		this.cDefaultHalfMoonButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultOverGiveButton
		// 
		this.cDefaultOverGiveButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultOverGiveButton.IsVectorShapeResetNeeded = false;
		this.cDefaultOverGiveButton.Location = new System.Drawing.Point(184, 0);
		this.cDefaultOverGiveButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultOverGiveButton.Name = "cDefaultOverGiveButton";
		this.cDefaultOverGiveButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultOverGiveButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultOverGiveButton.ShapeKey = "OverGive";
		this.cDefaultOverGiveButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultOverGiveButton.TabIndex = 16;
		this.cDefaultOverGiveButton.Text = " ";
		this.cDefaultOverGiveButton.TextTranslateCode = " ";
		this.cDefaultOverGiveButton.UseVisualStyleBackColor = true;
		this.cDefaultOverGiveButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultStickButton
		// 
		this.cDefaultStickButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultStickButton.IsVectorShapeResetNeeded = false;
		this.cDefaultStickButton.Location = new System.Drawing.Point(161, 0);
		this.cDefaultStickButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultStickButton.Name = "cDefaultStickButton";
		this.cDefaultStickButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultStickButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultStickButton.ShapeKey = "Stick2";
		this.cDefaultStickButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultStickButton.TabIndex = 13;
		this.cDefaultStickButton.Text = " ";
		this.cDefaultStickButton.TextTranslateCode = " ";
		this.cDefaultStickButton.UseVisualStyleBackColor = true;
		this.cDefaultStickButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultTextButton
		// 
		this.cDefaultTextButton.BackgroundImage = global::AlbeLor.Controls.Properties.Resources.Text;
		this.cDefaultTextButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
		this.cDefaultTextButton.DrawShapeToBackGround = false;
		this.cDefaultTextButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultTextButton.IsVectorShapeResetNeeded = false;
		this.cDefaultTextButton.Location = new System.Drawing.Point(138, 0);
		this.cDefaultTextButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultTextButton.Name = "cDefaultTextButton";
		this.cDefaultTextButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultTextButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultTextButton.ShapeKey = "Text";
		this.cDefaultTextButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultTextButton.TabIndex = 12;
		this.cDefaultTextButton.Text = " ";
		this.cDefaultTextButton.TextTranslateCode = " ";
		this.cDefaultTextButton.UseVisualStyleBackColor = true;
		this.cDefaultTextButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultNetButton
		// 
		this.cDefaultNetButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultNetButton.IsVectorShapeResetNeeded = false;
		this.cDefaultNetButton.Location = new System.Drawing.Point(115, 0);
		this.cDefaultNetButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultNetButton.Name = "cDefaultNetButton";
		this.cDefaultNetButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultNetButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultNetButton.ShapeKey = "Net";
		this.cDefaultNetButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultNetButton.TabIndex = 11;
		this.cDefaultNetButton.Text = " ";
		this.cDefaultNetButton.TextTranslateCode = " ";
		this.cDefaultNetButton.UseVisualStyleBackColor = true;
		this.cDefaultNetButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultObstacleButton
		// 
		this.cDefaultObstacleButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultObstacleButton.IsVectorShapeResetNeeded = false;
		this.cDefaultObstacleButton.Location = new System.Drawing.Point(92, 0);
		this.cDefaultObstacleButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultObstacleButton.Name = "cDefaultObstacleButton";
		this.cDefaultObstacleButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultObstacleButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultObstacleButton.ShapeKey = "Obstacle";
		this.cDefaultObstacleButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultObstacleButton.TabIndex = 10;
		this.cDefaultObstacleButton.Text = " ";
		this.cDefaultObstacleButton.TextTranslateCode = " ";
		this.cDefaultObstacleButton.UseVisualStyleBackColor = true;
		this.cDefaultObstacleButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultBallButton
		// 
		this.cDefaultBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultBallButton.IsVectorShapeResetNeeded = false;
		this.cDefaultBallButton.Location = new System.Drawing.Point(69, 0);
		this.cDefaultBallButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultBallButton.Name = "cDefaultBallButton";
		this.cDefaultBallButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultBallButton.ShapeKey = "Ball";
		this.cDefaultBallButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultBallButton.TabIndex = 9;
		this.cDefaultBallButton.Text = " ";
		this.cDefaultBallButton.TextTranslateCode = " ";
		this.cDefaultBallButton.UseVisualStyleBackColor = true;
		this.cDefaultBallButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultPuksButton
		// 
		this.cDefaultPuksButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultPuksButton.IsVectorShapeResetNeeded = false;
		this.cDefaultPuksButton.Location = new System.Drawing.Point(46, 0);
		this.cDefaultPuksButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultPuksButton.Name = "cDefaultPuksButton";
		this.cDefaultPuksButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultPuksButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultPuksButton.ShapeKey = "Puks";
		this.cDefaultPuksButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultPuksButton.TabIndex = 8;
		this.cDefaultPuksButton.Text = " ";
		this.cDefaultPuksButton.TextTranslateCode = " ";
		this.cDefaultPuksButton.UseVisualStyleBackColor = true;
		this.cDefaultPuksButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultPukButton
		// 
		this.cDefaultPukButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultPukButton.IsVectorShapeResetNeeded = false;
		this.cDefaultPukButton.Location = new System.Drawing.Point(23, 0);
		this.cDefaultPukButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultPukButton.Name = "cDefaultPukButton";
		this.cDefaultPukButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultPukButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultPukButton.ShapeKey = "Puk";
		this.cDefaultPukButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultPukButton.TabIndex = 7;
		this.cDefaultPukButton.Text = " ";
		this.cDefaultPukButton.TextTranslateCode = " ";
		this.cDefaultPukButton.UseVisualStyleBackColor = true;
		this.cDefaultPukButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultConeButton
		// 
		this.cDefaultConeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultConeButton.IsVectorShapeResetNeeded = false;
		this.cDefaultConeButton.Location = new System.Drawing.Point(0, 0);
		this.cDefaultConeButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultConeButton.Name = "cDefaultConeButton";
		this.cDefaultConeButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultConeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultConeButton.ShapeKey = "Cone";
		this.cDefaultConeButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultConeButton.TabIndex = 6;
		this.cDefaultConeButton.Text = " ";
		this.cDefaultConeButton.TextTranslateCode = " ";
		this.cDefaultConeButton.UseVisualStyleBackColor = true;
		this.cDefaultConeButton.Click += new System.EventHandler(this.Button_Click);
		// 
		// cDefaultCoachButton
		// 
		this.cDefaultCoachButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultCoachButton.IsVectorShapeResetNeeded = false;
		this.cDefaultCoachButton.Location = new System.Drawing.Point(92, 0);
		this.cDefaultCoachButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultCoachButton.Name = "cDefaultCoachButton";
		this.cDefaultCoachButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultCoachButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultCoachButton.ShapeKey = "Coach";
		this.cDefaultCoachButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultCoachButton.TabIndex = 5;
		this.cDefaultCoachButton.Text = " ";
		this.cDefaultCoachButton.TextTranslateCode = " ";
		this.cDefaultCoachButton.UseVisualStyleBackColor = true;
		this.cDefaultCoachButton.Click += new System.EventHandler(this.Button_Click);
		this.cDefaultCoachButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
		this.cDefaultCoachButton.MouseEnter += new System.EventHandler(this.cDefaultDefenderButton_MouseEnter);
		// 
		// cDefaultGaolieButton
		// 
		this.cDefaultGaolieButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultGaolieButton.IsVectorShapeResetNeeded = false;
		this.cDefaultGaolieButton.Location = new System.Drawing.Point(69, 0);
		this.cDefaultGaolieButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultGaolieButton.Name = "cDefaultGaolieButton";
		this.cDefaultGaolieButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultGaolieButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultGaolieButton.ShapeKey = "Goalie";
		this.cDefaultGaolieButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultGaolieButton.TabIndex = 4;
		this.cDefaultGaolieButton.Text = " ";
		this.cDefaultGaolieButton.TextTranslateCode = " ";
		this.cDefaultGaolieButton.UseVisualStyleBackColor = true;
		this.cDefaultGaolieButton.Click += new System.EventHandler(this.Button_Click);
		this.cDefaultGaolieButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
		this.cDefaultGaolieButton.MouseEnter += new System.EventHandler(this.cDefaultDefenderButton_MouseEnter);
		// 
		// cDefaultFreeButton
		// 
		this.cDefaultFreeButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultFreeButton.IsVectorShapeResetNeeded = false;
		this.cDefaultFreeButton.Location = new System.Drawing.Point(46, 0);
		this.cDefaultFreeButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultFreeButton.Name = "cDefaultFreeButton";
		this.cDefaultFreeButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultFreeButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultFreeButton.ShapeKey = "Free";
		this.cDefaultFreeButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultFreeButton.TabIndex = 3;
		this.cDefaultFreeButton.Text = " ";
		this.cDefaultFreeButton.TextTranslateCode = " ";
		this.cDefaultFreeButton.UseVisualStyleBackColor = true;
		this.cDefaultFreeButton.Click += new System.EventHandler(this.Button_Click);
		this.cDefaultFreeButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
		this.cDefaultFreeButton.MouseEnter += new System.EventHandler(this.cDefaultDefenderButton_MouseEnter);
		// 
		// cDefaultDefenderButton
		// 
		this.cDefaultDefenderButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultDefenderButton.IsVectorShapeResetNeeded = false;
		this.cDefaultDefenderButton.Location = new System.Drawing.Point(23, 0);
		this.cDefaultDefenderButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultDefenderButton.Name = "cDefaultDefenderButton";
		this.cDefaultDefenderButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultDefenderButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultDefenderButton.ShapeKey = "Defender";
		this.cDefaultDefenderButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultDefenderButton.TabIndex = 2;
		this.cDefaultDefenderButton.Text = " ";
		this.cDefaultDefenderButton.TextTranslateCode = " ";
		this.cDefaultDefenderButton.UseVisualStyleBackColor = true;
		this.cDefaultDefenderButton.Click += new System.EventHandler(this.Button_Click);
		this.cDefaultDefenderButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
		this.cDefaultDefenderButton.MouseEnter += new System.EventHandler(this.cDefaultDefenderButton_MouseEnter);
		// 
		// cDefaultForwardButton
		// 
		this.cDefaultForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
		this.cDefaultForwardButton.IsVectorShapeResetNeeded = false;
		this.cDefaultForwardButton.Location = new System.Drawing.Point(0, 0);
		this.cDefaultForwardButton.Margin = new System.Windows.Forms.Padding(0);
		this.cDefaultForwardButton.Name = "cDefaultForwardButton";
		this.cDefaultForwardButton.PenColor = System.Drawing.Color.Black;
		this.cDefaultForwardButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cDefaultForwardButton.ShapeKey = "Forward";
		this.cDefaultForwardButton.Size = new System.Drawing.Size(23, 23);
		this.cDefaultForwardButton.TabIndex = 1;
		this.cDefaultForwardButton.Text = " ";
		this.cDefaultForwardButton.TextTranslateCode = " ";
		this.cDefaultForwardButton.UseVisualStyleBackColor = true;
		this.cDefaultForwardButton.Click += new System.EventHandler(this.Button_Click);
		this.cDefaultForwardButton.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cDefaultForwardButton_MouseDown);
		// 
		// cColorContextMenu
		// 
		this.cColorContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cColorItem1});
		this.cColorContextMenu.Name = "cColorContextMenu";
		this.cColorContextMenu.Size = new System.Drawing.Size(144, 26);
		// 
		// cColorItem1
		// 
		this.cColorItem1.IsVectorShapeResetNeeded = false;
		this.cColorItem1.LineEndType = AlbeLor.GraphicsVectorLogic.DBLineEndType.Round;
		this.cColorItem1.LineType = AlbeLor.Global.DBLineType.Continous;
		this.cColorItem1.Name = "cColorItem1";
		this.cColorItem1.PenColor = System.Drawing.Color.Black;
		this.cColorItem1.Shape = null;
		this.cColorItem1.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Symbols;
		this.cColorItem1.ShapeKey = null;
		this.cColorItem1.Size = new System.Drawing.Size(143, 22);
		this.cColorItem1.Text = "cColorItem1";
		this.cColorItem1.TextTranslateCode = null;
		this.cColorItem1.TextTranslated = false;
		this.cColorItem1.TimerParam = null;
		// 
		// cShapesPanel
		// 
		this.cShapesPanel.Controls.Add(this.cDefaultConeButton);
		this.cShapesPanel.Controls.Add(this.cDefaultPukButton);
		this.cShapesPanel.Controls.Add(this.cDefaultPuksButton);
		this.cShapesPanel.Controls.Add(this.cDefaultBallButton);
		this.cShapesPanel.Controls.Add(this.cDefaultRugbyButton);
		this.cShapesPanel.Controls.Add(this.cDefaultObstacleButton);
		this.cShapesPanel.Controls.Add(this.cDefaultNetButton);
		this.cShapesPanel.Controls.Add(this.cDefaultOverGiveButton);
		this.cShapesPanel.Controls.Add(this.cDefaultStickButton);
		this.cShapesPanel.Controls.Add(this.cDefaultHalfMoonButton);
		this.cShapesPanel.Controls.Add(this.cDefaultTextButton);
		this.cShapesPanel.Location = new System.Drawing.Point(141, 0);
		this.cShapesPanel.Margin = new System.Windows.Forms.Padding(0);
		this.cShapesPanel.Name = "cShapesPanel";
		this.cShapesPanel.Size = new System.Drawing.Size(285, 23);
		this.cShapesPanel.TabIndex = 4;
		// 
		// DBShapesPicker
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.Controls.Add(this.cShapesPanel);
		this.Controls.Add(this.cDefaultPersonsPanel);
		this.Name = "DBShapesPicker";
		this.Size = new System.Drawing.Size(783, 27);
		this.cDefaultPersonsPanel.ResumeLayout(false);
		this.cColorContextMenu.ResumeLayout(false);
		this.cShapesPanel.ResumeLayout(false);
		this.ResumeLayout(false);

	}

	#endregion

	private Panel cDefaultPersonsPanel;
	private DBVectorImageButton cDefaultTextButton;
	private DBVectorImageButton cDefaultNetButton;
	private DBVectorImageButton cDefaultObstacleButton;
	private DBVectorImageButton cDefaultBallButton;
	private DBVectorImageButton cDefaultPuksButton;
	private DBVectorImageButton cDefaultPukButton;
	private DBVectorImageButton cDefaultConeButton;
	private DBVectorImageButton cDefaultCoachButton;
	private DBVectorImageButton cDefaultGaolieButton;
	private DBVectorImageButton cDefaultFreeButton;
	private DBVectorImageButton cDefaultDefenderButton;
	private DBVectorImageButton cDefaultForwardButton;
	private ContextMenuStrip cColorContextMenu;
	private DBToolStripMenuItem cColorItem1;
	private DBVectorImageButton cDefaultStickButton;
	private DBVectorImageButton cDefaultOverGiveButton;
	private DBVectorImageButton cDefaultHalfMoonButton;
	private DBVectorImageButton cDefaultRugbyButton;
	private Panel cShapesPanel;
}
}
