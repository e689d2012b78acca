/*
 * Shows player shapes, symbol shapes and a gym-shape picker in a five-column table. PlayersPanel
 * and SymbolsPanel hand the two panels to the base class. On Load the players and symbols columns
 * are sized from how many children each panel holds. Global DBCurrent state then decides whether
 * the gym parts are removed or moved into column 4. Gym picker selections are forwarded through
 * OnShapeClick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.Resources;

// Math
using System.Numerics;

// Collections

// Global
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
  // ***************************************************************************
  /// <summary>
  /// Class DBDefaultShapesGenericPicker2Control
  /// </summary>
  public class DBDefaultShapesGenericPicker2Control : DBDefaultShapesGenericPickerBaseControl
  {
    //****************************************************************************
    // Covariance
    //****************************************************************************
    public override Panel PlayersPanel     { get { return cPlayersPanel;  } }

    //****************************************************************************
    // Methods
    //****************************************************************************

    // Constructors
    //====================================

    // ------------------------------------

    public DBDefaultShapesGenericPicker2Control()
    {
      // This call is required by the designer.
      InitializeComponent();
      
    } // DBDefaultShapesGenericPicker2Control

    //--------------------------------------------

    public override System.Windows.Forms.Panel SymbolsPanel     { get { return cSymbolsPanel;  } }

    //--------------------------------------------

    void DBDefaultShapesGenericPicker2Control_Load(object sender, EventArgs e)
    {
      // Each child counts as one 23-px cell, so 5 players give a 115-px column. This runs at Load
      // because InitializeComponent leaves both panels empty.
      tlpContent.ColumnStyles[0].Width = PlayersPanel.Controls.Count * 23;
      tlpContent.ColumnStyles[2].Width = SymbolsPanel.Controls.Count * 23;

      // While DBCurrent is not ready, the gym label and picker stay in rows 2–3 as the designer
      // placed them.
      if (DBCurrent.IsReady)
      {

        // In the tactics module the gym parts are taken out of the table entirely.
        if (DBCurrent.RunTime.ActivModuleID == DBCurrent.Settings.Modules.TacticsID.Value)
        {
          // Remove Gym-Display
          tlpContent.Controls.Remove(cGymLabel);
          tlpContent.Controls.Remove(cGymShapesPickerControl);
        }
        else if (DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].AdditionalShapesVisible && (DBCurrent.LocalSettings.SelectedSport.Value == DBSportKind.BasketBall) && (DBCurrent.LocalSettings.PlayersSettings[DBCurrent.LocalSettings.SelectedSport.Value].GymShapesVisible))
        {
          // ... Not generic, just for completeness
          tlpContent.ColumnStyles[2].SizeType = SizeType.Absolute;
          // The symbols column is resized again so its width follows the child count before the
          // gym column is added beside it.
          tlpContent.ColumnStyles[2].Width = SymbolsPanel.Controls.Count * 23;
          // Column 3 grows from 0 to 23 px to form a gap before the gym column.
          tlpContent.ColumnStyles[3].Width = 23;
          tlpContent.ColumnStyles[4].SizeType = SizeType.Percent;
          // Column 4 takes all remaining width, for example 1004 minus the widths of columns 0–3.
          tlpContent.ColumnStyles[4].Width = 100;

          tlpContent.Controls.Add(cGymLabel, 4, 0);
          // The span drops from 5 to 1 because column 4 is the last column.
          tlpContent.SetColumnSpan(cGymShapesPickerControl, 1);
          // The picker goes to row 1, level with the player and symbol panels.
          tlpContent.Controls.Add(cGymShapesPickerControl, 4, 1);
        }

      }

    } // DBDefaultShapesGenericPicker2Control_Load

    //--------------------------------------------

    void tlpContent_Paint(object sender, PaintEventArgs e)
    {

    }

    void cGymShapesPickerControl_ShapeClick(object sender, DBSelectedVectorImageInfoEventArgs e)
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
    private DBLabel cPlayersLabel;
    private DBLabel cSymbolsLabel;
    private System.Windows.Forms.Panel cPlayersPanel;
    private System.Windows.Forms.Panel cSymbolsPanel;
    private DBLabel cGymLabel;
    private DBGymShapesGenericPickerControl cGymShapesPickerControl;

    /// <summary>
    /// Rows are 18, 23, 18 and 23 px, with the rest going to row 4. Labels sit in rows 0 and 2
    /// above the panels in rows 1 and 3. Columns 3 and 4 start at zero width until Load changes
    /// them.
    /// </summary>
    private void InitializeComponent()
    {
      this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
      this.cPlayersLabel = new DBLabel();
      this.cPlayersPanel = new System.Windows.Forms.Panel();
      this.cSymbolsLabel = new DBLabel();
      this.cSymbolsPanel = new System.Windows.Forms.Panel();
      this.cGymLabel = new DBLabel();
      this.cGymShapesPickerControl = new DBGymShapesGenericPickerControl();
      this.tlpContent.SuspendLayout();
      this.SuspendLayout();
      // 
      // tlpContent
      // 
      this.tlpContent.ColumnCount = 5;
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 300F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
      this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
      this.tlpContent.Controls.Add(this.cPlayersLabel, 0, 0);
      this.tlpContent.Controls.Add(this.cPlayersPanel, 0, 1);
      this.tlpContent.Controls.Add(this.cSymbolsLabel, 2, 0);
      this.tlpContent.Controls.Add(this.cSymbolsPanel, 2, 1);
      this.tlpContent.Controls.Add(this.cGymLabel, 0, 2);
      this.tlpContent.Controls.Add(this.cGymShapesPickerControl, 0, 3);
      this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tlpContent.Location = new System.Drawing.Point(0, 0);
      this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
      this.tlpContent.Name = "tlpContent";
      this.tlpContent.RowCount = 5;
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
      this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tlpContent.Size = new System.Drawing.Size(1004, 222);
      this.tlpContent.TabIndex = 1;
      this.tlpContent.Paint += new System.Windows.Forms.PaintEventHandler(this.tlpContent_Paint);
      // 
      // cPlayersLabel
      // 
      this.cPlayersLabel.AutoSize = true;
      this.cPlayersLabel.Location = new System.Drawing.Point(0, 3);
      this.cPlayersLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cPlayersLabel.Name = "cPlayersLabel";
      this.cPlayersLabel.Size = new System.Drawing.Size(41, 13);
      this.cPlayersLabel.TabIndex = 0;
      this.cPlayersLabel.Text = "Players";
      this.cPlayersLabel.TextTranslateCode = "Players";
      // 
      // cPlayersPanel
      // 
      this.cPlayersPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cPlayersPanel.Location = new System.Drawing.Point(0, 18);
      this.cPlayersPanel.Margin = new System.Windows.Forms.Padding(0);
      this.cPlayersPanel.Name = "cPlayersPanel";
      this.cPlayersPanel.Size = new System.Drawing.Size(200, 23);
      this.cPlayersPanel.TabIndex = 1;
      // 
      // cSymbolsLabel
      // 
      this.cSymbolsLabel.AutoSize = true;
      this.cSymbolsLabel.Location = new System.Drawing.Point(223, 3);
      this.cSymbolsLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cSymbolsLabel.Name = "cSymbolsLabel";
      this.cSymbolsLabel.Size = new System.Drawing.Size(43, 13);
      this.cSymbolsLabel.TabIndex = 0;
      this.cSymbolsLabel.Text = "Objects";
      this.cSymbolsLabel.TextTranslateCode = "Objects";
      // 
      // cSymbolsPanel
      // 
      this.cSymbolsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cSymbolsPanel.Location = new System.Drawing.Point(223, 18);
      this.cSymbolsPanel.Margin = new System.Windows.Forms.Padding(0);
      this.cSymbolsPanel.Name = "cSymbolsPanel";
      this.cSymbolsPanel.Size = new System.Drawing.Size(300, 23);
      this.cSymbolsPanel.TabIndex = 1;
      // 
      // cGymLabel
      // 
      this.cGymLabel.AutoSize = true;
      this.cGymLabel.Location = new System.Drawing.Point(0, 44);
      this.cGymLabel.Margin = new System.Windows.Forms.Padding(0, 3, 3, 0);
      this.cGymLabel.Name = "cGymLabel";
      this.cGymLabel.Size = new System.Drawing.Size(28, 13);
      this.cGymLabel.TabIndex = 11;
      this.cGymLabel.Text = "Gym";
      this.cGymLabel.TextTranslateCode = "Gym";
      // 
      // cGymShapesPickerControl
      // 
      this.cGymShapesPickerControl.BackColor = System.Drawing.SystemColors.Control;
      this.tlpContent.SetColumnSpan(this.cGymShapesPickerControl, 5);
      this.cGymShapesPickerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cGymShapesPickerControl.Location = new System.Drawing.Point(0, 59);
      this.cGymShapesPickerControl.Margin = new System.Windows.Forms.Padding(0);
      this.cGymShapesPickerControl.Name = "cGymShapesPickerControl";
      this.cGymShapesPickerControl.Size = new System.Drawing.Size(1004, 23);
      this.cGymShapesPickerControl.TabIndex = 12;
      this.cGymShapesPickerControl.ShapeClick += new System.EventHandler<DBSelectedVectorImageInfoEventArgs>(this.cGymShapesPickerControl_ShapeClick);
      // 
      // DBDefaultShapesGenericPicker2Control
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.tlpContent);
      this.Margin = new System.Windows.Forms.Padding(4);
      this.Name = "DBDefaultShapesGenericPicker2Control";
      this.Size = new System.Drawing.Size(1004, 222);
      this.Load += new System.EventHandler(this.DBDefaultShapesGenericPicker2Control_Load);
      this.tlpContent.ResumeLayout(false);
      this.tlpContent.PerformLayout();
      this.ResumeLayout(false);

    }

#endregion
  }

} // Namespace AlbeLor.Controls
