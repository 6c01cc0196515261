// Stands in for DevExpress (DevExpress.XtraBars, Ribbon, Alerter, Localization): bar items become
// ToolStrip items; a BarManager's bars are ToolStrips inside its BarDockControls; RibbonControl is a
// tab strip of pages whose groups hold ToolStrips; PopupMenu is a ContextMenuStrip; AlertControl
// shows a small self-closing window.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    /// <summary>
    /// Imitates the DevExpress bar, ribbon, popup-menu, localizer and alert components with
    /// WinForms ToolStrip controls. Each BarItem keeps every ToolStrip item it has made for its
    /// links. It reapplies its caption, glyph, state and visibility to all of them whenever one of
    /// those properties changes. Bars become strips only when the manager's form loads or its
    /// control gets a handle. The ribbon rebuilds all its tabs after any page, group or link
    /// change, or waits until it has a handle. A PopupMenu makes a new ContextMenuStrip each time
    /// it is shown.
    /// </summary>
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemLinkAlignment { Default, Left, Right }
    public enum BarStaticItemSize { None, Content, Spring }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    [Flags] public enum BarCanDockStyle { None = 0, Floating = 1, Left = 2, Top = 4, Right = 8, Bottom = 16, Standalone = 32, All = 63 }
    public enum BarAutoPopupMode { Default, All, OnlyMenu, None }
    [Flags] public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8, KeyTip = 16 }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Pressed { get; } = new AppearanceObject();
        public AppearanceObject Disabled { get; } = new AppearanceObject();
    }

    /// <summary>A command shown wherever it is linked (bars, ribbon groups, menus) as a ToolStrip item.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph, largeGlyph;
        internal readonly List<ToolStripItem> faces = new List<ToolStripItem>();
        public BarItem() { }
        public BarItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public int Id { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string Hint { get; set; }
        public string Description { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public Image Glyph { get => glyph; set { glyph = value; Update(); } }
        public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; Update(); } }
        /// <summary>
        /// Only stored: this stub never reads ImageIndex or the Images collections of BarManager
        /// and RibbonControl, so only Glyph and LargeGlyph put a picture on a face. DevExpress
        /// instead draws the image at this index from the assigned Images collection.
        /// </summary>
        public int ImageIndex { get; set; } = -1;
        public BarItemLinkAlignment Alignment { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarManager Manager { get; set; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public BarItemAppearance ItemInMenuAppearance { get; } = new BarItemAppearance();
        public Ribbon.RibbonItemStyles RibbonStyle { get; set; }
        /// <summary>
        /// ItemDoubleClick is declared but never raised in this stub, unlike DevExpress, which
        /// raises it when the item is double-clicked.
        /// </summary>
        public event ItemClickEventHandler ItemClick, ItemPress, ItemDoubleClick;
        public void PerformClick() => OnClick(null);
        protected internal virtual void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemPress?.Invoke(this, e);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }
        /// <summary>A new ToolStrip item for one link of this item.</summary>
        internal virtual ToolStripItem CreateFace(BarItemLink link, bool large)
        {
            var b = new ToolStripButton();
            b.Click += (s, e) => OnClick(link);
            return Track(b, large);
        }
        protected ToolStripItem Track(ToolStripItem t, bool large)
        {
            t.Tag = large;
            faces.Add(t);
            Apply(t);
            t.Disposed += (s, e) => faces.Remove(t);
            return t;
        }
        protected virtual void Apply(ToolStripItem t)
        {
            bool large = t.Tag is bool l && l;
            t.Text = caption;
            t.Image = large ? largeGlyph ?? glyph : glyph ?? largeGlyph;
            t.ToolTipText = Hint ?? SuperTip?.ToString();
            t.Enabled = enabled;
            t.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (ItemAppearance.Normal.Options.UseFont) t.Font = ItemAppearance.Normal.Font;
            if (large)
            {
                // A large ribbon button keeps a button's room even with no caption and a blank glyph.
                t.TextImageRelation = TextImageRelation.ImageAboveText; t.ImageScaling = ToolStripItemImageScaling.None;
                var text = string.IsNullOrEmpty(t.Text) ? Size.Empty : TextRenderer.MeasureText(t.Text, t.Font);
                t.AutoSize = false;
                t.Size = new Size(Math.Max(text.Width + 8, 48) + (t is ToolStripSplitButton sb ? sb.DropDownButtonWidth : 0), 48 + (text.Height > 0 ? text.Height + 2 : 0));
            }
            else t.DisplayStyle = t.Image != null && PaintStyle != BarItemPaintStyle.Caption ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Text;
        }
        protected void Update() { foreach (var t in faces.ToArray()) Apply(t); }
        public void Refresh() => Update();
        public BarItemLinkCollection Links { get; } = new BarItemLinkCollection(null);
    }

    public class BarButtonItem : BarItem
    {
        bool down;
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) : base(manager, caption) { }
        public BarButtonItem(BarManager manager, string caption, int imageIndex) : base(manager, caption) { ImageIndex = imageIndex; }
        public BarButtonStyle ButtonStyle { get; set; }
        public PopupControl DropDownControl { get; set; }
        public bool ActAsDropDown { get; set; }
        /// <summary>
        /// Only stored here. In DevExpress, checking one Check-style button releases the other
        /// buttons that share its GroupIndex. In this stub each button toggles on its own.
        /// </summary>
        public int GroupIndex { get; set; }
        public bool Down { get => down; set { down = value; DownChanged?.Invoke(this, new ItemClickEventArgs(this, null)); Update(); } }
        public event ItemClickEventHandler DownChanged;
        protected internal override void OnClick(BarItemLink link)
        {
            if (ButtonStyle == BarButtonStyle.Check) Down = !down;
            if (ActAsDropDown && DropDownControl != null) { DropDownControl.ShowPopup(Cursor.Position); return; }
            base.OnClick(link);
        }
        protected override void Apply(ToolStripItem t) { base.Apply(t); if (t is ToolStripButton b) b.Checked = down; }
        internal override ToolStripItem CreateFace(BarItemLink link, bool large)
        {
            if (DropDownControl == null) return base.CreateFace(link, large);
            var b = new ToolStripSplitButton { DropDownButtonWidth = 14 };
            b.ButtonClick += (s, e) => OnClick(link);
            if (DropDownControl is PopupMenu pm)
            {
                b.DropDownOpening += (s, e) => { b.DropDownItems.Clear(); foreach (var l in pm.ItemLinks) b.DropDownItems.Add(l.Item.CreateFace(l, false)); };
                b.DropDownItems.Add("");
            }
            else b.DropDownOpening += (s, e) => DropDownControl.ShowPopup(Cursor.Position);
            return Track(b, large);
        }
    }

    /// <summary>Text shown in a bar (a label); Spring fills the free room.</summary>
    public class BarStaticItem : BarItem
    {
        public StringAlignment TextAlignment { get; set; }
        public BarStaticItemSize AutoSize { get; set; } = BarStaticItemSize.Content;
        public int Width { get; set; }
        internal override ToolStripItem CreateFace(BarItemLink link, bool large)
        {
            var l = new ToolStripStatusLabel { Spring = AutoSize == BarStaticItemSize.Spring };
            l.Click += (s, e) => OnClick(link);
            if (Width > 0 && AutoSize == BarStaticItemSize.None) { l.AutoSize = false; l.Width = Width; }
            l.TextAlign = TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft;
            return Track(l, false);
        }
    }
    public class BarHeaderItem : BarItem
    {
        internal override ToolStripItem CreateFace(BarItemLink link, bool large) => Track(new ToolStripLabel { Font = new Font(Control.DefaultFont, FontStyle.Bold) }, false);
    }

    /// <summary>An item that opens its own links as a drop-down menu.</summary>
    public class BarLinkContainerItem : BarItem
    {
        public BarLinkContainerItem() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarLinkContainerItem(BarManager manager, string caption) : base(manager, caption) { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        internal override ToolStripItem CreateFace(BarItemLink link, bool large)
        {
            var d = new ToolStripDropDownButton();
            d.DropDownOpening += (s, e) => { d.DropDownItems.Clear(); foreach (var l in ItemLinks) { if (l.BeginGroup) d.DropDownItems.Add(new ToolStripSeparator()); d.DropDownItems.Add(l.Item.CreateFace(l, false)); } };
            d.DropDownItems.Add("");
            return Track(d, large);
        }
    }
    public class BarSubItem : BarLinkContainerItem
    {
        public BarSubItem() { }
        public BarSubItem(BarManager manager, string caption) : base(manager, caption) { }
        public BarSubItem(BarManager manager, string caption, int imageIndex) : base(manager, caption) { ImageIndex = imageIndex; }
        public event EventHandler Popup;
        internal void RaisePopup() => Popup?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>An editor inside a bar (a ToolStripControlHost around the RepositoryItem's editor).</summary>
    public class BarEditItem : BarItem
    {
        object value;
        XtraEditors.Repository.RepositoryItem edit;
        public XtraEditors.Repository.RepositoryItem Edit { get => edit; set { edit = value; } }
        public int EditWidth { get; set; } = 100;
        public int Width { get => EditWidth; set => EditWidth = value; }
        public object EditValue { get => value; set { this.value = value; foreach (var f in faces) if (f is ToolStripControlHost h && h.Control is XtraEditors.BaseEdit b) b.EditValue = value; EditValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler EditValueChanged, ShownEditor, HiddenEditor;
        internal override ToolStripItem CreateFace(BarItemLink link, bool large)
        {
            var ed = edit?.CreateEditor() ?? new XtraEditors.TextEdit();
            ed.Width = EditWidth; ed.EditValue = value;
            ed.EditValueChanged += (s, e) => { this.value = ed.EditValue; EditValueChanged?.Invoke(this, EventArgs.Empty); };
            return Track(new ToolStripControlHost(ed) { AutoSize = false, Width = EditWidth }, false);
        }
        protected override void Apply(ToolStripItem t) { t.Enabled = Enabled; t.Visible = Visibility != BarItemVisibility.Never; t.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left; }
    }

    public class BarItemLink
    {
        internal BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public string Caption { get => Item.Caption; set => Item.Caption = value; }
        public bool Visible { get; set; } = true;
        public object Data { get; set; }
        /// <summary>Selects the link's newest face (the one in the menu shown last).</summary>
        public void Focus() { if (Item.faces.Count > 0) Item.faces[Item.faces.Count - 1].Select(); }
    }
    public class BarButtonItemLink : BarItemLink
    {
        internal BarButtonItemLink(BarItem item, bool beginGroup) : base(item, beginGroup) { }
    }
    public class BarItemLinkCollection : IEnumerable<BarItemLink>
    {
        readonly List<BarItemLink> links = new List<BarItemLink>();
        readonly object owner;
        internal event EventHandler Changed;
        internal BarItemLinkCollection(object owner) { this.owner = owner; }
        public int Count => links.Count;
        public BarItemLink this[int i] => links[i];
        public BarItemLink Add(BarItem item) => Add(item, false);
        public BarItemLink Add(BarItem item, bool beginGroup) { var l = Link(item, beginGroup); links.Add(l); item.Links.links.Add(l); Changed?.Invoke(this, EventArgs.Empty); return l; }
        static BarItemLink Link(BarItem item, bool beginGroup) => item is BarButtonItem ? new BarButtonItemLink(item, beginGroup) : new BarItemLink(item, beginGroup);
        public BarItemLink Insert(int i, BarItem item) { var l = Link(item, false); links.Insert(i, l); Changed?.Invoke(this, EventArgs.Empty); return l; }
        public void Remove(BarItemLink l) { links.Remove(l); Changed?.Invoke(this, EventArgs.Empty); }
        public void Remove(BarItem item) { links.RemoveAll(l => l.Item == item); Changed?.Invoke(this, EventArgs.Empty); }
        public void Clear() { links.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
        public IEnumerator<BarItemLink> GetEnumerator() => links.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => links.GetEnumerator();
    }
    /// <summary>Designer form of a link: the item, optionally a group start and paint style.</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) { Item = item; }
        public LinkPersistInfo(BarItem item, bool beginGroup) : this(item) { BeginGroup = beginGroup; }
        /// <summary>
        /// The userDefines flags are ignored in this stub. Link faces also take their paint style
        /// from BarItem.PaintStyle, so a link's own paint style changes nothing. In DevExpress, the
        /// link settings named in the flags override the item's.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) : this(item, beginGroup) { PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }
    public class LinksInfo
    {
        readonly BarItemLinkCollection links;
        internal LinksInfo(BarItemLinkCollection links) { this.links = links; }
        public void AddRange(LinkPersistInfo[] infos) { foreach (var i in infos) links.Add(i.Item, i.BeginGroup).PaintStyle = i.PaintStyle; }
        public void Add(LinkPersistInfo i) => links.Add(i.Item, i.BeginGroup);
        public void Clear() => links.Clear();
    }

    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public BarAutoPopupMode AutoPopupMode { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool RotateWhenVertical { get; set; } = true;
        public bool UseWholeRow { get; set; }
        public bool MultiLine { get; set; }
    }

    /// <summary>One toolbar (or the status bar) of a BarManager.</summary>
    public class Bar
    {
        public Bar() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public Bar(BarManager manager) : this() { manager?.Bars.Add(this); }
        public Bar(BarManager manager, string name) : this(manager) { BarName = name; Text = name; }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public BarManager Manager { get; internal set; }
        /// <summary>
        /// Read only when BuildBars runs, which skips a hidden bar and any bar that already has a
        /// strip. Changing it later neither shows nor hides the strip, unlike DevExpress, where
        /// toggling Visible shows or hides the bar.
        /// </summary>
        public bool Visible { get; set; } = true;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        internal ToolStrip Strip { get; set; }
        internal ToolStrip Build(bool status)
        {
            var s = status ? new StatusStrip { SizingGrip = false } : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            s.Dock = System.Windows.Forms.DockStyle.Fill;
            foreach (var l in ItemLinks) { if (l.BeginGroup && s.Items.Count > 0) s.Items.Add(new ToolStripSeparator()); s.Items.Add(l.Item.CreateFace(l, false)); }
            Strip = s;
            return s;
        }
    }
    public class BarsCollection : List<Bar>
    {
        internal BarManager manager;
        public new void Add(Bar b) { b.Manager = manager; if (!Contains(b)) base.Add(b); }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        public Bar this[string name] => Find(b => b.BarName == name);
    }
    public class BarItems : List<BarItem>
    {
        internal BarManager manager;
        public new void Add(BarItem i) { if (manager != null) i.Manager = manager; if (!Contains(i)) base.Add(i); }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => Find(i => i.Name == name);
    }

    /// <summary>Where a BarManager's bars dock: a plain control the bar's ToolStrip fills.</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    /// <summary>Keeps bars and items; once its Form is loaded each bar becomes a ToolStrip in the dock control of its side.</summary>
    public class BarManager : Component, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        Control form;
        public BarManager() { Bars.manager = this; Items.manager = this; }
        public BarManager(IContainer c) : this() { c?.Add(this); }
        public BarsCollection Bars { get; } = new BarsCollection();
        public BarItems Items { get; } = new BarItems();
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public int MaxItemId { get; set; }
        public Bar StatusBar { get; set; }
        public Bar MainMenu { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
        readonly Dictionary<Control, PopupMenu> contextMenus = new Dictionary<Control, PopupMenu>();
        public Control Form
        {
            get => form;
            set
            {
                form = value;
                if (value is Form f) f.Load += (s, e) => BuildBars();
                else if (value != null) value.HandleCreated += (s, e) => BuildBars();
            }
        }
        /// <summary>
        /// BeginUpdate, EndUpdate and ForceInitialize do nothing in this stub. In DevExpress,
        /// BeginUpdate and EndUpdate group layout updates and ForceInitialize finishes
        /// initialization at once. Here, bars appear only after Form is set and its Load or
        /// HandleCreated event fires.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public void ForceInitialize() { }
        public void SetPopupContextMenu(Control c, PopupMenu m)
        {
            if (c == null) return;
            contextMenus[c] = m;
            c.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right && contextMenus.TryGetValue(c, out var pm) && pm != null) pm.ShowPopup(c.PointToScreen(e.Location)); };
        }
        void BuildBars()
        {
            foreach (var b in Bars)
            {
                if (!b.Visible || b.Strip != null) continue;
                var side = b.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : b.DockStyle == BarDockStyle.Left ? DockStyle.Left : b.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
                var host = DockControls.FirstOrDefault(d => d.Dock == side);
                var strip = b.Build(b == StatusBar);
                if (host != null) { host.Controls.Add(strip); if (side == DockStyle.Top || side == DockStyle.Bottom) host.Height = strip.PreferredSize.Height; else host.Width = strip.PreferredSize.Width; }
                else if (form != null) { strip.Dock = side; form.Controls.Add(strip); }
            }
        }
    }

    /// <summary>A context menu of item links (a ContextMenuStrip).</summary>
    /// <summary>Something a bar button can drop down.</summary>
    public abstract class PopupControl : Component
    {
        public BarManager Manager { get; set; }
        public abstract void ShowPopup(Point screenPoint);
        public abstract void HidePopup();
    }

    public class PopupMenuPopup
    {
        internal PopupMenuPopup(Control control) { CustomControl = control; }
        public Control CustomControl { get; }
    }

    public class PopupMenu : PopupControl, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
        ContextMenuStrip menu;
        public PopupMenu() { ItemLinks = new BarItemLinkCollection(this); LinksPersistInfo = new LinksInfo(ItemLinks); }
        public PopupMenu(IContainer c) : this() { c?.Add(this); }
        public PopupMenu(BarManager manager) : this() { Manager = manager; }
        public Ribbon.RibbonControl Ribbon { get; set; }
        public string Name { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public LinksInfo LinksPersistInfo { get; }
        public bool Visible => menu != null && menu.Visible;
        /// <summary>The shown popup; its CustomControl is the menu strip of the last ShowPopup (null before).</summary>
        public PopupMenuPopup IPopup => new PopupMenuPopup(menu);
        public event EventHandler Popup, CloseUp;
        public event CancelEventHandler BeforePopup;
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
        public void AddItems(BarItem[] items) { foreach (var i in items) ItemLinks.Add(i); }
        public override void ShowPopup(Point screenPoint)
        {
            var c = new CancelEventArgs();
            BeforePopup?.Invoke(this, c);
            if (c.Cancel) return;
            menu?.Dispose();
            menu = new ContextMenuStrip();
            foreach (var l in ItemLinks) { if (l.BeginGroup && menu.Items.Count > 0) menu.Items.Add(new ToolStripSeparator()); menu.Items.Add(l.Item.CreateFace(l, false)); }
            menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
            Popup?.Invoke(this, EventArgs.Empty);
            menu.Show(screenPoint);
        }
        public void ShowPopup(BarManager m, Point p) => ShowPopup(p);
        public override void HidePopup() => menu?.Close();
    }

}

namespace DevExpress.XtraBars.Ribbon
{
    public enum RibbonControlStyle { Default, Office2007, Office2010, Office2013, MacOffice, TabletOffice, OfficeUniversal, Office2019 }
    public enum RibbonQuickAccessToolbarLocation { Default, Above, Below, Hidden }
    [Flags] public enum RibbonItemStyles { Default = 0, Large = 1, SmallWithText = 2, SmallWithoutText = 4, All = 7 }

    public class RibbonPageGroup : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPageGroup() { ItemLinks = new BarItemLinkCollection(this); ItemLinks.Changed += (s, e) => Page?.Ribbon?.Rebuild(); }
        public RibbonPageGroup(string text) : this() { Text = text; }
        public string Text { get => text; set { text = value ?? ""; Page?.Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Page?.Ribbon?.Rebuild(); } }
        public bool AllowTextClipping { get; set; } = true;
        public bool ShowCaptionButton { get; set; } = true;
        public Image Glyph { get; set; }
        public BarItemLinkCollection ItemLinks { get; }
        public RibbonPage Page { get; internal set; }
        public BarItemLink AddItem(BarItem item) => ItemLinks.Add(item);
    }
    public class RibbonPageGroupCollection : IEnumerable<RibbonPageGroup>
    {
        readonly List<RibbonPageGroup> groups = new List<RibbonPageGroup>();
        readonly RibbonPage page;
        internal RibbonPageGroupCollection(RibbonPage page) { this.page = page; }
        public int Count => groups.Count;
        public RibbonPageGroup this[int i] => groups[i];
        public RibbonPageGroup this[string text] => groups.Find(g => g.Text == text);
        public void Add(RibbonPageGroup g) { g.Page = page; groups.Add(g); page.Ribbon?.Rebuild(); }
        public void AddRange(RibbonPageGroup[] gs) { foreach (var g in gs) { g.Page = page; groups.Add(g); } page.Ribbon?.Rebuild(); }
        public void Remove(RibbonPageGroup g) { groups.Remove(g); page.Ribbon?.Rebuild(); }
        public void Clear() { groups.Clear(); page.Ribbon?.Rebuild(); }
        public IEnumerator<RibbonPageGroup> GetEnumerator() => groups.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => groups.GetEnumerator();
    }
    public class RibbonPage : Component
    {
        string text = "";
        bool visible = true;
        public RibbonPage() { Groups = new RibbonPageGroupCollection(this); }
        public RibbonPage(string text) : this() { Text = text; }
        public string Text { get => text; set { text = value ?? ""; Ribbon?.Rebuild(); } }
        public string Name { get; set; }
        public object Tag { get; set; }
        public bool Visible { get => visible; set { visible = value; Ribbon?.Rebuild(); } }
        public Image Image { get; set; }
        public RibbonPageGroupCollection Groups { get; }
        public RibbonControl Ribbon { get; internal set; }
        internal TabPage Tab { get; set; }
    }
    public class RibbonPageCollection : IEnumerable<RibbonPage>
    {
        readonly List<RibbonPage> pages = new List<RibbonPage>();
        readonly RibbonControl ribbon;
        internal RibbonPageCollection(RibbonControl r) { ribbon = r; }
        public int Count => pages.Count;
        public RibbonPage this[int i] => pages[i];
        public RibbonPage this[string text] => pages.Find(p => p.Text == text);
        public int Add(RibbonPage p) { p.Ribbon = ribbon; pages.Add(p); ribbon.Rebuild(); return pages.Count - 1; }
        public void AddRange(RibbonPage[] ps) { foreach (var p in ps) { p.Ribbon = ribbon; pages.Add(p); } ribbon.Rebuild(); }
        public void Insert(int i, RibbonPage p) { p.Ribbon = ribbon; pages.Insert(i, p); ribbon.Rebuild(); }
        public void Remove(RibbonPage p) { pages.Remove(p); ribbon.Rebuild(); }
        public void RemoveAt(int i) => Remove(pages[i]);
        public void Clear() { pages.Clear(); ribbon.Rebuild(); }
        public int IndexOf(RibbonPage p) => pages.IndexOf(p);
        public IEnumerator<RibbonPage> GetEnumerator() => pages.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => pages.GetEnumerator();
    }
    public class RibbonBarItems : BarItems
    {
        public new void Add(BarItem i) { if (!Contains(i)) base.Add(i); }
        public new void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Tabs of pages; a page shows one captioned box per group holding a ToolStrip of its items.</summary>
    public class RibbonControl : Control, ISupportInitialize
    {
        readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
        bool building, dirty;
        RibbonPage selected;
        public RibbonControl()
        {
            Pages = new RibbonPageCollection(this);
            Dock = DockStyle.Top; Height = RibbonHeight;
            Controls.Add(tabs);
            tabs.SelectedIndexChanged += (s, e) => { if (building) return; var p = tabs.SelectedTab?.Tag as RibbonPage; if (p != selected) { selected = p; SelectedPageChanged?.Invoke(this, EventArgs.Empty); } };
            ExpandCollapseItem = new BarButtonItem();
        }
        const int RibbonHeight = 130;
        /// <summary>The ribbon sets its own height (its pages' room), whatever size the designer gives.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified) => base.SetBoundsCore(x, y, width, RibbonHeight, specified);
        public RibbonPageCollection Pages { get; }
        public RibbonBarItems Items { get; } = new RibbonBarItems();
        public BarButtonItem ExpandCollapseItem { get; }
        public int MaxItemId { get; set; }
        public RibbonControlStyle RibbonStyle { get; set; }
        public RibbonQuickAccessToolbarLocation ToolbarLocation { get; set; }
        public DefaultBoolean ShowExpandCollapseButton { get; set; }
        public bool ShowItemCaptionsInPageHeader { get; set; }
        public bool AutoHideEmptyItems { get; set; }
        public bool AllowCustomization { get; set; }
        /// <summary>
        /// Minimized and ShowExpandCollapseButton are only stored, and ExpandCollapseItem is never
        /// linked into the ribbon. The pages therefore never collapse, unlike DevExpress, where a
        /// minimized ribbon shows only its page headers.
        /// </summary>
        public bool Minimized { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public BarManager Manager { get; } = new BarManager();
        public event EventHandler SelectedPageChanged;
        public event ItemClickEventHandler ItemClick;
        public RibbonPage SelectedPage { get => selected; set { selected = value; if (value?.Tab != null && tabs.TabPages.Contains(value.Tab)) tabs.SelectedTab = value.Tab; } }
        public void ForceInitialize() { }
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>Redraws pages and groups after a change (once the control has a handle).</summary>
        internal void Rebuild()
        {
            if (!IsHandleCreated) { dirty = true; return; }
            building = true;
            try
            {
                var want = selected;
                tabs.SuspendLayout();
                foreach (TabPage t in tabs.TabPages) t.Dispose();
                tabs.TabPages.Clear();
                foreach (var p in Pages)
                {
                    p.Tab = null;
                    if (!p.Visible) continue;
                    var tab = new TabPage(p.Text) { Tag = p };
                    var flow = new FlowLayoutPanel { Dock = DockStyle.Fill, WrapContents = false, AutoScroll = true };
                    foreach (var g in p.Groups.Where(x => x.Visible))
                    {
                        var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, ImageScalingSize = new Size(32, 32), Renderer = new RibbonButtonRenderer() };
                        foreach (var l in g.ItemLinks) { if (l.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator()); strip.Items.Add(l.Item.CreateFace(l, true)); }
                        var box = new GroupBox { Text = g.Text };
                        int wide = strip.Items.Cast<ToolStripItem>().Sum(i => i.Width + i.Margin.Horizontal) + strip.Padding.Horizontal + 12;
                        box.Size = new Size(Math.Max(wide, TextRenderer.MeasureText(g.Text, box.Font).Width + 20), Height - tabs.ItemSize.Height - 16 - SystemInformation.HorizontalScrollBarHeight);
                        box.Controls.Add(strip);
                        flow.Controls.Add(box);
                    }
                    tab.Controls.Add(flow);
                    p.Tab = tab;
                    tabs.TabPages.Add(tab);
                }
                tabs.ResumeLayout();
                var first = want?.Tab != null ? want : Pages.FirstOrDefault(p => p.Tab != null);
                if (first?.Tab != null) tabs.SelectedTab = first.Tab;
                if (first != selected) { selected = first; building = false; SelectedPageChanged?.Invoke(this, EventArgs.Empty); }
            }
            finally { building = false; dirty = false; }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); if (dirty || tabs.TabPages.Count == 0) Rebuild(); }
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);
    }

    /// <summary>Draws each ribbon button raised (sunken while pressed); a drop-down button's arrow part
    /// is framed apart (the item draws the arrow).</summary>
    class RibbonButtonRenderer : ToolStripSystemRenderer
    {
        protected override void OnRenderToolStripBorder(ToolStripRenderEventArgs e) { }
        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e) => Frame(e.Graphics, new Rectangle(Point.Empty, e.Item.Size), e.Item.Pressed || (e.Item as ToolStripButton)?.Checked == true, e.Item.Selected);
        protected override void OnRenderDropDownButtonBackground(ToolStripItemRenderEventArgs e) => Frame(e.Graphics, new Rectangle(Point.Empty, e.Item.Size), e.Item.Pressed, e.Item.Selected);
        protected override void OnRenderSplitButtonBackground(ToolStripItemRenderEventArgs e)
        {
            var b = (ToolStripSplitButton)e.Item;
            int w = b.Width - b.DropDownButtonWidth;
            Frame(e.Graphics, new Rectangle(0, 0, w, b.Height), b.ButtonPressed, b.ButtonSelected);
            Frame(e.Graphics, new Rectangle(w, 0, b.DropDownButtonWidth, b.Height), b.DropDownButtonPressed, b.Selected);
        }
        static void Frame(Graphics g, Rectangle r, bool pressed, bool hot)
        {
            if (hot) using (var br = new SolidBrush(SystemColors.ControlLightLight)) g.FillRectangle(br, r);
            ControlPaint.DrawBorder3D(g, r, pressed ? Border3DStyle.Sunken : Border3DStyle.Raised);
        }
    }
}

