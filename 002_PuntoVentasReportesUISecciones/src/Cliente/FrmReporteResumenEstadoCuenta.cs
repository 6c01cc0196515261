/*
 * Collects filters for a report of account-statement summaries and shows it through a FastReport
 * report. The filters are customers, sellers and zones picked in search dialogs, an end date, and
 * an exchange currency. Each search dialog raises a result event, and its handler stores the
 * chosen GUIDs in a field and lists the descriptions in a read-only text box; the clear buttons
 * empty both. On print, non-empty GUID arrays are formatted for the stored procedure (empty ones
 * go as null), and the procedure's rows become the binding source registered with the report. The
 * report file is then loaded, given its header and parameters, and shown. Currencies are read from
 * the database once, while the form is being built.
 */
using System;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Seguridad.Modelos;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;

namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class FrmReporteResumenEstadoCuenta : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        private BuscadorCliente buscadorCliente = new BuscadorCliente();
        /// <summary>
        /// Starts as an empty array, not null, so the Length checks in
        /// ImprimirReporteEstadosCuentas work before any search has run.
        /// </summary>
        private System.Guid[] clientes = new System.Guid[] { };

        private BuscadorZona buscadorZona = new BuscadorZona();
        private System.Guid[] zonas = new System.Guid[] { };

        BuscadorVendedor buscadorVendedor = new BuscadorVendedor();
        private System.Guid[] vendedores = new System.Guid[] { };

        /// <summary>
        /// True while a report is being produced, so a second print request returns at once; the
        /// success path and the catch path both reset it to false.
        /// </summary>
        private bool emitiendoReporte = false;
        private const string REPORTE = ".\\reportes\\cli_ResumenEstadosCuenta.frx";

        public FrmReporteResumenEstadoCuenta(Modulo module)
            : base(module)
        {
            // Must run first, because the two calls after it write to the controls this call
            // creates.
            InitializeComponent();

            AsignarTextoControles();
            InicializarControles();
        }
                
        void InicializarControles()
        {
            // Each of these calls replaces the searcher built by its field initializer with a new
            // one that has the result handler attached.
            InicializarBuscadorClientes();
            InicializarBuscadorVendedores();
            InicializarBuscadorZonas();
            dtpFin.DateTime = DateTime.Now;

            CargarMonedas();
        }

        void CargarMonedas()
        {
            List<sp_info_MonedaTipoCambio_Result> monedas = DataBaseProvider.GetNewDBInstance(new TracingData()
            {
                idFuncionabilidad = 1,
                idPermiso = 1
            }).sp_info_MonedaTipoCambio().ToList();
            bsMoneda.DataSource = monedas;
            // Preselects the main currency by its id, because the lookup's ValueMember is
            // mon_id_idt.
            cmbMoneda.EditValue = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
        }

        void AsignarTextoControles()
        {
            lblClientes.Text = StringFormsUtil._cliReslblCliente;
            lblHasta.Text = StringFormsUtil._cliReslblHasta;
            lblVendedor.Text = StringFormsUtil._cliReslblVendedor;
            lblZonas.Text = StringFormsUtil._cliReslblZonas;

            btnImprimirReporte.Text = StringFormsUtil._cliResbtnImprimir;
            btnResetearFiltro.Text = StringFormsUtil._cliResbtnResetear;

            btnBuscarVendedores.ToolTip = btnBuscarZona.ToolTip = btnBuscarClientes.ToolTip = StringFormsUtil._cliResbtnBuscar;
            btnLimpiarBuscadorVendedores.ToolTip = btnLimpiarZona.ToolTip = btnLimpiarClientes.ToolTip = StringFormsUtil._cliResbtnLimpiar;

            dtpFin.ToolTip = StringFormsUtil._cliResDtpFecha;
            btnImprimirReporte.ToolTip = StringFormsUtil._clibtnImprimirReporte;
            btnResetearFiltro.ToolTip = StringFormsUtil._clibtnResetearFiltro;
        }

        private void FrmReporteResumenEstadoCuenta_Load(object sender, EventArgs e)
        {

        }

        void InicializarBuscadorClientes()
        {
            buscadorCliente = new BuscadorCliente();
            // Each result replaces the previous selection. Every description gets a " , " after
            // it, so "A" and "B" show as "A , B , ".
            buscadorCliente.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                clientes = ids;
                string texto = string.Empty;

                foreach (string descripcion in descripciones)
                {
                    texto += descripcion + " , ";
                }

                edtClientes.Text = texto;
            };
        }

        void InicializarBuscadorZonas()
        {
            buscadorZona = new BuscadorZona();
            buscadorZona.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                zonas = ids;
                string texto = "";

                foreach (string descripcion in descripciones)
                {
                    texto += descripcion + " , ";
                }

                edtZona.Text = texto;
            };
        }

        void InicializarBuscadorVendedores()
        {
            buscadorVendedor = new BuscadorVendedor();
            buscadorVendedor.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                vendedores = ids;
                string texto = "";

                foreach (string descripcion in descripciones)
                {
                    texto += descripcion + " , ";
                }

                edtVendedor.Text = texto;
            };
        }

        void ImprimirReporteEstadosCuentas()
        {
            if (emitiendoReporte)
                return;

            // Gives the last millisecond of the chosen day: the date at midnight, plus one day,
            // minus 1 ms. Any time of day picked in the control is ignored.
            DateTime fechaFinal = dtpFin.DateTime.Date.AddDays(1).AddMilliseconds(-1);
            string idsClientes = (clientes.Length > 0) ? StringUtil.FormatearIdsParaSP(clientes) : null;
            string idsVendedores = (vendedores.Length > 0) ? StringUtil.FormatearIdsParaSP(vendedores) : null;
            string idsZonas = (zonas.Length > 0) ? StringUtil.FormatearIdsParaSP(zonas) : null;
            // The currency comes from the grid row that has focus, not from EditValue. With no
            // focused row, the rate is 1 and the symbol is that of the main currency.
            var monedaCambiaria = cmbMoneda.Properties.View.GetFocusedRow() as sp_info_MonedaTipoCambio_Result;
            decimal monto = monedaCambiaria != null ? monedaCambiaria.tca_monto_cambiario_imp : 1;
            string simbolo = monedaCambiaria != null ? monedaCambiaria.mon_simbolo_chr : Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda;
                
            
            try
            {
                emitiendoReporte = true;
                // The exchange rate of the chosen currency is passed to the procedure with the
                // filters.
                var lista = DataBaseProvider.GetNewDBInstance().sp_rep_ReporteResumenEstadosCuentaCliente(fechaFinal, idsClientes, idsVendedores, idsZonas, monto);
                ResumenEstadosCuentaCliente.DataSource = lista.ToList();

                // Footer text built from the visible filter boxes, so it carries their trailing "
                // , " separators. An empty filter shows only its label.
                string pie_filtro_aplicado = StringFormsUtil._cliResFvnd + edtVendedor.Text + "," +
                                     StringFormsUtil._cliResFcli + edtClientes.Text + "," +
                                     StringFormsUtil._cliResFzn + edtZona.Text + ","+
                                     StringFormsUtil._cliResFDtp + dtpFin.DateTime.Date.ToString();

                // The layout is read from a path relative to the working directory on each print,
                // so a missing file ends in the catch block.
                reportEstadoCuenta.Load(REPORTE);
                reportEstadoCuenta.CargarEncabezado(StringFormsUtil._repEstadosCuentaENcabezado);
                reportEstadoCuenta.SetParameterValue("hasta", string.Format("{0}", dtpFin.DateTime.ToString("dd-MM-yyyy")));
                reportEstadoCuenta.SetParameterValue("pie_filtro_aplicado", pie_filtro_aplicado);
                reportEstadoCuenta.SetParameterValue("simbolo", simbolo);
                
                reportEstadoCuenta.Show();

                emitiendoReporte = false;
            }
            catch (Exception)
            {
                emitiendoReporte = false;
                // Any exception from the query, from loading the report or from showing it ends
                // here with a generic message.
                System.Windows.Forms.MessageBox.Show(StringFormsUtil._repMsjErrorGenerarReporte);
            }
        }
        
        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.Buscar();
        }

        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.LimpiarSeleccion();
            // The dialog selection, the GUID array and the text box are cleared together, so the
            // next print sends null for this filter.
            clientes = new System.Guid[] { };
            edtClientes.ResetText();
        }

        private void btnBuscarVendedores_Click(object sender, EventArgs e)
        {
            buscadorVendedor.Buscar();
        }

        private void btnLimpiarBuscadorVendedores_Click(object sender, EventArgs e)
        {
            buscadorVendedor.LimpiarSeleccion();
            vendedores = new System.Guid[] { };
            edtVendedor.ResetText();
        }

        private void btnBuscarZona_Click(object sender, EventArgs e)
        {
            buscadorZona.Buscar();
        }

        private void btnLimpiarZona_Click(object sender, EventArgs e)
        {
            buscadorZona.LimpiarSeleccion();
            zonas = new System.Guid[] { };
            edtZona.ResetText();
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            ImprimirReporteEstadosCuentas();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // The handlers ignore sender and args, so null is passed. The currency choice is not
            // reset.
            btnLimpiarZona_Click(null, null);
            btnLimpiarClientes_Click(null, null);
            btnLimpiarBuscadorVendedores_Click(null, null);
            dtpFin.DateTime = DateTime.Now;
        }
    }
}
