/*
 * Stand-in for Infragistics.Win: appearances (plain properties), value lists (code -> name) and
 * the UI elements used for hit testing in the grid.
 */
using System;
using System.Collections;
using System.Drawing;
using Infragistics.Shared;

namespace Infragistics.Win
{
	#region Enums
	public enum HAlign { Default, Left, Center, Right }
	public enum VAlign { Default, Top, Middle, Bottom }
	public enum Alpha { Default, Opaque, Transparent, UseAlphaLevel }
	public enum DefaultableBoolean { Default, True, False }
	public enum UIElementBorderStyle { Default, None, Solid, Inset, Raised, Dotted, Dashed, RaisedSoft, InsetSoft, Rounded1, Rounded4, TwoColor, WindowsVista }
	public enum UIElementButtonStyle { Default, Button, Button3D, Button3DSquare, ButtonSoft, Flat, FlatBorderless, Office2003ToolbarButton, PopupBorderless, WindowsXPButton, WindowsXPCommandButton, WindowsVistaButton, Office2007RibbonButton, Borderless, Office2003Button, Office2003Toolbar, Office2007CommandButton, VisualStudio2005Button }
	public enum EmbeddableElementDisplayStyle { Default, Standard, Office2000, Office2003, OfficeXP, VisualStudio2005, WindowsXP, WindowsVista, Office2007, FlatBorder, Flat }
	public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }
	#endregion

	#region Appearance
	/// <summary>
	/// Look of an element. Only BackColor of a grid row's appearance is drawn; the rest is kept.
	/// </summary>
	public class Appearance
	{
		private FontData fontData = new FontData();

		public Appearance()
		{
		}

		public Appearance(string key)
		{
		}

		public Color BackColor { get; set; }
		public Color ForeColor { get; set; }
		public HAlign TextHAlign { get; set; }
		public VAlign TextVAlign { get; set; }
		public object Image { get; set; }
		public HAlign ImageHAlign { get; set; }
		public VAlign ImageVAlign { get; set; }
		public Alpha ImageAlpha { get; set; }
		public object ImageBackground { get; set; }
		public ImageBackgroundStyle ImageBackgroundStyle { get; set; }

		/// <summary>
		/// The alignments by name ("Left", "Middle" ...), as a designer writes them.
		/// </summary>
		public string TextHAlignAsString
		{
			get { return TextHAlign.ToString(); }
			set { TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
		}

		public string TextVAlignAsString
		{
			get { return TextVAlign.ToString(); }
			set { TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); }
		}

		public string ImageHAlignAsString
		{
			get { return ImageHAlign.ToString(); }
			set { ImageHAlign = (HAlign)Enum.Parse(typeof(HAlign), value); }
		}

		public string ImageVAlignAsString
		{
			get { return ImageVAlign.ToString(); }
			set { ImageVAlign = (VAlign)Enum.Parse(typeof(VAlign), value); }
		}

		public FontData FontData
		{
			get { return fontData; }
		}
	}

	public class FontData
	{
		public string Name { get; set; }
		public float SizeInPoints { get; set; }
		public string BoldAsString { get; set; }
		public string ItalicAsString { get; set; }
		public string UnderlineAsString { get; set; }
		public string StrikeoutAsString { get; set; }
	}
	#endregion

	#region ValueList
	public interface IValueList
	{
		/// <summary>
		/// The text shown for a data value; the value's own text when the list lacks it.
		/// </summary>
		string GetText(object dataValue);

		/// <summary>
		/// The data value whose text is displayText; null when there is none.
		/// </summary>
		object GetValue(string displayText);
	}

	public class ValueListItem
	{
		public ValueListItem()
		{
		}

		public ValueListItem(object dataValue)
		{
			DataValue = dataValue;
		}

		public ValueListItem(object dataValue, string displayText)
		{
			DataValue = dataValue;
			DisplayText = displayText;
		}

		public object DataValue { get; set; }
		public string DisplayText { get; set; }
		public object Tag { get; set; }
		public Appearance Appearance { get; set; }

		public override string ToString()
		{
			return DisplayText != null ? DisplayText : Convert.ToString(DataValue);
		}
	}

	public class ValueListItemsCollection : IEnumerable
	{
		private ArrayList items = new ArrayList();

		/// <summary>
		/// Raised when items are added or removed (the option set redraws its buttons).
		/// </summary>
		internal event EventHandler Changed;

		public int Count
		{
			get { return items.Count; }
		}

		public ValueListItem this[int index]
		{
			get { return (ValueListItem)items[index]; }
		}

		public ValueListItem Add(object dataValue, string displayText)
		{
			return Add(new ValueListItem(dataValue, displayText));
		}

		public ValueListItem Add(object dataValue)
		{
			return Add(new ValueListItem(dataValue));
		}

		public ValueListItem Add(ValueListItem item)
		{
			items.Add(item);
			OnChanged();
			return item;
		}

		public void AddRange(ValueListItem[] newItems)
		{
			items.AddRange(newItems);
			OnChanged();
		}

		public void Clear()
		{
			items.Clear();
			OnChanged();
		}

		public int IndexOf(ValueListItem item)
		{
			return items.IndexOf(item);
		}

		public IEnumerator GetEnumerator()
		{
			return items.GetEnumerator();
		}

		private void OnChanged()
		{
			if (Changed != null)
				Changed(this, EventArgs.Empty);
		}
	}

	public class ValueList : KeyedSubObjectBase, IValueList
	{
		private ValueListItemsCollection valueListItems = new ValueListItemsCollection();

		public ValueList()
		{
		}

		public ValueList(string key) : base(key)
		{
		}

		public ValueList(int id)
		{
		}

		public int DropDownListMinWidth { get; set; }

		public ValueListItemsCollection ValueListItems
		{
			get { return valueListItems; }
		}

		public string GetText(object dataValue)
		{
			string s = Convert.ToString(dataValue);
			foreach (ValueListItem item in valueListItems)
				if (Convert.ToString(item.DataValue) == s)
					return item.ToString();
			return s;
		}

		public object GetValue(string displayText)
		{
			foreach (ValueListItem item in valueListItems)
				if (item.ToString() == displayText)
					return item.DataValue;
			return null;
		}
	}

	public class ValueListsCollection : IEnumerable
	{
		private ArrayList lists = new ArrayList();

		public int Count
		{
			get { return lists.Count; }
		}

		public ValueList this[int index]
		{
			get { return (ValueList)lists[index]; }
		}

		public ValueList this[string key]
		{
			get
			{
				foreach (ValueList list in lists)
					if (list.Key == key)
						return list;
				throw new ArgumentException("Key not found: " + key);
			}
		}

		public bool Exists(string key)
		{
			foreach (ValueList list in lists)
				if (list.Key == key)
					return true;
			return false;
		}

		/// <summary>
		/// Adds a list under key; a key added again gives the same list, emptied.
		/// </summary>
		public ValueList Add(string key)
		{
			if (Exists(key))
			{
				ValueList old = this[key];
				old.ValueListItems.Clear();
				return old;
			}
			ValueList list = new ValueList(key);
			lists.Add(list);
			return list;
		}

		public void Clear()
		{
			lists.Clear();
		}

		public IEnumerator GetEnumerator()
		{
			return lists.GetEnumerator();
		}
	}
	#endregion

	#region UIElement
	/// <summary>
	/// A part of a control under the mouse. The grid gives a row's element as the parent of the
	/// element that was hit.
	/// </summary>
	public class UIElement
	{
		private UIElement parent;

		public UIElement(UIElement parent)
		{
			this.parent = parent;
		}

		public UIElement Parent
		{
			get { return parent; }
		}

		/// <summary>
		/// The element the mouse was last over.
		/// </summary>
		public virtual UIElement LastElementEntered
		{
			get { return null; }
		}

		public UIElement GetAncestor(Type type)
		{
			for (UIElement e = parent; e != null; e = e.Parent)
				if (type.IsInstanceOfType(e))
					return e;
			return null;
		}

		public virtual object GetContext(Type type)
		{
			return parent == null ? null : parent.GetContext(type);
		}

		/// <summary>
		/// An element at point that sizes something (a column edge); none here.
		/// </summary>
		public virtual UIElement AdjustableElementFromPoint(Point point)
		{
			return null;
		}
	}
	#endregion
}
