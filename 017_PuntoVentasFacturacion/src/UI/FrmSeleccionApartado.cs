using System;
using System.Data;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Properties;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Clase que representa la seleccion de un apartado.
    /// </summary>
    public partial class FrmSeleccionApartado : DevExpress.XtraEditors.XtraForm
    {
        #region Atributos
        /// <summary>
        /// Controlador de acceso a los apartados.
        /// </summary>
        private ControladorGenerico<fac_apartado> _controladorApartado = new ControladorGenerico<fac_apartado>(
            true, true);
        /// <summary>
        /// Apartado seleccionado.
        /// </summary>
        internal fac_apartado apartado;
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor de la clase.
        /// </summary>
        public FrmSeleccionApartado(Guid? IdCliente)
        {
            InitializeComponent();
            //Asignacion de textos a los controles
            AsignaTextosControles();
            //Inicializacion de controles
            CargarControles();
            /*Si es filtrado de los apartados desde el módulo de clientes se comienza a buscar desde el mes actual*/
            if (IdCliente != null)
            {
                // Setting the date fires Filtros_EditValueChanged, which queries without the
                // customer. The explicit FiltrarApartado call that follows replaces that result
                // with the customer-filtered one.
                dtpDesde.DateTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            }
            //Actualiza el contenido de la grilla
            FiltrarApartado(IdCliente);
        }
        #endregion

        #region Metodos
        /// <summary>
        /// Método que asigna los textos a los controles.
        /// </summary>
        private void AsignaTextosControles()
        {
            Text = StringFormsUtil._facTextAboApaSeleccApartado;
            lblDesde.Text = StringFormsUtil._genLblFiltroFechaDesde;
            lblHasta.Text = StringFormsUtil._genLblFiltroFechaHasta;
            lblComprobante.Text = StringFormsUtil._gebLblComprobante;
            srhBuscaComprobante.Properties.NullValuePrompt = StringFormsUtil._facTextAboApaBuscaComprobante;
            srhBuscaCliente.Properties.NullValuePrompt = StringFormsUtil._facTextAboApaBuscaCliente;
            grdcolFecha.Caption = StringFormsUtil._genLblFecha;
            grdcolCliente.Caption = StringFormsUtil._facTextAboApaCliente;
            grdcolComprobante.Caption = StringFormsUtil._gebLblComprobante;
            grdColMonto.Caption = StringFormsUtil._facTextAboApaMonto;
            grdColSaldo.Caption = StringFormsUtil._facTextAboApaSaldo;
            dtpDesde.ToolTip = StringFormsUtil._facToolTipAboApaFechaDesde;
            dtpHasta.ToolTip = StringFormsUtil._facToolTipAboApaFechaHasta;
            srhBuscaComprobante.ToolTip = StringFormsUtil._facToolTipAboApaBuscaComprobante;
            srhBuscaCliente.ToolTip = StringFormsUtil._facToolTipAboApaBuscaCliente;
            grdcolFecha.ToolTip = StringFormsUtil._facToolTipAboApaFecha;
            grdcolCliente.ToolTip = StringFormsUtil._facToolTipAboApaCliente;
            grdcolComprobante.ToolTip = StringFormsUtil._facToolTipAboApaComprobante;
            grdColMonto.ToolTip = StringFormsUtil._facToolTipAboApaMonto;
            grdColSaldo.ToolTip = StringFormsUtil._facToolTipAboApaSaldo;
            btnAceptar.ToolTip = StringFormsUtil._facToolTipAboApaAceptar;
            btnCancelar.ToolTip = StringFormsUtil._facToolTipAboApaCancelar;
        }
        /// <summary>
        /// Método que carga los controles.
        /// </summary>
        private void CargarControles()
        {
            // Both dates default to today, so without a customer the grid opens with today's
            // layaways only.
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            ValidacionUtil.PintarLineas(grdComprobantes);
            Icon = Resources.PV7;

            /*Inicializa el maximo de caracteres que pueden escribir los usuarios*/
            srhBuscaCliente.Properties.MaxLength = 40;
            srhBuscaComprobante.Properties.MaxLength = 12;
        }
        /// <summary>
        /// Método que filtra los apartados en función del contenido de los controles.
        /// </summary>
        private void FiltrarApartado(Guid? IdCliente = null)
        {
            var desde = DateUtil.HoraMinima(dtpDesde.DateTime);
            // The upper bound comes from the day after the chosen one, so records later in the
            // chosen day still fall in range. For example, picking 10 March as "hasta" bounds the
            // query at 11 March, so a layaway at 10 March 18:30 is listed.
            var hasta = DateUtil.HoraMinima(dtpHasta.DateTime.AddDays(1));
            var comprobante = srhBuscaComprobante.Text.ToUpper().Trim();
            var cliente = srhBuscaCliente.Text.ToUpper().Trim();
            // Only layaways whose voided and cancelled flags are both 0 are listed.
            var query = _controladorApartado.GetFuenteDatos().Include(a => a.cli_cliente).Where(a => a.apa_anulada_boo == 0 &&
                a.apa_cancelado_boo == 0);
            // A customer id takes precedence, and the name typed in the search box is then
            // ignored.
            if (IdCliente != null)
            {
                query = query.Where(a => a.cli_id_idt == IdCliente);
            }
            else
            {
                if (cliente != string.Empty)
                {
                    query = query.Where(a => a.cli_cliente.cli_nombre_dsc.ToUpper().Contains(cliente));
                }
            }
            if (comprobante != string.Empty)
            {
                query = query.Where(a => a.apa_comprobante_cpb.Contains(comprobante));
            }
            query = query.Where(a => a.apa_fecha_hora_tmp >= desde && a.apa_fecha_hora_tmp <= hasta);
            // Results are ordered oldest first and loaded into memory before binding.
            facapartadoBindingSource.DataSource = query.OrderBy(a => a.apa_fecha_hora_tmp).ToList();
            if (IdCliente != null)
            {
                // The handler is unhooked while the name is written. Otherwise the change would
                // run FiltrarApartado without the customer id and refilter by name text instead.
                srhBuscaCliente.EditValueChanged -= Filtros_EditValueChanged;
                srhBuscaCliente.Text = _controladorApartado.ConexionDB.cli_cliente.Where(c => c.cli_id_idt == (Guid)IdCliente).FirstOrDefault().cli_nombre_dsc;
                srhBuscaCliente.EditValueChanged += Filtros_EditValueChanged;
            }
        }
        /// <summary>
        /// Método que administra el evento editarvaluechanged de los filtros.
        /// </summary>
        private void Filtros_EditValueChanged(object sender, EventArgs e)
        {
            FiltrarApartado();
            // Each date picker is bounded by the other's current value, so "desde" cannot be set
            // later than "hasta".
            dtpDesde.Properties.MaxValue = dtpHasta.DateTime;
            dtpHasta.Properties.MinValue = dtpDesde.DateTime;
        }
        /// <summary>
        /// Método que comprueba que el apartado no estén nulo.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Current is null when the grid has no rows. The dialog then stays open and apartado
            // stays null.
            apartado = facapartadoBindingSource.Current as fac_apartado;
            if (apartado == null)
            {
                return;
            }
            // Setting DialogResult closes the modal dialog and returns OK to the caller.
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        #endregion
    }
}