namespace DevExpress.XtraBars.Localization
{
    public enum BarString { None, CloseRibbon, CollapseRibbonSuperTipHeader, CollapseRibbonSuperTipText, ExpandRibbonSuperTipHeader, ExpandRibbonSuperTipText, MinimizeRibbonSuperTipHeader }
    /// <summary>Bar and ribbon strings; set Active to a subclass to translate them.</summary>
    public class BarLocalizer
    {
        static BarLocalizer active;
        public static BarLocalizer Active { get => active ?? (active = new BarLocalizer()); set => active = value; }
        public virtual string Language => "English";
        /// <summary>
        /// Returns the enum member's name, for example "CloseRibbon" for BarString.CloseRibbon. The
        /// default DevExpress localizer returns English display text instead.
        /// </summary>
        public virtual string GetLocalizedString(BarString id) => id.ToString();
    }
}

namespace DevExpress.XtraBars.Alerter
{
    public enum AlertFormLocation { TopLeft, TopRight, BottomLeft, BottomRight }
    public enum AlertFormDisplaySpeed { Slow, Moderate, Fast }
    public enum AlertFormShowingEffect { FadeIn, SlideHorizontal, SlideVertical, MoveHorizontal, MoveVertical }
    public class AlertInfo
    {
        public AlertInfo(string caption, string text) { Caption = caption; Text = text; }
        public AlertInfo(string caption, string text, Image image) : this(caption, text) { Image = image; }
        public string Caption { get; set; }
        public string Text { get; set; }
        public string HotTrackedText { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }
    }

