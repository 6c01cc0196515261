// Stands in for DevExpress (DevExpress.XtraPrinting, Export, Printing, XtraWaitForm,
// XtraSplashScreen, XtraLayout, XtraReports.UI): grid export writes a minimal .xlsx of the visible
// columns; the wait panel is a caption/description label pair.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    public enum TextExportMode { Value, Text }
    public class ExportOptionsBase { public TextExportMode TextExportMode { get; set; } = TextExportMode.Value; public bool ShowGridLines { get; set; } = true; }
    public class XlsExportOptions : ExportOptionsBase { public XlsExportOptions() { } public XlsExportOptions(TextExportMode m) { TextExportMode = m; } }
    public class XlsxExportOptions : ExportOptionsBase { public XlsxExportOptions() { } public XlsxExportOptions(TextExportMode m) { TextExportMode = m; } }
    public delegate void CustomizeCellEventHandler(DevExpress.Export.CustomizeCellEventArgs e);
    /// <summary>Export options whose CustomizeCell may change each data cell's value.</summary>
    public class XlsxExportOptionsEx : XlsxExportOptions
    {
        public event CustomizeCellEventHandler CustomizeCell;
        internal object Customize(string field, int row, object value)
        {
            if (CustomizeCell == null) return value;
            var e = new DevExpress.Export.CustomizeCellEventArgs { ColumnFieldName = field, RowHandle = row, Value = value, AreaType = DevExpress.Export.SheetAreaType.DataArea };
            // This stub raises CustomizeCell only for data cells, keeps e.Value whether or not
            // Handled is set, and never reads Formatting. In DevExpress the event also covers
            // header cells, and changes take effect only when Handled is set to true.
            CustomizeCell(e);
            return e.Value;
        }
    }
}

namespace DevExpress.Export
{
    public enum SheetAreaType { Header, DataArea, GroupHeader, GroupFooter, TotalFooter }
    public class CustomizeCellEventArgs : EventArgs
    {
        public string ColumnFieldName { get; set; }
        public int RowHandle { get; set; }
        public object Value { get; set; }
        public bool Handled { get; set; }
        public SheetAreaType AreaType { get; set; }
        public Xl.XlFormattingObject Formatting { get; set; } = new Xl.XlFormattingObject();
    }
}
namespace DevExpress.Export.Xl
{
    public enum XlHorizontalAlignment { General, Left, Center, Right, Fill, Justify, CenterContinuous, Distributed }
    public enum XlVerticalAlignment { Top, Center, Bottom, Justify, Distributed }
    public class XlCellAlignment
    {
        public XlHorizontalAlignment HorizontalAlignment { get; set; }
        public XlVerticalAlignment VerticalAlignment { get; set; }
    }
    public class XlFont { public bool Bold { get; set; } public bool Italic { get; set; } public double Size { get; set; } public string Name { get; set; } public Color Color { get; set; } }
    public class XlFormattingObject { public XlCellAlignment Alignment { get; set; } public Color BackColor { get; set; } public string FormatString { get; set; } public XlFont Font { get; set; } = new XlFont(); }
}
namespace DevExpress.Printing { public class PrintingSystemStandIn { } }

