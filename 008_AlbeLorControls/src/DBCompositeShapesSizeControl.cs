/*
 * Shows a composite-shape size as a percentage, with two buttons that report a size change of plus
 * or minus 0.1 through ShapeSizeChanged. A click only raises the event with that delta. The shown
 * percentage changes only when a caller assigns Value, so the owner must apply the delta and write
 * the result back.
 */
#region

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace AlbeLor.Controls {
	//---------------------------------------------------------------------------------------
	[DefaultEvent("ShapeSizeChanged")]
	public partial class DBCompositeShapesSizeControl : UserControl {
		private double        	value;
		private string        	textTranslateCode;

		//---------------------------------------------------------------------------------------
		public event EventHandler<DBShapeSizeEventArgs>	ShapeSizeChanged;

		//---------------------------------------------------------------------------------------
		public double Value {
			set {
				// The value is rounded to one decimal before display. The shown text is 200 minus
				// the value times 100, truncated to an integer, so 0.9 shows "110%".
				this.value	= Math.Round(value, 1);
				var	temp	= (int)(this.value * 100.0);
				cValue.Text	= string.Format("{0}%", 100 + (100 - temp));
			}
			get { return value; }
		}

		//---------------------------------------------------------------------------------------
		public string TextTranslateCode {
			get { return textTranslateCode; }
			set {
				textTranslateCode	= value;
				// The code is handed on to the title label, which is the only place it is used.
				cTitleLabel.TextTranslateCode = TextTranslateCode;
			}
		}

		//---------------------------------------------------------------------------------------
		public DBCompositeShapesSizeControl() {
			InitializeComponent();
		}

		//---------------------------------------------------------------------------------------
		public void OnShapeSizeChanged(double size) {
			// The argument is a delta, not a new absolute size. Nothing is raised when there are
			// no subscribers.
			if (ShapeSizeChanged != null) ShapeSizeChanged(this, new DBShapeSizeEventArgs(size));
		}

		//---------------------------------------------------------------------------------------
		private void cLowSizeButton_Click(object sender, EventArgs e) {
			OnShapeSizeChanged(-0.1);
		}

		//---------------------------------------------------------------------------------------
		private void cRaiseSizeButton_Click(object sender, EventArgs e) {
			OnShapeSizeChanged(+0.1);
		}
	}
}
