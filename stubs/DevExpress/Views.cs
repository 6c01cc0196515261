// Stands in for DevExpress (DevExpress.XtraGrid.Views): BaseView/ColumnView/GridView drive the
// GridControl (a DataGridView): columns, focused row, cell values, validation and events.
// A view that is a lookup's Properties.View reads the lookup's rows instead.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        GridControl grid;
        int updating;
        public BaseView() { }
        public BaseView(GridControl grid) : this() { GridControl = grid; }
        public GridControl GridControl { get => grid; set { if (grid == value) return; grid = value; OnGridChanged(); } }
        protected virtual void OnGridChanged() { }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ViewCaption { get; set; }
        public bool IsDetailView => ParentView != null;
        public BaseView ParentView { get; internal set; }
        public object SourceRow { get; internal set; }
        public int SourceRowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public int DetailLevel => ParentView == null ? 0 : ParentView.DetailLevel + 1;
        public object DataSource => grid?.DataSource;
        public LookAndFeel.UserLookAndFeel LookAndFeel => grid?.LookAndFeel ?? XtraEditors.Internal.Defaults.LookAndFeel;
        public event EventHandler Click, DoubleClick, GotFocus, LostFocus, DataSourceChanged, Layout;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown, MouseUp, MouseMove;
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseGotFocus(EventArgs e) => GotFocus?.Invoke(this, e);
        internal void RaiseLostFocus(EventArgs e) => LostFocus?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyUp(KeyEventArgs e) => KeyUp?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
        internal void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
        protected void RaiseDataSourceChanged() => DataSourceChanged?.Invoke(this, EventArgs.Empty);
        public void BeginUpdate() { updating++; grid?.SuspendLayout(); }
        public void EndUpdate() { if (updating > 0) updating--; grid?.ResumeLayout(); if (updating == 0) RefreshData(); }
        public void BeginInit() => updating++;
        public void EndInit() { if (updating > 0) updating--; if (updating == 0) RefreshData(); }
        public void CancelUpdate() { if (updating > 0) updating--; }
        protected bool IsLockUpdate => updating > 0;
        public virtual void RefreshData() { }
        public void LayoutChanged() { grid?.Invalidate(); Layout?.Invoke(this, EventArgs.Empty); }
        public void Invalidate() => grid?.Invalidate();
        public void Focus() => grid?.Focus();
        public void ShowLoadingPanel() { if (grid != null) grid.Cursor = Cursors.WaitCursor; }
        public void HideLoadingPanel() { if (grid != null) grid.Cursor = Cursors.Default; }
        public void ExportToXlsx(string path) => grid?.ExportToXlsx(path);
        public void ExportToXlsx(string path, XtraPrinting.XlsxExportOptions o) => grid?.ExportToXlsx(path, o);
        public void ExportToXls(string path) => grid?.ExportToXls(path);
        public void ExportToXls(string path, XtraPrinting.XlsExportOptions o) => grid?.ExportToXls(path);
    }

    /// <summary>A view of rows and columns; row handles are display positions, -2147483648 is "none".</summary>
    public class ColumnView : BaseView
    {
        internal RepositoryItemGridLookUpEditBase lookupOwner;
        int prevRow = GridControl.InvalidRowHandle;
        GridColumn prevCol;
        readonly HashSet<int> dirtyRows = new HashSet<int>();
        readonly HashSet<int> selected = new HashSet<int>();
        readonly Dictionary<(object, GridColumn), object> unbound = new Dictionary<(object, GridColumn), object>();
        bool binding;
        string findText = "", filterString = "";
        public ColumnView() { Columns = new GridColumnCollection(this); SortInfo.view = this; }
        public ColumnView(GridControl grid) : this() { GridControl = grid; }
        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
        public GridFormatRuleCollection FormatRules { get; } = new GridFormatRuleCollection();
        public ColumnViewOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public ColumnViewOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public ColumnViewOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
        public bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        public GridColumnReadOnlyCollection VisibleColumns => new GridColumnReadOnlyCollection(Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex));
        public bool ActiveFilterEnabled { get; set; } = true;
        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event FocusedColumnChangedEventHandler FocusedColumnChanged;
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event ValidateRowEventHandler ValidateRow;
        public event InvalidRowExceptionEventHandler InvalidRowException;
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;
        public event InvalidValueExceptionEventHandler InvalidValueException;
        public event CancelEventHandler ShowingEditor;
        public event EventHandler ShownEditor, HiddenEditor, RowCountChanged, ColumnChanged, ColumnPositionChanged, SelectionChanged, ColumnFilterChanged, ColumnWidthChanged, EndSorting;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;
        public event RowEventHandler RowLoaded, RowUpdated, InitNewRow;
        public event RowAllowEventHandler BeforeLeaveRow;

        // ---------- rows ----------
        IList LookupRows => (lookupOwner?.OwnerEdit as LookUpEditBase)?.Rows ?? lookupOwner?.Rows;
        bool OnGrid => GridControl != null && GridControl.MainView == this;
        public int RowCount => OnGrid ? GridControl.Rows.Count - (GridControl.AllowUserToAddRows ? 1 : 0) : LookupRows?.Count ?? 0;
        public int DataRowCount => RowCount;
        public bool IsValidRowHandle(int h) => h >= 0 && h < RowCount;
        public bool IsFirstRow => FocusedRowHandle == 0;
        public bool IsLastRow => FocusedRowHandle == RowCount - 1;
        public virtual object GetRow(int h)
        {
            if (!IsValidRowHandle(h)) return null;
            return OnGrid ? GridControl.Rows[h].DataBoundItem : LookupRows[h];
        }
        public object GetFocusedRow() => GetRow(FocusedRowHandle);
        public int GetDataSourceRowIndex(int h)
        {
            var row = GetRow(h);
            if (row == null) return -1;
            var list = ListOf(OnGrid ? GridControl.DataSource : lookupOwner?.DataSource);
            if (row is DataRowView drv && drv.DataView.Table != null) return drv.DataView.Table.Rows.IndexOf(drv.Row);
            return list?.IndexOf(row) ?? h;
        }
        public int GetRowHandle(int dataSourceIndex)
        {
            for (int h = 0; h < RowCount; h++) if (GetDataSourceRowIndex(h) == dataSourceIndex) return h;
            return GridControl.InvalidRowHandle;
        }
        public int GetRowLevel(int h) => 0;
        public int[] GetSelectedRows()
        {
            if (OnGrid) return GridControl.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Concat(GridControl.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Distinct().OrderBy(i => i).ToArray();
            return FocusedRowHandle >= 0 ? new[] { FocusedRowHandle } : new int[0];
        }
        public bool IsRowSelected(int h) => GetSelectedRows().Contains(h);
        public void SelectAll() { if (OnGrid) GridControl.SelectAll(); SelectionChanged?.Invoke(this, EventArgs.Empty); }
        public void ClearSelection() { if (OnGrid) GridControl.ClearSelection(); SelectionChanged?.Invoke(this, EventArgs.Empty); }

        public int FocusedRowHandle
        {
            get
            {
                if (OnGrid) { var r = GridControl.CurrentCell?.RowIndex ?? -1; return r >= 0 && r < RowCount ? r : GridControl.InvalidRowHandle; }
                var le = lookupOwner?.OwnerEdit as LookUpEditBase;
                return le != null && le.ItemIndex >= 0 ? le.ItemIndex : GridControl.InvalidRowHandle;
            }
            set
            {
                if (OnGrid)
                {
                    if (!IsValidRowHandle(value)) { if (value < 0 && RowCount == 0) return; return; }
                    var col = GridControl.CurrentCell?.ColumnIndex ?? -1;
                    var cell = col >= 0 && GridControl.Columns[col].Visible ? GridControl.Rows[value].Cells[col] : GridControl.Rows[value].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
                    if (cell != null) try { GridControl.CurrentCell = cell; } catch (InvalidOperationException) { }
                    if (GridControl.SelectionMode == DataGridViewSelectionMode.FullRowSelect) { GridControl.ClearSelection(); GridControl.Rows[value].Selected = true; }
                    CheckFocusChange();
                }
                else if (lookupOwner?.OwnerEdit is LookUpEditBase le) le.ItemIndex = value;
            }
        }
        public GridColumn FocusedColumn
        {
            get => OnGrid && GridControl.CurrentCell != null ? ColumnOf(GridControl.CurrentCell.ColumnIndex) : null;
            set
            {
                if (!OnGrid || value == null) return;
                var gc = GridControl.Columns[value.ColumnName];
                var h = FocusedRowHandle;
                if (gc != null && gc.Visible && IsValidRowHandle(h)) try { GridControl.CurrentCell = GridControl.Rows[h].Cells[gc.Index]; } catch (InvalidOperationException) { }
            }
        }
        public object GetFocusedValue() => FocusedColumn == null ? null : GetRowCellValue(FocusedRowHandle, FocusedColumn);
        public void SetFocusedValue(object v) { if (FocusedColumn != null) SetRowCellValue(FocusedRowHandle, FocusedColumn, v); }
        public void MoveFirst() => FocusedRowHandle = 0;
        public void MoveLast() => FocusedRowHandle = RowCount - 1;
        public void MoveNext() { if (FocusedRowHandle < RowCount - 1) FocusedRowHandle = FocusedRowHandle + 1; }
        public void MoveBy(int d) { var h = Math.Max(0, Math.Min(RowCount - 1, (FocusedRowHandle < 0 ? 0 : FocusedRowHandle) + d)); FocusedRowHandle = h; }
        public void MakeRowVisible(int h) { if (OnGrid && IsValidRowHandle(h)) try { GridControl.FirstDisplayedScrollingRowIndex = h; } catch (InvalidOperationException) { } }
        public void MakeRowVisible(int h, bool invalidate) => MakeRowVisible(h);
        public int LeftCoord { get => OnGrid ? GridControl.HorizontalScrollingOffset : 0; set { if (OnGrid) GridControl.HorizontalScrollingOffset = value; } }

        // ---------- values ----------
        GridColumn Col(string field) => Columns.ColumnByFieldName(field);
        public object GetRowCellValue(int h, string fieldName) { var c = Col(fieldName); return c != null ? GetRowCellValue(h, c) : RepositoryItemLookUpEditBase.Member(GetRow(h), fieldName); }
        public object GetRowCellValue(int h, GridColumn c)
        {
            var row = GetRow(h);
            if (row == null || c == null) return null;
            if (c.IsUnbound) return GetUnbound(row, c, h);
            return RepositoryItemLookUpEditBase.Member(row, c.FieldName);
        }
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public object GetFocusedRowCellValue(GridColumn c) => GetRowCellValue(FocusedRowHandle, c);
        public object GetListSourceRowCellValue(int listSourceRowIndex, GridColumn c) => GetRowCellValue(GetRowHandle(listSourceRowIndex), c);
        public object GetListSourceRowCellValue(int listSourceRowIndex, string fieldName) => GetRowCellValue(GetRowHandle(listSourceRowIndex), fieldName);
        public string GetRowCellDisplayText(int h, string fieldName) { var c = Col(fieldName); return c == null ? Convert.ToString(GetRowCellValue(h, fieldName)) : GetRowCellDisplayText(h, c); }
        public string GetRowCellDisplayText(int h, GridColumn c) => DisplayText(h, c, GetRowCellValue(h, c));
        public string GetFocusedRowCellDisplayText(string fieldName) => GetRowCellDisplayText(FocusedRowHandle, fieldName);
        public string GetFocusedRowCellDisplayText(GridColumn c) => GetRowCellDisplayText(FocusedRowHandle, c);
        public void SetRowCellValue(int h, string fieldName, object v) { var c = Col(fieldName); if (c != null) SetRowCellValue(h, c, v); else SetMember(GetRow(h), fieldName, v, h, null); }
        public void SetRowCellValue(int h, GridColumn c, object v)
        {
            var row = GetRow(h);
            if (row == null || c == null) return;
            if (c.IsUnbound) { SetUnbound(row, c, h, v); }
            else SetMember(row, c.FieldName, v, h, c);
            if (OnGrid) GridControl.InvalidateRow(h);
            RaiseCellValueChanged(h, c, v);
        }
        public void SetFocusedRowCellValue(string fieldName, object v) => SetRowCellValue(FocusedRowHandle, fieldName, v);
        public void SetFocusedRowCellValue(GridColumn c, object v) => SetRowCellValue(FocusedRowHandle, c, v);
        void SetMember(object row, string member, object v, int h, GridColumn c)
        {
            var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(member, true);
            if (p == null || p.IsReadOnly) return;
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (v != null && !(v is DBNull) && !t.IsInstanceOfType(v))
                try { v = t == typeof(Guid) ? Guid.Parse(v.ToString()) : t.IsEnum ? Enum.ToObject(t, v) : Convert.ChangeType(v, t); } catch (Exception) { }
            if ((v == null) && row is DataRowView) v = DBNull.Value;
            if (v is DBNull && !(row is DataRowView)) v = null;
            p.SetValue(row, v);
            dirtyRows.Add(h);
        }
        object GetUnbound(object row, GridColumn c, int h)
        {
            // A column whose field name is a field of the row stays bound to it, whatever its UnboundType.
            if (!unbound.TryGetValue((row, c), out var v)) v = RepositoryItemLookUpEditBase.Member(row, c.FieldName);
            if (CustomUnboundColumnData == null) return v;
            var e = new CustomColumnDataEventArgs(c, GetDataSourceRowIndex(h), row, v, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }
        void SetUnbound(object row, GridColumn c, int h, object v)
        {
            unbound[(row, c)] = v;
            CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(c, GetDataSourceRowIndex(h), row, v, false));
        }
        internal string DisplayText(int h, GridColumn c, object v)
        {
            string text = c.DisplayFormat.FormatType != FormatType.None ? c.DisplayFormat.GetDisplayText(v) : c.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit) ? c.ColumnEdit.GetDisplayText(v) : v is DBNull || v == null ? "" : Convert.ToString(v);
            if (CustomColumnDisplayText == null) return text;
            var e = new CustomColumnDisplayTextEventArgs(h, c, v, text, GetDataSourceRowIndex(h));
            CustomColumnDisplayText(this, e);
            return e.DisplayText;
        }
        void RaiseCellValueChanged(int h, GridColumn c, object v) => CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(h, c, v));

        // ---------- rows: add, delete, refresh ----------
        public void DeleteRow(int h)
        {
            var row = GetRow(h);
            if (row == null) return;
            if (row is DataRowView drv) drv.Delete();
            else ListOf(GridControl?.DataSource)?.Remove(row);
            RefreshData();
        }
        public void RefreshRow(int h) { if (OnGrid && IsValidRowHandle(h)) GridControl.InvalidateRow(h); }
        public override void RefreshData()
        {
            if (!OnGrid || IsLockUpdate) return;
            var h = FocusedRowHandle;
            Bind();
            if (h >= 0 && RowCount > 0) FocusedRowHandle = Math.Min(h, RowCount - 1);
        }
        public void ClearColumnsFilter() { filterString = ""; findText = ""; ApplyFilter(); }
        public void PopulateColumns() => PopulateColumns(ListOf(GridControl?.DataSource) ?? (IList)LookupRows);
        public void PopulateColumns(object src)
        {
            Columns.Clear();
            foreach (var (name, type) in Fields(src)) { var c = Columns.AddVisible(name); c.ColumnType = type; }
        }

        // ---------- editing ----------
        /// <summary>The editor of the focused cell while it is being edited.</summary>
        public BaseEdit ActiveEditor => OnGrid && GridControl.IsCurrentCellInEditMode ? new CellEditor(this) : null;
        public object EditingValue { get => OnGrid && GridControl.CurrentCell != null ? GridControl.CurrentCell.EditedFormattedValue : null; set { if (OnGrid && GridControl.CurrentCell != null) { if (GridControl.EditingControl != null) GridControl.EditingControl.Text = Convert.ToString(value); else SetFocusedValue(value); } } }
        public void ShowEditor() { if (OnGrid) GridControl.BeginEdit(true); }
        public void HideEditor() { if (OnGrid) GridControl.CancelEdit(); }
        public void CloseEditor() { if (OnGrid && GridControl.IsCurrentCellInEditMode) GridControl.EndEdit(); }
        public bool PostEditor() { if (OnGrid && GridControl.IsCurrentCellDirty) GridControl.CommitEdit(DataGridViewDataErrorContexts.Commit); return true; }
        public bool UpdateCurrentRow()
        {
            if (!OnGrid) return true;
            PostEditor();   // the active editor stays open (frmFormaPago selects its text after updating the row)
            if (!ValidateRowCore(FocusedRowHandle)) return false;
            if (GridControl.BindingContext != null && GridControl.DataSource != null && GridControl.DataSource == ((DataGridView)GridControl).DataSource)
                try { GridControl.BindingContext[((DataGridView)GridControl).DataSource].EndCurrentEdit(); } catch (Exception) { }
            return true;
        }
        public void CancelUpdateCurrentRow() { if (OnGrid) GridControl.CancelEdit(); dirtyRows.Remove(FocusedRowHandle); }
        public void SetColumnError(GridColumn c, string text) { if (OnGrid && IsValidRowHandle(FocusedRowHandle)) { var r = GridControl.Rows[FocusedRowHandle]; if (c == null) r.ErrorText = text; else { var gc = GridControl.Columns[c.ColumnName]; if (gc != null) r.Cells[gc.Index].ErrorText = text; } } }
        public void SetColumnError(GridColumn c, string text, XtraEditors.DXErrorProvider.ErrorType t) => SetColumnError(c, text);
        public int LocateByValue(string fieldName, object value) { for (int h = 0; h < RowCount; h++) if (RepositoryItemLookUpEditBase.KeyEquals(GetRowCellValue(h, fieldName), value)) return h; return GridControl.InvalidRowHandle; }
        public int LocateByValue(int start, GridColumn c, object value) { for (int h = Math.Max(0, start); h < RowCount; h++) if (RepositoryItemLookUpEditBase.KeyEquals(GetRowCellValue(h, c), value)) return h; return GridControl.InvalidRowHandle; }
        public int FindRow(object row) { for (int h = 0; h < RowCount; h++) if (Equals(GetRow(h), row)) return h; return GridControl.InvalidRowHandle; }

        /// <summary>Total of a summary item over all rows.</summary>
        internal object ComputeSummary(GridSummaryItem s)
        {
            var vals = Enumerable.Range(0, RowCount).Select(h => GetRowCellValue(h, s.FieldName)).Where(v => v != null && !(v is DBNull)).ToList();
            decimal D(object o) { try { return Convert.ToDecimal(o); } catch (Exception) { return 0; } }
            switch (s.SummaryType)
            {
                case Data.SummaryItemType.Sum: return vals.Sum(D);
                case Data.SummaryItemType.Count: return vals.Count;
                case Data.SummaryItemType.Average: return vals.Count == 0 ? 0m : vals.Average(D);
                case Data.SummaryItemType.Min: return vals.Count == 0 ? null : vals.Min();
                case Data.SummaryItemType.Max: return vals.Count == 0 ? null : vals.Max();
                default: return null;
            }
        }

        // ---------- filter / sort ----------
        /// <summary>Shows only rows with text in some visible column (empty text shows all).</summary>
        public void ApplyFindFilter(string text) { findText = text ?? ""; ApplyFilter(); }
        void ApplyFilter()
        {
            if (!OnGrid) return;
            var src = ((DataGridView)GridControl).DataSource;
            var dv = src as DataView ?? (src as DataTable)?.DefaultView;
            var cols = VisibleColumns.Where(c => !c.IsUnbound).ToList();
            if (dv != null)
            {
                var parts = new List<string>();
                if (ActiveFilterEnabled && filterString.Length > 0) parts.Add("(" + filterString + ")");
                if (findText.Length > 0)
                {
                    var esc = findText.Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("*", "[*]");
                    var ors = cols.Where(c => dv.Table.Columns.Contains(c.FieldName)).Select(c => $"CONVERT([{c.FieldName}], 'System.String') LIKE '%{esc}%'").ToList();
                    if (ors.Count > 0) parts.Add("(" + string.Join(" OR ", ors) + ")");
                }
                try { dv.RowFilter = string.Join(" AND ", parts); } catch (Exception) { dv.RowFilter = ""; }
            }
            else
            {
                var cm = GridControl.BindingContext == null || src == null ? null : (CurrencyManager)GridControl.BindingContext[src];
                cm?.SuspendBinding();
                for (int h = 0; h < GridControl.Rows.Count; h++)
                {
                    bool show = findText.Length == 0 || cols.Any(c => (GetRowCellDisplayText(h, c) ?? "").IndexOf(findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
                    try { GridControl.Rows[h].Visible = show; } catch (InvalidOperationException) { }
                }
                cm?.ResumeBinding();
            }
            ColumnFilterChanged?.Invoke(this, EventArgs.Empty);
            RowCountChanged?.Invoke(this, EventArgs.Empty);
        }
        internal void ApplySort()
        {
            if (!OnGrid) return;
            var s = Columns.FirstOrDefault(c => c.SortOrder != Data.ColumnSortOrder.None);
            var gc = s == null ? null : GridControl.Columns[s.ColumnName];
            var src = ((DataGridView)GridControl).DataSource;
            if (gc != null && src is IBindingList bl && bl.SupportsSorting) try { GridControl.Sort(gc, s.SortOrder == Data.ColumnSortOrder.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending); } catch (Exception) { }
            EndSorting?.Invoke(this, EventArgs.Empty);
        }

        // ---------- binding the DataGridView ----------
        internal static IList ListOf(object src) => src is IListSource ls ? ls.GetList() : src as IList;
        /// <summary>A plain IEnumerable (a LINQ query) is shown read-only, as a typed list of its rows,
        /// read once per binding; lists, list sources and tables are bound as they are.</summary>
        static object Materializar(object src)
        {
            if (!(src is IEnumerable e) || src is IList || src is IListSource || src is string) return src;
            var t = src.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            var lista = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(t?.GetGenericArguments()[0] ?? typeof(object)));
            foreach (var o in e) lista.Add(o);
            return lista;
        }
        static IEnumerable<(string, Type)> Fields(object src)
        {
            var list = ListOf(src);
            PropertyDescriptorCollection props = null;
            if (list is ITypedList tl) props = tl.GetItemProperties(null);
            else if (list != null && list.Count > 0) props = TypeDescriptor.GetProperties(list[0]);
            else if (list != null && list.GetType().IsGenericType) props = TypeDescriptor.GetProperties(list.GetType().GetGenericArguments()[0]);
            if (props == null) yield break;
            foreach (PropertyDescriptor p in props) if (!typeof(IList).IsAssignableFrom(p.PropertyType) || p.PropertyType == typeof(byte[])) yield return (p.Name, p.PropertyType);
        }
        protected override void OnGridChanged() { if (GridControl != null) Hook(GridControl); }
        internal void ColumnsChanged() { if (OnGrid && !binding && !IsLockUpdate) BuildColumns(); ColumnChanged?.Invoke(this, EventArgs.Empty); }
        internal void ColumnChangedInternal(GridColumn c) { if (OnGrid && !binding && !IsLockUpdate) BuildColumns(); }
        /// <summary>Gives the grid the view's columns and binds the data source.</summary>
        internal void Bind()
        {
            if (!OnGrid || IsLockUpdate) return;
            binding = true;
            try
            {
                var src = Materializar(GridControl.DataSource);
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns && src != null) PopulateColumns(src);
                var types = Fields(src).ToDictionary(f => f.Item1, f => f.Item2, StringComparer.OrdinalIgnoreCase);
                foreach (var c in Columns) if (types.TryGetValue(c.FieldName, out var t)) c.ColumnType = t;
                int prev = FocusedRowHandle;
                BuildColumns();
                GridControl.BindCore(src);
                ApplyFilter();
                ApplySort();
                RaiseDataSourceChanged();
                dirtyRows.Clear();
                prevRow = FocusedRowHandle;
                if (prevRow != prev) FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(prev, prevRow));
                RowCountChanged?.Invoke(this, EventArgs.Empty);
            }
            finally { binding = false; }
        }
        void BuildColumns()
        {
            var g = GridControl;
            g.Columns.Clear();
            var gv = this as GridView;
            g.ColumnHeadersVisible = gv?.OptionsView.ShowColumnHeaders ?? true;
            g.RowHeadersVisible = gv?.OptionsView.ShowIndicator ?? true;
            g.AllowUserToResizeColumns = gv?.OptionsCustomization.AllowColumnResizing ?? true;
            g.AllowUserToOrderColumns = gv?.OptionsCustomization.AllowColumnMoving ?? false;
            g.AllowUserToResizeRows = gv?.OptionsCustomization.AllowRowSizing ?? false;
            g.AllowUserToAddRows = false;
            g.AllowUserToDeleteRows = OptionsBehavior.AllowDeleteRows == DefaultBoolean.True;
            g.ReadOnly = !Editable;
            g.MultiSelect = OptionsSelection.MultiSelect;
            g.SelectionMode = gv != null && gv.FocusRectStyle == DrawFocusRectStyle.CellFocus ? DataGridViewSelectionMode.CellSelect : DataGridViewSelectionMode.FullRowSelect;
            g.AutoSizeColumnsMode = gv != null && gv.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            if (gv != null && gv.RowHeight > 0) g.RowTemplate.Height = gv.RowHeight;
            if (gv != null && gv.OptionsView.RowAutoHeight) g.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            if (gv != null) { gv.Appearance.HeaderPanel.ApplyTo(g.ColumnHeadersDefaultCellStyle); if (gv.OptionsView.EnableAppearanceOddRow) gv.Appearance.OddRow.ApplyTo(g.AlternatingRowsDefaultCellStyle); }
            foreach (var c in Columns.OrderBy(c => c.Visible ? c.VisibleIndex : int.MaxValue))
            {
                DataGridViewColumn dc;
                if (c.ColumnEdit is RepositoryItemCheckEdit ce) dc = new DataGridViewCheckBoxColumn { TrueValue = ce.ValueChecked, FalseValue = ce.ValueUnchecked, ThreeState = ce.AllowGrayed };
                else if (c.ColumnEdit is RepositoryItemButtonEdit be && be.TextEditStyle == TextEditStyles.HideTextEditor && !(be is RepositoryItemPopupBase) && be.Buttons.Count > 0)
                    dc = new DataGridViewButtonColumn { Text = be.Buttons[0].Image == null ? be.Buttons[0].Face : be.Buttons[0].Caption, UseColumnTextForButtonValue = true, FlatStyle = FlatStyle.Flat };
                else if (c.ColumnEdit is RepositoryItemPictureEdit) dc = new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
                else dc = new DataGridViewTextBoxColumn();
                dc.Name = c.ColumnName;
                dc.Tag = c;
                if (!c.IsUnbound) dc.DataPropertyName = c.FieldName;
                dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : "";
                dc.ToolTipText = c.ToolTip;
                dc.Width = Math.Max(c.MinWidth > 0 ? c.MinWidth : 5, c.Width);
                if (c.MinWidth > 2) dc.MinimumWidth = c.MinWidth;
                dc.Visible = c.Visible;
                dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || !Editable;
                dc.SortMode = gv != null && !gv.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
                if (c.Fixed == FixedStyle.Left) dc.Frozen = true;
                c.AppearanceCell.ApplyTo(dc.DefaultCellStyle);
                c.AppearanceHeader.ApplyTo(dc.HeaderCell.Style);
                if (c.IsUnbound) dc.ValueType = c.UnboundType == Data.UnboundColumnType.Decimal ? typeof(decimal) : c.UnboundType == Data.UnboundColumnType.Integer ? typeof(int) : c.UnboundType == Data.UnboundColumnType.Boolean ? typeof(bool) : c.UnboundType == Data.UnboundColumnType.DateTime ? typeof(DateTime) : typeof(object);
                g.Columns.Add(dc);
            }
        }
        internal GridColumn ColumnOf(int index) => index >= 0 && index < GridControl.Columns.Count ? GridControl.Columns[index].Tag as GridColumn : null;
        void CheckFocusChange()
        {
            if (binding) return;
            int h = FocusedRowHandle;
            if (h != prevRow) { var p = prevRow; prevRow = h; FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(p, h)); }
            var c = FocusedColumn;
            if (c != prevCol) { var p = prevCol; prevCol = c; FocusedColumnChanged?.Invoke(this, new FocusedColumnChangedEventArgs(p, c)); }
        }
        internal bool ValidateRowCore(int h)
        {
            if (!dirtyRows.Contains(h) || !IsValidRowHandle(h)) return true;
            var e = new ValidateRowEventArgs(h, GetRow(h));
            ValidateRow?.Invoke(this, e);
            if (e.Valid) { dirtyRows.Remove(h); RowUpdated?.Invoke(this, new RowEventArgs(h)); return true; }
            var x = new InvalidRowExceptionEventArgs(h, e.Row, e.ErrorText ?? "Invalid row", null);
            InvalidRowException?.Invoke(this, x);
            switch (x.ExceptionMode)
            {
                case ExceptionMode.Ignore: dirtyRows.Remove(h); return true;
                case ExceptionMode.NoAction: return false;
                case ExceptionMode.ThrowException: throw new InvalidOperationException(x.ErrorText);
                default: MessageBox.Show(GridControl?.FindForm(), x.ErrorText, x.WindowCaption, MessageBoxButtons.OK, MessageBoxIcon.Error); return false;
            }
        }
        internal void OnDataError(DataGridViewDataErrorEventArgs e)
        {
            var x = new InvalidValueExceptionEventArgs(e.Exception?.Message ?? "Invalid value", e.Exception, GridControl.CurrentCell?.EditedFormattedValue);
            InvalidValueException?.Invoke(this, x);
            if (x.ExceptionMode == ExceptionMode.DisplayError && (e.Context & DataGridViewDataErrorContexts.Commit) != 0) MessageBox.Show(GridControl.FindForm(), x.ErrorText, x.WindowCaption);
            e.Cancel = x.ExceptionMode != ExceptionMode.Ignore;
        }

        /// <summary>Wires the DataGridView's events to the view's.</summary>
        void Hook(GridControl g)
        {
            g.CurrentCellChanged += (s, e) => { if (g.MainView == this) CheckFocusChange(); };
            g.RowValidating += (s, e) => { if (g.MainView == this && !binding && !ValidateRowCore(e.RowIndex)) e.Cancel = true; };
            g.RowLeave += (s, e) =>
            {
                if (g.MainView != this || binding || BeforeLeaveRow == null) return;
                BeforeLeaveRow(this, new RowAllowEventArgs(e.RowIndex, true));
            };
            g.CellValueChanged += (s, e) =>
            {
                if (g.MainView != this || binding || e.RowIndex < 0) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c == null) return;
                var v = g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                if (c.IsUnbound) SetUnbound(GetRow(e.RowIndex), c, e.RowIndex, v);
                dirtyRows.Add(e.RowIndex);
                RaiseCellValueChanged(e.RowIndex, c, v);
            };
            g.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (g.MainView != this || !g.IsCurrentCellDirty) return;
                var c = ColumnOf(g.CurrentCell.ColumnIndex);
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(g.CurrentCell.RowIndex, c, g.CurrentCell.EditedFormattedValue));
                if (g.CurrentCell is DataGridViewCheckBoxCell) g.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            g.CellBeginEdit += (s, e) =>
            {
                if (g.MainView != this) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c != null && (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly)) { e.Cancel = true; return; }
                var a = new CancelEventArgs();
                ShowingEditor?.Invoke(this, a);
                e.Cancel = a.Cancel;
            };
            g.EditingControlShowing += (s, e) => { if (g.MainView == this) ShownEditor?.Invoke(this, EventArgs.Empty); };
            g.CellEndEdit += (s, e) => { if (g.MainView == this) HiddenEditor?.Invoke(this, EventArgs.Empty); };
            g.CellValidating += (s, e) =>
            {
                if (g.MainView != this || !g.IsCurrentCellInEditMode || ValidatingEditor == null) return;
                var a = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
                ValidatingEditor(this, a);
                if (a.Valid) return;
                var x = new InvalidValueExceptionEventArgs(a.ErrorText ?? "Invalid value", null, a.Value);
                InvalidValueException?.Invoke(this, x);
                if (x.ExceptionMode == ExceptionMode.Ignore) return;
                if (x.ExceptionMode == ExceptionMode.DisplayError) g.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = x.ErrorText;
                e.Cancel = true;
            };
            g.CellValidated += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < g.Rows.Count) g.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = ""; };
            g.CellParsing += (s, e) =>
            {
                var c = ColumnOf(e.ColumnIndex);
                if (c?.ColumnEdit is RepositoryItemLookUpEditBase lk) { var k = lk.GetKeyValueByDisplayValue(e.Value); if (k != null) { e.Value = k; e.ParsingApplied = true; } }
            };
            g.CellFormatting += (s, e) =>
            {
                if (g.MainView != this || e.RowIndex < 0) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c == null) return;
                object v = e.Value;
                if (!c.IsUnbound && c.FieldName.IndexOf('.') > 0) e.Value = v = GetRowCellValue(e.RowIndex, c);   // DataGridView binds no "Relation.Field"
                if (c.IsUnbound) { v = GetUnbound(GetRow(e.RowIndex), c, e.RowIndex); if (!(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) e.Value = v; }
                if (!(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn) && !(g.Columns[e.ColumnIndex] is DataGridViewImageColumn))
                { e.Value = DisplayText(e.RowIndex, c, v); e.FormattingApplied = true; }
                var ap = new AppearanceObject();
                foreach (var r in FormatRules) if (r.Matches(GetRowCellValue(e.RowIndex, r.Column)) && (r.ApplyToRow || r.Column == c || r.ColumnApplyTo == c)) ap.Assign(r.Rule.Appearance);
                (this as GridView)?.StyleCell(e.RowIndex, c, v, ap);
                ap.ApplyTo(e.CellStyle);
            };
            g.CellPainting += (s, e) =>
            {
                if (g.MainView != this || !(this is GridView gv)) return;
                if (e.RowIndex < 0 && e.ColumnIndex >= 0) { if (gv.RaiseHeaderDraw(e, ColumnOf(e.ColumnIndex))) e.Handled = true; return; }
                if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c != null && gv.RaiseCellDraw(e, c, GetRowCellValue(e.RowIndex, c))) e.Handled = true;
            };
            g.CellMouseClick += (s, e) =>
            {
                if (g.MainView != this || e.RowIndex < 0) return;
                (this as GridView)?.RaiseRowClicks(e, ColumnOf(e.ColumnIndex));
            };
            g.CellContentClick += (s, e) =>
            {
                if (g.MainView != this || e.RowIndex < 0 || !(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c?.ColumnEdit is RepositoryItemButtonEdit be && be.Buttons.Count > 0)
                {
                    FocusedRowHandle = e.RowIndex;
                    var ed = new ButtonEdit();
                    ed.Properties.Assign(be);
                    ed.EditValue = GetRowCellValue(e.RowIndex, c);
                    be.RaiseButtonClick(ed, new ButtonPressedEventArgs(be.Buttons[0]));
                }
            };
            g.RowsAdded += (s, e) => { if (g.MainView == this && !binding) { for (int i = 0; i < e.RowCount; i++) RowLoaded?.Invoke(this, new RowEventArgs(e.RowIndex + i)); RowCountChanged?.Invoke(this, EventArgs.Empty); } };
            g.RowsRemoved += (s, e) => { if (g.MainView == this && !binding) { RowCountChanged?.Invoke(this, EventArgs.Empty); CheckFocusChange(); } };
            g.SelectionChanged += (s, e) => { if (g.MainView == this && !binding) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            g.ColumnDisplayIndexChanged += (s, e) => { if (g.MainView == this && !binding) ColumnPositionChanged?.Invoke(this, EventArgs.Empty); };
            g.ColumnWidthChanged += (s, e) => { if (g.MainView == this && !binding && e.Column.Tag is GridColumn c) { ColumnWidthChanged?.Invoke(this, EventArgs.Empty); } };
            g.DataBindingComplete += (s, e) => { if (g.MainView == this) { foreach (DataGridViewRow r in g.Rows) RowLoaded?.Invoke(this, new RowEventArgs(r.Index)); } };
        }

        /// <summary>The in-place editor of the focused cell, seen as a BaseEdit.</summary>
        sealed class CellEditor : TextEdit
        {
            readonly ColumnView view;
            public CellEditor(ColumnView v) { view = v; }
            public override object EditValue { get => view.EditingValue; set => view.EditingValue = value; }
            public override string Text { get => Convert.ToString(view.EditingValue); set => view.EditingValue = value; }
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public class GridView : ColumnView
    {
        int rowHeight = -1;
        public GridView() { }
        public GridView(GridControl grid) : base(grid) { }
        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public GridViewPrintAppearances AppearancePrint { get; } = new GridViewPrintAppearances();
        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public new GridOptionsBehavior OptionsBehavior => (GridOptionsBehavior)base.OptionsBehavior;
        public new GridOptionsSelection OptionsSelection => (GridOptionsSelection)base.OptionsSelection;
        public new GridOptionsFilter OptionsFilter => (GridOptionsFilter)base.OptionsFilter;
        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;
        public int RowHeight { get => rowHeight; set { rowHeight = value; if (GridControl != null && value > 0) GridControl.RowTemplate.Height = value; } }
        public string GroupFormat { get; set; } = "{0}: [#image]{1} {2}";
        public ScrollVisibility HorzScrollVisibility { get => hs; set { hs = value; Scrolls(); } }
        public ScrollVisibility VertScrollVisibility { get => vs; set { vs = value; Scrolls(); } }
        ScrollVisibility hs, vs;
        void Scrolls() { if (GridControl != null) GridControl.ScrollBars = hs == ScrollVisibility.Never && vs == ScrollVisibility.Never ? ScrollBars.None : hs == ScrollVisibility.Never ? ScrollBars.Vertical : vs == ScrollVisibility.Never ? ScrollBars.Horizontal : ScrollBars.Both; }
        public ScrollStyleFlags ScrollStyle { get; set; }
        public event RowCellClickEventHandler RowCellClick;
        public event RowClickEventHandler RowClick;
        public event RowCellStyleEventHandler RowCellStyle;
        public event RowStyleEventHandler RowStyle;
        public event RowCellCustomDrawEventHandler CustomDrawCell, CustomDrawFooterCell, CustomDrawRowFooterCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow, CustomDrawRowIndicator, CustomDrawFooter, CustomDrawEmptyForeground;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName, MasterRowGetRelationDisplayCaption;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowCanExpandEventHandler MasterRowExpanding, MasterRowCollapsing;
        public event CustomMasterRowEventHandler MasterRowExpanded, MasterRowCollapsed;
        public event BeforePrintRowEventHandler BeforePrintRow;
        public event EventHandler TopRowChanged;
        internal void StyleCell(int h, GridColumn c, object v, AppearanceObject ap)
        {
            if (RowStyle != null) { var r = new RowStyleEventArgs(h, ap); RowStyle(this, r); }
            if (RowCellStyle != null) RowCellStyle(this, new RowCellStyleEventArgs(h, c, v, ap));
        }
        internal bool RaiseCellDraw(DataGridViewCellPaintingEventArgs e, GridColumn c, object v)
        {
            if (CustomDrawCell == null) return false;
            var ap = new AppearanceObject { Font = e.CellStyle.Font };
            var a = new RowCellCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, ap, e.RowIndex, c, v, Convert.ToString(e.FormattedValue));
            CustomDrawCell(this, a);
            if (!a.Handled) ap.ApplyTo(e.CellStyle);
            return a.Handled;
        }
        internal bool RaiseHeaderDraw(DataGridViewCellPaintingEventArgs e, GridColumn c)
        {
            if (CustomDrawColumnHeader == null || c == null) return false;
            var ap = new AppearanceObject { Font = e.CellStyle.Font };
            var a = new ColumnHeaderCustomDrawEventArgs(new GraphicsCache(e.Graphics), e.CellBounds, ap, c);
            CustomDrawColumnHeader(this, a);
            if (!a.Handled) ap.ApplyTo(e.CellStyle);
            return a.Handled;
        }
        internal void RaiseRowClicks(DataGridViewCellMouseEventArgs e, GridColumn c)
        {
            var me = new MouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
            RowClick?.Invoke(this, new RowClickEventArgs(me, e.RowIndex) { HitInfo = CalcHitInfo(GridControl.PointToClient(Cursor.Position)) });
            if (c != null) RowCellClick?.Invoke(this, new RowCellClickEventArgs(me, e.RowIndex, c, GetRowCellValue(e.RowIndex, c)));
        }
        public GridHitInfo CalcHitInfo(Point p)
        {
            var hi = new GridHitInfo { HitPoint = p, View = this };
            if (GridControl == null) return hi;
            var t = GridControl.HitTest(p.X, p.Y);
            hi.Column = t.ColumnIndex >= 0 ? ColumnOf(t.ColumnIndex) : null;
            switch (t.Type)
            {
                case DataGridViewHitTestType.Cell: hi.HitTest = GridHitTest.RowCell; hi.RowHandle = t.RowIndex; break;
                case DataGridViewHitTestType.RowHeader: hi.HitTest = GridHitTest.RowIndicator; hi.RowHandle = t.RowIndex; break;
                case DataGridViewHitTestType.ColumnHeader: hi.HitTest = GridHitTest.Column; break;
                case DataGridViewHitTestType.HorizontalScrollBar: hi.HitTest = GridHitTest.HScrollBar; break;
                case DataGridViewHitTestType.VerticalScrollBar: hi.HitTest = GridHitTest.VScrollBar; break;
                default: hi.HitTest = GridHitTest.EmptyRow; break;
            }
            return hi;
        }
        public GridHitInfo CalcHitInfo(int x, int y) => CalcHitInfo(new Point(x, y));
        public object GetViewInfo() => new GridViewInfo(this);
        public void BestFitColumns() { if (GridControl != null) GridControl.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells); }
        public void BestFitColumns(bool b) => BestFitColumns();
        public int CalcRowHeight(int h) => GridControl != null && IsValidRowHandle(h) ? GridControl.Rows[h].Height : RowHeight;
        public int CalcRealViewHeight(Rectangle r) => GridControl == null ? r.Height : GridControl.ColumnHeadersHeight + GridControl.Rows.Cast<DataGridViewRow>().Sum(x => x.Height) + 2;
        public int CalcColumnBestWidth(GridColumn c) => GridControl?.Columns[c.ColumnName]?.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true) ?? c.Width;
        public RowVisibleState IsRowVisible(int h) => GridControl != null && IsValidRowHandle(h) && GridControl.Rows[h].Displayed ? RowVisibleState.Visible : RowVisibleState.Hidden;
        public bool GetRowExpanded(int h) => false;
        // Master-detail: relations are asked for when a row is expanded; no detail view is shown.
        public bool GetMasterRowExpanded(int h) => false;
        public void SetMasterRowExpanded(int h, bool expand) { if (expand) ExpandMasterRow(h); else CollapseMasterRow(h); }
        public void ExpandMasterRow(int h) => ExpandMasterRow(h, 0);
        public void ExpandMasterRow(int h, int i)
        {
            var e = new MasterRowCanExpandEventArgs(h, i);
            MasterRowExpanding?.Invoke(this, e);
            if (e.Allow) MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(h, i));
        }
        public void CollapseMasterRow(int h) { var e = new MasterRowCanExpandEventArgs(h, 0); MasterRowCollapsing?.Invoke(this, e); if (e.Allow) MasterRowCollapsed?.Invoke(this, new CustomMasterRowEventArgs(h, 0)); }
        public BaseView GetDetailView(int h, int i) => null;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    public class BandedGridColumn : GridColumn
    {
        public GridBand OwnerBand { get; internal set; }
        public int RowIndex { get; set; }
    }
    public class GridBandColumnCollection : List<BandedGridColumn>
    {
        internal GridBand band;
        public new void Add(BandedGridColumn c) { c.OwnerBand = band; base.Add(c); }
        public void AddRange(BandedGridColumn[] cs) { foreach (var c in cs) Add(c); }
    }
    public class GridBand
    {
        public GridBand() { Columns.band = this; }
        public string Caption { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridBandColumnCollection Columns { get; } = new GridBandColumnCollection();
        public GridBandCollection Children { get; } = new GridBandCollection();
        public OptionsBand OptionsBand { get; } = new OptionsBand();
    }
    public class OptionsBand { public bool AllowMove { get; set; } = true; public bool AllowSize { get; set; } = true; public bool FixedWidth { get; set; } public bool ShowCaption { get; set; } = true; public bool AllowHotTrack { get; set; } = true; }
    public class GridBandCollection : List<GridBand>
    {
        public void AddRange(GridBand[] b) => base.AddRange(b);
    }
    /// <summary>A GridView whose columns are grouped under bands (shown as plain columns here).</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl g) : base(g) { }
        public GridBandCollection Bands { get; } = new GridBandCollection();
        public new BandedGridOptionsView OptionsView { get; } = new BandedGridOptionsView();
    }
    public class BandedGridOptionsView : GridOptionsView { public bool ShowBands { get; set; } = true; }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    using DevExpress.XtraGrid.Views.Base;
    public class LayoutViewOptionsView { public bool ShowCardCaption { get; set; } = true; public bool ShowHeaderPanel { get; set; } = true; public int ViewMode { get; set; } public bool ShowCardExpandButton { get; set; } = true; public bool ShowFilterPanelMode { get; set; } }
    /// <summary>Card layout view; its rows are those of the grid it is attached to.</summary>
    public class LayoutView : ColumnView
    {
        public LayoutView() { }
        public LayoutView(GridControl g) : base(g) { }
        public LayoutViewOptionsView OptionsView { get; } = new LayoutViewOptionsView();
        public string CardCaptionFormat { get; set; }
    }
}
namespace DevExpress.XtraGrid.Views.Layout.Events
{
    public class LayoutViewCustomDrawCardCaptionEventArgs : Base.RowObjectCustomDrawEventArgs
    {
        public LayoutViewCustomDrawCardCaptionEventArgs(Utils.Drawing.GraphicsCache c, Rectangle b, Utils.AppearanceObject a, int h) : base(c, b, a, h) { }
    }
}
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { public class LayoutViewHitInfo : Grid.ViewInfo.GridHitInfo { } }
namespace DevExpress.XtraGrid.Views.Card
{
    public class CardView : Base.ColumnView { public CardView() { } public CardView(GridControl g) : base(g) { } public string CardCaptionFormat { get; set; } public int CardWidth { get; set; } }
}
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { public class CardHitInfo : Grid.ViewInfo.GridHitInfo { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { public class BaseHitInfo : Grid.ViewInfo.GridHitInfo { } public class ColumnViewInfo { } }
namespace DevExpress.XtraGrid.Views.Base.Handler { public class BaseViewHandler { } }
namespace DevExpress.XtraGrid.Views.Base.Drawing { public class BaseViewPainter { } }
namespace DevExpress.XtraGrid.Views.Grid.Handler { public class GridHandler : Base.Handler.BaseViewHandler { } }
namespace DevExpress.XtraGrid.Views.Printing { public class GridViewPrintInfo { } }
namespace DevExpress.XtraGrid.Repository { public class RepositoryItemGridLookUpEdit : XtraEditors.Repository.RepositoryItemGridLookUpEdit { } }
namespace DevExpress.XtraGrid.Editors { public class GridLookUpEditBase : XtraEditors.GridLookUpEditBase { } }
namespace DevExpress.XtraGrid.Events { public class DummyGridEvents { } }
namespace DevExpress.XtraEditors.Internal { static class Defaults { public static LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel(); } }
