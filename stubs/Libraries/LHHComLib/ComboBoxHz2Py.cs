/*
 * Stand-in for the in-house control library LHHComLib: ComboBoxHz2Py, a combo whose list
 * filters as one types (the original matched pinyin initials; without a Chinese-to-pinyin table
 * this one matches the display text), and ComboBoxCoagent, the same combo for partners.
 * PELNENOComLib is the same library under its older name: its ComboBoxHz2Py is this one.
 */
using System.ComponentModel;
using System.Data;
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

		/// <summary>
		/// Binds the list to dv (value valueMember, text displayMember).
		/// </summary>
		public void Hz2HeadPyDataBind(DataView dv, string valueMember, string displayMember)
		{
			DataSource = dv;
			ValueMember = valueMember;
			DisplayMember = displayMember;
			DataBind();
		}
	}
	#endregion

	#region ComboBoxCoagent
	/// <summary>
	/// The partner combo; the screens bind it like any ComboBoxHz2Py (Helper.BindUCCoagent).
	/// </summary>
	public class ComboBoxCoagent : ComboBoxHz2Py
	{
		public ComboBoxCoagent(IContainer container)
		{
			container.Add(this);
		}
	}
	#endregion
}

namespace PELNENOComLib
{
	/// <summary>
	/// The older name of LHHComLib.ComboBoxHz2Py: a designer may create one under either name and
	/// a field typed under the other holds it.
	/// </summary>
	public class ComboBoxHz2Py : LHHComLib.ComboBoxHz2Py
	{
	}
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