namespace DevExpress.XtraGrid.Printing
{
    using DevExpress.XtraGrid.Views.Base;
    /// <summary>Writes what a grid's main view shows: visible columns, every row.</summary>
    static class GridExport
    {
        static (List<Columns.GridColumn>, ColumnView) Cols(GridControl g)
        {
            var v = g.MainView as ColumnView;
            return (v?.VisibleColumns.ToList() ?? new List<Columns.GridColumn>(), v);
        }
        /// <summary>A one-sheet workbook: numbers as numbers, everything else as inline strings.</summary>
        public static void ToXlsx(GridControl g, string path, XtraPrinting.XlsxExportOptionsEx opts)
        {
            // TextExportMode and ShowGridLines are never read, so every cell is written from its
            // raw value and DateTime values are written as text. DevExpress in Text mode writes
            // each cell's display text instead.
            var (cols, v) = Cols(g);
            var rows = new StringBuilder();
            string Cell(object val)
            {
                if (val is IConvertible && !(val is string) && !(val is bool) && !(val is DateTime) && !(val is char))
                    return "<c><v>" + Convert.ToString(val, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>";
                var s = val is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(val);
                return "<c t=\"inlineStr\"><is><t>" + SecurityElement.Escape(s ?? "") + "</t></is></c>";
            }
            rows.Append("<row>").Append(string.Concat(cols.Select(c => Cell(c.GetCaption())))).Append("</row>");
            for (int h = 0; v != null && h < v.RowCount; h++)
            {
                rows.Append("<row>");
                foreach (var c in cols)
                {
                    var val = v.GetRowCellValue(h, c);
                    if (opts != null) val = opts.Customize(c.FieldName, h, val);
                    rows.Append(Cell(val is DBNull ? null : val));
                }
                rows.Append("</row>");
            }
            if (File.Exists(path)) File.Delete(path);
            using (var z = ZipFile.Open(path, ZipArchiveMode.Create))
            {
                void Put(string name, string xml) { using (var w = new StreamWriter(z.CreateEntry(name).Open(), new UTF8Encoding(false))) w.Write(xml); }
                Put("[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Put("_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Put("xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Put("xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Put("xl/worksheets/sheet1.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>" + rows + "</sheetData></worksheet>");
            }
        }
    }
}

namespace DevExpress.XtraWaitForm
{
    /// <summary>A "please wait" panel: caption over description.</summary>
    public class ProgressPanel : XtraEditors.PanelControl
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 22, Text = "Please Wait", TextAlign = ContentAlignment.MiddleCenter };
        readonly Label description = new Label { Dock = DockStyle.Fill, Text = "Loading ...", TextAlign = ContentAlignment.TopCenter };
        public ProgressPanel() { Controls.Add(description); Controls.Add(caption); }
        public string Caption { get => caption.Text; set => caption.Text = value; }
        public string Description { get => description.Text; set => description.Text = value; }
        public Utils.AppearanceObject AppearanceCaption { get; } = new Utils.AppearanceObject();
        public Utils.AppearanceObject AppearanceDescription { get; } = new Utils.AppearanceObject();
        public bool ShowToolTips { get; set; }
        public bool ShowCaption { get => caption.Visible; set => caption.Visible = value; }
        protected override void OnHandleCreated(EventArgs e) { base.OnHandleCreated(e); AppearanceCaption.ApplyTo(caption); AppearanceDescription.ApplyTo(description); }
    }
}

namespace DevExpress.XtraSplashScreen
{
    /// <summary>Shows a wait form of the given type while work runs on the UI thread.</summary>
    public class SplashScreenManager : Component
    {
        static Form current;
        public static SplashScreenManager Default { get; private set; }
        public static void ShowForm(Type formType) => ShowForm(null, formType, true, true, false);
        /// <summary>
        /// This stub ignores parent-less fade and throw flags and shows the form on the calling UI
        /// thread. DevExpress shows the wait form on a separate thread and throws when
        /// throwOnAlreadyShown is true and a form is already shown.
        /// </summary>
        public static void ShowForm(Form parent, Type formType, bool useFadeIn, bool useFadeOut, bool throwOnAlreadyShown)
        {
            if (current != null && !current.IsDisposed) return;
            current = (Form)Activator.CreateInstance(formType);
            current.StartPosition = FormStartPosition.CenterScreen;
            current.Show(parent);
            current.Refresh();
            Default = new SplashScreenManager();
        }
        public static void CloseForm() => CloseForm(false);
        /// <summary>
        /// throwOnNotShown is ignored, so closing when no form is shown simply does nothing.
        /// </summary>
        public static void CloseForm(bool throwOnNotShown) { current?.Close(); current = null; Default = null; }
    }
}

namespace DevExpress.XtraLayout
{
}

namespace DevExpress.XtraReports.UI
{
}
