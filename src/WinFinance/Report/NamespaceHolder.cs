namespace DormeVan.WinFinance.Report
{
	/// <summary>
	/// The namespace DormeVan.WinFinance.Report, which frmAccountAuditing imports and uses no type of.
	/// </summary>
	public class NamespaceHolder
	{
	}
}
