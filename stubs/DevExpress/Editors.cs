// Stands in for DevExpress (DevExpress.XtraEditors editors): each editor is a plain control that
// hosts the nearest WinForms editor and keeps its typed value in EditValue.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Popup;

namespace DevExpress.XtraEditors
{
    /// <summary>An editor: EditValue is the value, the hosted control shows it.</summary>
    [DefaultBindingProperty("EditValue")]
    public class BaseEdit : Control, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => OnPropertiesChanged();
        internal readonly RepositoryItem props;
        object value, oldValue;
        internal bool pushing;
        readonly ToolTip tip = new ToolTip();
        string toolTip = "";
        protected Control Inner { get; private set; }

        public BaseEdit()
        {
            props = Registrator.EditorRegistrationInfo.Default.CreateRepositoryItem(EditorTypeName) ?? CreateProperties();
            props.owner = this;
            SetStyle(ControlStyles.Selectable, true);
            Size = new Size(100, 20);
            DataBindings.CollectionChanged += (s, e) => { if (e.Action == CollectionChangeAction.Add && e.Element is Binding b) b.Parse += ToNullable; };
        }
        /// <summary>Mono's Binding converts no value into a Nullable field (InvalidCastException: the editor keeps
        /// the focus and the value is lost); .NET converts it to the field's underlying type, as done here. An empty
        /// editor reaches a Nullable or reference field as null, as in .NET (Mono hands it DBNull, which the field
        /// refuses; as Mono validates every child of a closing form, a screen showing a record with an empty
        /// lookup, date or text could not be closed: Clientes).</summary>
        static void ToNullable(object sender, ConvertEventArgs e)
        {
            var t = Nullable.GetUnderlyingType(e.DesiredType);
            if (e.Value is DBNull && (t != null || !e.DesiredType.IsValueType)) { e.Value = null; return; }
            if (t != null && !t.IsEnum && e.Value is IConvertible && !(e.Value is string text && text.Trim().Length == 0) && !t.IsInstanceOfType(e.Value)) e.Value = Convert.ChangeType(e.Value, t);
        }
        protected virtual RepositoryItem CreateProperties() => new RepositoryItem();
        public virtual string EditorTypeName => GetType().Name;
        public RepositoryItem Properties => props;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public virtual object EditValue { get => value; set => SetValue(value, false); }
        public object OldEditValue => oldValue;
        public bool IsModified { get; set; }
        /// <summary>
        /// Setting ErrorText in this stub only stores the string. In DevExpress, a non-empty
        /// ErrorText shows an error icon next to the editor, with the text as its hint.
        /// </summary>
        public string ErrorText { get; set; }
        public virtual bool ReadOnly { get => props.ReadOnly; set => props.ReadOnly = value; }
        public bool EnterMoveNextControl { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value ?? ""; tip.SetToolTip(this, toolTip); if (Inner != null) tip.SetToolTip(Inner, toolTip); } }
        /// <summary>
        /// ToolTipTitle, ToolTipIconType, SuperTip and ToolTipController are only stored in this
        /// stub, and ToolTip alone appears, as a plain WinForms tooltip. DevExpress uses these
        /// members to show titled, iconed or super tooltips.
        /// </summary>
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public object MenuManager { get; set; }
        public LookAndFeel.UserLookAndFeel LookAndFeel => props.LookAndFeel;
        public BorderStyles BorderStyle { get => props.BorderStyle; set => props.BorderStyle = value; }
        public string DisplayText => props.GetDisplayText(EditValue);

        /// <summary>Sets the value; EditValueChanging may cancel or change it.</summary>
        internal void SetValue(object v, bool fromUser)
        {
            if (Same(v, value) && v?.GetType() == value?.GetType()) { if (!fromUser) ShowValue(); return; }
            var a = new ChangingEventArgs(value, v);
            OnEditValueChanging(a);
            if (a.Cancel) { ShowValue(); return; }
            oldValue = value; value = a.NewValue;
            if (fromUser) IsModified = true;
            if (!fromUser || !ReferenceEquals(a.NewValue, v)) ShowValue();
            OnEditValueChanged();
        }
        static bool Same(object a, object b) => Equals(a, b) || ((a == null || a is DBNull) && (b == null || b is DBNull));
        protected virtual void OnEditValueChanging(ChangingEventArgs e) { EditValueChanging?.Invoke(this, e); props.RaiseEditValueChanging(this, e); }
        protected virtual void OnEditValueChanged() { EditValueChanged?.Invoke(this, EventArgs.Empty); props.RaiseEditValueChanged(this, EventArgs.Empty); }
        /// <summary>Puts EditValue into the hosted control.</summary>
        protected void ShowValue() { pushing = true; try { ShowValueCore(); } finally { pushing = false; } }
        protected virtual void ShowValueCore() { if (Inner != null) Inner.Text = props.GetDisplayText(value); }
        /// <summary>Re-reads Properties after they change.</summary>
        protected internal virtual void OnPropertiesChanged()
        {
            if (Inner is TextBoxBase t) t.ReadOnly = props.ReadOnly;
            else if (Inner != null) Inner.Enabled = !props.ReadOnly;
            props.Appearance.ApplyTo(Inner ?? this);
            ShowValue();
        }

        protected void SetInner(Control c)
        {
            Inner = c;
            c.Dock = DockStyle.Fill;
            Controls.Add(c);
            c.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled && e.KeyCode == Keys.Enter && EnterMoveNextControl) { FindForm()?.SelectNextControl(this, true, true, true, true); e.Handled = true; } };
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(e);
            c.MouseUp += (s, e) => OnMouseUp(e);
            c.MouseMove += (s, e) => OnMouseMove(e);
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.TextChanged += (s, e) => OnTextChanged(e);
            c.Leave += (s, e) => { if (!pushing) ShowValue(); };
            if (toolTip.Length > 0) tip.SetToolTip(c, toolTip);
        }
        public override string Text { get => Inner != null ? Inner.Text : base.Text; set { if (Inner != null) EditValue = value; else base.Text = value; } }
        /// <summary>A colour set on the editor paints its box (as required-field marks do).</summary>
        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; if (Inner != null) Inner.BackColor = value; } }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); props.RaiseKeyDown(this, e); }
        protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); props.RaiseKeyUp(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); props.RaiseKeyPress(this, e); }
        protected override void OnClick(EventArgs e) { base.OnClick(e); props.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); props.RaiseDoubleClick(this, e); }
        protected override void OnEnter(EventArgs e) { base.OnEnter(e); props.RaiseEnter(this, e); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); props.RaiseLeave(this, e); }
        protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); props.RaiseValidating(this, e); }
        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (Inner != null) Inner.Enabled = Enabled && !(props.ReadOnly && !(Inner is TextBoxBase)); }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); OnPropertiesChanged(); }
        public void SelectAll() { if (Inner is TextBoxBase t) t.SelectAll(); else if (Inner is ComboBox c) c.SelectAll(); else if (Inner is UpDownBase u) u.Select(0, u.Text.Length); }
        public void DeselectAll() { if (Inner is TextBoxBase t) t.DeselectAll(); }
        public virtual void Reset() => EditValue = null;
        /// <summary>
        /// ForceInitialize does nothing in this stub, where the editor reads its Properties only in
        /// EndInit, when its handle is created and after property changes. In DevExpress,
        /// ForceInitialize finishes the editor's initialization at once.
        /// </summary>
        public void ForceInitialize() { }
        public virtual bool IsNeededKey(KeyEventArgs e) => false;
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>Single-line text (a TextBox); EditValue is a string, or a number/date when a mask says so.</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit() { SetInner(CreateInner()); }
        /// <summary>A single-line editor keeps its height when its anchors stretch it (AutoHeight), as the control does.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
            => base.SetBoundsCore(x, y, width, specified == BoundsSpecified.None && props != null && props.AutoHeight && !(this is MemoEdit) ? Height : height, specified);
        protected virtual Control CreateInner()
        {
            var t = new PromptBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Owner = this };
            t.TextChanged += (s, e) => { if (!pushing) SetValue(ParseText(t.Text), true); };
            return t;
        }
        /// <summary>The box draws Properties.NullValuePrompt in grey while it is empty and unfocused (also focused when
        /// ShowNullValuePromptWhenFocused), as the control does.</summary>
        sealed class PromptBox : TextBox
        {
            internal TextEdit Owner;
            protected override void WndProc(ref Message m)
            {
                base.WndProc(ref m);
                var p = Owner.Properties;
                if (m.Msg == 0x000F && TextLength == 0 && p.NullValuePrompt.Length > 0 && (!Focused || p.ShowNullValuePromptWhenFocused))
                    using (var g = CreateGraphics()) TextRenderer.DrawText(g, p.NullValuePrompt, Font, ClientRectangle, SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
            }
            protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
            protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)props;
        protected TextBox TextBox => Inner as TextBox;
        public int SelectionStart { get => TextBox?.SelectionStart ?? 0; set { if (TextBox != null) TextBox.SelectionStart = value; } }
        public int SelectionLength { get => TextBox?.SelectionLength ?? 0; set { if (TextBox != null) TextBox.SelectionLength = value; } }
        public string SelectedText { get => TextBox?.SelectedText ?? ""; set { if (TextBox != null) TextBox.SelectedText = value; } }
        public void Select(int start, int length) => TextBox?.Select(start, length);
        public void Copy() => TextBox?.Copy();
        public void Paste() => TextBox?.Paste();
        public void Cut() => TextBox?.Cut();
        public void Undo() => TextBox?.Undo();
        public void ScrollToCaret() => TextBox?.ScrollToCaret();
        /// <summary>Typed text to a value: a number or date when the mask asks for one, else the string.</summary>
        protected virtual object ParseText(string s)
        {
            var mt = Properties.Mask.MaskType;
            if (mt == MaskType.Numeric)
            {
                if (string.IsNullOrWhiteSpace(s)) return null;
                // With a Numeric mask, this stub does not limit what is typed: any text is
                // accepted, and text that does not parse keeps the previous EditValue.
                // DevExpress's mask engine rejects characters the mask does not allow as they are
                // typed.
                if (!decimal.TryParse(s.Replace(CultureInfo.CurrentCulture.NumberFormat.CurrencySymbol, ""), NumberStyles.Any, CultureInfo.CurrentCulture, out var d)) return EditValue;
                var old = EditValue;
                if (old != null && !(old is string) && !(old is decimal) && old is IConvertible)
                    try { return Convert.ChangeType(d, old.GetType(), CultureInfo.CurrentCulture); } catch (Exception) { }
                return d;
            }
            if (mt == MaskType.DateTime || mt == MaskType.DateTimeAdvancingCaret)
                return string.IsNullOrWhiteSpace(s) ? null : DateTime.TryParse(s, out var dt) ? (object)dt : EditValue;
            return s;
        }
        protected override void ShowValueCore()
        {
            if (TextBox == null) return;
            var txt = TextBox.Focused && !(EditValue is string) ? Properties.EditFormat.GetDisplayText(EditValue) : props.GetDisplayText(EditValue);
            if (EditValue is string s && Properties.CharacterCasing == CharacterCasing.Normal) txt = props.GetDisplayText(s);
            if (TextBox.Text != txt) TextBox.Text = txt;
        }
        protected internal override void OnPropertiesChanged()
        {
            if (TextBox != null)
            {
                // A MaxLength of 0 gives the box a 32767-character limit in this stub. In
                // DevExpress, a MaxLength of 0 leaves the text length unlimited.
                TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
                TextBox.PasswordChar = Properties.PasswordChar;
                TextBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
                TextBox.CharacterCasing = Properties.CharacterCasing;
                var h = Properties.Appearance.TextOptions.HAlignment;
                TextBox.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            }
            base.OnPropertiesChanged();
        }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { TextBox.Multiline = true; TextBox.ScrollBars = ScrollBars.Vertical; TextBox.AcceptsReturn = true; Size = new Size(100, 96); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)props;
        public string[] Lines { get => TextBox.Lines; set => EditValue = string.Join(Environment.NewLine, value); }
        protected internal override void OnPropertiesChanged()
        {
            if (TextBox != null && props is RepositoryItemMemoEdit p) { TextBox.ScrollBars = p.ScrollBars; TextBox.WordWrap = p.WordWrap; TextBox.AcceptsReturn = p.AcceptsReturn; TextBox.AcceptsTab = p.AcceptsTab; }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Text with buttons at its side (plain Buttons); a click raises ButtonClick.</summary>
    public class ButtonEdit : TextEdit
    {
        readonly List<Button> faces = new List<Button>();
        public ButtonEdit() { BuildButtons(); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemButtonEdit();
        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)props;
        public event ButtonPressedEventHandler ButtonClick, ButtonPressed;
        /// <summary>Buttons that get a plain face; drop-down editors open through their own control.</summary>
        protected virtual bool ShowsButton(EditorButton b) => b.Visible;
        void BuildButtons()
        {
            foreach (var f in faces) { Controls.Remove(f); f.Dispose(); }
            faces.Clear();
            if (!(props is RepositoryItemButtonEdit p)) return;
            foreach (EditorButton b in p.Buttons)
            {
                if (!ShowsButton(b)) continue;
                var eb = b;
                var f = new Button { Text = b.Image == null ? b.Face : "", Image = b.Image, Width = b.Width > 0 ? b.Width : 22, Dock = b.IsLeft ? DockStyle.Left : DockStyle.Right, Enabled = b.Enabled, TabStop = false, Tag = b, FlatStyle = FlatStyle.Flat };
                f.Click += (s, e) => PerformClick(eb);
                faces.Add(f);
                Controls.Add(f);
                f.SendToBack();
            }
            Inner?.BringToFront();
        }
        public void PerformClick(EditorButton b)
        {
            if (b == null || !b.Enabled) return;
            var e = new ButtonPressedEventArgs(b);
            // In this stub, one click raises both ButtonPressed and ButtonClick, ButtonPressed
            // first. DevExpress raises ButtonPressed when the button is pressed down and
            // ButtonClick only when the click completes.
            ButtonPressed?.Invoke(this, e);
            ButtonClick?.Invoke(this, e);
            Properties.RaiseButtonClick(this, e);
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            foreach (EditorButton b in Properties.Buttons)
                if (b.Shortcut != null && b.Shortcut.Key != Keys.None && b.Shortcut.Key == e.KeyData) { PerformClick(b); e.Handled = true; return; }
        }
        protected internal override void OnPropertiesChanged()
        {
            if (TextBox != null) TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            if (TextBox != null) TextBox.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor || faces.Count == 0;
            base.OnPropertiesChanged();
            if (TextBox != null) TextBox.ReadOnly = Properties.ReadOnly || Properties.TextEditStyle != TextEditStyles.Standard;
            BuildButtons();
            foreach (var f in faces) f.Enabled = ((EditorButton)f.Tag).Enabled && !Properties.ReadOnly;
        }
    }


    /// <summary>Base of drop-down editors: Popup/CloseUp events and ShowPopup/ClosePopup.</summary>
    public class PopupBaseEdit : ButtonEdit, Utils.Win.IPopupControl
    {
        PopupBaseForm popupForm;
        /// <summary>The drop-down window (made by CreatePopupForm, else the default one).</summary>
        public PopupBaseForm PopupWindow => popupForm ?? NewPopupForm();
        protected PopupBaseForm NewPopupForm() { popupForm?.Dispose(); return popupForm = CreatePopupForm() ?? CreateDefaultPopupForm(); }
        internal virtual PopupBaseForm CreateDefaultPopupForm() => new PopupBaseForm(this);
        Control Utils.Win.IPopupControl.PopupWindow => PopupWindow;
        bool Utils.Win.IPopupControl.AllowMouseClick(Control c, Point p) => false;
        public event QueryProcessKeyEventHandler QueryProcessKey;
        public override bool IsNeededKey(KeyEventArgs e) { var a = new QueryProcessKeyEventArgs(e.KeyData); QueryProcessKey?.Invoke(this, a); return a.IsNeededKey; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupBase();
        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)props;
        public event EventHandler Popup, Closed;
        public event CloseUpEventHandler CloseUp;
        /// <summary>
        /// This stub declares QueryCloseUp but never raises it, so a handler cannot stop a popup
        /// from closing. DevExpress raises QueryCloseUp before a popup closes and keeps the popup
        /// open when Cancel is set.
        /// </summary>
        public event CancelEventHandler QueryPopUp, QueryCloseUp;
        public bool IsPopupOpen { get; protected set; }
        protected override bool ShowsButton(EditorButton b) => b.Visible && b.Kind != ButtonPredefines.Combo && b.Kind != ButtonPredefines.DropDown;
        protected virtual PopupBaseForm CreatePopupForm() => null;
        public virtual void ShowPopup()
        {
            var q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel || !Properties.RaiseQueryPopUp(this)) return;
            if (Inner is ComboBox c) c.DroppedDown = true; else { IsPopupOpen = true; OnPopupShown(); }
        }
        /// <summary>
        /// This base ClosePopup closes only a hosted ComboBox, so an editor that does not override
        /// it, such as CheckedComboBoxEdit, leaves its popup open when ClosePopup is called. In
        /// DevExpress, ClosePopup closes any open popup.
        /// </summary>
        public virtual void ClosePopup() { if (Inner is ComboBox c) c.DroppedDown = false; }
        protected virtual void OnPopupShown() { IsPopupOpen = true; Popup?.Invoke(this, EventArgs.Empty); Properties.RaisePopup(this); }
        protected virtual void OnPopupClosed(object value)
        {
            IsPopupOpen = false;
            var e = new CloseUpEventArgs(value);
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            Closed?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>Hosts a ComboBox whose drop-down opening and closing raise Popup and CloseUp.</summary>
        protected ComboBox NewCombo(bool editable)
        {
            var c = new ComboBox { DropDownStyle = editable ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList, IntegralHeight = false };
            c.DropDown += (s, e) => OnPopupShown();
            c.DropDownClosed += (s, e) => OnPopupClosed(EditValue);
            return c;
        }
        protected ComboBox Combo => Inner as ComboBox;
    }

    /// <summary>Drop-down list of Items (a ComboBox); EditValue is the chosen item or typed text.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        protected override Control CreateInner()
        {
            var c = NewCombo(true);
            c.SelectedIndexChanged += (s, e) => { if (pushing) return; SetValue(c.SelectedItem, true); OnSelectedIndexChanged(); };
            c.TextUpdate += (s, e) => { if (!pushing && c.DropDownStyle == ComboBoxStyle.DropDown) SetValue(c.Text, true); };
            return c;
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)props;
        public event EventHandler SelectedIndexChanged, SelectedValueChanged;
        ListBoxDrawItemEventHandler drawItem;
        /// <summary>Lets handlers change each list item's appearance before it is drawn.</summary>
        public event ListBoxDrawItemEventHandler DrawItem
        {
            add
            {
                if (drawItem == null && Combo != null)
                {
                    Combo.DrawMode = DrawMode.OwnerDrawFixed;
                    Combo.DrawItem += (s, e) =>
                    {
                        if (e.Index < 0) return;
                        var ap = new AppearanceObject { Font = e.Font, ForeColor = e.ForeColor, BackColor = e.BackColor };
                        var a = new ListBoxDrawItemEventArgs(new GraphicsCache(e.Graphics), ap, e.Bounds, Combo.Items[e.Index], e.Index, e.State);
                        drawItem?.Invoke(this, a);
                        if (a.Handled) return;
                        ap.FillRectangle(a.Cache, e.Bounds);
                        TextRenderer.DrawText(e.Graphics, Convert.ToString(Combo.Items[e.Index]), ap.GetFont(), e.Bounds, ap.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
                    };
                }
                drawItem += value;
            }
            remove => drawItem -= value;
        }
        protected virtual void OnSelectedIndexChanged() { SelectedIndexChanged?.Invoke(this, EventArgs.Empty); SelectedValueChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this); }
        public int SelectedIndex { get => Properties.Items.IndexOf(EditValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        public object SelectedItem { get => SelectedIndex >= 0 ? EditValue : null; set => EditValue = value; }
        protected override void ShowValueCore()
        {
            if (Combo == null) return;
            int i = Properties.Items.IndexOf(EditValue);
            if (Combo.SelectedIndex != i) Combo.SelectedIndex = i;
            if (i < 0) Combo.Text = props.GetDisplayText(EditValue);
        }
        protected internal override void OnPropertiesChanged()
        {
            if (Combo != null)
            {
                pushing = true;
                try
                {
                    Combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                    Combo.Items.Clear();
                    foreach (var o in Properties.Items) Combo.Items.Add(o);
                    Combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
                }
                finally { pushing = false; }
            }
            base.OnPropertiesChanged();
            if (Combo != null) Combo.Enabled = !Properties.ReadOnly && Enabled;
        }
    }

    /// <summary>Date picker (a DateTimePicker typed into, and a drop button that opens a month grid);
    /// EditValue is a DateTime or null (shown blank).</summary>
    public class DateEdit : PopupBaseEdit
    {
        ToolStripDropDown drop;
        public DateEdit()
        {
            if (!HasCalendar) return;
            // Mono's DateTimePicker drops down a MonthCalendar that draws no days: the picker only
            // takes typing and arrows, the month grid below is the calendar.
            Picker.ShowUpDown = true;
            var b = new Button { Text = "▾", Width = 20, Dock = DockStyle.Right, TabStop = false, FlatStyle = FlatStyle.Flat };
            b.Click += (s, e) => ShowPopup();
            Controls.Add(b); b.SendToBack(); Inner.BringToFront();
        }
        protected virtual bool HasCalendar => true;
        protected override Control CreateInner()
        {
            var d = new DateTimePicker { Format = DateTimePickerFormat.Short };
            d.ValueChanged += (s, e) => { if (!pushing) Picked(d.Value); };
            d.KeyDown += (s, e) =>
            {
                if ((e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && Properties.AllowNullInput != DefaultBoolean.False && !Properties.ReadOnly) { SetValue(null, true); e.Handled = true; }
                else if (HasCalendar && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))) { ShowPopup(); e.Handled = true; }
            };
            return d;
        }
        /// <summary>Drops the month of the current date (today when blank) under the editor.</summary>
        public override void ShowPopup()
        {
            if (!HasCalendar || Properties.ReadOnly || IsPopupOpen) return;
            drop?.Dispose();
            var grid = new MonthGrid(EditValue is DateTime v ? v : DateTime.Today, d => { Picked(d); ShowValue(); drop.Close(); });
            drop = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(grid) { AutoSize = false, Size = grid.Size, Padding = Padding.Empty });
            drop.Closed += (s, e) => OnPopupClosed(EditValue);
            OnPopupShown();
            drop.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() => drop?.Close();
        /// <summary>A date the user picked; a field shown blank (no value before) shows it at once.</summary>
        void Picked(DateTime v)
        {
            bool blank = Picker.Format == DateTimePickerFormat.Custom && Picker.CustomFormat == " ";
            SetValue(Pick(v), true);
            if (blank && EditValue != null) ShowValue();
        }
        DateTime Pick(DateTime v) => !HasCalendar || Properties.CalendarTimeEditing == DefaultBoolean.True || Properties.VistaEditTime || Picker.Format == DateTimePickerFormat.Time ? v : v.Date;
        protected DateTimePicker Picker => (DateTimePicker)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)props;
        public DateTime DateTime { get => Properties.ToDateTime(EditValue); set => EditValue = value; }
        public override object EditValue
        {
            get => base.EditValue;
            set => base.EditValue = value is DBNull ? null : value is string s ? (DateTime.TryParse(s, out var d) ? (object)d : null) : value;
        }
        protected override void ShowValueCore()
        {
            var p = Picker;
            var min = Properties.MinValue > DateTimePicker.MinimumDateTime ? Properties.MinValue : DateTimePicker.MinimumDateTime;
            var max = Properties.MaxValue > min ? Properties.MaxValue : DateTimePicker.MaximumDateTime;
            p.MinDate = DateTimePicker.MinimumDateTime; p.MaxDate = DateTimePicker.MaximumDateTime;
            p.MinDate = min; p.MaxDate = max;
            var fmt = !string.IsNullOrEmpty(Properties.Mask.EditMask) && Properties.Mask.EditMask.Length > 1 ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
            if (EditValue is DateTime d && d != Properties.NullDate && d > DateTimePicker.MinimumDateTime)
            {
                p.Value = d < min ? min : d > max ? max : d;
                if (string.IsNullOrEmpty(fmt) || fmt.Length == 1) p.Format = DateTimePickerFormat.Short; else { p.Format = DateTimePickerFormat.Custom; p.CustomFormat = fmt; }
            }
            else { p.Format = DateTimePickerFormat.Custom; p.CustomFormat = " "; }
        }
    }

    public class TimeEdit : DateEdit
    {
        protected override bool HasCalendar => false;
        // A blank time shows its fields once the editor is entered, so a time can be typed or spun into it (Mono's
        // DateTimePicker doesn't repaint when its CustomFormat changes).
        public TimeEdit() { Picker.ShowUpDown = true; Picker.Enter += (s, e) => { if (EditValue == null) { Picker.CustomFormat = TimeFormat; Picker.Invalidate(); } }; }
        string TimeFormat => !string.IsNullOrEmpty(Properties.Mask.EditMask) && Properties.Mask.EditMask.Length > 1 ? Properties.Mask.EditMask : "HH:mm:ss";
        protected override RepositoryItem CreateProperties() => new RepositoryItemTimeEdit();
        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)props;
        public DateTime Time { get => EditValue is DateTime d ? d : EditValue is TimeSpan ts ? DateTime.MinValue + ts : DateTime.MinValue; set => EditValue = value; }
        public override string EditorTypeName => "TimeEdit";
        protected override void ShowValueCore()
        {
            var p = Picker;
            if (EditValue is DateTime d && d > DateTimePicker.MinimumDateTime) p.Value = d;
            else if (EditValue is TimeSpan ts) p.Value = DateTime.Today + ts;
            p.Format = DateTimePickerFormat.Custom;
            p.CustomFormat = EditValue == null && !p.Focused ? " " : TimeFormat;
        }
    }

    /// <summary>A month of day buttons under a title with the previous and next months; a click picks the day.</summary>
    sealed class MonthGrid : TableLayoutPanel
    {
        readonly Action<DateTime> picked;
        readonly DateTime chosen;
        DateTime month;
        public MonthGrid(DateTime chosen, Action<DateTime> picked)
        {
            this.chosen = chosen.Date; this.picked = picked;
            month = new DateTime(chosen.Year, chosen.Month, 1);
            ColumnCount = 7; RowCount = 8; Size = new Size(7 * 30, 8 * 24); BackColor = SystemColors.Window;
            for (int i = 0; i < 7; i++) ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30));
            for (int i = 0; i < 8; i++) RowStyles.Add(new RowStyle(SizeType.Absolute, 24));
            Fill();
        }
        void Fill()
        {
            SuspendLayout();
            foreach (Control c in Controls.Cast<Control>().ToList()) c.Dispose();
            var fmt = CultureInfo.CurrentCulture.DateTimeFormat;
            Controls.Add(Cell("◂", () => Move(-1)), 0, 0);
            var title = new Label { Text = month.ToString("MMMM yyyy"), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Font, FontStyle.Bold) };
            Controls.Add(title, 1, 0); SetColumnSpan(title, 5);
            Controls.Add(Cell("▸", () => Move(1)), 6, 0);
            int first = (int)fmt.FirstDayOfWeek;
            for (int i = 0; i < 7; i++) Controls.Add(new Label { Text = fmt.ShortestDayNames[(first + i) % 7], Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter }, i, 1);
            var day = month.AddDays(-(((int)month.DayOfWeek - first + 7) % 7));
            for (int i = 0; i < 42; i++, day = day.AddDays(1))
            {
                var d = day;
                var b = Cell(d.Day.ToString(), () => picked(d));
                if (d.Month != month.Month) b.ForeColor = SystemColors.GrayText;
                if (d == chosen) b.Font = new Font(Font, FontStyle.Bold);
                if (d == DateTime.Today) b.FlatAppearance.BorderSize = 1;
                Controls.Add(b, i % 7, 2 + i / 7);
            }
            ResumeLayout();
        }
        void Move(int months) { month = month.AddMonths(months); Fill(); }
        static Button Cell(string text, Action click)
        {
            var b = new Button { Text = text, Dock = DockStyle.Fill, Margin = Padding.Empty, FlatStyle = FlatStyle.Flat, TabStop = false };
            b.FlatAppearance.BorderSize = 0;
            b.Click += (s, e) => click();
            return b;
        }
    }

    /// <summary>Number with up/down arrows (NumericUpDown); EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue, DecimalPlaces = 2, ThousandsSeparator = true };
            n.ValueChanged += (s, e) => { if (!pushing) SetValue(n.Value, true); };
            n.TextChanged += (s, e) => { if (!pushing && decimal.TryParse(n.Text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) && (decimal?)d != EditValue as decimal?) SetValue(d, true); };
            return n;
        }
        protected override bool ShowsButton(EditorButton b) => b.Visible && b.Kind != ButtonPredefines.SpinUp && b.Kind != ButtonPredefines.SpinDown && b.Kind != ButtonPredefines.Combo;
        NumericUpDown Num => (NumericUpDown)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)props;
        public decimal Value { get => EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); set => EditValue = value; }
        public override object EditValue { get => base.EditValue; set => base.EditValue = value == null || value is DBNull || value is decimal ? value : value is string s ? (decimal.TryParse(s, out var d) ? d : 0m) : Convert.ToDecimal(value); }
        protected override void ShowValueCore()
        {
            var n = Num;
            var v = Value;
            if (v < n.Minimum) v = n.Minimum;
            if (v > n.Maximum) v = n.Maximum;
            if (n.Value != v) n.Value = v;
            if (EditValue == null) n.Text = "";
        }
        protected internal override void OnPropertiesChanged()
        {
            var n = Num; var p = Properties;
            bool limits = p.MinValue != 0 || p.MaxValue != 0;
            n.Minimum = decimal.MinValue; n.Maximum = decimal.MaxValue;
            if (limits) { n.Minimum = p.MinValue; n.Maximum = Math.Max(p.MinValue, p.MaxValue); }
            n.Increment = p.Increment;
            n.ReadOnly = p.ReadOnly; n.InterceptArrowKeys = !p.ReadOnly;
            var m = p.Mask.EditMask ?? "";
            int dec = 2;
            if (!p.IsFloatValue) dec = 0;
            else if (m.Length > 1 && char.IsDigit(m[m.Length - 1])) dec = m[m.Length - 1] - '0';
            else if (m.Length > 0 && !m.Contains(".")) dec = m.StartsWith("d", StringComparison.OrdinalIgnoreCase) ? 0 : dec;
            else if (m.Contains(".")) dec = m.Length - m.IndexOf('.') - 1;
            n.DecimalPlaces = Math.Max(0, Math.Min(10, dec));
            base.OnPropertiesChanged();
        }
    }

    /// <summary>Check box; EditValue is ValueChecked/ValueUnchecked/ValueGrayed of Properties.</summary>
    public class CheckEdit : BaseEdit
    {
        public CheckEdit()
        {
            var c = new CheckBox { AutoSize = false, Text = "" };
            c.CheckStateChanged += (s, e) =>
            {
                if (pushing) return;
                SetValue(Properties.GetValueByState(c.CheckState), true);
                if (c.CheckState != Properties.GetStateByValue(EditValue)) ShowValue();
            };
            SetInner(c);
            // The check editor starts unchecked, its EditValue false (null is another state).
            SetValue(false, false);
        }
        protected CheckBox Box => (CheckBox)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)props;
        public event EventHandler CheckedChanged, CheckStateChanged;
        public bool Checked { get => CheckState == CheckState.Checked; set => CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        public CheckState CheckState { get => Properties.GetStateByValue(EditValue); set => EditValue = Properties.GetValueByState(value); }
        public override string Text { get => Properties.Caption; set => Properties.Caption = value ?? ""; }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseChecked(this);
        }
        protected override void ShowValueCore() { if (Box != null) { Box.ThreeState = Properties.AllowGrayed; Box.CheckState = Properties.GetStateByValue(EditValue); } }
        protected internal override void OnPropertiesChanged()
        {
            if (Box != null)
            {
                Box.Text = Properties.Caption; Box.AutoCheck = !Properties.ReadOnly;
                Box.Appearance = Properties.CheckStyle == CheckStyles.Radio ? Appearance.Normal : Box.Appearance;
                Box.CheckAlign = Properties.GlyphAlignment == HorzAlignment.Far ? ContentAlignment.MiddleRight : Properties.GlyphAlignment == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            }
            var ro = props.ReadOnly; props.Appearance.ApplyTo(Inner); ShowValue();
        }
    }

    public class ToggleSwitch : CheckEdit
    {
        /// <summary>
        /// In this stub, the switch is a push-button check box whose caption shows OnText or
        /// OffText. DevExpress draws a switch with a sliding thumb.
        /// </summary>
        public ToggleSwitch() { Box.Appearance = Appearance.Button; Box.TextAlign = ContentAlignment.MiddleCenter; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemToggleSwitch();
        public new RepositoryItemToggleSwitch Properties => (RepositoryItemToggleSwitch)props;
        public bool IsOn { get => Checked; set => Checked = value; }
        public event EventHandler Toggled;
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Toggled?.Invoke(this, EventArgs.Empty); ShowValue(); }
        protected override void ShowValueCore() { base.ShowValueCore(); if (Box != null && props is RepositoryItemToggleSwitch p) Box.Text = Checked ? p.OnText : p.OffText; }
        protected internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); ShowValue(); }
    }

    /// <summary>Lookup: a drop-down list of the rows of Properties.DataSource showing DisplayMember;
    /// EditValue is the chosen row's ValueMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        IBindingList watched;
        IList rows = new ArrayList();
        protected override Control CreateInner()
        {
            // Editors built on this class list their rows in a plain drop-down list that shows
            // only the DisplayMember text. In DevExpress, LookUpEdit's popup shows rows in columns
            // with headers, and the GridLookUpEdit and TreeListLookUpEdit popups hold a grid and a
            // tree list.
            var c = NewCombo(false);
            // A row picked from the list reaches a bound field at once: Mono's ComboBox can open its list and
            // take the pick without taking the focus, so the editor is never validated and its binding never read.
            c.SelectedIndexChanged += (s, e) => { if (pushing) return; SetValue(c.SelectedIndex >= 0 && c.SelectedIndex < rows.Count ? RepositoryItemLookUpEditBase.Member(rows[c.SelectedIndex], Properties.ValueMember) : null, true); foreach (Binding b in DataBindings) if (b.PropertyName == "EditValue") b.WriteValue(); };
            c.KeyDown += (s, e) => { if ((e.KeyCode == Keys.Delete || (e.KeyCode == Keys.Back && c.DroppedDown == false)) && Properties.AllowNullInput != DefaultBoolean.False && !Properties.ReadOnly) { SetValue(null, true); e.Handled = true; } };
            // A plain list raises no ListChanged: a row added to it after it was given shows when the list opens.
            c.DropDown += (s, e) => { if (c.Items.Count != Properties.Rows.Count) ShowValue(); };
            return c;
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEditBase();
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)props;
        /// <summary>The data row of the current EditValue.</summary>
        public object GetSelectedDataRow() => ItemIndex >= 0 ? rows[ItemIndex] : null;
        public int ItemIndex { get { for (int i = 0; i < rows.Count; i++) if (RepositoryItemLookUpEditBase.KeyEquals(RepositoryItemLookUpEditBase.Member(rows[i], Properties.ValueMember), EditValue)) return i; return -1; } set => EditValue = value >= 0 && value < rows.Count ? RepositoryItemLookUpEditBase.Member(rows[value], Properties.ValueMember) : null; }
        public override string Text { get => Properties.GetDisplayText(EditValue); set { var k = Properties.GetKeyValueByDisplayValue(value); EditValue = k; } }
        internal IList Rows => rows;
        internal int RowCount => rows.Count;
        internal virtual string RowText(object row) => Properties.DisplayFormat.GetDisplayText(RepositoryItemLookUpEditBase.Member(row, Properties.DisplayMember));
        protected override void ShowValueCore()
        {
            if (Combo == null) return;
            if (Combo.Items.Count != Properties.Rows.Count) Reload();
            int i = ItemIndex;
            if (Combo.SelectedIndex != i) Combo.SelectedIndex = i;
        }
        /// <summary>Reloads the list when DataSource, DisplayMember or ValueMember change, or the list itself.</summary>
        protected internal override void OnPropertiesChanged()
        {
            var src = Properties.DataSource is IListSource ls ? ls.GetList() : Properties.DataSource;
            if (!ReferenceEquals(src, watched))
            {
                if (watched != null) watched.ListChanged -= OnListChanged;
                watched = src as IBindingList;
                if (watched != null) watched.ListChanged += OnListChanged;
            }
            Reload();
            base.OnPropertiesChanged();
            if (Combo != null) Combo.Enabled = !Properties.ReadOnly && Enabled;
        }
        void OnListChanged(object s, ListChangedEventArgs e) { if (e.ListChangedType != ListChangedType.ItemChanged || true) { Reload(); ShowValue(); } }
        void Reload()
        {
            rows = Properties.Rows;
            if (Combo == null) return;
            // Inside ShowValue the value being shown stays pushed: the index set after a reload writes nothing back.
            bool pushed = pushing;
            pushing = true;
            try
            {
                Combo.BeginUpdate();
                Combo.Items.Clear();
                foreach (var r in rows) Combo.Items.Add(RowText(r) ?? "");
                Combo.EndUpdate();
            }
            finally { pushing = pushed; }
        }
        protected override void Dispose(bool disposing) { if (disposing && watched != null) watched.ListChanged -= OnListChanged; base.Dispose(disposing); }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)props;
    }

    /// <summary>Lookup whose rows are also reachable through Properties.View (focused row = chosen row).</summary>
    public class GridLookUpEditBase : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEditBase();
        public new RepositoryItemGridLookUpEditBase Properties => (RepositoryItemGridLookUpEditBase)props;
    }
    public class GridLookUpEdit : GridLookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemGridLookUpEdit();
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)props;
        internal override PopupBaseForm CreateDefaultPopupForm() => new PopupGridLookUpEditForm(this);
    }
    public class TreeListLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateProperties() => new RepositoryItemTreeListLookUpEdit();
        public new RepositoryItemTreeListLookUpEdit Properties => (RepositoryItemTreeListLookUpEdit)props;
    }

    /// <summary>Popup that shows a PopupContainerControl under the editor.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        ToolStripDropDown drop;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPopupContainerEdit();
        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)props;
        protected override bool ShowsButton(EditorButton b) => b.Visible;
        protected virtual Control PopupContent => Properties.PopupControl;
        public override void ShowPopup()
        {
            var content = PopupContent;
            if (content == null) return;
            drop?.Dispose();
            drop = new ToolStripDropDown { AutoClose = true, Padding = Padding.Empty };
            content.Visible = true;
            drop.Items.Add(new ToolStripControlHost(content) { AutoSize = false, Size = new Size(Math.Max(Width, content.Width), content.Height), Padding = Padding.Empty });
            drop.Closed += (s, e) => { drop.Items.Clear(); OnPopupClosed(EditValue); };
            OnPopupShown();
            drop.Show(this, new Point(0, Height));
        }
        public override void ClosePopup() => drop?.Close();
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled && (e.KeyCode == Keys.F4 || (e.Alt && e.KeyCode == Keys.Down))) { ShowPopup(); e.Handled = true; } }
        protected override void OnClick(EventArgs e) { base.OnClick(e); }
        internal void AddDropButton() { }
    }

    /// <summary>Check list drop-down (a CheckedPopupContainerForm with OK/Cancel); EditValue joins
    /// the checked item values with SeparatorChar and a space ("" when none is checked) and follows
    /// the items' checks; the text lists the checked items' descriptions.</summary>
    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        public CheckedComboBoxEdit()
        {
            var b = new Button { Text = "▾", Width = 20, Dock = DockStyle.Right, TabStop = false, FlatStyle = FlatStyle.Flat };
            b.Click += (s, e) => ShowPopup();
            Controls.Add(b); b.SendToBack(); Inner.BringToFront();
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckedComboBoxEdit();
        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)props;
        internal override PopupBaseForm CreateDefaultPopupForm() => new CheckedPopupContainerForm(this);
        public override void ShowPopup()
        {
            if (Properties.ReadOnly || IsPopupOpen) return;
            Properties.LoadItems();
            NewPopupForm();
            var f = PopupWindow;
            if (f is CheckedPopupContainerForm cf)
            {
                cf.OkButton.Click += (s, e) => { cf.Accept(); f.Close(); };
                cf.CloseButton.Click += (s, e) => f.Close();
            }
            f.FormClosed += (s, e) => OnPopupClosed(EditValue);
            f.Deactivate += (s, e) => f.Close();
            OnPopupShown();
            f.ShowPopupForm();
        }
        internal void ApplyChecks(IList<CheckState> states)
        {
            applying = true;
            try { for (int i = 0; i < states.Count && i < Properties.Items.Count; i++) Properties.Items[i].CheckState = states[i]; }
            finally { applying = false; }
            SetValue(Properties.GetCheckedItems(), true);
            ShowValue();
        }
        bool applying;
        /// <summary>An item checked or unchecked by code: the text is redrawn (on the editor's thread).</summary>
        internal void OnItemChecked() { if (!applying && !pushing && !InvokeRequired) ShowValue(); }
        public void CheckAll() { Properties.CheckAll(); SetValue(Properties.GetCheckedItems(), false); }
        public void SetEditValue(object v) => EditValue = v;
        public override object EditValue
        {
            get => Properties.Items.Count > 0 ? Properties.GetCheckedItems() : base.EditValue ?? "";
            set
            {
                Properties.LoadItems();
                var parts = Convert.ToString(value ?? "").Split(Properties.SeparatorChar).Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
                applying = true;
                try { foreach (var it in Properties.Items) it.CheckState = parts.Contains(Convert.ToString(it.Value)) ? CheckState.Checked : CheckState.Unchecked; }
                finally { applying = false; }
                base.EditValue = value;
            }
        }
        protected override void ShowValueCore()
        {
            if (TextBox == null) return;
            var p = Properties;
            TextBox.Text = string.Join(p.SeparatorChar + " ", p.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }
        protected internal override void OnPropertiesChanged() { Properties.LoadItems(); base.OnPropertiesChanged(); if (TextBox != null) TextBox.ReadOnly = true; }
    }

    /// <summary>Colour chooser: a swatch and a button that opens the colour dialog; EditValue is a Color.</summary>
    public class ColorEdit : PopupBaseEdit
    {
        protected override Control CreateInner()
        {
            var p = new Panel { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            p.Click += (s, e) => ShowPopup();
            return p;
        }
        public ColorEdit()
        {
            var b = new Button { Text = "…", Width = 22, Dock = DockStyle.Right, TabStop = false };
            b.Click += (s, e) => ShowPopup();
            Controls.Add(b); b.SendToBack(); Inner.BringToFront();
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemColorEdit();
        internal override PopupBaseForm CreateDefaultPopupForm() => new PopupColorEditForm(this);
        public new RepositoryItemColorEdit Properties => (RepositoryItemColorEdit)props;
        public Color Color { get => EditValue is Color c ? c : EditValue is int i ? Color.FromArgb(i) : Color.Empty; set => EditValue = Properties.StoreColorAsInteger ? (object)value.ToArgb() : value; }
        public override void ShowPopup()
        {
            if (Properties.ReadOnly) return;
            OnPopupShown();
            // This stub opens the standard colour dialog as a modal window. DevExpress's ColorEdit
            // drops down a palette under the editor, with tabs of custom, web and system colours.
            using (var d = new ColorDialog { Color = Color, FullOpen = Properties.ShowCustomColors })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) SetValue(Properties.StoreColorAsInteger ? (object)d.Color.ToArgb() : d.Color, true);
            OnPopupClosed(EditValue);
        }
        protected override void ShowValueCore() { if (Inner != null) Inner.BackColor = Color.IsEmpty || Color.A < 255 ? SystemColors.Window : Color; }
    }

    /// <summary>Image box; EditValue is an Image or the image bytes. The menu loads or clears the image.</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit()
        {
            var p = new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };
            var m = new ContextMenuStrip();
            // This stub's context menu offers only loading and clearing. DevExpress's PictureEdit
            // menu also has cut, copy, paste and save commands.
            m.Items.Add("Load...", null, (s, e) => LoadImage());
            m.Items.Add("Clear", null, (s, e) => { if (!Properties.ReadOnly) SetValue(null, true); });
            m.Opening += (s, e) => e.Cancel = !Properties.ShowMenu;
            p.ContextMenuStrip = m;
            SetInner(p);
        }
        PictureBox Box => (PictureBox)Inner;
        protected override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)props;
        public Image Image { get => ToImage(EditValue); set => EditValue = value; }
        public void LoadImage()
        {
            if (Properties.ReadOnly) return;
            using (var d = new OpenFileDialog { Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif|All|*.*" })
                if (d.ShowDialog(FindForm()) == DialogResult.OK) SetValue(EditValue is byte[] ? (object)System.IO.File.ReadAllBytes(d.FileName) : Image.FromFile(d.FileName), true);
        }
        static Image ToImage(object v)
        {
            if (v is Image i) return i;
            if (v is byte[] b && b.Length > 0) try { return Image.FromStream(new System.IO.MemoryStream(b)); } catch (ArgumentException) { }
            return null;
        }
        protected override void ShowValueCore() { if (Box != null) Box.Image = ToImage(EditValue) ?? Properties.NullImage; }
        protected internal override void OnPropertiesChanged()
        {
            if (Box != null) Box.SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.CenterImage : Properties.SizeMode == PictureSizeMode.Zoom || Properties.SizeMode == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
            props.Appearance.ApplyTo(Inner); ShowValue();
        }
    }

    /// <summary>Radio buttons, one per item; EditValue is the chosen item's Value.</summary>
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel = new TableLayoutPanel();
        public RadioGroup() { SetInner(panel); Size = new Size(100, 96); }
        protected override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)props;
        public event EventHandler SelectedIndexChanged;
        public int SelectedIndex { get => Properties.Items.GetItemIndexByValue(EditValue); set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedIndexChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this); }
        protected override void ShowValueCore()
        {
            int sel = SelectedIndex;
            foreach (Control c in panel.Controls) if (c is RadioButton r) r.Checked = (int)r.Tag == sel;
        }
        protected internal override void OnPropertiesChanged()
        {
            panel.SuspendLayout();
            panel.Controls.Clear(); panel.ColumnStyles.Clear(); panel.RowStyles.Clear();
            int n = Properties.Items.Count, cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, n);
            if (Properties.Columns <= 0 && Height > 40) cols = 1;
            panel.ColumnCount = cols; panel.RowCount = Math.Max(1, (n + cols - 1) / cols);
            for (int i = 0; i < cols; i++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int i = 0; i < panel.RowCount; i++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / panel.RowCount));
            for (int i = 0; i < n; i++)
            {
                var it = Properties.Items[i];
                var r = new RadioButton { Text = it.Description, Tag = i, Enabled = it.Enabled && !Properties.ReadOnly, AutoSize = true, Dock = DockStyle.Fill };
                r.CheckedChanged += (s, e) => { if (!pushing && ((RadioButton)s).Checked) SetValue(Properties.Items[(int)((RadioButton)s).Tag].Value, true); };
                panel.Controls.Add(r, i % cols, i / cols);
            }
            panel.ResumeLayout();
            props.Appearance.ApplyTo(panel);
            ShowValue();
        }
    }

    /// <summary>Search box: its text filters the grid set as Client (the view's find text).</summary>
    public class SearchControl : ButtonEdit
    {
        readonly Timer delay = new Timer();
        public SearchControl()
        {
            delay.Tick += (s, e) => { delay.Stop(); ApplyFilter(); };
            EditValueChanged += (s, e) => { delay.Interval = Math.Max(1, Properties.FindDelay); delay.Stop(); delay.Start(); };
        }
        protected override RepositoryItem CreateProperties() => new RepositoryItemSearchControl();
        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)props;
        public object Client { get; set; }
        public event EventHandler SelectedValueChanged;
        public void ClearFilter() { EditValue = null; ApplyFilter(); }
        void ApplyFilter()
        {
            var view = (Client as XtraGrid.GridControl)?.MainView as XtraGrid.Views.Base.ColumnView ?? Client as XtraGrid.Views.Base.ColumnView;
            view?.ApplyFindFilter(Convert.ToString(EditValue));
        }
        protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); if (!e.Handled && e.KeyCode == Keys.Escape && Properties.ShowClearButton) ClearFilter(); }
        protected override bool ShowsButton(EditorButton b) => b.Visible && !((b is ClearButton && !Properties.ShowClearButton) || (b is SearchButton && !Properties.ShowSearchButton));
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); SelectedValueChanged?.Invoke(this, EventArgs.Empty); }
        protected override void Dispose(bool disposing) { if (disposing) delay.Dispose(); base.Dispose(disposing); }
    }

}
