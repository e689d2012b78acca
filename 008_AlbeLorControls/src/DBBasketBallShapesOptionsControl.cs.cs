/*
 * Hosts eight DBShapeSettingControl editors for basketball shapes in a table with two equal-width
 * columns separated by a 10-pixel gap column. Each editor is tied to its shape only by the
 * ShapeKey string set in InitializeComponent, and callers reach all of them through
 * SettingsControls.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
	public class DBBasketBallShapesOptionsControl : UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBShapeSettingControl cBBForwardSettings;
		private DBShapeSettingControl cBBForwardChangedStandingSettings;
		private DBShapeSettingControl cBBForwardWithDirectionSettings;
		private DBShapeSettingControl cBBDefenderSettings;
		private DBShapeSettingControl cBBDefenderChangedStandingSettings;
		private DBShapeSettingControl cBBBallSettings;
		private DBShapeSettingControl cBBCoachSettings;
		private DBShapeSettingControl cBBDefenderStressedStandingSettings;

		public DBBasketBallShapesOptionsControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Yields the table's children in the order they were added. Each child is cast, so any
		/// other control type placed in tlpContent throws InvalidCastException during enumeration.
		/// </summary>
		public IEnumerable<DBShapeSettingControl> SettingsControls
		{
			get
			{
				foreach (Control control in this.tlpContent.Controls)
				{
					yield return (DBShapeSettingControl)control;
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tlpContent = new System.Windows.Forms.TableLayoutPanel();
			this.cBBForwardSettings = new DBShapeSettingControl();
			this.cBBForwardChangedStandingSettings = new DBShapeSettingControl();
			this.cBBForwardWithDirectionSettings = new DBShapeSettingControl();
			this.cBBDefenderSettings = new DBShapeSettingControl();
			this.cBBDefenderChangedStandingSettings = new DBShapeSettingControl();
			this.cBBBallSettings = new DBShapeSettingControl();
			this.cBBCoachSettings = new DBShapeSettingControl();
			this.cBBDefenderStressedStandingSettings = new DBShapeSettingControl();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 3;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpContent.Controls.Add(this.cBBForwardSettings, 0, 0);
			this.tlpContent.Controls.Add(this.cBBForwardChangedStandingSettings, 0, 1);
			this.tlpContent.Controls.Add(this.cBBForwardWithDirectionSettings, 0, 2);
			this.tlpContent.Controls.Add(this.cBBDefenderSettings, 0, 3);
			this.tlpContent.Controls.Add(this.cBBDefenderChangedStandingSettings, 0, 4);
			this.tlpContent.Controls.Add(this.cBBBallSettings, 2, 0);
			this.tlpContent.Controls.Add(this.cBBCoachSettings, 2, 1);
			this.tlpContent.Controls.Add(this.cBBDefenderStressedStandingSettings, 0, 5);
			this.tlpContent.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tlpContent.Location = new System.Drawing.Point(0, 0);
			this.tlpContent.Margin = new System.Windows.Forms.Padding(0);
			this.tlpContent.Name = "tlpContent";
			this.tlpContent.RowCount = 14;
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 23F));
			this.tlpContent.Size = new System.Drawing.Size(594, 303);
			this.tlpContent.TabIndex = 2;
			// 
			// cBBForwardSettings
			// 
			this.cBBForwardSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBBForwardSettings.Location = new System.Drawing.Point(0, 0);
			this.cBBForwardSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBBForwardSettings.Name = "cBBForwardSettings";
			this.cBBForwardSettings.ShapeKey = "BBForward";
			this.cBBForwardSettings.Size = new System.Drawing.Size(292, 23);
			this.cBBForwardSettings.TabIndex = 0;
			// 
			// cBBForwardChangedStandingSettings
			// 
			this.cBBForwardChangedStandingSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBBForwardChangedStandingSettings.Location = new System.Drawing.Point(0, 23);
			this.cBBForwardChangedStandingSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBBForwardChangedStandingSettings.Name = "cBBForwardChangedStandingSettings";
			this.cBBForwardChangedStandingSettings.ShapeKey = "BBForwardChangedStanding";
			this.cBBForwardChangedStandingSettings.Size = new System.Drawing.Size(292, 23);
			this.cBBForwardChangedStandingSettings.TabIndex = 1;
			// 
			// cBBForwardWithDirectionSettings
			// 
			this.cBBForwardWithDirectionSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBBForwardWithDirectionSettings.Location = new System.Drawing.Point(0, 46);
			this.cBBForwardWithDirectionSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBBForwardWithDirectionSettings.Name = "cBBForwardWithDirectionSettings";
			this.cBBForwardWithDirectionSettings.ShapeKey = "BBForwardWithDirection";
			this.cBBForwardWithDirectionSettings.Size = new System.Drawing.Size(292, 23);
			this.cBBForwardWithDirectionSettings.TabIndex = 2;
			// 
			// cBBDefenderSettings
			// 
			this.cBBDefenderSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBBDefenderSettings.Location = new System.Drawing.Point(0, 69);
			this.cBBDefenderSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBBDefenderSettings.Name = "cBBDefenderSettings";
			this.cBBDefenderSettings.ShapeKey = "BBDefender";
			this.cBBDefenderSettings.Size = new System.Drawing.Size(292, 23);
			this.cBBDefenderSettings.TabIndex = 3;
			// 
			// cBBDefenderChangedStandingSettings
			// 
			this.cBBDefenderChangedStandingSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBBDefenderChangedStandingSettings.Location = new System.Drawing.Point(0, 92);
			this.cBBDefenderChangedStandingSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBBDefenderChangedStandingSettings.Name = "cBBDefenderChangedStandingSettings";
			this.cBBDefenderChangedStandingSettings.ShapeKey = "BBDefenderChangedStanding";
			this.cBBDefenderChangedStandingSettings.Size = new System.Drawing.Size(292, 23);
			this.cBBDefenderChangedStandingSettings.TabIndex = 4;
			// 
			// cBBBallSettings
			// 
			this.cBBBallSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBBBallSettings.Location = new System.Drawing.Point(302, 0);
			this.cBBBallSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBBBallSettings.Name = "cBBBallSettings";
			this.cBBBallSettings.ShapeKey = "BBBall";
			this.cBBBallSettings.Size = new System.Drawing.Size(292, 23);
			this.cBBBallSettings.TabIndex = 100;
			// 
			// cBBCoachSettings
			// 
			this.cBBCoachSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBBCoachSettings.Location = new System.Drawing.Point(302, 23);
			this.cBBCoachSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBBCoachSettings.Name = "cBBCoachSettings";
			this.cBBCoachSettings.ShapeKey = "BBCoach";
			this.cBBCoachSettings.Size = new System.Drawing.Size(292, 23);
			this.cBBCoachSettings.TabIndex = 101;
			// 
			// cBBDefenderStressedStandingSettings
			// 
			this.cBBDefenderStressedStandingSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBBDefenderStressedStandingSettings.Location = new System.Drawing.Point(0, 115);
			this.cBBDefenderStressedStandingSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBBDefenderStressedStandingSettings.Name = "cBBDefenderStressedStandingSettings";
			this.cBBDefenderStressedStandingSettings.ShapeKey = "BBDefenderStressedStanding";
			this.cBBDefenderStressedStandingSettings.Size = new System.Drawing.Size(292, 23);
			this.cBBDefenderStressedStandingSettings.TabIndex = 4;
			// 
			// DBBasketBallShapesOptionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpContent);
			this.Name = "DBBasketBallShapesOptionsControl";
			this.Size = new System.Drawing.Size(594, 303);
			this.tlpContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
