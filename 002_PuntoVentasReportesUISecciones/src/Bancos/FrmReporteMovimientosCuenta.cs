/*
 * Collects filters for a bank movements report and shows the result through a FastReport template.
 * Two search dialogs fill the bank and account id arrays through delegates, a lookup picks the
 * movement type, and two date editors set the range. ImprimirReporte composes one LINQ query from
 * these filters, binds the date-ordered list to bsDatosReporte and shows the report loaded from
 * REPORTE. The account searcher is given the current bank ids before each search.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Bancos.Buscadores;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Bancos
{
    using Configuracion = PuntoVentas.Configuracion;
    public partial class FrmReporteMovimientosCuenta : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Selected ids from the searchers. An empty array means that filter is not applied. Each
        /// search result replaces the array, and the clear buttons reset it to empty.
        /// </summary>
        private Guid[] bancos = new Guid[0];
        private Guid[] cuentas = new Guid[0];

        private BuscadorBancos buscadorBanco;
        private BuscadorCuentas buscadorCuenta;
        /// <summary>
        /// Relative path, so it resolves against the process working directory.
        /// </summary>
        public const string REPORTE = ".\\reportes\\ban_MovimientosCuenta.frx";

        public FrmReporteMovimientosCuenta()
        {
            InitializeComponent();
            AsignarTextosControles();
            InicializarBuscadorBancos();
            InicializarBuscadorCuentas();
            InicializarTiposMovimiento();

            // Poner las fechas iniciales igulaes a las actuales
            dtpFin.DateTime = dtpInicio.DateTime = DateTime.Now;
        }

        /// <summary>
        /// Overwrites the designer placeholder captions, such as the repeated "Hasta" and "Búsqueda
        /// Cliente", with texts from StringFormsUtil.
        /// </summary>
        private void AsignarTextosControles()
        {
            lblBancos.Text = StringFormsUtil._repTextoBuscadorBanco;
            lblCuenta.Text = StringFormsUtil._repTextoBuscadorCuenta;
            lblTipoMov.Text = StringFormsUtil._repTextoBuscadorTipoMov;
            lblDesde.Text = StringFormsUtil._genLblFiltroFechaDesde;
            lblHasta.Text = StringFormsUtil._genLblFiltroFechaHasta;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;
            btnBuscarClientes.ToolTip = btnBuscaCuenta.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnLimpiarCuenta.ToolTip = btnLimpiarClientes.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            cmbTipoMovimiento.ToolTip = StringFormsUtil._repLblTipoDeMovi;
            dtpInicio.ToolTip = StringFormsUtil._comToolTipSrhBucaDesdeFecha;
            dtpFin.ToolTip = StringFormsUtil._comToolTipSrhBucaHastaFecha;
        }

        private void InicializarTiposMovimiento()
        {
            var controlador = new ControladorGenerico<par_tipo_movimiento_bancos>(true, true);
            partipomovimientobancosBindingSource.DataSource = controlador.GetFuenteDatos().ToList();
            ValidacionUtil.MejorTamanoColumna(cmbTipoMovimiento);
            // Adds an entry whose value is Guid.Empty and then selects it. ImprimirReporte treats
            // Guid.Empty or null as "no type filter".
            GridLookUpUtil.AgregaOpcionNula<par_tipo_movimiento_bancos>(cmbTipoMovimiento, StringFormsUtil._genTextTodos, Guid.Empty);
            cmbTipoMovimiento.EditValue = Guid.Empty;
        }

        private void InicializarBuscadorCuentas()
        {
            buscadorCuenta = new BuscadorCuentas();
            // Each search replaces the previous account selection instead of adding to it.
            buscadorCuenta.EventoResultadoBusqueda += delegate(Guid[] ids, String[] decripciones)
            {
                cuentas = ids;
                String s = String.Empty;
                // Appends ", " after every item, so one result "A" displays as "A, ".
                foreach (String item in decripciones) s += item + ", ";
                edtTextoCuenta.Text = s;
            };
        }

        private void InicializarBuscadorBancos()
        {
            buscadorBanco = new BuscadorBancos();
            buscadorBanco.EventoResultadoBusqueda += delegate(Guid[] ids, String[] descripciones)
            {
                bancos = ids;
                String s = String.Empty;
                foreach (String item in descripciones) s += item + ", ";
                edtClientes.Text = s;
            };
        }    

        /// <summary>
        /// Blocks reentry while a report is being built or shown, for example a second click on
        /// Imprimir.
        /// </summary>
        private bool emitiendoReporte = false;
        private void ImprimirReporte()
        {
            if (emitiendoReporte)
                return;

            try
            {
            emitiendoReporte = true;
 
            var controlador = new ControladorGenerico<view_movimientos_cuentas_bancarias>(true, true);             

            var desde = DateUtil.HoraMinima(dtpInicio.DateTime);
            // The upper bound is midnight after the chosen end day, so the whole end day is
            // included; e.g. an end of 10 March 15:40 gives 11 March 00:00. Because the comparison
            // below is <, a movement stamped exactly at that midnight is excluded.
            var hasta = DateUtil.HoraMinima(dtpFin.DateTime.AddDays(1));

            String rangofechas = String.Empty;
            // The header subtracts the extra day again, so it shows midnight of the chosen end day
            // rather than the exclusive bound.
            rangofechas = "Fecha desde: " + desde.ToString() + " Hasta: " + hasta.AddDays(-1).ToString();
            // The query stays deferred until ToList at the binding step, so the later Where calls
            // compose onto it.
            var cuenta = controlador.GetFuenteDatos()
                    .Where(d => d.Fecha >= desde && d.Fecha < hasta);

            // The cast needs EditValue to be a Guid or null. Any other type throws, and the catch
            // resets the flag without a message.
            Guid? idTipo = (Guid?)cmbTipoMovimiento.EditValue;
            if (idTipo != null && idTipo != Guid.Empty)
            {
                // filtrar los movimientos por tipo de movimiento
                cuenta = cuenta.Where(d => d.idTipoMovimiento == idTipo);
                rangofechas += " - Tipo :" + cmbTipoMovimiento.Text;
            }

            // The account filter takes precedence. With both banks and accounts chosen, only the
            // accounts are filtered and only they appear in the header.
            if (cuentas.Count() > 0)
            {
                // filtrar los movimientos por cuenta
                cuenta = cuenta.Where(d => cuentas.Contains(d.IdCuenta));
                rangofechas += " - Cuentas: " + edtTextoCuenta.Text;
            }
            else if (bancos.Count() > 0)
            {
                // filtrar los movimientos por banco
                cuenta = cuenta.Where(d => bancos.Contains(d.IdBanco));
                rangofechas += " - Bancos: " + edtClientes.Text;
            }

            bsDatosReporte.DataSource = cuenta.OrderBy(d => d.Fecha).ToList();
            
            // The template is reloaded from disk on every print. The header and parameter must be
            // set after Load and before Prepare, or Prepare would not use them.
            rpReporteMovimientos.Load(REPORTE);
            rpReporteMovimientos.CargarEncabezado("Reporte movimientos de cuenta", rangofechas);
            rpReporteMovimientos.SetParameterValue("NombreMonedaPrincipal", Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Nombre);
            rpReporteMovimientos.Prepare();
            rpReporteMovimientos.Show();

            // The flag is cleared on success here and on any exception in the catch, which
            // swallows the error.
            emitiendoReporte = false;

            }
            catch (Exception)
            {
                emitiendoReporte = false;
            }
            
        }

        private void Limpiar()
        {
            // Reuses the click handlers with null arguments, clearing both the ids and the
            // searchers' own selections.
            btnLimpiarClientes_Click(null, null);
            btnLimpiarCuenta_Click(null, null);
            cmbTipoMovimiento.EditValue = Guid.Empty;
            // Assigning the dates raises EditValueChanged, which recomputes the min and max
            // limits.
            dtpFin.DateTime = dtpInicio.DateTime = DateTime.Now;
        }
        
        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            buscadorBanco.Buscar();
        }

        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            bancos = new Guid[0];
            edtClientes.ResetText();
            buscadorBanco.LimpiarSeleccion();
        }

        private void btnBuscaCuenta_Click(object sender, EventArgs e)
        {
            // Passes the current bank selection, which is an empty array when no bank is chosen,
            // before opening the account search.
            buscadorCuenta.IdsBancos = bancos;
            buscadorCuenta.Buscar();
        }

        private void btnLimpiarCuenta_Click(object sender, EventArgs e)
        {
            cuentas = new Guid[0];
            edtTextoCuenta.ResetText();
            buscadorCuenta.LimpiarSeleccion();
        }

        /// <summary>
        /// Both date editors share this handler. Each change caps the start at the end date and
        /// floors the end at the start, keeping start ≤ end.
        /// </summary>
        private void dtpInicio_EditValueChanged(object sender, EventArgs e)
        {
            dtpInicio.Properties.MaxValue = dtpFin.DateTime;
            dtpFin.Properties.MinValue = dtpInicio.DateTime;
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            ImprimirReporte();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            Limpiar();
        }
    }
}
