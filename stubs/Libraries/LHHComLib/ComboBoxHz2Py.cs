/*
 * Stand-in for the in-house control library LHHComLib: ComboBoxHz2Py, a combo whose list
 * filters as one types. The original matched pinyin initials; without a Chinese-to-pinyin table
 * this one matches the display text.
 */
using Infragistics.Win.UltraWinGrid;

namespace LHHComLib
{
	#region ComboBoxHz2Py
	public class ComboBoxHz2Py : UltraCombo
	{
		protected override bool FiltersAsTyped
		{
			get { return true; }
		}
	}
	#endregion
}

namespace LHHComLib.C1Print
{
	/// <summary>
	/// Namespace holder: the screens import it and use no type of it.
	/// </summary>
	public class NamespaceHolder
	{
	}
}

namespace LHHComLib.C1FlexGridUtility
{
	/// <summary>
	/// Namespace holder: the screens import it and use no type of it.
	/// </summary>
	public class NamespaceHolder
	{
	}
}
