/*
 * Lists quotes (fac_proforma) filtered by a date range, an optional client, an optional
 * salesperson and a text match on the voucher number, and lets the user expand, open, void or
 * reprint the selected one. Every filter change funnels into CargarListaProformas, which rebuilds
 * the query and rebinds facproformaBindingSource, but only once IsShowing is true; the constructor
 * and LimpiarFiltros rely on that flag to set several filters without firing one query per change.
 * The binding source's current row drives btnAnular, the detail dialog and printing. Grid detail
 * rows are fetched per expanded quote through the MasterRow events.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Modelos;
using FastReport;
using PuntoVentas.Impresion.Modelos;
using FastReport.Table;
using FastReport.Data;
using FastReport.Utils;
using FastReport.Design.PageDesigners;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Impresion;
using PuntoVentas.Common.UI;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Ventas.Properties;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Ventas.UI
{
    /// <summary>
    /// Representa el formulario principal para consultar proformas.
    /// </summary>
    public partial class FrmPrincipalProformas : FormularioUsuarioAutenticado
    {
        #region _VARIABLES_PRIVADAS_

        /// <summary>
        /// Variable establecida mientras está mostrándose el formulario. Es utilizada para establecer el valor inicial de los filtros.
        /// </summary>
        private bool IsShowing;

        /// <summary>
        /// Almacena, en memoria, el resultado del cálculo de si el usuario tiene permisos para anular proformas.
        /// </summary>
        private bool _permisoAnular;
        
        /// <summary>
        /// Valor que determinar si estas imprimiendo el reporte.
        /// </summary>
        private bool emitiendoReporte;

        /// <summary>
        ///     Almacena una entidad de tipo cliente para hacer el filtro por cliente.
        /// </summary>
        private cli_cliente cliente;

        /// <summary>
        ///     Almacena una entidad de tipo vendedor para hacer el filtro por vendedor.
        /// </summary>
        private fac_vendedor vendedor;

        /// <summary>
        /// Replaced by every CargarListaProformas run; ImprimirProforma reads its ConexionDB, so it
        /// stays null until the first list load after the form is shown.
        /// </summary>
        private ControladorGenerico<fac_proforma> controladorProforma; 

        #endregion

        #region _PROPIEDADES_

        /// <summary>
        ///     Obtiene o establece, en memoria, los datos del cliente que se use
        ///     como filtro en las proformas listadas en el formulario.
        /// </summary>
        public cli_cliente clienteSeleccionado
        {
            // Returns an object with Guid.Empty instead of null when no client is chosen, so the
            // query can test the id without a null check.
            get
            {
                if (cliente == null)
                {
                    return new cli_cliente { cli_id_idt = Guid.Empty };
                }

                return cliente;
            }
            set
            {
                // A non-null value updates the editor text and reloads the list at once. Null only
                // clears the text and does not reload, so a caller that clears it must reload on
                // its own, as LimpiarFiltros does.
                cliente = value;
                if (cliente != null)
                {
                    edtCliente.Text = cliente.cli_nombre_dsc;
                    CargarListaProformas();
                }
                else
                {
                    edtCliente.Text = null;
                }
            }
        }

        /// <summary>
        ///     Obtiene o establece, en memoria, los datos del vendedor que se use
        ///     como filtro en las proformas listadas en el formulario.
        /// </summary>
        public fac_vendedor vendedorSeleccionado
        {
            get
            {
                if (vendedor == null)
                {
                    return new fac_vendedor { vnd_id_idt = Guid.Empty };
                }

                return vendedor;
            }
            set
            {
                // A non-null assignment shows the name and reloads. Null clears the text without
                // querying.
                vendedor = value;
                if (vendedor != null)
                {
                    edtVendedor.Text = vendedor.vnd_nombre_nbr;
                    CargarListaProformas();
                }
                else
                {
                    edtVendedor.Text = null;
                }
            }
        }


        #endregion

        #region _CONSTRUCTOR_

        /// <summary>
        /// InitializeComponent must run first so the controls exist. CargaControles sets the date
        /// pickers while IsShowing is still false, so their EditValueChanged handler returns
        /// without querying. The list is first loaded in the Shown handler.
        /// </summary>
        public FrmPrincipalProformas(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignarTextosControles();
            CargaControles();
            CargarPermisos();
        }

        #endregion

        #region _METODOS_PRIVADOS_

        /// <summary>
        ///     Forza la carga de datos en el grid de proformas.
        /// </summary>
        private void CargarListaProformas()
        {
            // Skips the query until the Shown handler (or LimpiarFiltros) has set IsShowing, which
            // suppresses reloads while filters are being set in code.
            if (IsShowing)
            {
                var desde = DateUtil.HoraMinima(dtpDesde.DateTime);
                // The upper bound is one day past the value HoraMinima returns for the end date,
                // so a single calendar date chosen in both pickers still yields a non-empty range
                // of one day.
                var hasta = DateUtil.HoraMinima(dtpHasta.DateTime).AddDays(1);

                // A new controller is created on each load, so the grid never shows entities
                // tracked by an earlier query, and controladorProforma always matches the current
                // grid contents.
                controladorProforma = new ControladorGenerico<fac_proforma>(true, true);
                // Each optional filter collapses to true when inactive: client or salesperson id
                // equal to Guid.Empty, or voucher text that is empty after Trim. For example, with
                // no client, text "A1" and a salesperson chosen, only the date, Contains("A1") and
                // salesperson conditions restrict rows. Contains uses the untrimmed text. Results
                // are sorted by voucher and materialised with ToList before binding.
                facproformaBindingSource.DataSource = controladorProforma.GetFuenteDatos()
                    .Include(p => p.cli_cliente)
                    .Include(p => p.fac_vendedor)
                    .Include(p=>p.zon_pais)
                    .Where(v => v.prf_fecha_hora_tmp >= desde && v.prf_fecha_hora_tmp <= hasta
                                && (clienteSeleccionado.cli_id_idt != Guid.Empty ? v.cli_id_idt == clienteSeleccionado.cli_id_idt : true)
                                && (edtComprobante.Text.Trim().Length > 0 ? v.prf_comprobante_cpb.Contains(edtComprobante.Text) : true)
                                && (vendedorSeleccionado.vnd_id_idt != Guid.Empty ? v.vnd_id_idt == vendedorSeleccionado.vnd_id_idt : true))
                        .OrderBy(x => x.prf_comprobante_cpb)
                        .ToList();
            }
        }

        /// <summary>
        ///     Obtiene el listado de los detalles de una proforma específica.
        /// </summary>
        /// <param name="IdProforma">Id de la proforma a consultar.</param>
        private List<fac_proforma_detalle> ObtieneDetalleProforma(Guid IdProforma)
        {
            // Uses its own controller on each call and eagerly loads the article so the detail
            // columns bound to inv_articulo fields can be displayed.
            var ctrlDetalle = new ControladorGenerico<fac_proforma_detalle>(true, true);
            return ctrlDetalle.GetFuenteDatos().Include(f => f.inv_articulo)
                .Where(f => f.prf_id_idt == IdProforma).ToList();
        }

        /// <summary>
        ///     Obtiene el listado de los detalles de una proforma específica.
        /// </summary>
        /// <param name="IdProforma">Id de la proforma a consultar.</param>
        private List<fac_proforma_detalle> ObtenerDetalleProformaReporte(Guid IdProforma)
        {
            // Like ObtieneDetalleProforma but also eagerly loads the parent fac_proforma of each
            // line.
            var ctrlDetalle = new ControladorGenerico<fac_proforma_detalle>(true, true);
            return ctrlDetalle.GetFuenteDatos().Include(f => f.inv_articulo).Include(f => f.fac_proforma)
                .Where(f => f.prf_id_idt == IdProforma).ToList();
        }

        /// <summary>
        ///     Establece qué cosas se pueden realizar en el momento actual de acuerdo con los permisos
        ///     generales del usuario que ha iniciado sesión.
        /// </summary>
        private void CargarPermisos()
        {
            // The void permission is cached because facproformaBindingSource_CurrentChanged checks
            // it on every row change. The reprint permission is applied directly to the button
            // once.
            _permisoAnular = GestorUsuarios.UsuarioLogeado.AnularProforma();
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ReimprimirProforma();
        }

        /// <summary>
        ///     Ajusta el estado inicial del formulario al cargarse.
        /// </summary>
        private void CargaControles()
        {
            // Sets both dates to today before the form is shown, so the first load covers the
            // current day only. The masks format the detail quantity and the total amount columns.
            ValidacionUtil.PintarLineas(viewProformas);
            ValidacionUtil.PintarLineas(viewDetalles);

            this.dtpDesde.DateTime = DateTime.Now;
            this.dtpHasta.DateTime = DateTime.Now;
            MascarasUtil.AplicaMascaraCantidadesDecimales(this.repositoryItemTxtCantidad);
            MascarasUtil.AplicaMascaraImporte(this.repositoryItemTxtImporte, false);
        }

        /// <summary>
        /// Usa el código de idiomas para acomodar los textos de los tooltips.
        /// </summary>
        private void AsignarTextosControles()
        {
            // Replaces the placeholder captions, labels, tooltips and null prompts set in
            // InitializeComponent with the localized strings from StringFormsUtil. Must run after
            // InitializeComponent.
            btnAnular.Text = StringFormsUtil._genTextoBotonAnular;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
            dtpDesde.ToolTip = StringFormsUtil._venToolTipDtpDesdeProforma;
            dtpHasta.ToolTip = StringFormsUtil._venToolTipDtpHastaProforma;
            edtCliente.ToolTip = StringFormsUtil._venToolTipEdtClienteProforma;
            btnElegirCliente.ToolTip = StringFormsUtil._venToolTipEdtClienteProforma;
            edtComprobante.ToolTip = StringFormsUtil._venToolTipEdtComprobanteProforma;
            edtVendedor.ToolTip = StringFormsUtil._venToolTipBtnElegirVendedorProforma;
            btnElegirVendedor.ToolTip = StringFormsUtil._venToolTipBtnElegirVendedorProforma;
            clmProformaAnulada.ToolTip = StringFormsUtil._venToolTipClmProformaAnulada;
            clmFacturada.ToolTip = StringFormsUtil._venToolTipClmProformaFacturada;
            clmVentaFecha.ToolTip = StringFormsUtil._venToolTipClmVentaFecha;
            clmVentaComprobante.ToolTip = StringFormsUtil._venToolTipClmVentaComprobante;
            clmProformaCliente.ToolTip = StringFormsUtil._venToolTipClmProformaCliente;
            clmProformaTotal.ToolTip = StringFormsUtil._venToolTipClmProformaTotal;
            clmDetalleCodigo.ToolTip = StringFormsUtil._venToolTipClmDetalleCodigo;
            clmDetalleNombre.ToolTip = StringFormsUtil._venToolTipClmDetalleNombre;
            clmDetalleCantidad.ToolTip = StringFormsUtil._venToolTipClmDetalleCantidadProforma;
            btnAnular.ToolTip = StringFormsUtil._venToolTipBtnAnularProforma;
            btnImprimir.ToolTip = StringFormsUtil._venToolTipBtnImprimirProforma;
            btnRefrescar.ToolTip = StringFormsUtil._venToolTipBtnRefrescar;

            this.lblDesde.Text = StringFormsUtil._venTextLblDesde;
            this.lblHasta.Text = StringFormsUtil._venTextLblHasta;
            this.lblCliente.Text = StringFormsUtil._venTextLblCliente;
            this.lblComprobante.Text = StringFormsUtil._gebLblComprobante;
            this.lblVendedor.Text = StringFormsUtil._venTextLblVendedor;

            this.clmFacturada.Caption = StringFormsUtil._venColFacturada;
            this.clmProformaAnulada.Caption = StringFormsUtil._venTextClmVentaAnulada;
            this.clmVentaFecha.Caption = StringFormsUtil._venTextClmVentaFecha;
            this.clmVentaComprobante.Caption = StringFormsUtil._gebLblComprobante;
            this.clmProformaCliente.Caption = StringFormsUtil._venTextClmVentaCliente;
            this.clmProformaTotal.Caption = StringFormsUtil._venTextClmProformaTotal;
            this.clmDetalleCodigo.Caption = StringFormsUtil._venTextClmDetalleCodigo;
            this.clmDetalleNombre.Caption = StringFormsUtil._venTextClmDetalleNombre;
            this.clmDetalleCantidad.Caption = StringFormsUtil._genTextCantidad;

            this.edtCliente.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptCli;
            this.edtVendedor.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptVend;
            this.edtComprobante.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptComp;

        }

        /// <summary>
        /// Borra todos los filtros usando valores por defecto.
        /// </summary>
        private void LimpiarFiltros()
        {
            // Turning IsShowing off keeps the date, client, salesperson and voucher resets from
            // each triggering a query through Filtro_Cambiado or the property setters. The flag is
            // restored and a single reload runs at the end.
            this.IsShowing = false;

            this.dtpDesde.DateTime = DateTime.Now;
            this.dtpHasta.DateTime = DateTime.Now;
            clienteSeleccionado = null;
            vendedorSeleccionado = null;
            edtComprobante.Text = string.Empty;

            this.IsShowing = true;
            CargarListaProformas();
        }

        /// <summary>
        ///     Abre el formulario de búsqueda de clientes, pasándole el delegado que se usa para ejecutarla.
        /// </summary>
        private void BuscarCliente()
        {
            // The initial result set is built with an empty search term. The dialog calls
            // EventoBusquedaCliente for new searches and DatoSeleccionadoCliente when a row is
            // picked, and ShowDialog blocks until it closes.
            var dlg = new BusquedaCliente();
            var frm = new FormularioBusquedaGenerico<BusquedaCliente>(dlg.EventoBusquedaCliente(""))
            {
                OnBusquedaRequerida = dlg.EventoBusquedaCliente,
                OnDatoSeleccionado = DatoSeleccionadoCliente,
                Text = StringFormsUtil._genTextBuscarCliente
            };
            frm.ShowDialog();
        }

        /// <summary>
        ///     Abre el formulario de búsqueda de vendedores, pasándole el delegado que se usa para ejecutarla.
        /// </summary>
        public void BuscarVendedor()
        {
            // Same pattern as BuscarCliente for salespeople, with DatoSeleccionadoVendedor
            // receiving the chosen row.
            var dlg = new BusquedaVendedor();
            var frm = new FormularioBusquedaGenerico<BusquedaVendedor>(dlg.EventoBusquedaVendedor(""))
            {
                OnBusquedaRequerida = dlg.EventoBusquedaVendedor,
                OnDatoSeleccionado = DatoSeleccionadoVendedor,
                Text = StringFormsUtil._genTextBuscarVendedor
            };
            frm.ShowDialog();
        }

        /// <summary>
        ///     Anula una proforma solo si el usuario tiene los permisos necesarios.
        /// </summary>
        /// <param name="proforma">Proforma a anular.</param>
        private void AnularProforma(fac_proforma proforma)
        {
            // A quote with prf_procesada_boo equal to 1 is reported and left untouched. Only
            // unprocessed quotes reach the confirmation prompt.
            if (proforma.prf_procesada_boo==1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMsjProfomaProcesada, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Close);
                return;
            }

            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMsjAnularProforma, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.OKCancelar)==DialogResult.OK)
            {
                // The quote is read again through a new controller so that the change to
                // prf_estado_boo is tracked by the same controller whose AceptarCambios saves it.
                // First() throws if the row no longer exists.
                var ctrlProf = new ControladorGenerico<fac_proforma>(true, true);
                proforma = ctrlProf.GetFuenteDatos().Where(p => p.prf_id_idt == proforma.prf_id_idt).First();
                proforma.prf_estado_boo = 1;
                string mensaje;
                // Only on success is the list reloaded, which rebinds the grid and re-evaluates
                // btnAnular through CurrentChanged. If AceptarCambios returns false, the grid
                // stays as it was and no confirmation appears.
                if (ctrlProf.AceptarCambios(out mensaje))
                {
                    this.CargarListaProformas();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMsjProformaAnulada, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Close);
                }
            }
        }

        /// <summary>
        ///     Abre el formulario de detalle de la proforma.
        /// </summary>
        /// <param name="proforma">Registro expandido del grupo de datos, con sus detalles.</param>
        private void VerDetalleProforma(fac_proforma proforma)
        {
            // Queries the detail lines fresh from the database and opens the detail dialog
            // modally.
            new FrmDetalleProforma(proforma, this.ObtieneDetalleProforma(proforma.prf_id_idt)).ShowDialog();
        }

        /// <summary>
        ///     Imprime la proforma en la moneda principal del usuario y la lee del controlador.
        /// </summary>
        /// <param name="proforma"></param>
        private void ImprimirProforma(fac_proforma proforma)
        {
            // Three paths: a ticket printer with type selection (preview or ticket), a ticket
            // printer without selection (ticket only, after a connection test), and no ticket
            // printer (graphic report only). Each path starts from an exchange rate of 1 and the
            // main currency, and overrides them from FrmSeleccionMoneda when
            // SeleccionaMonedaImpresionProformaFactura is set.
            var impproforma = new DocumentoProforma(controladorProforma.ConexionDB);
            var conf = Configuracion.Core.Configuracion.Instancia();
            if (Configuracion.Core.Configuracion.Instancia().Impresion.UtilizaImpresoraTickets)
            {

                if (Configuracion.Core.Configuracion.Instancia().Impresion.SeleccionaTipoImpresion)
                {
                    var valorCambio = 1m;
                    var simboloMoneda = conf.Localizacion.MonedaPrincipal.SimboloMoneda;
                    var moneda = conf.Localizacion.MonedaPrincipal.Nombre;

                    // The user chooses between on-screen view and ticket. TipoImpresion.Vista goes
                    // to the graphic report with the currency symbol, and any other result prints
                    // a ticket with the currency name.
                    var impresionProforma = SeleccionaTipoImpresion.SeleccionarTipo();

                    if (conf.Impresion.SeleccionaMonedaImpresionProformaFactura)
                    {
                        FrmSeleccionMoneda ObjSeleccionaMoneda = new FrmSeleccionMoneda();
                        ObjSeleccionaMoneda.ShowDialog();
                        valorCambio = ObjSeleccionaMoneda.ValorCambiario;
                        simboloMoneda = ObjSeleccionaMoneda.simbolo;
                        moneda = ObjSeleccionaMoneda.Nombre;
                    }

                    if (impresionProforma == TipoImpresion.Vista)
                    {
                        impproforma.ImprimirProformaGrafica(proforma, valorCambio, simboloMoneda);
                    }
                    else
                    {
                        var ticket = impproforma.ObtenerTicketProforma(proforma, @valorCambio, moneda);
                        // Tickets printed from this path are flagged as reprints before being sent
                        // asynchronously.
                        ticket.Reimpresion = true;
                        ticket.ImprimirAsync();
                    }

                }
                else
                {
                    // Printing goes ahead only if Impresora.ProbarConexion succeeds. Otherwise an
                    // error dialog is shown and nothing is printed.
                    if (Impresora.ProbarConexion())
                    {
                        var valorCambio = 1m;
                        var moneda = conf.Localizacion.MonedaPrincipal.Nombre;

                        if (conf.Impresion.SeleccionaMonedaImpresionProformaFactura)
                        {
                            FrmSeleccionMoneda ObjSeleccionaMoneda = new FrmSeleccionMoneda();
                            ObjSeleccionaMoneda.ShowDialog();
                            valorCambio = ObjSeleccionaMoneda.ValorCambiario;
                            moneda = ObjSeleccionaMoneda.Nombre;
                        }

                        impproforma.ObtenerTicketProforma(proforma, valorCambio, moneda).ImprimirAsync();
                    }
                    else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._impConexIncorrecta, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Close);
                        return;
                    }
                }

            }
            else
            {
                var valorCambio = 1m;
                var simboloMoneda = conf.Localizacion.MonedaPrincipal.SimboloMoneda;

                if (conf.Impresion.SeleccionaMonedaImpresionProformaFactura)
                {
                    FrmSeleccionMoneda ObjSeleccionaMoneda = new FrmSeleccionMoneda();
                    ObjSeleccionaMoneda.ShowDialog();
                    valorCambio = ObjSeleccionaMoneda.ValorCambiario;
                    simboloMoneda = ObjSeleccionaMoneda.simbolo;
                }
                impproforma.ImprimirProformaGrafica(proforma, valorCambio, simboloMoneda);
            }
        }

        #endregion

        #region _DELEGADOS_

        /// <summary>
        /// Recibe y procesa el registro seleccionado en el formulario de búsqueda de vendedores.
        /// </summary>
        /// <param name="seleccionado">Vendedor seleccionado de la lista de búsqueda.</param>
        /// <returns>True si el vendedor no estaba seleccionado para uso de filtro.</returns>
        private bool DatoSeleccionadoVendedor(BusquedaVendedor seleccionado)
        {
            // The filter is replaced, and the list reloaded through the setter, only when a
            // different id is picked. Picking the current salesperson again, for example, skips
            // the query. The method returns true in every case.
            if (vendedorSeleccionado.vnd_id_idt != seleccionado.Id)
            {
                vendedorSeleccionado = new fac_vendedor
                {
                    vnd_id_idt = seleccionado.Id,
                    vnd_nombre_nbr = seleccionado.Nombre,
                    vnd_codigo_cod = seleccionado.Codigo
                };
            }
            return true;
        }

        /// <summary>
        /// Recibe y procesa el registro seleccionado en el formulario de búsqueda de clientes.
        /// </summary>
        /// <param name="seleccionado">Cliente seleccionado de la lista de búsqueda.</param>
        /// <returns>True si el cliente no estaba seleccionado para uso de filtro.</returns>
        private bool DatoSeleccionadoCliente(BusquedaCliente seleccionado)
        {
            // Same rule as DatoSeleccionadoVendedor: an unchanged client id does not trigger a
            // reload. Returns true in every case.
            if (clienteSeleccionado.cli_id_idt != seleccionado.Id)
            {
                clienteSeleccionado = new cli_cliente
                {
                    cli_id_idt = seleccionado.Id,
                    cli_nombre_dsc = seleccionado.Nombre,
                    cli_codigo_cod = seleccionado.Codigo
                };
            }
            return true;
        }

        #endregion

        #region _EVENTOS_CONTROLES_

        #region _EVENTOS_FORMULARIO_

        private void FrmPrincipalProformas_Shown(object sender, EventArgs e)
        {
            // The first list load happens here, after the constructor has set the default filters
            // with reloads suppressed.
            this.IsShowing = true;
            this.CargarListaProformas();
            this.dtpDesde.Focus();
        }

        private void Fechas_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Keeps the two pickers consistent: a new start date becomes the end picker's minimum,
            // and a new end date becomes the start picker's maximum. For example, choosing 10 as
            // the start prevents picking 9 as the end.
            if (e.NewValue != null)
            {
                var dte = sender as CustomDateEdit;
                if (dte == dtpDesde)
                {
                    dtpHasta.Properties.MinValue = (DateTime)e.NewValue;
                }
                else if (dte == dtpHasta)
                {
                    dtpDesde.Properties.MaxValue = (DateTime)e.NewValue;
                }
            }
        }

        private void Filtro_Cambiado(object sender, EventArgs e)
        {
            // Shared by both date pickers and the voucher editor. Each change requeries unless
            // IsShowing is false.
            CargarListaProformas();
        }

        #endregion

        #region _BOTONES_

        private void FrmPrincipalProformas_Resize(object sender, EventArgs e)
        {
            // Re-centres the filter and grid panel whenever the form is resized.
            Alineado.CentrarPanel(pnlPrincipal);
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            // Resets every filter to its default and reloads once.
            LimpiarFiltros();
        }

        #endregion

        #region _EVENTOS_GRID_

        private void facproformaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var current = facproformaBindingSource.Current as fac_proforma;
            if (current != null)
            {
                // Voiding is offered only for a quote whose prf_estado_boo is 0 and only if the
                // cached permission allows it. With no current row the button stays disabled.
                btnAnular.Enabled = (current.prf_estado_boo == 0) && _permisoAnular;
            }
            else
            {
                btnAnular.Enabled = false;
            }
        }

        private void btnElegirCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        private void btnElegirVendedor_Click(object sender, EventArgs e)
        {
            BuscarVendedor();
        }

        private void viewProformas_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {

            // The expanded row is read from the grid by its handle. A row that is not a
            // fac_proforma gets no child list.
            var current = viewProformas.GetRow(e.RowHandle) as fac_proforma;
            if (current != null)
            {
                // The child rows come from the quote of the expanded row and are queried from
                // the database on each call.
                e.ChildList = ObtieneDetalleProforma(current.prf_id_idt);
            }
        }

        private void viewProformas_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Every quote row reports exactly one relation, so every row can be expanded.
            e.RelationCount = 1;
        }

        private void viewProformas_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // The name must match the RelationName of the level node in InitializeComponent so the
            // viewDetalles layout is used for the child rows.
            e.RelationName = "detalle";
        }

        #endregion

        #region _OTROS_EVENTOS_

        private void btnAnular_Click(object sender, EventArgs e)
        {
            // Acts only when the binding source has a current quote.
            var current = facproformaBindingSource.Current as fac_proforma;
            if (current != null)
            {
                AnularProforma(current);
            }
        }

        private void grdVentas_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking anywhere on the grid opens the detail of the binding source's
            // current quote.
            var current = facproformaBindingSource.Current as fac_proforma;
            if (current != null)
            {
                VerDetalleProforma(current);
            }
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Printing uses the current quote and is reachable only when CargarPermisos enabled
            // btnImprimir.
            var current = facproformaBindingSource.Current as fac_proforma;
            if (current != null)
            {
                ImprimirProforma(current);
            }
        }

        #endregion
        private void edtCliente_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {

        }

        private void edtCliente_Enter(object sender, EventArgs e)
        {
            // The editor is read-only while focused, so its text changes through the
            // clienteSeleccionado setter rather than by typing. The flag is cleared again on
            // Leave.
            edtCliente.Properties.ReadOnly = true;

        }

        private void edtCliente_Leave_1(object sender, EventArgs e)
        {
            edtCliente.Properties.ReadOnly = false;
        }

        private void edtVendedor_Enter(object sender, EventArgs e)
        {
            // Same focus rule as for the client editor, applied to the salesperson editor.
            edtVendedor.Properties.ReadOnly = true;
        }

        private void edtVendedor_Leave(object sender, EventArgs e)
        {
            edtVendedor.Properties.ReadOnly = false;
        }

        #endregion
    }
}
