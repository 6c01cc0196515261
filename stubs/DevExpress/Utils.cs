// Stands in for DevExpress (DevExpress.Utils, Data, LookAndFeel, Skins): value holders the
// controls of this stand-in share. Written from the callers in this tree; draws nothing itself.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils.Drawing;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum WordWrap { Default, Wrap, NoWrap }
    public enum Trimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum FormatType { None, Numeric, DateTime, Custom }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum ToolTipType { Default, Standard, SuperTip, Flyout }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
        public WordWrap WordWrap { get; set; }
        public Trimming Trimming { get; set; }
        public StringFormat GetStringFormat()
        {
            var f = new StringFormat();
            f.Alignment = HAlignment == HorzAlignment.Center ? StringAlignment.Center : HAlignment == HorzAlignment.Far ? StringAlignment.Far : StringAlignment.Near;
            f.LineAlignment = VAlignment == VertAlignment.Top ? StringAlignment.Near : VAlignment == VertAlignment.Bottom ? StringAlignment.Far : StringAlignment.Center;
            if (WordWrap == WordWrap.NoWrap) f.FormatFlags |= StringFormatFlags.NoWrap;
            return f;
        }
    }

    /// <summary>Colours, font and text layout of one element; Options say which are set.</summary>
    public class AppearanceObject
    {
        Font font;
        Color backColor, foreColor;
        public static Font DefaultFont { get; set; } = Control.DefaultFont;
        public static Font DefaultMenuFont { get; set; } = SystemFonts.MenuFont ?? Control.DefaultFont;
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; } }
        public Color BackColor2 { get; set; }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; } }
        public Color BorderColor { get; set; }
        public Font Font { get => font ?? DefaultFont; set { font = value; Options.UseFont = value != null; } }
        public int FontSizeDelta { get; set; }
        public FontStyle FontStyleDelta { get; set; }
        public Image Image { get; set; }
        public StringFormat GetStringFormat() => TextOptions.GetStringFormat();
        /// <summary>
        /// Copies only the font, the two colours, BackColor2, BorderColor, three of the Use flags
        /// and the two alignments. Image, FontSizeDelta, FontStyleDelta, WordWrap, Trimming and the
        /// other Use flags keep their old values, so Reset leaves them as they are too, unlike
        /// DevExpress, whose Assign copies the whole appearance.
        /// </summary>
        public void Assign(AppearanceObject a)
        {
            if (a == null) return;
            font = a.font; backColor = a.backColor; foreColor = a.foreColor; BackColor2 = a.BackColor2; BorderColor = a.BorderColor;
            Options.UseBackColor = a.Options.UseBackColor; Options.UseForeColor = a.Options.UseForeColor; Options.UseFont = a.Options.UseFont;
            TextOptions.HAlignment = a.TextOptions.HAlignment; TextOptions.VAlignment = a.TextOptions.VAlignment;
        }
        public void Reset() => Assign(new AppearanceObject());
        /// <summary>Font with FontSizeDelta/FontStyleDelta applied.</summary>
        public Font GetFont() => FontSizeDelta == 0 && FontStyleDelta == 0 ? Font : new Font(Font.FontFamily, Math.Max(1, Font.Size + FontSizeDelta), Font.Style | FontStyleDelta);
        /// <summary>Copies the set values onto a WinForms control.</summary>
        internal void ApplyTo(Control c)
        {
            if (c == null) return;
            if (Options.UseBackColor && !backColor.IsEmpty) { try { c.BackColor = backColor; } catch (ArgumentException) { } }
            if (Options.UseForeColor && !foreColor.IsEmpty) c.ForeColor = foreColor;
            if ((Options.UseFont && font != null) || FontSizeDelta != 0) c.Font = GetFont();
        }
        /// <summary>Copies the set values onto a grid cell style.</summary>
        internal void ApplyTo(DataGridViewCellStyle s)
        {
            if (!backColor.IsEmpty && backColor.A == 255) s.BackColor = backColor;
            if (!foreColor.IsEmpty) s.ForeColor = foreColor;
            if (font != null || FontSizeDelta != 0) s.Font = GetFont();
            if (TextOptions.HAlignment != HorzAlignment.Default)
                s.Alignment = TextOptions.HAlignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight : TextOptions.HAlignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
        }
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds) => DrawString(cache, text, bounds, GetStringFormat());
        public void DrawString(GraphicsCache cache, string text, Rectangle bounds, StringFormat format)
        {
            using (var b = new SolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor)) cache.Graphics.DrawString(text, GetFont(), b, bounds, format);
        }
        public void FillRectangle(GraphicsCache cache, Rectangle bounds)
        {
            using (var b = new SolidBrush(backColor.IsEmpty ? SystemColors.Window : backColor)) cache.Graphics.FillRectangle(b, bounds);
        }
    }

    public class SerializableAppearanceObject : AppearanceObject { }

    /// <summary>Format string and kind used to turn a value into display text.</summary>
    public class FormatInfo
    {
        public string FormatString { get; set; } = "";
        public FormatType FormatType { get; set; }
        public IFormatProvider Format { get; set; }
        public string GetDisplayText(object v)
        {
            if (v == null || v is DBNull) return "";
            // Numeric formats apply to numbers, DateTime formats to dates; other values show as they are.
            bool kind = FormatType == FormatType.Custom || (FormatType == FormatType.DateTime ? v is DateTime || v is DateTimeOffset
                : FormatType == FormatType.Numeric && (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte));
            if (kind && !string.IsNullOrEmpty(FormatString) && v is IFormattable f)
                return FormatString.Contains("{") ? string.Format(Format, FormatString, v) : f.ToString(FormatString, Format);
            return Convert.ToString(v);
        }
    }

    public class KeyShortcut
    {
        public KeyShortcut() { }
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; set; }
        public static KeyShortcut Empty => new KeyShortcut();
        /// <summary>
        /// Gives the Keys enum text, such as "S, Control" for Keys.Control | Keys.S, where
        /// DevExpress writes a shortcut form such as "Ctrl+S".
        /// </summary>
        public override string ToString() => Key == Keys.None ? "" : Key.ToString();
    }

    public class ToolTipItem { public string Text { get; set; } public Image Image { get; set; } }
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public bool AllowHtmlText { get; set; }
        public int MaxWidth { get; set; }
        public override string ToString() => string.Join(Environment.NewLine, Items.ConvertAll(i => i.Text));
    }

    public class ToolTipControlInfo
    {
        public ToolTipControlInfo() { }
        public ToolTipControlInfo(object o, string text) { Object = o; Text = text; }
        public ToolTipControlInfo(object o, string text, string title) : this(o, text) { Title = title; }
        public object Object { get; set; }
        public string Text { get; set; }
        public string Title { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipIconType IconType { get; set; }
    }
    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public class ToolTipControllerGetActiveObjectInfoEventArgs : EventArgs
    {
        public ToolTipControllerGetActiveObjectInfoEventArgs(Control c, object o, ToolTipControlInfo info, Point p) { SelectedControl = c; SelectedObject = o; Info = info; ControlMousePosition = p; }
        public Control SelectedControl { get; }
        public object SelectedObject { get; set; }
        public ToolTipControlInfo Info { get; set; }
        public Point ControlMousePosition { get; }
    }
    public delegate void ToolTipControllerGetActiveObjectInfoEventHandler(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e);

    /// <summary>Shows tool tips over the controls it serves, asking GetActiveObjectInfo for their text.</summary>
    public class ToolTipController : Component
    {
        readonly ToolTip tip = new ToolTip();
        readonly HashSet<Control> hooked = new HashSet<Control>();
        public ToolTipController() { }
        public ToolTipController(IContainer c) : this() { c?.Add(this); }
        public event ToolTipControllerGetActiveObjectInfoEventHandler GetActiveObjectInfo;
        /// <summary>
        /// AllowHtmlText, ToolTipType, Rounded, Appearance and IconType are only stored: tips
        /// always show as plain WinForms ToolTip text, unlike DevExpress, which draws them with
        /// these settings.
        /// </summary>
        public bool AllowHtmlText { get; set; }
        public int InitialDelay { get => tip.InitialDelay; set => tip.InitialDelay = value; }
        public int AutoPopDelay { get => tip.AutoPopDelay; set => tip.AutoPopDelay = value; }
        public ToolTipType ToolTipType { get; set; }
        public bool Rounded { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public ToolTipIconType IconType { get; set; }
        public void SetToolTip(Control c, string text) => tip.SetToolTip(c, text);
        public void ShowHint(string text, Point p) => tip.Show(text, Form.ActiveForm ?? (IWin32Window)new Form(), Form.ActiveForm?.PointToClient(p) ?? p, 3000);
        public void ShowHint(ToolTipControlInfo info) => ShowHint(info.Text, Cursor.Position);
        /// <summary>Asks GetActiveObjectInfo for the control under the mouse and shows its text.</summary>
        internal void Serve(Control c)
        {
            if (c == null || !hooked.Add(c)) return;
            c.MouseMove += (s, e) =>
            {
                var a = new ToolTipControllerGetActiveObjectInfoEventArgs(c, null, null, e.Location);
                GetActiveObjectInfo?.Invoke(this, a);
                var t = a.Info?.Text ?? a.Info?.SuperTip?.ToString();
                if (tip.GetToolTip(c) != (t ?? "")) tip.SetToolTip(c, t);
            };
        }
        protected override void Dispose(bool disposing) { if (disposing) tip.Dispose(); base.Dispose(disposing); }
    }

}

namespace DevExpress.Utils.Drawing
{
    /// <summary>Holds a Graphics for custom drawing handlers.</summary>
    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; }
        public void FillRectangle(Brush b, Rectangle r) => Graphics.FillRectangle(b, r);
        public void DrawRectangle(Pen p, Rectangle r) => Graphics.DrawRectangle(p, r);
        public void FillRectangle(Color c, Rectangle r) { using (var b = new SolidBrush(c)) Graphics.FillRectangle(b, r); }
        public void DrawString(string s, Font f, Brush b, Rectangle r, StringFormat sf) => Graphics.DrawString(s, f, b, r, sf);
        public void Dispose() { }
    }

    /// <summary>A Graphics for measuring when no paint event is at hand.</summary>
    public class GraphicsInfo
    {
        Bitmap bmp;
        public Graphics Graphics { get; private set; }
        public GraphicsCache Cache => new GraphicsCache(Graphics);
        public Graphics AddGraphics(Graphics g) { if (g == null) { bmp = new Bitmap(1, 1); g = Graphics.FromImage(bmp); } return Graphics = g; }
        public void ReleaseGraphics() { if (bmp != null) { Graphics.Dispose(); bmp.Dispose(); bmp = null; } Graphics = null; }
    }

    public enum ImageLayoutMode { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Stretch, ZoomInside, ZoomOutside, StretchHorizontal, StretchVertical, Squeeze }
}

