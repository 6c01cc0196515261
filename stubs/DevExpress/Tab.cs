// Stands in for DevExpress (DevExpress.XtraTab): XtraTabControl shows one XtraTabPage (a panel) at a
// time under a strip of page headers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InActiveTabPageHeaderAndOnMouseHover, InAllTabPagesAndTabControlHeader, InTabControlHeader }
    [Flags] public enum TabButtons { None = 0, Prev = 1, Next = 2, Close = 4, Default = 8 }

    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);
    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }
        public bool Cancel { get; set; }
    }
    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class PageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    /// <summary>A page: a panel shown under its header while selected.</summary>
    public class XtraTabPage : XtraEditors.XtraPanel
    {
        bool pageVisible = true;
        internal XtraTabControl owner;
        internal readonly TabPage header = new TabPage();
        public XtraTabPage() { header.Tag = this; Dock = DockStyle.Fill; }
        public PageAppearance Appearance { get; } = new PageAppearance();
        public string Tooltip { get => header.ToolTipText; set => header.ToolTipText = value; }
        /// <summary>
        /// Image is only stored: no header draws it in this stub, unlike DevExpress, where a page's
        /// image is shown in its header.
        /// </summary>
        public Image Image { get; set; }
        /// <summary>
        /// ShowCloseButton draws no button here. Under mode Default, True only lets this page's
        /// header close it by middle click or context menu, whereas DevExpress shows a close button
        /// in the header.
        /// </summary>
        public DefaultBoolean ShowCloseButton { get; set; }
        public bool PageEnabled { get => Enabled; set => Enabled = value; }
        public XtraTabControl TabControl => owner;
        /// <summary>A hidden page loses its header and cannot be selected.</summary>
        public bool PageVisible { get => pageVisible; set { if (pageVisible == value) return; pageVisible = value; owner?.SyncPages(); } }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); header.Text = Text; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Appearance.PageClient.ApplyTo(this); }
    }
    public class ClosePageButtonEventArgs : EventArgs
    {
        public ClosePageButtonEventArgs(XtraTabPage page, object prevPage) { Page = page; PrevPage = prevPage; }
        public object Page { get; }
        public object PrevPage { get; }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal readonly List<XtraTabPage> all = new List<XtraTabPage>();
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public int Count => all.Count;
        public XtraTabPage this[int i] => all[i];
        public XtraTabPage Add() => Add("");
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; Add(p); return p; }
        public void Add(XtraTabPage p) { if (all.Contains(p)) return; p.owner = owner; all.Add(p); owner.SyncPages(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) { if (!all.Contains(p)) { p.owner = owner; all.Add(p); } } owner.SyncPages(); }
        public void Insert(int i, XtraTabPage p) { p.owner = owner; all.Insert(i, p); owner.SyncPages(); }
        public void Remove(XtraTabPage p) { if (all.Remove(p)) { p.owner = null; owner.SyncPages(); } }
        public void RemoveAt(int i) => Remove(all[i]);
        public void Clear() { foreach (var p in all) p.owner = null; all.Clear(); owner.SyncPages(); }
        public bool Contains(XtraTabPage p) => all.Contains(p);
        public int IndexOf(XtraTabPage p) => all.IndexOf(p);
        public IEnumerator<XtraTabPage> GetEnumerator() => all.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => all.GetEnumerator();
    }

    /// <summary>Pages under a header strip (a TabControl used for its tabs only); the selected
    /// page fills the rest. Pages may be hidden (PageVisible) and closed (CloseButtonClick, from
    /// the header's context menu or a middle click).</summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        readonly TabControl strip = new TabControl { ShowToolTips = true, TabStop = false };
        readonly ContextMenuStrip headerMenu = new ContextMenuStrip();
        XtraTabPage selected, menuPage;
        bool syncing;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => SyncPages();
        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            Controls.Add(strip);
            strip.Selecting += (s, e) => { if (!syncing && !RaiseChanging(e.TabPage?.Tag as XtraTabPage)) e.Cancel = true; };
            strip.SelectedIndexChanged += (s, e) => { if (!syncing) Show(strip.SelectedTab?.Tag as XtraTabPage); };
            strip.MouseUp += (s, e) => OnHeaderMouseUp(e);
            // Mono's TabControl has no ItemSize until its handle is made: lay the headers out again then.
            strip.HandleCreated += (s, e) => PerformLayout();
            // Mono's window hands the strip back shorter than it was laid out (a move reported by X), which cut the
            // headers in half under the pages (Registro CAI, Garmevia): the strip keeps its headers' height.
            strip.SizeChanged += (s, e) => { if (strip.Height != HeaderHeight) strip.Height = HeaderHeight; };
            headerMenu.Items.Add("Close", null, (s, e) => { if (menuPage != null) RaiseClose(menuPage); });
        }
        public XtraTabPageCollection TabPages { get; }
        public XtraTabPage SelectedTabPage
        {
            get => selected;
            set { if (value == null || value == selected || !value.PageVisible || !TabPages.Contains(value) || !RaiseChanging(value)) return; Show(value); }
        }
        public int SelectedTabPageIndex { get => selected == null ? -1 : TabPages.IndexOf(selected); set { if (value >= 0 && value < TabPages.Count) SelectedTabPage = TabPages[value]; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// No close glyph is ever drawn in this stub, whatever the mode. Any mode other than
        /// Default only lets every header close its page by middle click or context menu.
        /// DevExpress draws a close button in the headers this mode names.
        /// </summary>
        public ClosePageButtonShowMode ClosePageButtonShowMode { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;
        public event EventHandler CloseButtonClick;
        int HeaderHeight => strip.TabCount > 0 ? strip.ItemSize.Height + 4 : 0;
        public override Rectangle DisplayRectangle { get { var r = base.DisplayRectangle; r.Y += HeaderHeight; r.Height = Math.Max(0, r.Height - HeaderHeight); return r; } }
        protected override void OnLayout(LayoutEventArgs e) { strip.SetBounds(0, 0, Width, HeaderHeight); base.OnLayout(e); }
        bool RaiseChanging(XtraTabPage page)
        {
            var a = new TabPageChangingEventArgs(selected, page);
            SelectedPageChanging?.Invoke(this, a);
            return !a.Cancel;
        }
        /// <summary>Shows a page (no Changing check) and raises SelectedPageChanged.</summary>
        void Show(XtraTabPage page)
        {
            var prev = selected;
            selected = page;
            syncing = true;
            try { if (page != null && strip.SelectedTab != page.header && strip.TabPages.Contains(page.header)) strip.SelectedTab = page.header; }
            finally { syncing = false; }
            foreach (var p in TabPages) p.Visible = p == selected;
            if (prev != selected) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, selected));
        }
        /// <summary>Puts the headers of the visible pages in the strip and the pages in the control.</summary>
        internal void SyncPages()
        {
            syncing = true;
            try
            {
                var want = TabPages.Where(p => p.PageVisible).Select(p => p.header).ToList();
                if (!strip.TabPages.Cast<TabPage>().SequenceEqual(want)) { strip.TabPages.Clear(); strip.TabPages.AddRange(want.ToArray()); }
                foreach (var p in TabPages) if (p.Parent != this) Controls.Add(p);
                foreach (Control c in Controls.Cast<Control>().ToList()) if (c is XtraTabPage p && !TabPages.Contains(p)) Controls.Remove(c);
            }
            finally { syncing = false; }
            PerformLayout();
            Show(selected != null && selected.PageVisible && TabPages.Contains(selected) ? selected : TabPages.FirstOrDefault(p => p.PageVisible));
        }
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p && !TabPages.Contains(p)) TabPages.Add(p);
        }
        /// <summary>A header's close selects its page first (as a click on it does), so handlers that close the
        /// selected page close the clicked one; a page the SelectedPageChanging handlers keep out stays open.</summary>
        void RaiseClose(XtraTabPage p) { var prev = selected; SelectedTabPage = p; if (selected == p) CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(p, prev)); }
        void OnHeaderMouseUp(MouseEventArgs e)
        {
            XtraTabPage p = null;
            for (int i = 0; i < strip.TabCount; i++) if (strip.GetTabRect(i).Contains(e.Location)) p = strip.TabPages[i].Tag as XtraTabPage;
            if (p == null || (ClosePageButtonShowMode == ClosePageButtonShowMode.Default && p.ShowCloseButton != DefaultBoolean.True)) return;
            if (e.Button == MouseButtons.Middle) RaiseClose(p);
            else if (e.Button == MouseButtons.Right)
            {
                menuPage = p;
                headerMenu.Items[0].Text = XtraEditors.Controls.Localizer.Active.GetLocalizedString(XtraEditors.Controls.StringId.TabHeaderButtonClose);
                headerMenu.Show(strip, e.Location);
            }
        }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); Appearance.ApplyTo(this); }
        protected override void Dispose(bool disposing) { if (disposing) headerMenu.Dispose(); base.Dispose(disposing); }
    }
}
