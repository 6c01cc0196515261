/*
 * Builds and shows a report of client receivable balances up to a chosen date, narrowed by
 * selected clients, sellers and zones and by a minimum amount. Three search dialogs each send back
 * chosen ids and descriptions through an event; the ids are kept in arrays and the descriptions
 * shown in read-only boxes, and each clear button empties both. Printing runs Filtrar, which turns
 * the filters into stored-procedure arguments and runs the procedure off the UI thread. It then
 * converts the amounts to the secondary currency, binds the rows to the binding source the report
 * reads, fills the report parameters and shows it.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.Reportes.Properties;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Common;
using System.Data.SqlClient;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class FrmReporteResumenSaldoClienteCxC : FormularioUsuarioAutenticado
    {

        /// <summary>
        /// Set while Filtrar is working and cleared on both its success and failure paths, so a
        /// second click during the await returns at once.
        /// </summary>
        bool emitiendoReporte;

        /// <summary>
        /// Relative path, so the report definition is looked up under the process's working
        /// directory when Filtrar loads it.
        /// </summary>
        const string REPORTE = @".\reportes\cli_CxCResumenSaldos.frx";
        public FrmReporteResumenSaldoClienteCxC()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so these texts replace the ones set by the designer.
            AsignarTextoControles();
            InicializarControles();
            AsignaFecha();
        }

        private void AsignaFecha()
        {
            dtHasta.DateTime = DateTime.Now;
        }

        private void InicializarControles()
        {
            InicializarBuscadorClientes();
            InicializarBuscadorVendedores();
            InicializarBuscadorZonas();
        }

        private void AsignarTextoControles()
        {
            lblFecha.Text = StringFormsUtil._repSaldoCxClblFecha;
            dtHasta.ToolTip = StringFormsUtil._repSaldoCxCdtFechatt;
            lblClientes.Text = StringFormsUtil._cliReslblCliente;
            lblVendedor.Text = StringFormsUtil._cliReslblVendedor;
            lblZonas.Text = StringFormsUtil._cliReslblZonas;
            btnImprimirReporte.Text = StringFormsUtil._cliResbtnImprimir;
            btnResetearFiltro.Text = StringFormsUtil._cliResbtnResetear;
            btnBuscarClientes.ToolTip = btnBuscarZona.ToolTip = btnBuscarVendedores.ToolTip = StringFormsUtil._cliResbtnBuscar;
            btnLimpiarClientes.ToolTip = btnLimpiarZona.ToolTip = btnLimpiarBuscadorVendedores.ToolTip = StringFormsUtil._cliResbtnLimpiar;
            btnImprimirReporte.ToolTip = StringFormsUtil._clibtnImprimirReporte;
            btnResetearFiltro.ToolTip = StringFormsUtil._clibtnResetearFiltro;

            // The minimum amount box gets its amount format from
            // MascarasUtil.AplicaMascaraImporte.
            MascarasUtil.AplicaMascaraImporte(txtMonto);
        }

        private void InicializarBuscadorClientes()
        {
            // Replaces the instance created by the field initializer; the click handlers use this
            // one, which has the result handler attached.
            buscadorCliente = new BuscadorCliente();
            buscadorCliente.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                clientes = ids;
                string aux = string.Empty;

                foreach (var item in descripciones)
                {
                    // Each description is followed by " , ", so descriptions A and B show as "A ,
                    // B , ".
                    aux = (aux + item) + " , ";
                }

                edtClientes.Text = aux;
            };
        }

        private void InicializarBuscadorZonas()
        {
            buscadorZona = new BuscadorZona();
            buscadorZona.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                zonas = ids;
                string aux = "";

                foreach (var item in descripciones)
                {
                    aux = (aux + item) + " , ";
                }

                edtZona.Text = aux;
            };
        }

        private void InicializarBuscadorVendedores()
        {
            buscadorVendedor = new BuscadorVendedor();
            buscadorVendedor.EventoResultadoBusqueda += (Guid[] ids, string[] descripciones) =>
            {
                vendedores = ids;
                string aux = "";

                foreach (var item in descripciones)
                {
                    aux = (aux + item) + " , ";
                }

                edtVendedor.Text = aux;
            };
        }

        #region CLIENTE

        BuscadorCliente buscadorCliente = new BuscadorCliente();
        /// <summary>
        /// Starts empty, so Filtrar sends null for this filter until a search returns ids.
        /// </summary>
        Guid[] clientes = new Guid[0];
        #endregion

        #region ZONA

        BuscadorZona buscadorZona = new BuscadorZona();
        Guid[] zonas = new Guid[0];

        #endregion

        #region VENDEDOR

        BuscadorVendedor buscadorVendedor = new BuscadorVendedor();
        Guid[] vendedores = new Guid[0];
        #endregion
        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.Buscar();
        }

        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            // Clears the dialog's own selection as well as the ids and text kept here, so the next
            // search does not start from the old choice.
            buscadorCliente.LimpiarSeleccion();
            clientes = new Guid[0];
            edtClientes.ResetText();
        }

        private void btnBuscarVendedores_Click(object sender, EventArgs e)
        {
            buscadorVendedor.Buscar();
        }

        private void btnLimpiarBuscadorVendedores_Click(object sender, EventArgs e)
        {
            buscadorVendedor.LimpiarSeleccion();
            vendedores = new Guid[0];
            edtVendedor.ResetText();
        }

        private void btnBuscarZona_Click(object sender, EventArgs e)
        {
            buscadorZona.Buscar();
        }

        private void btnLimpiarZona_Click(object sender, EventArgs e)
        {
            buscadorZona.LimpiarSeleccion();
            zonas = new Guid[0];
            edtZona.ResetText();
        }

        private async void Filtrar()
        {

            if (emitiendoReporte) //Evitar llamado recursivos por presionar boton muchas veces
            {
                return;
            }

            // Only the date part is kept; 15 March 14:30 becomes 15 March 00:00.
            DateTime fechaHasta = Convert.ToDateTime(dtHasta.EditValue).Date;

            // The cutoff is built from the next day, so 15 March 00:00 becomes 16 March before
            // DateUtil.HoraMinima is applied.
            fechaHasta = DateUtil.HoraMinima(fechaHasta.AddDays(1));

            // An empty selection becomes null; otherwise the ids are formatted by
            // StringUtil.FormatearIdsParaSP.
            string filtroCliente = clientes.Length != 0 ? StringUtil.FormatearIdsParaSP(clientes) : null;
            string filtroVendedores = vendedores.Length != 0 ? StringUtil.FormatearIdsParaSP(vendedores) : null;
            string filtroZonas = zonas.Length != 0 ? StringUtil.FormatearIdsParaSP(zonas) : null;

            // The balances are listed in the secondary currency (dollars) at its current rate, as
            // the reports with a currency choice divide theirs; without one they stay as stored.
            var dolar = DataBaseProvider.GetNewDBInstance().sp_info_MonedaTipoCambio().FirstOrDefault(m => !m.esPrincipal);
            // With no secondary currency the rate is 1 and the symbol comes from the configured
            // main currency, so the amounts below stay unchanged.
            decimal tipoCambio = dolar != null ? dolar.tca_monto_cambiario_imp : 1;
            string simbolo = dolar != null ? dolar.mon_simbolo_chr : Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.SimboloMoneda;
            // The minimum is entered in the secondary currency; with a rate of 20, an entry of 100
            // reaches the procedure as 2000.
            decimal monto = txtMonto.Value;

            try
            {

                // Set inside the try, so the catch also clears it when anything below throws.
                emitiendoReporte = true;


                ControladorGenerico<fac_factura> db = new ControladorGenerico<fac_factura>(true, true);
                // The procedure runs and the rows are sorted by client code on a worker thread, so
                // the form stays responsive; execution returns to the form after the await.
                List<sp_cxc_saldos_resumen_cliente_Result> cuentasxcobrarConSaldos =
                    await Task.Run(() => db.ConexionDB.sp_cxc_saldos_resumen_cliente(fechaHasta, filtroCliente, filtroVendedores, filtroZonas, monto * tipoCambio)
                        .OrderBy(x => x.cli_codigo_cod).ToList());
                foreach (var saldo in cuentasxcobrarConSaldos)
                {
                    // Turns the stored amounts into the secondary currency: with a rate of 20, a
                    // balance of 5000 is shown as 250.
                    saldo.SaldoCuenta /= tipoCambio;
                    saldo.SaldoNC /= tipoCambio;
                }

                // The report was given this binding source in InitializeComponent, so it reads
                // these rows.
                bindingSourceCxcSaldosResumen.DataSource = cuentasxcobrarConSaldos;

                // Used as the report's start date when no rows come back.
                DateTime fechaMinimaXZona = DateTime.Now;

                if (cuentasxcobrarConSaldos.Count > 0)
                {
                    // Takes the earliest invoice time over all client accounts that have an
                    // invoice; the client, seller, zone and amount filters are not applied here.
                    fechaMinimaXZona = db.ConexionDB.cli_cliente_cuenta.Include("fac_factura")
                        .Where(x => x.fac_factura != null).ToList()
                        .Select(x => x.fac_factura.fac_fecha_hora_tmp)
                        .Min();
                }


                // The definition is loaded again on each run before the header and parameters are
                // set.
                rptResumenSaldos.Load(REPORTE);

                //CARGO EL ENCABEZADO
                rptResumenSaldos.CargarEncabezado(StringFormsUtil._repCxCSaldoResumenENcabezado, "");

                // Dates go into the report as quoted dd-MM-yyyy text, so 15 March shows as
                // '15-03-2024' with the year of the chosen date.
                rptResumenSaldos.SetParameterValue("fechaDesde", string.Format("'{0}'", fechaMinimaXZona.ToString("dd-MM-yyyy")));
                rptResumenSaldos.SetParameterValue("fechaHasta", string.Format("'{0}'", dtHasta.DateTime.ToString("dd-MM-yyyy")));
                rptResumenSaldos.SetParameterValue("pie_filtro_aplicado", StringFormsUtil._repSaldoCxClblFecha + string.Format("'{0}'", dtHasta.DateTime.ToString("dd-MM-yyyy")));
                rptResumenSaldos.SetParameterValue("simbolo", simbolo);

                rptResumenSaldos.Show();

                emitiendoReporte = false;
            }
            catch (Exception)
            {
                emitiendoReporte = false;
            }
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            Filtrar();
        }

        private void FrmReporteResumenSaldoClienteCxC_Load(object sender, EventArgs e)
        {

        }

        private void txtMonto_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void txtMonto_EditValueChanged_1(object sender, EventArgs e)
        {

        }

        private void txtMonto_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Convert.ToDecimal turns a null new value into 0, so clearing the box is allowed and
            // only negative entries are rejected.
            if (Convert.ToDecimal(e.NewValue) < 0)
            {
                e.Cancel = true;
            }
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Reuses the clear handlers; they ignore sender and arguments, so passing null is
            // enough.
            btnLimpiarBuscadorVendedores_Click(null, null);
            btnLimpiarClientes_Click(null, null);
            btnLimpiarZona_Click(null, null);
            // Zero passes the non-negative check in txtMonto_EditValueChanging.
            txtMonto.Text = "0";
            dtHasta.EditValue = DateTime.Now;
        }
    }
}
