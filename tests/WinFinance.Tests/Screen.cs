using System;
using System.Reflection;
using System.Windows.Forms;

namespace DormeVan.WinFinance.Tests
{
	/// <summary>
	/// Drives a screen the way a user does: reads its controls and calls the handlers its
	/// controls are wired to, private ones included.
	/// </summary>
	public static class Screen
	{
		private const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		public static T Show<T>(T form) where T : Form
		{
			form.Show();
			Application.DoEvents();
			return form;
		}

		public static T Get<T>(object form, string name)
		{
			for (Type type = form.GetType(); type != null; type = type.BaseType)
			{
				FieldInfo field = type.GetField(name, Members);
				if (field != null)
					return (T)field.GetValue(form);
			}
			throw new MissingFieldException(form.GetType().Name, name);
		}

		public static object Call(object form, string name, params object[] args)
		{
			for (Type type = form.GetType(); type != null; type = type.BaseType)
				foreach (MethodInfo method in type.GetMethods(Members))
					if (method.Name == name && method.GetParameters().Length == args.Length)
					{
						try
						{
							return method.Invoke(form, args);
						}
						catch (TargetInvocationException e)
						{
							throw e.InnerException;
						}
					}
			throw new MissingMethodException(form.GetType().Name, name);
		}

		/// <summary>Calls an event handler as its control does.</summary>
		public static void Click(object form, string handler)
		{
			Call(form, handler, null, EventArgs.Empty);
		}
	}
}
