using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.UI;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using DevExpress.XtraGrid.Views.Grid;

namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    public partial class FrmReporteFacturasVencidas : FormularioUsuarioAutenticado
    {
        #region Constructores
        public FrmReporteFacturasVencidas(Modulo module)
            : base(module)
        {
            InitializeComponent();
            AsignarTextoControles();
            InicializarControles();
        }
        #endregion

        #region Variables
        /// <summary>
        /// Buscador para los clientes
        /// </summary>
        BuscadorCliente buscadorCliente = new BuscadorCliente();

        /// <summary>
        /// contiene los ID de los clientes
        /// </summary>
        Guid[] clientes = new Guid[] { };

        /// <summary>
        /// buscador que permite seleccionar una zona
        /// </summary>
        BuscadorZona buscadorZona = new BuscadorZona();

        /// <summary>
        /// contiene los ID de las zonas
        /// </summary>
        Guid[] zonas = new Guid[] { };

        /// <summary>
        /// buscador que permite seleccionar un vendedor
        /// </summary>
        BuscadorVendedor buscadorVendedor = new BuscadorVendedor();

        /// <summary>
        /// contiene los ID de los vendedores
        /// </summary>
        Guid[] vendedores = new Guid[] { };

        /// <summary>
        /// Indica si actualmente se está emitiendo un reporte, esto tiene la finalidad de deshabilitar botones mientras se emite el reporte
        /// cachando cualquier excepción y haciendo imposible que el botón quede bloqueado.
        /// </summary>
        bool emitiendoReporte;

        /// <summary>
        /// Reporte a imprimir
        /// </summary>
        private const string REPORTE = ".\\reportes\\cli_FacturasVencidas.frx";

        #endregion

        #region Método
        private void InicializarControles()
        {

            #region Inicializa buscadores
            // The searchers must be set up before any search button can raise a result. The
            // constructor calls this only after InitializeComponent has created the text boxes the
            // handlers write to.
            InicializarBuscadorClientes();
            InicializarBuscadorVendedores();
            InicializarBuscadorZonas();

            // The end date defaults to today. Reset restores the same value.
            dtpFin.DateTime = DateTime.Now;
            #endregion
            CargarMonedas();
        }

        private void CargarMonedas()
        {
            // Opens its own database context just to list the currencies with their exchange
            // rates.
            var db = DataBaseProvider.GetNewDBInstance(new TracingData
            {
                idFuncionabilidad = 1,
                idPermiso = 1
            });

            List<sp_info_MonedaTipoCambio_Result> moneda = db.sp_info_MonedaTipoCambio().ToList();

            bsMoneda.DataSource = moneda;

            // Preselects the main currency by its id, which matches the lookup's ValueMember. If
            // that id is missing from the list, the editor shows its empty NullText.
            cmbMoneda.EditValue = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
        }

        private void AsignarTextoControles()
        {
            lblClientes.Text = StringFormsUtil._cliReslblCliente;
            lblHasta.Text = StringFormsUtil._cliReslblHasta;
            lblVendedor.Text = StringFormsUtil._cliReslblVendedor;
            lblZonas.Text = StringFormsUtil._cliReslblZonas;
            btnImprimirReporte.Text = StringFormsUtil._cliResbtnImprimir;
            btnResetearFiltro.Text = StringFormsUtil._cliResbtnResetear;

            btnBuscarClientes.ToolTip = btnBuscarVendedores.ToolTip = btnBuscarZona.ToolTip = StringFormsUtil._cliResbtnBuscar;
            btnLimpiarBuscadorVendedores.ToolTip = btnLimpiarClientes.ToolTip = btnLimpiarZona.ToolTip = StringFormsUtil._cliResbtnLimpiar;

            dtpFin.ToolTip = StringFormsUtil._cliResDtpFecha;

            btnImprimirReporte.ToolTip = StringFormsUtil._clibtnImprimirReporte;
            btnResetearFiltro.ToolTip = StringFormsUtil._clibtnResetearFiltro;

        }
        /// <summary>
        /// Inicializa el buscador del cliente, agrega el evento de click del botón del buscador.
        /// </summary>
        private void InicializarBuscadorClientes()
        {
            // A new searcher replaces the one created by the field initializer, so only this
            // instance carries the handler.
            this.buscadorCliente = new BuscadorCliente();
            // Replaces both the id list and the displayed text on every search result. Each
            // description is followed by " , ", so the text always ends with a trailing separator.
            // An empty result clears the filter.
            this.buscadorCliente.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                this.clientes = ids;

                string resuldatos = string.Empty;

                foreach (var descripcion in descripciones)
                {
                    resuldatos += descripcion + " , ";
                }

                this.edtClientes.Text = resuldatos;
            };
        }
        /// <summary>
        /// Inicializa el buscador de zonas, agrega el evento de click del botón del buscador.
        /// </summary>
        private void InicializarBuscadorZonas()
        {
            this.buscadorZona = new BuscadorZona();
            this.buscadorZona.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                this.zonas = ids;

                string resuldatos = "";

                foreach (var descripcion in descripciones)
                {
                    resuldatos += descripcion + " , ";
                }

                this.edtZona.Text = resuldatos;
            };
        }


        /// <summary>
        /// Inicializa el buscador de vendedores, agrega el evento de click del botón del buscador.
        /// </summary>
        private void InicializarBuscadorVendedores()
        {
            this.buscadorVendedor = new BuscadorVendedor();
            this.buscadorVendedor.EventoResultadoBusqueda += (ids, descripciones) =>
            {
                this.vendedores = ids;

                string resuldatos = "";

                foreach (var descripcion in descripciones)
                {
                    resuldatos += descripcion + " , ";
                }

                this.edtVendedor.Text = resuldatos;
            };
        }




        #endregion

        #region Eventos de la pantalla

        /// <summary>
        /// Abre un formulario con la grilla de los clientes para seleccionar uno por un ID
        /// </summary>
        private void btnBuscarClientes_Click(object sender, EventArgs e)
        {
            buscadorCliente.Buscar();
        }
        /// <summary>
        /// Limpia la selección del cliente
        /// </summary>
        private void btnLimpiarClientes_Click(object sender, EventArgs e)
        {
            // The searcher's selection, the id array and the text box are all cleared together.
            // Clearing only the text would leave the old ids filtering the report.
            buscadorCliente.LimpiarSeleccion();
            clientes = new Guid[] { };
            edtClientes.ResetText();
        }

        /// <summary>
        /// Para el buscador de vendedores
        /// </summary>
        private void btnBuscarVendedores_Click(object sender, EventArgs e)
        {
            buscadorVendedor.Buscar();
        }

        private void btnLimpiarBuscadorVendedores_Click(object sender, EventArgs e)
        {
            buscadorVendedor.LimpiarSeleccion();
            vendedores = new Guid[] { };
            edtVendedor.ResetText();
        }

        /// <summary>
        /// Para el buscador de zonas
        /// </summary>
        private void btnBuscarZona_Click(object sender, EventArgs e)
        {
            buscadorZona.Buscar();
        }

        private void btnLimpiarZona_Click(object sender, EventArgs e)
        {
            buscadorZona.LimpiarSeleccion();
            zonas = new Guid[] { };
            edtZona.ResetText();
        }

        private void btnImprimirReporte_Click_1(object sender, EventArgs e)
        {
            ImpirmirReporte();
        }

        private void ImpirmirReporte()
        {

            // This flag is a re-entry guard. A second click while a report is being built returns
            // without doing anything.
            if (emitiendoReporte)
            {
                return;
            }

            // Widens the chosen day to its last millisecond, so invoices due at any time that day
            // are included. For example, 15-03 becomes 15-03 23:59:59.999. The time part of the
            // editor is dropped first, so the result is the same whatever time DateTime.Now set.
            DateTime fin = this.dtpFin.DateTime.Date.AddDays(1).AddMilliseconds(-1);

            // An empty selection is sent as null rather than as an empty list. The stored
            // procedure then receives no filter for that dimension.
            string idsClientes = clientes.Length > 0 ? StringUtil.FormatearIdsParaSP(clientes) : null;
            string idsVendedores = vendedores.Length > 0 ? StringUtil.FormatearIdsParaSP(vendedores) : null;
            string idsZonas = zonas.Length > 0 ? StringUtil.FormatearIdsParaSP(zonas) : null;

            // The currency is read from the data row matching cmbMoneda.EditValue. If no row
            // matches, the rate falls back to 1 and the symbol to the main currency's, so amounts
            // stay unconverted.
            sp_info_MonedaTipoCambio_Result monedaSeleccionada = cmbMoneda.GetSelectedDataRow() as sp_info_MonedaTipoCambio_Result;

            decimal tipoCambio = monedaSeleccionada != null ? monedaSeleccionada.tca_monto_cambiario_imp : 1m;

            string simbolo = monedaSeleccionada != null ? monedaSeleccionada.mon_simbolo_chr : PuntoVentas.Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda;

            // The flag is set inside the try, and both the normal path and the catch reset it.
            // Without the reset in the catch, a failed query or report load would leave every
            // later print ignored.
            try
            {
                emitiendoReporte = true;

                var facturasVencidas = DataBaseProvider.GetNewDBInstance().sp_rep_ReporteFacturasVencidas(fin, idsClientes, idsVendedores, idsZonas, tipoCambio);

                BdsFacturasVencidas.DataSource = facturasVencidas.ToList();

                // Builds the footer text from the display text of the three filter boxes, not from
                // the ids. Empty boxes still produce their label followed by nothing.
                var filtroAplicado = StringFormsUtil._cliResFvnd + edtVendedor.Text + "," + StringFormsUtil._cliResFcli + edtClientes.Text + "," +
                    StringFormsUtil._cliResFzn + edtZona.Text + "," + StringFormsUtil._cliResFDtp + dtpFin.DateTime.Date.ToString();

                // Reloading the report file on each print replaces the layout set in the designer.
                // The data source filled above must already hold the rows before Show is called.
                reportFacturasVencidas.Load(REPORTE);
                reportFacturasVencidas.CargarEncabezado(StringFormsUtil._repEstadosCuentaENcabezado, "");
                reportFacturasVencidas.SetParameterValue("hasta", string.Format("{0}", dtpFin.DateTime.ToString("dd-MM-yyyy")));
                reportFacturasVencidas.SetParameterValue("pie_filtro_aplicado", filtroAplicado);
                reportFacturasVencidas.SetParameterValue("simbolo", simbolo);
                reportFacturasVencidas.Show();

                emitiendoReporte = false;
            }
            catch (Exception)
            {
                emitiendoReporte = false;
            }
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            // Reuses the individual clear handlers, passing null sender and args, which those
            // handlers never read. The currency choice is left unchanged.
            btnLimpiarBuscadorVendedores_Click(null, null);
            btnLimpiarClientes_Click(null, null);
            btnLimpiarZona_Click(null, null);

            dtpFin.DateTime = DateTime.Now;

        }
        #endregion
    }
}
