/*
 * Stands in for the namespace DormeVan.Common.ObjectModel of the Common assembly. frmVoucherExport
 * imports it but uses no type from it; a namespace exists for the compiler only when it holds a
 * type, so this file gives it one.
 */
namespace DormeVan.Common.ObjectModel
{
	internal class NamespaceHolder
	{
	}
}
