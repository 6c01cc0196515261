/*
 * Shows the data of a filter form embedded in the top panel in a grid whose columns the user picks
 * from a side list built by reflection over the filter's data type. The constructor embeds the
 * filter form, binds the grid to that form's data source and subscribes to its events; the first
 * data assignment builds the column list and adds the first N columns. More columns are added by
 * double-click, by dragging from the list onto the grid, or when the filter form asks for a field
 * by name. The list paints columns already in the grid with a dark background, and the grid can be
 * exported to an Excel file.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.Properties;
using PuntoVentas.Reportes.UI.FiltrosReportesDinamicos;
using PuntoVentas.Reportes.Util;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI
{
    public partial class FrmReporteDinamicoGenerico : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Press point in list coordinates; Point.Empty means no drag is armed.
        /// </summary>
        private Point puntoArrastre = Point.Empty;
        private FormFiltros _formFiltros;
        private List<DevExpress.XtraGrid.Columns.GridColumn> _columnas;
        /// <summary>
        /// How many leading entries of _columnas are shown when data first arrives; a value larger
        /// than the property count makes the indexing in LlenarListaColumnas throw.
        /// </summary>
        private int _cantidadColumnasIniciales;
        public FrmReporteDinamicoGenerico(FormFiltros formFiltros, int cantidadColumnasIniciales)
        {
            _formFiltros = formFiltros;
            _cantidadColumnasIniciales = cantidadColumnasIniciales;
            InitializeComponent();
            IncrustarFormulario();
            AsignarTextosControles();
            PuntoVentas.Common.Util.ValidacionUtil.PintarLineas(viewDatos);
            // Stays visible until LlenarListaColumnas hides it after the first data assignment.
            viewDatos.ShowLoadingPanel();

        }
        private void AsignarTextosControles()
        {
            btnExportar.Text = StringFormsUtil._genTextoBotonExportar;
            btnExportar.ToolTip = StringFormsUtil._invTooltipExportaCierreInv;
            lstColumnas.ToolTip = StringFormsUtil._repDinToolTipListaColumnas;
        }
        private void LlenarListaColumnas()
        {
            // Once the columns exist and the data list is set, later assignments keep the user's
            // chosen columns; otherwise the list is rebuilt and the grid's columns are cleared.
            if (_columnas != null && _formFiltros._dataSource.List != null)
                return;
            _columnas = ObtenerInfoColumnas(_formFiltros.TipoDatos);
            gridColumnsBindingSource.DataSource = _columnas;
            viewDatos.Columns.Clear();
            // With 3 initial columns and a type of 8 properties, the first three are added to the
            // grid and the other five stay only in the list.
            for (int c = 0; c < _cantidadColumnasIniciales; c++)
                AgregarColumna(_columnas[c]);
            viewDatos.HideLoadingPanel();

        }
        private List<DevExpress.XtraGrid.Columns.GridColumn> ObtenerInfoColumnas(Type type)
        {
            // Each public property becomes one column whose caption and field name are both the
            // property name.
            var propiedades = type.GetProperties();
            List<DevExpress.XtraGrid.Columns.GridColumn> columnas = new List<DevExpress.XtraGrid.Columns.GridColumn>();
            foreach (var propiedad in propiedades)
            {
                columnas.Add(CrearColumna(propiedad.Name, propiedad.Name));
            }
            return columnas;
        }
        private DevExpress.XtraGrid.Columns.GridColumn CrearColumna(string caption, string fieldName)
        {
            return new DevExpress.XtraGrid.Columns.GridColumn()
            {
                Caption = caption,
                FieldName = fieldName,
                ToolTip = caption,
                OptionsColumn = { AllowEdit = false },
                Visible = true
            };
        }
        private void IncrustarFormulario()
        {
            PuntoVentas.Reportes.Util.IncrustarFormulario.InscrustarEnPanel(_formFiltros, pnlFiltros);
            _formFiltros.Show();
            grdDatos.DataSource = _formFiltros._dataSource;
            _formFiltros.DatosAsignados += _formFiltros_DatosAsignados;
            _formFiltros.ColumnaRequerida += _formFiltros_ColumnaRequerida;

        }
        private void ExportarInformacion()
        {
            try
            {
                // The filter limits the dialog to .xlsx files.
                var compDialog = new SaveFileDialog();
                compDialog.Filter = "Excel files | *.Xlsx";
                if (compDialog.ShowDialog() == DialogResult.OK)
                {
                    grdDatos.ExportToXlsx(compDialog.FileName);
                }
            }
            catch (IOException)
            {
                // Shown when the write fails with an IOException, such as when the target file is
                // open elsewhere.
                var msg = new FrmDialogo();
                msg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repDinMsjCerrarPlantilla, FrmDialogo.ImagenDialogo.Information, FrmDialogo.BotonDialogo.Aceptar);
            }
        }
        private void AgregarColumna(DevExpress.XtraGrid.Columns.GridColumn column)
        {
            // A null column, such as a field name with no match, is ignored.
            if (!(column == null))
            {
                column.Visible = true;
                viewDatos.Columns.Add(column);
                // Best-fit width as minimum keeps the new column's content from being cut off.
                column.MinWidth = viewDatos.CalcColumnBestWidth(column);
                // Scrolls the view to its right end so the newly added column is visible.
                viewDatos.LeftCoord = int.MaxValue;
            }
        }
        private void _formFiltros_ColumnaRequerida(object sender, EventArgs e)
        {
            // The filter form passes the field name as sender rather than itself; any other sender
            // type makes this cast throw.
            string nombreColumna = (string)sender;
            // Case-sensitive exact match on FieldName; no match yields null, which AgregarColumna
            // skips.
            DevExpress.XtraGrid.Columns.GridColumn columna = _columnas.Where(c => c.FieldName.Equals(nombreColumna)).FirstOrDefault();
            AgregarColumna(columna);

        }

        private void _formFiltros_DatosAsignados(object sender, EventArgs e)
        {
            LlenarListaColumnas();
        }
        private void btnExportar_Click(object sender, EventArgs e)
        {
            ExportarInformacion();
        }

        private void lstColumnas_MouseDown(object sender, MouseEventArgs e)
        {
            var list = sender as DevExpress.XtraEditors.ListBoxControl;
            puntoArrastre = new Point(e.X, e.Y);
            // A press outside any item disarms the drag.
            if (list.IndexFromPoint(puntoArrastre) == -1)
                puntoArrastre = Point.Empty;
        }

        private void lstColumnas_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                var list = sender as DevExpress.XtraEditors.ListBoxControl;
                int index = list.IndexFromPoint(puntoArrastre);
                if (index > -1)
                {
                    var column = list.GetItem(index) as DevExpress.XtraGrid.Columns.GridColumn;
                    // An item already shown in the grid cannot be dragged again.
                    if (!(column == null) && viewDatos.Columns.Contains(column) && column.Visible)
                        return;
                }
                if (puntoArrastre != Point.Empty)
                {
                    // The drag starts only after the mouse moves more than 5 pixels on either axis
                    // from the press point.
                    if (Math.Abs(e.X - puntoArrastre.X) > 5 ||
                                Math.Abs(e.Y - puntoArrastre.Y) > 5)
                    {
                        // The list itself is the drag data; the drop handler reads the list's
                        // SelectedItem instead.
                        lstColumnas.DoDragDrop(sender, DragDropEffects.Move);

                    }
                }
            }
        }

        private void grdDatos_DragOver(object sender, DragEventArgs e)
        {
            // Any drag over the grid is accepted as a move, whatever its data.
            e.Effect = DragDropEffects.Move;
        }

        private void grdDatos_DragDrop(object sender, DragEventArgs e)
        {
            var column = lstColumnas.SelectedItem as DevExpress.XtraGrid.Columns.GridColumn;
            AgregarColumna(column);
        }
        private void lstColumnas_DrawItem(object sender, DevExpress.XtraEditors.ListBoxDrawItemEventArgs e)
        {
            var column = lstColumnas.GetItem(e.Index) as DevExpress.XtraGrid.Columns.GridColumn;
            // Only columns present and visible in the grid get the custom dark fill; others use
            // default drawing.
            if (!(column == null) && column.Visible && viewDatos.Columns.Contains(column))
            {
                System.Drawing.Brush selBrush = new SolidBrush(Color.FromArgb(0, 85, 175));
                string text = (sender as DevExpress.XtraEditors.ListBoxControl).GetItemText(e.Index);
                e.Cache.FillRectangle(selBrush, e.Bounds);
                e.Cache.DrawString(text, e.Appearance.Font, new SolidBrush(Color.FromArgb(235, 235, 235)), e.Bounds, e.Appearance.GetStringFormat());
                e.Handled = true;
            }
        }

        private void viewDatos_ColumnPositionChanged(object sender, EventArgs e)
        {
            var column = sender as DevExpress.XtraGrid.Columns.GridColumn;
            // Repaints the list when a column is hidden so its highlight is removed.
            if (!(column == null) && !column.Visible)
                lstColumnas.Refresh();
        }

        private void lstColumnas_DoubleClick(object sender, EventArgs e)
        {
            var column = (sender as DevExpress.XtraEditors.ListBoxControl).SelectedItem as DevExpress.XtraGrid.Columns.GridColumn;
            AgregarColumna(column);
        }
    }
}
