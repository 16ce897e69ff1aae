using System;
using System.Windows.Forms;

namespace DormeVan.WinMain
{
	/// <summary>
	/// The program's start: the login dialog, then the main window.
	/// </summary>
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			frmMain.startupPath = Application.StartupPath;
			using (frmLogin login = new frmLogin())
			{
				if (login.ShowDialog() != DialogResult.OK)
					return;
			}
			Application.Run(new frmMain());
		}
	}
}
