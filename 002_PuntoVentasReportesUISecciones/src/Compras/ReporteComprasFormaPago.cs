using PuntoVentas.Inventario;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Proveedores.Buscadores;
using PuntoVentas.EntidadesAccesoDatos;


namespace PuntoVentas.Reportes.UI.Secciones.Compras
{
    public partial class ReporteComprasFormaPago : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<com_proveedor> ctrlProveedor;
        private ControladorGenerico<fac_tipo_pago> ctrlTipoPago;
        private const string REPORTE = ".\\reportes\\comp_ReporteComprasFormaPago.frx";
        private BuscadorProveedor buscadorProveedor;
        /// <summary>
        /// Set while a report is being generated so that repeated clicks on Imprimir return at
        /// once; cleared after Show and on any exception.
        /// </summary>
        private bool emitiendoReporte = false;
        /// <summary>
        /// Supplier ids chosen in the search; an empty array means no supplier filter and is sent
        /// to the procedure as an empty string.
        /// </summary>
        private Guid[] proveedores = new Guid[0];

        public ReporteComprasFormaPago()
        {
            // Designer controls must exist before the controllers and InicializarControles touch
            // them; CargaTipoPago runs last so the lookup gets its rows.
            InitializeComponent();
            ctrlProveedor = new ControladorGenerico<com_proveedor>(false, true);
            ctrlTipoPago = new ControladorGenerico<fac_tipo_pago>(false, true);

            InicializarControles();
            CargaTipoPago();
        }

        private void InicializarControles()
        {
            AsignarTextosAControles();
            AsignaFechaInicial();
            ValidacionUtil.MejorTamanoColumna(cmbTipoPago);
            InicializarBuscadorProveedores();
        }

        private void InicializarBuscadorProveedores()
        {
            buscadorProveedor = new BuscadorProveedor();
            // Each search result replaces the whole selection and rebuilds the text, adding " , "
            // after every name, so "A" and "B" show as "A , B , ".
            buscadorProveedor.EventoResultadoBusqueda += delegate (Guid[] ids, string[] descripciones)
            {
              proveedores = ids;
              string nombres = "";

            foreach (string s in descripciones)
            {
               nombres += s + " , ";
            }

            edtProveedor.Text = nombres;
        };
        }

        public void CargaTipoPago()
        {
            bsTipoPago.DataSource = ObtenerTipoPago();
        }

        public List<fac_tipo_pago> ObtenerTipoPago()
        {
            var resultado = (ctrlTipoPago.GetFuenteDatos()
                          .Select(tipoPago => tipoPago)
                          .OrderBy(x => x.tpg_nombre_nbr)).ToList();

            fac_tipo_pago todos = new fac_tipo_pago()
            {
                tpg_id_idt = Guid.Empty,
                tpg_nombre_nbr = "Todos"
            };

            List<fac_tipo_pago> ret = new List<fac_tipo_pago>() { todos };
            ret.AddRange(resultado);
            return ret;
        }

        public void AsignaFechaInicial()
        {
            dtpInicio.EditValue = DateTime.Now;
            dtpFin.EditValue = DateTime.Now;
        }

        private bool ValidarFiltroFecha()
        {
            // If either date is empty it returns false with no message, so nothing is printed.
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime fechaHoraDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
                // Extends the end date to its last millisecond, 23:59:59.999, so purchases made on
                // that final day are included.
                DateTime fechaHoraHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                if (fechaHoraDesde > fechaHoraHasta)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                                    StringFormsUtil._invMsjAlertFechaIniInvalidMovInv,
                                                    FrmDialogo.ImagenDialogo.Informacion,
                                                    FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }

