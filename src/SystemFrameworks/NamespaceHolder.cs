namespace SystemFrameworks
{
	/// <summary>
	/// The top-level namespace SystemFrameworks, which frmVoucher imports and uses no type of
	/// (the log is DormeVan.SystemFrameworks.UserLog).
	/// </summary>
	public class NamespaceHolder
	{
	}
}
