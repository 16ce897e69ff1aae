/*
 * Stand-in for the WSE 2.0 security namespaces, which the screens import without using a type.
 */
namespace Microsoft.Web.Services2.Security
{
	/// <summary>
	/// Namespace holder.
	/// </summary>
	public class NamespaceHolder
	{
	}
}

namespace Microsoft.Web.Services2.Security.Tokens
{
	/// <summary>
	/// Namespace holder.
	/// </summary>
	public class NamespaceHolder
	{
	}
}
