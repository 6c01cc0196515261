/*
 * Lets the user choose clients and a date, then shows one of two FastReport reports. The
 * constructor flag picks the mode: false gives the account statement up to the chosen date, and
 * true gives the client receipts from that date on. The client search fills the selected ids
 * through its result event. The print button calls the matching async method. Each method queries
 * the database view, binds the list to the report's binding source, loads the .frx file, sets the
 * header and parameters, and shows the report. A shared busy flag stops a second report from
 * starting while one is running.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;

namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class FrmReporteEstadoCuenta : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// An empty array means no client filter, so both queries return every client. The search
        /// result replaces it, and clearing resets it to empty.
        /// </summary>
        private Guid[] clientes = new Guid[0];

        private BuscadorCliente buscadorCliente;

        /// <summary>
        /// Fixed at construction. True switches the labels, tooltip, checkbox visibility and print
        /// action to the receipts-from-date mode.
        /// </summary>
        private bool FechaDesde;


        /// <summary>
        /// Set before the query starts and reset on both success and failure. A click while a
        /// report is being built returns at once instead of building a second one.
        /// </summary>
        private bool emitiendoReporte;

        private const string REPORTE = @".\reportes\cli_ReporteEstadoCuentasClientes.frx";
        private const string REPORTERecibos = @".\reportes\cli_recibosFecha.frx";

        public FrmReporteEstadoCuenta(bool fechaDesde = false)
        {
            InitializeComponent();
            FechaDesde = fechaDesde;
            AsignarTextosAControles();
            InicializarBuscadorClientes();
            // Starts the date editor at today. The reset button restores this same default.
            dtpFin.DateTime = DateTime.Now;
        }

        private void InicializarBuscadorClientes()
        {
            buscadorCliente = new BuscadorCliente();
            buscadorCliente.ExcluyeClienteContado = true;
            buscadorCliente.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                // The ids replace any earlier selection rather than being added to it. The
                // descriptions are joined with a trailing separator, so names A and B show as "A ,
                // B , ".
                clientes = ids;
                var desc = string.Empty;
                foreach (var d in descripciones)
                {
                    desc += d + " , ";
                }
                edtClientes.Text = desc;
            };
        }

        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.Buscar();
        }

        private void AsignarTextosAControles()
        {
            lblClientes.Text = StringFormsUtil._repTextoBuscadorCliente;
            // In from-date mode the single date editor means a start date, so its label and
            // tooltip switch.
            lblHasta.Text = FechaDesde ? StringFormsUtil._genLblFiltroFechaDesde : StringFormsUtil._genLblFiltroFechaHasta;


            btnBuscarClientes.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarClientes.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;


            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            chkMostrarClientePorPagina.Text = StringFormsUtil._repCliTextMostrarClientePorPagina;
            chkMostrarClientePorPagina.ToolTip = StringFormsUtil._repCliToolTiptMostrarClientePorPagina;
            dtpFin.ToolTip = FechaDesde ? StringFormsUtil._repCliToolTipDesdeFechasCuentas : StringFormsUtil._repCliToolTipHastaFechaCuentas;

            // The page option is only passed to the statement report, so it is hidden in receipts
            // mode.
            chkMostrarClientePorPagina.Visible = !FechaDesde;
        }

        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            // Clears the filter in three places: the ids, the shown text and the search's own
            // selection.
            clientes = new Guid[0];
            edtClientes.ResetText();
            buscadorCliente.LimpiarSeleccion();
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            if (!FechaDesde)
            {
                ImprimirReporteEstadosCuentas();
            }
            else
            {
                ImprimirReporteRecibosFecha();
            }
        }

        private async void ImprimirReporteRecibosFecha()
        {
            var config = Configuracion.Core.Configuracion.Instancia();
            if (emitiendoReporte)
            {
                return;
            }
            // Receipts at or after this value are kept. HoraMinima is applied to the chosen date
            // before the comparison.
            var fechadesde = Convert.ToDateTime(dtpFin.EditValue).HoraMinima();

            var idsFormateados = clientes.Length == 0 ? string.Empty : StringUtil.FormatearIdsParaSP(clientes);
            try
            {
                emitiendoReporte = true;
                // The lambda only composes the LINQ query. The database is read when ToList
                // enumerates it.
                var r = await Task.Run(() =>
                {
                    var res = from rcf in DataBaseProvider.GetNewDBInstance().view_recibos_cliente_fecha
                              where rcf.crc_fecha_hora_tmp >= fechadesde
                              select rcf;
                    if (clientes.Length != 0)
                    {
                        res = res.Where(v => clientes.Contains((Guid)v.cli_id_idt));
                    }
                    return res.OrderBy(d => d.crc_fecha_hora_tmp);
                });

                bindingSourceRecibosCliente.DataSource = r.ToList();
                // The header's end date is the latest receipt time, or now when no receipts match.
                var fechaHasta = DateTime.Now;
                if (r.Count() > 0)
                {
                    fechaHasta = r.Max(d => d.crc_fecha_hora_tmp);
                }

                // Load replaces the report definition, so the header and parameters are set after
                // it.
                reporteRecibosCliente.Load(REPORTERecibos);
                reporteRecibosCliente.CargarEncabezado(string.Format(StringFormsUtil._repClientesReciboFechaEncabezado, string.Format("{0}", @fechadesde.ToString("dd-MM-yyyy")), string.Format("{0}", fechaHasta.ToString("dd-MM-yyyy"))), "");
                reporteRecibosCliente.SetParameterValue("Simbolo", config.Localizacion.MonedaPrincipal.SimboloMoneda);
                // The footer repeats the client list text and the date text exactly as the user
                // sees them.
                var filtro = StringFormsUtil._repFiltroClientes + edtClientes.Text + StringFormsUtil._repFiltroDesde + dtpFin.Text;
                reporteRecibosCliente.SetParameterValue("pie_filtro_aplicado", filtro);
                reporteRecibosCliente.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false; 
                MessageBox.Show(this, StringFormsUtil._repMsjErrorGenerarReporte);
            }
        }

        private async void ImprimirReporteEstadosCuentas()
        {
            var config = Configuracion.Core.Configuracion.Instancia();
            if (emitiendoReporte)
            {
                return;
            }
            // Covers the whole chosen day. A pick of day D at 10:30 becomes D 00:00, then D+1
            // 00:00, then D 23:59:59.999. Together with the strict less-than, movements from later
            // in that day are kept.
            DateTime fechaHasta = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
            var idsFormateados = clientes.Length == 0 ? string.Empty : StringUtil.FormatearIdsParaSP(clientes);
            try
            {
                emitiendoReporte = true;
                var data = await Task.Run(() =>
                {
                    var ds = DataBaseProvider.GetNewDBInstance().view_reporte_estado_cuenta_cliente.Where(v => v.Fecha < fechaHasta);
                    if (clientes.Length != 0)
                    {
                        ds = ds.Where(v => clientes.Contains((Guid)v.IdCliente));
                    }
                    return ds.OrderBy(d => d.Fecha);
                });
                
                // The statement is in the secondary currency (dollars) at its current rate, as the
                // reports with a currency choice divide theirs; without one it stays as stored.
                var dolar = DataBaseProvider.GetNewDBInstance().sp_info_MonedaTipoCambio().FirstOrDefault(m => !m.esPrincipal);
                // With no non-principal currency the divisor is 1, so amounts are unchanged.
                decimal tipoCambio = dolar != null ? dolar.tca_monto_cambiario_imp : 1;
                var movimientos = data.ToList();
                foreach (var movimiento in movimientos)
                {
                    // Each amount is converted in memory after loading; a rate of 600 turns a Debe
                    // of 1200 into 2. A rate of zero throws, and the catch shows the error
                    // message.
                    movimiento.Debe /= tipoCambio;
                    movimiento.Haber /= tipoCambio;
                    movimiento.SaldoFactura /= tipoCambio;
                }
                BsReporteEstadoCuentas.DataSource = movimientos;
                // The statement's start date is the earliest movement date, or now when nothing
                // matches.
                var fechaDesde = DateTime.Now;
                if (data.Count() > 0)
                {
                    fechaDesde = data.Min(d => d.Fecha);
                }
                reportEstadoCuenta.Load(REPORTE);
                reportEstadoCuenta.CargarEncabezado(StringFormsUtil._repEstadosCuentaENcabezado, "");
                reportEstadoCuenta.SetParameterValue("fechaDesde", string.Format("{0}", fechaDesde.ToString("dd-MM-yyyy")));
                reportEstadoCuenta.SetParameterValue("fechaHasta", string.Format("{0}", dtpFin.DateTime.ToString("dd-MM-yyyy")));
                reportEstadoCuenta.SetParameterValue("clientePorLinea", chkMostrarClientePorPagina.Checked);
                // The symbol matches the currency used for the division above, so amounts and
                // symbol stay consistent.
                reportEstadoCuenta.SetParameterValue("Simbolo", dolar != null ? dolar.mon_simbolo_chr : config.Localizacion.MonedaPrincipal.SimboloMoneda);
                reportEstadoCuenta.Show();
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                emitiendoReporte = false;
                MessageBox.Show(this, StringFormsUtil._repMsjErrorGenerarReporte);
            }
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Reuses the clear-clients handler, then restores the constructor's default date and
            // unchecks the option.
            btnLimpiarClientes_Click(sender, e);
            dtpFin.DateTime = DateTime.Now;
            chkMostrarClientePorPagina.Checked = false;
        }
    }
}
