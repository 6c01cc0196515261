/*
 * Builds and shows one of four inventory reports, with the mode fixed by the constructor. Three
 * modes run the count stored procedure with a sort order and formatted id lists. The
 * supplier-stock mode queries a view with LINQ instead. Two search controls report their picks
 * through events: one for warehouses, and a second that searches either locations or suppliers.
 * Each event overwrites an id array and a read-only text box. GenerarReporte reads those arrays,
 * loads the data on a worker thread, binds it to the registered binding source, loads the matching
 * .frx file, fills the header and shows the report.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    /// <summary>
    /// Conteo de artículos por bodega y ubicación (toma de inventario, cierre de inventario, conteo
    /// por ubicación, sp_rep_ReporteConteoUbicacion) y existencias por proveedor
    /// (view_reporte_existencias_proveedor). El modo se fija al construir el formulario.
    /// </summary>
    public class ReporteConteoUbicacion : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Besides the title, the mode decides the data source and the report file. It also decides
        /// whether quantities are printed: TOMA_INVENTARIO prints them hidden.
        /// </summary>
        public enum TipoReporte
        {
            TOMA_INVENTARIO,
            CIERRE_INVENTARIO,
            ExistenciasPorProveedor,
            ConteoPorUbicacion
        }

        private const string REPORTE = @".\reportes\inv_ReporteConteoUbicacion.frx";
        private const string REPORTE_PROVEEDOR = @".\reportes\inv_ReporteExistenciasProveedor.frx";

        private readonly TipoReporte tipoReporte;
        private readonly BuscadorBodega buscadorBodega = new BuscadorBodega();
        /// <summary>
        /// A BuscadorProveedor in supplier mode and a BuscadorUbicacion otherwise. Its selected ids
        /// fill filtros.
        /// </summary>
        private readonly Buscador buscadorFiltro;
        /// <summary>
        /// Selected ids, where an empty array means no filter on that dimension. Each search result
        /// replaces the whole array, and the clear buttons and Resetear set it back to empty.
        /// </summary>
        private Guid[] bodegas = new Guid[0];
        private Guid[] filtros = new Guid[0];
        /// <summary>
        /// Set while a report is being produced so that repeated clicks are ignored.
        /// </summary>
        private bool emitiendoReporte = false;

        private LabelControl lblBodega;
        private LabelControl lblFiltro;
        private LabelControl lblOrden;
        private TextEdit edtBodega;
        private TextEdit edtFiltro;
        private SimpleButton btnBuscarBodega;
        private SimpleButton btnLimpiarBodega;
        private SimpleButton btnBuscarFiltro;
        private SimpleButton btnLimpiarFiltro;
        private ComboBoxEdit cmbOrden;
        private SimpleButton btnImprimirReporte;
        private SimpleButton btnResetearFiltro;
        private BindingSource bindingSource1;
        private FastReport.Report rptConteo;

        public ReporteConteoUbicacion(TipoReporte tipo)
        {
            tipoReporte = tipo;
            InitializeComponent();
            // Supplier mode hides the sort order, because its query always sorts by supplier name
            // and then by article name.
            if (tipo == TipoReporte.ExistenciasPorProveedor)
            {
                buscadorFiltro = new BuscadorProveedor();
                lblFiltro.Text = "Proveedor";
                lblOrden.Visible = cmbOrden.Visible = false;
            }
            else
            {
                buscadorFiltro = new BuscadorUbicacion();
                lblFiltro.Text = "Ubicación";
            }
            lblBodega.Text = StringFormsUtil._repBodega;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            // A search result replaces the previous selection rather than adding to it. For
            // example, two warehouses named A and B show as "A , B".
            buscadorBodega.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                bodegas = ids;
                edtBodega.Text = string.Join(" , ", descripciones);
            };
            buscadorFiltro.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                filtros = ids;
                edtFiltro.Text = string.Join(" , ", descripciones);
            };
        }

        private string Titulo()
        {
            switch (tipoReporte)
            {
                case TipoReporte.TOMA_INVENTARIO: return "Toma de inventario";
                case TipoReporte.CIERRE_INVENTARIO: return "Cierre de inventario";
                case TipoReporte.ExistenciasPorProveedor: return "Existencias por proveedor";
                default: return "Conteo por ubicación";
            }
        }

        /// <summary>
        /// Una sola emisión a la vez; una selección vacía no filtra esa dimensión.
        /// </summary>
        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;
            emitiendoReporte = true;
            try
            {
                // The arrays are copied into locals before the worker lambda runs. The query then
                // uses the selection as it was at click time, even if a search event replaces the
                // fields while it runs.
                Guid[] idsBodega = bodegas, idsFiltro = filtros;
                if (tipoReporte == TipoReporte.ExistenciasPorProveedor)
                {
                    bindingSource1.DataSource = await Task.Run(() =>
                    {
                        var db = DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1 }, true);
                        IQueryable<view_reporte_existencias_proveedor> consulta = db.view_reporte_existencias_proveedor;
                        if (idsBodega.Length > 0)
                            consulta = consulta.Where(x => idsBodega.Contains(x.IDBodega));
                        if (idsFiltro.Length > 0)
                            consulta = consulta.Where(x => x.IDProveedor.HasValue && idsFiltro.Contains(x.IDProveedor.Value));
                        // ToList materializes the rows inside Task.Run, so the database work stays
                        // off the UI thread.
                        return consulta.OrderBy(x => x.NombreProveedor).ThenBy(x => x.NombreArticulo).ToList();
                    });
                    rptConteo.Load(REPORTE_PROVEEDOR);
                }
                else
                {
                    // An empty selection sends an empty string to the procedure instead of a
                    // formatted id list.
                    string filtroBodega = idsBodega.Length > 0 ? StringUtil.FormatearIdsParaSP(idsBodega) : "";
                    string filtroUbicacion = idsFiltro.Length > 0 ? StringUtil.FormatearIdsParaSP(idsFiltro) : "";
                    // Combo indexes 0 to 2 become orders 1 to 3: Ubicación is 1, Nombre del
                    // artículo is 2 and Código del artículo is 3.
                    int orden = cmbOrden.SelectedIndex + 1;
                    bindingSource1.DataSource = await Task.Run(() =>
                        DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1 }, true)
                            .sp_rep_ReporteConteoUbicacion(orden, filtroBodega, filtroUbicacion).ToList());
                    rptConteo.Load(REPORTE);
                    // La hoja de toma de inventario se imprime sin cantidades para anotar el conteo.
                    rptConteo.SetParameterValue("MostrarCantidad", tipoReporte != TipoReporte.TOMA_INVENTARIO);
                }
                rptConteo.CargarEncabezado(Titulo(), string.Format("Bodega: {0}, {1}: {2}.",
                    edtBodega.Text.Length > 0 ? edtBodega.Text : "Todos", lblFiltro.Text,
                    edtFiltro.Text.Length > 0 ? edtFiltro.Text : "Todos"));
                rptConteo.Prepare();
                rptConteo.Show(MdiParent);
            }
            catch (Exception ex)
            {
                // Failures are only written to the console, and the user sees no message.
                Console.WriteLine(ex.Message);
            }
            // The flag is cleared after either success or a caught exception, so the next click
            // can run again.
            emitiendoReporte = false;
        }

        /// <summary>
        /// Returns the screen to its construction state: empty selections and texts, both search
        /// controls cleared, and sort order index 0.
        /// </summary>
        private void Resetear()
        {
            bodegas = new Guid[0];
            filtros = new Guid[0];
            edtBodega.ResetText();
            edtFiltro.ResetText();
            buscadorBodega.LimpiarSeleccion();
            buscadorFiltro.LimpiarSeleccion();
            cmbOrden.SelectedIndex = 0;
        }

        /// <summary>
        /// Places the two search rows in a loop, starting at y 20 and 30 pixels apart, with the
        /// order row and the buttons below them. It also registers bindingSource1 with the report
        /// under the same name, which GenerarReporte fills before Prepare.
        /// </summary>
        private void InitializeComponent()
        {
            lblBodega = new LabelControl();
            lblFiltro = new LabelControl();
            lblOrden = new LabelControl();
            edtBodega = new TextEdit();
            edtFiltro = new TextEdit();
            btnBuscarBodega = new SimpleButton();
            btnLimpiarBodega = new SimpleButton();
            btnBuscarFiltro = new SimpleButton();
            btnLimpiarFiltro = new SimpleButton();
            cmbOrden = new ComboBoxEdit();
            btnImprimirReporte = new SimpleButton();
            btnResetearFiltro = new SimpleButton();
            bindingSource1 = new BindingSource();
            rptConteo = new FastReport.Report();
            SuspendLayout();
            int y = 20;
            foreach (var fila in new[] { Tuple.Create(lblBodega, edtBodega, btnBuscarBodega, btnLimpiarBodega), Tuple.Create(lblFiltro, edtFiltro, btnBuscarFiltro, btnLimpiarFiltro) })
            {
                fila.Item1.Location = new System.Drawing.Point(20, y + 3);
                fila.Item2.Location = new System.Drawing.Point(110, y);
                fila.Item2.Size = new System.Drawing.Size(300, 20);
                fila.Item2.Properties.ReadOnly = true;
                fila.Item3.Location = new System.Drawing.Point(415, y);
                fila.Item3.Size = new System.Drawing.Size(24, 22);
                fila.Item3.Image = Properties.Resources._13_Busqueda;
                fila.Item4.Location = new System.Drawing.Point(442, y);
                fila.Item4.Size = new System.Drawing.Size(24, 22);
                fila.Item4.Image = Properties.Resources._67___limpiar;
                Controls.AddRange(new Control[] { fila.Item1, fila.Item2, fila.Item3, fila.Item4 });
                y += 30;
            }
            btnBuscarBodega.Click += (s, e) => buscadorBodega.Buscar();
            btnLimpiarBodega.Click += (s, e) => { bodegas = new Guid[0]; edtBodega.ResetText(); buscadorBodega.LimpiarSeleccion(); };
            btnBuscarFiltro.Click += (s, e) => buscadorFiltro.Buscar();
            btnLimpiarFiltro.Click += (s, e) => { filtros = new Guid[0]; edtFiltro.ResetText(); buscadorFiltro.LimpiarSeleccion(); };
            lblOrden.Location = new System.Drawing.Point(20, y + 3);
            lblOrden.Text = "Ordenar por";
            cmbOrden.Location = new System.Drawing.Point(110, y);
            cmbOrden.Size = new System.Drawing.Size(300, 20);
            cmbOrden.Properties.Items.AddRange(new object[] { "Ubicación", "Nombre del artículo", "Código del artículo" });
            cmbOrden.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cmbOrden.SelectedIndex = 0;
            btnImprimirReporte.Location = new System.Drawing.Point(110, y + 40);
            btnImprimirReporte.Size = new System.Drawing.Size(140, 30);
            btnImprimirReporte.Click += (s, e) => GenerarReporte();
            btnResetearFiltro.Location = new System.Drawing.Point(270, y + 40);
            btnResetearFiltro.Size = new System.Drawing.Size(140, 30);
            btnResetearFiltro.Click += (s, e) => Resetear();
            rptConteo.RegisterData(bindingSource1, "bindingSource1");
            Controls.AddRange(new Control[] { lblOrden, cmbOrden, btnImprimirReporte, btnResetearFiltro });
            ClientSize = new System.Drawing.Size(700, 200);
            Name = "ReporteConteoUbicacion";
            Text = "ReporteConteoUbicacion";
            ResumeLayout(false);
        }
    }
}
