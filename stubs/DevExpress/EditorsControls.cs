// Stands in for DevExpress (DevExpress.XtraEditors.Controls, Mask, DXErrorProvider): enums, editor
// buttons, item collections, event arguments and localizers the editors of this stand-in use.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Ellipsis, Glyph, Down, Up, Left, Right, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, Close, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, UserDefined, Radio }
    public enum StyleIndeterminate { Checked, Unchecked, Inactive, InactiveChecked, Grayed }
    public enum EditValueChangedFiringMode { Default, Buffered }
    public enum ExceptionMode { DisplayError, ThrowException, NoAction, Ignore }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum CameraMenuItemVisibility { Auto, Always, Never }
    public enum SpinStyles { Vertical, Horizontal }
    public enum StringId { None, CultureMenuCopy, CultureMenuCut, CultureMenuDelete, CultureMenuPaste, CultureMenuSelectAll, CultureMenuUndo, DateEditNextMonthButtonToolTip, DateEditPrevMonthButtonToolTip, InvalidValueText, ProgressBarCancelButton, ProgressBarExportText, TabHeaderButtonClose }

    /// <summary>Editor strings; set Active to a subclass to translate them.</summary>
    public class Localizer
    {
        static Localizer active;
        public static Localizer Active { get => active ?? (active = new Localizer()); set => active = value; }
        public virtual string Language => "English";
        public virtual string GetLocalizedString(StringId id)
        {
            switch (id)
            {
                case StringId.CultureMenuCopy: return "Copy";
                case StringId.CultureMenuCut: return "Cut";
                case StringId.CultureMenuDelete: return "Delete";
                case StringId.CultureMenuPaste: return "Paste";
                case StringId.CultureMenuSelectAll: return "Select All";
                case StringId.CultureMenuUndo: return "Undo";
                case StringId.InvalidValueText: return "Invalid Value";
                case StringId.TabHeaderButtonClose: return "Close";
                // An id with no case here gives its enum name, so StringId.ProgressBarCancelButton
                // gives "ProgressBarCancelButton"; the DevExpress localizer returns English text
                // for every id it defines.
                default: return id.ToString();
            }
        }
    }
    public class EditResLocalizer : Localizer { }

    /// <summary>A button shown beside an editor's text.</summary>
    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageLocation = imageLocation;
            Image = image; Shortcut = shortcut; Appearance.Assign(appearance); ToolTip = toolTip; Tag = tag; SuperTip = superTip;
        }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation, Image image)
            : this(kind, caption, width, enabled, visible, isLeft, imageLocation, image, new KeyShortcut(), null, "", null, null, true) { }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; } = "";
        public int Width { get; set; } = -1;
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool IsLeft { get; set; }
        public ImageLocation ImageLocation { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; } = new KeyShortcut();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string ToolTip { get; set; } = "";
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public int Index { get; internal set; }
        /// <summary>Text shown on the plain button that represents this one.</summary>
        internal string Face
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Ellipsis: return "…";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "−";
                    case ButtonPredefines.OK: return "✓";
                    case ButtonPredefines.Search: return "?";
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.DropDown: return "▾";
                    default: return Image == null ? "…" : "";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal event EventHandler Changed;
        public EditorButton this[int i] => (EditorButton)List[i];
        public int Add(EditorButton b) { b.Index = Count; int r = List.Add(b); Changed?.Invoke(this, EventArgs.Empty); return r; }
        public void AddRange(EditorButton[] bs) { foreach (var b in bs) Add(b); }
        public void Insert(int i, EditorButton b) { List.Insert(i, b); Renumber(); }
        public void Remove(EditorButton b) { List.Remove(b); Renumber(); }
        public int IndexOf(EditorButton b) => List.IndexOf(b);
        protected override void OnClearComplete() { Changed?.Invoke(this, EventArgs.Empty); }
        protected override void OnRemoveComplete(int i, object v) { Renumber(); }
        void Renumber() { for (int i = 0; i < Count; i++) this[i].Index = i; Changed?.Invoke(this, EventArgs.Empty); }
    }


    /// <summary>Items of a ComboBoxEdit; any object, shown by ToString.</summary>
    public class ComboBoxItemCollection : CollectionBase
    {
        internal event EventHandler Changed;
        int updating;
        public object this[int i] { get => List[i]; set => List[i] = value; }
        public int Add(object o) { int r = List.Add(o); Fire(); return r; }
        public void AddRange(object[] items) { BeginUpdate(); foreach (var o in items) List.Add(o); EndUpdate(); }
        public void AddRange(ICollection items) { BeginUpdate(); foreach (var o in items) List.Add(o); EndUpdate(); }
        public void Insert(int i, object o) { List.Insert(i, o); Fire(); }
        public void Remove(object o) { List.Remove(o); Fire(); }
        public bool Contains(object o) => List.Contains(o);
        public int IndexOf(object o) => List.IndexOf(o);
        public void BeginUpdate() => updating++;
        public void EndUpdate() { updating--; Fire(); }
        protected override void OnClearComplete() => Fire();
        protected override void OnRemoveComplete(int i, object v) => Fire();
        void Fire() { if (updating == 0) Changed?.Invoke(this, EventArgs.Empty); }
    }

    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }
    public class ImageListBoxItem : ListBoxItem
    {
        public ImageListBoxItem() { }
        public ImageListBoxItem(object value, int imageIndex) : base(value) { ImageIndex = imageIndex; }
        public ImageListBoxItem(object value, string description, int imageIndex) : base(value) { Description = description; ImageIndex = imageIndex; }
        public ImageListBoxItem(object value, string description) : this(value, description, -1) { }
        public int ImageIndex { get; set; } = -1;
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) : base(value) { }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : base(value) { Description = description; }
        public CheckedListBoxItem(object value, string description, CheckState state) : this(value, description) { CheckState = state; }
        public CheckedListBoxItem(object value, string description, CheckState state, bool enabled) : this(value, description, state) { Enabled = enabled; }
        CheckState checkState;
        internal Action checkChanged;
        public CheckState CheckState { get => checkState; set { if (checkState == value) return; checkState = value; checkChanged?.Invoke(); } }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }

    public class CheckedListBoxItemCollection : List<CheckedListBoxItem>
    {
        /// <summary>Adds the item itself (Add(object) would wrap it as the value of a new item).</summary>
        public new void Add(CheckedListBoxItem item) => base.Add(item);
        public CheckedListBoxItem Add(object value) { var i = new CheckedListBoxItem(value); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, bool isChecked) { var i = new CheckedListBoxItem(value, isChecked); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description) { var i = new CheckedListBoxItem(value, description); base.Add(i); return i; }
        public CheckedListBoxItem Add(object value, string description, CheckState state, bool enabled) { var i = new CheckedListBoxItem(value, description, state, enabled); base.Add(i); return i; }
        public new CheckedListBoxItem this[int index] { get => base[index]; set => base[index] = value; }
        public CheckedListBoxItem this[object value] => Find(i => Equals(i.Value, value));
        public List<object> GetCheckedValues() => FindAll(i => i.CheckState == CheckState.Checked).ConvertAll(i => i.Value);
        public IEnumerable<CheckedListBoxItem> GetCheckedItems() => FindAll(i => i.CheckState == CheckState.Checked);
    }

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public RadioGroupItem(object value, string description, bool enabled) : this(value, description) { Enabled = enabled; }
        public RadioGroupItem(object value, string description, bool enabled, object tag) : this(value, description, enabled) { Tag = tag; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
    }
    public class RadioGroupItemCollection : CollectionBase, IEnumerable<RadioGroupItem>
    {
        IEnumerator<RadioGroupItem> IEnumerable<RadioGroupItem>.GetEnumerator() => System.Linq.Enumerable.Cast<RadioGroupItem>(InnerList).GetEnumerator();
        internal event EventHandler Changed;
        public RadioGroupItem this[int i] => (RadioGroupItem)List[i];
        public int Add(RadioGroupItem i) { int r = List.Add(i); Changed?.Invoke(this, EventArgs.Empty); return r; }
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); Changed?.Invoke(this, EventArgs.Empty); }
        public int GetItemIndexByValue(object v) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, v)) return i; return -1; }
        protected override void OnClearComplete() => Changed?.Invoke(this, EventArgs.Empty);
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, int width) : this(fieldName) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption, width) { FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; } = true;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public HorzAlignment Alignment { get; set; }
    }
    public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] cols) => base.AddRange(cols);
        public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public ChangingEventArgs(object oldValue, object newValue, bool cancel) : this(oldValue, newValue) { Cancel = cancel; }
        public object OldValue { get; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value) : this(value, true) { }
        public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ExceptionEventArgs : EventArgs
    {
        public ExceptionEventArgs(string errorText, Exception exception) { ErrorText = errorText; Exception = exception; }
        public string ErrorText { get; set; }
        public string WindowCaption { get; set; } = "Error";
        public Exception Exception { get; }
        public ExceptionMode ExceptionMode { get; set; }
    }
    public class InvalidValueExceptionEventArgs : ExceptionEventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, Exception exception, object value) : base(errorText, exception) { Value = value; }
        public object Value { get; }
    }
    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);

    public class QueryProcessKeyEventArgs : EventArgs
    {
        public QueryProcessKeyEventArgs(Keys keyData) { KeyData = keyData; }
        public Keys KeyData { get; }
        public bool IsNeededKey { get; set; }
    }
    public delegate void QueryProcessKeyEventHandler(object sender, QueryProcessKeyEventArgs e);

    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; }
    }
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);
    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; }
        public CheckState State { get; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ImageSliderCurrentImageIndexChangedEventArgs : EventArgs
    {
        public ImageSliderCurrentImageIndexChangedEventArgs(int prev, int cur) { PrevImageIndex = prev; CurrentIndex = cur; }
        public int PrevImageIndex { get; }
        public int CurrentIndex { get; }
    }
    public delegate void ImageSliderCurrentImageIndexChangedEventHandler(object sender, ImageSliderCurrentImageIndexChangedEventArgs e);

    /// <summary>The slider's images; Add gives the index of the added image.</summary>
    public class ImageSliderImages : List<Image>
    {
        public new int Add(Image image) { base.Add(image); return Count - 1; }
    }

    /// <summary>Shows one image of Images at a time; clicking moves to the next one.</summary>
    public class ImageSlider : PictureBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        int index = -1;
        /// <summary>
        /// LayoutMode is only stored: the StretchImage size mode set here always stretches the
        /// image over the control, whereas DevExpress lays the image out by LayoutMode.
        /// </summary>
        public ImageSlider() { SizeMode = PictureBoxSizeMode.StretchImage; Click += (s, e) => SlideNext(); }
        public ImageSliderImages Images { get; } = new ImageSliderImages();
        public Utils.Drawing.ImageLayoutMode LayoutMode { get; set; }
        public string ToolTip { get => tip.GetToolTip(this); set => tip.SetToolTip(this, value); }
        readonly ToolTip tip = new ToolTip();
        /// <summary>
        /// AnimationTime is only stored, because CurrentImageIndex swaps Image at once;
        /// DevExpress's ImageSlider animates the change from one image to the next.
        /// </summary>
        public int AnimationTime { get; set; } = 700;
        public bool UseDisabledStatePainter { get; set; }
        public event ImageSliderCurrentImageIndexChangedEventHandler CurrentImageIndexChanged;
        public int CurrentImageIndex
        {
            get => index;
            set
            {
                int prev = index; index = value;
                Image = value >= 0 && value < Images.Count ? Images[value] : null;
                if (prev != value) CurrentImageIndexChanged?.Invoke(this, new ImageSliderCurrentImageIndexChangedEventArgs(prev, value));
            }
        }
        public Image CurrentImage => Image;
        public void SlideNext() { if (Images.Count > 0) CurrentImageIndex = (index + 1) % Images.Count; }
        public void SetCurrentImageIndex(int i) => CurrentImageIndex = i;
        protected override void OnCreateControl() { base.OnCreateControl(); if (index < 0 && Images.Count > 0) CurrentImageIndex = 0; }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom, TimeSpan }
    public enum AutoCompleteType { Default, None, Strong, Optimistic }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public bool IgnoreMaskBlank { get; set; } = true;
        public AutoCompleteType AutoComplete { get; set; }
        public System.Globalization.CultureInfo Culture { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }
    public enum ErrorIconAlignment { BottomLeft, BottomRight, MiddleLeft, MiddleRight, TopLeft, TopRight }

    /// <summary>Puts an error mark with text next to a control (System.Windows.Forms.ErrorProvider).</summary>
    public class DXErrorProvider : Component
    {
        readonly ErrorProvider ep = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };
        readonly Dictionary<Control, ErrorType> types = new Dictionary<Control, ErrorType>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer c) { c?.Add(this); }
        public DXErrorProvider(ContainerControl parent) { ep.ContainerControl = parent; }
        public ContainerControl ContainerControl { get => ep.ContainerControl; set => ep.ContainerControl = value; }
        public object DataSource { get => ep.DataSource; set => ep.DataSource = value; }
        public string DataMember { get => ep.DataMember; set => ep.DataMember = value; }
        public void SetError(Control c, string text) => SetError(c, text, ErrorType.Default);
        /// <summary>
        /// The ErrorType only goes into the types dictionary, and every error shows the single
        /// ErrorProvider icon; DevExpress's provider draws a different icon for Information,
        /// Warning or Critical.
        /// </summary>
        public void SetError(Control c, string text, ErrorType type) { ep.SetError(c, text ?? ""); types[c] = string.IsNullOrEmpty(text) ? ErrorType.None : type; }
        public string GetError(Control c) => ep.GetError(c);
        public void SetIconAlignment(Control c, ErrorIconAlignment a) => ep.SetIconAlignment(c, (System.Windows.Forms.ErrorIconAlignment)a);
        public void UpdateBinding() => ep.UpdateBinding();
        protected override void Dispose(bool disposing) { if (disposing) ep.Dispose(); base.Dispose(disposing); }
    }
}
