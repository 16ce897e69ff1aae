using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// Shared helpers of the screens: message boxes, rights and lookups in memoryDB.
	/// </summary>
	public class Helper
	{
		#region 消息框
		public static void MsgWarning(string text)
		{
			MessageBox.Show(text, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
		}
		#endregion
	}
}
