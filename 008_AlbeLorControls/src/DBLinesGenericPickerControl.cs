/*
 * Builds a picker strip when the control loads: one button per visible curve or shape setting,
 * colour swatches filled from the local line colour settings, and line-end buttons chosen by the
 * selected sport. Line and shape buttons go into cLinesPanel1 at 23-pixel steps and are then moved
 * to the slots given by ShakedIndeces. Line-end buttons fill cLineEndsPanel, whose column is sized
 * to fit them. Clicks are forwarded to lowercase-named handlers, resizing recomputes the last
 * column, and pen colour changes repaint the disabled swatch.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;
namespace AlbeLor.Controls
{
	public partial class DBLinesGenericPickerControl : DBLinesShapePickerBase
	{
		#region Construction / destruction
		public DBLinesGenericPickerControl()
		{
			InitializeComponent();
		}
		#endregion
		#region Handle
		#region Event handle
		private void DBLinesGenericPickerControl_Load( object sender, EventArgs e )
		{
			// When DBCurrent is not ready nothing is built, and only ResizeContent runs, sizing
			// the spare column from the designer panels alone.
			if( DBCurrent.IsReady )
			{
				foreach( DBCurveSetting setting in DBCurrent.RunTime.CurvesShapesSettings )
				{
					if( setting.Visible )
					{
						AddButton( setting );
					}
				}
				Int32 gMax = 0;
				// Each value is a 1-based slot, and the button moves to Width*(slot-1), so slot 3
				// with 23-pixel buttons lands at 46. Keys with no matching button are skipped.
				foreach( KeyValuePair<String, Int32> kvp in DBCurrent.RunTime.CurvesShapesSettings.ShakedIndeces )
				{
					if( cLinesPanel1.Controls.ContainsKey( String.Format( "cLine{0}Button", kvp.Key ) )
						|| cLinesPanel1.Controls.ContainsKey( String.Format( "c{0}Button", kvp.Key ) ) )
					{
						// Line buttons are named cLine{type}Button and shape buttons c{key}Button,
						// as built by AddLineButton and AddShapeButton, so the line form is tried
						// first.
						DBVectorImageButton vib =
							cLinesPanel1.Controls[ String.Format( "cLine{0}Button", kvp.Key ) ] as DBVectorImageButton;
						if( vib == null )
						{
							vib = cLinesPanel1.Controls[ String.Format( "c{0}Button", kvp.Key ) ] as DBVectorImageButton;
						}
						vib.Left = vib.Width * ( kvp.Value - 1 );
						gMax = Math.Max( gMax, kvp.Value );
					}
				}
				if( DBCurrent.IsReady )
				{
					// Tags are 1-based strings, so "1" reads LineColorsSettings[0].
					// cSelectedLineColor also carries Tag "1", so it starts with the first colour
					// until OnPenColorChanged sets it.
					foreach( DBButton cButton in cColorsPanel.Controls )
					{
						Int32 cIndex = Int32.Parse( cButton.Tag.ToString() ) - 1;
						cButton.BackColor = DBCurrent.LocalSettings.LineColorsSettings[ cIndex ].Color;
						cButton.ToolTipTranslateCode = DBCurrent.LocalSettings.LineColorsSettings[ cIndex ].Name;
					}
				}
				// xx counts the line-end buttons, and each one sits at 23*xx, so the fourth lands
				// at 69.
				Int32 xx = 0;
				foreach( DBLineEndType item in GetLineEndList() )
				{
					DBVectorImageButton x = new DBVectorImageButton();
					x.BackgroundImage = DBControlsWorker.GetImageFromResource( "LineEnd" + item.ToString() );
					x.BackgroundImageLayout = ImageLayout.Center;
					x.DrawShapeToBackGround = false;
					x.FlatStyle = FlatStyle.Popup;
					x.LineEndType = item;
					x.Location = new System.Drawing.Point( 23 * xx, 0 );
					x.Margin = new System.Windows.Forms.Padding( 0 );
					x.Name = "cLineEnd" + item.ToString() + "Button";
					x.PenColor = Color.Black;
					x.ShapeGroup = DBVectorShapeGroup.Ends;
					x.Size = new System.Drawing.Size( 23, 23 );
					x.TabIndex = xx;
					x.Text = " ";
					x.TextTranslateCode = " ";
					x.ToolTipTranslateCode = "EndType" + item;
					x.UseVisualStyleBackColor = true;
					x.Click += LinesEndButton_Click;

					cLineEndsPanel.Controls.Add( x );
					++xx;
				}
				// The column fits exactly the buttons added; for example, 6 ends give 138 pixels.
				tlpContent.ColumnStyles[ 2 ].Width = xx * 23;
			}
			ResizeContent();
		}
		/// <summary>
		/// Point, Arrow, Loop, Fork and Wifi are always present. Star is inserted second for
		/// volleyball, and Dribble and Press are appended for football, giving 6 or 7 entries
		/// instead of 5.
		/// </summary>
		private IEnumerable<DBLineEndType> GetLineEndList()
		{
			List<DBLineEndType> result = new List<DBLineEndType>();

			result.Add( DBLineEndType.Point );
			if( DBCurrent.LocalSettings.SelectedSport.Value == DBSportKind.Volleyball )
			{
				result.Add( DBLineEndType.Star );
			}
			result.Add( DBLineEndType.Arrow );
			result.Add( DBLineEndType.Loop );
			result.Add( DBLineEndType.Fork );
			result.Add( DBLineEndType.Wifi );
			switch( DBCurrent.LocalSettings.SelectedSport.Value )
			{
				case DBSportKind.FootBall:
					result.Add( DBLineEndType.Dribble );
					result.Add( DBLineEndType.Press );
					break;
			}

			return result;
		}
		#endregion
		#region Local methods
		/// <summary>
		/// Метод добавляет кнопку для установки типа линии или фигуры на основании настроек.
		/// Если объект линия - вызывает метод добавления кнопки с картинкой линии, если объект фигура - добавляет кнопку с картинкрй фигуры.
		/// </summary>
		private void AddButton( DBCurveSetting setting )
		{
			if( setting.IsShape )
			{
				AddShapeButton( setting );
			}
			else
			{
				AddLineButton( setting );
			}
		}
		private void AddLineButton( DBCurveSetting setting )
		{
			// Index is 1-based, so index 1 places the button at x 0 and index 4 at 69, before Load
			// repositions it from ShakedIndeces.
			Int32 gIndex = setting.Index - 1;
			DBVectorImageButton cUsage = new DBVectorImageButton();
			cUsage.BackgroundImage = DBControlsWorker.GetImageFromResource( "Line" + setting.Linetype.ToString() );
			cUsage.BackgroundImageLayout = ImageLayout.Center;
			cUsage.DrawShapeToBackGround = false;
			cUsage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			cUsage.LineType = setting.Linetype;
			cUsage.Location = new Point( 23 * gIndex, 0 );
			cUsage.Margin = new System.Windows.Forms.Padding( 0 );
			// This name is the key Load looks up with the "cLine{0}Button" pattern.
			cUsage.Name = "cLine" + setting.Linetype.ToString() + "Button";
			cUsage.PenColor = Color.Black;
			cUsage.ShapeGroup = DBVectorShapeGroup.Curve;
			cUsage.ShapeKey = "Ferguson";
			cUsage.Size = new Size( 23, 23 );
			cUsage.TabIndex = gIndex;
			cUsage.Text = " ";
			cUsage.TextTranslateCode = " ";
			cUsage.ToolTipTranslateCode = "Curve" + setting.Linetype.ToString();
			cUsage.UseVisualStyleBackColor = true;
			cUsage.Click += LineButton_Click;

			cLinesPanel1.Controls.Add( cUsage );
		}
		private void AddShapeButton( DBCurveSetting setting )
		{
			Int32 gIndex = setting.Index - 1;
			DBVectorImageButton cUsage = new DBVectorImageButton();
			cUsage.BackgroundImage = DBControlsWorker.GetImageFromResource( setting.ShapeKey );
			cUsage.BackgroundImageLayout = ImageLayout.Center;
			cUsage.DrawShapeToBackGround = false;
			cUsage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			cUsage.Location = new Point( 23 * gIndex, 0 );
			cUsage.Margin = new System.Windows.Forms.Padding( 0 );
			// Matches the "c{0}Button" lookup in Load, so a ShapeKey must equal its ShakedIndeces
			// key for the button to be repositioned.
			cUsage.Name = "c" + setting.ShapeKey + "Button";
			cUsage.PenColor = Color.Black;
			cUsage.ShapeGroup = DBVectorShapeGroup.Curve;
			cUsage.ShapeKey = setting.ShapeKey;
			cUsage.Size = new Size( 23, 23 );
			cUsage.TabIndex = gIndex;
			cUsage.Text = " ";
			cUsage.TextTranslateCode = " ";
			cUsage.ToolTipTranslateCode = setting.ShapeKey;
			cUsage.UseVisualStyleBackColor = true;
			cUsage.Click += LineButton_Click;

			cLinesPanel1.Controls.Add( cUsage );
		}
		protected void LineColorButton_Click( object sender, EventArgs e )
		{
			// The designer wires all eight colour buttons here, and the call is passed on
			// unchanged.
			lineColorButton_Click( sender, e );
		}
		protected void LineButton_Click( object sender, EventArgs e )
		{
			lineButton_Click( sender, e );
		}
		protected void LinesEndButton_Click( object sender, EventArgs e )
		{
			linesEndButton_Click( sender, e );
		}
		private void DBLinesGenericPickerControl_Resize( object sender, EventArgs e )
		{
			ResizeContent();
		}
		#endregion
		#region Support methods
		private void ResizeContent()
		{
			// Counts every button plus one extra slot at 23 pixels each, and column 3 takes the
			// leftover width. With 10 line buttons, none in cLinesPanel2 and 5 ends, the buttons
			// need 16*23=368, so a 692-wide control leaves 324. A narrower control clamps the
			// column at 0.
			Int32 gButtonsCount = cLinesPanel1.Controls.Count + cLinesPanel2.Controls.Count + 1 + cLineEndsPanel.Controls.Count;
			tlpContent.ColumnStyles[ 3 ].Width = Math.Max( 0, Width - gButtonsCount * 23 );
		}
		#endregion
		#region Overrides
		protected override void OnPenColorChanged()
		{
			base.OnPenColorChanged();
			// Mirrors the current penColor onto the disabled swatch, so it shows the active colour
			// rather than the Tag-based one set at load.
			cSelectedLineColor.BackColor = penColor;
		}
		#endregion
		#endregion
	}
}
