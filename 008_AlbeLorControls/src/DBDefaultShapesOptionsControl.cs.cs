/*
 * Hosts sixteen DBShapeSettingControl editors in a table with two equal-width columns separated by
 * a 10-pixel gap column. Five sit in the left column at rows 0–4 and eleven in the right column at
 * rows 0–10. Each is bound to a shape by its ShapeKey string, and only the Text editor gets a
 * ButtonImage here.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace AlbeLor.Controls
{
	public class DBDefaultShapesOptionsControl : UserControl
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TableLayoutPanel tlpContent;
		private DBShapeSettingControl cForwardSettings;
		private DBShapeSettingControl cDefenderSettings;
		private DBShapeSettingControl cFreeSettings;
		private DBShapeSettingControl cGoalieSettings;
		private DBShapeSettingControl cCoachSettings;
		private DBShapeSettingControl cConeSettings;
		private DBShapeSettingControl cPukSettings;
		private DBShapeSettingControl cPuksSettings;
		private DBShapeSettingControl cBallSettings;
		private DBShapeSettingControl cObstacleSettings;
		private DBShapeSettingControl cNetSettings;
		private DBShapeSettingControl cOverGiveSettings;
		private DBShapeSettingControl cTextSettings;
		private DBShapeSettingControl cStickSettings;
		private DBShapeSettingControl cHalfMoonSettings;
		private DBShapeSettingControl cRugbyBallSettings;

		public DBDefaultShapesOptionsControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Lazily yields the table's children in the order they were added and casts each one.
		/// Adding any other control type to tlpContent makes enumeration throw
		/// InvalidCastException.
		/// </summary>
		public IEnumerable<DBShapeSettingControl> SettingsControls
		{
			get
			{
				foreach(Control control in this.tlpContent.Controls)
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
			this.cForwardSettings = new DBShapeSettingControl();
			this.cDefenderSettings = new DBShapeSettingControl();
			this.cFreeSettings = new DBShapeSettingControl();
			this.cGoalieSettings = new DBShapeSettingControl();
			this.cCoachSettings = new DBShapeSettingControl();
			this.cConeSettings = new DBShapeSettingControl();
			this.cPukSettings = new DBShapeSettingControl();
			this.cPuksSettings = new DBShapeSettingControl();
			this.cBallSettings = new DBShapeSettingControl();
			this.cObstacleSettings = new DBShapeSettingControl();
			this.cNetSettings = new DBShapeSettingControl();
			this.cOverGiveSettings = new DBShapeSettingControl();
			this.cTextSettings = new DBShapeSettingControl();
			this.cStickSettings = new DBShapeSettingControl();
			this.cHalfMoonSettings = new DBShapeSettingControl();
			this.cRugbyBallSettings = new DBShapeSettingControl();
			this.tlpContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tlpContent
			// 
			this.tlpContent.ColumnCount = 3;
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tlpContent.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tlpContent.Controls.Add(this.cForwardSettings, 0, 0);
			this.tlpContent.Controls.Add(this.cDefenderSettings, 0, 1);
			this.tlpContent.Controls.Add(this.cFreeSettings, 0, 2);
			this.tlpContent.Controls.Add(this.cGoalieSettings, 0, 3);
			this.tlpContent.Controls.Add(this.cCoachSettings, 0, 4);
			this.tlpContent.Controls.Add(this.cConeSettings, 2, 0);
			this.tlpContent.Controls.Add(this.cPukSettings, 2, 1);
			this.tlpContent.Controls.Add(this.cPuksSettings, 2, 2);
			this.tlpContent.Controls.Add(this.cBallSettings, 2, 3);
			this.tlpContent.Controls.Add(this.cObstacleSettings, 2, 4);
			this.tlpContent.Controls.Add(this.cNetSettings, 2, 5);
			this.tlpContent.Controls.Add(this.cOverGiveSettings, 2, 6);
			this.tlpContent.Controls.Add(this.cTextSettings, 2, 7);
			this.tlpContent.Controls.Add(this.cStickSettings, 2, 8);
			this.tlpContent.Controls.Add(this.cHalfMoonSettings, 2, 9);
			this.tlpContent.Controls.Add(this.cRugbyBallSettings, 2, 10);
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
			this.tlpContent.Size = new System.Drawing.Size(617, 235);
			this.tlpContent.TabIndex = 1;
			// 
			// cForwardSettings
			// 
			this.cForwardSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cForwardSettings.Location = new System.Drawing.Point(0, 0);
			this.cForwardSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cForwardSettings.Name = "cForwardSettings";
			this.cForwardSettings.ShapeKey = "Forward";
			this.cForwardSettings.Size = new System.Drawing.Size(303, 23);
			this.cForwardSettings.TabIndex = 0;
			// 
			// cDefenderSettings
			// 
			this.cDefenderSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cDefenderSettings.Location = new System.Drawing.Point(0, 23);
			this.cDefenderSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cDefenderSettings.Name = "cDefenderSettings";
			this.cDefenderSettings.ShapeKey = "Defender";
			this.cDefenderSettings.Size = new System.Drawing.Size(303, 23);
			this.cDefenderSettings.TabIndex = 1;
			// 
			// cFreeSettings
			// 
			this.cFreeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cFreeSettings.Location = new System.Drawing.Point(0, 46);
			this.cFreeSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cFreeSettings.Name = "cFreeSettings";
			this.cFreeSettings.ShapeKey = "Free";
			this.cFreeSettings.Size = new System.Drawing.Size(303, 23);
			this.cFreeSettings.TabIndex = 2;
			// 
			// cGoalieSettings
			// 
			this.cGoalieSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cGoalieSettings.Location = new System.Drawing.Point(0, 69);
			this.cGoalieSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cGoalieSettings.Name = "cGoalieSettings";
			this.cGoalieSettings.ShapeKey = "Goalie";
			this.cGoalieSettings.Size = new System.Drawing.Size(303, 23);
			this.cGoalieSettings.TabIndex = 3;
			// 
			// cCoachSettings
			// 
			this.cCoachSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cCoachSettings.Location = new System.Drawing.Point(0, 92);
			this.cCoachSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cCoachSettings.Name = "cCoachSettings";
			this.cCoachSettings.ShapeKey = "Coach";
			this.cCoachSettings.Size = new System.Drawing.Size(303, 23);
			this.cCoachSettings.TabIndex = 4;
			// 
			// cConeSettings
			// 
			this.cConeSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cConeSettings.Location = new System.Drawing.Point(313, 0);
			this.cConeSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cConeSettings.Name = "cConeSettings";
			this.cConeSettings.ShapeKey = "Cone";
			this.cConeSettings.Size = new System.Drawing.Size(304, 23);
			this.cConeSettings.TabIndex = 100;
			// 
			// cPukSettings
			// 
			this.cPukSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPukSettings.Location = new System.Drawing.Point(313, 23);
			this.cPukSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cPukSettings.Name = "cPukSettings";
			this.cPukSettings.ShapeKey = "Puk";
			this.cPukSettings.Size = new System.Drawing.Size(304, 23);
			this.cPukSettings.TabIndex = 101;
			// 
			// cPuksSettings
			// 
			this.cPuksSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cPuksSettings.Location = new System.Drawing.Point(313, 46);
			this.cPuksSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cPuksSettings.Name = "cPuksSettings";
			this.cPuksSettings.ShapeKey = "Puks";
			this.cPuksSettings.Size = new System.Drawing.Size(304, 23);
			this.cPuksSettings.TabIndex = 102;
			// 
			// cBallSettings
			// 
			this.cBallSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cBallSettings.Location = new System.Drawing.Point(313, 69);
			this.cBallSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cBallSettings.Name = "cBallSettings";
			this.cBallSettings.ShapeKey = "Ball";
			this.cBallSettings.Size = new System.Drawing.Size(304, 23);
			this.cBallSettings.TabIndex = 103;
			// 
			// cObstacleSettings
			// 
			this.cObstacleSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cObstacleSettings.Location = new System.Drawing.Point(313, 92);
			this.cObstacleSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cObstacleSettings.Name = "cObstacleSettings";
			this.cObstacleSettings.ShapeKey = "Obstacle";
			this.cObstacleSettings.Size = new System.Drawing.Size(304, 23);
			this.cObstacleSettings.TabIndex = 104;
			// 
			// cNetSettings
			// 
			this.cNetSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cNetSettings.Location = new System.Drawing.Point(313, 115);
			this.cNetSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cNetSettings.Name = "cNetSettings";
			this.cNetSettings.ShapeKey = "Net";
			this.cNetSettings.Size = new System.Drawing.Size(304, 23);
			this.cNetSettings.TabIndex = 105;
			// 
			// cOverGiveSettings
			// 
			this.cOverGiveSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cOverGiveSettings.Location = new System.Drawing.Point(313, 138);
			this.cOverGiveSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cOverGiveSettings.Name = "cOverGiveSettings";
			this.cOverGiveSettings.ShapeKey = "OverGive";
			this.cOverGiveSettings.Size = new System.Drawing.Size(304, 23);
			this.cOverGiveSettings.TabIndex = 106;
			// 
			// cTextSettings
			// 
			this.cTextSettings.ButtonImage = AlbeLor.Controls.Properties.Resources.Text;
			this.cTextSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cTextSettings.Location = new System.Drawing.Point(313, 161);
			this.cTextSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cTextSettings.Name = "cTextSettings";
			this.cTextSettings.ShapeKey = "Text";
			this.cTextSettings.Size = new System.Drawing.Size(304, 23);
			this.cTextSettings.TabIndex = 107;
			// 
			// cStickSettings
			// 
			this.cStickSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cStickSettings.Location = new System.Drawing.Point(313, 184);
			this.cStickSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cStickSettings.Name = "cStickSettings";
			this.cStickSettings.ShapeKey = "Stick2";
			this.cStickSettings.Size = new System.Drawing.Size(304, 23);
			this.cStickSettings.TabIndex = 108;
			// 
			// cHalfMoonSettings
			// 
			this.cHalfMoonSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cHalfMoonSettings.Location = new System.Drawing.Point(313, 207);
			this.cHalfMoonSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cHalfMoonSettings.Name = "cHalfMoonSettings";
			this.cHalfMoonSettings.ShapeKey = "HalfMoon";
			this.cHalfMoonSettings.Size = new System.Drawing.Size(304, 23);
			this.cHalfMoonSettings.TabIndex = 109;
			// 
			// cRugbyBallSettings
			// 
			this.cRugbyBallSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cRugbyBallSettings.Location = new System.Drawing.Point(313, 207);
			this.cRugbyBallSettings.Margin = new System.Windows.Forms.Padding(0);
			this.cRugbyBallSettings.Name = "cRugbyBallSettings";
			this.cRugbyBallSettings.ShapeKey = "RugbyBall";
			this.cRugbyBallSettings.Size = new System.Drawing.Size(304, 23);
			this.cRugbyBallSettings.TabIndex = 110;
			// 
			// DBDefaultShapesOptionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tlpContent);
			this.Name = "DBDefaultShapesOptionsControl";
			this.Size = new System.Drawing.Size(617, 272);
			this.tlpContent.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
