/*
 * Stand-in for the third-party tab control (Infragistics.Win.UltraWinTabControl): UltraTabControl
 * with its tabs (UltraTab: Key, Text, TabPage), page controls and shared-controls page, on WinForms.
 * A strip of state buttons on top picks the page shown; ActiveTab is the picked tab.
 * Infragistics.Win.UltraWinTabs, which screens import and use nothing from, gets a holder type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
	#region UltraTabControlStyle
	public enum UltraTabControlStyle
	{
		Default,
		Flat,
		StateButtons,
		Office2003,
		PropertyPage,
		VisualStudio2005
	}
	#endregion

	#region UltraTabPageControl
	/// <summary>
	/// The panel of one tab.
	/// </summary>
	public class UltraTabPageControl : Panel
	{
	}
	#endregion

	#region UltraTabSharedControlsPage
	/// <summary>
	/// Controls shown on every tab; the screens leave it empty.
	/// </summary>
	public class UltraTabSharedControlsPage : Panel
	{
	}
	#endregion

	#region UltraTab
	public class UltraTab
	{
		public string Key { get; set; }
		public string Text { get; set; }
		public UltraTabPageControl TabPage { get; set; }
	}
	#endregion

	#region UltraTabsCollection
	public class UltraTabsCollection : IEnumerable
	{
		private readonly UltraTabControl owner;
		private readonly ArrayList tabs = new ArrayList();

		internal UltraTabsCollection(UltraTabControl owner)
		{
			this.owner = owner;
		}

		public int Count
		{
			get { return tabs.Count; }
		}

		public UltraTab this[int index]
		{
			get { return (UltraTab)tabs[index]; }
		}

		public void AddRange(UltraTab[] range)
		{
			tabs.AddRange(range);
			owner.OnTabsChanged();
		}

		public IEnumerator GetEnumerator()
		{
			return tabs.GetEnumerator();
		}
	}
	#endregion

	#region UltraTabControl
	public class UltraTabControl : Panel, ISupportInitialize
	{
		private readonly FlowLayoutPanel strip = new FlowLayoutPanel();
		private UltraTab activeTab;

		public UltraTabControl()
		{
			Tabs = new UltraTabsCollection(this);
			strip.Dock = DockStyle.Top;
			strip.Height = 24;
			strip.WrapContents = false;
			Controls.Add(strip);
		}

		public UltraTabsCollection Tabs { get; private set; }
		public UltraTabSharedControlsPage SharedControlsPage { get; set; }
		public UltraTabControlStyle Style { get; set; }

		/// <summary>
		/// The tab whose page is shown; setting it shows that page.
		/// </summary>
		public UltraTab ActiveTab
		{
			get { return activeTab; }
			set
			{
				activeTab = value;
				foreach (UltraTab tab in Tabs)
				{
					if (tab.TabPage == null)
						continue;
					tab.TabPage.Visible = tab == value;
					if (tab == value)
					{
						tab.TabPage.Dock = DockStyle.Fill;
						tab.TabPage.BringToFront();
					}
				}
				foreach (Control c in strip.Controls)
				{
					RadioButton rb = c as RadioButton;
					if (rb != null)
						rb.Checked = rb.Tag == value;
				}
			}
		}

		internal void OnTabsChanged()
		{
			strip.Controls.Clear();
			foreach (UltraTab tab in Tabs)
			{
				RadioButton rb = new RadioButton();
				rb.Appearance = System.Windows.Forms.Appearance.Button;
				rb.AutoSize = true;
				rb.Text = tab.Text;
				rb.Tag = tab;
				rb.Click += delegate(object sender, EventArgs e) { ActiveTab = (UltraTab)((Control)sender).Tag; };
				strip.Controls.Add(rb);
			}
			if (Tabs.Count > 0)
				ActiveTab = Tabs[0];
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
			if (SharedControlsPage != null)
				SharedControlsPage.Visible = false;
			if (activeTab != null)
				ActiveTab = activeTab;
		}
	}
	#endregion
}

namespace Infragistics.Win.UltraWinTabs
{
	/// <summary>
	/// frmAccountMng.cs imports the namespace and uses nothing from it; this type only makes it exist.
	/// </summary>
	public static class NamespaceMarker
	{
	}
}
