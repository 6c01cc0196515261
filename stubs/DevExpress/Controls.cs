// Stands in for DevExpress (DevExpress.XtraEditors forms and plain controls, Popup, ViewInfo,
// Drawing): forms, buttons, labels, panels and lists built on their WinForms counterparts.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// Forms, buttons, labels, panels, lists and popup windows are built on their WinForms
    /// counterparts, and keep DevExpress settings such as Appearance and LookAndFeel alongside
    /// them. Most of those settings are only stored. The controls draw as plain WinForms ones, and
    /// a few overrides adjust placement, painting and item text.
    /// </summary>
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum LineLocation { Default, Left, Top, Right, Bottom, Center }
    public enum FormBorderEffect { Default, None, Shadow, Glow }
    public enum HighlightStyle { Default, Standard, Skinned }
    public enum FormatCondition { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>A form; look-and-feel settings are kept, the window is a plain Form.</summary>
    public class XtraForm : Form
    {
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// FormBorderEffect is only stored in this stub, and the form draws with its usual window
        /// frame whatever it holds, unlike DevExpress, which draws the shadow or glow it names
        /// around the form.
        /// </summary>
        public FormBorderEffect FormBorderEffect { get; set; }
        public Image BackgroundImageStore { get => BackgroundImage; set => BackgroundImage = value; }
        public ImageLayout BackgroundImageLayoutStore { get => BackgroundImageLayout; set => BackgroundImageLayout = value; }
        /// <summary>A CenterParent dialog is centred, as .NET does before Load, on its owner's place on the screen, and with no
        /// owner on the active window (the last one opened and still shown), within the screen (on the screen when there is
        /// none): Mono centres it on an owner's Location, for a form inside a tab its place in the tab (Detalle del apartado
        /// opened above the screen), and finds no active window without a window manager, leaving an ownerless dialog at its
        /// cascading default place (22,22, 44,44 …).</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (Modal && Owner?.TopLevel != true && StartPosition == FormStartPosition.CenterParent)
            {
                var active = Owner ?? Application.OpenForms.Cast<Form>().LastOrDefault(f => f != this && f.TopLevel && f.Visible);
                var area = Screen.FromControl(active ?? this).WorkingArea;
                var over = active == null ? area : active.TopLevel ? active.Bounds : active.RectangleToScreen(active.ClientRectangle);
                StartPosition = FormStartPosition.Manual;
                Location = new Point(Math.Max(area.X, Math.Min(over.X + (over.Width - Width) / 2, area.Right - Width)),
                                     Math.Max(area.Y, Math.Min(over.Y + (over.Height - Height) / 2, area.Bottom - Height)));
            }
            base.OnLoad(e);
        }
    }



    /// <summary>A push button; ImageLocation places Image against the text.</summary>
    public class SimpleButton : Button, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        readonly ToolTip tip = new ToolTip();
        string toolTip = "";
        ImageLocation imageLocation;
        public SimpleButton() { UseVisualStyleBackColor = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        public bool AllowGlyphSkinning { get; set; }
        public string ToolTip { get => toolTip; set { toolTip = value ?? ""; tip.SetToolTip(this, toolTip); } }
        /// <summary>
        /// ToolTipTitle is only stored in this stub: the tip set through ToolTip shows its text
        /// with no title, whereas the DevExpress button shows this title above the tip text.
        /// </summary>
        public string ToolTipTitle { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public ImageLocation ImageLocation
        {
            get => imageLocation;
            set
            {
                imageLocation = value;
                switch (value)
                {
                    case ImageLocation.TopCenter: case ImageLocation.TopLeft: case ImageLocation.TopRight: TextImageRelation = TextImageRelation.ImageAboveText; ImageAlign = ContentAlignment.TopCenter; break;
                    case ImageLocation.BottomCenter: case ImageLocation.BottomLeft: case ImageLocation.BottomRight: TextImageRelation = TextImageRelation.TextAboveImage; ImageAlign = ContentAlignment.BottomCenter; break;
                    case ImageLocation.MiddleRight: TextImageRelation = TextImageRelation.TextBeforeImage; ImageAlign = ContentAlignment.MiddleRight; break;
                    case ImageLocation.MiddleCenter: TextImageRelation = TextImageRelation.Overlay; ImageAlign = ContentAlignment.MiddleCenter; break;
                    default: TextImageRelation = TextImageRelation.ImageBeforeText; ImageAlign = ContentAlignment.MiddleLeft; break;
                }
            }
        }
        /// <summary>A button whose image is centred (MiddleCenter) shows the image alone, as the control does:
        /// its text (often the designer's placeholder) is kept but not drawn.</summary>
        bool painting;
        public override string Text { get => painting && imageLocation == ImageLocation.MiddleCenter && Image != null ? "" : base.Text; set => base.Text = value; }
        protected override void OnPaint(PaintEventArgs e) { painting = true; try { base.OnPaint(e); } finally { painting = false; } }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Appearance.ApplyTo(this); }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>A label; Appearance gives font, colours and alignment.</summary>
    public class LabelControl : Label, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        LabelAutoSizeMode autoSizeMode;
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHovered { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public LabelAutoSizeMode AutoSizeMode { get => autoSizeMode; set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; } }
        public LineLocation LineLocation { get; set; }
        /// <summary>
        /// LineVisible and LineLocation are only stored in this stub, so no line is ever drawn,
        /// whereas the DevExpress label draws a line beside its text when LineVisible is set.
        /// </summary>
        public bool LineVisible { get; set; }
        public bool AllowHtmlString { get; set; }
        /// <summary>
        /// This ToolTip is only stored in this stub, so nothing appears when the pointer rests on
        /// the label, unlike the DevExpress LabelControl, which shows it.
        /// </summary>
        public string ToolTip { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public new BorderStyles BorderStyle { get; set; }
        /// <summary>Copies Appearance onto the Label, stripping simple HTML tags when AllowHtmlString.</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Appearance.ApplyTo(this);
            var h = Appearance.TextOptions.HAlignment; var v = Appearance.TextOptions.VAlignment;
            int col = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + col));
        }
        public override string Text { get => base.Text; set => base.Text = AllowHtmlString && value != null ? System.Text.RegularExpressions.Regex.Replace(value, "<[^>]+>", "") : value; }
        /// <summary>An auto-sized label anchored right (not left) keeps the right edge it was given when its text or
        /// font resizes it, and one anchored bottom (not top) its bottom edge, as .NET's layout grows it; Mono's Label
        /// drops a size set while AutoSize and sizes itself from its left edge, so such a value was drawn outside its box.</summary>
        Point? edges;
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            bool bySize = AutoSize && specified == BoundsSpecified.Size && new Size(width, height) == PreferredSize;
            var edge = edges ?? new Point(Right, Bottom);
            if (bySize && (Anchor & (AnchorStyles.Left | AnchorStyles.Right)) == AnchorStyles.Right) x = edge.X - width;
            if (bySize && (Anchor & (AnchorStyles.Top | AnchorStyles.Bottom)) == AnchorStyles.Bottom) y = edge.Y - height;
            if (!bySize) edges = new Point(x + width, y + height);
            base.SetBoundsCore(x, y, width, height, specified);
        }
        /// <summary>A fixed-size label draws its text clipped to its bounds, as the control does (Mono's Label lays out
        /// only whole lines: a line taller than the label, as with the program's larger default font, was not drawn).</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            if (AutoSize || string.IsNullOrEmpty(Text) || Image != null) { base.OnPaint(e); return; }
            using (var f = Appearance.TextOptions.GetStringFormat())
            using (var b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            {
                if (Appearance.TextOptions.VAlignment == VertAlignment.Default) f.LineAlignment = StringAlignment.Near;
                e.Graphics.DrawString(Text, Font, b, ClientRectangle, f);
            }
        }
    }

    /// <summary>A panel; DevExpress border styles are kept, a border other than NoBorder is a plain line.
    /// Mono makes the panel's window again when its border changes, and its children's windows come back
    /// stacked in reverse (the first added, in front on .NET, ends behind the others): they are restacked.</summary>
    public class PanelControl : XtraPanel
    {
        BorderStyles border;
        public new BorderStyles BorderStyle
        {
            get => border;
            set { border = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; foreach (var c in Controls.Cast<Control>().Reverse().ToArray()) c.BringToFront(); }
        }
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Appearance.ApplyTo(this); }
    }
    public class XtraScrollableControl : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
    }
    public class XtraPanel : XtraScrollableControl { }

    /// <summary>A panel with a caption line at its top (Text) when ShowCaption.</summary>
    public class GroupControl : PanelControl
    {
        bool showCaption = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public bool ShowCaption { get => showCaption; set { showCaption = value; PerformLayout(); Invalidate(); } }
        public Locations CaptionLocation { get; set; }
        public GroupControl() { ResizeRedraw = true; }
        // A group with no border has no caption either (the designers leave "groupControl1" there).
        bool Titulo => showCaption && BorderStyle != BorderStyles.NoBorder;
        int CaptionHeight => Titulo ? AppearanceCaption.GetFont().Height + 6 : 0;
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; r.Y += CaptionHeight; r.Height -= CaptionHeight; return r; } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Titulo) return;
            var r = new Rectangle(2, 0, Width - 4, CaptionHeight);
            var h = AppearanceCaption.TextOptions.HAlignment;
            var f = h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : h == HorzAlignment.Far ? TextFormatFlags.Right : TextFormatFlags.Left;
            TextRenderer.DrawText(e.Graphics, Text, AppearanceCaption.GetFont(), r, AppearanceCaption.Options.UseForeColor ? AppearanceCaption.ForeColor : ForeColor, f | TextFormatFlags.VerticalCenter);
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, CaptionHeight - 1, Width, CaptionHeight - 1);
        }
    }


    public class ListBoxDrawItemEventArgs : EventArgs
    {
        public ListBoxDrawItemEventArgs(GraphicsCache cache, AppearanceObject appearance, Rectangle bounds, object item, int index, DrawItemState state)
        { Cache = cache; Appearance = appearance; Bounds = bounds; Item = item; Index = index; State = state; }
        public GraphicsCache Cache { get; }
        public Graphics Graphics => Cache.Graphics;
        public AppearanceObject Appearance { get; }
        public Rectangle Bounds { get; }
        public object Item { get; }
        public int Index { get; }
        public DrawItemState State { get; }
        public bool Handled { get; set; }
        public bool AllowDrawSkinBackground { get; set; } = true;
    }
    public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);

    /// <summary>A list box; DrawItem handlers may change the item's appearance before it is drawn.</summary>
    public class BaseListBoxControl : ListBox { }
    public class ListBoxControl : BaseListBoxControl, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        ListBoxDrawItemEventHandler drawItem;
        readonly ToolTip tip = new ToolTip();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public SortOrder SortOrder { get => Sorted ? SortOrder.Ascending : SortOrder.None; set => Sorted = value != SortOrder.None; }
        public string ToolTip { get => tip.GetToolTip(this); set => tip.SetToolTip(this, value); }
        public int ItemCount => Items.Count;
        public object GetItem(int index) => index >= 0 && index < Items.Count ? Items[index] : null;
        public int FindItem(object value) { for (int i = 0; i < Items.Count; i++) if (Equals(GetItemValue(i), value) || Equals(Items[i], value)) return i; return -1; }
        public int FindItem(int start, bool upDown, Predicate<object> match) { for (int i = Math.Max(0, start); i >= 0 && i < Items.Count; i += upDown ? 1 : -1) if (match(Items[i])) return i; return -1; }
        public DefaultBoolean ShowToolTipForTrimmedText { get; set; }
        /// <summary>
        /// ShowFocusRect, ItemAutoHeight and HighlightedItemStyle are only stored in this stub, and
        /// the list draws as a plain ListBox whatever they hold, whereas DevExpress uses them to
        /// draw the focus frame, size rows to their content and highlight the item under the
        /// pointer.
        /// </summary>
        public bool ShowFocusRect { get; set; } = true;
        public bool ItemAutoHeight { get; set; }
        public HighlightStyle HighlightedItemStyle { get; set; }
        // Rows are as high as the appearance's font (DevExpress's default font unless set), as the control sizes them.
        public new event ListBoxDrawItemEventHandler DrawItem { add { drawItem += value; DrawMode = DrawMode.OwnerDrawFixed; ItemHeight = Math.Max(ItemHeight, Appearance.GetFont().Height + 2); } remove { drawItem -= value; } }
        public object GetItemValue(int index) => index < 0 || index >= Items.Count ? null : Repository.RepositoryItemLookUpEditBase.Member(Items[index], ValueMember);
        public string GetItemText(int index) => index < 0 || index >= Items.Count ? "" : ItemText(Items[index]);
        // Mono's GetItemText gives the item's type name when its display member is null (a row just added); the control shows it blank.
        string ItemText(object item) => item != null && TypeDescriptor.GetProperties(item).Find(DisplayMember, true) is PropertyDescriptor p && p.GetValue(item) == null ? "" : GetItemText(item);
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            if (drawItem == null || e.Index < 0) { base.OnDrawItem(e); return; }
            var ap = new AppearanceObject { Font = e.Font, ForeColor = e.ForeColor, BackColor = e.BackColor };
            var a = new ListBoxDrawItemEventArgs(new GraphicsCache(e.Graphics), ap, e.Bounds, Items[e.Index], e.Index, e.State);
            drawItem(this, a);
            if (a.Handled) return;
            ap.FillRectangle(a.Cache, e.Bounds);
            TextRenderer.DrawText(e.Graphics, ItemText(Items[e.Index]), ap.Font, e.Bounds, ap.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
        }
        /// <summary>The list shows with its first item selected when none is (as the control keeps one focused).</summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            Appearance.ApplyTo(this);
            if (SelectedIndex < 0 && Items.Count > 0 && SelectionMode != SelectionMode.None) SelectedIndex = 0;
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

    public class ImageListBoxControl : ListBoxControl
    {
        public ImageListBoxControl() { Items = new ImageListBoxItemCollection(base.Items); }
        public object ImageList { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public new ImageListBoxItemCollection Items { get; }
    }
    /// <summary>Items of an ImageListBoxControl, seen as ImageListBoxItem.</summary>
    public class ImageListBoxItemCollection : IEnumerable<ImageListBoxItem>
    {
        readonly ListBox.ObjectCollection inner;
        internal ImageListBoxItemCollection(ListBox.ObjectCollection inner) { this.inner = inner; }
        public int Count => inner.Count;
        public ImageListBoxItem this[int i] => inner[i] as ImageListBoxItem ?? new ImageListBoxItem(inner[i], -1);
        public int Add(ImageListBoxItem i) => inner.Add(i);
        public int Add(object value, int imageIndex) => inner.Add(new ImageListBoxItem(value, imageIndex));
        public void AddRange(ImageListBoxItem[] items) => inner.AddRange(items);
        public void Remove(ImageListBoxItem i) => inner.Remove(i);
        public void Clear() => inner.Clear();
        public IEnumerator<ImageListBoxItem> GetEnumerator() { for (int i = 0; i < inner.Count; i++) yield return this[i]; }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A checked list of CheckedListBoxItem (value, text, state).</summary>
    public class CheckedListBoxControl : CheckedListBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        public CheckedListBoxControl() { CheckOnClick = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public CheckStyles CheckStyle { get; set; }
        public event ItemCheckingEventHandler ItemChecking;
        public new event Controls.ItemCheckEventHandler ItemCheck;
        public object GetItemValue(int index) => Items[index] is CheckedListBoxItem c ? c.Value : Repository.RepositoryItemLookUpEditBase.Member(Items[index], ValueMember);
        public void CheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, true); }
        public void UnCheckAll() { for (int i = 0; i < Items.Count; i++) SetItemChecked(i, false); }
        public int CheckedItemsCount => CheckedIndices.Count;
        protected override void OnItemCheck(System.Windows.Forms.ItemCheckEventArgs e)
        {
            var a = new ItemCheckingEventArgs(e.Index, e.NewValue, e.CurrentValue);
            ItemChecking?.Invoke(this, a);
            if (a.Cancel) { e.NewValue = e.CurrentValue; return; }
            e.NewValue = a.NewValue;
            base.OnItemCheck(e);
            if (Items[e.Index] is CheckedListBoxItem c) c.CheckState = e.NewValue;
            ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
        }
    }

    /// <summary>Content shown by a PopupContainerEdit.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    public class FormatConditionRuleValue
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraEditors.Popup
{
    /// <summary>Window an editor drops down under itself; CloseButton closes it.</summary>
    public class PopupBaseForm : Form
    {
        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit; FormBorderStyle = FormBorderStyle.None; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; KeyPreview = true;
            Size = new Size(Math.Max(ownerEdit.Width, 200), 200);
            Buttons.Dock = DockStyle.Bottom; Buttons.Height = 30; Buttons.FlowDirection = FlowDirection.RightToLeft;
            CloseButton.Text = "Cancel"; CloseButton.Click += (s, e) => Close();
            Buttons.Controls.Add(CloseButton);
            Controls.Add(Buttons);
            KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) Close(); };
        }
        protected FlowLayoutPanel Buttons { get; } = new FlowLayoutPanel();
        public PopupBaseEdit OwnerEdit { get; }
        public RepositoryItemPopupBase Properties => OwnerEdit.Properties;
        public SimpleButton CloseButton { get; } = new SimpleButton();
        public void BeginUpdate() => SuspendLayout();
        public void EndUpdate() => ResumeLayout();
        public virtual void ShowPopupForm()
        {
            var p = OwnerEdit.PointToScreen(new Point(0, OwnerEdit.Height));
            var ps = OwnerEdit.Properties.PopupFormSize;
            if (ps.Width > 0 && ps.Height > 0) Size = ps;
            Location = p;
            Show(OwnerEdit.FindForm());
        }
    }
    public class PopupGridLookUpEditForm : PopupBaseForm
    {
        public PopupGridLookUpEditForm(GridLookUpEdit ownerEdit) : base(ownerEdit) { }
        public new RepositoryItemGridLookUpEdit Properties => ((GridLookUpEdit)OwnerEdit).Properties;
    }
    public class PopupColorEditForm : PopupBaseForm
    {
        public PopupColorEditForm(ColorEdit ownerEdit) : base(ownerEdit)
        {
            TabControl = new XtraTab.XtraTabControl { Dock = DockStyle.Fill };
            // These three tabs are added empty in this stub, so no colour can be picked from them,
            // whereas the DevExpress colour popup fills its tabs with palettes of colours.
            TabControl.TabPages.Add("Custom"); TabControl.TabPages.Add("Web"); TabControl.TabPages.Add("System");
            Controls.Add(TabControl);
        }
        public new RepositoryItemColorEdit Properties => ((ColorEdit)OwnerEdit).Properties;
        public XtraTab.XtraTabControl TabControl { get; }
    }
    public class PopupContainerForm : PopupBaseForm
    {
        public PopupContainerForm(PopupBaseEdit ownerEdit) : base(ownerEdit) { }
    }
    /// <summary>The check list of a CheckedComboBoxEdit with OK and Cancel.</summary>
    public class CheckedPopupContainerForm : PopupContainerForm
    {
        readonly CheckedComboBoxEdit edit;
        public CheckedPopupContainerForm(CheckedComboBoxEdit ownerEdit) : base(ownerEdit)
        {
            edit = ownerEdit;
            var p = ownerEdit.Properties;
            var list = new CheckedListBoxControl { Dock = DockStyle.Fill, IntegralHeight = false };
            all = p.SelectAllItemVisible && p.Items.Count > 1;
            if (all) list.Items.Add(p.SelectAllItemCaption, p.Items.All(i => i.CheckState == CheckState.Checked));
            foreach (var it in p.Items) list.Items.Add(it, it.CheckState);
            list.ItemChecking += (s, e) => { if (!(all && e.Index == 0)) e.Cancel = !p.RaiseItemChecking(ownerEdit, new ItemCheckingEventArgs(e.Index - (all ? 1 : 0), e.NewValue, e.OldValue)); };
            list.ItemCheck += (s, e) =>
            {
                if (all && e.Index == 0) BeginInvoke((Action)(() => { for (int i = 1; i < list.Items.Count; i++) list.SetItemChecked(i, list.GetItemChecked(0)); }));
                else p.RaiseItemCheck(ownerEdit, new Controls.ItemCheckEventArgs(e.Index - (all ? 1 : 0), e.State));
            };
            Height = Math.Min(Math.Max(1, p.DropDownRows), list.Items.Count + 1) * (list.ItemHeight + 2) + Buttons.Height + 8;
            OkButton.Text = "OK";
            Buttons.Controls.Add(OkButton);
            Controls.Add(list);
            list.BringToFront();
            List = list;
            ActiveControl = list;
        }
        readonly bool all;
        public CheckedListBoxControl List { get; }
        public SimpleButton OkButton { get; } = new SimpleButton();
        internal void Accept()
        {
            var states = new List<CheckState>();
            for (int i = all ? 1 : 0; i < List.Items.Count; i++) states.Add(List.GetItemCheckState(i));
            edit.ApplyChecks(states);
        }
    }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    /// <summary>Layout information of an editor (kept for editor registration).</summary>
    public class BaseEditViewInfo
    {
        public BaseEditViewInfo(RepositoryItem item) { Item = item; }
        public RepositoryItem Item { get; }
        public object EditValue { get; set; }
        public Rectangle Bounds { get; set; }
    }
    public class TextEditViewInfo : BaseEditViewInfo { public TextEditViewInfo(RepositoryItem item) : base(item) { } }
    public class ButtonEditViewInfo : TextEditViewInfo { public ButtonEditViewInfo(RepositoryItem item) : base(item) { } }
    public class PopupBaseEditViewInfo : ButtonEditViewInfo { public PopupBaseEditViewInfo(RepositoryItem item) : base(item) { } }
    public class PopupContainerEditViewInfo : PopupBaseEditViewInfo { public PopupContainerEditViewInfo(RepositoryItem item) : base(item) { } }
    public class LookUpEditViewInfo : PopupBaseEditViewInfo { public LookUpEditViewInfo(RepositoryItem item) : base(item) { } }
    public class GridLookUpEditBaseViewInfo : LookUpEditViewInfo { public GridLookUpEditBaseViewInfo(RepositoryItem item) : base(item) { } }
    public class ColorEditViewInfo : PopupBaseEditViewInfo { public ColorEditViewInfo(RepositoryItem item) : base(item) { } }
}

namespace DevExpress.XtraEditors.Drawing
{
    /// <summary>Editor painters: the stand-in's editors are drawn by their WinForms controls.</summary>
    public class BaseEditPainter { }
    public class TextEditPainter : BaseEditPainter { }
    public class ButtonEditPainter : TextEditPainter { }
    public class ColorEditPainter : ButtonEditPainter { }
}

namespace DevExpress.XtraEditors.Calendar
{
}
namespace DevExpress.XtraEditors.ButtonPanel
{
}
