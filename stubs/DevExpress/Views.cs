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
        /// <summary>
        /// MouseMove is never raised in this stub, because BaseView has no code that invokes it;
        /// DevExpress raises it as the pointer moves over the view.
        /// </summary>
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
        /// <summary>
        /// This stub only swaps the grid's cursor for the wait cursor, and HideLoadingPanel
        /// restores the default one; DevExpress draws a loading panel over the view instead.
        /// </summary>
        public void ShowLoadingPanel() { if (grid != null) grid.Cursor = Cursors.WaitCursor; }
        public void HideLoadingPanel() { if (grid != null) grid.Cursor = Cursors.Default; }
        public void ExportToXlsx(string path) => grid?.ExportToXlsx(path);
        public void ExportToXlsx(string path, XtraPrinting.XlsxExportOptions o) => grid?.ExportToXlsx(path, o);
        public void ExportToXls(string path) => grid?.ExportToXls(path);
        /// <summary>
        /// The export options are ignored here and the file is written with the grid's defaults;
        /// DevExpress applies the options it is given.
        /// </summary>
        public void ExportToXls(string path, XtraPrinting.XlsExportOptions o) => grid?.ExportToXls(path);
    }

    /// <summary>A view of rows and columns; row handles are display positions, -2147483648 is "none".</summary>
    public class ColumnView : BaseView
    {
        internal RepositoryItemGridLookUpEditBase lookupOwner;
        /// <summary>The row chosen in a grid cell's drop-down that this view describes (no editor of its own).</summary>
        internal int lookupRow = GridControl.InvalidRowHandle;
        int prevRow = GridControl.InvalidRowHandle;
        GridColumn prevCol;
        readonly HashSet<int> dirtyRows = new HashSet<int>();
        readonly HashSet<int> selected = new HashSet<int>();
        readonly Dictionary<(object, GridColumn), object> unbound = new Dictionary<(object, GridColumn), object>();
        bool binding, validating;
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
        /// <summary>
        /// InitNewRow is never raised in this stub, because ColumnView has no code that invokes it;
        /// DevExpress raises it when a new row is being initialized.
        /// </summary>
        public event RowEventHandler RowLoaded, RowUpdated, InitNewRow;
        public event RowAllowEventHandler BeforeLeaveRow;

        // ---------- rows ----------
        IList LookupRows => (lookupOwner?.OwnerEdit as LookUpEditBase)?.Rows ?? lookupOwner?.Rows;
        bool OnGrid => GridControl != null && GridControl.MainView == this;
        public int RowCount => OnGrid ? GridControl.Rows.Count - (GridControl.AllowUserToAddRows ? 1 : 0) : LookupRows?.Count ?? 0;
        public int DataRowCount => RowCount;
        /// <summary>
        /// Only handles from 0 to RowCount - 1 are valid in this stub; DevExpress also accepts the
        /// negative handles of group rows.
        /// </summary>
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
        /// <summary>
        /// Every row is at level 0 in this stub; DevExpress gives the grouping level of the row.
        /// </summary>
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
                return le != null && le.ItemIndex >= 0 ? le.ItemIndex : le == null && IsValidRowHandle(lookupRow) ? lookupRow : GridControl.InvalidRowHandle;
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
        /// <summary>
        /// The invalidate argument is ignored here; the row is only scrolled into view.
        /// </summary>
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
            var dot = member.LastIndexOf('.');
            var owner = dot < 0 ? row : RepositoryItemLookUpEditBase.Member(row, member.Substring(0, dot));
            var p = owner == null ? null : TypeDescriptor.GetProperties(owner).Find(member.Substring(dot + 1), true);
            if (p == null || p.IsReadOnly) return;
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            if (v != null && !(v is DBNull) && !t.IsInstanceOfType(v))
                try { v = t == typeof(Guid) ? Guid.Parse(v.ToString()) : t.IsEnum ? Enum.ToObject(t, v) : Convert.ChangeType(v, t); } catch (Exception) { }
            if ((v == null) && row is DataRowView) v = DBNull.Value;
            if (v is DBNull && !(row is DataRowView)) v = null;
            p.SetValue(owner, v);
            dirtyRows.Add(h);
        }
        object GetUnbound(object row, GridColumn c, int h)
        {
            // A column with an expression shows its value for the row; a column whose field name is a
            // field of the row stays bound to it, whatever its UnboundType.
            object v;
            if (!string.IsNullOrEmpty(c.UnboundExpression)) v = Data.UnboundExpression.Evaluate(c.UnboundExpression, row);
            else if (!unbound.TryGetValue((row, c), out v)) v = RepositoryItemLookUpEditBase.Member(row, c.FieldName);
            if (CustomUnboundColumnData == null) return v;
            var e = new CustomColumnDataEventArgs(c, GetDataSourceRowIndex(h), row, v, true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }
        void SetUnbound(object row, GridColumn c, int h, object v)
        {
            // A column whose field name is a field of the row writes the value to that field.
            if (row != null && TypeDescriptor.GetProperties(row).Find(c.FieldName, true) != null) { unbound.Remove((row, c)); SetMember(row, c.FieldName, v, h, c); }
            else unbound[(row, c)] = v;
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
        GridColumn raisingColumn; int raisingRow = -1;
        /// <summary>Raises CellValueChanged once per change: a handler that moves the focus while the cell's
        /// editor is open makes the DataGridView commit that editor again, which the control does not raise
        /// twice (frmFormaPago's cash Monto moved to Paga Con and recursed until the stack overflowed).</summary>
        void RaiseCellValueChanged(int h, GridColumn c, object v)
        {
            if (h == raisingRow && c == raisingColumn) return;
            var (pr, pc) = (raisingRow, raisingColumn);
            (raisingRow, raisingColumn) = (h, c);
            try { CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(h, c, v)); }
            finally { (raisingRow, raisingColumn) = (pr, pc); }
        }
        /// <summary>A cell's edited value (text, a check box state, a picked text) as the column's field type:
        /// check boxes give ValueChecked/ValueUnchecked, lookups the key of the text picked. A text that
        /// does not convert stays as it is.</summary>
        internal object ToFieldValue(GridColumn c, object v)
        {
            if (c == null) return v;
            var t = c.IsUnbound && c.ColumnType == typeof(object) ? UnboundValueType(c) : Nullable.GetUnderlyingType(c.ColumnType) ?? c.ColumnType;
            if (c.ColumnEdit is RepositoryItemCheckEdit ce && (v is bool || v is CheckState))
                v = ce.GetValueByState(v is bool b ? (b ? CheckState.Checked : CheckState.Unchecked) : (CheckState)v);
            else if (c.ColumnEdit is RepositoryItemLookUpEditBase lk && v is string text && t != typeof(string))
                v = lk.GetDataSourceRowByDisplayValue(text) is object r ? RepositoryItemLookUpEditBase.Member(r, lk.ValueMember) : v;
            else if (c.ColumnEdit is RepositoryItemColorEdit && v is string && RepositoryItemColorEdit.ColorOf(v) is Color named)
                v = named; // a colour cell takes a colour's name or #RRGGBB
            if (v == null || v is DBNull || t == typeof(object) || t.IsInstanceOfType(v)) return v;
            if (v is string s && s.Trim().Length == 0) return null;
            try
            {
                if (t == typeof(Guid)) return Guid.Parse(v.ToString());
                if (t.IsEnum) return v is string e ? Enum.Parse(t, e) : Enum.ToObject(t, v);
                if (v is string n && (t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(byte)))
                {
                    // A percent mask's text may carry the % sign; a lower-case p mask edits a fraction times 100.
                    var mask = (c.ColumnEdit as RepositoryItemTextEdit)?.Mask;
                    var pct = mask != null && mask.MaskType == XtraEditors.Mask.MaskType.Numeric && mask.EditMask.StartsWith("p", StringComparison.OrdinalIgnoreCase);
                    var d = decimal.Parse(pct ? n.Replace("%", "") : n, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.CurrentCulture);
                    return Convert.ChangeType(pct && mask.EditMask[0] == 'p' ? d / 100 : d, t);
                }
                return Convert.ChangeType(v, t, System.Globalization.CultureInfo.CurrentCulture);
            }
            catch (Exception x) when (x is FormatException || x is InvalidCastException || x is OverflowException || x is ArgumentException) { return v; }
        }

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
        /// <summary>Reads the rows again and keeps the columns (and an open cell editor): a list that
        /// tells of its changes is only redrawn; any other is bound again.</summary>
        public override void RefreshData()
        {
            if (!OnGrid || IsLockUpdate) return;
            var src = ((DataGridView)GridControl).DataSource;
            if (src == null || columnsDirty || !(src is IBindingList || src is IListSource) || ListOf(src)?.Count != RowCount) { var h = FocusedRowHandle; Bind(); if (h >= 0 && RowCount > 0) FocusedRowHandle = Math.Min(h, RowCount - 1); }
            else GridControl.Invalidate();
        }
        public void ClearColumnsFilter() { filterString = ""; findText = ""; ApplyFilter(); }
        public void PopulateColumns() => PopulateColumns(ListOf(GridControl?.DataSource) ?? (IList)LookupRows);
        public void PopulateColumns(object src)
        {
            Columns.Clear();
            foreach (var (name, type) in Fields(src)) { var c = Columns.AddVisible(name); c.ColumnType = type; }
        }

        // ---------- editing ----------
        /// <summary>The editor of the focused cell while it is being edited (a button cell's, which the grid edits in no
        /// control, while ShowEditor has opened it: Caja diaria's add after a click on a row's "…").</summary>
        public BaseEdit ActiveEditor => OnGrid && (GridControl.IsCurrentCellInEditMode || buttonEditor != null && buttonEditor == GridControl.CurrentCell) ? new CellEditor(this) : null;
        DataGridViewCell buttonEditor;
        /// <summary>The value in the open cell editor, as the column's field type; a value the code gives it is an edit of the
        /// row, which is validated when left (even a text equal to the cell's).</summary>
        public object EditingValue { get => OnGrid && GridControl.CurrentCell != null ? ToFieldValue(FocusedColumn, GridControl.CurrentCell.EditedFormattedValue) : null; set { if (OnGrid && GridControl.CurrentCell != null) { if (GridControl.EditingControl != null) GridControl.EditingControl.Text = value is string t ? t : DisplayText(FocusedRowHandle, FocusedColumn, value); else SetFocusedValue(value); dirtyRows.Add(FocusedRowHandle); } } }
        internal string EditingText => OnGrid ? Convert.ToString(GridControl.CurrentCell?.EditedFormattedValue) : null;
        /// <summary>Opens the focused cell's editor, with the grid focused as the editor takes the keys; a
        /// grid that is not shown opens none.</summary>
        public void ShowEditor() { if (!OnGrid || GridControl.CurrentCell == null || !GridControl.Visible || GridControl.IsCurrentCellInEditMode) return; SyncReadOnly(); if (!GridControl.ContainsFocus && GridControl.CanFocus) GridControl.Focus(); if (!GridControl.BeginEdit(true) && Editable && FocusedColumn?.OptionsColumn.AllowEdit == true) buttonEditor = GridControl.CurrentCell as DataGridViewButtonCell; }
        public void HideEditor() { buttonEditor = null; if (OnGrid) GridControl.CancelEdit(); }
        public void CloseEditor() { buttonEditor = null; if (OnGrid && GridControl.IsCurrentCellInEditMode) GridControl.EndEdit(); }
        /// <summary>Saves the open editor's value to the row; the editor stays open.</summary>
        public bool PostEditor() => !OnGrid || !GridControl.IsCurrentCellInEditMode || GridControl.CommitEdit(DataGridViewDataErrorContexts.Commit);
        /// <summary>Posts the open editor (which stays open) and validates the focused row.</summary>
        public bool UpdateCurrentRow()
        {
            if (!OnGrid) return true;
            PostEditor();
            if (!ValidateRowCore(FocusedRowHandle)) return false;
            if (GridControl.BindingContext != null && GridControl.DataSource != null && GridControl.DataSource == ((DataGridView)GridControl).DataSource)
                try { GridControl.BindingContext[((DataGridView)GridControl).DataSource].EndCurrentEdit(); } catch (Exception) { }
            return true;
        }
        public void CancelUpdateCurrentRow() { if (OnGrid) GridControl.CancelEdit(); dirtyRows.Remove(FocusedRowHandle); }
        public void SetColumnError(GridColumn c, string text) { if (OnGrid && IsValidRowHandle(FocusedRowHandle)) { var r = GridControl.Rows[FocusedRowHandle]; if (c == null) r.ErrorText = text; else { var gc = GridControl.Columns[c.ColumnName]; if (gc != null) r.Cells[gc.Index].ErrorText = text; } } }
        /// <summary>
        /// The error type is ignored in this stub, and the text is set as a plain cell or row
        /// error; DevExpress chooses the error icon by type.
        /// </summary>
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
            // Only the first column with a sort order is used here, so a sort on several columns
            // becomes a sort on one; DevExpress sorts by every column in its sort list.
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
        // Columns the code changes (cleared too) are not populated again: only a data source does that.
        internal void ColumnsChanged() { columnsDirty = true; if (OnGrid && !binding && !IsLockUpdate) { keepColumns = true; try { Bind(); } finally { keepColumns = false; } } ColumnChanged?.Invoke(this, EventArgs.Empty); }
        bool keepColumns;
        /// <summary>One column's settings changed: its grid column takes them, or all are built again
        /// when its kind or place changed.</summary>
        internal void ColumnChangedInternal(GridColumn c)
        {
            if (!OnGrid || binding || IsLockUpdate) { columnsDirty = true; return; }
            var dc = GridControl.Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Tag == c);
            if (!columnsDirty && dc != null && dc.GetType() == NewColumn(c).GetType() && dc.Index == Ordered().IndexOf(c) && dc.DataPropertyName == (GridBound(c) ? c.FieldName : "")) ApplyColumn(c, dc, GridControl as DataGridView, this as GridView);
            else { columnsDirty = true; Bind(); }
        }
        bool columnsDirty = true;
        IBindingList watched;
        /// <summary>Gives the grid the view's columns and binds the data source.</summary>
        internal void Bind()
        {
            if (!OnGrid || IsLockUpdate) return;
            binding = true;
            try
            {
                var src = Materializar(GridControl.DataSource);
                if (Columns.Count == 0 && !keepColumns && OptionsBehavior.AutoPopulateColumns && src != null) PopulateColumns(src);
                var types = Fields(src).ToDictionary(f => f.Item1, f => f.Item2, StringComparer.OrdinalIgnoreCase);
                foreach (var c in Columns) if (types.TryGetValue(c.FieldName, out var t)) c.ColumnType = t;
                int prev = FocusedRowHandle;
                if (columnsDirty || GridControl.Columns.Count != Columns.Count) BuildColumns();
                GridControl.BindCore(src);
                Watch(((DataGridView)GridControl).DataSource);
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
        /// <summary>With OptionsNavigation.AutoFocusNewRow, a row added to the bound list becomes the focused row; the edit of
        /// the row left ends there unchecked, as that move is the view's for the program's add, not the user's row change.</summary>
        void Watch(object src)
        {
            if (watched != null) watched.ListChanged -= ListChanged;
            watched = (src is IListSource ls ? ls.GetList() : src) as IBindingList;
            if (watched != null) watched.ListChanged += ListChanged;
            boundFields = FieldOrder();
        }
        // Mono's grid reads a bound cell through the position of its field among the list's fields,
        // found when it binds; Mono's list takes the fields from its first item, whose type (an
        // entity proxy) may list them in another order than the list's declared item type.
        string boundFields;
        string FieldOrder()
        {
            var src = ((DataGridView)GridControl).DataSource;
            return src == null || GridControl.BindingContext == null ? null : string.Join(",", GridControl.BindingContext[src].GetItemProperties().Cast<PropertyDescriptor>().Select(p => p.Name));
        }
        void ListChanged(object s, ListChangedEventArgs e)
        {
            if (binding || !OnGrid) return;
            if (e.ListChangedType != ListChangedType.ItemChanged && e.ListChangedType != ListChangedType.ItemDeleted && FieldOrder() != boundFields) Bind();
            if (e.ListChangedType == ListChangedType.ItemAdded && (this as GridView)?.OptionsNavigation.AutoFocusNewRow == true && IsValidRowHandle(e.NewIndex))
            { CloseEditor(); dirtyRows.Remove(FocusedRowHandle); FocusedRowHandle = e.NewIndex; }
        }
        /// <summary>The options say whether a cell may be edited when the user starts typing or clicks
        /// (forms change them as the focused row changes).</summary>
        internal void SyncReadOnly()
        {
            if (!OnGrid || GridControl.IsCurrentCellInEditMode) return;
            if (GridControl.ReadOnly != !Editable) GridControl.ReadOnly = !Editable;
            foreach (DataGridViewColumn dc in GridControl.Columns)
                if (dc.Tag is GridColumn c && !(dc is DataGridViewButtonColumn) && dc.ReadOnly != (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || !Editable)) dc.ReadOnly = !dc.ReadOnly;
        }
        List<GridColumn> Ordered() => Columns.OrderBy(c => c.Visible ? c.VisibleIndex : int.MaxValue).ToList();
        void BuildColumns()
        {
            var g = GridControl;
            if (g.IsCurrentCellInEditMode) g.EndEdit();
            columnsDirty = false;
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
            foreach (var c in Ordered())
            {
                var dc = NewColumn(c);
                dc.Name = c.ColumnName;
                dc.Tag = c;
                ApplyColumn(c, dc, g, gv);
                g.Columns.Add(dc);
            }
        }
        /// <summary>The grid column kind for a column's editor: check box, button, picture, drop-down list
        /// (lookups and combos) or text.</summary>
        static DataGridViewColumn NewColumn(GridColumn c)
        {
            if (c.ColumnEdit is RepositoryItemCheckEdit ce) return new DataGridViewCheckBoxColumn { ThreeState = ce.AllowGrayed, CellTemplate = new CheckCell() };
            // A Boolean unbound column with no editor of its own gets the grid's default one, a check box.
            if (c.ColumnEdit == null && c.UnboundType == Data.UnboundColumnType.Boolean) return new DataGridViewCheckBoxColumn { CellTemplate = new CheckCell() };
            // A button editor with no text to show (hidden, or disabled on a column bound to no field) is its button.
            if (c.ColumnEdit is RepositoryItemButtonEdit be && (be.TextEditStyle == TextEditStyles.HideTextEditor || be.TextEditStyle == TextEditStyles.DisableTextEditor && string.IsNullOrWhiteSpace(c.FieldName))
                && !(be is RepositoryItemPopupBase) && be.Buttons.Count > 0)
                return new DataGridViewButtonColumn { Text = be.Buttons[0].Image == null ? be.Buttons[0].Face : be.Buttons[0].Caption, UseColumnTextForButtonValue = true, FlatStyle = FlatStyle.Flat };
            if (c.ColumnEdit is RepositoryItemPictureEdit) return new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom };
            if (c.ColumnEdit is RepositoryItemLookUpEditBase || c.ColumnEdit is RepositoryItemComboBox) return new DataGridViewComboBoxColumn { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat, CellTemplate = new ComboCell() };
            return new DataGridViewTextBoxColumn { CellTemplate = new TextCell() };
        }
        void ApplyColumn(GridColumn c, DataGridViewColumn dc, DataGridView g, GridView gv)
        {
            if (GridBound(c) && dc.DataPropertyName != c.FieldName) dc.DataPropertyName = c.FieldName;
            dc.HeaderText = c.OptionsColumn.ShowCaption ? c.GetCaption() : "";
            dc.ToolTipText = c.ToolTip;
            dc.Width = Math.Max(c.MinWidth > 0 ? c.MinWidth : 5, c.Width);
            // ColumnAutoWidth shares the grid's width in proportion to the columns' widths (Fill alone gives each the same).
            dc.FillWeight = Math.Max(1, c.Width);
            if (c.MinWidth > 2) dc.MinimumWidth = c.MinWidth;
            dc.Visible = c.Visible;
            dc.ReadOnly = !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || !Editable;
            dc.SortMode = gv != null && !gv.OptionsCustomization.AllowSort || c.OptionsColumn.AllowSort == DefaultBoolean.False ? DataGridViewColumnSortMode.NotSortable : DataGridViewColumnSortMode.Automatic;
            if (c.Fixed == FixedStyle.Left) dc.Frozen = true;
            c.AppearanceCell.ApplyTo(dc.DefaultCellStyle);
            c.AppearanceHeader.ApplyTo(dc.HeaderCell.Style);
            if (c.IsUnbound) dc.ValueType = UnboundValueType(c);
            if (dc is DataGridViewComboBoxColumn cc) FillItems(c, cc);
        }
        /// <summary>The grid reads the column's field itself; unbound columns and dotted field names
        /// (a field of a related object) are read and written by the view.</summary>
        static bool GridBound(GridColumn c) => !c.IsUnbound && c.FieldName.IndexOf('.') < 0;
        static Type UnboundValueType(GridColumn c) => c.UnboundType == Data.UnboundColumnType.Decimal ? typeof(decimal) : c.UnboundType == Data.UnboundColumnType.Integer ? typeof(int) : c.UnboundType == Data.UnboundColumnType.Boolean ? typeof(bool) : c.UnboundType == Data.UnboundColumnType.DateTime ? typeof(DateTime) : typeof(object);
        /// <summary>A drop-down column lists the display texts of its lookup's rows (or the combo's items);
        /// the text picked is turned back into the lookup's key when the cell is parsed.</summary>
        static void FillItems(GridColumn c, DataGridViewComboBoxColumn cc)
        {
            var texts = c.ColumnEdit is RepositoryItemLookUpEditBase lk ? lk.Rows.Cast<object>().Select(r => lk.GetDisplayText(RepositoryItemLookUpEditBase.Member(r, lk.ValueMember)))
                : ((RepositoryItemComboBox)c.ColumnEdit).Items.Cast<object>().Select(Convert.ToString);
            cc.Items.Clear();
            foreach (var t in texts.Distinct()) cc.Items.Add(t ?? "");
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

        Action unhookEditor;
        (int, int) edited = (-1, -1); object editedValue;
        /// <summary>The cell's editor raises its repository item's events as the user edits: EditValueChanging
        /// (with the typed value; Cancel puts the text back), EditValueChanged and the key events.</summary>
        void HookEditor(Control ctl)
        {
            unhookEditor?.Invoke(); unhookEditor = null;
            var c = FocusedColumn; var item = c?.ColumnEdit;
            if (item == null) return;
            var editor = new CellEditor(this);
            object last = ToFieldValue(c, ctl.Text); var lastText = ctl.Text; bool reverting = false;
            EventHandler changed = (s, e) =>
            {
                var nv = ToFieldValue(c, ctl.Text);
                if (reverting || Equals(nv, last)) return;
                var a = new ChangingEventArgs(last, nv);
                item.RaiseEditValueChanging(editor, a);
                if (a.Cancel) { reverting = true; ctl.Text = lastText; reverting = false; return; }
                last = nv; lastText = ctl.Text;
                item.RaiseEditValueChanged(editor, EventArgs.Empty);
            };
            KeyEventHandler down = (s, e) => item.RaiseKeyDown(editor, e), up = (s, e) => item.RaiseKeyUp(editor, e);
            KeyPressEventHandler press = (s, e) => item.RaiseKeyPress(editor, e);
            // A row chosen in a grid lookup's drop-down is the row clicked in its popup view.
            EventHandler chosen = (s, e) => { if (item is RepositoryItemGridLookUpEditBase gl && ctl is ComboBox cb) gl.View.ClickLookupRow(cb.SelectedIndex); };
            ctl.TextChanged += changed; ctl.KeyDown += down; ctl.KeyUp += up; ctl.KeyPress += press;
            // Mono's combo box editing control raises no TextChanged when an item is picked from its list.
            if (ctl is ComboBox box) { box.SelectionChangeCommitted += chosen; box.SelectedIndexChanged += changed; }
            unhookEditor = () => { ctl.TextChanged -= changed; ctl.KeyDown -= down; ctl.KeyUp -= up; ctl.KeyPress -= press; if (ctl is ComboBox b) { b.SelectionChangeCommitted -= chosen; b.SelectedIndexChanged -= changed; } };
        }

        /// <summary>A colour cell is picked from a colour dialog (F2 or a double click), shown as its swatch.</summary>
        void PickColor(int h, GridColumn c)
        {
            using (var d = new ColorDialog { Color = GetRowCellValue(h, c) as Color? ?? Color.White })
                if (d.ShowDialog(GridControl.FindForm()) == DialogResult.OK) SetRowCellValue(h, c, d.Color);
        }

        /// <summary>Wires the DataGridView's events to the view's.</summary>
        void Hook(GridControl g)
        {
            g.CurrentCellChanged += (s, e) => { buttonEditor = null; if (g.MainView == this) CheckFocusChange(); };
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
                var v = g.Rows[e.RowIndex].Cells[e.ColumnIndex] is CheckCell cc ? cc.Stored(e.RowIndex) : g.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
                // An editor closed with the value it opened with changes nothing (the row is not validated again).
                if (edited == (e.RowIndex, e.ColumnIndex) && Equals(ToFieldValue(c, v), editedValue)) return;
                if (c.IsUnbound) SetUnbound(GetRow(e.RowIndex), c, e.RowIndex, v);
                else if (!GridBound(c)) SetMember(GetRow(e.RowIndex), c.FieldName, v, e.RowIndex, c);
                else v = GetRowCellValue(e.RowIndex, c);
                dirtyRows.Add(e.RowIndex);
                RaiseCellValueChanged(e.RowIndex, c, v);
            };
            g.CurrentCellDirtyStateChanged += (s, e) => { if (g.MainView == this && g.IsCurrentCellDirty) PostCheck(); };
            void PostCheck()
            {
                var c = ColumnOf(g.CurrentCell.ColumnIndex);
                CellValueChanging?.Invoke(this, new CellValueChangedEventArgs(g.CurrentCell.RowIndex, c, g.CurrentCell.EditedFormattedValue));
                if (!(g.CurrentCell is DataGridViewCheckBoxCell)) return;
                // A ticked box is posted at once, raising its check editor's events.
                var ce = c?.ColumnEdit as RepositoryItemCheckEdit; var editor = new CellEditor(this);
                var a = new ChangingEventArgs(GetRowCellValue(g.CurrentCell.RowIndex, c), ToFieldValue(c, g.CurrentCell.EditedFormattedValue));
                ce?.RaiseEditValueChanging(editor, a);
                if (a.Cancel) { g.CancelEdit(); g.InvalidateCell(g.CurrentCell); return; }
                g.CommitEdit(DataGridViewDataErrorContexts.Commit);
                ce?.RaiseEditValueChanged(editor, EventArgs.Empty); ce?.RaiseChecked(editor);
            }
            g.CellBeginEdit += (s, e) =>
            {
                if (g.MainView != this) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c != null && (!c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly)) { e.Cancel = true; return; }
                if (c?.ColumnEdit is RepositoryItemColorEdit) { e.Cancel = true; PickColor(e.RowIndex, c); return; }
                var a = new CancelEventArgs();
                ShowingEditor?.Invoke(this, a);
                e.Cancel = a.Cancel;
                if (!e.Cancel && g.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn cc) FillItems(c, cc);
                if (!e.Cancel) (edited, editedValue) = ((e.RowIndex, e.ColumnIndex), GetRowCellValue(e.RowIndex, c));
            };
            g.EditingControlShowing += (s, e) => { if (g.MainView == this) { HookEditor(e.Control); ShownEditor?.Invoke(this, EventArgs.Empty); } };
            g.CellEndEdit += (s, e) => { if (g.MainView == this) { unhookEditor?.Invoke(); unhookEditor = null; HiddenEditor?.Invoke(this, EventArgs.Empty); } };
            g.CellValidating += (s, e) =>
            {
                // A handler that refreshes the rows ends the edit again: that inner end is not validated.
                if (g.MainView != this || !g.IsCurrentCellInEditMode || ValidatingEditor == null || validating) return;
                var c = ColumnOf(e.ColumnIndex);
                var v = ToFieldValue(c, e.FormattedValue);
                var a = new BaseContainerValidateEditorEventArgs(v);
                var (cell, row) = (g.CurrentCell, GetRow(e.RowIndex));
                validating = true;
                try { ValidatingEditor(this, a); } finally { validating = false; }
                if (a.Valid && (g.CurrentCell != cell || !Equals(a.Value, v)))
                {
                    // The handler changed the value, or refreshed the rows (the grid's cell is another): the
                    // value goes to the row it was typed for and the editor closes here.
                    if (c.IsUnbound) SetUnbound(row, c, e.RowIndex, a.Value); else SetMember(row, c.FieldName, a.Value, e.RowIndex, c);
                    if (cell.DataGridView == null) g.EditingControl?.Hide();
                    g.CancelEdit();
                    e.Cancel = true;
                    if (GetRow(e.RowIndex) == row && g.CurrentCell?.RowIndex == e.RowIndex) try { g.CurrentCell = g.Rows[e.RowIndex].Cells[e.ColumnIndex]; } catch (InvalidOperationException) { }
                    RaiseCellValueChanged(e.RowIndex, c, a.Value);
                    return;
                }
                if (a.Valid) return;
                var x = new InvalidValueExceptionEventArgs(a.ErrorText ?? "Invalid value", null, a.Value);
                InvalidValueException?.Invoke(this, x);
                if (x.ExceptionMode == ExceptionMode.Ignore) return;
                if (x.ExceptionMode == ExceptionMode.DisplayError) g.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = x.ErrorText;
                e.Cancel = true;
            };
            g.CellValidated += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < g.Rows.Count) g.Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = ""; };
            g.CellFormatting += (s, e) =>
            {
                if (g.MainView != this || e.RowIndex < 0) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c == null) return;
                object v = e.Value;
                if (!GridBound(c)) { v = GetRowCellValue(e.RowIndex, c); if (!(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) e.Value = v; }
                if (!(g.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) && !(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn) && !(g.Columns[e.ColumnIndex] is DataGridViewImageColumn))
                { e.Value = DisplayText(e.RowIndex, c, v); e.FormattingApplied = true; }
                var ap = new AppearanceObject();
                foreach (var r in FormatRules) if (r.Matches(GetRowCellValue(e.RowIndex, r.Column)) && (r.ApplyToRow || r.Column == c || r.ColumnApplyTo == c)) ap.Assign(r.Rule.Appearance);
                if (c.ColumnEdit is RepositoryItemColorEdit && RepositoryItemColorEdit.ColorOf(v) is Color col) ap.BackColor = col;
                (this as GridView)?.StyleCell(e.RowIndex, c, v, ap);
                ap.ApplyTo(e.CellStyle);
                if (c.ColumnEdit is RepositoryItemColorEdit && RepositoryItemColorEdit.ColorOf(v) is Color swatch) e.CellStyle.SelectionBackColor = swatch; // a selected row shows it too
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
            g.CellDoubleClick += (s, e) => { if (g.MainView == this && e.RowIndex >= 0 && ColumnOf(e.ColumnIndex) is GridColumn c && c.ColumnEdit is RepositoryItemColorEdit) PickColor(e.RowIndex, c); };
            g.CellContentClick += (s, e) =>
            {
                // Mono's check box cell is never marked dirty when clicked (nor by NotifyCurrentCellDirty): a tick that changed the box posts here.
                if (g.MainView == this && g.CurrentCell is DataGridViewCheckBoxCell && g.IsCurrentCellInEditMode && !g.IsCurrentCellDirty && !Equals(g.CurrentCell.EditedFormattedValue, g.CurrentCell.FormattedValue)) PostCheck();
                if (g.MainView != this || e.RowIndex < 0 || !(g.Columns[e.ColumnIndex] is DataGridViewButtonColumn)) return;
                var c = ColumnOf(e.ColumnIndex);
                if (c?.ColumnEdit is RepositoryItemButtonEdit be && be.Buttons.Count > 0)
                {
                    FocusedRowHandle = e.RowIndex;
                    // As the control does, the button works only in an editor that the view lets open.
                    var se = new CancelEventArgs();
                    ShowingEditor?.Invoke(this, se);
                    if (se.Cancel) return;
                    var ed = new ButtonEdit();
                    ed.Properties.Assign(be);
                    ed.EditValue = GetRowCellValue(e.RowIndex, c);
                    be.RaiseButtonClick(ed, new ButtonPressedEventArgs(be.Buttons[0]));
                    be.RaiseClick(ed, EventArgs.Empty);
                }
            };
            g.RowsAdded += (s, e) => { if (g.MainView == this && !binding) { for (int i = 0; i < e.RowCount; i++) RowLoaded?.Invoke(this, new RowEventArgs(e.RowIndex + i)); RowCountChanged?.Invoke(this, EventArgs.Empty); } };
            g.RowsRemoved += (s, e) => { if (g.MainView == this && !binding) { RowCountChanged?.Invoke(this, EventArgs.Empty); CheckFocusChange(); } };
            g.SelectionChanged += (s, e) => { if (g.MainView == this && !binding) SelectionChanged?.Invoke(this, EventArgs.Empty); };
            g.ColumnDisplayIndexChanged += (s, e) => { if (g.MainView == this && !binding) ColumnPositionChanged?.Invoke(this, EventArgs.Empty); };
            g.ColumnWidthChanged += (s, e) => { if (g.MainView == this && !binding && e.Column.Tag is GridColumn c) { ColumnWidthChanged?.Invoke(this, EventArgs.Empty); } };
            g.DataBindingComplete += (s, e) => { if (g.MainView == this) { foreach (DataGridViewRow r in g.Rows) RowLoaded?.Invoke(this, new RowEventArgs(r.Index)); } };
        }

        /// <summary>A check box cell that shows the state its check editor gives the field's value
        /// (ValueChecked/ValueUnchecked of any type) and stores the state as the field's own type.</summary>
        sealed class CheckCell : DataGridViewCheckBoxCell
        {
            GridColumn Column => OwningColumn?.Tag as GridColumn;
            // The grid draws and toggles a check box from a bool (or CheckState) value.
            protected override object GetValue(int rowIndex)
            {
                // A Boolean unbound column with no editor of its own shows the view's value for the row.
                if (rowIndex >= 0 && Column?.ColumnEdit == null && Column?.IsUnbound == true && Column.View != null) return Column.View.GetRowCellValue(rowIndex, Column);
                if (rowIndex < 0 || !(Column?.ColumnEdit is RepositoryItemCheckEdit ce) || Column.View == null) return base.GetValue(rowIndex);
                var st = ce.GetStateByValue(Column.IsUnbound ? base.GetValue(rowIndex) ?? Column.View.GetRowCellValue(rowIndex, Column) : Column.View.GetRowCellValue(rowIndex, Column));
                return ThreeState ? (object)st : st == CheckState.Checked;
            }
            internal object Stored(int rowIndex) => base.GetValue(rowIndex);
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
                => Parse(this, formattedValue, () => base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter));
        }
        sealed class TextCell : DataGridViewTextBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
                => Parse(this, formattedValue, () => base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter));
        }
        sealed class ComboCell : DataGridViewComboBoxCell
        {
            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
                => Parse(this, formattedValue, () => base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter));
        }
        /// <summary>The text or state a cell's editor holds, as the column's field type; what does not
        /// convert is left to the grid's own parsing (which reports the error).</summary>
        static object Parse(DataGridViewCell cell, object formatted, Func<object> own)
        {
            var c = cell.OwningColumn?.Tag as GridColumn;
            if (c?.View == null) return own();
            var v = c.View.ToFieldValue(c, formatted);
            if (v is string && c.ColumnType != typeof(string) && c.ColumnType != typeof(object)) return own();
            return v == null && c.View.GetRow(cell.RowIndex) is DataRowView ? DBNull.Value : v;
        }

        /// <summary>The in-place editor of the focused cell, seen as a BaseEdit.</summary>
        sealed class CellEditor : TextEdit
        {
            readonly ColumnView view;
            public CellEditor(ColumnView v) { view = v; }
            public override object EditValue { get => view.EditingValue; set => view.EditingValue = value; }
            public override string Text { get => view.EditingText; set => view.EditingValue = value; }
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
        /// <summary>
        /// CustomDrawFooterCell and CustomDrawRowFooterCell are never raised in this stub, because
        /// GridView has no code that invokes them; only CustomDrawCell is, through RaiseCellDraw.
        /// </summary>
        public event RowCellCustomDrawEventHandler CustomDrawCell, CustomDrawFooterCell, CustomDrawRowFooterCell;
        public event ColumnHeaderCustomDrawEventHandler CustomDrawColumnHeader;
        /// <summary>
        /// None of these four draw events is raised in this stub, because GridView never invokes
        /// them; DevExpress raises them while it paints group rows, the row indicator, the footer
        /// and the empty area.
        /// </summary>
        public event RowObjectCustomDrawEventHandler CustomDrawGroupRow, CustomDrawRowIndicator, CustomDrawFooter, CustomDrawEmptyForeground;
        /// <summary>
        /// The master-detail query events are never raised here: MasterRowEmpty,
        /// MasterRowGetChildList, MasterRowGetRelationName, MasterRowGetRelationDisplayCaption and
        /// MasterRowGetRelationCount. DevExpress raises them to find a master row's details.
        /// </summary>
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName, MasterRowGetRelationDisplayCaption;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowCanExpandEventHandler MasterRowExpanding, MasterRowCollapsing;
        public event CustomMasterRowEventHandler MasterRowExpanded, MasterRowCollapsed;
        /// <summary>
        /// BeforePrintRow is never raised in this stub; DevExpress raises it for each row as the
        /// view is printed or exported.
        /// </summary>
        public event BeforePrintRowEventHandler BeforePrintRow;
        /// <summary>
        /// TopRowChanged is never raised here, even when the grid scrolls; DevExpress raises it
        /// when the top visible row changes.
        /// </summary>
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
        internal void ClickLookupRow(int h)
        {
            lookupRow = h;
            RowClick?.Invoke(this, new RowClickEventArgs(new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0), h) { HitInfo = CalcHitInfo(Point.Empty) });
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
        /// <summary>
        /// The argument is ignored here, and every column is sized to fit all of its cells.
        /// </summary>
        public void BestFitColumns(bool b) => BestFitColumns();
        public int CalcRowHeight(int h) => GridControl != null && IsValidRowHandle(h) ? GridControl.Rows[h].Height : RowHeight;
        /// <summary>
        /// When a grid is set, the rectangle is ignored here: the height is the header height plus
        /// the height of every row plus 2, whether or not those rows are shown.
        /// </summary>
        public int CalcRealViewHeight(Rectangle r) => GridControl == null ? r.Height : GridControl.ColumnHeadersHeight + GridControl.Rows.Cast<DataGridViewRow>().Sum(x => x.Height) + 2;
        public int CalcColumnBestWidth(GridColumn c) => GridControl?.Columns[c.ColumnName]?.GetPreferredWidth(DataGridViewAutoSizeColumnMode.AllCells, true) ?? c.Width;
        public RowVisibleState IsRowVisible(int h) => GridControl != null && IsValidRowHandle(h) && GridControl.Rows[h].Displayed ? RowVisibleState.Visible : RowVisibleState.Hidden;
        /// <summary>
        /// This stub always answers false; DevExpress reports whether a group row is expanded.
        /// </summary>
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
        /// <summary>
        /// This stub always returns null, because it never creates a detail view; DevExpress
        /// returns the detail view of an expanded master row.
        /// </summary>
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
