/*
 * Stand-in for Infragistics.Win.UltraWinEditors: text, numeric, date, check and option-set
 * editors mapped onto WinForms controls; editor buttons show as small buttons beside the box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinEditors
{
	#region Enums and events
	public enum NumericType { Integer, Double, Decimal }

	public class EditorButtonEventArgs : EventArgs
	{
		private EditorButton button;

		public EditorButtonEventArgs(EditorButton button)
		{
			this.button = button;
		}

		public EditorButton Button
		{
			get { return button; }
		}
	}

	public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);
	#endregion

	#region Editor buttons
	public class EditorButton : KeyedSubObjectBase
	{
		public EditorButton()
		{
		}

		public EditorButton(string key) : base(key)
		{
		}

		public string Text { get; set; }
		/// <summary>
		/// Appearance and ButtonStyle are only stored here and the buttons beside the box draw as
		/// plain WinForms buttons, whereas Infragistics draws an editor button with its Appearance
		/// and ButtonStyle.
		/// </summary>
		public Appearance Appearance { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
		/// <summary>
		/// Width is only stored here: the button is sized from its text, at least 22 pixels wide.
		/// In Infragistics a Width above zero sets the button's width.
		/// </summary>
		public int Width { get; set; }
	}

	public class EditorButtonsCollection : IEnumerable
	{
		private ArrayList buttons = new ArrayList();

		internal event EventHandler Changed;

		public int Count
		{
			get { return buttons.Count; }
		}

		public EditorButton this[int index]
		{
			get { return (EditorButton)buttons[index]; }
		}

		public EditorButton this[string key]
		{
			get
			{
				foreach (EditorButton button in buttons)
					if (button.Key == key)
						return button;
				throw new ArgumentException("Key not found: " + key, "key");
			}
		}

		public EditorButton Add(EditorButton button)
		{
			buttons.Add(button);
			if (Changed != null)
				Changed(this, EventArgs.Empty);
			return button;
		}

		public void Clear()
		{
			buttons.Clear();
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}

		public IEnumerator GetEnumerator()
		{
			return buttons.GetEnumerator();
		}
	}
	#endregion

	#region UltraTextEditor
	public class UltraTextEditor : TextBox, ISupportInitialize
	{
		/// <summary>
		/// This appearance is only held here and never reaches the box's colours or font, whereas
		/// Infragistics paints the editor with its Appearance.
		/// </summary>
		private Appearance appearance = new Appearance();

		/// <summary>
		/// The text; DBNull or null sets it empty.
		/// </summary>
		public object Value
		{
			get { return Text; }
			set { Text = value == null || value == DBNull.Value ? "" : Convert.ToString(value); }
		}

		public Appearance Appearance
		{
			get { return appearance; }
			set { appearance = value; }
		}

		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		public ScrollBars Scrollbars
		{
			get { return ScrollBars; }
			set { ScrollBars = value; }
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
	#endregion

	#region UltraNumericEditor
	/// <summary>
	/// A number box: Value is an int, double or decimal (NumericType) and starts at 0; when
	/// emptied (null, DBNull or blank text) it is DBNull if Nullable, else 0. Shown with the
	/// decimals of MaskInput (two by default) when not being edited.
	/// </summary>
	public class UltraNumericEditor : UserControl, ISupportInitialize
	{
		private TextBox box;
		private Panel leftPanel;
		private Panel rightPanel;
		private EditorButtonsCollection buttonsLeft = new EditorButtonsCollection();
		private EditorButtonsCollection buttonsRight = new EditorButtonsCollection();
		private NumericType numericType = NumericType.Integer;
		private object value = 0;
		private bool settingText;
		private string maskInput;
		private string formatString;

		public event EventHandler ValueChanged;
		public event EditorButtonEventHandler EditorButtonClick;

		public UltraNumericEditor()
		{
			box = new TextBox();
			box.Dock = DockStyle.Fill;
			box.TextAlign = HorizontalAlignment.Right;
			box.TextChanged += Box_TextChanged;
			box.Leave += delegate { ShowValue(); };
			box.Click += delegate(object s, EventArgs e) { OnClick(e); };
			box.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			box.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
			leftPanel = NewPanel(DockStyle.Left);
			rightPanel = NewPanel(DockStyle.Right);
			Controls.Add(box);
			Controls.Add(leftPanel);
			Controls.Add(rightPanel);
			buttonsLeft.Changed += delegate { BuildButtons(leftPanel, buttonsLeft); };
			buttonsRight.Changed += delegate { BuildButtons(rightPanel, buttonsRight); };
			Size = new Size(100, 21);
		}

		private static Panel NewPanel(DockStyle dock)
		{
			Panel panel = new Panel();
			panel.Dock = dock;
			panel.Width = 0;
			return panel;
		}

		private void BuildButtons(Panel panel, EditorButtonsCollection buttons)
		{
			panel.Controls.Clear();
			int width = 0;
			foreach (EditorButton editorButton in buttons)
			{
				Button button = new Button();
				string text = string.IsNullOrEmpty(editorButton.Text) ? "..." : editorButton.Text;
				button.Paint += delegate(object sender, PaintEventArgs e)
				{
					Control c = (Control)sender;
					TextRenderer.DrawText(e.Graphics, text, c.Font, c.ClientRectangle, c.Enabled ? c.ForeColor : SystemColors.GrayText,
						TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
				};
				button.Tag = editorButton;
				button.Margin = Padding.Empty;
				button.Padding = Padding.Empty;
				button.TabStop = false;
				button.Width = Math.Max(22, TextRenderer.MeasureText(text, button.Font).Width + 12);
				button.Dock = DockStyle.Left;
				button.Click += Button_Click;
				panel.Controls.Add(button);
				button.BringToFront();
				width += button.Width;
			}
			panel.Width = width;
		}

		private void Button_Click(object sender, EventArgs e)
		{
			if (EditorButtonClick != null)
				EditorButtonClick(this, new EditorButtonEventArgs((EditorButton)((Button)sender).Tag));
		}

		#region Properties
		public EditorButtonsCollection ButtonsLeft
		{
			get { return buttonsLeft; }
		}

		public EditorButtonsCollection ButtonsRight
		{
			get { return buttonsRight; }
		}

		public NumericType NumericType
		{
			get { return numericType; }
			set { numericType = value; this.value = Convert(this.value); ShowValue(); }
		}

		public bool Nullable { get; set; }

		public string MaskInput
		{
			get { return maskInput; }
			set { maskInput = value; ShowValue(); }
		}

		public string FormatString
		{
			get { return formatString; }
			set { formatString = value; ShowValue(); }
		}

		public bool ReadOnly
		{
			get { return box.ReadOnly; }
			set { box.ReadOnly = value; }
		}

		public object Value
		{
			get
			{
				if (value != null)
					return value;
				return Nullable ? (object)DBNull.Value : Convert(0);
			}
			set
			{
				object v = Convert(value);
				bool changed = !Equals(v, this.value);
				this.value = v;
				ShowValue();
				if (changed)
					OnValueChanged();
			}
		}

		public override string Text
		{
			get { return box == null ? "" : box.Text; }
			set { if (box != null) Value = value; }
		}

		/// <summary>
		/// These three are only stored in this stub and change nothing on screen, whereas
		/// Infragistics draws the editor and its buttons with them.
		/// </summary>
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		public UIElementButtonStyle ButtonStyle { get; set; }
		#endregion

		public void SelectAll()
		{
			box.SelectAll();
		}

		/// <summary>
		/// A value as the NumericType; null for null, DBNull or empty text.
		/// </summary>
		private object Convert(object v)
		{
			if (v == null || v == DBNull.Value || (v is string && ((string)v).Trim() == ""))
				return null;
			if (v is string)
				v = decimal.Parse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture);
			switch (numericType)
			{
				case NumericType.Double:
					return System.Convert.ToDouble(v);
				case NumericType.Decimal:
					return System.Convert.ToDecimal(v);
				default:
					return System.Convert.ToInt32(v);
			}
		}

		private string FormatValue()
		{
			if (value == null)
				return "";
			if (!string.IsNullOrEmpty(formatString))
				return ((IFormattable)value).ToString(formatString, CultureInfo.CurrentCulture);
			if (numericType == NumericType.Integer)
				return value.ToString();
			int decimals = 2;
			if (!string.IsNullOrEmpty(maskInput))
			{
				int dot = maskInput.LastIndexOf('.');
				decimals = dot < 0 ? 0 : maskInput.Length - dot - 1;
			}
			return ((IFormattable)value).ToString("F" + decimals, CultureInfo.CurrentCulture);
		}

		private void ShowValue()
		{
			if (box == null)
				return;
			settingText = true;
			box.Text = FormatValue();
			settingText = false;
		}

		private void Box_TextChanged(object sender, EventArgs e)
		{
			if (settingText)
				return;
			object v;
			try
			{
				v = Convert(box.Text);
			}
			catch (Exception)
			{
				return;
			}
			if (Equals(v, value))
				return;
			value = v;
			OnValueChanged();
		}

		protected virtual void OnValueChanged()
		{
			if (ValueChanged != null)
				ValueChanged(this, EventArgs.Empty);
		}

		protected override void OnEnter(EventArgs e)
		{
			base.OnEnter(e);
			box.Focus();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
	#endregion

	#region UltraDateTimeEditor
	/// <summary>
	/// A date picker whose Value may be empty (null): shown blank until a date is picked.
	/// </summary>
	public class UltraDateTimeEditor : DateTimePicker, ISupportInitialize
	{
		private bool isNull;
		private bool readOnly;
		private bool setting;
		private bool quiet;
		private DateTime shown;

		public UltraDateTimeEditor()
		{
			Format = DateTimePickerFormat.Short;
			shown = base.Value;
		}

		/// <summary>
		/// The date, or null when empty; null or DBNull empties it.
		/// </summary>
		public new object Value
		{
			get { return isNull ? null : (object)base.Value; }
			set
			{
				if (value == null || value == DBNull.Value)
				{
					SetNull(true);
					return;
				}
				DateTime = System.Convert.ToDateTime(value);
			}
		}

		public DateTime DateTime
		{
			get { return base.Value; }
			set
			{
				setting = true;
				DateTime v = value < MinDate ? MinDate : (value > MaxDate ? MaxDate : value);
				base.Value = v;
				shown = v;
				setting = false;
				SetNull(false);
			}
		}

		public bool ReadOnly
		{
			get { return readOnly; }
			set { readOnly = value; }
		}

		/// <summary>
		/// Appearance and DisplayStyle are only stored here, whereas Infragistics paints the date
		/// editor with them.
		/// </summary>
		public Appearance Appearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }
		/// <summary>
		/// MaskInput is only stored here. The date always shows in the short format, or blank when
		/// empty. In Infragistics the mask sets how the date is shown and typed.
		/// </summary>
		public string MaskInput { get; set; }

		private void SetNull(bool value)
		{
			isNull = value;
			if (value)
			{
				Format = DateTimePickerFormat.Custom;
				CustomFormat = " ";
			}
			else
				Format = DateTimePickerFormat.Short;
		}

		/// <summary>
		/// The calendar of an empty editor opens at today's month; the editor stays empty until a day is picked.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (isNull && !readOnly)
			{
				quiet = true;
				base.Value = System.DateTime.Today;
				quiet = false;
			}
			base.OnMouseDown(e);
		}

		protected override void OnValueChanged(EventArgs e)
		{
			if (quiet)
			{
				shown = base.Value;
				return;
			}
			if (!setting && readOnly)
			{
				setting = true;
				base.Value = shown;
				setting = false;
				return;
			}
			shown = base.Value;
			if (!setting && isNull)
				SetNull(false);
			base.OnValueChanged(e);
		}

		protected override void OnCloseUp(EventArgs e)
		{
			if (isNull && !readOnly)
				SetNull(false);
			base.OnCloseUp(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			if (readOnly)
			{
				e.Handled = true;
				e.SuppressKeyPress = true;
				return;
			}
			if (isNull && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9)))
				SetNull(false);
			base.OnKeyDown(e);
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
	#endregion

	#region UltraCheckEditor
	public class UltraCheckEditor : CheckBox, ISupportInitialize
	{
		/// <summary>
		/// Appearance is only stored here and leaves the check box's colours and font as they are,
		/// unlike Infragistics, which paints the editor with it.
		/// </summary>
		public Appearance Appearance { get; set; }

		/// <summary>The designers give 13 pixels; a WinForms check box needs 17 to show its text.</summary>
		protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
		{
			base.SetBoundsCore(x, y, width, Math.Max(height, 17), specified);
		}
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
	#endregion

	#region UltraOptionSet
	/// <summary>
	/// A row of radio buttons, one per item; Value is the checked item's DataValue.
	/// </summary>
	public class UltraOptionSet : Panel, ISupportInitialize
	{
		private ValueListItemsCollection items = new ValueListItemsCollection();
		private int checkedIndex = -1;
		private bool building;
		private int itemSpacingHorizontal;
		private int itemSpacingVertical;
		private UIElementBorderStyle borderStyle;

		public event EventHandler ValueChanged;

		public UltraOptionSet()
		{
			items.Changed += delegate { BuildButtons(); };
			Size = new Size(150, 24);
		}

		public ValueListItemsCollection Items
		{
			get { return items; }
		}

		public int CheckedIndex
		{
			get { return checkedIndex; }
			set
			{
				if (value == checkedIndex)
					return;
				checkedIndex = value;
				building = true;
				for (int i = 0; i < Controls.Count; i++)
					((RadioButton)Controls[i]).Checked = i == checkedIndex;
				building = false;
				if (ValueChanged != null)
					ValueChanged(this, EventArgs.Empty);
			}
		}

		public ValueListItem CheckedItem
		{
			get { return checkedIndex < 0 || checkedIndex >= items.Count ? null : items[checkedIndex]; }
		}

		/// <summary>
		/// The checked item's DataValue; setting checks the item with that value.
		/// </summary>
		public object Value
		{
			get { return CheckedItem == null ? null : CheckedItem.DataValue; }
			set
			{
				string s = System.Convert.ToString(value);
				int index = -1;
				for (int i = 0; i < items.Count; i++)
					if (System.Convert.ToString(items[i].DataValue) == s)
						index = i;
				CheckedIndex = index;
			}
		}

		public override string Text
		{
			get { return CheckedItem == null ? "" : CheckedItem.ToString(); }
			set { }
		}

		public int ItemSpacingHorizontal
		{
			get { return itemSpacingHorizontal; }
			set { itemSpacingHorizontal = value; BuildButtons(); }
		}

		public int ItemSpacingVertical
		{
			get { return itemSpacingVertical; }
			set { itemSpacingVertical = value; BuildButtons(); }
		}

		/// <summary>
		/// Appearance and ItemAppearance are only stored here and the radio buttons keep the
		/// panel's colours and font, whereas Infragistics paints the set and its items with them.
		/// </summary>
		public Appearance Appearance { get; set; }
		public Appearance ItemAppearance { get; set; }
		public EmbeddableElementDisplayStyle DisplayStyle { get; set; }

		public new UIElementBorderStyle BorderStyle
		{
			get { return borderStyle; }
			set { borderStyle = value; base.BorderStyle = value == UIElementBorderStyle.None ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
		}

		/// <summary>
		/// One radio button per item at its text's width, left to right, the items spread evenly over
		/// the lines the height allows (nine items in two lines: 5 + 4); a line of several items too
		/// wide for the set closes up to fit.
		/// </summary>
		private void BuildButtons()
		{
			building = true;
			SuspendLayout();
			Controls.Clear();
			int x = 2, line = 0, lineHeight = 0, lineCount = 1;
			int[] lines = new int[items.Count];
			int[] widths = new int[items.Count];	// per line: its items' widths
			int[] ends = new int[items.Count];		// per line of several items: where it ends
			Size[] sizes = new Size[items.Count];
			for (int i = 0; i < items.Count; i++)
			{
				Size size = TextRenderer.MeasureText(items[i].ToString(), Font);
				sizes[i] = new Size(size.Width + 24, Math.Max(size.Height, 14) + 1);
				lineHeight = Math.Max(lineHeight, sizes[i].Height);
			}
			while (1 + (lineHeight - 4) * lineCount + lineHeight <= ClientSize.Height)
				lineCount++;
			int perLine = Math.Max(1, (items.Count + lineCount - 1) / lineCount);
			for (int i = 0; i < items.Count; i++)
			{
				RadioButton radio = new RadioButton();
				radio.Text = items[i].ToString();
				radio.Checked = i == checkedIndex;
				radio.TabStop = i == 0;
				radio.Tag = i;
				radio.CheckedChanged += Radio_CheckedChanged;
				Size size = sizes[i];
				radio.AutoSize = false;
				radio.Size = size;
				if (i > 0 && i % perLine == 0)
				{
					x = 2;
					line++;
				}
				radio.Left = x;
				lines[i] = line;
				widths[line] += size.Width;
				if (x > 2)
					ends[line] = x + size.Width;
				x += size.Width + Math.Max(4, itemSpacingHorizontal);
				Controls.Add(radio);
			}
			// lines keep their spacing while they fit, else they close up to fit
			int step = lineHeight + itemSpacingVertical;
			if (line > 0 && 2 + step * line + lineHeight > ClientSize.Height)
				step = Math.Max(lineHeight - 4, (ClientSize.Height - 2 - lineHeight) / line);
			int[] lefts = new int[items.Count];
			for (int i = 0; i < Controls.Count; i++)
			{
				Control radio = Controls[i];
				radio.Top = 1 + lines[i] * step;
				if (ends[lines[i]] > ClientSize.Width)
				{
					radio.SetBounds(2 + lefts[lines[i]], radio.Top, radio.Width * (ClientSize.Width - 2) / widths[lines[i]], radio.Height);
					lefts[lines[i]] += radio.Width;
				}
			}
			ResumeLayout();
			building = false;
		}

		private void Radio_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton radio = (RadioButton)sender;
			if (building || !radio.Checked)
				return;
			CheckedIndex = (int)radio.Tag;
		}

		protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			if (items.Count > 0)
				BuildButtons();
		}

		/// <summary>
		/// A form's scaling resizes the set (which lays the items out again at the new size) and would
		/// then scale those items too; they are laid out again at their text's width instead.
		/// </summary>
		protected override void ScaleCore(float dx, float dy)
		{
			base.ScaleCore(dx, dy);
			if (items.Count > 0)
				BuildButtons();
		}

		public void BeginInit()
		{
		}

		public void EndInit()
		{
		}
	}
	#endregion
}
