// Stands in for DevExpress (DevExpress.XtraTreeList): TreeList is a TreeView. Nodes come from
// AppendNode or from DataSource rows linked by KeyFieldName/ParentFieldName; a node's text is the
// values of the visible columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList
{
    public class NodeEventArgs : EventArgs { public NodeEventArgs(TreeListNode node) { Node = node; } public TreeListNode Node { get; } }
    public delegate void NodeEventHandler(object sender, NodeEventArgs e);
    public class ValidateNodeEventArgs : NodeEventArgs { public ValidateNodeEventArgs(TreeListNode node) : base(node) { } public bool Valid { get; set; } = true; public string ErrorText { get; set; } }
    public delegate void ValidateNodeEventHandler(object sender, ValidateNodeEventArgs e);
    public class InvalidNodeExceptionEventArgs : XtraEditors.Controls.ExceptionEventArgs
    {
        public InvalidNodeExceptionEventArgs(TreeListNode node, string errorText, Exception ex) : base(errorText, ex) { Node = node; }
        public TreeListNode Node { get; }
    }
    public delegate void InvalidNodeExceptionEventHandler(object sender, InvalidNodeExceptionEventArgs e);
    public class CellValueChangedEventArgs : NodeEventArgs { public CellValueChangedEventArgs(TreeListColumn c, TreeListNode n, object v) : base(n) { Column = c; Value = v; } public TreeListColumn Column { get; } public object Value { get; } }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
    public class TreeListCustomColumnDataEventArgs : EventArgs
    {
        public TreeListCustomColumnDataEventArgs(TreeListColumn c, TreeListNode n, object row, bool isGet) { Column = c; Node = n; Row = row; IsGetData = isGet; }
        public TreeListColumn Column { get; }
        public TreeListNode Node { get; }
        public object Row { get; }
        public bool IsGetData { get; }
        public bool IsSetData => !IsGetData;
        public object Value { get; set; }
    }
    public delegate void CustomColumnDataEventHandler(object sender, TreeListCustomColumnDataEventArgs e);

    public class TreeListAppearanceCollection
    {
        public AppearanceObject EvenRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
    }
    public class TreeListOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIndeterminateCheckState { get; set; }
        public bool AllowRecursiveNodeChecking { get; set; }
        public bool EnableFiltering { get; set; }
        public bool PopulateServiceColumns { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
    }
    public class TreeListOptionsView
    {
        public bool ShowCheckBoxes { get; set; }
        public bool ShowIndentAsRowStyle { get; set; }
        public bool ShowIndicator { get; set; } = true;
        public bool ShowButtons { get; set; } = true;
        public bool AutoWidth { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool ShowFilterPanelMode { get; set; }
    }
    public class TreeListOptionsCustomization
    {
        public bool AllowBandMoving { get; set; } = true;
        public bool AllowBandResizing { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowQuickHideColumns { get; set; } = true;
        public bool ShowBandsInCustomizationForm { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
    }
    public class TreeListOptionsNavigation { public bool AutoFocusNewNode { get; set; } }
    public class TreeListOptionsMenu { public bool EnableColumnMenu { get; set; } = true; public bool EnableFooterMenu { get; set; } = true; public bool ShowAutoFilterRowItem { get; set; } = true; }
    public class TreeListOptionsSelection { public bool MultiSelect { get; set; } public bool EnableAppearanceFocusedCell { get; set; } = true; public bool EnableAppearanceFocusedRow { get; set; } = true; public bool InvertSelection { get; set; } }

    /// <summary>
    /// Derives from TreeView in this stub, so columns get no header row and no cells. Each node's
    /// text is its visible columns' display texts joined in one line. The DevExpress TreeList is a
    /// grid with a column header and one cell per column.
    /// </summary>
    public class TreeList : TreeView, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { if (dataSource != null) RefreshDataSource(); }
        object dataSource;
        TreeListNode focused;
        bool loading;
        readonly Dictionary<TreeListNode, object> records = new Dictionary<TreeListNode, object>();
        public TreeList() { Columns = new TreeListColumnCollection(this); Nodes = new TreeListNodes(this, null, base.Nodes); HideSelection = false; }
        public new TreeListNodes Nodes { get; }
        public TreeListColumnCollection Columns { get; }
        public TreeListAppearanceCollection Appearance { get; } = new TreeListAppearanceCollection();
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public TreeListOptionsCustomization OptionsCustomization { get; } = new TreeListOptionsCustomization();
        public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
        public TreeListOptionsMenu OptionsMenu { get; } = new TreeListOptionsMenu();
        public TreeListOptionsNavigation OptionsNavigation { get; } = new TreeListOptionsNavigation();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public string PreviewFieldName { get; set; }
        /// <summary>A list that tells of its changes (a BindingSource given its rows later) builds the nodes again.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IBindingList old) old.ListChanged -= OnListChanged;
                dataSource = value;
                if (value is IBindingList l) l.ListChanged += OnListChanged;
                RefreshDataSource();
            }
        }
        void OnListChanged(object sender, ListChangedEventArgs e) => RefreshDataSource();
        /// <summary>The bound BindingSource's position (its Current) follows the focused node; built again, the tree focuses the current row's node.</summary>
        CurrencyManager Currency => (dataSource as ICurrencyManagerProvider)?.CurrencyManager;
        public string DataMember { get; set; }
        public TreeListColumn FocusedColumn { get; set; }
        /// <summary>
        /// Always null here, since no cell is ever edited in place, whereas DevExpress gives the
        /// in-place editor open in the focused cell.
        /// </summary>
        public XtraEditors.BaseEdit ActiveEditor => null;
        public event NodeEventHandler AfterCheckNode, BeforeCheckNode, AfterExpand, AfterCollapse, NodeChanged;
        public event ValidateNodeEventHandler ValidateNode;
        public event InvalidNodeExceptionEventHandler InvalidNodeException;
        /// <summary>
        /// Nothing in this stub raises CellValueChanged, CellValueChanging, ShownEditor,
        /// ShowingEditor or HiddenEditor, as there is no cell editing. DevExpress raises them as a
        /// cell editor opens, changes and closes.
        /// </summary>
        public event CellValueChangedEventHandler CellValueChanged, CellValueChanging;
        public event CustomColumnDataEventHandler CustomUnboundColumnData;
        public event EventHandler ShownEditor, ShowingEditor, HiddenEditor;
        public TreeListNode FocusedNode
        {
            get => focused;
            set => SelectedNode = value;
        }
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            focused = e.Node as TreeListNode;
            var cm = Currency;
            if (!loading && cm != null && RecordOf(focused) is object r && cm.List.IndexOf(r) is int i && i >= 0) cm.Position = i;
        }
        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (loading || !(e.Node is TreeListNode n)) return;
            if (OptionsBehavior.AllowRecursiveNodeChecking && e.Action != TreeViewAction.Unknown)
            {
                loading = true;
                try { n.CheckAllChildren(n.Checked); for (var p = n.ParentNode; p != null; p = p.ParentNode) p.Checked = p.Nodes.All(c => c.Checked); }
                finally { loading = false; }
            }
            AfterCheckNode?.Invoke(this, new NodeEventArgs(n));
        }
        protected override void OnBeforeCheck(TreeViewCancelEventArgs e) { base.OnBeforeCheck(e); if (!loading && e.Node is TreeListNode n) BeforeCheckNode?.Invoke(this, new NodeEventArgs(n)); }
        protected override void OnAfterExpand(TreeViewEventArgs e) { base.OnAfterExpand(e); AfterExpand?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode)); }
        protected override void OnAfterCollapse(TreeViewEventArgs e) { base.OnAfterCollapse(e); AfterCollapse?.Invoke(this, new NodeEventArgs(e.Node as TreeListNode)); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); CheckBoxes = OptionsView.ShowCheckBoxes; }
        /// <summary>Adds a node with one value per column; parent null puts it at the root.</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parent) => AppendNode(nodeData, parent, null);
        public TreeListNode AppendNode(object nodeData, int parentId) => AppendNode(nodeData, FindNodeByID(parentId));
        public TreeListNode AppendNode(object nodeData, TreeListNode parent, object tag)
        {
            var n = new TreeListNode(this) { Tag = tag };
            if (nodeData is object[] vals) for (int i = 0; i < vals.Length && i < Columns.Count; i++) n.values[Columns[i]] = vals[i];
            else if (nodeData != null && !(nodeData is DBNull) && Columns.Count > 0) n.values[Columns[0]] = nodeData;
            (parent?.Nodes ?? Nodes).AddNode(n);
            n.UpdateText();
            CheckBoxes = OptionsView.ShowCheckBoxes;
            return n;
        }
        public void ClearNodes() { base.Nodes.Clear(); records.Clear(); }
        public void ForceInitialize() { }
        public void PopulateColumns() { Columns.Clear(); foreach (PropertyDescriptor p in Props()) Columns.AddField(p.Name).Visible = true; }
        /// <summary>
        /// PostEditor, CloseEditor, ShowEditor and HideEditor have empty bodies here. In DevExpress
        /// they save the editor's value to the cell, close the editor, open it and hide it.
        /// </summary>
        public void PostEditor() { }
        public void CloseEditor() { }
        public void ShowEditor() { }
        public void HideEditor() { }
        /// <summary>
        /// Empty here, whereas DevExpress widens each column to fit its content.
        /// </summary>
        public void BestFitColumns() { }
        public void MoveFirst() { if (Nodes.Count > 0) FocusedNode = Nodes[0]; }
        public object GetDataRecordByNode(TreeListNode n) => n != null && records.TryGetValue(n, out var r) ? r : null;
        public TreeListNode FindNodeByID(int id) => AllNodes().FirstOrDefault(n => n.Id == id);
        public TreeListNode FindNodeByFieldValue(string field, object v) => AllNodes().FirstOrDefault(n => RepositoryItemLookUpEditBase.KeyEquals(n.GetValue(field), v));
        public void CheckAll() { foreach (var n in AllNodes()) n.Checked = true; }
        public void UncheckAll() { foreach (var n in AllNodes()) n.Checked = false; }
        internal IEnumerable<TreeListNode> AllNodes() { foreach (var n in Nodes) foreach (var x in n.Flatten()) yield return x; }
        internal object RecordOf(TreeListNode n) => GetDataRecordByNode(n);
        internal object Unbound(TreeListColumn c, TreeListNode n)
        {
            if (CustomUnboundColumnData == null) return null;
            var e = new TreeListCustomColumnDataEventArgs(c, n, RecordOf(n), true);
            CustomUnboundColumnData(this, e);
            return e.Value;
        }
        internal bool Validate(TreeListNode n)
        {
            var e = new ValidateNodeEventArgs(n);
            ValidateNode?.Invoke(this, e);
            if (e.Valid) return true;
            var x = new InvalidNodeExceptionEventArgs(n, e.ErrorText, null);
            InvalidNodeException?.Invoke(this, x);
            if (x.ExceptionMode == XtraEditors.Controls.ExceptionMode.DisplayError) MessageBox.Show(FindForm(), x.ErrorText, x.WindowCaption);
            return x.ExceptionMode == XtraEditors.Controls.ExceptionMode.Ignore;
        }
        PropertyDescriptorCollection Props()
        {
            var l = XtraGrid.Views.Base.ColumnView.ListOf(dataSource);
            if (l is ITypedList tl) return tl.GetItemProperties(null);
            return l != null && l.Count > 0 ? TypeDescriptor.GetProperties(l[0]) : new PropertyDescriptorCollection(null);
        }
        /// <summary>Builds the nodes from DataSource rows: a row's parent is the row whose key equals its parent field.</summary>
        public void RefreshDataSource()
        {
            var list = XtraGrid.Views.Base.ColumnView.ListOf(dataSource);
            loading = true;
            BeginUpdate();
            try
            {
                ClearNodes();
                if (list == null) return;
                if (Columns.Count == 0 && OptionsBehavior.AutoPopulateColumns) PopulateColumns();
                var byKey = new Dictionary<string, TreeListNode>();
                var made = new List<(TreeListNode, object)>();
                foreach (var row in list)
                {
                    var n = new TreeListNode(this, made.Count);
                    records[n] = row;
                    var k = Convert.ToString(RepositoryItemLookUpEditBase.Member(row, KeyFieldName));
                    if (!byKey.ContainsKey(k)) byKey[k] = n;
                    made.Add((n, RepositoryItemLookUpEditBase.Member(row, ParentFieldName)));
                }
                foreach (var (n, parent) in made)
                {
                    var pk = Convert.ToString(parent);
                    if (parent != null && !(parent is DBNull) && byKey.TryGetValue(pk, out var p) && p != n) p.Nodes.AddNode(n); else Nodes.AddNode(n);
                    n.UpdateText();
                }
                CheckBoxes = OptionsView.ShowCheckBoxes;
                var cm = Currency;
                if (cm != null && cm.Position >= 0 && cm.Position < cm.Count) SelectedNode = made.FirstOrDefault(m => records[m.Item1] == cm.Current).Item1;
            }
            finally { EndUpdate(); loading = false; }
        }
    }
}

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool AllowFocus { get; set; } = true;
        public bool AllowMove { get; set; } = true;
        public bool AllowMoveToCustomizationForm { get; set; } = true;
        public bool AllowSize { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool ShowInCustomizationForm { get; set; } = true;
        public bool ShowInExpressionEditor { get; set; } = true;
        public bool FixedWidth { get; set; }
    }
    public class TreeListOptionsColumnFilter { public bool AllowAutoFilter { get; set; } = true; public bool AllowFilter { get; set; } = true; }
    public class TreeListColumn : Component
    {
        int visibleIndex = -1;
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public string Name { get; set; }
        public string ToolTip { get; set; }
        /// <summary>
        /// Width, MinWidth and SortOrder are only stored in this stub. No column is sized, and
        /// nodes are not sorted by a column. DevExpress applies all three.
        /// </summary>
        public int Width { get; set; } = 75;
        public int MinWidth { get; set; }
        public SortOrder SortOrder { get; set; }
        public bool AllowIncrementalSearch { get; set; } = true;
        public bool Visible { get => visibleIndex >= 0; set => visibleIndex = value ? Math.Max(0, visibleIndex) : -1; }
        public int VisibleIndex { get => visibleIndex; set => visibleIndex = value; }
        public int AbsoluteIndex { get; internal set; }
        public RepositoryItem ColumnEdit { get; set; }
        public FormatInfo Format { get; } = new FormatInfo();
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
        public TreeListOptionsColumnFilter OptionsFilter { get; } = new TreeListOptionsColumnFilter();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public Data.UnboundColumnType UnboundType { get; set; }
        public TreeList TreeList { get; internal set; }
        public string GetCaption() => string.IsNullOrEmpty(Caption) ? FieldName : Caption;
    }
    public class TreeListColumnCollection : List<TreeListColumn>
    {
        readonly TreeList owner;
        internal TreeListColumnCollection(TreeList owner) { this.owner = owner; }
        public new void Add(TreeListColumn c) { c.TreeList = owner; c.AbsoluteIndex = Count; base.Add(c); }
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void AddRange(TreeListColumn[] cols) { foreach (var c in cols) Add(c); }
        public TreeListColumn AddField(string fieldName) { var c = new TreeListColumn { FieldName = fieldName }; Add(c); return c; }
        public TreeListColumn AddVisible(string fieldName) { var c = AddField(fieldName); c.VisibleIndex = Count - 1; return c; }
        public TreeListColumn this[string fieldName] => Find(c => c.FieldName == fieldName) ?? Find(c => c.Name == fieldName);
        public TreeListColumn ColumnByFieldName(string f) => this[f];
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    using DevExpress.XtraTreeList.Columns;
    public class TreeListNode : TreeNode
    {
        static int nextId;
        internal readonly Dictionary<TreeListColumn, object> values = new Dictionary<TreeListColumn, object>();
        TreeListNodes nodes;
        public TreeListNode(TreeList owner) { TreeList = owner; Id = nextId++; }
        internal TreeListNode(TreeList owner, int id) { TreeList = owner; Id = id; }
        public TreeList TreeList { get; }
        public int Id { get; }
        public new TreeListNodes Nodes => nodes ?? (nodes = new TreeListNodes(TreeList, this, base.Nodes));
        public TreeListNode ParentNode => Parent as TreeListNode;
        public bool HasChildren => base.Nodes.Count > 0;
        public new int Level => base.Level;
        public bool Selected { get => IsSelected; set { if (value && TreeList != null) TreeList.SelectedNode = this; } }
        /// <summary>
        /// Only stored: a node set invisible is still shown in this stub, unlike DevExpress, which
        /// hides it.
        /// </summary>
        public bool Visible { get; set; } = true;
        /// <summary>
        /// Indeterminate turns into Unchecked here, so the third state is lost. DevExpress keeps a
        /// node indeterminate when AllowIndeterminateCheckState is set.
        /// </summary>
        public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value == CheckState.Checked; }
        public TreeListNode RootNode { get { var n = this; while (n.ParentNode != null) n = n.ParentNode; return n; } }
        int StateImageIndexBase { get; set; } = -1;
        /// <summary>Value of a column (or field of the data row) for this node.</summary>
        public object GetValue(object column)
        {
            var c = column as TreeListColumn ?? (column is string s ? TreeList?.Columns[s] : column is int i && TreeList != null && i < TreeList.Columns.Count ? TreeList.Columns[i] : null);
            if (c != null && values.TryGetValue(c, out var v)) return v;
            if (c != null && c.UnboundType != Data.UnboundColumnType.Bound) return TreeList.Unbound(c, this);
            var rec = TreeList?.RecordOf(this);
            return RepositoryItemLookUpEditBase.Member(rec, c?.FieldName ?? column as string);
        }
        public string GetDisplayText(object column) { var v = GetValue(column); var c = column as TreeListColumn ?? TreeList?.Columns[column as string ?? ""]; return c?.ColumnEdit?.GetDisplayText(v) ?? c?.Format.GetDisplayText(v) ?? Convert.ToString(v); }
        public void SetValue(object column, object value)
        {
            var c = column as TreeListColumn ?? TreeList?.Columns[column as string ?? ""];
            var rec = TreeList?.RecordOf(this);
            var p = rec == null || c == null ? null : TypeDescriptor.GetProperties(rec).Find(c.FieldName, true);
            if (p != null && !p.IsReadOnly) p.SetValue(rec, value is DBNull && !(rec is System.Data.DataRowView) ? null : value);
            else if (c != null) values[c] = value;
            UpdateText();
        }
        public void CheckAll() => CheckAllChildren(true);
        public void UncheckAll() => CheckAllChildren(false);
        internal void CheckAllChildren(bool c) { foreach (var n in Nodes) { n.Checked = c; n.CheckAllChildren(c); } }
        public void ExpandAll() => base.ExpandAll();
        internal IEnumerable<TreeListNode> Flatten() { yield return this; foreach (var n in Nodes) foreach (var x in n.Flatten()) yield return x; }
        internal void UpdateText()
        {
            if (TreeList == null) return;
            var cols = TreeList.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            if (cols.Count == 0) cols = TreeList.Columns.Take(1).ToList();
            Text = string.Join("  ", cols.Select(c => GetDisplayText(c)));
        }
    }
    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly TreeList owner;
        readonly TreeNodeCollection inner;
        internal TreeListNodes(TreeList owner, TreeListNode parent, TreeNodeCollection inner) { this.owner = owner; ParentNode = parent; this.inner = inner; }
        public TreeListNode ParentNode { get; }
        public TreeList TreeList => owner;
        public int Count => inner.Count;
        public TreeListNode this[int i] => (TreeListNode)inner[i];
        public TreeListNode FirstNode => Count > 0 ? this[0] : null;
        public TreeListNode LastNode => Count > 0 ? this[Count - 1] : null;
        internal void AddNode(TreeListNode n) => inner.Add(n);
        public TreeListNode Add(object nodeData) => owner.AppendNode(nodeData, ParentNode);
        public void Remove(TreeListNode n) => inner.Remove(n);
        public void Clear() => inner.Clear();
        public int IndexOf(TreeListNode n) => inner.IndexOf(n);
        public void CheckAllNodes() { foreach (var n in this) { n.Checked = true; n.CheckAll(); } }
        public void UncheckAllNodes() { foreach (var n in this) { n.Checked = false; n.UncheckAll(); } }
        public IEnumerator<TreeListNode> GetEnumerator() { foreach (TreeNode n in inner) yield return (TreeListNode)n; }
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Data { public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object } }
namespace DevExpress.XtraTreeList.Rows { public class RowInfo { } }
namespace DevExpress.XtraTreeList.Menu { public class TreeListMenu : Utils.Menu.DXPopupMenu { } }
