/*
 * Stand-in for Infragistics.Win.Misc: label, button and drop-down button, built on the WinForms
 * ones; the drop-down button's menu shows the popup's state buttons and lists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;

namespace Infragistics.Win.Misc
{
	#region UltraLabel
	public class UltraLabel : Label
	{
		private Appearance appearance;

		/// <summary>
		/// Its text alignment and fore colour are applied when set.
		/// </summary>
		public Appearance Appearance
		{
			get { return appearance; }
			set
			{
				appearance = value;
				if (value == null)
					return;
				if (!value.ForeColor.IsEmpty)
					ForeColor = value.ForeColor;
				int h = value.TextHAlign == HAlign.Right ? 2 : (value.TextHAlign == HAlign.Center ? 1 : 0);
				int v = value.TextVAlign == VAlign.Middle ? 1 : (value.TextVAlign == VAlign.Bottom ? 2 : 0);
				ContentAlignment[,] map = {
					{ ContentAlignment.TopLeft, ContentAlignment.TopCenter, ContentAlignment.TopRight },
					{ ContentAlignment.MiddleLeft, ContentAlignment.MiddleCenter, ContentAlignment.MiddleRight },
					{ ContentAlignment.BottomLeft, ContentAlignment.BottomCenter, ContentAlignment.BottomRight } };
				TextAlign = map[v, h];
			}
		}

		public bool SupportThemes { get; set; }
	}
	#endregion

	#region UltraButton
	public class UltraButton : Button
	{
		public Appearance Appearance { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
	}
	#endregion

	#region UltraDropDownButton
	/// <summary>
	/// A button with an arrow part: a click on the main part raises Click; the arrow opens the
	/// PopupMenuTool named PopupItemKey of the toolbars manager in PopupItemProvider.
	/// </summary>
	public class UltraDropDownButton : Button
	{
		private const int ArrowWidth = 16;
		private int mouseDownX = -1;

		public string PopupItemKey { get; set; }
		public object PopupItemProvider { get; set; }
		public Appearance Appearance { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }

		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			mouseDownX = mevent.X;
			base.OnMouseDown(mevent);
		}

		protected override void OnClick(EventArgs e)
		{
			bool onArrow = mouseDownX >= Width - ArrowWidth;
			mouseDownX = -1;
			if (onArrow && ShowPopup())
				return;
			base.OnClick(e);
		}

		/// <summary>
		/// Shows the popup's tools under the button; false when there is none.
		/// </summary>
		private bool ShowPopup()
		{
			UltraToolbarsManager manager = PopupItemProvider as UltraToolbarsManager;
			if (manager == null || string.IsNullOrEmpty(PopupItemKey) || !manager.Tools.Exists(PopupItemKey))
				return false;
			PopupMenuTool popup = manager.Tools[PopupItemKey] as PopupMenuTool;
			if (popup == null)
				return false;
			ContextMenuStrip menu = new ContextMenuStrip();
			foreach (ToolBase tool in popup.Tools)
			{
				ComboBoxTool comboTool = tool as ComboBoxTool;
				if (comboTool != null)
				{
					menu.Items.Add(NewComboBox(comboTool));
					continue;
				}
				ToolStripMenuItem item = new ToolStripMenuItem(tool.SharedProps.Caption);
				StateButtonTool stateTool = tool as StateButtonTool;
				if (stateTool != null)
					item.Checked = stateTool.Checked;
				item.Tag = tool;
				item.Click += delegate(object sender, EventArgs args)
				{
					manager.ClickTool((ToolBase)((ToolStripMenuItem)sender).Tag);
				};
				menu.Items.Add(item);
			}
			menu.Show(this, new Point(0, Height));
			return true;
		}

		/// <summary>
		/// The list of a ComboBoxTool; picking an item sets the tool's Value.
		/// </summary>
		private static ToolStripComboBox NewComboBox(ComboBoxTool tool)
		{
			ToolStripComboBox combo = new ToolStripComboBox();
			combo.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (ValueListItem listItem in tool.ValueList.ValueListItems)
			{
				combo.Items.Add(listItem);
				if (Convert.ToString(listItem.DataValue) == Convert.ToString(tool.Value))
					combo.SelectedItem = listItem;
			}
			combo.SelectedIndexChanged += delegate(object sender, EventArgs args)
			{
				tool.Value = ((ValueListItem)combo.SelectedItem).DataValue;
			};
			return combo;
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint(pevent);
			int x = Width - ArrowWidth;
			int y = Height / 2 - 2;
			using (Pen pen = new Pen(SystemColors.ControlDark))
				pevent.Graphics.DrawLine(pen, x, 4, x, Height - 5);
			Point[] arrow = { new Point(x + 4, y), new Point(x + 12, y), new Point(x + 8, y + 4) };
			pevent.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, arrow);
		}
	}
	#endregion
}
