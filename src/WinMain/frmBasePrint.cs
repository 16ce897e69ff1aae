namespace DormeVan.WinMain
{
	/// <summary>
	/// The print base under its other name (frmTaxInvoiceMng derives from it): the same members and
	/// print path as frmBasePrint2, which holds them.
	/// </summary>
	public class frmBasePrint : frmBasePrint2
	{
	}
}
