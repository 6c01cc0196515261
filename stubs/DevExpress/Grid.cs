// Stands in for DevExpress (DevExpress.XtraGrid): GridControl is a DataGridView; its MainView
// (GridView) holds the columns and drives focus, cell values and the events forms subscribe to.
// Row handles are the grid's row indices. Detail (master-detail) rows are shown in a window of their own.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public const int InvalidRowHandle = int.MinValue;
        object dataSource;
        BaseView mainView;
        public GridControl()
        {
            AutoGenerateColumns = false; AllowUserToAddRows = false; AllowUserToDeleteRows = false; RowHeadersWidth = 24;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect; MultiSelect = false; BackgroundColor = SystemColors.Window;
            EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;
            DataError += (s, e) => { e.ThrowException = false; (MainView as ColumnView)?.OnDataError(e); };
        }
        public new object DataSource { get => dataSource; set { dataSource = value; (mainView as ColumnView)?.Bind(); } }
        public new string DataMember { get; set; }
        public BaseView MainView
        {
            get => mainView;
            set { var old = mainView; mainView = value; if (value != null) { value.GridControl = this; ViewCollection.AddIfMissing(value); } (value as ColumnView)?.Bind(); if (old != value) FocusedViewChanged?.Invoke(this, new ViewFocusEventArgs(old, value)); }
        }
        /// <summary>
        /// The getter always returns MainView, and setting the property does nothing; in DevExpress
        /// the focused view can be a detail view, and assigning it moves the focus there.
        /// </summary>
        public BaseView FocusedView { get => mainView; set { } }
        public BaseView DefaultView => mainView;
        public ViewCollection ViewCollection { get; } = new ViewCollection();
        public ViewCollection Views => ViewCollection;
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public GridLevelTree LevelTree { get; } = new GridLevelTree();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        ToolTipController ttc;
        public ToolTipController ToolTipController { get => ttc; set { ttc = value; value?.Serve(this); } }
        public bool UseDisabledStatePainter { get; set; } = true;
        public bool IsFocused => ContainsFocus;
        public event EventHandler Load;
        public event KeyPressEventHandler EditorKeyPress;
        bool loaded;
        protected override void OnCreateControl() { base.OnCreateControl(); if (!loaded) { loaded = true; Load?.Invoke(this, EventArgs.Empty); } }
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);
            e.Control.KeyPress -= EditorKeyPressed;
            e.Control.KeyPress += EditorKeyPressed;
        }
        void EditorKeyPressed(object s, KeyPressEventArgs e) => EditorKeyPress?.Invoke(this, e);
        public event ViewFocusEventHandler FocusedViewChanged;
        public event ViewOperationEventHandler ViewRegistered, ViewRemoved;
        public void ForceInitialize() => (mainView as ColumnView)?.Bind();
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() { ResumeLayout(); (mainView as ColumnView)?.RefreshData(); }
        public void RefreshDataSource() => (mainView as ColumnView)?.RefreshData();
        /// <summary>
        /// The point is ignored, and the result is always MainView; DevExpress returns the view
        /// that is under that point, which can be a detail view.
        /// </summary>
        public BaseView GetViewAt(Point p) => mainView;
        public void ExportToXlsx(string path) => Printing.GridExport.ToXlsx(this, path, null);
        /// <summary>
        /// An options object that is not an XlsxExportOptionsEx reaches the export as null, so its
        /// settings are dropped; DevExpress applies any XlsxExportOptions it is given.
        /// </summary>
        public void ExportToXlsx(string path, XtraPrinting.XlsxExportOptions o) => Printing.GridExport.ToXlsx(this, path, o as XtraPrinting.XlsxExportOptionsEx);
        /// <summary>
        /// ExportToXls takes the same ToXlsx path with no options, and the overload below drops its
        /// XlsExportOptions; DevExpress writes the older binary XLS format here.
        /// </summary>
        public void ExportToXls(string path) => Printing.GridExport.ToXlsx(this, path, null);
        public void ExportToXls(string path, XtraPrinting.XlsExportOptions o) => ExportToXls(path);
        internal void RaiseViewRegistered(BaseView v) => ViewRegistered?.Invoke(this, new ViewOperationEventArgs(v));
        /// <summary>Binds the grid itself (used by the view).</summary>
        internal void BindCore(object src)
        {
            var ds = src is DataSet set && !string.IsNullOrEmpty(DataMember) ? set.Tables[DataMember] : src;
            if (ds is DataSet s2 && s2.Tables.Count > 0) ds = s2.Tables[0];
            base.DataSource = null;
            base.DataSource = ds;
        }
        protected override void OnKeyDown(KeyEventArgs e) { (mainView as ColumnView)?.SyncReadOnly(); base.OnKeyDown(e); mainView?.RaiseKeyDown(e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); mainView?.RaiseKeyUp(e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { (mainView as ColumnView)?.SyncReadOnly(); base.OnKeyPress(e); mainView?.RaiseKeyPress(e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); mainView?.RaiseClick(e); }
        /// <summary>A double click on a cell the user may edit goes to that cell's editor, as the control's editor takes
        /// the second click: the grid and its view raise no DoubleClick then (the sales screen opened its line dialog
        /// over the discount being typed, and the discount was lost).</summary>
        protected override void OnDoubleClick(EventArgs e)
        {
            var at = PointToClient(MousePosition);
            var hit = HitTest(at.X, at.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && !ReadOnly && !Columns[hit.ColumnIndex].ReadOnly && !Rows[hit.RowIndex].ReadOnly)
            {
                OnCellDoubleClick(new DataGridViewCellEventArgs(hit.ColumnIndex, hit.RowIndex));
                return;
            }
            base.OnDoubleClick(e);
            mainView?.RaiseDoubleClick(e);
        }
        /// <summary>A click on another row's cell that the row left refuses does nothing more (Mono's grid went on to select
        /// and click the row it could not move to).</summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            (mainView as ColumnView)?.SyncReadOnly();
            var hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.Cell && !CanLeaveRow(hit.RowIndex)) return;
            base.OnMouseDown(e); mainView?.RaiseMouseDown(e);
        }
        protected override void OnMouseUp(MouseEventArgs e) { base.OnMouseUp(e); mainView?.RaiseMouseUp(e); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); mainView?.RaiseGotFocus(e); }
        /// <summary>Leaving the grid for another control posts the open editor, as the control does; the row is
        /// validated when another row takes the focus, not here (a new row's blank required cell refused the
        /// focus, and the click that moved it did nothing: Mantenimiento zona administrativa's first Guardar).</summary>
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); (mainView as ColumnView)?.CloseEditor(); }
        /// <summary>Mono's DataGridView raises no RowValidating: a move to another row (a click, a key, CurrentCell) posts
        /// the open editor and raises it for the row left, before the list's current item moves, and is refused while the
        /// row is invalid. A move that follows the list's position (set by the program) is not checked.</summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
            => CanLeaveRow(rowIndex) && base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        bool CanLeaveRow(int rowIndex)
        {
            int row = CurrentCellAddress.Y;
            if (row < 0 || rowIndex < 0 || rowIndex == row || base.DataSource == null || BindingContext?[base.DataSource].Position != row) return true;
            if (IsCurrentCellInEditMode && !EndEdit()) return false;
            var e = new DataGridViewCellCancelEventArgs(CurrentCellAddress.X, row);
            OnRowValidating(e);
            return !e.Cancel;
        }
        /// <summary>Mono's DataGridView repaints its current cell on losing the focus and throws when that cell's
        /// row has gone meanwhile (.NET drops such a current cell): the sales screen closed after a line discount.</summary>
        protected override void OnLostFocus(EventArgs e)
        {
            try { base.OnLostFocus(e); } catch (ArgumentException) when (CurrentCell != null && CurrentCell.DataGridView != this) { }
            mainView?.RaiseLostFocus(e);
        }
        /// <summary>A click on a row's header (where the control draws its expand button) shows the row's detail rows,
        /// the first level's view over the row's first list, in a window of their own.</summary>
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            var hit = HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.RowHeader || hit.RowIndex < 0) return;
            var vista = LevelTree.Nodes.Select(n => n.LevelTemplate).OfType<ColumnView>().FirstOrDefault();
            var fila = Rows[hit.RowIndex].DataBoundItem;
            var hijos = fila?.GetType().GetProperties().Where(p => typeof(IList).IsAssignableFrom(p.PropertyType)).Select(p => p.GetValue(fila)).FirstOrDefault();
            if (vista == null || hijos == null) return;
            using (var f = new Form { Text = vista.ViewCaption ?? vista.Name, Size = new Size(640, 320), StartPosition = FormStartPosition.CenterParent })
            {
                var detalle = new GridControl { Dock = DockStyle.Fill, DataSource = hijos };
                f.Controls.Add(detalle);
                detalle.MainView = vista;
                f.ShowDialog(FindForm());
                vista.GridControl = this;
            }
        }
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if ((keyData & Keys.KeyCode) == Keys.Tab && mainView is ColumnView v && v.OptionsBehavior.FocusLeaveOnTab && !IsCurrentCellInEditMode)
                return FindForm()?.SelectNextControl(this, (keyData & Keys.Shift) == 0, true, true, true) ?? false;
            return base.ProcessDialogKey(keyData);
        }
    }

    public class ViewCollection : CollectionBase
    {
        public Views.Base.BaseView this[int i] => (Views.Base.BaseView)List[i];
        public int Add(Views.Base.BaseView v) => AddIfMissing(v);
        public void AddRange(Views.Base.BaseView[] views) { foreach (var v in views) AddIfMissing(v); }
        internal int AddIfMissing(Views.Base.BaseView v) => List.Contains(v) ? List.IndexOf(v) : List.Add(v);
        public void Remove(Views.Base.BaseView v) => List.Remove(v);
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public enum FixedStyle { None, Left, Right }
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowGroup { get; set; }
        public DefaultBoolean AllowMerge { get; set; }
        public DefaultBoolean AllowSort { get; set; }
        public bool AllowMove { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowShowHide { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool ShowCaption { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool FixedWidth { get; set; }
        public bool TabStop { get; set; } = true;
        DefaultBoolean printable;
        public bool ImmediateUpdateRowPosition { get; set; } = true;
    }
    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
        public bool AllowAutoFilter { get; set; } = true;
        public DefaultBoolean AllowFilterModeChanging { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnCheck { get; set; }
        public DefaultBoolean ImmediateUpdatePopupDateFilterOnDateChange { get; set; }
    }
    public class OptionsColumnEditForm
    {
        public EditForm.EditFormColumnCaptionLocation CaptionLocation { get; set; }
        public DefaultBoolean Visible { get; set; }
        public int VisibleIndex { get; set; }
    }
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public ColumnFilterInfo(string filterString, string displayText) : this(filterString) { DisplayText = displayText; }
        public string DisplayText { get; set; } = "";
        public string FilterString { get; set; } = "";
        public static ColumnFilterInfo Empty => new ColumnFilterInfo();
    }

    /// <summary>One column of a view: the field it shows, caption, visibility, editor and format.</summary>
    public class GridColumn : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        string fieldName = "", caption;
        int visibleIndex = -1, width = 75;
        bool visible;
        RepositoryItem edit;
        internal ColumnView view;
        public GridColumn() { Summary.view = null; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string GetCaption() => string.IsNullOrEmpty(caption) ? fieldName : caption;
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
        public bool Visible { get => visible; set { if (visible == value) return; visible = value; if (value && visibleIndex < 0) visibleIndex = view?.VisibleColumns.Count ?? 0; if (!value) visibleIndex = -1; Changed(); } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        /// <summary>
        /// VisibleWidth always repeats Width; in DevExpress it is the width the column is drawn at,
        /// which differs from Width when the view stretches its columns to fill the grid.
        /// </summary>
        public int VisibleWidth => width;
        public int MinWidth { get; set; } = 20;
        public int MaxWidth { get; set; }
        int absoluteIndex = -1;
        public int AbsoluteIndex { get => view?.Columns.IndexOf(this) ?? absoluteIndex; set => absoluteIndex = value; }
        public RepositoryItem ColumnEdit { get => edit; set { edit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo GroupFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public OptionsColumnEditForm OptionsEditForm { get; } = new OptionsColumnEditForm();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public GridColumnSummaryItemCollection Summary { get; } = new GridColumnSummaryItemCollection();
        public GridColumnSummaryItem SummaryItem { get { if (Summary.Count == 0) Summary.Add(new GridColumnSummaryItem { FieldName = fieldName }); Summary.view = view; Summary[0].View = view; if (Summary[0].FieldName == null) Summary[0].FieldName = fieldName; return (GridColumnSummaryItem)Summary[0]; } }
        public Data.UnboundColumnType UnboundType { get; set; }
        public string UnboundExpression { get; set; }
        public bool IsUnbound => UnboundType != Data.UnboundColumnType.Bound;
        public Data.ColumnSortOrder SortOrder { get; set; }
        public ColumnSortMode SortMode { get; set; }
        public int GroupIndex { get; set; } = -1;
        public ShowButtonModeEnum ShowButtonMode { get; set; }
        public FixedStyle Fixed { get; set; }
        public ColumnFilterInfo FilterInfo { get; set; } = new ColumnFilterInfo();
        public Image Image { get; set; }
        public Type ColumnType { get; internal set; } = typeof(object);
        public ColumnView View => view;
        public void ClearFilter() => FilterInfo = new ColumnFilterInfo();
        internal string ColumnName => string.IsNullOrEmpty(Name) ? "col_" + fieldName + "_" + GetHashCode() : Name;
        void Changed() => view?.ColumnChangedInternal(this);
        public override string ToString() => GetCaption();
    }
    static class Ext
    {
        public static void Let<T>(this T o, Action<T> a) where T : class { if (o != null) a(o); }
    }

    public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public GridColumn this[int i] => (GridColumn)List[i];
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName) ?? ColumnByName(fieldName);
        public GridColumn ColumnByFieldName(string f) { foreach (GridColumn c in List) if (string.Equals(c.FieldName, f, StringComparison.Ordinal)) return c; foreach (GridColumn c in List) if (string.Equals(c.FieldName, f, StringComparison.OrdinalIgnoreCase)) return c; return null; }
        public GridColumn ColumnByName(string n) { foreach (GridColumn c in List) if (c.Name == n) return c; return null; }
        public int Add(GridColumn c) { if (List.Contains(c)) return List.IndexOf(c); c.view = view; int r = List.Add(c); view?.ColumnsChanged(); return r; }
        public void AddRange(GridColumn[] cols) { foreach (var c in cols) { c.view = view; if (!List.Contains(c)) List.Add(c); } view?.ColumnsChanged(); }
        public GridColumn AddField(string fieldName) { var c = new GridColumn { FieldName = fieldName }; Add(c); return c; }
        public GridColumn AddVisible(string fieldName) { var c = new GridColumn { FieldName = fieldName }; c.view = view; c.VisibleIndex = view?.VisibleColumns.Count ?? Count; Add(c); return c; }
        public GridColumn AddVisible(string fieldName, string caption) { var c = AddVisible(fieldName); c.Caption = caption; return c; }
        public void Insert(int i, GridColumn c) { c.view = view; List.Insert(i, c); view?.ColumnsChanged(); }
        public void Remove(GridColumn c) { List.Remove(c); view?.ColumnsChanged(); }
        public int IndexOf(GridColumn c) => List.IndexOf(c);
        public bool Contains(GridColumn c) => List.Contains(c);
        protected override void OnClearComplete() => view?.ColumnsChanged();
        public new IEnumerator<GridColumn> GetEnumerator() { foreach (GridColumn c in List) yield return c; }
    }
    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, Data.ColumnSortOrder order) { Column = column; SortOrder = order; }
        public GridColumn Column { get; }
        public Data.ColumnSortOrder SortOrder { get; }
    }
    public class GridColumnSortInfoCollection : List<GridColumnSortInfo>
    {
        internal ColumnView view;
        public void AddRange(GridColumnSortInfo[] s) { base.AddRange(s); foreach (var i in s) { i.Column.SortOrder = i.SortOrder; } view?.ApplySort(); }
        public new void Add(GridColumnSortInfo i) { base.Add(i); view?.ApplySort(); }
    }
    public class GridColumnReadOnlyCollection : List<GridColumn>
    {
        public GridColumnReadOnlyCollection(IEnumerable<GridColumn> c) : base(c) { }
        public GridColumn this[string fieldName] => Find(c => c.FieldName == fieldName);
    }
}
