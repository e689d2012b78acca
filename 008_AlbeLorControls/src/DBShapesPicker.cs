/*
 * A strip of shape buttons split into two panels, a persons row and a symbols row. When the
 * runtime is ready, the constructor hides buttons according to the runtime shape settings and
 * packs the visible ones leftwards. A left click raises ShapeClick with a clone of the button's
 * shape. A right click on a persons button opens a colour menu built from the default shape
 * colours, and picking a colour raises ShapeClick with a recoloured clone.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AlbeLor.Global;
using AlbeLor.GraphicsVectorLogic;

namespace AlbeLor.Controls
{
[DefaultEvent("ShapeClick")]
public partial class DBShapesPicker : UserControl
{
	/// <summary>
	/// Raised with the clicked button as shape info and, through the two-argument overload, a
	/// cloned shape.
	/// </summary>
	public event EventHandler<DBSelectedVectorImageInfoEventArgs> ShapeClick;

	#region constructors

	public DBShapesPicker()
	{
		this.InitializeComponent();
		
		// When the runtime is not ready, every button keeps the position and visibility set in
		// InitializeComponent.
		if (DBCurrent.IsReady)
		{
			int currentLeft;

			currentLeft = 0;
			// Visible buttons are laid out in the order of the panel's Controls collection. For
			// example, three visible 23-wide buttons get Left values of 0, 23 and 46. A button
			// whose setting is null keeps its designer values.
			foreach (Control control in this.cDefaultPersonsPanel.Controls)
			{
				if (control is DBVectorImageButton)
				{
					DBVectorImageButton button = control as DBVectorImageButton;
					DBShapeSettings setting = DBCurrent.RunTime.ShapesSettings[button.ShapeKey];
					if (setting != null)
					{
						button.Visible = setting.Visible;

						if (setting.Visible)
						{
							button.Left = currentLeft;
							currentLeft += button.Width;
						}
					}
				}
			}

			currentLeft = 0;
			foreach (Control control in this.cShapesPanel.Controls)
			{
				if (control is DBVectorImageButton)
				{
					DBVectorImageButton button = control as DBVectorImageButton;
					DBShapeSettings setting = DBCurrent.RunTime.ShapesSettings[button.ShapeKey];
					if (setting != null)
					{
						button.Visible = setting.Visible;

						if (setting.Visible)
						{
							button.Left = currentLeft;
							currentLeft += button.Width;
						}
					}
				}
			}

		}
	}
	#endregion

	#region event handlers

	public void OnShapeClick(IShapeInfo shapeInfo)
	{
		if (this.ShapeClick != null)
		{
			this.ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo));
		}
	}

	public void OnShapeClick(IShapeInfo shapeInfo, DB2DVectorCompositeShapeBase shape)
	{
		if (this.ShapeClick != null)
		{
			this.ShapeClick(this, new DBSelectedVectorImageInfoEventArgs(shapeInfo, shape));
		}
	}

	private void Button_Click(object sender, EventArgs e)
	{
		DBVectorImageButton button = sender as DBVectorImageButton;
		// The flag stays raised while the clone is made and while ShapeClick subscribers run. It
		// is cleared only after they return.
		button.IsVectorShapeResetNeeded = true;										// pri kliku
		// Subscribers get a clone, not the button's own Shape instance.
		DB2DVectorCompositeShapeBase sh = (DB2DVectorCompositeShapeBase)button.Shape.Clone();	// vratit namodulovanou origialni velikost
		this.OnShapeClick(button, sh);
		button.IsVectorShapeResetNeeded = false;									// Po pripipnuti shapy do schematu
	}

	#endregion

	private void cDefaultForwardButton_MouseDown(object sender, MouseEventArgs e)
	{
		DBVectorImageButton button = sender as DBVectorImageButton;

		if (e.Button == MouseButtons.Right)
		{
			// Vyvolat pop-up menu
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Name = "colorContextMenu";

			// Naplnit menu jednotlivymi prvky pro nastaveni barvy
			int i = 1;
			// Each item's name holds its 1-based position in ColorList, and its Tag holds the
			// button that was clicked.
			foreach (DBColor color in ((DBColorsSettings)DBCurrent.LocalSettings.DefaultShapesColorsSettings).ColorList)
			{
				var item = new DBToolStripMenuItem();
				item.Name = string.Format("tsmiColor{0}", i);
				item.TextTranslateCode = color.Name;
				item.Tag = button;
				Bitmap image = new Bitmap(16, 16);
				Graphics g = Graphics.FromImage(image);
				g.FillRectangle(new SolidBrush(color.Color), 0, 0, image.Width, image.Height);
				g.Dispose();
				item.Image = image;
				menu.Items.Add(item);
				item.Click += itemChangeColor_Click;
				i++;
			}

			// If the colour list is empty, no menu is shown.
			if (menu.Items.Count > 0)
			{
				menu.Show(button, e.Location);
			}
		}
	}

	public void itemChangeColor_Click(object sender, EventArgs e)
	{
		DBToolStripMenuItem button = sender as DBToolStripMenuItem;
		if (button != null)
		{
			DBVectorImageButton vector = button.Tag as DBVectorImageButton;
			if (vector != null)
				if (vector.Shape != null)
					if (button.Name.Contains("tsmiColor"))
					{
						// "tsmiColor3" gives index 2, which is then read back from the same colour
						// settings.
						int number = Int32.Parse(button.Name.Replace("tsmiColor", "")) - 1;
						Color color = ((DBColorsSettings)DBCurrent.LocalSettings.DefaultShapesColorsSettings)[number].Color;

						vector.IsVectorShapeResetNeeded = true;										// pri kliku
						DB2DVectorCompositeShapeBase sh = (DB2DVectorCompositeShapeBase)vector.Shape.Clone();	// vratit namodulovanou origialni velikost
						sh.SetBaseShapesBrushColor(vector.Shape.ShapeKey, color);
						this.OnShapeClick(vector, sh);
						vector.IsVectorShapeResetNeeded = false;
					}
		}



	}

	private void cDefaultDefenderButton_MouseEnter(object sender, EventArgs e)
	{
	}

}

}
