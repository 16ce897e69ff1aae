namespace DormeVan.WinMain.DatePicker
{
	/// <summary>
	/// The namespace DormeVan.WinMain.DatePicker, which frmAccountAuditing imports and uses no type of.
	/// </summary>
	public class NamespaceHolder
	{
	}
}