                return true;
            }
            return false;
        }

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            btnBuscarProveedor.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarProveedor.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            lblProveedor.Text = StringFormsUtil._labelBuscarProveedor;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;

            lblTipoPago.Text = StringFormsUtil._labelFormaPago;
            cmbTipoPago.ToolTip = StringFormsUtil._segTooltipFiltroFormaPago;

            dtpInicio.ToolTip = StringFormsUtil._segTooltipFechaDesde;
            dtpFin.ToolTip = StringFormsUtil._segTooltipFechaHasta;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private async void GenerarReporte()
        {
            if (emitiendoReporte)
            {
                return;
            }
            if (ValidarFiltroFecha())
            {

                //Filtros a mandar como parametros al sp
                string filtroFormaPago = "";

                object fp = cmbTipoPago.EditValue;
                // Only a real payment-type id becomes a filter, wrapped in single quotes; null or
                // Guid.Empty leaves the empty string that means all types. The cast expects
                // EditValue to hold a Guid.
                if(fp != null && !((Guid)fp).Equals(Guid.Empty)) {
                    filtroFormaPago = $"'{fp}'";
                }
                    
                string filtroProveedores = (proveedores.Length == 0) ? "" : StringUtil.FormatearIdsParaSP(proveedores);


                ValidarFiltroFecha();
                DateTime fechaDesde = Convert.ToDateTime(dtpInicio.EditValue).Date;
                DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);

                try
                {
                    emitiendoReporte = true;

                    // The query runs on a thread-pool thread; dates are sent as quoted text in
                    // yyyy-MM-dd HH:mm:ss form. After the await, WinForms resumes on the form's
                    // thread, so the binding and report calls below touch controls from their own
                    // thread.
                    List<sp_rep_CompraFormaPago_Result> compraFormaPago = await Task.Run(
                        () => DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1 }, true).sp_rep_CompraFormaPago(filtroProveedores, $"'{fechaDesde.ToString("yyyy-MM-dd HH:mm:ss")}'", $"'{fechaHasta.ToString("yyyy-MM-dd HH:mm:ss")}'", filtroFormaPago).ToList());

                    // The report registered this binding source in the designer, so its data must
                    // be replaced before Load and Prepare read it.
                    reporteBindingSource.DataSource = compraFormaPago;
                    reporteListadoGeneral.Load(REPORTE);
                    reporteListadoGeneral.CargarEncabezado("Reporte Compras por forma de pago", ConseguirFiltroAplicado());
                    // The header parameters carry only the day, in dd-MM-yyyy form, without the
                    // end-of-day time.
                    reporteListadoGeneral.SetParameterValue("fechaDesde", fechaDesde.ToString("dd-MM-yyyy"));
                    reporteListadoGeneral.SetParameterValue("fechaHasta", fechaHasta.ToString("dd-MM-yyyy"));
                    reporteListadoGeneral.Prepare();
                    reporteListadoGeneral.Show();

                    emitiendoReporte = false;
                }
                catch (Exception ex)
                {
                    // Clearing the flag lets the user try again; the error text goes only to the
                    // console, and no dialog is shown.
                    emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }
                
            }               
        }

        private string ConseguirFiltroAplicado()
        {
            return $"Proveedores: {(edtProveedor.Text.Length > 0 ? edtProveedor.Text : "Todos")}, " +
                   $"Fecha desde: {dtpInicio.Text}, " +
                   $"Fecha hasta: {dtpFin.Text}, " +
                   $"Categoría: {ConseguirFiltroAplicado(cmbTipoPago)}.";
        }

        private string ConseguirFiltroAplicado(GridLookUpEdit cmb)
        {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        private void btnBuscarProveedor_Click(object sender, EventArgs e)
        {
            buscadorProveedor.Buscar();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            CargarValorPorIndice(cmbTipoPago, 0);

            ResetearFechas();
            LimpiarProveedores();
        }

        private void CargarValorPorIndice(GridLookUpEdit edit, int index)
        {
            object value = edit.Properties.GetKeyValue(index);
            edit.EditValue = value;
        }

        private void ResetearFechas()
        {
            // These dates are set to midnight, whereas AsignaFechaInicial keeps the current time;
            // the query uses only .Date, so both give the same range.
            dtpInicio.EditValue = DateTime.Now.Date;
            dtpFin.EditValue = DateTime.Now.Date;
        }

        private void LimpiarProveedores()
        {
            // Clears the ids, the text and the search's own selection together so that the next
            // search starts empty.
            proveedores = new Guid[0];
            edtProveedor.ResetText();
            buscadorProveedor.LimpiarSeleccion();
        }

        private void btnLimpiarProveedor_Click(object sender, EventArgs e)
        {
            LimpiarProveedores();
        }
    }
}
