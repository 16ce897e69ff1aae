namespace DormeVan.WinMain.DBUpdate
{
	/// <summary>
	/// The namespace DormeVan.WinMain.DBUpdate, which frmAccountAuditing imports and uses no type of.
	/// </summary>
	public class NamespaceHolder
	{
	}
}
