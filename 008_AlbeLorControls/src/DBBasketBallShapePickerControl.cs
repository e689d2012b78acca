/*
 * Offers basketball shapes through three sources: eight vector-image buttons in cShapesPanel1, a
 * default-shapes picker and a lines picker, all laid out in one table. Every source ends in the
 * base class's OnShapeClick. Button clicks go through Shapes_Click, and the two nested pickers go
 * through their ShapeClick events. Only lines-picker selections are also kept in lastShapeInfo.
 * ResetShapeInfo hands the reset to the lines picker alone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;



// Math
using System.Numerics;

// Global
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
  // ***************************************************************************
  /// <summary>
  /// Class DBBasketBallShapePickerControl
  /// </summary>
  public class DBBasketBallShapePickerControl : DBPlaysShapesPickerControlBase
  {
    //****************************************************************************
    // Declarations
    //****************************************************************************

    // Constructors
    //====================================

    /// <summary>
    /// Initializes a new instance of the <see cref="DBBasketBallShapePickerControl"/> class.
    /// </summary>
    public DBBasketBallShapePickerControl()
    {
      // This call is required by the designer.
      InitializeComponent();

    } // DBBasketBallShapePickerControl

    //--------------------------------------------

    public override void ResetShapeInfo()
    {
      // ... reset Lines - Picker
      cLinesPicker.ResetShapeInfo();

    } // Resetshape


    // Event Handling
    //====================================

    //--------------------------------------------

    void DefaultShapesButton_Click(object sender, EventArgs e)
    {
    }

    void Shapes_Click(object sender, EventArgs e)
    {
      // The `as` cast yields null rather than throwing when sender does not implement IShapeInfo.
      // The control's own Click is also wired here, so sender can be this control.
      OnShapeClick(sender as IShapeInfo);
    }

    //--------------------------------------------

    void cLinesPicker_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
    {
      // This is assigned before forwarding, so lastShapeInfo already holds this selection while
      // OnShapeClick runs.
      lastShapeInfo = e;

      OnShapeClick(e);
    } // cLinesPicker_ShapeClick

    private void cDefaultShapesPickerControl_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Unlike the lines picker, this path forwards without updating lastShapeInfo.
    /// </summary>
    private void cDefaultShapesPickerControl_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
    {
      OnShapeClick(e);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
        {
        components.Dispose();
        }

      base.Dispose(disposing);

    }

    #region Designer erzeugter Code

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel tlpContent;
    private System.Windows.Forms.Panel cShapesPanel1;
    private System.Windows.Forms.TableLayoutPanel tlpButtons;
    private DBVectorImageButton cDefaultForwardButton;
    private DBVectorImageButton cDefaultBBBallButton;
    private DBVectorImageButton cDefaultBBDefenderStressedStandingButton;
    private DBVectorImageButton cDefaultBBDefenderChangedStandingButton;
    private DBVectorImageButton cDefaultBBDefenderButton;
    private DBVectorImageButton cDefaultBBForwardWithDirectionButton;
    private DBVectorImageButton cDefaultBBForwardChangedStandingButton;
    private DBVectorImageButton cDefaultBBCoachButton;
    private DBLinesShapePicker cLinesPicker;
    private DBDefaultShapesPickerControl cDefaultShapesPickerControl;

    /// <summary>
    /// tlpContent has two fixed columns of 253 and 599 px. The lines picker spans rows 0–1 of
    /// column 1. Column 0 holds the default picker in row 0 and the shape buttons in row 1. The
    /// 23×23 buttons are placed by absolute Location inside their panel.
    /// </summary>
    private void InitializeComponent()
    {
      this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
      this.cLinesPicker = new DBLinesShapePicker();
      this.tlpButtons = new System.Windows.Forms.TableLayoutPanel();
      this.cDefaultShapesPickerControl = new DBDefaultShapesPickerControl();
      this.cShapesPanel1 = new System.Windows.Forms.Panel();
      this.cDefaultForwardButton = new DBVectorImageButton();
      this.cDefaultBBForwardChangedStandingButton = new DBVectorImageButton();
      this.cDefaultBBForwardWithDirectionButton = new DBVectorImageButton();
      this.cDefaultBBDefenderButton = new DBVectorImageButton();
      this.cDefaultBBDefenderChangedStandingButton = new DBVectorImageButton();
      this.cDefaultBBDefenderStressedStandingButton = new DBVectorImageButton();
      this.cDefaultBBCoachButton = new DBVectorImageButton();
      this.cDefaultBBBallButton = new DBVectorImageButton();
      this.tlpContent.SuspendLayout();
      this.tlpButtons.SuspendLayout();
      this.cShapesPanel1.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpContent
      // 
      this.tlpContent.ColumnCount = 2;
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 599F));
      this.tlpContent.Controls.Add(this.cLinesPicker, 1, 0);
      this.tlpContent.Controls.Add(this.tlpButtons, 0, 0);
      this.tlpContent.Controls.Add(this.cShapesPanel1, 0, 1);
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point(0, 0);
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 3;
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.Size = new System.Drawing.Size(852, 148);
      this.tlpContent.TabIndex = 0;
      // 
      // cLinesPicker
      // 
      this.cLinesPicker.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cLinesPicker.Location = new System.Drawing.Point(253, 0);
      this.cLinesPicker.Margin = new System.Windows.Forms.Padding(0);
      this.cLinesPicker.Name = "cLinesPicker";
      this.tlpContent.SetRowSpan(this.cLinesPicker, 2);
      this.cLinesPicker.Size = new System.Drawing.Size(599, 100);
      this.cLinesPicker.TabIndex = 3;
      this.cLinesPicker.ShapeClick += new EventHandler<DBSelectedVectorImageInfoEventArgs>(cLinesPicker_ShapeClick);
      // 
      // tlpButtons
      // 
      this.tlpButtons.ColumnCount = 2;
      this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 253F));
      this.tlpButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpButtons.Controls.Add(this.cDefaultShapesPickerControl, 0, 0);
      this.tlpButtons.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpButtons.Location = new System.Drawing.Point(0, 0);
      this.tlpButtons.Margin = new System.Windows.Forms.Padding(0);
      this.tlpButtons.Name = "tlpButtons";
      this.tlpButtons.RowCount = 3;
      this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpButtons.Size = new System.Drawing.Size(253, 50);
      this.tlpButtons.TabIndex = 1;
      // 
      // cDefaultShapesPickerControl
      // 
      this.cDefaultShapesPickerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cDefaultShapesPickerControl.Location = new System.Drawing.Point(0, 0);
      this.cDefaultShapesPickerControl.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultShapesPickerControl.Name = "cDefaultShapesPickerControl";
      this.tlpButtons.SetRowSpan(this.cDefaultShapesPickerControl, 2);
      this.cDefaultShapesPickerControl.Size = new System.Drawing.Size(253, 46);
      this.cDefaultShapesPickerControl.TabIndex = 4;
      this.cDefaultShapesPickerControl.ShapeClick += new EventHandler<DBSelectedVectorImageInfoEventArgs>(cDefaultShapesPickerControl_ShapeClick);
      this.cDefaultShapesPickerControl.Click += new EventHandler(cDefaultShapesPickerControl_Click);
      // 
      // cShapesPanel1
      // 
      this.cShapesPanel1.Controls.Add(this.cDefaultForwardButton);
      this.cShapesPanel1.Controls.Add(this.cDefaultBBForwardChangedStandingButton);
      this.cShapesPanel1.Controls.Add(this.cDefaultBBForwardWithDirectionButton);
      this.cShapesPanel1.Controls.Add(this.cDefaultBBDefenderButton);
      this.cShapesPanel1.Controls.Add(this.cDefaultBBDefenderChangedStandingButton);
      this.cShapesPanel1.Controls.Add(this.cDefaultBBDefenderStressedStandingButton);
      this.cShapesPanel1.Controls.Add(this.cDefaultBBCoachButton);
      this.cShapesPanel1.Controls.Add(this.cDefaultBBBallButton);
      this.cShapesPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cShapesPanel1.Location = new System.Drawing.Point(0, 50);
      this.cShapesPanel1.Margin = new System.Windows.Forms.Padding(0);
      this.cShapesPanel1.Name = "cShapesPanel1";
      this.cShapesPanel1.Size = new System.Drawing.Size(253, 50);
      this.cShapesPanel1.TabIndex = 0;
      // 
      // cDefaultForwardButton
      // 
      this.cDefaultForwardButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cDefaultForwardButton.Location = new System.Drawing.Point(0, 0);
      this.cDefaultForwardButton.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultForwardButton.Name = "cDefaultForwardButton";
      this.cDefaultForwardButton.PenColor = System.Drawing.Color.Black;
      this.cDefaultForwardButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Footballplayers;
      this.cDefaultForwardButton.ShapeKey = "BBForward";
      this.cDefaultForwardButton.Size = new System.Drawing.Size(23, 23);
      this.cDefaultForwardButton.TabIndex = 2;
      this.cDefaultForwardButton.Text = " ";
      this.cDefaultForwardButton.TextTranslateCode = " ";
      this.cDefaultForwardButton.UseVisualStyleBackColor = true;
      this.cDefaultForwardButton.Click += new EventHandler(Shapes_Click);
      // 
      // cDefaultBBForwardChangedStandingButton
      // 
      this.cDefaultBBForwardChangedStandingButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cDefaultBBForwardChangedStandingButton.Location = new System.Drawing.Point(23, 0);
      this.cDefaultBBForwardChangedStandingButton.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultBBForwardChangedStandingButton.Name = "cDefaultBBForwardChangedStandingButton";
      this.cDefaultBBForwardChangedStandingButton.PenColor = System.Drawing.Color.Black;
      this.cDefaultBBForwardChangedStandingButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Footballplayers;
      this.cDefaultBBForwardChangedStandingButton.ShapeKey = "BBForwardChangedStanding";
      this.cDefaultBBForwardChangedStandingButton.Size = new System.Drawing.Size(23, 23);
      this.cDefaultBBForwardChangedStandingButton.TabIndex = 2;
      this.cDefaultBBForwardChangedStandingButton.Text = " ";
      this.cDefaultBBForwardChangedStandingButton.TextTranslateCode = " ";
      this.cDefaultBBForwardChangedStandingButton.UseVisualStyleBackColor = true;
      this.cDefaultBBForwardChangedStandingButton.Click += new EventHandler(Shapes_Click);
      // 
      // cDefaultBBForwardWithDirectionButton
      // 
      this.cDefaultBBForwardWithDirectionButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cDefaultBBForwardWithDirectionButton.Location = new System.Drawing.Point(46, 0);
      this.cDefaultBBForwardWithDirectionButton.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultBBForwardWithDirectionButton.Name = "cDefaultBBForwardWithDirectionButton";
      this.cDefaultBBForwardWithDirectionButton.PenColor = System.Drawing.Color.Black;
      this.cDefaultBBForwardWithDirectionButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Footballplayers;
      this.cDefaultBBForwardWithDirectionButton.ShapeKey = "BBForwardWithDirection";
      this.cDefaultBBForwardWithDirectionButton.Size = new System.Drawing.Size(23, 23);
      this.cDefaultBBForwardWithDirectionButton.TabIndex = 2;
      this.cDefaultBBForwardWithDirectionButton.Text = " ";
      this.cDefaultBBForwardWithDirectionButton.TextTranslateCode = " ";
      this.cDefaultBBForwardWithDirectionButton.UseVisualStyleBackColor = true;
      this.cDefaultBBForwardWithDirectionButton.Click += new EventHandler(Shapes_Click);
      // 
      // cDefaultBBDefenderButton
      // 
      this.cDefaultBBDefenderButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cDefaultBBDefenderButton.Location = new System.Drawing.Point(69, 0);
      this.cDefaultBBDefenderButton.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultBBDefenderButton.Name = "cDefaultBBDefenderButton";
      this.cDefaultBBDefenderButton.PenColor = System.Drawing.Color.Black;
      this.cDefaultBBDefenderButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Footballplayers;
      this.cDefaultBBDefenderButton.ShapeKey = "BBDefender";
      this.cDefaultBBDefenderButton.Size = new System.Drawing.Size(23, 23);
      this.cDefaultBBDefenderButton.TabIndex = 2;
      this.cDefaultBBDefenderButton.Text = " ";
      this.cDefaultBBDefenderButton.TextTranslateCode = " ";
      this.cDefaultBBDefenderButton.UseVisualStyleBackColor = true;
      this.cDefaultBBDefenderButton.Click += new EventHandler(Shapes_Click);
      // 
      // cDefaultBBDefenderChangedStandingButton
      // 
      this.cDefaultBBDefenderChangedStandingButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cDefaultBBDefenderChangedStandingButton.Location = new System.Drawing.Point(92, 0);
      this.cDefaultBBDefenderChangedStandingButton.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultBBDefenderChangedStandingButton.Name = "cDefaultBBDefenderChangedStandingButton";
      this.cDefaultBBDefenderChangedStandingButton.PenColor = System.Drawing.Color.Black;
      this.cDefaultBBDefenderChangedStandingButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Footballplayers;
      this.cDefaultBBDefenderChangedStandingButton.ShapeKey = "BBDefenderChangedStanding";
      this.cDefaultBBDefenderChangedStandingButton.Size = new System.Drawing.Size(23, 23);
      this.cDefaultBBDefenderChangedStandingButton.TabIndex = 2;
      this.cDefaultBBDefenderChangedStandingButton.Text = " ";
      this.cDefaultBBDefenderChangedStandingButton.TextTranslateCode = " ";
      this.cDefaultBBDefenderChangedStandingButton.UseVisualStyleBackColor = true;
      this.cDefaultBBDefenderChangedStandingButton.Click += new EventHandler(Shapes_Click);
      // 
      // cDefaultBBDefenderStressedStandingButton
      // 
      this.cDefaultBBDefenderStressedStandingButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cDefaultBBDefenderStressedStandingButton.Location = new System.Drawing.Point(0, 23);
      this.cDefaultBBDefenderStressedStandingButton.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultBBDefenderStressedStandingButton.Name = "cDefaultBBDefenderStressedStandingButton";
      this.cDefaultBBDefenderStressedStandingButton.PenColor = System.Drawing.Color.Black;
      this.cDefaultBBDefenderStressedStandingButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Footballplayers;
      this.cDefaultBBDefenderStressedStandingButton.ShapeKey = "BBDefenderStressedStanding";
      this.cDefaultBBDefenderStressedStandingButton.Size = new System.Drawing.Size(23, 23);
      this.cDefaultBBDefenderStressedStandingButton.TabIndex = 2;
      this.cDefaultBBDefenderStressedStandingButton.Text = " ";
      this.cDefaultBBDefenderStressedStandingButton.TextTranslateCode = " ";
      this.cDefaultBBDefenderStressedStandingButton.UseVisualStyleBackColor = true;
      this.cDefaultBBDefenderStressedStandingButton.Click += new EventHandler(Shapes_Click);
      // 
      // cDefaultBBCoachButton
      // 
      this.cDefaultBBCoachButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cDefaultBBCoachButton.Location = new System.Drawing.Point(23, 23);
      this.cDefaultBBCoachButton.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultBBCoachButton.Name = "cDefaultBBCoachButton";
      this.cDefaultBBCoachButton.PenColor = System.Drawing.Color.Black;
      this.cDefaultBBCoachButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Footballplayers;
      this.cDefaultBBCoachButton.ShapeKey = "BBCoach";
      this.cDefaultBBCoachButton.Size = new System.Drawing.Size(23, 23);
      this.cDefaultBBCoachButton.TabIndex = 2;
      this.cDefaultBBCoachButton.Text = " ";
      this.cDefaultBBCoachButton.TextTranslateCode = " ";
      this.cDefaultBBCoachButton.UseVisualStyleBackColor = true;
      this.cDefaultBBCoachButton.Click += new EventHandler(Shapes_Click);
      // 
      // cDefaultBBBallButton
      // 
      this.cDefaultBBBallButton.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
      this.cDefaultBBBallButton.Location = new System.Drawing.Point(138, 0);
      this.cDefaultBBBallButton.Margin = new System.Windows.Forms.Padding(0);
      this.cDefaultBBBallButton.Name = "cDefaultBBBallButton";
      this.cDefaultBBBallButton.PenColor = System.Drawing.Color.Black;
      this.cDefaultBBBallButton.ShapeGroup = AlbeLor.GraphicsVectorLogic.DBVectorShapeGroup.Footballplayers;
      this.cDefaultBBBallButton.ShapeKey = "BBBall";
      this.cDefaultBBBallButton.Size = new System.Drawing.Size(23, 23);
      this.cDefaultBBBallButton.TabIndex = 2;
      this.cDefaultBBBallButton.Text = " ";
      this.cDefaultBBBallButton.TextTranslateCode = " ";
      this.cDefaultBBBallButton.UseVisualStyleBackColor = true;
      this.cDefaultBBBallButton.Click += new EventHandler(Shapes_Click);
      // 
      // DBBasketBallShapePickerControl
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tlpContent);
      this.Name = "DBBasketBallShapePickerControl";
      this.Size = new System.Drawing.Size(852, 148);
      this.Click += new EventHandler(Shapes_Click);
      this.tlpContent.ResumeLayout(false);
      this.tlpButtons.ResumeLayout(false);
      this.cShapesPanel1.ResumeLayout(false);
      this.ResumeLayout(false);

    }

      #endregion
  }

} // NameSpace AlbeLor.Controls
