/*
 * Stand-in for the third-party tab control (Infragistics.Win.UltraWinTabControl). The built
 * screens only import the namespace, so one type keeps it in existence.
 */
namespace Infragistics.Win.UltraWinTabControl
{
	#region UltraTabControlStyle
	public enum UltraTabControlStyle
	{
		Default
	}
	#endregion
}
