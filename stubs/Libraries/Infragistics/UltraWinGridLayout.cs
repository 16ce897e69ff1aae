/*
 * Stand-in for Infragistics.Win.UltraWinGrid, part 1: the layout model shared by the grid and
 * the combo (layout, bands, columns, summaries, sorting, filters, rows, cells, events) and the
 * layout file (column order, width, hidden).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Xml;
using Infragistics.Shared;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	#region Enums
	public enum SortIndicator { None, Ascending, Descending, Disabled }
	public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
	public enum AllowAddNew { Default, No, Yes, TabRepeat, FixedAddRowOnTop, FixedAddRowOnBottom }
	public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
	public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExtendSelect, ExternalSortSingle, ExternalSortMulti }
	public enum AllowColSizing { Default, None, Free, Synchronized }
	public enum AllowColMoving { Default, NotAllowed, WithinBand, WithinGroup }
	public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }
	public enum ScrollStyle { Deferred, Immediate }
	public enum ColumnSizingArea { Default, HeadersOnly, CellsOnly, EntireColumn }
	public enum ColumnStyle { Default, Edit, CheckBox, DropDown, DropDownList, DropDownValidate, Button, EditButton, Date, Time, DateTime, Integer, Double, Currency }
	public enum SummaryType { Average, Count, Custom, Maximum, Minimum, Sum }
	public enum SummaryPosition { Left, Center, Right, UseSummaryPositionColumn }
	public enum FilterComparisionOperator { Equals, NotEquals, LessThan, LessThanOrEqualTo, GreaterThan, GreaterThanOrEqualTo, Like, Contains, StartsWith }
	public enum FilterLogicalOperator { And, Or }

	[Flags]
	public enum PropertyCategories
	{
		AppearanceCollection = 1,
		Bands = 2,
		General = 4,
		Groups = 8,
		SortedColumns = 16,
		Summaries = 32,
		UnboundColumns = 64,
		ValueLists = 128,
		ColumnFilters = 256,
		All = 511
	}
	#endregion

	#region Events
	public class InitializeLayoutEventArgs : EventArgs
	{
		private UltraGridLayout layout;

		public InitializeLayoutEventArgs(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public UltraGridLayout Layout
		{
			get { return layout; }
		}
	}

	public class InitializeRowEventArgs : EventArgs
	{
		private UltraGridRow row;

		public InitializeRowEventArgs(UltraGridRow row)
		{
			this.row = row;
		}

		public UltraGridRow Row
		{
			get { return row; }
		}
	}

	public class CellEventArgs : EventArgs
	{
		private UltraGridCell cell;

		public CellEventArgs(UltraGridCell cell)
		{
			this.cell = cell;
		}

		public UltraGridCell Cell
		{
			get { return cell; }
		}
	}

	public class BeforeCellUpdateEventArgs : CancelEventArgs
	{
		private UltraGridCell cell;
		private object newValue;

		public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue)
		{
			this.cell = cell;
			this.newValue = newValue;
		}

		public UltraGridCell Cell
		{
			get { return cell; }
		}

		public object NewValue
		{
			get { return newValue; }
		}
	}

	public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
	public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
	public delegate void CellEventHandler(object sender, CellEventArgs e);
	public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
	#endregion

	#region Owner
	/// <summary>
	/// The control a layout belongs to (grid or combo): told when the layout or a cell changes.
	/// </summary>
	internal interface ILayoutOwner
	{
		void LayoutChanged();
		void FilterChanged();
		void SortChanged();
		void SummariesChanged();
		/// <summary>Writes a cell's value, raising the grid's cell-update events.</summary>
		void SetCellValue(UltraGridCell cell, object newValue);
		void RowChanged(UltraGridRow row);
		UIElement GetLastElementEntered(UIElement root);
	}
	#endregion

	#region UltraGridLayout
	public class UltraGridLayout
	{
		internal ILayoutOwner Owner;
		private BandsCollection bands;
		private BandsSerializer bandsSerializer;
		private ValueListsCollection valueLists = new ValueListsCollection();
		private UltraGridOverride over;
		private GroupByBox groupByBox = new GroupByBox();
		private UltraGridUIElement uiElement;
		private Appearance appearance = new Appearance();

		internal UltraGridLayout(ILayoutOwner owner)
		{
			Owner = owner;
			bands = new BandsCollection(this);
			bandsSerializer = new BandsSerializer(this);
			over = new UltraGridOverride(this);
			uiElement = new UltraGridUIElement(this);
		}

		public BandsCollection Bands
		{
			get { return bands; }
		}

		/// <summary>
		/// Where the designer puts its bands.
		/// </summary>
		public BandsSerializer BandsSerializer
		{
			get { return bandsSerializer; }
		}

		public ValueListsCollection ValueLists
		{
			get { return valueLists; }
		}

		public UltraGridOverride Override
		{
			get { return over; }
		}

		public GroupByBox GroupByBox
		{
			get { return groupByBox; }
		}

		public UltraGridUIElement UIElement
		{
			get { return uiElement; }
		}

		public Appearance Appearance
		{
			get { return appearance; }
			set { appearance = value; }
		}

		public ViewStyleBand ViewStyleBand { get; set; }
		public bool UseFixedHeaders { get; set; }
		public ScrollStyle ScrollStyle { get; set; }

		internal void NotifyLayout()
		{
			if (Owner != null)
				Owner.LayoutChanged();
		}

		#region Save / Load
		/// <summary>
		/// Writes the first band's columns (key, position, width, hidden) as XML.
		/// </summary>
		public void Save(string fileName, PropertyCategories categories)
		{
			// This stub ignores the categories argument and writes only the first band's column
			// key, visible position, width and hidden flag, as XML. The library's Save stores
			// every property of the chosen categories in its own binary layout format.
			if (Owner is UltraGrid)
				((UltraGrid)Owner).SyncColumnsFromView();
			XmlDocument doc = new XmlDocument();
			XmlElement root = doc.CreateElement("Layout");
			doc.AppendChild(root);
			if (bands.Count > 0)
				foreach (UltraGridColumn column in bands[0].Columns)
				{
					XmlElement e = doc.CreateElement("Column");
					e.SetAttribute("Key", column.Key);
					e.SetAttribute("VisiblePosition", column.Header.VisiblePosition.ToString(CultureInfo.InvariantCulture));
					e.SetAttribute("Width", column.Width.ToString(CultureInfo.InvariantCulture));
					e.SetAttribute("Hidden", column.Hidden ? "true" : "false");
					root.AppendChild(e);
				}
			doc.Save(fileName);
		}

		/// <summary>
		/// Applies a file written by Save to the columns of the first band that it names.
		/// </summary>
		public void Load(string fileName, PropertyCategories categories)
		{
			// Only files written by the Save above can be read here. Nothing is loaded unless the
			// Bands category is asked for. Columns the file names that the first band lacks are
			// skipped, and all other categories are ignored. The library's Load restores every
			// category it is given from its own format.
			if ((categories & PropertyCategories.Bands) == 0 || bands.Count == 0)
				return;
			XmlDocument doc = new XmlDocument();
			doc.Load(fileName);
			UltraGridBand band = bands[0];
			// suspend holds back the per-column layout notices while the file is applied. The
			// single NotifyLayout after the loop then reports the whole change once.
			band.suspend = true;
			try
			{
				foreach (XmlElement e in doc.DocumentElement.GetElementsByTagName("Column"))
				{
					string key = e.GetAttribute("Key");
					if (!band.Columns.Exists(key))
						continue;
					UltraGridColumn column = band.Columns[key];
					column.Header.VisiblePosition = int.Parse(e.GetAttribute("VisiblePosition"), CultureInfo.InvariantCulture);
					column.Width = int.Parse(e.GetAttribute("Width"), CultureInfo.InvariantCulture);
					column.Hidden = e.GetAttribute("Hidden") == "true";
				}
			}
			finally
			{
				band.suspend = false;
			}
			NotifyLayout();
		}
		#endregion
	}

	public class UltraGridOverride
	{
		private UltraGridLayout layout;
		private DefaultableBoolean allowUpdate;
		private CellClickAction cellClickAction;

		internal UltraGridOverride(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public ColumnSizingArea ColumnSizingArea { get; set; }

		public DefaultableBoolean AllowUpdate
		{
			get { return allowUpdate; }
			set { allowUpdate = value; layout.NotifyLayout(); }
		}

		public CellClickAction CellClickAction
		{
			get { return cellClickAction; }
			set { cellClickAction = value; layout.NotifyLayout(); }
		}

		public AllowAddNew AllowAddNew { get; set; }
		public DefaultableBoolean AllowDelete { get; set; }
		public DefaultableBoolean AllowGroupBy { get; set; }
		public AllowColSizing AllowColSizing { get; set; }
		public AllowColMoving AllowColMoving { get; set; }
		public HeaderClickAction HeaderClickAction { get; set; }
		public DefaultableBoolean SummaryFooterCaptionVisible { get; set; }
		public Appearance SummaryValueAppearance { get; set; }
		public Appearance RowAlternateAppearance { get; set; }
		public Appearance FixedHeaderAppearance { get; set; }
		public Appearance FixedCellAppearance { get; set; }
		public Appearance CellAppearance { get; set; }
		public Color FixedCellSeparatorColor { get; set; }
		public string NullText { get; set; }
	}

	public class GroupByBox
	{
		public string Prompt { get; set; }
		public bool Hidden { get; set; }
	}
	#endregion

	#region Bands
	public class BandsCollection : IEnumerable
	{
		private UltraGridLayout layout;
		private ArrayList bands = new ArrayList();

		internal BandsCollection(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public int Count
		{
			get { return bands.Count; }
		}

		public UltraGridBand this[int index]
		{
			get { return (UltraGridBand)bands[index]; }
		}

		internal void Add(UltraGridBand band)
		{
			band.Layout = layout;
			band.Index = bands.Count;
			bands.Add(band);
		}

		public IEnumerator GetEnumerator()
		{
			return bands.GetEnumerator();
		}
	}

	public class BandsSerializer
	{
		private UltraGridLayout layout;

		internal BandsSerializer(UltraGridLayout layout)
		{
			this.layout = layout;
		}

		public void Add(UltraGridBand band)
		{
			layout.Bands.Add(band);
		}
	}

	public class UltraGridBand : KeyedSubObjectBase
	{
		internal UltraGridLayout Layout;
		internal bool suspend;
		private ColumnsCollection columns;
		private SummariesCollection summaries;
		private SortedColumnsCollection sortedColumns;
		private ColumnFiltersCollection columnFilters;
		private bool colHeadersVisible = true;

		public UltraGridBand(string key, int parentIndex) : base(key)
		{
			// parentIndex is ignored in this stub, so every band added has no parent band. The
			// library uses this argument to link a child band to its parent.
			columns = new ColumnsCollection(this);
			summaries = new SummariesCollection(this);
			sortedColumns = new SortedColumnsCollection(this);
			columnFilters = new ColumnFiltersCollection(this);
		}

		public int Index { get; internal set; }

		public ColumnsCollection Columns
		{
			get { return columns; }
		}

		public SummariesCollection Summaries
		{
			get { return summaries; }
		}

		public SortedColumnsCollection SortedColumns
		{
			get { return sortedColumns; }
		}

		public ColumnFiltersCollection ColumnFilters
		{
			get { return columnFilters; }
		}

		public bool ColHeadersVisible
		{
			get { return colHeadersVisible; }
			set { colHeadersVisible = value; NotifyLayout(); }
		}

		public string SummaryFooterCaption { get; set; }
		public bool Hidden { get; set; }

		internal ILayoutOwner Owner
		{
			get { return Layout == null ? null : Layout.Owner; }
		}

		internal void NotifyLayout()
		{
			if (!suspend && Layout != null)
				Layout.NotifyLayout();
		}
	}
	#endregion

	#region Columns
	public class ColumnsCollection : IEnumerable
	{
		private UltraGridBand band;
		private List<UltraGridColumn> columns = new List<UltraGridColumn>();

		internal ColumnsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public int Count
		{
			get { return columns.Count; }
		}

		public UltraGridColumn this[int index]
		{
			get { return columns[index]; }
		}

		public UltraGridColumn this[string key]
		{
			get
			{
				UltraGridColumn column = Find(key);
				if (column == null)
					throw new ArgumentException("Key not found: " + key, "key");
				return column;
			}
		}

		public bool Exists(string key)
		{
			return Find(key) != null;
		}

		internal UltraGridColumn Find(string key)
		{
			foreach (UltraGridColumn column in columns)
				if (column.Key == key)
					return column;
			foreach (UltraGridColumn column in columns)
				if (string.Equals(column.Key, key, StringComparison.OrdinalIgnoreCase))
					return column;
			return null;
		}

		public void AddRange(object[] newColumns)
		{
			foreach (UltraGridColumn column in newColumns)
				Add(column);
		}

		public UltraGridColumn Add(string key)
		{
			return Add(key, key);
		}

		public UltraGridColumn Add(string key, string caption)
		{
			UltraGridColumn column = new UltraGridColumn(key, columns.Count);
			column.Header.Caption = caption;
			Add(column);
			band.NotifyLayout();
			return column;
		}

		internal UltraGridColumn Add(UltraGridColumn column)
		{
			column.Band = band;
			column.Index = columns.Count;
			columns.Add(column);
			return column;
		}

		public IEnumerator GetEnumerator()
		{
			return columns.GetEnumerator();
		}
	}

	public class UltraGridColumn : KeyedSubObjectBase
	{
		internal UltraGridBand Band;
		internal bool IsBoundColumn;
		private ColumnHeader header;
		private bool hidden;
		private int width;
		private Activation cellActivation;
		private IValueList valueList;
		private string format;
		private Appearance cellAppearance = new Appearance();

		public UltraGridColumn(string key) : this(key, -1)
		{
		}

		public UltraGridColumn(string key, int visiblePosition) : base(key)
		{
			header = new ColumnHeader(this);
			header.visiblePosition = visiblePosition;
		}

		public UltraGridColumn(string key, int visiblePosition, object valueList, int sortIndex, SortIndicator sortIndicator, bool hidden) : this(key, visiblePosition)
		{
			// In this stub, valueList, sortIndex and sortIndicator are ignored and only hidden is
			// kept. The library applies all of them to the new column.
			this.hidden = hidden;
		}

		public Appearance MergedCellAppearance { get; set; }
		public Appearance CellButtonAppearance { get; set; }

		public int Index { get; internal set; }

		public ColumnHeader Header
		{
			get { return header; }
		}

		public bool Hidden
		{
			get { return hidden; }
			set { hidden = value; Notify(); }
		}

		public int Width
		{
			get { return width; }
			set { width = value; Notify(); }
		}

		public Activation CellActivation
		{
			get { return cellActivation; }
			set { cellActivation = value; Notify(); }
		}

		/// <summary>
		/// Cells show the list's text for their value.
		/// </summary>
		public IValueList ValueList
		{
			get { return valueList; }
			set { valueList = value; Notify(); }
		}

		public string Format
		{
			get { return format; }
			set { format = value; Notify(); }
		}

		public Appearance CellAppearance
		{
			get { return cellAppearance; }
			set { cellAppearance = value; }
		}

		public ColumnStyle Style { get; set; }
		public object DefaultCellValue { get; set; }
		public Type DataType { get; set; }
		public string MaskInput { get; set; }
		public CellClickAction CellClickAction { get; set; }
		public bool TabStop { get; set; }

		internal void Notify()
		{
			if (Band != null)
				Band.NotifyLayout();
		}
	}

	public class ColumnHeader
	{
		private UltraGridColumn column;
		private string caption;
		internal int visiblePosition;

		internal ColumnHeader(UltraGridColumn column)
		{
			this.column = column;
		}

		public UltraGridColumn Column
		{
			get { return column; }
		}

		public string Caption
		{
			get { return caption == null ? column.Key : caption; }
			set { caption = value; column.Notify(); }
		}

		public int VisiblePosition
		{
			get { return visiblePosition; }
			set { visiblePosition = value; column.Notify(); }
		}

		public Appearance Appearance { get; set; }
	}
	#endregion

	#region Summaries
	public interface ICustomSummaryCalculator
	{
		void BeginCustomSummary(SummarySettings summarySettings, RowsCollection rows);
		void AggregateCustomSummary(SummarySettings summarySettings, UltraGridRow row);
		object EndCustomSummary(SummarySettings summarySettings, RowsCollection rows);
	}

	public class SummarySettings : KeyedSubObjectBase
	{
		private UltraGridBand band;
		private string displayFormat;

		internal SummarySettings(UltraGridBand band, string key, SummaryType summaryType, ICustomSummaryCalculator calculator, UltraGridColumn sourceColumn, SummaryPosition position, UltraGridColumn positionColumn) : base(key)
		{
			this.band = band;
			SummaryType = summaryType;
			CustomSummaryCalculator = calculator;
			SourceColumn = sourceColumn;
			SummaryPosition = position;
			SummaryPositionColumn = positionColumn;
		}

		public UltraGridBand Band
		{
			get { return band; }
		}

		public SummaryType SummaryType { get; set; }
		public ICustomSummaryCalculator CustomSummaryCalculator { get; set; }
		public UltraGridColumn SourceColumn { get; set; }
		public SummaryPosition SummaryPosition { get; set; }
		public UltraGridColumn SummaryPositionColumn { get; set; }
		public Appearance Appearance { get; set; }

		/// <summary>
		/// Composite format of the shown value, e.g. "合计:{0:N}"; "Sum = {0}" style by default.
		/// </summary>
		public string DisplayFormat
		{
			get { return displayFormat != null ? displayFormat : (SummaryType == SummaryType.Custom ? "{0}" : SummaryType + " = {0}"); }
			set
			{
				displayFormat = value;
				if (band.Owner != null)
					band.Owner.SummariesChanged();
			}
		}

		/// <summary>
		/// The summary of rows: the calculator's result, a count or a sum.
		/// </summary>
		internal object Calculate(RowsCollection rows)
		{
			switch (SummaryType)
			{
				case SummaryType.Custom:
					CustomSummaryCalculator.BeginCustomSummary(this, rows);
					foreach (UltraGridRow row in rows)
						if (!row.Hidden)
							CustomSummaryCalculator.AggregateCustomSummary(this, row);
					return CustomSummaryCalculator.EndCustomSummary(this, rows);
				case SummaryType.Count:
					int count = 0;
					foreach (UltraGridRow row in rows)
						if (!row.Hidden)
							count++;
					return count;
				default:
					// In this stub, Average, Maximum and Minimum all fall through to this sum. For
					// example, visible values 2, 5 and 8 give 15 for each of those types. The
					// library computes the mean, largest and smallest value instead. Hidden rows
					// and null or DBNull cells are skipped.
					decimal sum = 0;
					foreach (UltraGridRow row in rows)
					{
						object value = row.Hidden ? null : row.Cells[SourceColumn.Key].Value;
						if (value != null && value != DBNull.Value)
							sum += Convert.ToDecimal(value);
					}
					return sum;
			}
		}

		internal string GetText(RowsCollection rows)
		{
			return string.Format(DisplayFormat, Calculate(rows));
		}
	}

	public class SummariesCollection : IEnumerable
	{
		private UltraGridBand band;
		private ArrayList summaries = new ArrayList();

		internal SummariesCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public int Count
		{
			get { return summaries.Count; }
		}

		public SummarySettings this[int index]
		{
			get { return (SummarySettings)summaries[index]; }
		}

		public SummarySettings Add(SummaryType summaryType, ICustomSummaryCalculator customSummaryCalculator, UltraGridColumn sourceColumn, SummaryPosition summaryPosition, UltraGridColumn summaryPositionColumn)
		{
			return Add(new SummarySettings(band, "", summaryType, customSummaryCalculator, sourceColumn, summaryPosition, summaryPositionColumn));
		}

		public SummarySettings Add(SummaryType summaryType, UltraGridColumn sourceColumn, SummaryPosition summaryPosition)
		{
			return Add(new SummarySettings(band, "", summaryType, null, sourceColumn, summaryPosition, null));
		}

		public SummarySettings Add(SummaryType summaryType, UltraGridColumn sourceColumn)
		{
			return Add(summaryType, sourceColumn, SummaryPosition.UseSummaryPositionColumn);
		}

		public SummarySettings Add(string key, SummaryType summaryType, UltraGridColumn sourceColumn)
		{
			return Add(new SummarySettings(band, key, summaryType, null, sourceColumn, SummaryPosition.UseSummaryPositionColumn, null));
		}

		private SummarySettings Add(SummarySettings settings)
		{
			summaries.Add(settings);
			if (band.Owner != null)
				band.Owner.SummariesChanged();
			return settings;
		}

		public void Clear()
		{
			summaries.Clear();
			if (band.Owner != null)
				band.Owner.SummariesChanged();
		}

		public IEnumerator GetEnumerator()
		{
			return summaries.GetEnumerator();
		}
	}
	#endregion

	#region Sorting and filters
	public class SortedColumnsCollection : IEnumerable
	{
		private UltraGridBand band;
		private List<UltraGridColumn> columns = new List<UltraGridColumn>();
		private List<bool> descending = new List<bool>();

		internal SortedColumnsCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public int Count
		{
			get { return columns.Count; }
		}

		public UltraGridColumn this[int index]
		{
			get { return columns[index]; }
		}

		internal bool IsDescending(int index)
		{
			return descending[index];
		}

		public int Add(string key, bool descending)
		{
			return Add(band.Columns[key], descending);
		}

		/// <summary>
		/// Sorts by column too, after the columns already added; a column added again moves to the end.
		/// </summary>
		public int Add(UltraGridColumn column, bool descending)
		{
			int i = columns.IndexOf(column);
			if (i >= 0)
			{
				columns.RemoveAt(i);
				this.descending.RemoveAt(i);
			}
			columns.Add(column);
			this.descending.Add(descending);
			Notify();
			return columns.Count - 1;
		}

		public void Clear()
		{
			columns.Clear();
			descending.Clear();
			Notify();
		}

		private void Notify()
		{
			if (band.Owner != null)
				band.Owner.SortChanged();
		}

		public IEnumerator GetEnumerator()
		{
			return columns.GetEnumerator();
		}
	}

	public class ColumnFiltersCollection
	{
		private UltraGridBand band;
		private Dictionary<string, ColumnFilter> filters = new Dictionary<string, ColumnFilter>();

		internal ColumnFiltersCollection(UltraGridBand band)
		{
			this.band = band;
		}

		public ColumnFilter this[string key]
		{
			get
			{
				ColumnFilter filter;
				if (!filters.TryGetValue(key, out filter))
				{
					filter = new ColumnFilter(band, key);
					filters.Add(key, filter);
				}
				return filter;
			}
		}

		/// <summary>
		/// Whether a row passes every column's conditions.
		/// </summary>
		internal bool Passes(UltraGridRow row)
		{
			foreach (ColumnFilter filter in filters.Values)
				if (!filter.Passes(row))
					return false;
			return true;
		}
	}

	public class ColumnFilter
	{
		private UltraGridBand band;
		private string key;
		private FilterConditionsCollection conditions;
		private FilterLogicalOperator logicalOperator;

		internal ColumnFilter(UltraGridBand band, string key)
		{
			this.band = band;
			this.key = key;
			conditions = new FilterConditionsCollection(this);
		}

		public FilterConditionsCollection FilterConditions
		{
			get { return conditions; }
		}

		public FilterLogicalOperator LogicalOperator
		{
			get { return logicalOperator; }
			set { logicalOperator = value; Notify(); }
		}

		internal void Notify()
		{
			if (band.Owner != null)
				band.Owner.FilterChanged();
		}

		internal bool Passes(UltraGridRow row)
		{
			if (conditions.Count == 0)
				return true;
			object value = row.Cells[key].Value;
			foreach (FilterCondition condition in conditions)
			{
				bool ok = condition.Meets(value);
				if (ok && logicalOperator == FilterLogicalOperator.Or)
					return true;
				if (!ok && logicalOperator == FilterLogicalOperator.And)
					return false;
			}
			return logicalOperator == FilterLogicalOperator.And;
		}
	}

	public class FilterConditionsCollection : IEnumerable
	{
		private ColumnFilter filter;
		private ArrayList conditions = new ArrayList();

		internal FilterConditionsCollection(ColumnFilter filter)
		{
			this.filter = filter;
		}

		public int Count
		{
			get { return conditions.Count; }
		}

		public FilterCondition Add(FilterComparisionOperator comparisionOperator, object compareValue)
		{
			FilterCondition condition = new FilterCondition(comparisionOperator, compareValue);
			conditions.Add(condition);
			filter.Notify();
			return condition;
		}

		public void Clear()
		{
			conditions.Clear();
			filter.Notify();
		}

		public IEnumerator GetEnumerator()
		{
			return conditions.GetEnumerator();
		}
	}

	public class FilterCondition
	{
		public FilterCondition(FilterComparisionOperator comparisionOperator, object compareValue)
		{
			ComparisionOperator = comparisionOperator;
			CompareValue = compareValue;
		}

		public FilterComparisionOperator ComparisionOperator { get; set; }
		public object CompareValue { get; set; }

		internal bool Meets(object value)
		{
			string a = Convert.ToString(value);
			string b = Convert.ToString(CompareValue);
			switch (ComparisionOperator)
			{
				case FilterComparisionOperator.Equals:
					return a == b;
				case FilterComparisionOperator.NotEquals:
					return a != b;
				case FilterComparisionOperator.Contains:
				case FilterComparisionOperator.Like:
					// In this stub, Like is treated as Contains after all * and % characters are
					// removed. For example, "a*c" searches for "ac" anywhere in the text, ignoring
					// case. The library's Like matches the whole value against a wildcard pattern.
					return a.IndexOf(b.Replace("*", "").Replace("%", ""), StringComparison.OrdinalIgnoreCase) >= 0;
				case FilterComparisionOperator.StartsWith:
					return a.StartsWith(b, StringComparison.OrdinalIgnoreCase);
				default:
					int c = RowComparer.CompareValues(value, CompareValue);
					switch (ComparisionOperator)
					{
						case FilterComparisionOperator.LessThan: return c < 0;
						case FilterComparisionOperator.LessThanOrEqualTo: return c <= 0;
						case FilterComparisionOperator.GreaterThan: return c > 0;
						default: return c >= 0;
					}
			}
		}
	}

	/// <summary>
	/// Orders rows by a band's sorted columns, keeping the source order among equals.
	/// </summary>
	internal class RowComparer : IComparer<UltraGridRow>
	{
		private SortedColumnsCollection sorted;
		private Dictionary<UltraGridRow, int> sourceOrder;

		public RowComparer(SortedColumnsCollection sorted, Dictionary<UltraGridRow, int> sourceOrder)
		{
			this.sorted = sorted;
			this.sourceOrder = sourceOrder;
		}

		public int Compare(UltraGridRow x, UltraGridRow y)
		{
			for (int i = 0; i < sorted.Count; i++)
			{
				string key = sorted[i].Key;
				int c = CompareValues(x.Cells[key].Value, y.Cells[key].Value);
				if (c != 0)
					return sorted.IsDescending(i) ? -c : c;
			}
			return sourceOrder[x].CompareTo(sourceOrder[y]);
		}

		internal static int CompareValues(object a, object b)
		{
			bool aNull = a == null || a == DBNull.Value;
			bool bNull = b == null || b == DBNull.Value;
			if (aNull || bNull)
				return aNull == bNull ? 0 : (aNull ? -1 : 1);
			if (a.GetType() == b.GetType() && a is IComparable)
				return ((IComparable)a).CompareTo(b);
			try
			{
				return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b));
			}
			catch (Exception)
			{
				return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
			}
		}
	}
	#endregion

	#region Rows and cells
	public class RowsCollection : IEnumerable
	{
		private List<UltraGridRow> rows;

		internal RowsCollection(List<UltraGridRow> rows)
		{
			this.rows = rows;
		}

		public int Count
		{
			get { return rows.Count; }
		}

		public UltraGridRow this[int index]
		{
			get { return rows[index]; }
		}

		public IEnumerator GetEnumerator()
		{
			return rows.GetEnumerator();
		}

		/// <summary>Every row that is not a group-by row, the rows under group-by rows included.</summary>
		public UltraGridRow[] GetAllNonGroupByRows()
		{
			List<UltraGridRow> all = new List<UltraGridRow>();
			foreach (UltraGridRow row in rows)
			{
				if (row.IsGroupByRow)
					all.AddRange(((UltraGridGroupByRow)row).Rows.GetAllNonGroupByRows());
				else
					all.Add(row);
			}
			return all.ToArray();
		}
	}

	public class UltraGridRow
	{
		internal ILayoutOwner Owner;
		private UltraGridBand band;
		private DataRowView rowView;
		private CellsCollection cells;
		private Appearance appearance = new Appearance();
		private bool hidden;
		internal Dictionary<string, object> UnboundValues = new Dictionary<string, object>();

		internal UltraGridRow(ILayoutOwner owner, UltraGridBand band, DataRowView rowView)
		{
			Owner = owner;
			this.band = band;
			this.rowView = rowView;
			cells = new CellsCollection(this);
		}

		public UltraGridBand Band
		{
			get { return band; }
		}

		public CellsCollection Cells
		{
			get { return cells; }
		}

		internal DataRowView RowView
		{
			get { return rowView; }
			set { rowView = value; }
		}

		internal DataRow DataRow
		{
			get { return rowView == null ? null : rowView.Row; }
		}

		/// <summary>
		/// Position among the rows in the order shown.
		/// </summary>
		public int Index { get; internal set; }

		/// <summary>
		/// BackColor colours the row.
		/// </summary>
		public Appearance Appearance
		{
			get { return appearance; }
			set { appearance = value == null ? new Appearance() : value; Changed(); }
		}

		public bool Hidden
		{
			get { return hidden; }
			set { hidden = value; if (Owner != null) Owner.FilterChanged(); }
		}

		public virtual bool IsGroupByRow
		{
			get { return false; }
		}

		internal void Changed()
		{
			if (Owner != null)
				Owner.RowChanged(this);
		}
	}

	/// <summary>
	/// A row heading a group of rows. Grouping is not drawn, so the grid makes none.
	/// </summary>
	public class UltraGridGroupByRow : UltraGridRow
	{
		private RowsCollection rows;

		internal UltraGridGroupByRow(ILayoutOwner owner, UltraGridBand band, List<UltraGridRow> rows) : base(owner, band, null)
		{
			this.rows = new RowsCollection(rows);
		}

		public RowsCollection Rows
		{
			get { return rows; }
		}

		public override bool IsGroupByRow
		{
			get { return true; }
		}
	}

	public class CellsCollection
	{
		private UltraGridRow row;
		private Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();

		internal CellsCollection(UltraGridRow row)
		{
			this.row = row;
		}

		public UltraGridCell this[string key]
		{
			get { return this[row.Band.Columns[key]]; }
		}

		public UltraGridCell this[int index]
		{
			get { return this[row.Band.Columns[index]]; }
		}

		public UltraGridCell this[UltraGridColumn column]
		{
			get
			{
				UltraGridCell cell;
				if (!cells.TryGetValue(column, out cell))
				{
					cell = new UltraGridCell(row, column);
					cells.Add(column, cell);
				}
				return cell;
			}
		}

		public int Count
		{
			get { return row.Band.Columns.Count; }
		}
	}

	public class UltraGridCell
	{
		private UltraGridRow row;
		private UltraGridColumn column;
		private Appearance appearance = new Appearance();

		internal UltraGridCell(UltraGridRow row, UltraGridColumn column)
		{
			this.row = row;
			this.column = column;
		}

		public UltraGridRow Row
		{
			get { return row; }
		}

		public UltraGridColumn Column
		{
			get { return column; }
		}

		public Appearance Appearance
		{
			get { return appearance; }
			set { appearance = value; }
		}

		public Activation Activation
		{
			get { return column.CellActivation; }
			// In this stub, setting a cell's Activation has no effect, and the getter always
			// returns the column's CellActivation. The library keeps a per-cell Activation that
			// overrides the column's.
			set { }
		}

		/// <summary>
		/// The bound DataRow's field (unbound columns keep theirs in the row; one never set holds the
		/// column's DefaultCellValue, null unless given: Convert.ToBoolean reads it as false). Setting raises
		/// BeforeCellUpdate (which may cancel) and AfterCellUpdate.
		/// </summary>
		public object Value
		{
			get { return GetRawValue(); }
			set
			{
				object newValue = value == null ? DBNull.Value : value;
				if (row.Owner != null)
					row.Owner.SetCellValue(this, newValue);
				else
					SetRawValue(newValue);
			}
		}

		/// <summary>
		/// The value as shown: the value list's text, or the value in the column's format.
		/// </summary>
		public string Text
		{
			get
			{
				object value = GetRawValue();
				if (value == null || value == DBNull.Value)
					return "";
				if (column.ValueList != null)
					return column.ValueList.GetText(value);
				if (!string.IsNullOrEmpty(column.Format) && value is IFormattable)
					return ((IFormattable)value).ToString(column.Format, null);
				return Convert.ToString(value);
			}
		}

		internal object GetRawValue()
		{
			DataRow dataRow = row.DataRow;
			if (column.IsBoundColumn && dataRow != null)
			{
				if (dataRow.RowState == DataRowState.Deleted)
					return dataRow[column.Key, DataRowVersion.Original];
				return dataRow[column.Key];
			}
			object v;
			if (row.UnboundValues.TryGetValue(column.Key, out v))
				return v;
			return column.DefaultCellValue;
		}

		internal void SetRawValue(object value)
		{
			DataRow dataRow = row.DataRow;
			if (column.IsBoundColumn && dataRow != null)
				dataRow[column.Key] = value;
			else
				row.UnboundValues[column.Key] = value;
		}
	}
	#endregion

	#region UI elements
	/// <summary>
	/// The grid's whole area; LastElementEntered is the part under the mouse's last position.
	/// </summary>
	public class UltraGridUIElement : UIElement
	{
		private UltraGridLayout layout;

		internal UltraGridUIElement(UltraGridLayout layout) : base(null)
		{
			this.layout = layout;
		}

		public override UIElement LastElementEntered
		{
			get { return layout.Owner == null ? null : layout.Owner.GetLastElementEntered(this); }
		}
	}

	/// <summary>
	/// A row's area; its context is the UltraGridRow.
	/// </summary>
	public class RowUIElement : UIElement
	{
		private UltraGridRow row;

		public RowUIElement(UIElement parent, UltraGridRow row) : base(parent)
		{
			this.row = row;
		}

		public UltraGridRow Row
		{
			get { return row; }
		}

		public override object GetContext(Type type)
		{
			if (type.IsInstanceOfType(row))
				return row;
			return base.GetContext(type);
		}
	}

	/// <summary>
	/// A cell's area, inside its row's element.
	/// </summary>
	public class CellUIElement : UIElement
	{
		private UltraGridCell cell;

		public CellUIElement(UIElement parent, UltraGridCell cell) : base(parent)
		{
			this.cell = cell;
		}

		public override object GetContext(Type type)
		{
			if (type.IsInstanceOfType(cell))
				return cell;
			return base.GetContext(type);
		}
	}
	#endregion
}
