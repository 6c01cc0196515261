using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Proveedores {
    public partial class ReporteGeneralProveedores : FormularioUsuarioAutenticado {

        private ControladorGenerico<com_proveedor> ctrlProveedor;
        private ControladorGenerico<com_categoria_proveedor> ctrlCategoriaProveedor;

        /// <summary>
        /// Relative path, so the report definition is looked up against the process's current
        /// directory.
        /// </summary>
        private const string REPORTE = ".\\reportes\\prov_ReporteGeneralProveedores.frx";
        BuscadorProveedor buscadorProveedor;
        /// <summary>
        /// True while the query and report display are running; GenerarReporte returns at once if
        /// it is set, so repeated clicks do not start parallel runs.
        /// </summary>
        private bool emitiendoReporte = false;

        public ReporteGeneralProveedores() {
            InitializeComponent();
            ctrlProveedor = new ControladorGenerico<com_proveedor>(false, true);
            ctrlCategoriaProveedor = new ControladorGenerico<com_categoria_proveedor>(false, true);
            InicializarControles();
            CargaCategoriaProveedores();
        }

        void InicializarControles() {
            AsignarTextosAControles();
            AsignaFechaInicial();
            ValidacionUtil.MejorTamanoColumna(lkeCategoria);
            InicializarBuscadorArticulos();
        }

        void InicializarBuscadorArticulos() {
            buscadorProveedor = new BuscadorProveedor();
            buscadorProveedor.EventoResultadoBusqueda += delegate (Guid[] ids, String[] descripciones) {
                proveedores = ids;
                string cadenaDecripcion = "";
                foreach (String descripcion in descripciones) {
                    cadenaDecripcion += descripcion + " , ";
                }
                edtProveedor.Text = cadenaDecripcion;
            };
        }

        public void CargaCategoriaProveedores() {
            bsCategorias.DataSource = CategoriaProveedores();
        }

        public List<com_categoria_proveedor> CategoriaProveedores() {
            List<com_categoria_proveedor> categoriaProveedores = ctrlCategoriaProveedor.GetFuenteDatos().Select(categoria => categoria).OrderBy(x => x.cap_nombre_nbr).ToList();
            com_categoria_proveedor categoriaProveedorTodos = new com_categoria_proveedor() { cap_id_idt = Guid.Empty, cap_nombre_nbr = "Todos" };
            List<com_categoria_proveedor> categorias = new List<com_categoria_proveedor>() { categoriaProveedorTodos };
            categorias.AddRange(categoriaProveedores);
            return categorias;
        }


        /// <summary>
        /// Stores the current date and time; the time part does not matter because validation and
        /// GenerarReporte keep only the date.
        /// </summary>
        public void AsignaFechaInicial() {
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }

        /// <summary>
        /// The end date is stretched to the last millisecond of its day, so choosing the same day
        /// for both dates passes. Returns false with no message when either date is empty, and
        /// shows an alert only when the start falls after the end.
        /// </summary>
        bool ValidarFiltroFecha() {
            if ((dtpInicio.EditValue != null) && (dtpFin.EditValue != null)) {
                DateTime fechaInicial = Convert.ToDateTime(dtpInicio.EditValue).Date;
                DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                if (fechaInicial > fechaHasta) {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
                return true;
            }
            return false;
        }

        private void AsignarTextosAControles() {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            btnBuscarProveedor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarProveedor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            lblProveedor.Text = StringFormsUtil._labelBuscarProveedor;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblCategoria.Text = StringFormsUtil._labelCategoria;
            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
            lkeCategoria.ToolTip = StringFormsUtil._segTooltipFiltroCategoriaProveedor;
        }

        void btnImprimirReporte_Click(object sender, EventArgs e) {
            GenerarReporte();
        }

        /// <summary>
        /// For each row, collects every row with the same ProveedorNombre and takes the distinct
        /// contact and account tuples; anonymous types compare by value. Fields are joined with "|"
        /// and tuples with new lines, and the result is written to every row of that provider. For
        /// example, two rows sharing one contact but with different accounts give one contact line
        /// and two account lines. Rows are grouped by name, so providers with the same name are
        /// merged.
        /// </summary>
        private List<sp_rep_GeneralProveedores_Result> CargarDatosContactoCuentasProveedores(List<sp_rep_GeneralProveedores_Result> resultado) {
            foreach (var proveedor in resultado) {
                List<sp_rep_GeneralProveedores_Result> filasProveedor = resultado.FindAll(x => x.ProveedorNombre == proveedor.ProveedorNombre);
                var contactos = filasProveedor.Select(x => new { x.ContactoNombre, x.ContactoDetalle, x.TipoComunicacion }).Distinct();
                var ctas = filasProveedor.Select(x => new { x.CtaBanco, x.CtaCliente, x.CtaCorriente, x.CtaNombre }).Distinct();
                String datosContac = "";
                String datosCtas = "";
                foreach (var contacto in contactos) {
                    datosContac += contacto.ContactoNombre + "|" + contacto.ContactoDetalle + "|" + contacto.TipoComunicacion + System.Environment.NewLine;
                }

                foreach (var cta in ctas) {
                    datosCtas += cta.CtaBanco + "|" + cta.CtaCliente + "|" + cta.CtaCorriente + "|" + cta.CtaNombre + System.Environment.NewLine;
                }
                proveedor.Contactos = datosContac;
                proveedor.Cuentas = datosCtas;
                
            }
            return resultado;
        }


        private async void GenerarReporte() {
            if (emitiendoReporte) {
                return;
            }
            if (ValidarFiltroFecha()) {
                String filtroCategoria = "";
                if (lkeCategoria.EditValue != null && (Guid)lkeCategoria.EditValue != Guid.Empty) {
                    filtroCategoria = string.Format("'{0}'", lkeCategoria.EditValue);
                }

                String filtroProveedores = "";
                // Empty array means no provider filter, so an empty string is sent to the
                // procedure.
                if (proveedores.Length > 0) {
                    filtroProveedores = PuntoVentas.Common.Util.StringUtil.FormatearIdsParaSP(proveedores);
                }

                ValidarFiltroFecha();
                DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;

                // Same end-of-day extension as in ValidarFiltroFecha: the final date plus one day
                // minus one millisecond, so records from the whole last day are included.
                DateTime fechaFinal = Convert.ToDateTime(dtpFin.EditValue).Date;
                fechaFinal = fechaFinal.AddDays(1);
                DateTime fechaHasta = fechaFinal.AddMilliseconds(-1);

                List<sp_rep_GeneralProveedores_Result> resultado = null;
                try {
                    emitiendoReporte = true;
                    // The query runs on a thread-pool thread with a new database instance. After
                    // the await, execution resumes on the UI thread, so the binding and report
                    // calls below run there.
                    resultado = await Task.Run(() => {
                        return DataBaseProvider.GetNewDBInstance(new TracingData() {
                            idFuncionabilidad = 1,
                            idPermiso = 1
                        }, true).sp_rep_GeneralProveedores(filtroProveedores,
                            String.Format("'{0}'", fechaDesde.ToString("yyyy-MM-dd HH:mm:ss")),
                            string.Format("'{0}'", fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")), filtroCategoria).ToList();
                    });
                    reporteBindingSource.DataSource = CargarDatosContactoCuentasProveedores(resultado);
                    // The report file is loaded, given a title and the filter summary, prepared
                    // and shown, in that order. Any exception only clears the flag and writes the
                    // message to the console.
                    reporteListadoGeneral.Load(REPORTE);
                    reporteListadoGeneral.CargarEncabezado("Reporte general de proveedores", ConseguirFiltroAplicado());
                    reporteListadoGeneral.Prepare(false);
                    reporteListadoGeneral.Show();
                    emitiendoReporte = false;
                }
                catch (Exception ex) {
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }

            }
        }

        string ConseguirFiltroAplicado() {
            return String.Format(@"Proveedores: {0}, Fecha desde: {1}, Fecha hasta: {2}, Categoría: {3}.", 
                (edtProveedor.Text.Length > 0) ? edtProveedor.Text : "Todos",
                dtpInicio.Text, dtpFin.Text, ConseguirFiltroAplicado(lkeCategoria));
        }

        string ConseguirFiltroAplicado(DevExpress.XtraEditors.GridLookUpEdit cmb) {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        private void btnBuscarProveedor_Click(object sender, EventArgs e) {
            buscadorProveedor.Buscar();
        }

        /// <summary>
        /// Restores all three filters: first category row, today's date for both dates, and no
        /// providers.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e) {

            CargarValorPorIndice(lkeCategoria, 0);
            ResetearFechas();
            LimpiarProveedores();
        }

        void CargarValorPorIndice(DevExpress.XtraEditors.GridLookUpEdit edit, int index) {
            object val = edit.Properties.GetKeyValue(index);
            edit.EditValue = val;
        }

        void ResetearFechas() {
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }

        /// <summary>
        /// Also clears the search dialog's own selection, so the next search starts empty.
        /// </summary>
        void LimpiarProveedores() {
            proveedores = new Guid[0];
            edtProveedor.ResetText();
            buscadorProveedor.LimpiarSeleccion();
        }

        /// <summary>
        /// Starts as an empty array so the Length check in GenerarReporte works before any search.
        /// </summary>
        private Guid[] proveedores = { };
        private void btnLimpiarProveedor_Click(object sender, EventArgs e) {
            LimpiarProveedores();
        }
    }
}
