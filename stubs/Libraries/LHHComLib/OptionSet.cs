/*
 * Stand-in for the in-house control library LHHComLib: OptionSet and DateTimeEditor, the option
 * set and date editor of the list screens' filters, on the Infragistics stand-ins.
 */
using System;
using Infragistics.Win.UltraWinEditors;

namespace LHHComLib
{
	#region OptionSet
	public class OptionSet : UltraOptionSet
	{
	}
	#endregion

	#region DateTimeEditor
	/// <summary>
	/// A date editor; InitDateTime sets the date it starts with, Key names the screen it is on.
	/// </summary>
	public class DateTimeEditor : UltraDateTimeEditor
	{
		public string Key { get; set; }

		public DateTime InitDateTime
		{
			get { return DateTime; }
			set { DateTime = value; }
		}
	}
	#endregion
}
