// Stand-in for the report engine (DataDynamics.ActiveReports): a plain renderer.
// A template (.rpx) here is an XML list of the fields to print:
//   <Report Title="..." PageWidth="827" PageHeight="1169" Margin="40">
//     <Header Columns="2"> <Field Name="Column" Caption="Label" /> ... </Header>  (first row, label: value)
//     <Detail> <Field Name="Column" Caption="Heading" Width="100" /> ... </Detail>  (one line per row)
//     <Footer Columns="2"> <Field ... /> </Footer>                                 (first row, after the rows)
//   </Report>
// Run() lays the DataSource rows out as page images (100 dpi bitmaps); TiffExport writes them
// to a TIFF file. A field whose text has several lines takes their height.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Xml;

namespace DataDynamics.ActiveReports
{
	#region ActiveReport
	/// <summary>
	/// A report: LoadLayout reads the template, Run fills Document with the page images.
	/// </summary>
	public class ActiveReport : IDisposable
	{
		private string title = "";
		private int pageWidth = 827;
		private int pageHeight = 1169;
		private int margin = 40;
		private int headerColumns = 2;
		private int footerColumns = 2;
		private List<ReportField> headerFields = new List<ReportField>();
		private List<ReportField> detailFields = new List<ReportField>();
		private List<ReportField> footerFields = new List<ReportField>();
		private ReportDocument document = new ReportDocument();

		public object DataSource;
		public string DataMember;

		public ReportDocument Document
		{
			get { return document; }
		}

		/// <summary>
		/// Reads a template file.
		/// </summary>
		public void LoadLayout(string fileName)
		{
			XmlDocument xml = new XmlDocument();
			xml.Load(fileName);
			XmlElement root = xml.DocumentElement;
			title = root.GetAttribute("Title");
			pageWidth = GetInt(root, "PageWidth", pageWidth);
			pageHeight = GetInt(root, "PageHeight", pageHeight);
			margin = GetInt(root, "Margin", margin);
			headerColumns = ReadFields(root["Header"], headerFields);
			ReadFields(root["Detail"], detailFields);
			footerColumns = ReadFields(root["Footer"], footerFields);
		}

		/// <summary>
		/// Lays the rows of DataSource's table DataMember out as pages.
		/// </summary>
		public void Run()
		{
			DataTable table = GetTable();
			document.Pages.Clear();
			using (Font titleFont = new Font(FontFamily.GenericSansSerif, 16f, FontStyle.Bold))
			using (Font font = new Font(FontFamily.GenericSansSerif, 9f))
			using (Font boldFont = new Font(FontFamily.GenericSansSerif, 9f, FontStyle.Bold))
			{
				DataRow first = table != null && table.Rows.Count > 0 ? table.Rows[0] : null;
				int lineHeight = font.Height + 6;
				int rowIndex = 0;
				bool footerDone = false;
				while (!footerDone)
				{
					Bitmap page = new Bitmap(pageWidth, pageHeight);
					page.SetResolution(100f, 100f);
					using (Graphics g = Graphics.FromImage(page))
					{
						g.Clear(Color.White);
						int y = margin;
						// Title and header fields on the first page only.
						if (document.Pages.Count == 0)
						{
							if (title != "")
							{
								SizeF size = g.MeasureString(title, titleFont);
								g.DrawString(title, titleFont, Brushes.Black, (pageWidth - size.Width) / 2, y);
								y += (int)size.Height + 10;
							}
							y = DrawFields(g, headerFields, headerColumns, first, font, y, lineHeight);
							y += 10;
						}
						// Detail table: at least one row per page.
						bool rowsLeft = table != null && rowIndex < table.Rows.Count;
						int rowsOnPage = 0;
						if (detailFields.Count > 0 && (rowsLeft || document.Pages.Count == 0))
						{
							y = DrawDetailLine(g, null, boldFont, y, lineHeight);
							while (table != null && rowIndex < table.Rows.Count && (rowsOnPage == 0 || y + lineHeight <= pageHeight - margin - lineHeight))
							{
								y = DrawDetailLine(g, table.Rows[rowIndex], font, y, lineHeight);
								rowIndex++;
								rowsOnPage++;
							}
						}
						// Footer after the last row: on this page when it fits, else on the next.
						bool rowsDone = table == null || rowIndex >= table.Rows.Count || detailFields.Count == 0;
						int footerHeight = ((footerFields.Count + footerColumns - 1) / Math.Max(footerColumns, 1)) * lineHeight + 10;
						if (rowsDone && (y + footerHeight <= pageHeight - margin || rowsOnPage == 0))
						{
							DrawFields(g, footerFields, footerColumns, first, font, y + 10, lineHeight);
							footerDone = true;
						}
						string pageNo = (document.Pages.Count + 1).ToString();
						g.DrawString(pageNo, font, Brushes.Black, pageWidth / 2, pageHeight - margin + 5);
					}
					document.Pages.Add(page);
				}
			}
		}

