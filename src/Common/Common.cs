/*
 * Stands in for the namespace "Common" of the Common assembly. Screens import it
 * (frmFundMng.cs, frmVoucher.Designer.cs: "using Common;") but use no type from it; a namespace exists
 * for the compiler only when it holds a type, so this file gives it one.
 */
namespace Common
{
	internal class NamespaceHolder
	{
	}
}
