// Stand-in for FastReport (a report renderer, not rebuilt here), written from the project's
// calls. A Report keeps the template path it is given, the data registered under a name and the
// parameter values; Prepare reads the rows of each data source into a table; Show and Design open
// a plain window that lists those tables and the parameters. It reads no .frx template.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FastReport.Data;
using FastReport.Design;
using FastReport.Design.StandardDesigner;
using FastReport.Utils;

namespace FastReport
{
    public class Report : Component, ISupportInitialize
    {
        // One data band per registered source, named Data1, Data2 ... in registration order.
        readonly List<DataBand> bands = new List<DataBand>();
        readonly DataSet prepared = new DataSet();
        internal readonly Dictionary<string, object> Parameters = new Dictionary<string, object>();
        Form designerWindow;

        /// <summary>Path of the last template loaded.</summary>
        public string FileName { get; private set; }

        /// <summary>Template text the forms' designer embeds; kept, not read.</summary>
        public string ReportResourceString { get; set; }

        /// <summary>Kept; the registered data is already filled, nothing is filled for it.</summary>
        public bool AutoFillDataSet { get; set; } = true;

        /// <summary>True while Prepare reads the data sources.</summary>
        public bool IsRunning { get; private set; }

        /// <summary>The designer while the window Design opened is open, else null.</summary>
        public Designer Designer { get; private set; }

        /// <summary>Rows read by the last Prepare: one table per data source, named as registered.</summary>
        public DataTableCollection PreparedTables => prepared.Tables;

        /// <summary>Template file name without folder and extension, or "Report" before any Load.</summary>
        internal string Title => string.IsNullOrEmpty(FileName) ? "Report"
            : System.IO.Path.GetFileNameWithoutExtension(FileName.Substring(FileName.LastIndexOfAny(new[] { '\\', '/' }) + 1));

        /// <summary>Registers data under a name; registering the same name again replaces it.</summary>
        public void RegisterData(IEnumerable data, string name)
        {
            var band = bands.FirstOrDefault(b => b.DataSource.Name == name);
            if (band != null) band.DataSource.Reference = data;
            else bands.Add(new DataBand("Data" + (bands.Count + 1), new DataSourceBase(name, data)));
        }

        /// <summary>Keeps the path; a loaded template starts with its bands unsorted.</summary>
        public void Load(string fileName)
        {
            FileName = fileName;
            foreach (var band in bands) band.Sort.Clear();
        }

        public void SetParameterValue(string complexName, object value) => Parameters[complexName] = value;

        public DataSourceBase GetDataSource(string alias) => bands.Select(b => b.DataSource).FirstOrDefault(d => d.Name == alias);

        public Base FindObject(string name) => bands.FirstOrDefault(b => b.Name == name);

        public bool Prepare() => Prepare(false);

        /// <summary>Reads every data source, sorted as its band says; with append the rows are
        /// added to those of the previous Prepare.</summary>
        public bool Prepare(bool append)
        {
            IsRunning = true;
            try
            {
                if (!append) prepared.Tables.Clear();
                foreach (var band in bands)
                {
                    var table = band.Read();
                    if (prepared.Tables.Contains(table.TableName)) prepared.Tables[table.TableName].Merge(table);
                    else prepared.Tables.Add(table);
                }
                return true;
            }
            finally { IsRunning = false; }
        }

        /// <summary>Prepares the report and shows it in a modal window.</summary>
        public void Show() => Show(null);

        /// <summary>Prepares the report and shows it: as a child window when the owner is an MDI
        /// container, else modal over the owner.</summary>
        public void Show(Form owner)
        {
            Prepare();
            var window = ReportView.Window(Title, ReportView.Build(this));
            if (owner != null && owner.IsMdiContainer)
            {
                window.MdiParent = owner;
                window.Show();
            }
            else using (window) window.ShowDialog(owner);
        }

        /// <summary>Opens the designer window (the same listing plus a File menu), or brings
        /// the open one up to date.</summary>
        public bool Design(bool modal)
        {
            if (designerWindow == null)
            {
                var designer = new DesignerControl(this);
                designerWindow = ReportView.Window("", designer);
                if (Config.DesignerSettings.Icon != null) designerWindow.Icon = Config.DesignerSettings.Icon;
                designerWindow.FormClosed += (s, e) => { Designer = null; designerWindow = null; };
                Designer = designer;
            }
            Designer.RefreshView();
            if (modal) designerWindow.ShowDialog(); else designerWindow.Show();
            return true;
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A report object that FindObject can find by name.</summary>
    public abstract class Base
    {
        internal string Name;
    }

    /// <summary>Band that prints one row per row of its data source.</summary>
    public class DataBand : Base
    {
        internal DataBand(string name, DataSourceBase dataSource)
        {
            Name = name;
            DataSource = dataSource;
        }

        internal DataSourceBase DataSource { get; }

        /// <summary>Sort keys, first one first.</summary>
        public List<Sort> Sort { get; } = new List<Sort>();

        /// <summary>The data source's rows ordered by the sort keys that name one of its columns.</summary>
        internal DataTable Read()
        {
            var table = DataSource.Read();
            var keys = Sort.Select(s => s.Column(DataSource.Name)).Where(table.Columns.Contains).ToList();
            if (keys.Count == 0) return table;
            table.DefaultView.Sort = string.Join(", ", keys.Select(k => "[" + k + "]"));
            return table.DefaultView.ToTable(table.TableName);
        }
    }

    /// <summary>A sort key written as "[Source.Column]".</summary>
    public class Sort
    {
        readonly string expression;

        public Sort(string expression) => this.expression = expression;

        internal string Column(string source)
        {
            var name = expression.Trim().TrimStart('[').TrimEnd(']');
            return name.StartsWith(source + ".") ? name.Substring(source.Length + 1) : name;
        }
    }
}

namespace FastReport.Data
{
    /// <summary>Data registered under a name; reads its rows through the items' public properties.</summary>
    public class DataSourceBase
    {
        internal DataSourceBase(string name, IEnumerable reference)
        {
            Name = name;
            Reference = reference;
        }

        public string Name { get; }

        internal IEnumerable Reference { get; set; }

        /// <summary>One column per public property of a value type or string (navigation
        /// properties are left out), one row per item.</summary>
        internal DataTable Read()
        {
            var table = new DataTable(Name);
            var props = ListBindingHelper.GetListItemProperties(Reference).Cast<PropertyDescriptor>()
                .Where(p => ColumnType(p).IsValueType || p.PropertyType == typeof(string)).ToList();
            foreach (var p in props) table.Columns.Add(p.Name, ColumnType(p));
            foreach (var item in Reference) table.Rows.Add(props.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            return table;
        }

        static Type ColumnType(PropertyDescriptor p) => Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
    }
}
