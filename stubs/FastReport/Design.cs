// Stand-in for FastReport (a report renderer, not rebuilt here), written from the project's
// calls: the designer window Report.Design opens, its File menu, the static designer settings
// and their open events, and the plain window Show and Design share.
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using FastReport.Design;
using FastReport.Design.StandardDesigner;
using FastReport.Utils;

namespace FastReport.Design
{
    /// <summary>The designer of one report: lists its data and parameters.</summary>
    public class Designer : UserControl
    {
        internal Designer(Report report)
        {
            Report = report;
            Dock = DockStyle.Fill;
        }

        public Report Report { get; }

        /// <summary>Prepares the report again and rebuilds the listing.</summary>
        internal virtual void RefreshView() { }
    }

    /// <summary>Settings shared by every designer the process opens.</summary>
    public class DesignerSettings
    {
        /// <summary>Raised by File > Open before a file is chosen; Cancel stops the command.</summary>
        public event EventHandler<OpenSaveDialogEventArgs> CustomOpenDialog;

        /// <summary>Raised with the chosen file; the handler loads it into e.Report.</summary>
        public event EventHandler<OpenSaveReportEventArgs> CustomOpenReport;

        /// <summary>Designer window title.</summary>
        public string Text { get; set; }

        public Icon Icon { get; set; }

        internal bool RaiseCustomOpenDialog(object sender, OpenSaveDialogEventArgs e)
        {
            CustomOpenDialog?.Invoke(sender, e);
            return CustomOpenDialog != null;
        }

        internal bool RaiseCustomOpenReport(object sender, OpenSaveReportEventArgs e)
        {
            CustomOpenReport?.Invoke(sender, e);
            return CustomOpenReport != null;
        }
    }

    public class OpenSaveDialogEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public string FileName { get; set; }
    }

    public class OpenSaveReportEventArgs : EventArgs
    {
        internal OpenSaveReportEventArgs(Report report, string fileName)
        {
            Report = report;
            FileName = fileName;
        }

        public Report Report { get; }
        public string FileName { get; }
    }

    /// <summary>Window contents shared by Show and Design: one tab per prepared data source with
    /// its rows in a grid, and a tab with the parameter values.</summary>
    internal static class ReportView
    {
        internal static Form Window(string title, Control content)
        {
            var window = new Form { Text = title, Size = new Size(900, 600), StartPosition = FormStartPosition.CenterScreen };
            window.Controls.Add(content);
            return window;
        }

        internal static Control Build(Report report)
        {
            var tabs = new TabControl { Dock = DockStyle.Fill };
            foreach (DataTable table in report.PreparedTables)
                tabs.TabPages.Add(Page(table.TableName + " (" + table.Rows.Count + ")", table));
            var parameters = new DataTable("Parameters");
            parameters.Columns.Add("Name");
            parameters.Columns.Add("Value");
            foreach (var p in report.Parameters)
                parameters.Rows.Add(p.Key, p.Value is byte[] bytes ? "(" + bytes.Length + " bytes)" : Convert.ToString(p.Value));
            tabs.TabPages.Add(Page("Parameters", parameters));
            return tabs;
        }

        static TabPage Page(string text, DataTable table)
        {
            var page = new TabPage(text);
            page.Controls.Add(new DataGridView
            {
                Dock = DockStyle.Fill, DataSource = table, ReadOnly = true,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false
            });
            return page;
        }
    }
}

namespace FastReport.Design.StandardDesigner
{
    /// <summary>The standard designer: a File menu over the report's listing.</summary>
    public class DesignerControl : Designer
    {
        internal DesignerControl(Report report) : base(report)
        {
            MainMenu = new DesignerMenu(this);
        }

        public DesignerMenu MainMenu { get; }

        internal override void RefreshView()
        {
            Report.Prepare();
            SuspendLayout();
            foreach (var old in Controls.OfType<Control>().Where(c => c != MainMenu).ToList()) old.Dispose();
            Controls.Add(ReportView.Build(Report));
            Controls.Add(MainMenu);
            ResumeLayout();
            if (FindForm() is Form window) window.Text = (Config.DesignerSettings.Text ?? "Designer") + " - " + Report.Title;
        }

        /// <summary>File > Open: the settings' handlers may cancel or load the file themselves;
        /// without them a file dialog picks the template and the report loads it.</summary>
        internal void OpenReport()
        {
            var dialog = new OpenSaveDialogEventArgs();
            if (!Config.DesignerSettings.RaiseCustomOpenDialog(this, dialog))
                using (var files = new OpenFileDialog { Filter = "Report (*.frx)|*.frx" })
                    if (files.ShowDialog(this) == DialogResult.OK) dialog.FileName = files.FileName;
                    else dialog.Cancel = true;
            if (dialog.Cancel || string.IsNullOrEmpty(dialog.FileName)) return;
            var open = new OpenSaveReportEventArgs(Report, dialog.FileName);
            if (!Config.DesignerSettings.RaiseCustomOpenReport(this, open)) Report.Load(open.FileName);
            RefreshView();
        }
    }

    public class DesignerMenu : MenuStrip
    {
        internal DesignerMenu(DesignerControl designer)
        {
            Dock = DockStyle.Top;
            miFileExit = new DesignerMenuItem("Exit", (s, e) => designer.FindForm()?.Close());
            Items.Add(new ToolStripMenuItem("File", null, new DesignerMenuItem("Open...", (s, e) => designer.OpenReport()), miFileExit));
        }

        public readonly DesignerMenuItem miFileExit;
    }

    public class DesignerMenuItem : ToolStripMenuItem
    {
        internal DesignerMenuItem(string text, EventHandler click) : base(text, null, click) { }

        /// <summary>Runs the item's command as a click would.</summary>
        public void RaiseClick() => OnClick(EventArgs.Empty);
    }
}

namespace FastReport.Utils
{
    public static class Config
    {
        public static DesignerSettings DesignerSettings { get; } = new DesignerSettings();
    }
}
