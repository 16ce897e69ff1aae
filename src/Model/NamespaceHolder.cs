namespace DormeVan.Model.Lib
{
	/// <summary>
	/// The namespaces DormeVan.Model.Lib, .BaseInfo and .Finance, which frmAccountAuditing imports
	/// and uses no type of.
	/// </summary>
	public class NamespaceHolder
	{
	}
}

namespace DormeVan.Model.BaseInfo
{
	public class NamespaceHolder
	{
	}
}

namespace DormeVan.Model.Finance
{
	public class NamespaceHolder
	{
	}
}
