using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using DormeVan.WinFinance.WebService;
using DormeVan.WinMain;
using Mono.Data.Sqlite;
using Xunit;

namespace DormeVan.WinFinance.Tests
{
	/// <summary>
	/// Starts the server stand-in on a free loopback port with a fresh database, points the
	/// program's ServiceUri setting at it and logs in through the login dialog's own code.
	/// </summary>
	public class ServerFixture : IDisposable
	{
		public const string UserName = "admin";
		public const string Password = "admin";

		public readonly string DbFile;
		private readonly Process server;

		public ServerFixture()
		{
			string root = AppDomain.CurrentDomain.BaseDirectory;
			while (!File.Exists(Path.Combine(root, "WinFinance.sln")))
				root = Path.GetDirectoryName(root.TrimEnd(Path.DirectorySeparatorChar));

			TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			int port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();

			DbFile = Path.Combine(Path.GetTempPath(), "winfinance-test-" + Guid.NewGuid().ToString("N") + ".db");
			ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + Path.Combine(root, "stubs/Server/bin/Server.exe") + "\" --port " + port + " --db \"" + DbFile + "\"");
			start.UseShellExecute = false;
			start.RedirectStandardOutput = true;
			server = Process.Start(start);
			string line;
			while ((line = server.StandardOutput.ReadLine()) != null && !line.StartsWith("Listening"))
			{
			}
			Assert.NotNull(line);

			// Under Mono the first SOAP proxy hands the configuration to System.Web, whose
			// appSettings then stay one collection: the program's server address is set there.
			new ServiceWse().Dispose();
#pragma warning disable 618
			NameValueCollection settings = ConfigurationSettings.AppSettings;
#pragma warning restore 618
			typeof(NameObjectCollectionBase).GetProperty("IsReadOnly", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(settings, false, null);
			settings[frmMain.c_ServiceUriKey] = "http://127.0.0.1:" + port + "/Service.asmx";

			// As Program.Main does: the program's folder holds Templates and saved layouts.
			frmMain.startupPath = AppDomain.CurrentDomain.BaseDirectory;
			try
			{
				Login();
			}
			catch
			{
				Dispose();
				throw;
			}
		}

		/// <summary>Logs in as the seed's operator the way the login dialog does.</summary>
		public void Login()
		{
			using (Dialogs boxes = new Dialogs())
			using (frmLogin login = new frmLogin())
			{
				login.UTEUserName.Text = UserName;
				login.UTEPassword.Text = Password;
				login.UBOK_Click(login.UBOK, EventArgs.Empty);
				Assert.Empty(boxes.Captions);
				Assert.Equal(DialogResult.OK, login.DialogResult);
			}
		}

		/// <summary>Runs SQL on the server's database file, for test data and read-backs.</summary>
		public DataTable Sql(string sql, params object[] values)
		{
			using (SqliteConnection connection = new SqliteConnection("Data Source=" + DbFile))
			using (SqliteCommand command = new SqliteCommand(sql, connection))
			{
				for (int i = 0; i < values.Length; i++)
					command.Parameters.AddWithValue("@p" + i, values[i]);
				DataTable table = new DataTable();
				new SqliteDataAdapter(command).Fill(table);
				return table;
			}
		}

		public void Dispose()
		{
			server.Kill();
			server.WaitForExit();
			File.Delete(DbFile);
		}
	}

	[CollectionDefinition("Server")]
	public class ServerCollection : ICollectionFixture<ServerFixture>
	{
	}

	/// <summary>
	/// Answers the modal windows that code under test opens: a message box gets Answer(text)
	/// (Yes unless set) and its caption and text are kept; any other modal form goes to OnForm.
	/// </summary>
	public class Dialogs : IDisposable
	{
		public readonly List<string> Captions = new List<string>();
		public readonly List<string> Texts = new List<string>();
		public Func<string, DialogResult> Answer = delegate { return DialogResult.Yes; };
		public Action<Form> OnForm = delegate { };
		private readonly Timer timer = new Timer();
		private readonly List<Form> handled = new List<Form>();

		public Dialogs()
		{
			timer.Interval = 50;
			timer.Tick += delegate
			{
				foreach (Form form in new ArrayList(Application.OpenForms))
				{
					if (!form.Modal || !form.Visible || handled.Contains(form))
						continue;
					handled.Add(form);
					if (form.GetType().Name == "MessageBoxForm")
					{
						string text = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
						Captions.Add(form.Text);
						Texts.Add(text);
						form.DialogResult = Answer(text);
					}
					else
						OnForm(form);
				}
			};
			timer.Start();
		}

		public void Dispose()
		{
			timer.Dispose();
		}
	}
}