		public void Dispose()
		{
			document.Dispose();
		}

		#region 布局
		private DataTable GetTable()
		{
			return ((DataSet)DataSource).Tables[DataMember];
		}

		private int DrawFields(Graphics g, List<ReportField> fields, int columns, DataRow row, Font font, int y, int lineHeight)
		{
			if (columns < 1)
				columns = 1;
			int columnWidth = (pageWidth - 2 * margin) / columns;
			int height = lineHeight;
			for (int i = 0; i < fields.Count; i++)
			{
				int x = margin + (i % columns) * columnWidth;
				string text = fields[i].Caption == "" ? GetText(row, fields[i].Name) : fields[i].Caption + ": " + GetText(row, fields[i].Name);
				int textHeight = TextHeight(g, text, font, columnWidth - 4, lineHeight);
				g.DrawString(text, font, Brushes.Black, new RectangleF(x, y, columnWidth - 4, textHeight));
				height = Math.Max(height, textHeight);
				if (i % columns == columns - 1 || i == fields.Count - 1)
				{
					y += height;
					height = lineHeight;
				}
			}
			return y;
		}

		/// <summary>
		/// The height a text of several lines needs at that width; at least one line.
		/// </summary>
		private static int TextHeight(Graphics g, string text, Font font, int width, int lineHeight)
		{
			return Math.Max(lineHeight, (int)Math.Ceiling(g.MeasureString(text, font, Math.Max(width, 1)).Height) + 6);
		}

		/// <summary>
		/// One line of the detail table: the captions when row is null.
		/// </summary>
		private int DrawDetailLine(Graphics g, DataRow row, Font font, int y, int lineHeight)
		{
			int height = lineHeight;
			foreach (ReportField field in detailFields)
				height = Math.Max(height, TextHeight(g, row == null ? field.Caption : GetText(row, field.Name), font, field.Width - 4, lineHeight));
			int x = margin;
			foreach (ReportField field in detailFields)
			{
				int width = field.Width;
				if (x + width > pageWidth - margin)
					width = pageWidth - margin - x;
				if (width <= 0)
					break;
				g.DrawRectangle(Pens.Black, x, y, width, height);
				string text = row == null ? field.Caption : GetText(row, field.Name);
				g.DrawString(text, font, Brushes.Black, new RectangleF(x + 2, y + 3, width - 4, height - 3));
				x += width;
			}
			return y + height;
		}

		private static string GetText(DataRow row, string column)
		{
			if (row == null || !row.Table.Columns.Contains(column) || row[column] == DBNull.Value)
				return "";
			object value = row[column];
			if (value is decimal || value is double || value is float)
				return Convert.ToDecimal(value).ToString("N2");
			if (value is DateTime)
				return ((DateTime)value).ToString("yyyy-MM-dd");
			return Convert.ToString(value);
		}

		private static int ReadFields(XmlElement section, List<ReportField> fields)
		{
			fields.Clear();
			if (section == null)
				return 2;
			foreach (XmlNode node in section.SelectNodes("Field"))
			{
				XmlElement element = (XmlElement)node;
				ReportField field = new ReportField();
				field.Name = element.GetAttribute("Name");
				field.Caption = element.GetAttribute("Caption");
				field.Width = GetInt(element, "Width", 100);
				fields.Add(field);
			}
			return GetInt(section, "Columns", 2);
		}

		private static int GetInt(XmlElement element, string attribute, int defaultValue)
		{
			string text = element.GetAttribute(attribute);
			return text == "" ? defaultValue : int.Parse(text);
		}
		#endregion
	}

	internal class ReportField
	{
		public string Name;
		public string Caption;
		public int Width;
	}
	#endregion

	#region ReportDocument
	/// <summary>
	/// The pages of a run report; Print sends them to the default printer.
	/// </summary>
	public class ReportDocument : IDisposable
	{
		private List<Bitmap> pages = new List<Bitmap>();
		private int printIndex;

		public List<Bitmap> Pages
		{
			get { return pages; }
		}

		public void Print()
		{
			using (PrintDocument printDocument = new PrintDocument())
			{
				printIndex = 0;
				printDocument.PrintPage += new PrintPageEventHandler(PrintDocument_PrintPage);
				printDocument.Print();
			}
		}

