using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;
using AlbeLor.Modules;
using AlbeLor.Global;

namespace AlbeLor.Controls
{
#if IPLAYSTABLE_SHORT // declared in full in AlbeLorControlsInterfaces.cs
	public interface IPlaysTable
	{
		Boolean Visible { get; set; }
		DBModuleFileDataPlays ModuleData { get; set; }
	}
#endif

	public partial class DBPlaysTableBase : UserControl, IPlaysTable
	{
		private bool needRefresh;

		public event EventHandler<DBDrawingTableTopBarEventArgs> ButtonClick;

		/// <summary>
		/// Handlers receive the button as sender, not this control.
		/// </summary>
		public void OnButtonClick(DBDrawingTableTopBarButton button)
		{
			if (this.ButtonClick != null)
			{
				this.ButtonClick(button, new DBDrawingTableTopBarEventArgs(button));
			}
		}

		/// <summary>
		/// The base returns null, so SelectedShapes throws unless a subclass overrides this.
		/// </summary>
		public virtual DBVectorDrawPictureBox PlayGround
		{
			get { return null; }
		}

		/// <summary>
		/// The base ignores the setter and returns null. SaveImage needs a subclass override.
		/// </summary>
		public virtual DBModuleFileDataPlays ModuleData
		{
			get { return null; }
			set { }
		}

		public SelectedShapesCollection SelectedShapes
		{
			get { return this.PlayGround.SelectedShapes; }
		}

		public bool NeedRefresh
		{
			get { return this.needRefresh; }
			set { this.needRefresh = value; }
		}

		public DBPlaysTableBase()
		{
			this.InitializeComponent();
		}

		public virtual void RefreshContent()
		{
			this.NeedRefresh = false;
		}

		protected virtual void Translate()
		{
			this.cSavePlayImageDialog.Title = DBControlsWorker.Translate("SaveImagoAsFile");
		}

		protected void SaveImage()
		{
			if (this.cSavePlayImageDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				string extension = Path.GetExtension(this.cSavePlayImageDialog.FileName);
				ImageFormat format = ImageFormat.Png;

				// The extension is matched case-insensitively. Any other extension, such as
				// ".jpeg" or ".bmp", falls back to PNG while keeping the chosen file name.
				switch (extension.ToUpper())
				{
					case ".PNG":
						{
							format = ImageFormat.Png;
							break;
						}
					case ".JPG":
						{
							format = ImageFormat.Jpeg;
							break;
						}
					case ".GIF":
						{
							format = ImageFormat.Gif;
							break;
						}
					default:
						break;
				}

				DBModuleWorker.SavePlayImage(this.cSavePlayImageDialog.FileName, this.ModuleData.SelectedPlay, 750, format);
			}
		}
	}
}
