/*
 * Stand-in for Infragistics.Win.UltraGridExcelExporter (and the Infragistics.Excel namespace
 * the screens import): writes a grid's shown columns and rows to an .xls workbook through NPOI.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	#region UltraGridExcelExporter
	public class UltraGridExcelExporter : Component
	{
		public UltraGridExcelExporter()
		{
		}

		public UltraGridExcelExporter(IContainer container)
		{
			container.Add(this);
		}

		/// <summary>
		/// One sheet: a header line of the visible columns' captions (in the order shown), then
		/// one line per shown row; numbers stay numbers, other cells are their shown text.
		/// </summary>
		public void Export(UltraGrid grid, string fileName)
		{
			grid.SyncColumnsFromView();
			List<UltraGridColumn> columns = new List<UltraGridColumn>();
			if (grid.DisplayLayout.Bands.Count > 0)
				foreach (UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
					if (!column.Hidden)
						columns.Add(column);
			columns.Sort(delegate(UltraGridColumn a, UltraGridColumn b)
			{
				int c = a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition);
				return c != 0 ? c : a.Index.CompareTo(b.Index);
			});

			HSSFWorkbook workbook = new HSSFWorkbook();
			ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(grid.Text) ? "Sheet1" : grid.Text);
			IRow header = sheet.CreateRow(0);
			for (int i = 0; i < columns.Count; i++)
			{
				header.CreateCell(i).SetCellValue(columns[i].Header.Caption);
				sheet.SetColumnWidth(i, Math.Min(255, Math.Max(8, (columns[i].Width > 0 ? columns[i].Width : 100) / 7)) * 256);
			}
			int r = 1;
			foreach (UltraGridRow row in grid.Rows)
			{
				if (row.Hidden || row.IsGroupByRow)
					continue;
				IRow line = sheet.CreateRow(r++);
				for (int i = 0; i < columns.Count; i++)
				{
					UltraGridCell cell = row.Cells[columns[i]];
					object value = cell.Value;
					ICell xlsCell = line.CreateCell(i);
					if (columns[i].ValueList == null && (value is decimal || value is double || value is float || value is int || value is long || value is short))
						xlsCell.SetCellValue(Convert.ToDouble(value));
					else
						xlsCell.SetCellValue(cell.Text);
				}
			}
			using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
				workbook.Write(stream);
		}
	}
	#endregion
}

namespace Infragistics.Excel
{
	/// <summary>
	/// Namespace holder: the screens import it; the exporter writes its workbook through NPOI.
	/// </summary>
	public class Workbook
	{
	}
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
	/// <summary>
	/// Namespace holder: the screens import it and use no type of it.
	/// </summary>
	public class UltraMaskedEdit : System.Windows.Forms.TextBox
	{
	}
}
