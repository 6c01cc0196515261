// Stand-in for Microsoft.Office.Interop.Excel: the interfaces of Excel's COM object model that
// 022 ExcelUtil uses. No implementation: Excel (the COM server) does not exist on this platform.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Declares the members that callers use, with no implementation: an Application's Workbooks
    /// open or add workbooks, and their sheets give Ranges with values, fonts and fill colors.
    /// Optional arguments that are left out arrive as null here, whereas the interop assembly's
    /// optional parameters receive Type.Missing.
    /// </summary>
    public enum XlSaveAsAccessMode { xlExclusive = 3, xlNoChange = 1, xlShared = 2 }

    public interface Application
    {
        bool DisplayAlerts { get; set; }
        Workbooks Workbooks { get; }
        void Quit();
    }

    public interface Workbooks
    {
        Workbook Add(object Template = null);
        Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
                      object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
                      object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
                      object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null);
    }

    public interface Workbook
    {
        Worksheet ActiveSheet { get; }
        Sheets Worksheets { get; }
        void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended,
                    object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru,
                    object TextCodepage, object TextVisualLayout, object Local);
        void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null);
    }

    public interface Sheets
    {
        Worksheet Add(object Before = null, object After = null, object Count = null, object Type = null);
    }

    public interface Worksheet
    {
        Range UsedRange { get; }
        Range Cells { get; }
    }

    public interface Range
    {
        Range this[object RowIndex, object ColumnIndex] { get; }
        Range Cells { get; }
        Range Columns { get; }
        Range Rows { get; }
        int Count { get; }
        object Value2 { get; set; }
        Font Font { get; }
        Interior Interior { get; }
        object AutoFit();
    }

    public interface Font { object Color { get; set; } }

    public interface Interior { object Color { get; set; } }
}
