namespace DormeVan.Baseclass.WebReference
{
	/// <summary>
	/// The namespace DormeVan.Baseclass.WebReference, which frmVoucherExport imports and uses no type of.
	/// </summary>
	public class NamespaceHolder
	{
	}
}
