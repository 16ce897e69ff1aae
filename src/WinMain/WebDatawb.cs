namespace DormeVan.WinMain.WebDatawb
{
	/// <summary>
	/// The namespace DormeVan.WinMain.WebDatawb, which frmVoucher imports and uses no type of.
	/// </summary>
	public class NamespaceHolder
	{
	}
}
