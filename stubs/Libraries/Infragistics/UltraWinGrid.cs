/*
 * Stand-in for Infragistics.Win.UltraWinGrid, part 2: the grid (UltraGrid), which wraps a
 * DataGridView in virtual mode and shows its DataSource's rows with the designer's band columns,
 * value lists, row and cell colours and a summary line under it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
	#region RowSource
	/// <summary>
	/// Binds a layout's first band to a DataView: matches the band's columns to the table's and
	/// keeps one UltraGridRow per DataRow (kept across refreshes, with its unbound values).
	/// </summary>
	internal class RowSource
	{
		private ILayoutOwner owner;
		private UltraGridLayout layout;
		private DataView view;
		private Dictionary<DataRow, UltraGridRow> rowMap = new Dictionary<DataRow, UltraGridRow>();
		public List<UltraGridRow> Rows = new List<UltraGridRow>();

		public RowSource(ILayoutOwner owner, UltraGridLayout layout)
		{
			this.owner = owner;
			this.layout = layout;
		}

		public DataView View
		{
			get { return view; }
		}

		public static DataView ToView(object dataSource, string dataMember)
		{
			if (dataSource is DataView)
				return (DataView)dataSource;
			if (dataSource is DataTable)
				return ((DataTable)dataSource).DefaultView;
			if (dataSource is DataSet)
			{
				DataSet ds = (DataSet)dataSource;
				if (!string.IsNullOrEmpty(dataMember) && ds.Tables.Contains(dataMember))
					return ds.Tables[dataMember].DefaultView;
				return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : null;
			}
			return null;
		}

		public UltraGridBand Band
		{
			get
			{
				if (layout.Bands.Count == 0)
					layout.Bands.Add(new UltraGridBand(view == null ? "" : view.Table.TableName, -1));
				return layout.Bands[0];
			}
		}

		/// <summary>
		/// Takes a new view: columns of the table that the band lacks are added after the others.
		/// </summary>
		public void SetView(DataView newView)
		{
			view = newView;
			rowMap.Clear();
			Rows.Clear();
			if (view == null)
				return;
			UltraGridBand band = Band;
			band.suspend = true;
			try
			{
				foreach (UltraGridColumn column in band.Columns)
					column.IsBoundColumn = false;
				int next = 0;
				foreach (UltraGridColumn column in band.Columns)
					next = Math.Max(next, column.Header.VisiblePosition + 1);
				foreach (DataColumn dataColumn in view.Table.Columns)
				{
					UltraGridColumn column = band.Columns.Find(dataColumn.ColumnName);
					if (column == null)
					{
						column = band.Columns.Add(new UltraGridColumn(dataColumn.ColumnName, next++));
						column.Header.Caption = dataColumn.Caption;
					}
					column.IsBoundColumn = true;
					if (column.DataType == null)
						column.DataType = dataColumn.DataType;
				}
			}
			finally
			{
				band.suspend = false;
			}
		}

		/// <summary>
		/// Reads the view's rows again; returns the rows that are new.
		/// </summary>
		public List<UltraGridRow> Refresh()
		{
			List<UltraGridRow> added = new List<UltraGridRow>();
			Dictionary<DataRow, UltraGridRow> newMap = new Dictionary<DataRow, UltraGridRow>();
			List<UltraGridRow> rows = new List<UltraGridRow>();
			if (view != null)
			{
				UltraGridBand band = Band;
				foreach (DataRowView rowView in view)
				{
					UltraGridRow row;
					if (rowMap.TryGetValue(rowView.Row, out row))
						row.RowView = rowView;
					else
					{
						row = new UltraGridRow(owner, band, rowView);
						added.Add(row);
					}
					if (!newMap.ContainsKey(rowView.Row))
					{
						newMap.Add(rowView.Row, row);
						rows.Add(row);
					}
				}
				if (band.SortedColumns.Count > 0)
				{
					Dictionary<UltraGridRow, int> order = new Dictionary<UltraGridRow, int>();
					for (int i = 0; i < rows.Count; i++)
						order[rows[i]] = i;
					rows.Sort(new RowComparer(band.SortedColumns, order));
				}
			}
			for (int i = 0; i < rows.Count; i++)
				rows[i].Index = i;
			rowMap = newMap;
			Rows = rows;
			return added;
		}

		public UltraGridRow Find(DataRow dataRow)
		{
			UltraGridRow row;
			return dataRow != null && rowMap.TryGetValue(dataRow, out row) ? row : null;
		}
	}
	#endregion

	#region UltraGrid
	[ToolboxItem(true)]
	public class UltraGrid : UserControl, ISupportInitialize, ILayoutOwner
	{
		private DataGridView dgv;
		private Label summaryLine;
		private UltraGridLayout layout;
		private RowSource source;
		private object dataSource;
		private string dataMember;
		private List<UltraGridRow> shown = new List<UltraGridRow>();
		private UltraGridRow lastActiveRow;
		private Point lastMouse = new Point(-1, -1);
		private bool writing;
		private bool pushing;
		private bool refreshing;
		private bool initializingRow;
		private bool syncing;

		public event InitializeLayoutEventHandler InitializeLayout;
		public event InitializeRowEventHandler InitializeRow;
		public event CellEventHandler AfterCellUpdate;
		public event BeforeCellUpdateEventHandler BeforeCellUpdate;
		public event EventHandler AfterRowActivate;

		public UltraGrid()
		{
			layout = new UltraGridLayout(this);
			source = new RowSource(this, layout);

			dgv = new DataGridView();
			dgv.Dock = DockStyle.Fill;
			dgv.VirtualMode = true;
			dgv.AllowUserToAddRows = false;
			dgv.AllowUserToDeleteRows = false;
			dgv.AllowUserToResizeRows = false;
			dgv.AllowUserToOrderColumns = true;
			dgv.RowHeadersWidth = 22;
			dgv.MultiSelect = false;
			dgv.BackgroundColor = SystemColors.Window;
			dgv.RowTemplate.Height = 20;
			dgv.CellValueNeeded += Dgv_CellValueNeeded;
			dgv.CellValuePushed += Dgv_CellValuePushed;
			dgv.CellFormatting += Dgv_CellFormatting;
			dgv.CurrentCellChanged += Dgv_CurrentCellChanged;
			dgv.CurrentCellDirtyStateChanged += Dgv_CurrentCellDirtyStateChanged;
			dgv.DataError += Dgv_DataError;
			dgv.ColumnHeaderMouseClick += Dgv_ColumnHeaderMouseClick;
			dgv.ColumnWidthChanged += delegate { SyncColumnsFromView(); };
			dgv.ColumnDisplayIndexChanged += delegate { SyncColumnsFromView(); };
			dgv.MouseMove += delegate(object s, MouseEventArgs e) { lastMouse = e.Location; };
			dgv.MouseDown += delegate(object s, MouseEventArgs e) { lastMouse = e.Location; OnMouseDown(e); };
			dgv.MouseUp += delegate(object s, MouseEventArgs e) { OnMouseUp(e); };
			dgv.Click += delegate(object s, EventArgs e) { OnClick(e); };
			dgv.DoubleClick += delegate(object s, EventArgs e) { OnDoubleClick(e); };
			dgv.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };

			summaryLine = new Label();
			summaryLine.Dock = DockStyle.Bottom;
			summaryLine.Visible = false;
			summaryLine.BackColor = SystemColors.Control;
			summaryLine.Padding = new Padding(4, 2, 4, 2);

			Controls.Add(dgv);
			Controls.Add(summaryLine);
			Size = new Size(300, 200);
		}

		#region Properties
		public UltraGridLayout DisplayLayout
		{
			get { return layout; }
		}

		/// <summary>
		/// A DataView, DataTable or DataSet; setting it binds the grid (InitializeLayout, InitializeRow).
		/// </summary>
		public object DataSource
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

		/// <summary>
		/// The rows in the order shown, hidden ones included.
		/// </summary>
		public RowsCollection Rows
		{
			get { return new RowsCollection(source.Rows); }
		}

		public UltraGridRow ActiveRow
		{
			get
			{
				DataGridViewCell cell = dgv.CurrentCell;
				if (cell == null || cell.RowIndex < 0 || cell.RowIndex >= shown.Count)
					return null;
				return shown[cell.RowIndex];
			}
			set
			{
				int index = value == null ? -1 : shown.IndexOf(value);
				if (index < 0)
				{
					dgv.CurrentCell = null;
					return;
				}
				DataGridViewColumn column = dgv.CurrentCell != null && dgv.Columns[dgv.CurrentCell.ColumnIndex].Visible
					? dgv.Columns[dgv.CurrentCell.ColumnIndex] : dgv.Columns.GetFirstColumn(DataGridViewElementStates.Visible);
				if (column != null)
				{
					if (dgv.IsCurrentCellInEditMode)
						dgv.EndEdit();
					dgv.CurrentCell = dgv[column.Index, index];
				}
			}
		}

		private UltraGridCell ActiveCell
		{
			get
			{
				UltraGridRow row = ActiveRow;
				if (row == null)
					return null;
				return row.Cells[(UltraGridColumn)dgv.Columns[dgv.CurrentCell.ColumnIndex].Tag];
			}
		}

		#endregion

		#region Binding
		/// <summary>
		/// Binds DataSource; bound already, it reads the rows again.
		/// </summary>
		public void DataBind()
		{
			if (source.View != null && source.View == RowSource.ToView(dataSource, dataMember))
				RefreshRows();
			else
				Bind();
		}

		/// <summary>
		/// Ends an edit in progress, writing it to the DataRow.
		/// </summary>
		public void UpdateData()
		{
			if (dgv.IsCurrentCellInEditMode)
				dgv.EndEdit();
		}

		private void Bind()
		{
			if (source.View != null)
				source.View.ListChanged -= View_ListChanged;
			DataView view = RowSource.ToView(dataSource, dataMember);
			source.SetView(view);
			if (view != null)
				view.ListChanged += View_ListChanged;
			if (view != null && InitializeLayout != null)
				InitializeLayout(this, new InitializeLayoutEventArgs(layout));
			lastActiveRow = null;
			BuildColumns();
			RefreshRows();
		}

		private void RefreshRows()
		{
			List<UltraGridRow> added = source.Refresh();
			foreach (UltraGridRow row in added)
				FireInitializeRow(row);
			ShowRows();
		}

		private void View_ListChanged(object sender, ListChangedEventArgs e)
		{
			if (writing || refreshing)
				return;
			if (e.ListChangedType == ListChangedType.ItemChanged && e.NewIndex >= 0 && e.NewIndex < source.View.Count)
			{
				UltraGridRow row = source.Find(source.View[e.NewIndex].Row);
				if (row != null)
				{
					FireInitializeRow(row);
					dgv.Invalidate();
					ShowSummaries();
					return;
				}
			}
			if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted
				|| e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
			{
				Bind();
				return;
			}
			RefreshRows();
		}

		private void FireInitializeRow(UltraGridRow row)
		{
			if (InitializeRow == null || initializingRow)
				return;
			initializingRow = true;
			try
			{
				InitializeRow(this, new InitializeRowEventArgs(row));
			}
			finally
			{
				initializingRow = false;
			}
		}
		#endregion

		#region Display
		private bool IsEditable(UltraGridColumn column)
		{
			return layout.Override.AllowUpdate != DefaultableBoolean.False
				&& layout.Override.CellClickAction != CellClickAction.RowSelect
				&& column.CellActivation == Activation.AllowEdit;
		}

		private static bool IsNumeric(Type type)
		{
			return type == typeof(decimal) || type == typeof(double) || type == typeof(float) || type == typeof(int)
				|| type == typeof(long) || type == typeof(short);
		}

		/// <summary>
		/// Makes the view's columns from the first band: order, caption, width, hidden, editability.
		/// </summary>
		private void BuildColumns()
		{
			refreshing = true;
			try
			{
				dgv.RowCount = 0;
				dgv.Columns.Clear();
				if (layout.Bands.Count == 0)
					return;
				// Only the first band becomes columns, and a DataSet's related tables never show
				// as child rows. Infragistics shows a DataSet's relations as child bands under
				// each row.
				UltraGridBand band = layout.Bands[0];
				List<UltraGridColumn> columns = new List<UltraGridColumn>();
				foreach (UltraGridColumn column in band.Columns)
					columns.Add(column);
				columns.Sort(delegate(UltraGridColumn a, UltraGridColumn b)
				{
					int c = a.Header.VisiblePosition.CompareTo(b.Header.VisiblePosition);
					return c != 0 ? c : a.Index.CompareTo(b.Index);
				});
				bool editable = false;
				foreach (UltraGridColumn column in columns)
				{
					DataGridViewColumn gc;
					// Only a check-box style or a bool type gets a column of its own kind, and
					// every other column is a text box. A column with a ValueList gets no dropdown
					// here, unlike Infragistics, which shows its value list as a dropdown in the
					// cell.
					if (column.ValueList == null && (column.Style == ColumnStyle.CheckBox || column.DataType == typeof(bool)))
						gc = new DataGridViewCheckBoxColumn();
					else
						gc = new DataGridViewTextBoxColumn();
					gc.Name = column.Key;
					gc.HeaderText = column.Header.Caption;
					gc.Width = column.Width > 0 ? column.Width : 100;
					gc.Visible = !column.Hidden;
					gc.ReadOnly = !IsEditable(column);
					gc.SortMode = DataGridViewColumnSortMode.Programmatic;
					gc.Tag = column;
					if (column.ValueList == null && IsNumeric(column.DataType))
						gc.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					if (!gc.ReadOnly && gc.Visible)
						editable = true;
					dgv.Columns.Add(gc);
				}
				dgv.ColumnHeadersVisible = band.ColHeadersVisible;
				dgv.ReadOnly = !editable;
				dgv.SelectionMode = editable ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
				dgv.EditMode = editable ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditProgrammatically;
			}
			finally
			{
				refreshing = false;
			}
		}

		/// <summary>
		/// Shows the rows that are not hidden and pass the band's filters; keeps the active row.
		/// </summary>
		private void ShowRows()
		{
			UltraGridRow active = ActiveRow;
			refreshing = true;
			try
			{
				shown = new List<UltraGridRow>();
				foreach (UltraGridRow row in source.Rows)
					if (!row.Hidden && row.Band.ColumnFilters.Passes(row))
						shown.Add(row);
				if (dgv.IsCurrentCellInEditMode)
					dgv.CancelEdit();
				dgv.RowCount = 0;
				if (dgv.Columns.Count > 0)
					dgv.RowCount = shown.Count;
			}
			finally
			{
				refreshing = false;
			}
			if (active != null && shown.Contains(active))
				ActiveRow = active;
			dgv.Invalidate();
			ShowSummaries();
			CheckActiveRow();
		}

		private void ShowSummaries()
		{
			List<string> texts = new List<string>();
			if (layout.Bands.Count > 0 && source.View != null)
			{
				RowsCollection rows = new RowsCollection(shown);
				foreach (SummarySettings summary in layout.Bands[0].Summaries)
					texts.Add(summary.GetText(rows));
			}
			// The summaries are joined into one label under the grid, four spaces apart.
			// Infragistics shows each summary in a footer row under its column.
			summaryLine.Text = string.Join("    ", texts.ToArray());
			summaryLine.Visible = texts.Count > 0;
			if (summaryLine.Visible)
			{
				Size size = TextRenderer.MeasureText(summaryLine.Text, summaryLine.Font, new Size(Math.Max(50, Width - 8), 0), TextFormatFlags.WordBreak);
				summaryLine.Height = size.Height + 6;
			}
		}

		/// <summary>
		/// Reads the widths and order the user gave the view's columns back into the band.
		/// </summary>
		internal void SyncColumnsFromView()
		{
			if (refreshing || syncing)
				return;
			syncing = true;
			try
			{
				foreach (DataGridViewColumn gc in dgv.Columns)
				{
					UltraGridColumn column = (UltraGridColumn)gc.Tag;
					column.Band.suspend = true;
					column.Width = gc.Width;
					column.Header.VisiblePosition = gc.DisplayIndex;
					column.Band.suspend = false;
				}
			}
			finally
			{
				syncing = false;
			}
		}

		private void CheckActiveRow()
		{
			UltraGridRow row = ActiveRow;
			if (row == lastActiveRow || row == null)
				return;
			lastActiveRow = row;
			if (row != null && AfterRowActivate != null)
				AfterRowActivate(this, EventArgs.Empty);
		}
		#endregion

		#region View events
		private void Dgv_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= shown.Count)
				return;
			DataGridViewColumn gc = dgv.Columns[e.ColumnIndex];
			UltraGridCell cell = shown[e.RowIndex].Cells[(UltraGridColumn)gc.Tag];
			if (gc is DataGridViewCheckBoxColumn)
			{
				object value = cell.Value;
				e.Value = value != null && value != DBNull.Value && Convert.ToBoolean(value);
			}
			else
				e.Value = cell.Text;
		}

		private void Dgv_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= shown.Count)
				return;
			UltraGridColumn column = (UltraGridColumn)dgv.Columns[e.ColumnIndex].Tag;
			UltraGridCell cell = shown[e.RowIndex].Cells[column];
			object value;
			if (!TryParse(column, e.Value, out value))
				return;
			if (Equals(value, cell.Value))
				return;
			pushing = true;
			try
			{
				cell.Value = value;
			}
			finally
			{
				pushing = false;
			}
		}

		/// <summary>
		/// The value for text typed into a cell: the value list's value, or the column's type.
		/// </summary>
		private static bool TryParse(UltraGridColumn column, object input, out object value)
		{
			value = DBNull.Value;
			if (input is bool)
			{
				value = input;
				return true;
			}
			string text = Convert.ToString(input);
			if (text.Trim() == "")
				return true;
			if (column.ValueList != null)
			{
				object listValue = column.ValueList.GetValue(text);
				value = listValue != null ? listValue : text;
				return true;
			}
			Type type = column.DataType == null ? typeof(string) : column.DataType;
			try
			{
				if (type == typeof(decimal))
					value = decimal.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture);
				else if (type == typeof(double) || type == typeof(float))
					value = Convert.ChangeType(double.Parse(text, NumberStyles.Any, CultureInfo.CurrentCulture), type);
				else if (type == typeof(DateTime))
					value = DateTime.Parse(text, CultureInfo.CurrentCulture);
				else
					value = Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void Dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= shown.Count)
				return;
			Color back = shown[e.RowIndex].Appearance.BackColor;
			if (!back.IsEmpty)
				e.CellStyle.BackColor = back;
			back = shown[e.RowIndex].Cells[(UltraGridColumn)dgv.Columns[e.ColumnIndex].Tag].Appearance.BackColor;
			if (!back.IsEmpty)
				e.CellStyle.BackColor = back;
			// Only the row's fore colour is applied here. A cell's ForeColor and any font or image
			// in either appearance are ignored, whereas Infragistics lays the cell's whole
			// appearance over the row's.
			Color fore = shown[e.RowIndex].Appearance.ForeColor;
			if (!fore.IsEmpty)
				e.CellStyle.ForeColor = fore;
		}

		private void Dgv_CurrentCellChanged(object sender, EventArgs e)
		{
			if (!refreshing)
				CheckActiveRow();
		}

		private void Dgv_CurrentCellDirtyStateChanged(object sender, EventArgs e)
		{
			if (dgv.CurrentCell is DataGridViewCheckBoxCell && dgv.IsCurrentCellDirty)
				dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
		}

		private void Dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			e.ThrowException = false;
		}

		/// <summary>
		/// A header click sorts by that column; clicking it again reverses the order.
		/// </summary>
		private void Dgv_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			HeaderClickAction action = layout.Override.HeaderClickAction;
			// A Select or ExtendSelect header click does nothing here, whereas Infragistics
			// selects the column. Any other click replaces the sort with this one column, where
			// Infragistics with SortMulti lets a Ctrl-click add columns to the sort.
			if (e.Button != MouseButtons.Left || e.ColumnIndex < 0 || action == HeaderClickAction.Select || action == HeaderClickAction.ExtendSelect)
				return;
			UltraGridColumn column = (UltraGridColumn)dgv.Columns[e.ColumnIndex].Tag;
			SortedColumnsCollection sorted = column.Band.SortedColumns;
			bool descending = sorted.Count == 1 && sorted[0] == column && !sorted.IsDescending(0);
			column.Band.suspend = true;
			sorted.Clear();
			sorted.Add(column, descending);
			column.Band.suspend = false;
			SortChanged();
			dgv.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = descending ? SortOrder.Descending : SortOrder.Ascending;
		}
		#endregion

		#region ILayoutOwner
		void ILayoutOwner.LayoutChanged()
		{
			if (refreshing || syncing || source.View == null)
				return;
			BuildColumns();
			ShowRows();
		}

		void ILayoutOwner.FilterChanged()
		{
			if (source.View != null && !refreshing)
				ShowRows();
		}

		public void SortChanged()
		{
			if (source.View == null || refreshing)
				return;
			source.Refresh();
			ShowRows();
		}

		void ILayoutOwner.SummariesChanged()
		{
			ShowSummaries();
		}

		/// <summary>
		/// BeforeCellUpdate (which may cancel), the write to the DataRow, AfterCellUpdate, InitializeRow.
		/// </summary>
		void ILayoutOwner.SetCellValue(UltraGridCell cell, object newValue)
		{
			if (BeforeCellUpdate != null)
			{
				BeforeCellUpdateEventArgs e = new BeforeCellUpdateEventArgs(cell, newValue);
				BeforeCellUpdate(this, e);
				if (e.Cancel)
					return;
			}
			bool editingThis = !pushing && dgv.IsCurrentCellInEditMode && ActiveCell == cell;
			if (editingThis)
				dgv.CancelEdit();
			writing = true;
			try
			{
				cell.SetRawValue(newValue);
			}
			finally
			{
				writing = false;
			}
			if (editingThis)
				dgv.RefreshEdit();
			if (AfterCellUpdate != null)
				AfterCellUpdate(this, new CellEventArgs(cell));
			FireInitializeRow(cell.Row);
			if (source.View != null && source.View.RowFilter != "" && !dgv.IsCurrentCellInEditMode)
				RefreshRows();
			else
			{
				dgv.Invalidate();
				ShowSummaries();
			}
		}

		void ILayoutOwner.RowChanged(UltraGridRow row)
		{
			dgv.Invalidate();
		}

		/// <summary>
		/// The element under the mouse's last position over the grid: a cell inside its row, or
		/// a part outside any row.
		/// </summary>
		UIElement ILayoutOwner.GetLastElementEntered(UIElement root)
		{
			DataGridView.HitTestInfo hit = dgv.HitTest(lastMouse.X, lastMouse.Y);
			if (hit.RowIndex >= 0 && hit.RowIndex < shown.Count)
			{
				UltraGridRow row = shown[hit.RowIndex];
				RowUIElement rowElement = new RowUIElement(root, row);
				if (hit.ColumnIndex >= 0)
					return new CellUIElement(rowElement, row.Cells[(UltraGridColumn)dgv.Columns[hit.ColumnIndex].Tag]);
				return rowElement;
			}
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

		/// <summary>
		/// Before any data, the designer's columns show as empty headers.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (source.View == null && layout.Bands.Count > 0 && dgv.Columns.Count == 0)
				BuildColumns();
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize(e);
			if (summaryLine != null && summaryLine.Visible)
				ShowSummaries();
		}
	}
	#endregion
}
