/*
 * Stand-in for Infragistics.Win.UltraWinGrid.UltraCombo: a drop-down list bound to a DataView
 * (ValueMember / DisplayMember), built on the WinForms ComboBox. The list shows the display
 * text of the rows that pass the first band's column filters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	#region UltraCombo
	public class UltraCombo : ComboBox, ISupportInitialize, ILayoutOwner
	{
		private UltraGridLayout layout;
		private RowSource source;
		private object dataSource;
		private string dataMember;
		private string valueMember = "";
		private string displayMember = "";
		private object heldValue;
		private object lastValue;
		private bool settingItems;
		private bool readOnly;
		private string filterText;
		private bool typing;
		private Appearance appearance = new Appearance();

		public event EventHandler ValueChanged;
		public event InitializeLayoutEventHandler InitializeLayout;

		/// <summary>
		/// Raised as the list opens (a handler may bind the list then); Cancel keeps it closed.
		/// </summary>
		public event CancelEventHandler BeforeDropDown;

		public UltraCombo()
		{
			layout = new UltraGridLayout(this);
			source = new RowSource(this, layout);
			DropDownStyle = ComboBoxStyle.DropDown;
			MaxDropDownItems = 12;
		}

		#region Item
		private class ComboItem
		{
			public UltraGridRow Row;
			public string Text;

			public override string ToString()
			{
				return Text;
			}
		}
		#endregion

		#region Properties
		public UltraGridLayout DisplayLayout
		{
			get { return layout; }
		}

		/// <summary>
		/// A DataView, DataTable or DataSet whose rows the list shows.
		/// </summary>
		public new object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				Bind();
			}
		}

		public string DataMember
		{
			get { return dataMember; }
			set { dataMember = value; }
		}

		public new string ValueMember
		{
			get { return valueMember; }
			set { valueMember = value == null ? "" : value; FillItems(); }
		}

		public new string DisplayMember
		{
			get { return displayMember; }
			set { displayMember = value == null ? "" : value; FillItems(); }
		}

		public RowsCollection Rows
		{
			get { return new RowsCollection(source.Rows); }
		}

		/// <summary>
		/// The chosen row's ValueMember value; setting it chooses the row with that value (a
		/// value the list lacks is kept and shown as text).
		/// </summary>
		public object Value
		{
			get
			{
				UltraGridRow row = SelectedRow;
				if (row != null)
					return GetValue(row);
				if (heldValue != null)
					return heldValue;
				if (Text == "")
					return null;
				ComboItem item = FindByText(Text);
				return item == null ? Text : GetValue(item.Row);
			}
			set
			{
				heldValue = null;
				object v = value == DBNull.Value ? null : value;
				int index = v == null ? -1 : FindIndexByValue(v);
				settingItems = true;
				try
				{
					SelectedIndex = index;
					if (index < 0)
					{
						heldValue = v;
						ShowText(v);
					}
				}
				finally
				{
					settingItems = false;
				}
				CheckValueChanged();
			}
		}

		public UltraGridRow SelectedRow
		{
			get
			{
				ComboItem item = SelectedItem as ComboItem;
				return item == null ? null : item.Row;
			}
			set { Value = value == null ? null : GetValue(value); }
		}

		public UltraGridRow ActiveRow
		{
			get { return SelectedRow; }
			set { SelectedRow = value; }
		}

		/// <summary>
		/// The text cannot be changed and the list does not open.
		/// </summary>
		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}

		public CharacterCasing CharacterCasing { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
		public bool Nullable { get; set; }

		public Appearance Appearance
		{
			get { return appearance; }
			set { appearance = value; }
		}

		public string NullText { get; set; }

		/// <summary>
		/// True in a combo whose list filters on the text as one types.
		/// </summary>
		protected virtual bool FiltersAsTyped
		{
			get { return false; }
		}
		#endregion

		#region Binding
		public void DataBind()
		{
			if (source.View != null && source.View == RowSource.ToView(dataSource, dataMember))
			{
				source.Refresh();
				FillItems();
			}
			else
				Bind();
		}

		private void Bind()
		{
			if (source.View != null)
				source.View.ListChanged -= View_ListChanged;
			DataView view = RowSource.ToView(dataSource, dataMember);
			source.SetView(view);
			if (view != null)
			{
				view.ListChanged += View_ListChanged;
				if (InitializeLayout != null)
					InitializeLayout(this, new InitializeLayoutEventArgs(layout));
			}
			source.Refresh();
			FillItems();
		}

		private void View_ListChanged(object sender, ListChangedEventArgs e)
		{
			source.Refresh();
			FillItems();
		}

		private object GetValue(UltraGridRow row)
		{
			if (valueMember == "" || !row.Band.Columns.Exists(valueMember))
				return GetText(row);
			return row.Cells[valueMember].Value;
		}

		private string GetText(UltraGridRow row)
		{
			string member = displayMember != "" ? displayMember : valueMember;
			if (member == "" || !row.Band.Columns.Exists(member))
				return "";
			return row.Cells[member].Text;
		}

		/// <summary>
		/// Fills the list with the rows that pass the filters (and contain the typed text, in a
		/// combo that filters as one types), keeping the chosen value.
		/// </summary>
		private void FillItems()
		{
			object value = Value;
			string text = Text;
			settingItems = true;
			try
			{
				BeginUpdate();
				Items.Clear();
				foreach (UltraGridRow row in source.Rows)
				{
					if (!row.Band.ColumnFilters.Passes(row))
						continue;
					ComboItem item = new ComboItem();
					item.Row = row;
					item.Text = GetText(row);
					if (filterText != null && item.Text.IndexOf(filterText, StringComparison.OrdinalIgnoreCase) < 0)
						continue;
					Items.Add(item);
				}
				EndUpdate();
				if (filterText != null)
				{
					Text = text;
					return;
				}
				int index = value == null ? -1 : FindIndexByValue(value);
				SelectedIndex = index;
				if (index < 0)
				{
					heldValue = value;
					ShowText(value);
				}
				else
					heldValue = null;
			}
			finally
			{
				settingItems = false;
			}
		}

		/// <summary>
		/// Shows a value the list lacks as text (the box itself would pick an item of equal text).
		/// </summary>
		private void ShowText(object value)
		{
			string text = value == null ? "" : value.ToString();
			if (Text != text)
				Text = text;
			if (SelectedIndex >= 0)
				SelectedIndex = -1;
		}

		private int FindIndexByValue(object value)
		{
			string s = Convert.ToString(value);
			for (int i = 0; i < Items.Count; i++)
				if (Convert.ToString(GetValue(((ComboItem)Items[i]).Row)) == s)
					return i;
			return -1;
		}

		private ComboItem FindByText(string text)
		{
			foreach (ComboItem item in Items)
				if (string.Equals(item.Text, text, StringComparison.OrdinalIgnoreCase))
					return item;
			return null;
		}

		private void CheckValueChanged()
		{
			object value = Value;
			if (Convert.ToString(value) == Convert.ToString(lastValue) && (value == null) == (lastValue == null))
				return;
			lastValue = value;
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}
		#endregion

		#region ComboBox events
		protected override void OnSelectedIndexChanged(EventArgs e)
		{
			base.OnSelectedIndexChanged(e);
			if (settingItems)
				return;
			heldValue = null;
			if (SelectedIndex >= 0 && filterText != null && !typing)
				ClearFilter();
			CheckValueChanged();
		}

		protected override void OnTextUpdate(EventArgs e)
		{
			base.OnTextUpdate(e);
			heldValue = null;
			if (FiltersAsTyped)
			{
				string text = Text;
				int caret = SelectionStart;
				typing = true;
				try
				{
					filterText = text;
					FillItems();
					if (Items.Count > 0 && text != "")
					{
						if (!DroppedDown)
							DroppedDown = true;
						Cursor.Current = Cursors.Default;
					}
					settingItems = true;
					Text = text;
					SelectionStart = Math.Min(caret, text.Length);
					SelectionLength = 0;
					settingItems = false;
				}
				finally
				{
					typing = false;
				}
			}
			CheckValueChanged();
		}

		protected override void OnDropDownClosed(EventArgs e)
		{
			base.OnDropDownClosed(e);
			if (filterText != null && !typing)
			{
				if (SelectedIndex < 0)
				{
					ComboItem item = FindByText(Text);
					if (item == null && Items.Count == 1)
						item = (ComboItem)Items[0];
					if (item != null)
						SelectedItem = item;
				}
				ClearFilter();
			}
		}

		private void ClearFilter()
		{
			filterText = null;
			UltraGridRow row = SelectedRow;
			object value = row == null ? null : GetValue(row);
			FillItems();
			if (row != null)
			{
				settingItems = true;
				SelectedIndex = FindIndexByValue(value);
				settingItems = false;
			}
		}

		/// <summary>
		/// Leaving the box, a typed text that names a row chooses that row.
		/// </summary>
		protected override void OnLeave(EventArgs e)
		{
			if (filterText != null)
				ClearFilter();
			if (SelectedIndex < 0 && Text != "" && heldValue == null)
			{
				ComboItem item = FindByText(Text);
				if (item != null)
					SelectedItem = item;
			}
			CheckValueChanged();
			base.OnLeave(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (readOnly && e.KeyCode != Keys.Tab)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				return;
			}
			base.OnKeyDown(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			if (readOnly)
			{
				e.Handled = true;
				return;
			}
			if (CharacterCasing == CharacterCasing.Upper)
				e.KeyChar = char.ToUpper(e.KeyChar);
			else if (CharacterCasing == CharacterCasing.Lower)
				e.KeyChar = char.ToLower(e.KeyChar);
			base.OnKeyPress(e);
		}

		protected override void OnDropDown(EventArgs e)
		{
			CancelEventArgs before = new CancelEventArgs();
			if (BeforeDropDown != null)
				BeforeDropDown(this, before);
			base.OnDropDown(e);
			if (readOnly || before.Cancel)
				BeginInvoke(new MethodInvoker(delegate { DroppedDown = false; }));
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (readOnly && e is HandledMouseEventArgs)
			{
				((HandledMouseEventArgs)e).Handled = true;
				return;
			}
			base.OnMouseWheel(e);
		}

		/// <summary>
		/// Mono's combo gives its edit box (a private field there) only the font's height and draws the
		/// text lower than that, cutting off its foot: the edit box takes the combo's whole inside height.
		/// </summary>
		protected override void OnLayout(LayoutEventArgs levent)
		{
			base.OnLayout(levent);
			System.Reflection.FieldInfo field = typeof(ComboBox).GetField("textbox_ctrl", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
			TextBox box = field == null ? null : field.GetValue(this) as TextBox;
			if (box == null)
				return;
			box.WordWrap = false;
			box.Multiline = true;
			box.SetBounds(box.Left, 2, box.Width, Height - 4);
		}
		#endregion

		#region ILayoutOwner
		void ILayoutOwner.LayoutChanged()
		{
		}

		void ILayoutOwner.FilterChanged()
		{
			FillItems();
		}

		void ILayoutOwner.SortChanged()
		{
			source.Refresh();
			FillItems();
		}

		void ILayoutOwner.SummariesChanged()
		{
		}

		void ILayoutOwner.SetCellValue(UltraGridCell cell, object newValue)
		{
			cell.SetRawValue(newValue);
		}

		void ILayoutOwner.RowChanged(UltraGridRow row)
		{
		}

		UIElement ILayoutOwner.GetLastElementEntered(UIElement root)
		{
			return new UIElement(root);
		}
		#endregion

		#region ISupportInitialize
		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
		#endregion
	}
	#endregion
}
