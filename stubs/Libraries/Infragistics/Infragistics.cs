/*
 * Stand-in for the Infragistics WinForms controls (grid, editors, Excel exporter), built on
 * WinForms. Only the members the client calls.
 */
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
	public class UltraGrid : UserControl
	{
	}
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
	public class UltraGridExcelExporter : System.ComponentModel.Component
	{
	}
}

namespace Infragistics.Win.UltraWinEditors
{
	public class UltraTextEditor : TextBox
	{
	}
}