    /// <summary>Shows short messages in small windows at a screen corner that close after AutoFormDelay.</summary>
    public class AlertControl : Component
    {
        readonly List<Form> open = new List<Form>();
        public AlertControl() { }
        public AlertControl(IContainer c) { c?.Add(this); }
        public AlertFormLocation FormLocation { get; set; } = AlertFormLocation.BottomRight;
        public int AutoFormDelay { get; set; } = 7000;
        public int FormMaxCount { get; set; }
        /// <summary>
        /// ShowPinButton is only stored: the alert window has no pin button and always closes when
        /// its timer fires. In DevExpress the pin button keeps an alert open.
        /// </summary>
        public bool ShowPinButton { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowToolTips { get; set; } = true;
        public bool AllowHotTrack { get; set; } = true;
        public bool AutoHeight { get; set; }
        /// <summary>
        /// FormDisplaySpeed and FormShowingEffect are never read in this stub. Show displays the
        /// window at once with no fade or slide, unlike DevExpress, which animates the alert as
        /// these properties set.
        /// </summary>
        public AlertFormDisplaySpeed FormDisplaySpeed { get; set; }
        public AlertFormShowingEffect FormShowingEffect { get; set; }
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
        public void Show(Form owner, string caption, string text) => Show(owner, new AlertInfo(caption, text));
        public void Show(Form owner, string caption, string text, Image image) => Show(owner, new AlertInfo(caption, text, image));
        public void Show(Form owner, string caption, string text, string hotTrackedText) => Show(owner, new AlertInfo(caption, text) { HotTrackedText = hotTrackedText });
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image) => Show(owner, new AlertInfo(caption, text, image) { HotTrackedText = hotTrackedText });
        public void Show(Form owner, string caption, string text, string hotTrackedText, Image image, object tag) => Show(owner, new AlertInfo(caption, text, image) { HotTrackedText = hotTrackedText, Tag = tag });
        public void Show(Form owner, AlertInfo info)
        {
            if (FormMaxCount > 0) while (open.Count >= FormMaxCount) open[0].Dispose();
            var f = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.Manual, Size = new Size(320, 110), Text = info.Caption ?? "", ControlBox = ShowCloseButton };
            var pic = new PictureBox { Image = info.Image, Dock = DockStyle.Left, Width = info.Image == null ? 0 : 56, SizeMode = PictureBoxSizeMode.CenterImage };
            var lbl = new Label { Text = info.Text, Dock = DockStyle.Fill, Padding = new Padding(6), Font = AppearanceText.Options.UseFont ? AppearanceText.Font : Control.DefaultFont };
            f.Controls.Add(lbl); f.Controls.Add(pic);
            var area = Screen.FromControl(owner ?? (Control)f).WorkingArea;
            int stack = open.Count * (f.Height + 4);
            bool right = FormLocation == AlertFormLocation.TopRight || FormLocation == AlertFormLocation.BottomRight;
            bool top = FormLocation == AlertFormLocation.TopLeft || FormLocation == AlertFormLocation.TopRight;
            f.Location = new Point(right ? area.Right - f.Width - 8 : area.Left + 8, top ? area.Top + 8 + stack : area.Bottom - f.Height - 8 - stack);
            var t = new Timer { Interval = Math.Max(500, AutoFormDelay) };
            // Mono ignores Close on a window while another window's modal dialog is active, or while the window is
            // disabled (as a modal dialog leaves the others): the alert is disposed, which takes its window away.
            t.Tick += (s, e) => f.Dispose();
            f.Disposed += (s, e) => { t.Dispose(); open.Remove(f); };
            open.Add(f);
            f.Show();
            t.Start();
        }
    }
}
