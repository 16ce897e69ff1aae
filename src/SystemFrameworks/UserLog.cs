using System;
using System.IO;

namespace DormeVan.SystemFrameworks
{
	/// <summary>
	/// The user's local log: one timestamped line a message in UserLog.log beside the program.
	/// </summary>
	public class UserLog
	{
		public static void Write(string message)
		{
			string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "UserLog.log");
			File.AppendAllText(file, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message + Environment.NewLine);
		}
	}
}