		private void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			// Pages are 100 dpi, the printer's page units are 1/100 inch.
			Bitmap page = pages[printIndex];
			e.Graphics.DrawImage(page, new Rectangle(0, 0, page.Width, page.Height));
			printIndex++;
			e.HasMorePages = printIndex < pages.Count;
		}

		public void Dispose()
		{
			foreach (Bitmap page in pages)
				page.Dispose();
			pages.Clear();
		}
	}
	#endregion
}

namespace DataDynamics.ActiveReports.Export.Tiff
{
	using System.Drawing.Imaging;
	using System.IO;
	using System.Runtime.InteropServices;

	#region TiffExport
	/// <summary>
	/// Writes the pages of a run report as one multi-page TIFF file: black and white, uncompressed,
	/// 100 dpi (written by hand: Mono's image library cannot add frames to a TIFF).
	/// </summary>
	public class TiffExport
	{
		public bool Dither { get; set; }

		public void Export(ReportDocument document, string fileName)
		{
			using (FileStream stream = new FileStream(fileName, FileMode.Create))
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				writer.Write(new byte[] { 0x49, 0x49, 42, 0 });
				long nextIfdPointer = stream.Position;
				writer.Write(0);
				foreach (Bitmap page in document.Pages)
				{
					byte[] strip = ToBilevel(page);
					uint stripOffset = (uint)stream.Position;
					writer.Write(strip);
					if (stream.Position % 2 == 1)
						writer.Write((byte)0);
					uint resolutionOffset = (uint)stream.Position;
					writer.Write(100); writer.Write(1);
					uint ifdOffset = (uint)stream.Position;
					stream.Position = nextIfdPointer;
					writer.Write(ifdOffset);
					stream.Position = ifdOffset;

					short entries = 11;
					writer.Write(entries);
					WriteEntry(writer, 256, 4, (uint)page.Width);			// ImageWidth
					WriteEntry(writer, 257, 4, (uint)page.Height);			// ImageLength
					WriteEntry(writer, 258, 3, 1);							// BitsPerSample
					WriteEntry(writer, 259, 3, 1);							// Compression: none
					WriteEntry(writer, 262, 3, 0);							// WhiteIsZero
					WriteEntry(writer, 273, 4, stripOffset);				// StripOffsets
					WriteEntry(writer, 277, 3, 1);							// SamplesPerPixel
					WriteEntry(writer, 278, 4, (uint)page.Height);			// RowsPerStrip
					WriteEntry(writer, 279, 4, (uint)strip.Length);			// StripByteCounts
					WriteEntry(writer, 282, 5, resolutionOffset);			// XResolution
					WriteEntry(writer, 283, 5, resolutionOffset);			// YResolution
					nextIfdPointer = stream.Position;
					writer.Write(0);
				}
			}
		}

		private static void WriteEntry(BinaryWriter writer, short tag, short type, uint value)
		{
			writer.Write(tag);
			writer.Write(type);
			writer.Write(1);
			if (type == 3)
			{
				writer.Write((short)value);
				writer.Write((short)0);
			}
			else
				writer.Write(value);
		}

		/// <summary>
		/// One bit a pixel, 1 = black (dark pixels), rows padded to whole bytes.
		/// </summary>
		private static byte[] ToBilevel(Bitmap page)
		{
			int rowBytes = (page.Width + 7) / 8;
			byte[] bits = new byte[rowBytes * page.Height];
			BitmapData data = page.LockBits(new Rectangle(0, 0, page.Width, page.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
			int[] row = new int[page.Width];
			for (int y = 0; y < page.Height; y++)
			{
				Marshal.Copy(new IntPtr(data.Scan0.ToInt64() + (long)y * data.Stride), row, 0, page.Width);
				for (int x = 0; x < page.Width; x++)
				{
					int argb = row[x];
					int luminance = (((argb >> 16) & 0xFF) * 30 + ((argb >> 8) & 0xFF) * 59 + (argb & 0xFF) * 11) / 100;
					if (luminance < 160)
						bits[y * rowBytes + x / 8] |= (byte)(0x80 >> (x % 8));
				}
			}
			page.UnlockBits(data);
			return bits;
		}
	}
	#endregion
}

namespace ActiveReports
{
	/// <summary>
	/// frmFundMngAdjust.cs imports the namespace "ActiveReports" and uses nothing from it; this
	/// type only makes the namespace exist.
	/// </summary>
	public static class NamespaceMarker
	{
	}
}

namespace DataDynamics.ActiveReports.Toc
{
	/// <summary>
	/// frmAccountMng.cs imports the namespace "DataDynamics.ActiveReports.Toc" and uses nothing from
	/// it; this type only makes the namespace exist.
	/// </summary>
	public static class NamespaceMarker
	{
	}
}
