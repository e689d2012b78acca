using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Image = System.Drawing.Image;
using Rectangle = System.Drawing.Rectangle;

namespace AlbeLor.Modules
{
	/// <summary>
	/// Shared by every event of one PDF run; handlers set PageImage and HasMorePages on the same
	/// instance.
	/// </summary>
	public class PrintToPdfEventArgs : EventArgs
	{
		private string filePath;
		private bool hasMorePages = false;
		private Image pageImage;
		private Size pageSize;

		public string FilePath
		{
			get { return filePath; }
			set { filePath = value; }
		}

		/// <summary>
		/// Indicates whether to produce more pages.
		/// <see cref="DBPrintDocument.CreatePdf"/> always creates first page so if this property is set to false, only first page is printed
		/// </summary>
		public bool HasMorePages
		{
			get { return hasMorePages; }
			set { hasMorePages = value; }
		}

		/// <summary>
		/// Must hold a page image after each PrintToPdf call, because it is added to the PDF right
		/// away.
		/// </summary>
		public Image PageImage { get => pageImage; set => pageImage = value; }
		public Size PageSize { get => pageSize; set => pageSize = value; }

		public PrintToPdfEventArgs(string filePath, Size pageSize)
		{
			this.filePath = filePath;
			this.pageSize = pageSize;
		}

	}

	public class DBPrintDocument : PrintDocument
	{
		public event EventHandler<PrintToPdfEventArgs> BeginPrintToPdf;

		public void OnBeginPrintToPdf(PrintToPdfEventArgs e)
		{
			if (BeginPrintToPdf != null)
			{
				BeginPrintToPdf(this, e);
			}
		}

		public event EventHandler<PrintToPdfEventArgs> PrintToPdf;

		public void OnPrintToPdf(PrintToPdfEventArgs e)
		{
			if (PrintToPdf != null)
			{
				PrintToPdf(this, e);
			}
		}



		private string printType;

		public string PrintType
		{
			get { return printType; }
			set { printType = value;}
		}

		private string defaultDocumentName = "AlbeLor";

		public string DefaultDocumentName
		{
			get { return defaultDocumentName; }
			set { defaultDocumentName = value; }
		}


		/// <summary>
		/// Uses the printer page bounds and printable area from the page settings.
		/// </summary>
		public Rectangle GetPrintingArea(PageSettings pageSettings)
		{
			Rectangle bounds = pageSettings.Bounds;
			RectangleF printableArea = pageSettings.PrintableArea;
			// Mono leaves PrintableArea empty (its Bounds are the page inside the margins): the bounds are then the printable area.
			if (printableArea.IsEmpty)
				printableArea = bounds;

			return this.GetPrintingArea(bounds, printableArea);
		}

		public Rectangle GetPrintingArea(Rectangle bounds, RectangleF printableArea)
		{

			//getting drawing area
			int newareaLeft = (int)(Math.Truncate(Math.Max((float)(bounds.Width / 15), printableArea.Left)) + 1);
			// Subtracting the margin from the printable right edge is always the smaller value, so
			// the right margin adds to the hardware one, minus one more unit.
			int newareaRight = (int)(Math.Truncate(Math.Min(printableArea.Right - bounds.Width / 15, printableArea.Right)) - 1);
			int newareaTop = (int)(Math.Truncate(Math.Max((float)(bounds.Height / 15), printableArea.Top)) + 1);
			int newareaBottom = (int)(Math.Truncate(Math.Min(printableArea.Bottom - bounds.Height / 15, printableArea.Bottom)) - 1);

			return new Rectangle(
				newareaLeft,
				newareaTop,
				newareaRight - newareaLeft,
				newareaBottom - newareaTop);
		}

		public Rectangle GetPrintingArea(Rectangle bounds, Rectangle printableArea)
		{

			//getting drawing area
			int newareaLeft = (int)(Math.Truncate(Math.Max((double)(bounds.Width / 15), (double)printableArea.Left)) + 1);
			int newareaRight = (int)(Math.Truncate(Math.Min((double)(printableArea.Right - bounds.Width / 15), (double)printableArea.Right)) - 1);
			int newareaTop = (int)(Math.Truncate(Math.Max((double)(bounds.Height / 15), (double)printableArea.Top)) + 1);
			int newareaBottom = (int)(Math.Truncate(Math.Min((double)(printableArea.Bottom - bounds.Height / 15), (double)printableArea.Bottom)) - 1);

			return new Rectangle(
				newareaLeft,
				newareaTop,
				newareaRight - newareaLeft,
				newareaBottom - newareaTop);
		}


		public void PrintPdf(string filePath)
		{
			//If file to save doc to exists, it is overrided

			CreatePdf(filePath, new FileStream(filePath, FileMode.Create), true);
		}

		public void PrintAndSendPdf(MemoryStream stream)
		{
			// The stream is left open so the caller can read the PDF bytes; the document itself is
			// closed, which writes the end of the PDF.
			CreatePdf(null, stream, false);
		}

		public void CreatePdf(string filePath, Stream stream, bool closeStream)
		{
			Document doc = new Document();
			
			// Page size is the iTextSharp default document page, in PDF points.
			PrintToPdfEventArgs e = new PrintToPdfEventArgs(filePath, 
				new Size((int)doc.PageSize.Width, (int)doc.PageSize.Height));
			
			// Raised before the writer is attached, so handlers can prepare pages for the given
			// size.
			OnBeginPrintToPdf(e);

			try
			{
				
				PdfWriter.GetInstance(doc, stream).CloseStream = closeStream;
				doc.Open();
				// The first page is always requested and added, even if HasMorePages is already
				// false.
				OnPrintToPdf(e);
				AddImageToPdf(doc, e.PageImage);
				// Handlers must eventually set HasMorePages to false, otherwise the loop never
				// ends.
				while (e.HasMorePages)
				{
					OnPrintToPdf(e);
					doc.NewPage();
					AddImageToPdf(doc, e.PageImage);
				}
			}
			catch (Exception ex)
			{
				throw new DBModuleException("Chyba pri tisku do pdf dokumentu", ex);
			}
			finally
			{
				doc.Close();
			}
		}

		private static void AddImageToPdf(Document doc, Image image)
		{
			// The page image is converted through PNG bytes before being added.
			MemoryStream png = new MemoryStream();
			image.Save(png, ImageFormat.Png);
			iTextSharp.text.Image img = iTextSharp.text.Image.GetInstance(png.ToArray());

			// Placed at the bottom-left corner and scaled to fit inside the full page, keeping its
			// aspect ratio.
			img.SetAbsolutePosition(0, 0);

			img.ScaleToFit(doc.PageSize.Width, doc.PageSize.Height);

			doc.Add(img);
		}
	}
}