namespace DevExpress.Utils.Win
{
    public interface IPopupControl
    {
        System.Windows.Forms.Control PopupWindow { get; }
        bool AllowMouseClick(System.Windows.Forms.Control control, System.Drawing.Point mousePosition);
        void ClosePopup();
    }
}

namespace DevExpress.Utils.Menu
{
    /// <summary>Menu item shown by the grid's and editors' context menus (a ToolStripMenuItem underneath).</summary>
    public class DXMenuItem
    {
        public DXMenuItem() { }
        public DXMenuItem(string caption) { Caption = caption; }
        public DXMenuItem(string caption, EventHandler click) : this(caption) { Click += click; }
        public DXMenuItem(string caption, EventHandler click, Image image) : this(caption, click) { Image = image; }
        public string Caption { get; set; }
        public Image Image { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Visible { get; set; } = true;
        public bool BeginGroup { get; set; }
        public object Tag { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public event EventHandler Click;
        internal virtual ToolStripItem ToToolStrip()
        {
            // BeginGroup and Shortcut are not carried over, so no separator goes before the item
            // and no key is shown, unlike DevExpress, where BeginGroup puts a separator before the
            // item.
            return new ToolStripMenuItem(Caption, Image, (s, e) => Click?.Invoke(this, EventArgs.Empty)) { Enabled = Enabled, Visible = Visible, Tag = Tag };
        }
    }
    public class DXMenuItemCollection : List<DXMenuItem> { }
    public class DXSubMenuItem : DXMenuItem
    {
        public DXSubMenuItem() { }
        public DXSubMenuItem(string caption) : base(caption) { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
        internal override ToolStripItem ToToolStrip()
        {
            var m = (ToolStripMenuItem)base.ToToolStrip();
            foreach (var i in Items) m.DropDownItems.Add(i.ToToolStrip());
            return m;
        }
    }
    public class DXPopupMenu : DXSubMenuItem
    {
        public void ShowPopup(Control c, Point p)
        {
            var cms = new ContextMenuStrip();
            foreach (var i in Items) { var t = i.ToToolStrip(); cms.Items.Add(t); }
            cms.Show(c, p);
        }
    }
}

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum ColumnSortOrder { None, Ascending, Descending }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }
    public enum CacheRowValuesMode { CacheAll, Disabled }
}

namespace DevExpress.Data.Filtering
{
    /// <summary>A filter condition kept as its criteria text.</summary>
    public class CriteriaOperator
    {
        readonly string text;
        protected CriteriaOperator(string text) { this.text = text ?? ""; }
        /// <summary>
        /// Nothing is parsed: any text is kept, so malformed criteria never throw here, unlike
        /// DevExpress, which builds an operator tree and throws on bad syntax. Parameters fill
        /// {0}-style slots through string.Format, whereas DevExpress fills ? placeholders.
        /// </summary>
        public static CriteriaOperator Parse(string criteria, params object[] parameters) => new CriteriaOperator(parameters.Length == 0 ? criteria : string.Format(criteria, parameters));
        public static string ToString(CriteriaOperator c) => c?.text ?? "";
        public override string ToString() => text;
    }
}

namespace DevExpress.LookAndFeel
{
    /// <summary>Remembers the chosen skin and style; the controls keep their plain WinForms look.</summary>
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "DevExpress Style";
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public event EventHandler StyleChanged;
        public string ActiveSkinName => UseDefaultLookAndFeel && this != Default ? Default.ActiveSkinName : SkinName;
        public void SetSkinStyle(string skinName) { SkinName = skinName; UseDefaultLookAndFeel = false; StyleChanged?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.Skins
{
    /// <summary>Keeps the names of registered skins and skin assemblies.</summary>
    public class SkinManager
    {
        public static SkinManager Default { get; } = new SkinManager();
        public List<string> RegisteredAssemblies { get; } = new List<string>();
        public void RegisterAssembly(System.Reflection.Assembly a) => RegisteredAssemblies.Add(a.FullName);
        /// <summary>
        /// Only sets the flag: forms keep their plain look, unlike DevExpress, where this call
        /// makes forms take the skin.
        /// </summary>
        public static void EnableFormSkins() => FormSkinsEnabled = true;
        public static bool FormSkinsEnabled { get; private set; }
    }
}
