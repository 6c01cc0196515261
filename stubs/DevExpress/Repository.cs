// Stands in for DevExpress (DevExpress.XtraEditors.Repository, Registrator): the Properties objects
// of the editors. Each keeps its settings and raises the events its owner editor fires.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;

namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpViewType { Default, GridView, BandedView, AdvBandedView, CardView, LayoutView, WinExplorerView, TileView }

    /// <summary>Settings shared by all editors and in-grid editors.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() => BeginUpdate();
        void ISupportInitialize.EndInit() => EndUpdate();
        internal BaseEdit owner;
        int updating;
        public RepositoryItem() { }
        public virtual string EditorTypeName => GetType().Name.Replace("RepositoryItem", "");
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public BaseEdit OwnerEdit => owner;
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool AllowFocused { get; set; } = true;
        public bool AllowMouseWheel { get; set; } = true;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public int EditValueChangedDelay { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public ContextMenuStrip ContextMenuStrip { get; set; }
        bool readOnly;
        public bool ReadOnly { get => readOnly; set { readOnly = value; Changed(); } }
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click, DoubleClick, Enter, Leave;
        public event KeyEventHandler KeyDown, KeyUp;
        public event KeyPressEventHandler KeyPress;
        public event CancelEventHandler Validating;
        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler PropertiesChanged;
        public void BeginUpdate() => updating++;
        public void EndUpdate() { updating--; Changed(); }
        public void CancelUpdate() => updating--;
        public bool IsLockUpdate => updating > 0;
        /// <summary>Tells the owning editor to show the new settings.</summary>
        protected internal void Changed() { if (updating == 0) { owner?.OnPropertiesChanged(); PropertiesChanged?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// This copies only the settings listed here and no event handlers; only
        /// RepositoryItemButtonEdit adds ButtonClick and ButtonPressed. DevExpress's Assign copies
        /// an item's settings together with its event handlers, so in-grid editors made by
        /// CreateEditor here lack the source item's other handlers.
        /// </summary>
        public virtual void Assign(RepositoryItem item)
        {
            if (item == null) return;
            Name = item.Name; Tag = item.Tag; ReadOnly = item.ReadOnly; NullText = item.NullText; BorderStyle = item.BorderStyle;
            AllowNullInput = item.AllowNullInput; Appearance.Assign(item.Appearance);
            DisplayFormat.FormatString = item.DisplayFormat.FormatString; DisplayFormat.FormatType = item.DisplayFormat.FormatType;
            EditFormat.FormatString = item.EditFormat.FormatString; EditFormat.FormatType = item.EditFormat.FormatType;
        }
        /// <summary>A standalone editor with these settings (used for in-grid editing).</summary>
        public virtual BaseEdit CreateEditor()
        {
            // Default starts with no registered editors in this stub, so unless the name was added
            // to Editors first, every item creates a plain TextEdit.
            var ci = Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
            var e = ci != null ? (BaseEdit)Activator.CreateInstance(ci.EditorType) : new TextEdit();
            e.Properties.Assign(this);
            return e;
        }
        /// <summary>Text shown for a value: DisplayFormat then CustomDisplayText.</summary>
        public virtual string GetDisplayText(object value) => RaiseCustomDisplayText(value, DisplayFormat.GetDisplayText(value));
        public string GetDisplayText(FormatInfo format, object value) => RaiseCustomDisplayText(value, format.GetDisplayText(value));
        internal string RaiseCustomDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            var a = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText((object)owner ?? this, a);
            return a.DisplayText;
        }
        internal void RaiseEditValueChanged(object s, EventArgs e) => EditValueChanged?.Invoke(s, e);
        internal void RaiseEditValueChanging(object s, ChangingEventArgs e) => EditValueChanging?.Invoke(s, e);
        internal void RaiseClick(object s, EventArgs e) => Click?.Invoke(s, e);
        internal void RaiseDoubleClick(object s, EventArgs e) => DoubleClick?.Invoke(s, e);
        internal void RaiseEnter(object s, EventArgs e) => Enter?.Invoke(s, e);
        internal void RaiseLeave(object s, EventArgs e) => Leave?.Invoke(s, e);
        internal void RaiseKeyDown(object s, KeyEventArgs e) => KeyDown?.Invoke(s, e);
        internal void RaiseKeyUp(object s, KeyEventArgs e) => KeyUp?.Invoke(s, e);
        internal void RaiseKeyPress(object s, KeyPressEventArgs e) => KeyPress?.Invoke(s, e);
        internal void RaiseValidating(object s, CancelEventArgs e) => Validating?.Invoke(s, e);
    }

    public class RepositoryItemCollection : CollectionBase
    {
        public RepositoryItem this[int i] => (RepositoryItem)List[i];
        public RepositoryItem this[string name] { get { foreach (RepositoryItem r in List) if (r.Name == name) return r; return null; } }
        public int Add(RepositoryItem r) => List.Contains(r) ? List.IndexOf(r) : List.Add(r);
        public RepositoryItem Add(string editorTypeName)
        {
            // With nothing registered in Default, any name gives a RepositoryItemTextEdit here,
            // not the Properties class DevExpress would register for that editor name.
            var ci = Registrator.EditorRegistrationInfo.Default.Editors[editorTypeName];
            var r = ci != null ? (RepositoryItem)Activator.CreateInstance(ci.PropertiesType) : new RepositoryItemTextEdit();
            Add(r); return r;
        }
        public void AddRange(RepositoryItem[] items) { foreach (var r in items) Add(r); }
        public void Remove(RepositoryItem r) => List.Remove(r);
        public bool Contains(RepositoryItem r) => List.Contains(r);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        int maxLength; char passwordChar; CharacterCasing casing;
        public MaskProperties Mask { get; } = new MaskProperties();
        public int MaxLength { get => maxLength; set { maxLength = value; Changed(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; Changed(); } }
        public bool UseSystemPasswordChar { get; set; }
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; Changed(); } }
        public string NullValuePrompt { get; set; } = "";
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public bool HideSelection { get; set; } = true;
        public bool ValidateOnEnterKey { get; set; }
        public HorzAlignment TextAlignment => Appearance.TextOptions.HAlignment;
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemTextEdit t) { MaxLength = t.MaxLength; PasswordChar = t.PasswordChar; Mask.MaskType = t.Mask.MaskType; Mask.EditMask = t.Mask.EditMask; Mask.UseMaskAsDisplayFormat = t.Mask.UseMaskAsDisplayFormat; }
        }
        /// <summary>Display text: DisplayFormat, else the numeric/date mask when it doubles as display format.</summary>
        public override string GetDisplayText(object value)
        {
            if (DisplayFormat.FormatType == FormatType.None && Mask.UseMaskAsDisplayFormat && value is IFormattable f && !string.IsNullOrEmpty(Mask.EditMask)
                && (Mask.MaskType == MaskType.Numeric || Mask.MaskType == MaskType.DateTime))
            {
                // An upper-case P mask shows the value itself as the percentage; a lower-case p shows a fraction times 100.
                try { return RaiseCustomDisplayText(value, Mask.EditMask[0] == 'P' && !(value is string) ? (Convert.ToDecimal(value) / 100).ToString(Mask.EditMask, Mask.Culture) : f.ToString(Mask.EditMask, Mask.Culture)); } catch (FormatException) { }
            }
            return base.GetDisplayText(value);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => Changed(); Buttons.Add(new EditorButton()); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => style; set { style = value; Changed(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick, ButtonPressed;
        internal void RaiseButtonClick(object s, ButtonPressedEventArgs e) { ButtonPressed?.Invoke(s, e); ButtonClick?.Invoke(s, e); }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemButtonEdit b)
            {
                TextEditStyle = b.TextEditStyle; Buttons.Clear();
                foreach (EditorButton x in b.Buttons) Buttons.Add(x);
                // This assignment replaces the delegate lists with the source item's, so handlers
                // already attached to this item for these two events are dropped.
                ButtonClick = b.ButtonClick; ButtonPressed = b.ButtonPressed;
            }
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; }
        public bool PopupSizeable { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event CancelEventHandler QueryPopUp, QueryCloseUp;
        public event EventHandler Closed;
        internal void RaisePopup(object s) => Popup?.Invoke(s, EventArgs.Empty);
        internal void RaiseCloseUp(object s, CloseUpEventArgs e) { CloseUp?.Invoke(s, e); Closed?.Invoke(s, e); }
        internal bool RaiseQueryPopUp(object s) { var e = new CancelEventArgs(); QueryPopUp?.Invoke(s, e); return !e.Cancel; }
    }
    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => Changed(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged, SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object s) { SelectedIndexChanged?.Invoke(s, EventArgs.Empty); SelectedValueChanged?.Invoke(s, EventArgs.Empty); }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public bool ShowClear { get; set; } = true;
        public bool VistaEditTime { get; set; }
        public DateTime ToDateTime(object v) => v is DateTime d ? d : v == null || v is DBNull ? NullDate : Convert.ToDateTime(v);
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemDateEdit d) { MinValue = d.MinValue; MaxValue = d.MaxValue; NullDate = d.NullDate; }
        }
    }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit() { Buttons[0].Kind = ButtonPredefines.SpinUp; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max;
        public RepositoryItemSpinEdit() { Buttons[0].Kind = ButtonPredefines.SpinUp; }
        public decimal MinValue { get => min; set { min = value; Changed(); } }
        public decimal MaxValue { get => max; set { max = value; Changed(); } }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public SpinStyles SpinStyle { get; set; }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemSpinEdit s) { MinValue = s.MinValue; MaxValue = s.MaxValue; IsFloatValue = s.IsFloatValue; Increment = s.Increment; }
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public CheckStyles CheckStyle { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public StyleIndeterminate NullStyle { get; set; } = StyleIndeterminate.Grayed;
        public HorzAlignment GlyphAlignment { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public bool AutoWidth { get; set; }
        public event EventHandler CheckedChanged, CheckStateChanged;
        internal void RaiseChecked(object s) { CheckedChanged?.Invoke(s, EventArgs.Empty); CheckStateChanged?.Invoke(s, EventArgs.Empty); }
        /// <summary>Checked state a value stands for.</summary>
        public CheckState GetStateByValue(object v)
        {
            if (Same(v, ValueChecked)) return CheckState.Checked;
            if (Same(v, ValueUnchecked)) return CheckState.Unchecked;
            if (v is bool b) return b ? CheckState.Checked : CheckState.Unchecked;
            if (v == null || v is DBNull) return NullStyle == StyleIndeterminate.Unchecked ? CheckState.Unchecked : NullStyle == StyleIndeterminate.Checked ? CheckState.Checked : AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked;
            try { return Convert.ToDecimal(v) != 0 ? CheckState.Checked : CheckState.Unchecked; } catch (Exception) { return CheckState.Unchecked; }
        }
        public object GetValueByState(CheckState s) => s == CheckState.Checked ? ValueChecked : s == CheckState.Unchecked ? ValueUnchecked : ValueGrayed;
        static bool Same(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            try { return a is IConvertible && b is IConvertible && !(a is string) && Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; }
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemCheckEdit c) { Caption = c.Caption; ValueChecked = c.ValueChecked; ValueUnchecked = c.ValueUnchecked; ValueGrayed = c.ValueGrayed; AllowGrayed = c.AllowGrayed; }
        }
    }
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
    }
    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public bool ShowIcon { get; set; } = true;
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Both;
        public bool WordWrap { get; set; } = true;
    }
    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public string Caption { get; set; }
        public Image Image { get; set; }
    }
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public PictureSizeMode SizeMode { get; set; }
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public Image NullImage { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => Changed(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; Changed(); } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object s) => SelectedIndexChanged?.Invoke(s, EventArgs.Empty);
    }

    public class RepositoryItemColorEdit : RepositoryItemPopupBase
    {
        public bool ShowSystemColors { get; set; } = true;
        public bool ShowCustomColors { get; set; } = true;
        public bool StoreColorAsInteger { get; set; }
        public HorzAlignment ColorAlignment { get; set; }
        /// <summary>A cell shows its colour as a swatch with no text: a Color, or a colour given as text (a name or #RRGGBB).</summary>
        public override string GetDisplayText(object value) => ColorOf(value) != null ? RaiseCustomDisplayText(value, "") : base.GetDisplayText(value);
        internal static Color? ColorOf(object value)
        {
            if (value is Color c) return c;
            if (value is string s && s.Trim().Length > 0) try { return ColorTranslator.FromHtml(s.Trim()); } catch (Exception) { }
            return null;
        }
    }

    /// <summary>Lookup settings: the list (DataSource) and which members give value and text.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource; string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        /// <summary>The rows of DataSource (a DataTable gives its DataRowViews).</summary>
        internal IList Rows
        {
            get
            {
                var src = dataSource;
                if (src is IListSource ls) src = ls.GetList();
                if (src is IList l) return l;
                var r = new ArrayList();
                if (src is IEnumerable en) foreach (var o in en) r.Add(o);
                return r;
            }
        }
        /// <summary>A member of a row; a dotted name ("a.b") reads through the row's related objects.</summary>
        internal static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            foreach (var part in member.Split('.'))
            {
                var p = row == null ? null : TypeDescriptor.GetProperties(row).Find(part, true);
                if (p == null) return null;
                row = p.GetValue(row);
            }
            return row;
        }
        public object GetDataSourceRowByKeyValue(object key)
        {
            foreach (var r in Rows) if (KeyEquals(Member(r, ValueMember), key)) return r;
            return null;
        }
        public int GetDataSourceRowIndexByKeyValue(object key)
        {
            var rows = Rows;
            for (int i = 0; i < rows.Count; i++) if (KeyEquals(Member(rows[i], ValueMember), key)) return i;
            return -1;
        }
        public object GetDataSourceRowByDisplayValue(object display)
        {
            foreach (var r in Rows) if (Equals(Convert.ToString(Member(r, DisplayMember)), Convert.ToString(display))) return r;
            return null;
        }
        public object GetKeyValue(int rowIndex) { var r = Rows; return rowIndex >= 0 && rowIndex < r.Count ? Member(r[rowIndex], ValueMember) : null; }
        public object GetDisplayValue(int rowIndex) { var r = Rows; return rowIndex >= 0 && rowIndex < r.Count ? Member(r[rowIndex], DisplayMember) : null; }
        public object GetKeyValueByDisplayValue(object display) { var r = GetDataSourceRowByDisplayValue(display); return r == null ? null : Member(r, ValueMember); }
        public override string GetDisplayText(object value)
        {
            if (value == null || value is DBNull) return RaiseCustomDisplayText(value, NullText);
            var r = GetDataSourceRowByKeyValue(value);
            return RaiseCustomDisplayText(value, r == null ? string.Empty : DisplayFormat.GetDisplayText(Member(r, DisplayMember)));
        }
        internal static bool KeyEquals(object a, object b)
        {
            if (Equals(a, b)) return true;
            if (a == null || b == null || a is DBNull || b is DBNull) return false;
            if (a is Guid || b is Guid) return string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
            try { return a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { return false; }
        }
        public override void Assign(RepositoryItem item)
        {
            base.Assign(item);
            if (item is RepositoryItemLookUpEditBase l) { DataSource = l.DataSource; DisplayMember = l.DisplayMember; ValueMember = l.ValueMember; }
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowFooter { get; set; } = true;
        public int DropDownRows { get; set; } = 7;
        public int DropDownItemHeight { get; set; }
        public void PopulateColumns() { Columns.Clear(); var r = Rows; if (r.Count > 0) foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(r[0])) Columns.Add(new LookUpColumnInfo(p.Name, p.DisplayName)); }
        /// <summary>
        /// Does nothing in this stub. In DevExpress it finishes initializing the item before it is
        /// shown.
        /// </summary>
        public void ForceInitialize() { }
    }

    /// <summary>Lookup whose drop-down list is described by a grid View (its columns).</summary>
    public class RepositoryItemGridLookUpEditBase : RepositoryItemLookUpEditBase
    {
        XtraGrid.Views.Grid.GridView view;
        public XtraGrid.Views.Grid.GridView View { get => view ?? (View = new XtraGrid.Views.Grid.GridView()); set { view = value; if (value != null) value.lookupOwner = this; } }
        public GridLookUpViewType ViewType { get; set; }
        public bool AutoComplete { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ImmediatePopup { get; set; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        /// <summary>
        /// Does nothing in this stub. In DevExpress it finishes initializing the item, including
        /// its View, before it is shown.
        /// </summary>
        public void ForceInitialize() { }
    }
    public class RepositoryItemGridLookUpEdit : RepositoryItemGridLookUpEditBase { }

    public class RepositoryItemTreeListLookUpEdit : RepositoryItemLookUpEditBase
    {
        XtraTreeList.TreeList tree;
        public XtraTreeList.TreeList TreeList { get => tree ?? (tree = new XtraTreeList.TreeList()); set => tree = value; }
        public bool AutoExpandAllNodes { get; set; } = true;
        /// <summary>
        /// Does nothing in this stub. In DevExpress it finishes initializing the item before it is
        /// shown.
        /// </summary>
        public void ForceInitialize() { }
    }

    /// <summary>Check list in a drop-down; the edit value joins the checked values with SeparatorChar.</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupContainerEdit
    {
        object dataSource; string displayMember = "", valueMember = "";
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool AllowMultiSelect { get; set; }
        public string SelectAllItemCaption { get; set; } = "(Select All)";
        public bool SelectAllItemVisible { get; set; } = true;
        public char SeparatorChar { get; set; } = ',';
        public int DropDownRows { get; set; } = 7;
        public bool ShowButtons { get; set; } = true;
        public object DataSource { get => dataSource; set { dataSource = value; Changed(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Changed(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; Changed(); } }
        public event ItemCheckingEventHandler ItemChecking;
        public event ItemCheckEventHandler ItemCheck;
        internal bool RaiseItemChecking(object s, ItemCheckingEventArgs e) { ItemChecking?.Invoke(s, e); return !e.Cancel; }
        internal void RaiseItemCheck(object s, ItemCheckEventArgs e) => ItemCheck?.Invoke(s, e);
        /// <summary>Fills Items from DataSource when one is set; items given in code redraw the editor when checked by code too.</summary>
        internal void LoadItems()
        {
            if (dataSource == null) { foreach (var it in Items) it.checkChanged = () => (owner as CheckedComboBoxEdit)?.OnItemChecked(); return; }
            var src = dataSource is IListSource ls ? ls.GetList() : dataSource as IEnumerable;
            var old = new List<CheckedListBoxItem>(Items);
            Items.Clear();
            if (src == null) return;
            foreach (var r in src)
            {
                var v = RepositoryItemLookUpEditBase.Member(r, ValueMember);
                var it = new CheckedListBoxItem(v, Convert.ToString(RepositoryItemLookUpEditBase.Member(r, DisplayMember)));
                var prev = old.Find(o => Equals(o.Value, v));
                if (prev != null) it.CheckState = prev.CheckState;
                it.checkChanged = () => (owner as CheckedComboBoxEdit)?.OnItemChecked();
                Items.Add(it);
            }
        }
        public string GetCheckedItems() => string.Join(SeparatorChar + " ", Items.FindAll(i => i.CheckState == CheckState.Checked).ConvertAll(i => Convert.ToString(i.Value)));
        /// <summary>The descriptions of the items whose values the edit value lists.</summary>
        public override string GetDisplayText(object value)
        {
            var parts = new List<string>(Array.ConvertAll(Convert.ToString(value ?? "").Split(SeparatorChar), x => x.Trim()));
            return RaiseCustomDisplayText(value, string.Join(SeparatorChar + " ", Items.FindAll(i => parts.Contains(Convert.ToString(i.Value))).ConvertAll(i => i.ToString())));
        }
        public void SetItemCheckState(int index, CheckState state) { Items[index].CheckState = state; Changed(); }
        public void SetItemChecked(int index, bool c) => SetItemCheckState(index, c ? CheckState.Checked : CheckState.Unchecked);
        public void CheckAll() { foreach (var i in Items) i.CheckState = CheckState.Checked; Changed(); }
        public void UnCheckAll() { foreach (var i in Items) i.CheckState = CheckState.Unchecked; Changed(); }
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
        public RepositoryItemSearchControl() { Buttons.Clear(); }
        public bool ShowClearButton { get; set; } = true;
        public bool ShowSearchButton { get; set; } = true;
        public int FindDelay { get; set; } = 1000;
        public DefaultBoolean AllowDropDownWhenReadOnly { get; set; }
    }
    public class ClearButton : EditorButton { public ClearButton() : base(ButtonPredefines.Clear) { } }
    public class SearchButton : EditorButton { public SearchButton() : base(ButtonPredefines.Search) { } }
}

namespace DevExpress.XtraEditors.Registrator
{
    using DevExpress.XtraEditors.Repository;

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; }
    }

    /// <summary>One editor kind: its name, editor class and Properties class.</summary>
    public class EditorClassInfo
    {
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible, Image image)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType; ViewInfoType = viewInfoType; Painter = painter; DesignTimeVisible = designTimeVisible; Image = image;
        }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
        public Type ViewInfoType { get; }
        public object Painter { get; }
        public bool DesignTimeVisible { get; }
        public Image Image { get; }
        public RepositoryItem CreateRepositoryItem() => (RepositoryItem)Activator.CreateInstance(PropertiesType);
    }
    public class EditorClassInfoCollection : List<EditorClassInfo>
    {
        public EditorClassInfo this[string name] => Find(e => e.Name == name);
        public new void Add(EditorClassInfo e) { RemoveAll(x => x.Name == e.Name); base.Add(e); }
    }
    /// <summary>Registered editor kinds; editors create their Properties from here by EditorTypeName.</summary>
    public class EditorRegistrationInfo
    {
        /// <summary>
        /// Editors starts empty here and fills only through explicit Add calls. DevExpress's
        /// Default comes with all of its standard editors already registered, so lookups by their
        /// names succeed there without any registration.
        /// </summary>
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
        public RepositoryItem CreateRepositoryItem(string editorName) => Editors[editorName]?.CreateRepositoryItem();
    }
}
