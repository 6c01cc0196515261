/*
 * Collects one or more payment rows that must add up exactly to a document's total, then turns
 * them into entity rows for either a customer document (invoice, layaway, credit or debit note,
 * receipt) or a purchase or supplier payment. Three public constructors chain to a private one
 * that builds the Factura, binds the grid directly to factura.Pagos, loads the allowed payment
 * types and starts loading pending credit notes on a background task. When the form is shown, a
 * cash row covering the whole amount is added. Grid edits, payment-type and currency changes,
 * detail popups and F-key shortcuts all change the current Pago and then call AgregarPago, which
 * appends a balancing row while anything is still owed; the Pay button is enabled only when
 * nothing remains. Paying adds entity rows, credit-note updates, accounts and bank movements to
 * the context the caller passed in, sets DialogResult.OK, and never calls SaveChanges on that
 * context itself.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.FormaPago.UI
{
    using Configuracion = PuntoVentas.Configuracion.Core.Configuracion;

    public partial class frmFormaPago : XtraForm
    {
        #region Indiceminidesafio
        private const int CP_NOCLOSE_BUTTON = 0x200;
        /// <summary>
        /// Set once in the private constructor before any other step. It decides which tables
        /// receive rows (EsFormaPagoCompra or EsPagoFacturaCliente), which credit notes load, the
        /// default cash detail, and which cash detail popup VerDetalles opens.
        /// </summary>
        private TiposComprobante TipoCompActual;
        /// <summary>
        /// Backing store for the factura property; holds the total, the list of payment rows and
        /// the allowed payment types that every method reads.
        /// </summary>
        private Factura facturaActual;
        /// <summary>
        /// Context supplied by the caller. Currency, credit note and lookup queries run on it, and
        /// every row created when paying is added to it without being saved here.
        /// </summary>
        private CYLERIXEntities conexcionDB;
        /// <summary>
        /// Currencies offered by the Moneda lookup column and handed to each detail popup.
        /// RefrescarTotalPagado and CargaValoresLabels look up factura.IdMoneda in it, so it has to
        /// be loaded by CargarListaMonedas before either runs; all three public constructors reach
        /// that call.
        /// </summary>
        private List<par_moneda> listaMonedas;
        /// <summary>
        /// Output for the caller: the customer receivable built by CargarCuentaPorCobrarCliente
        /// when a customer payment uses credit quotas; stays null otherwise.
        /// </summary>
        public cli_cliente_cuenta FacturaCredito { get; set; }
        /// <summary>
        /// Written by the Task.Run in CargaNotasCredito on a thread-pool thread and read on the UI
        /// thread by NotasDisponibles and VerDetalles, hence volatile. It stays null until that
        /// task finishes, and for comprobante types outside both note branches it is never set. It
        /// holds customer notes too, despite its name.
        /// </summary>
        private volatile List<NotaCredito> listaNotasCreditoProveedor;
        /// <summary>
        /// Filled by CargarListaMonedas from the configured main currency; Guid.Empty before that
        /// call.
        /// </summary>
        private Guid IdMonedaPrincipal;
        /// <summary>
        /// Voucher text stamped on cash movements, supplier credit-note payments, purchase rows
        /// (when no identifier is given) and the cash review in CargarPagosFacturaContexto.
        /// </summary>
        public string Comprobante;
        /// <summary>
        /// Set only by the purchase constructor. AgregaCamposComunesPagoCompra uses it instead of
        /// Comprobante unless it is null, which it is for the other constructors.
        /// </summary>
        public string _ComprobanteIdentificador;
        private com_temporal_compra_encabezado _Compra;
        private Guid IdClienteOProveedor;
        /// <summary>
        /// Output flag set to 1 by CargaDetallePagoCompra when a purchase includes a credit-quota
        /// payment.
        /// </summary>
        public byte PagoCredito = 0;
        /// <summary>
        /// Output of AsignarMoneda: the print currency id, chosen only when the currency radio
        /// group is enabled.
        /// </summary>
        public Guid MonedaImprimeId;
        public string SimboloMoneda;
        /// <summary>
        /// Exchange rate picked by AsignarMoneda. When the document currency is not the main one,
        /// AgregaCamposComunesPagoFactura stores this value instead of each payment's own rate.
        /// </summary>
        public decimal ValorCambiario;
        /// <summary>
        /// Becomes true once a customer transfer row with a bank account produced a bank movement
        /// in CargaDetallePagoFactura.
        /// </summary>
        public bool _UsoMovimientoCuenta = false;
        /// <summary>
        /// Due date copied out of the credit-quota detail by both the customer and the purchase
        /// detail loaders.
        /// </summary>
        public DateTime? FechaVencimiento = null;
        /// <summary>
        /// Only the partial-delivery constructor sets it. It is stored as the comprobante id of
        /// customer payment rows and credit-note payments, and as the concept of customer bank
        /// movements; it is Guid.Empty for the other constructors.
        /// </summary>
        private Guid _facturaId = Guid.Empty;
        /// <summary>
        /// Passed to the card detail popup; nothing in this class assigns it, so the caller sets it
        /// after construction.
        /// </summary>
        public decimal importeImpuesto;
        /// <summary>
        /// Loaded with its financial data by ClientePermiteCredito and passed to the credit-quota
        /// popup for customer documents.
        /// </summary>
        private cli_cliente _cliente;
        /// <summary>
        /// Read by CargaTiposPago. The private constructor runs CargaTiposPago before
        /// ClientePermiteCredito can set this, so the first pass always sees false; the
        /// partial-delivery constructor reloads the types afterwards.
        /// </summary>
        private bool _ClientePermiteCredito;

        /// <summary>
        /// Same object the grid is bound to through factura.Pagos; assigning a new Factura later
        /// would not rebind the grid.
        /// </summary>
        public Factura factura
        {
            get { return facturaActual; }
            set { facturaActual = value; }
        }
        #endregion

        #region Constructores
        //Compra
        public frmFormaPago(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, TiposComprobante TipoComprobante, Guid IdClienteOProveedor, string comprobante, com_temporal_compra_encabezado Compra, string ComprobanteIdentificador = "")
            : this(cyleRixEntities, ImporteTotal, TipoComprobante, IdClienteOProveedor, comprobante, "")
        {
            // The chained constructor already loaded payment types; storing the purchase first
            // lets the repeated CargaTiposPago take its _Compra branch, which filters the types
            // differently.
            _Compra = Compra;            
            CargaTiposPago();
            this.IdClienteOProveedor = IdClienteOProveedor;
            // The change group is hidden for purchases, while RealizarPago also skips the change
            // dialog for them.
            grpCambio.Visible = false;
            _ComprobanteIdentificador = ComprobanteIdentificador;
            // Computes the print currency and rate once here; btnPagar_Click computes them again
            // just before paying so a later radio choice is honoured.
            AsignarMoneda();
        }

        //Factura de Ingreso o cuenta por cobrar
        public frmFormaPago(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, TiposComprobante TipoComprobante, Guid IdClienteOProveedor, string comprobante, string ComprobanteFacturaOCompra = "")
            : this(cyleRixEntities, ImporteTotal, TipoComprobante, IdClienteOProveedor)
        {
            // Loading currencies here also sets IdMonedaPrincipal, which the next line needs to
            // put the document in the main currency.
            Comprobante = comprobante;
            CargarListaMonedas();
            factura.IdMoneda = IdMonedaPrincipal;
            // Kept for CrearMovimientoCuenta, which checks it when it builds the concept of a
            // purchase bank movement.
            _CompobanteAsociadoRecibo = ComprobanteFacturaOCompra;
        }
        //Entrega parcial
        public frmFormaPago(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, TiposComprobante TipoComprobante, Guid IdClienteOProveedor, Guid facturaId, Guid IdMoneda, bool PermiteCancelar = true)
            : this(cyleRixEntities, ImporteTotal, TipoComprobante, IdClienteOProveedor)
        {
            // Order matters: the document currency is set before CargarListaMonedas so its query
            // also keeps that currency; ClientePermiteCredito runs before CargaTiposPago so the
            // credit-based filter sees the customer's setting; RevisaHabilitaMonedasImpresion runs
            // after the list load because it compares against IdMonedaPrincipal.
            _facturaId = facturaId;
            factura.IdMoneda = IdMoneda;
            CargarListaMonedas();
            ClientePermiteCredito(IdClienteOProveedor);
            CargaTiposPago();
            RevisaHabilitaMonedasImpresion();
            // Multi-currency payment stays on only when configuration allows it and
            // RevisaHabilitaMonedasImpresion did not turn it off for a foreign-currency document.
            habilitaMonedas = _configuracion.Facturacion.PermitePagoMultimonedas && habilitaMonedas;
            // Lets the caller force the user to finish paying; CerrarFormulario cannot be reached
            // through this button while it is disabled.
            btnVolver.Enabled = PermiteCancelar;
        }
        /// <summary>
        /// Read by the F2 and F3 shortcuts and passed to the cash, card and cheque detail popups to
        /// allow or lock currency choice.
        /// </summary>
        public bool habilitaMonedas = true;
        public string _CompobanteAsociadoRecibo = "";
        /// <summary>
        /// Configuration singleton read by AgregarPago, the partial-delivery constructor,
        /// CargaValoresLabels and ObtenerDetalleEfectivoDefecto; other methods call
        /// Configuracion.Instancia() directly.
        /// </summary>
        public Configuracion _configuracion = Configuracion.Instancia();
        /// <summary>
        /// Output for the caller: each customer credit note whose balance
        /// CargarFormasPagoNotaCreditoFactura changed during this payment.
        /// </summary>
        public List<fac_nota_credito> NotasProcesadasPago = new List<fac_nota_credito>();

        private frmFormaPago(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, TiposComprobante TipoComprobante, Guid IdClienteOProveedor)
        {
            // Stored before InitializeComponent and AsignarTextosControles because the button
            // tooltip text is chosen from the comprobante type.
            TipoCompActual = TipoComprobante;
            InitializeComponent();
            AsignarTextosControles();            
            conexcionDB = cyleRixEntities;
            this.IdClienteOProveedor = IdClienteOProveedor;
            // The Factura must exist before AsignaDataSourceGrid binds its Pagos and before
            // CargaTiposPago reads its allowed types.
            factura = new Factura(ImporteTotal, TipoComprobante);
            AsignaDataSourceGrid();            
            CargaTiposPago();
            CargarIcono();            
            CargarControles();
            // Started last so the background query has the customer or supplier id and the
            // comprobante type it filters on.
            CargaNotasCredito(IdClienteOProveedor);
        }
        #endregion

        #region Metodos

        //Este metodo deshabilita los radiobuttons y oculta los labels de la moneda secundaria cuando la factura no esta en la moneda principal
        private void RevisaHabilitaMonedasImpresion()
        {
            // Turning the radio group off also makes AsignarMoneda take its rate-lookup branch
            // instead of reading the radio value.
            if (IdMonedaPrincipal != factura.IdMoneda)
            {
                radioMoneda.Enabled = false;
                radioMoneda.Visible = false;
                lblMoneda.Visible = lblTipoCambio.Visible = false;
                clmMoneda.OptionsColumn.ReadOnly = true;
                habilitaMonedas = false;
            }
        }

        /// <summary>
        /// Supplier payments and purchases load the supplier's notes; customer document types load
        /// the customer's notes; any other type leaves the list null. Both queries keep notes that
        /// are neither voided nor applied, and build their own ControladorGenerico rather than
        /// using conexcionDB.
        /// </summary>
        private void CargaNotasCredito(Guid IdClienteOProveedor)
        {            
            // Carga asincrona para incrementar la velocidad de carga de la interfaz
            Task.Run((() =>
            {
                if (TipoCompActual == TiposComprobante.PagoAbonoProveedor || TipoCompActual == TiposComprobante.PagoCompra)
                {
                    // The finished list is published with a single reference assignment, so
                    // readers see either null or the complete list.
                    listaNotasCreditoProveedor = ConvierteNotaCredito(new ControladorGenerico<com_nota_credito_proveedor>(true, true).GetFuenteDatos().Where(n => n.pro_id_idt == IdClienteOProveedor && n.ncp_anulada_boo == 0 && n.ncp_aplicada_boo == 0).ToList());
                }
                else
                {
                    if (EsPagoFacturaCliente())
                    {
                        listaNotasCreditoProveedor = ConvierteNotaCreditoCliente(new ControladorGenerico<fac_nota_credito>(true, true).GetFuenteDatos().Where(x => x.cli_id_idt == IdClienteOProveedor && x.nrc_anulada_boo == 0 && x.ncr_aplicada_boo == 0).ToList());
                    }
                }
            }));            
        }

        /// <summary>
        /// Maps supplier notes to NotaCredito using the remaining balance as Importe and
        /// ImporteUtilizado 0, so the note popup starts with nothing consumed.
        /// </summary>
        private List<NotaCredito> ConvierteNotaCredito(List<com_nota_credito_proveedor> lista)
        {
            List<NotaCredito> notas = new List<NotaCredito>();
            foreach (com_nota_credito_proveedor item in lista)
            {
                notas.Add(new NotaCredito()
                {
                    IdNotaCredito = item.ncp_id_idt,
                    Comprobante = item.ncp_comprobante_cpb,
                    Fecha = item.ncp_fecha_creacion_fch,
                    Importe = item.ncp_saldo_imp,
                    ImporteUtilizado = 0
                });
            }
            return notas;
        }

        /// <summary>
        /// Customer counterpart of ConvierteNotaCredito, with the same mapping from the customer
        /// note's balance and creation time.
        /// </summary>
        private List<NotaCredito> ConvierteNotaCreditoCliente(List<fac_nota_credito> lista)
        {
            List<NotaCredito> notas = new List<NotaCredito>();
            foreach (fac_nota_credito item in lista)
            {
                notas.Add(new NotaCredito()
                {
                    IdNotaCredito = item.ncr_id_idt,
                    Comprobante = item.nrc_comprobante_cpb,
                    Fecha = item.ncr_fecha_hora_tmp,
                    Importe = item.ncr_importe_saldo_imp,
                    ImporteUtilizado = 0
                });
            }
            return notas;
        }

        /// <summary>
        /// Cuts the name to its first nine characters so it fits next to the amount; "Dólares
        /// estadounidenses" shows as "Dólares e".
        /// </summary>
        private void NombreMoneda(string nombre)
        {
            if (nombre.Length > 9)
            {
                nombre = nombre.Substring(0, 9);
            }
            lblNombreMoneda.Text = nombre;
        }

        /// <summary>
        /// Called from frmFormaPago_Shown after the first row is added, because the exchange rate
        /// label reads factura.Pagos.First(). The rate label uses the document currency's symbol
        /// when the secondary currency's rate row has a unit count of 1, and the rate row's own
        /// symbol otherwise.
        /// </summary>
        private void CargaValoresLabels()
        {
            par_moneda MonedaPrincipal = listaMonedas.Where(m => m.mon_id_idt == factura.IdMoneda).FirstOrDefault();
            Moneda MonedaCambiaria = _configuracion.Localizacion.MonedaSecundaria;
            var MonedaCambio = new ControladorGenerico<view_tipo_cambio>(true,true).GetFuenteDatos().Where(x => x.tca_moneda_cambiaria_idt == MonedaCambiaria.Id).FirstOrDefault();
            string SimboloCambiario = MonedaCambio.tca_moneda_cambiaria_unidad_ctd == 1 ? MonedaPrincipal.mon_simbolo_chr : MonedaCambio.mon_simbolo_chr;
            NombreMoneda(MonedaPrincipal.mon_nombre_nbr);            
            // The big amount label shows the document total in the document currency with
            // five-decimal currency formatting.
            lblMonto.Text = MascarasUtil.ToMaskedString(factura.Monto.ToString(), MonedaPrincipal.mon_simbolo_chr, "C5");
            lblMoneda.Text = StringFormsUtil._fpaTextLblMoneda +": "+ MonedaCambiaria.Nombre;
            lblTipoCambio.Text = StringFormsUtil._fpaTextLblTipoCambio +": "+MascarasUtil.ToMaskedString(factura.Pagos.First().ObtenerTipoCambio(MonedaCambiaria.Id).ToString(), SimboloCambiario, "C5");
        }

        /// <summary>
        /// Builds the currency list from an inner join with view_tipo_cambio: active currencies
        /// that have a rate against the main currency, plus the document currency. A currency with
        /// no rate row never comes out of the join, which is why the main currency is appended by
        /// hand below when missing.
        /// </summary>
        private void CargarListaMonedas()
        {
            Moneda monedaPrincipal = Configuracion.Instancia().Localizacion.MonedaPrincipal;
            IdMonedaPrincipal = monedaPrincipal.Id;
            listaMonedas = (from m in conexcionDB.par_moneda
                            join tipos in conexcionDB.view_tipo_cambio on m.mon_id_idt equals tipos.tca_moneda_cambiaria_idt
                            where (m.mon_estado_boo == 1 && tipos.tca_moneda_principal_idt == IdMonedaPrincipal) || m.mon_id_idt == factura.IdMoneda
                            select m).ToList();
            if (listaMonedas.Where(x => x.mon_id_idt == IdMonedaPrincipal).FirstOrDefault() == null)
            {
                listaMonedas.Add(new par_moneda() { mon_id_idt = monedaPrincipal.Id, mon_nombre_nbr = monedaPrincipal.Nombre, mon_simbolo_chr = monedaPrincipal.SimboloMoneda, mon_estado_boo = 1 });
            }
            // Without multi-currency payment, customer documents keep only the main currency;
            // purchases and supplier payments keep the full list.
            if (!Configuracion.Instancia().Facturacion.PermitePagoMultimonedas && !EsFormaPagoCompra())
            {
                listaMonedas = listaMonedas.Where(x=>x.mon_id_idt == IdMonedaPrincipal).ToList();
            }
            parmonedaBindingSource.DataSource = listaMonedas;
        }

        /// <summary>
        /// Applies row painting, column sizing and the amount masks to the grid and its editors,
        /// then styles the total, change and currency labels with a bold font three times the
        /// default size.
        /// </summary>
        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewPagos);
            ValidacionUtil.PintarLineas(viewTiposPagos);
            ValidacionUtil.MejorTamanoColumna(cmbTiposPagos);
            ValidacionUtil.MejorTamanoColumna(glkMoneda);
            MascarasUtil.AplicaMascaraImporte(edtMonto);
            MascarasUtil.AplicaMascaraImporte(edtPagaCon);            
            System.Drawing.Font f = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, DevExpress.Utils.AppearanceObject.DefaultFont.Size * 3);
            lblMonto.Font = new System.Drawing.Font(f, System.Drawing.FontStyle.Bold);
            lblMonto.ForeColor = Color.FromArgb(0, 145, 220);            
            lblNombreMoneda.Font = new System.Drawing.Font(f, System.Drawing.FontStyle.Bold);
            lblNombreMoneda.ForeColor = Color.FromArgb(0, 145, 220);
            lblNombreMoneda.Anchor = AnchorStyles.Left;
            lblNombreMoneda.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Default;
            lblNombreMoneda.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            lblTotalPagado.Font = new System.Drawing.Font(f, System.Drawing.FontStyle.Bold);
            lblCambio.Font = new System.Drawing.Font(f, System.Drawing.FontStyle.Bold);            
            lblMoneda.AutoSizeMode = LabelAutoSizeMode.Default;
            lblTipoCambio.AutoSizeMode = LabelAutoSizeMode.Default;
            // The print-currency radio group only appears when multiple-currency printing is
            // configured; RevisaHabilitaMonedasImpresion may hide it again later.
            radioMoneda.Visible = Configuracion.Instancia().Facturacion.PermiteImpresionMultipleMoneda;
        }

        private void CargarIcono()
        {
            this.Icon = PuntoVentas.Common.Properties.Resources.PV7;
        }

        /// <summary>
        /// Filters the allowed types by their Codigo strings. With a purchase or a customer allowed
        /// credit: without pending notes, code "5" is removed, and on the Avanzado license code "4"
        /// too; with notes, every allowed type stays. Otherwise code "4" is always removed and code
        /// "5" too when there are no notes. Constructors may call this more than once; the last
        /// call decides the lookup contents.
        /// </summary>
        private void CargaTiposPago()
        {
            if (_Compra != null || _ClientePermiteCredito)
            {
                if (!ClienteTieneNotas())
                {
                    if (VersionPV7.VersionLic == Versiones.Avanzado)
                    {
                        tipoPagoBindingSource.DataSource = factura.TiposPagosPermitido.Where(x => x.Codigo != "4" && x.Codigo != "5").ToList();
                    }
                    else
                    {
                        tipoPagoBindingSource.DataSource = factura.TiposPagosPermitido.Where(x => x.Codigo != "5").ToList();
                    }
                }
                else
                {
                    tipoPagoBindingSource.DataSource = factura.TiposPagosPermitido;
                }
            }
            else
            {
                if (!ClienteTieneNotas())
                {
                    tipoPagoBindingSource.DataSource = factura.TiposPagosPermitido.Where(x => x.Codigo != "4" && x.Codigo != "5").ToList();
                }
                else
                {
                    tipoPagoBindingSource.DataSource = factura.TiposPagosPermitido.Where(x => x.Codigo != "4").ToList();
                }
            }
        }

        /// <summary>
        /// True when the id has at least one customer credit note or supplier credit note with a
        /// positive balance that is neither applied nor voided; both tables are checked whatever
        /// the comprobante type.
        /// </summary>
        private bool ClienteTieneNotas()
        {
            List<fac_nota_credito> CantNC = conexcionDB.fac_nota_credito.Where(x => x.cli_id_idt == IdClienteOProveedor && x.ncr_importe_saldo_imp > 0 && x.ncr_aplicada_boo == 0 && x.nrc_anulada_boo == 0).ToList();
            List<com_nota_credito_proveedor> CantNCP = conexcionDB.com_nota_credito_proveedor.Where(x => x.pro_id_idt == IdClienteOProveedor && x.ncp_saldo_imp > 0 && x.ncp_aplicada_boo == 0 && x.ncp_anulada_boo == 0).ToList();
            return CantNC.Count > 0 || CantNCP.Count > 0;
        }

        /// <summary>
        /// A missing customer or one whose code is "0" never gets credit; otherwise the flag of the
        /// first financial data row decides, and no financial row means no credit. Constructors
        /// ignore the return value and rely on the stored _cliente and _ClientePermiteCredito.
        /// </summary>
        private bool ClientePermiteCredito(Guid Idcliente)
        {
            bool retorno = false;
            ControladorGenerico<cli_cliente> controlador = new ControladorGenerico<cli_cliente>(true, true);
            _cliente = controlador.GetFuenteDatos().Include("cli_cliente_dato_financiero").Where(x => x.cli_id_idt == Idcliente).FirstOrDefault();
            if (_cliente == null || _cliente.cli_codigo_cod == "0")
            {
                retorno = false;
            }                       
            else if (_cliente.cli_cliente_dato_financiero.FirstOrDefault() != null)
            {
                retorno = _cliente.cli_cliente_dato_financiero.FirstOrDefault().dfc_maneja_credito_boo == 1;
            }
            _ClientePermiteCredito = retorno;
            return retorno;
        }
        
        private void AsignaDataSourceGrid()
        {
            // Binding the list itself means pagoBindingSource.Add and Remove edit factura.Pagos
            // directly; ExisteTipoPago and RevisarDespuesBorrado cast DataSource back to
            // List<Pago> and depend on that.
            pagoBindingSource.DataSource = factura.Pagos;
            grdFormasPago.RefreshDataSource();            
        }        

        /// <summary>
        /// Appends a cash row for whatever is still owed, or the first row of a document whose
        /// total is zero or negative. With a total of 100 and rows covering 60, the new row gets
        /// Monto 40 and PagaCon 40. An argument of 0 moves focus to Paga Con; the popup and
        /// amount-validation callers pass 1 to keep focus where it is. It returns null when nothing
        /// was added, and refreshes the totals in every case.
        /// </summary>
        internal Pago AgregarPago(int posicionaOtraColumna = 0)
        {
            if (!_configuracion.FacturaElectronica.UtilizaFacturaElectronica)
            {
                // The second clause lets a zero or negative total still get its single row, so the
                // grid is never empty at start.
                if (factura.TotalPorCancelar > 0 || (factura.Monto <= 0 && factura.Pagos.Count == 0))
                {
                    Pago p = new Pago(factura.IdMoneda, factura.IdMoneda);
                    p.TipoPago = ObtenerTipoPagoPermitido(TiposPago.Efectivo);
                    // Every new row starts as cash in the document currency for the full remaining
                    // amount, with its detail defaulted by comprobante type.
                    p.ValorOriginalMonedaPrincipal = factura.TotalPorCancelar;
                    p.Monto = factura.TotalPorCancelar;
                    p.Detalles = ObtenerDetalleEfectivoDefecto(factura.Monto);
                    p.PagaCon = factura.TotalPorCancelar;
                    pagoBindingSource.Add(p);
                    if (posicionaOtraColumna == 0)
                    {
                        SeleccionarColumnaPagaCon();
                    }
                    RefrescarTotalPagado();
                    return p;
                }
                RefrescarTotalPagado();
                return null;
            }
            else
            {
                // When the electronic invoice limit is reached, no row is added even if money is
                // still owed, and the Pay button stays disabled until the existing rows cover the
                // total.
                if (factura.TotalPorCancelar > 0 || (factura.Monto <= 0 && factura.Pagos.Count == 0))
                {
                    //Para factura electronica solo se permiten 4 metodos de pago
                    if (factura.Pagos.Count<4)
                    {
                        Pago p = new Pago(factura.IdMoneda, factura.IdMoneda);
                        p.TipoPago = ObtenerTipoPagoPermitido(TiposPago.Efectivo);
                        p.ValorOriginalMonedaPrincipal = factura.TotalPorCancelar;
                        p.Monto = factura.TotalPorCancelar;
                        p.Detalles = ObtenerDetalleEfectivoDefecto(factura.Monto);
                        p.PagaCon = factura.TotalPorCancelar;
                        pagoBindingSource.Add(p);
                        if (posicionaOtraColumna == 0)
                        {
                            SeleccionarColumnaPagaCon();
                        }
                        RefrescarTotalPagado();
                        return p;
                    }                    
                }
                RefrescarTotalPagado();
                return null;
            }            
        }
       
        /// <summary>
        /// Returns null when the type is not among the allowed ones; the shortcut cases check for
        /// null before switching a row to that type.
        /// </summary>
        internal TipoPago ObtenerTipoPagoPermitido(TiposPago tiposPago)
        {
            return factura.TiposPagosPermitido.Where(t => t.Tipo == tiposPago).FirstOrDefault();
        }
        
        /// <summary>
        /// Overload used when the grid lookup hands over a payment type Guid instead of the enum.
        /// </summary>
        private TipoPago ObtenerTipoPagoPermitido(Guid ID)
        {
            return factura.TiposPagosPermitido.Where(t => t.ID == ID).FirstOrDefault();
        }

        /// <summary>
        /// For purchases, supplier payments, invoices and layaway payments, cash defaults to Origen
        /// 2 when the cash register may not take it. Origen 1 is what later triggers a cash
        /// register movement for purchases and counts toward the fund check in btnPagar_Click;
        /// other types keep DetallePagoEfectivo's default.
        /// </summary>
        private object ObtenerDetalleEfectivoDefecto(decimal monto)
        {
            if (TipoCompActual == TiposComprobante.PagoAbonoProveedor 
                || TipoCompActual == TiposComprobante.PagoCompra
                || TipoCompActual == TiposComprobante.Factura
                || TipoCompActual == TiposComprobante.AbonoApartado)
            {
                DetallePagoEfectivo detalle = new DetallePagoEfectivo();
                if (!PermitePagoCompraCajaDiaria())
                {
                    detalle.Origen = 2;
                }              
                return detalle;               
            }
            else
            {
                return new DetallePagoEfectivo();
            }
        }

        /// <summary>
        /// True when configuration allows invoicing without opening the register or the logged user
        /// has it open.
        /// </summary>
        private bool PermitePagoCompraCajaDiaria()
        {
            bool FacturaSinApertura = Configuracion.Instancia().CajaDiaria.FacturaSinApertura;
            bool CajaAbierta = GestorUsuarios.UsuarioLogeado.CajaAbierta;
            return (FacturaSinApertura || CajaAbierta);
        }

        #region Accesos
        /// <summary>
        /// Runs the shortcuts before the focused control sees the key, then still passes the key on
        /// so grid editors keep their normal handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            AtajosTeclado(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }        

        /// <summary>
        /// Shortcuts act only while the grid has focus, on the focused Pago row, and each case ends
        /// by refreshing the view and moving to the column where typing continues.
        /// </summary>
        private void AtajosTeclado(Keys tecla)
        {
            Pago p = viewPagos.GetFocusedRow() as Pago;
            if (!grdFormasPago.IsFocused)
            {
                return;
            }
            switch (tecla)
            {
                // F2 means cash in the main currency: a cash row only changes currency, a cheque
                // row becomes cash with a fresh cash detail, and a card row is refused with a
                // message because card rows are locked.
                case Keys.F2:
                    if (ObtenerTipoPagoPermitido(TiposPago.Efectivo) != null)
                    {
                        if (habilitaMonedas)
                        {
                            if (p.TipoPago.Tipo == TiposPago.Efectivo)
                            {
                                p.IdMoneda = Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
                            }
                            else if (p.TipoPago.Tipo == TiposPago.Tarjeta)
                            {
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                    StringFormsUtil._fpaMsjNoModificable,
                                    FrmDialogo.ImagenDialogo.Informacion,
                                    FrmDialogo.BotonDialogo.Aceptar);                                
                            }
                            else if (p.TipoPago.Tipo == TiposPago.Cheque)
                            {
                                p.TipoPago = ObtenerTipoPagoPermitido(TiposPago.Efectivo);
                                p.Detalles = ObtenerDetalleEfectivoDefecto(p.Monto);
                                p.IdMoneda = Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
                            }
                        }
                    }
                    viewPagos.RefreshData();
                    viewPagos.LayoutChanged();
                    SeleccionarColumnaPagaCon();                    
                    break;
                // F3 is the secondary-currency version of F2, allowed only with multi-currency
                // payment or on purchase forms; when the configuration forbids it the user is told
                // instead.
                case Keys.F3:
                    if (ObtenerTipoPagoPermitido(TiposPago.Efectivo) != null && habilitaMonedas && (Configuracion.Instancia().Facturacion.PermitePagoMultimonedas || EsFormaPagoCompra()))
                    {
                        if (p.TipoPago.Tipo == TiposPago.Efectivo)
                        {
                            p.IdMoneda = Configuracion.Instancia().Localizacion.MonedaSecundaria.Id;
                        }
                        else if (p.TipoPago.Tipo == TiposPago.Tarjeta)
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                StringFormsUtil._fpaMsjNoModificable,
                                FrmDialogo.ImagenDialogo.Informacion,
                                FrmDialogo.BotonDialogo.Aceptar);                                
                        }
                        else if (p.TipoPago.Tipo == TiposPago.Cheque)
                        {
                            p.TipoPago = factura.TiposPagosPermitido.Where(x => x.Tipo == TiposPago.Efectivo).FirstOrDefault();
                            p.Detalles = ObtenerDetalleEfectivoDefecto(p.Monto);
                            p.IdMoneda = Configuracion.Instancia().Localizacion.MonedaSecundaria.Id;
                        }
                    }
                    else if (!Configuracion.Instancia().Facturacion.PermitePagoMultimonedas)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                StringFormsUtil._fpaMsjMultiplesMonedasNoDisponible,
                                FrmDialogo.ImagenDialogo.Exclamacion,
                                FrmDialogo.BotonDialogo.Aceptar);                            
                    }
                    viewPagos.RefreshData();
                    viewPagos.LayoutChanged();
                    SeleccionarColumnaPagaCon();
                    break;                    
                // F4 turns a non-card row into a card row and opens the card popup at once;
                // cancelling it restores the previous type, since VerDetalles restores only the
                // amount and detail.
                case Keys.F4:
                    if (ObtenerTipoPagoPermitido(TiposPago.Tarjeta) != null)
                    {
                        if (p.TipoPago.Tipo != TiposPago.Tarjeta)
                        {
                            // Looked up again by enum so the row gets back the allowed TipoPago
                            // instance of its previous kind.
                            TipoPago antTipoPago = ObtenerTipoPagoPermitido(p.TipoPago.Tipo);
                            p.TipoPago = ObtenerTipoPagoPermitido(TiposPago.Tarjeta);
                            if (!VerDetalles(p))
                            {
                                p.TipoPago = ObtenerTipoPagoPermitido(antTipoPago.Tipo);
                            }
                        }
                    }
                    viewPagos.RefreshData();
                    viewPagos.LayoutChanged();
                    SeleccionarColumnaMonto();             
                    break;
                // F5 turns a row into a cheque unless it is already a cheque or a card, again
                // undoing the type when the popup is cancelled; on a card row it only shows the
                // locked message.
                case Keys.F5:
                    if (ObtenerTipoPagoPermitido(TiposPago.Cheque) != null)
                    {
                        if (p.TipoPago.Tipo != TiposPago.Tarjeta && p.TipoPago.Tipo != TiposPago.Cheque)
                        {
                            TipoPago antTipoPago = ObtenerTipoPagoPermitido(p.TipoPago.Tipo);
                            p.TipoPago = ObtenerTipoPagoPermitido(TiposPago.Cheque);
                            if (!VerDetalles(p))
                            {
                                p.TipoPago = ObtenerTipoPagoPermitido(antTipoPago.Tipo);
                            }
                        }
                        if (p.TipoPago.Tipo == TiposPago.Tarjeta)
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                        StringFormsUtil._fpaMsjNoModificable,
                                        FrmDialogo.ImagenDialogo.Informacion,
                                        FrmDialogo.BotonDialogo.Aceptar);
                        }
                    }
                    viewPagos.RefreshData();
                    viewPagos.LayoutChanged();
                    SeleccionarColumnaMonto();
                    break;
                // F9 works only when the Pay button is enabled, which RefrescarTotalPagado ties to
                // nothing being left to pay.
                case Keys.F9:
                    if (btnPagar.Enabled)
                    {
                        btnPagar_Click(null, null);
                    }
                    break;
                // Arrow down on the type or currency column opens the lookup's dropdown instead of
                // moving to the next row.
                case Keys.Down:
                    if (viewPagos.FocusedColumn == clmFormaPago || viewPagos.FocusedColumn == clmMoneda)
                    {
                        viewPagos.ShowEditor();
                        if (viewPagos.ActiveEditor as GridLookUpEdit != null)
                        {
                            (viewPagos.ActiveEditor as GridLookUpEdit).ShowPopup();
                        }
                    }
                    break;                
                // Enter on the delete column removes the row, drops pending edits on the focused
                // row and refocuses; on the detail column it opens the row's popup.
                case Keys.Return:
                    if (viewPagos.FocusedColumn == clmEliminar)
                    {
                        EliminarPago(p);
                        viewPagos.CancelUpdateCurrentRow();
                        RevisarDespuesBorrado();
                    }
                    else if (viewPagos.FocusedColumn == clmDetalle)
                    {
                        VerDetalles(p);
                    }
                    break;
            }
        }

        /// <summary>
        /// Opens the detail popup for the row's payment type and returns whether it closed with OK.
        /// It backs up Monto and Detalles first so a cancelled popup leaves the row as before.
        /// Afterwards it adds a balancing row if the popup left money owing and moves focus to the
        /// column for the row's type. License-blocked types show a message and return false without
        /// opening anything.
        /// </summary>
        private bool VerDetalles(Pago pago)
        {
            // En caso que el usuario ingrese al popup y cierre con X grabamos todo 
            decimal importeBk = pago.Monto;
            object DetallesBk = pago.Detalles;
            pago.Monto = pago.Monto;
            #region Detalles 
            // A plain form placeholder keeps formPago non-null when no case below replaces it.
            XtraForm formPago = new XtraForm();
            string bloqueaPopUp = string.Empty;
            switch (pago.TipoPago.Tipo)
            {
                case TiposPago.Efectivo:
                    pago.Monto = importeBk;
                    // Purchase and supplier payments pass whether the register is unavailable so
                    // the cash popup can account for it; customer documents use fixed flags.
                    if (TipoCompActual == TiposComprobante.PagoAbonoProveedor || TipoCompActual == TiposComprobante.PagoCompra)
                    {
                        formPago = new UI.frmDetallePagoEfectivoProveedor(habilitaMonedas, pago, pago.Detalles as DetallePagoEfectivo, factura.TotalPorCancelar, listaMonedas, false, !PermitePagoCompraCajaDiaria()) { };
                    }
                    else if (TipoCompActual == TiposComprobante.Factura || TipoCompActual == TiposComprobante.AbonoApartado || TipoCompActual == TiposComprobante.NotaCredito)
                    {
                        formPago = new UI.frmDetallePagoEfectivoProveedor(habilitaMonedas, pago, pago.Detalles as DetallePagoEfectivo, factura.TotalPorCancelar, listaMonedas, true, false) { };
                    }                   
                    break;
                case TiposPago.Tarjeta:
                    formPago = new UI.frmDetallePagoTarjeta(habilitaMonedas, pago, pago.Detalles as DetallePagoTarjeta, factura.TotalPorCancelar, importeImpuesto, listaMonedas, EsPagoFacturaCliente()) { };
                    break;
                case TiposPago.Cheque:
                    formPago = new UI.frmDetallePagoCheque(habilitaMonedas, pago, pago.Detalles as DetallePagoCheque, factura.TotalPorCancelar, listaMonedas) { };
                    break;
                case TiposPago.Credito:
                    // Purchases open the quota popup without a customer and with the purchase
                    // date; customer documents need a license above 10 and pass the loaded
                    // customer and the current time.
                    if (_Compra != null)
                    {
                        formPago = new UI.frmDetallePagoCreditoCuotas(pago, pago.Detalles as DetallePagoCreditoCuotas, factura.TotalPorCancelar, listaMonedas, null, _Compra.tce_fecha_tmp);
                    }
                    else
                    {
                        if (Convert.ToInt32(VersionPV7.VersionLic) <= 10)
                        {
                            new FrmDialogo() { StartPosition = FormStartPosition.CenterScreen }.Show(StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._genMSjFuncionNODisponibleVersion,
                            FrmDialogo.ImagenDialogo.Informacion,
                            FrmDialogo.BotonDialogo.Aceptar);
                            bloqueaPopUp = "Sin permisos";
                        }
                        else
                        {
                            formPago = new UI.frmDetallePagoCreditoCuotas(pago, pago.Detalles as DetallePagoCreditoCuotas, factura.TotalPorCancelar, listaMonedas, _cliente, DateTime.Now);
                        }
                    }
                    break;
                case TiposPago.NotaCredito:
                    formPago = new UI.frmDetallePagoNotaCreditoProveedor(pago, pago.Detalles as DetallePagoNotaCreditoProveedor, factura.TotalPorCancelar, listaNotasCreditoProveedor) { };
                    break;
                case TiposPago.Transferencia:
                    // Transfers need a license value of at least 3; below it the popup is blocked
                    // like customer credit.
                    if ((int)VersionPV7.VersionLic >= 3)
                    {
                        formPago = new UI.frmDetallePagoTransferencia(pago, pago.Detalles as DetallePagoTransferencia, factura.TotalPorCancelar, listaMonedas) { };
                    }
                    else
                    {
                        new FrmDialogo() { StartPosition = FormStartPosition.CenterScreen }.Show(StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._genMSjFuncionNODisponibleVersion,
                            FrmDialogo.ImagenDialogo.Informacion,
                            FrmDialogo.BotonDialogo.Aceptar);
                        bloqueaPopUp = "Sin permisos";
                    }
                    break;
                default:
                    break;
            }
            #endregion
            if (bloqueaPopUp != string.Empty)
            {
                return false;
            }
            // Owned by this form, so the popup stays above it and is centred relative to it.
            bool retorno = formPago.ShowDialog(this) == DialogResult.OK;
            if (retorno)
            {
                RefrescarTotalPagado();
                grdFormasPago.RefreshDataSource();
            }
            else
            {
                pago.Monto = importeBk;
                pago.Detalles = DetallesBk;
                grdFormasPago.RefreshDataSource();
            }
            // Runs on both outcomes, so a popup that lowered this row's amount leaves a new row
            // for the difference.
            AgregarPago(1);
            SeleccionaColumna(pago);
            // A card fully charged through the PIN pad triggers paying at once; btnPagar_Click
            // still runs the purchase fund check, and RealizarPago still requires nothing left
            // owing.
            if (retorno && formPago is frmDetallePagoTarjeta && (formPago as frmDetallePagoTarjeta).PagoCompletoConPinPad)
            {
                btnPagar_Click(this.btnPagar, new EventArgs());
            }
            return retorno;
        }

        /// <summary>
        /// Cash rows go to Paga Con because ShowingEditor refuses that column for every other type,
        /// which go to Monto.
        /// </summary>
        private void SeleccionaColumna(Pago pago)
        {
            if (pago.TipoPago.Tipo == TiposPago.Efectivo)
            {
                SeleccionarColumnaPagaCon();
            }
            else
            {
                SeleccionarColumnaMonto();
            }
        }
        
        /// <summary>
        /// The total label shows what is still pending and the change label the change, both with
        /// the document currency's symbol. Pay is enabled only when TotalPorCancelar is exactly
        /// zero, so an overpaid or underpaid total keeps it disabled.
        /// </summary>
        private void RefrescarTotalPagado()
        {
            par_moneda MonedaPrincipal = listaMonedas.Where(m => m.mon_id_idt == factura.IdMoneda).FirstOrDefault();
            lblTotalPagado.Text = MonedaPrincipal.mon_simbolo_chr + " " + MascarasUtil.ToMaskedString(factura.PendienteCancelar.ToString(), "", "C5");
            lblCambio.Text = MonedaPrincipal.mon_simbolo_chr + " " + MascarasUtil.ToMaskedString(factura.Cambio.ToString(), "", "C5");
            btnPagar.Enabled = factura.TotalPorCancelar == 0;
        }

        /// <summary>
        /// Reads the first localization row and returns the name from its par_moneda navigation for
        /// 1 or its par_moneda1 navigation for 2; any other value gives an empty string.
        /// </summary>
        private string MonedaNombre(int Moneda)
        {
            ControladorGenerico<con_localizacion> controlador = new ControladorGenerico<con_localizacion>(true,true);
            if (Moneda == 1)
            {
                return controlador.GetFuenteDatos().Select(x => x.par_moneda.mon_nombre_nbr).FirstOrDefault();
            }
            else if (Moneda == 2)
            {
                return controlador.GetFuenteDatos().Select(x => x.par_moneda1.mon_nombre_nbr).FirstOrDefault();
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Runs in the private constructor right after InitializeComponent and overwrites the
        /// designer placeholder texts; each MonedaNombre call queries the database, four times in
        /// all.
        /// </summary>
        private void AsignarTextosControles()
        {
            lblEfectivo1.Text = "F2: " + StringFormsUtil._fpaTextEfectivo + MonedaNombre(1);
            lblEfectivo2.Text = "F3: " + StringFormsUtil._fpaTextEfectivo + MonedaNombre(2);
            lblTaarjeta.Text = "F4: " + StringFormsUtil._fpaTextTarjeta;
            lblCheque.Text = "F5: " + StringFormsUtil._fpaTextCheque;
            lblPagar.Text = "F9: " + StringFormsUtil._fpaTextPagar;
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
            grpMonto.Text = StringFormsUtil._fpaTextGrpMonto;
            clmFormaPago.Caption = StringFormsUtil._fpaTextClmFormaPago;
            clmMonto.Caption = StringFormsUtil._fpaTextClmMonto;
            clmDetalle.Caption = StringFormsUtil._fpaTextClmDetalle;
            clmEliminar.Caption = StringFormsUtil._fpaTextClmEliminar;
            clmMoneda.Caption = StringFormsUtil._fpaTextClmMoneda;
            clmMoneda.ToolTip = StringFormsUtil._fpaTooltipClmMoneda;
            clmPagaCon.ToolTip = StringFormsUtil._fpaTooltipPagaCon;            
            grpTotalCancelado.Text = StringFormsUtil._fpaTextGrpTotalCancelado;
            this.Text = StringFormsUtil._fpaTextTitFormaspago;
            grpCambio.Text = StringFormsUtil._fpaTextGrpCambio;
            radioMoneda.Properties.Items[0].Description = StringFormsUtil._fpaTextRbuImprimeMonPrincipal + MonedaNombre(1);
            radioMoneda.Properties.Items[1].Description = StringFormsUtil._fpaTextRbuImprimeMonSecunda + MonedaNombre(2);            
            btnPagar.Text = StringFormsUtil._fpaTextBtnPagar;
            clmNombreTipoPago.Caption = StringFormsUtil._fpaTextClmFormaPago;
            lblMonto.ToolTip = StringFormsUtil._fpaTextLblTotalFactura;
            lblMoneda.ToolTip = StringFormsUtil._fpaTextLblMonedaFactura;
            lblTipoCambio.ToolTip = StringFormsUtil._fpaTextLblTipoCambio;
            clmFormaPago.ToolTip = StringFormsUtil._fpaToolTipClmFormaPago;
            clmMonto.ToolTip = StringFormsUtil._fpaToolTipClmMonto;
            clmDetalle.ToolTip = StringFormsUtil._fpaToolTipClmDetalle;
            clmEliminar.ToolTip = StringFormsUtil._fpaToolTipClmEliminar;
            btnPagar.ToolTip = StringFormsUtil._fpaToolTipBtnPagar;
            btnVolver.Text = StringFormsUtil._fpaTextBtnCerrar;
            clmPagaCon.Caption = StringFormsUtil._fpaTextClmPagaCon;
            string nombre = string.Empty;
            // Types other than supplier payment, purchase and invoice leave nombre empty, so the
            // cancel tooltip is formatted with nothing in its slot.
            switch (TipoCompActual)
            {
                case TiposComprobante.PagoAbonoProveedor:
                    nombre = StringFormsUtil._fpaTextCancelarCuentas;
                    break;
                case TiposComprobante.PagoCompra:
                    nombre = StringFormsUtil._fpaTextProcesarCompras;
                    break;
                case TiposComprobante.Factura:
                    nombre = StringFormsUtil._fpaTextFacturacion;
                    break;
            }

            btnVolver.ToolTip = string.Format(StringFormsUtil._fpaToolTipBtnVolverFactura, nombre);
        }

        /// <summary>
        /// The tipoPago argument is not read. Foreign-currency rows only need a positive foreign
        /// amount. For local rows, the new amount has already been written into the Pago by the
        /// caller, so TotalCancelado includes it; if that comes to 110 against a total of 100, the
        /// edit is rejected.
        /// </summary>
        private bool ValidaMontoCorrecto(TiposPago tipoPago, Pago pago)
        {            
            if (pago.EsMonedaExtranjera)
            {
                if (pago.MontoOtraMoneda > 0)
                {
                    return true;
                }
                return false;
            }
            else
            {
                if (factura.TotalCancelado <= factura.Monto)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Card rows cannot be removed and the check looks at the focused row rather than the
        /// argument. The last remaining row cannot be removed either. Credit notes are released
        /// before removal so other rows can use them again.
        /// </summary>
        internal void EliminarPago(Pago pago)
        {
            if ((viewPagos.GetFocusedRow() as Pago).TipoPago.Tipo == TiposPago.Tarjeta)
            {
                return;
            }
            else
            {
                if (factura.Pagos.Count == 1)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                StringFormsUtil._fpaMsjDebeHaberUnPago,
                                FrmDialogo.ImagenDialogo.Informacion,
                                FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }
                LiberarNotas(pago);
                pagoBindingSource.Remove(pago);
                RefrescarTotalPagado();
            }
        }

        /// <summary>
        /// Resets ImporteUtilizado on the NotaCredito objects held by a credit-note row's detail;
        /// other payment types are left alone.
        /// </summary>
        private void LiberarNotas(Pago pago)
        {
            if (pago.TipoPago.Tipo == TiposPago.NotaCredito)
            {
                DetallePagoNotaCreditoProveedor notas = pago.Detalles as DetallePagoNotaCreditoProveedor;
                foreach (NotaCredito nota in notas.NotasCredito)
                {
                    nota.ImporteUtilizado = 0;
                }
            }
        }

        /// <summary>
        /// Writing "0" first guarantees the second assignment changes the editor text, so the real
        /// value is always treated as a fresh edit; UpdateCurrentRow then commits the row.
        /// </summary>
        private void SeleccionarColumnaPagaCon()
        {
            Pago pago = pagoBindingSource.Current as Pago;
            viewPagos.FocusedColumn = clmPagaCon;
            viewPagos.ShowEditor();
            if (viewPagos.ActiveEditor != null)
            {
                (viewPagos.ActiveEditor as TextEdit).Text = "0";
                (viewPagos.ActiveEditor as TextEdit).Text = pago.EsMonedaExtranjera ? pago.PagoOtraMoneda.ToString() : pago.PagaCon.ToString();
                viewPagos.UpdateCurrentRow();
                // A balance row added while this cell validates takes the focus, and Mono's DataGridView
                // opens no editor on it from inside the validation (deleting a row left one to pay).
                (viewPagos.ActiveEditor as TextEdit)?.SelectAll();
            }
        }

        /// <summary>
        /// Pushes the row's tendered value back into the Paga Con cell before leaving it, then
        /// opens the amount editor with the same "0"-then-value trick and selects the text for
        /// overtyping.
        /// </summary>
        private void SeleccionarColumnaMonto()
        {
            Pago pago = pagoBindingSource.Current as Pago;
            viewPagos.SetRowCellValue(viewPagos.FocusedRowHandle, clmPagaCon, pago.EsMonedaExtranjera ? pago.PagoOtraMoneda : pago.PagaCon);
            viewPagos.FocusedColumn = clmMonto;
            viewPagos.ShowEditor();
            if (viewPagos.ActiveEditor != null)
            {
                (viewPagos.ActiveEditor as TextEdit).Text = "0";
                (viewPagos.ActiveEditor as TextEdit).Text = pago.EsMonedaExtranjera ? pago.MontoOtraMoneda.ToString() : pago.Monto.ToString();
                (viewPagos.ActiveEditor as TextEdit).SelectAll();
            }
        }
        /// <summary>
        /// Only runs when nothing is owed. Purchase forms write purchase rows; customer document
        /// types write invoice rows; a type in neither set writes nothing but still closes with OK.
        /// Non-purchase forms show the change dialog and, with a ticket printer, open the cash
        /// drawer before it when AccionCajonDinero is 1 or after it when it is 2. Setting
        /// DialogResult closes the modal form.
        /// </summary>
        private void RealizarPago()
        {
            if (factura.TotalPorCancelar == 0)
            {
                if (EsFormaPagoCompra())
                {
                    CargarPagosCompraContexto();
                }
                if (EsPagoFacturaCliente())
                {
                    CargarPagosFacturaContexto();
                }

                if (!EsFormaPagoCompra())
                {
                    if (Configuracion.Instancia().Impresion.AccionCajonDinero == 1 && Configuracion.Instancia().Impresion.UtilizaImpresoraTickets)
                    {
                        Impresora.AbrirCajon();
                    }
                    frmCambio frmCambio = new frmCambio(factura);
                    frmCambio.ShowDialog();
                    if (Configuracion.Instancia().Impresion.AccionCajonDinero == 2 && Configuracion.Instancia().Impresion.UtilizaImpresoraTickets)
                    {
                        Impresora.AbrirCajon();
                    } 
                }
                DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// UnificaEfectivo runs first so the loop sees the payment list after Factura has merged
        /// its cash rows. Credit-note rows become one row per note; every other row becomes one
        /// fac_forma_pago.
        /// </summary>
        private void CargarPagosFacturaContexto()
        {
            factura.UnificaEfectivo();
            foreach (Pago pago in factura.Pagos)
            {
                if (pago.Detalles is DetallePagoNotaCreditoProveedor)
                {
                    CargarFormasPagoNotaCreditoFactura(pago);
                }
                else
                {
                    fac_forma_pago formaPago = new fac_forma_pago();
                    AgregaCamposComunesPagoFactura(pago, formaPago);
                    CargaDetallePagoFactura(pago, formaPago);
                    conexcionDB.fac_forma_pago.Add(formaPago);
                }
            }
            Common.Modelos.MovimientosCajaDiaria movimientos = new Common.Modelos.MovimientosCajaDiaria(conexcionDB);
            // Collects every fac_forma_pago the context tracks as Added, which also includes any
            // the caller added before opening this form, and hands them to the cash register
            // review.
            List<fac_forma_pago> listaFormaPago = conexcionDB.ChangeTracker.Entries().Where(x => x.State == EntityState.Added && x.Entity.GetType() == typeof(fac_forma_pago)).Select(x => x.Entity).Cast<fac_forma_pago>().ToList();
            movimientos.RealizarRevisionPagos(listaFormaPago, Comprobante, "", factura.Tipo.ID);
        }

        /// <summary>
        /// Foreign-currency rows store their foreign amount while MontoOriginal always keeps the
        /// amount in the document currency. When the document is not in the main currency, the rate
        /// comes from ValorCambiario rather than the payment.
        /// </summary>
        private void AgregaCamposComunesPagoFactura(Pago pago, fac_forma_pago formaPago)
        {
            formaPago.fpg_importe_imp = pago.EsMonedaExtranjera ? pago.MontoOtraMoneda : pago.Monto;
            formaPago.tpg_id_idt = pago.TipoPago.ID;
            formaPago.mon_id_idt = pago.IdMoneda;
            formaPago.fpg_fecha_hora_tmp = DateTime.Now;
            formaPago.fpg_tipo_cambio_imp = IdMonedaPrincipal != factura.IdMoneda ? ValorCambiario : pago.ObtenerTipoCambio();
            formaPago.tco_id_idt = factura.Tipo.ID;
            formaPago.fpg_comprobante_idt = _facturaId;
            formaPago.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            formaPago.MontoOriginal = pago.Monto;
        }

        /// <summary>
        /// Copies the type-specific detail into the row. Card emitter and transaction ids are set
        /// only when present and non-empty. A transfer into a bank account also creates a
        /// credit-side bank movement. Cash stores the tendered amount as text, in the foreign
        /// currency when the row's currency differs from the document's. Credit quotas store counts
        /// and frequency code and build the customer receivable.
        /// </summary>
        private void CargaDetallePagoFactura(Pago pago, fac_forma_pago formaPago)
        {            
            if (pago.Detalles is DetallePagoCheque)
            {
                formaPago.ban_id_idt = (pago.Detalles as DetallePagoCheque).IdBanco;
                formaPago.fpg_documento_cod = (pago.Detalles as DetallePagoCheque).NumeroCheque;
            }
            else if (pago.Detalles is DetallePagoTarjeta)
            {
                if ((pago.Detalles as DetallePagoTarjeta).IdEmisor != Guid.Empty)
                {
                    formaPago.emt_id_idt = (pago.Detalles as DetallePagoTarjeta).IdEmisor;
                }
                formaPago.fpg_numero_tarjeta_cod = (pago.Detalles as DetallePagoTarjeta).NumeroTarjeta;
                formaPago.fpg_documento_cod = (pago.Detalles as DetallePagoTarjeta).Autorizacion;                
                if ((pago.Detalles as DetallePagoTarjeta).IdTransaccion != null)
                {
                    if ((pago.Detalles as DetallePagoTarjeta).IdTransaccion != Guid.Empty)
                    {
                        formaPago.trt_id_idt = (pago.Detalles as DetallePagoTarjeta).IdTransaccion;
                    }
                }
            }
            else if (pago.Detalles is DetallePagoTransferencia)
            {
                formaPago.ban_id_idt = (pago.Detalles as DetallePagoTransferencia).IdBanco;
                formaPago.fpg_documento_cod = (pago.Detalles as DetallePagoTransferencia).Numerotransferencia;
                formaPago.cub_id_idt = (pago.Detalles as DetallePagoTransferencia).IdCUenta;
                if (formaPago.cub_id_idt != null)
                {
                    if (formaPago.cub_id_idt != Guid.Empty)
                    {
                        CrearMovimientoCuenta(pago, true);
                        _UsoMovimientoCuenta = true;
                    }
                }
            }
            else if (pago.Detalles is DetallePagoEfectivo)
            {
                formaPago.fpg_documento_cod = pago.IdMoneda != factura.IdMoneda ? pago.PagoOtraMoneda.ToString() : pago.PagaCon.ToString();
            }
            else if (pago.Detalles is DetallePagoCreditoCuotas)
            {
                ControladorGenerico<fac_frecuencia_cuota> conFrecuenciaCuota = new ControladorGenerico<fac_frecuencia_cuota>(true, true);
                Guid idCuotas = (pago.Detalles as DetallePagoCreditoCuotas).frecuencia.Value;

                formaPago.fpg_cantidad_cuotas_cte = Convert.ToInt16((pago.Detalles as DetallePagoCreditoCuotas).cuotas);
                // An empty frequency id stores 0; otherwise the frequency row's code is stored.
                formaPago.fpg_frecuencia_cte = Convert.ToInt16(idCuotas != Guid.Empty ? conFrecuenciaCuota.ConexionDB.fac_frecuencia_cuota.Where(x => x.fcu_id_idt == idCuotas).FirstOrDefault().fcu_codigo_cte : 0);
                FechaVencimiento = (pago.Detalles as DetallePagoCreditoCuotas).vencimiento;
                formaPago.fpg_cantidad_dias_cte = Convert.ToInt16((pago.Detalles as DetallePagoCreditoCuotas).dias);
                CargarCuentaPorCobrarCliente(pago);
            }
        }

        /// <summary>
        /// Builds the customer receivable from the credit detail and the customer's interest
        /// settings, which Single requires to exist exactly once. Without a frequency, the period
        /// is the days until the due date, rounded by Convert.ToInt16, so 30.4 days gives 30. The
        /// next payment falls one period from now and is the balance with interest divided by the
        /// quota count, e.g. 1260 over 6 quotas gives 210.
        /// </summary>
        private void CargarCuentaPorCobrarCliente(Pago pago)
        {
            cli_cliente_cuenta cuenta = new cli_cliente_cuenta();
            DetallePagoCreditoCuotas detalles = pago.Detalles as DetallePagoCreditoCuotas;
            cuenta.ccl_anulada_boo = 0;
            cuenta.ccl_cancelada_boo = 0;
            cuenta.ccl_cantidad_coutas_cte = Convert.ToInt16(detalles.cuotas);
            cuenta.ccl_fecha_vencimiento_fch = detalles.vencimiento;
            if (detalles.frecuencia != null && detalles.frecuencia != Guid.Empty)
            {
                cuenta.ccl_frecuencia_cte = conexcionDB.fac_frecuencia_cuota.Where(f => f.fcu_id_idt == detalles.frecuencia).Single().fcu_cantidad_dias_cte;
            }
            else
            {
                cuenta.ccl_frecuencia_cte = Convert.ToInt16((detalles.vencimiento - DateTime.Now).TotalDays);
            }
            cuenta.ccl_importe_total_imp = pago.Monto;
            cuenta.ccl_saldo_sin_interes_imp = pago.Monto;
            cuenta.tco_id_idt = factura.Tipo.ID;
            cuenta.cli_id_idt = IdClienteOProveedor;
            cli_cliente_dato_financiero datoFinanciero = conexcionDB.cli_cliente_dato_financiero.Where(c => c.cli_id_cliente_idt == cuenta.cli_id_idt).Single();
            cuenta.ccl_tipo_interes_corriente_cte = datoFinanciero.dfc_tipo_interes_corriente_cte;
            cuenta.ccl_tipo_interes_mora_cte = datoFinanciero.dfc_tipo_interes_mora_cte;
            cuenta.ccl_monto_interes_mora_im = datoFinanciero.dfc_valor_monto_mora_imp;
            cuenta.ccl_monto_interes_corriente_imp = datoFinanciero.dfc_valor_monto_corriente_imp;
            cuenta.ccl_importe_mora_imp = 0;
            cuenta.ccl_frecuencia_interes_corriente_cte = conexcionDB.fac_frecuencia_cuota.Where(f => f.fcu_id_idt == datoFinanciero.dfc_id_frecuencia_corriente_idt).Single().fcu_cantidad_dias_cte;
            cuenta.ccl_frecuencia_interes_mora_cte = conexcionDB.fac_frecuencia_cuota.Where(f => f.fcu_id_idt == datoFinanciero.dfc_id_frecuencia_mora_idt).Single().fcu_cantidad_dias_cte;
            cuenta.ccl_importe_interes_imp = cuenta.CalcularInteresCorriente();
            cuenta.ccl_saldo_con_interes_imp = cuenta.ccl_importe_total_imp + cuenta.ccl_importe_interes_imp;
            cuenta.ccl_importe_saldo_imp = cuenta.ccl_saldo_con_interes_imp;
            cuenta.ccl_fecha_proximo_pago_fch = DateTime.Now.AddDays(cuenta.ccl_frecuencia_cte);
            cuenta.ccl_monto_proximo_pago_imp = cuenta.ccl_importe_saldo_imp / cuenta.ccl_cantidad_coutas_cte;
            CargarCuotasCuenta(cuenta);
            FacturaCredito = cuenta;
        }

        /// <summary>
        /// Each quota is the principal share plus the interest share: principal 1000, interest 60
        /// and 3 quotas give 333.3333… plus 20 per quota, dated 30, 60 and 90 days out for a 30-day
        /// period, while the running account balance drops from 1060 by each quota. Only with four
        /// configured decimals, any positive gap between the balance with interest and the sum of
        /// masked quota balances is added to the last quota.
        /// </summary>
        private void CargarCuotasCuenta(cli_cliente_cuenta cuenta)
        {
            decimal mCuotasCancelar = cuenta.ccl_importe_total_imp / cuenta.ccl_cantidad_coutas_cte;
            decimal mCuotasInteres = cuenta.ccl_importe_interes_imp / cuenta.ccl_cantidad_coutas_cte;
            decimal saldoCuenta = cuenta.ccl_saldo_con_interes_imp;
            for (int i = 0; i < cuenta.ccl_cantidad_coutas_cte; i++)
            {
                cli_cliente_cuota cuota = new cli_cliente_cuota();
                cuota.ccu_cancelada_boo = 0;
                cuota.ccu_fecha_fch = DateTime.Now.AddDays(cuenta.ccl_frecuencia_cte * (i + 1));
                cuota.ccu_importe_interes_imp = mCuotasInteres;                
                cuota.ccu_importe_cancelar_imp = cuota.ccu_importe_interes_imp + mCuotasCancelar;
                cuota.ccu_saldo_cuota_imp = cuota.ccu_importe_cancelar_imp;
                saldoCuenta = saldoCuenta - cuota.ccu_importe_cancelar_imp;
                cuota.ccu_saldo_cuenta_imp = saldoCuenta;
                cuenta.cli_cliente_cuota.Add(cuota);
            }
            decimal pesosRestante = 0;
            if (Configuracion.Instancia().Personalizar.CantidadDecimalesMonto == 4)
            {
                pesosRestante = cuenta.ccl_saldo_con_interes_imp - cuenta.cli_cliente_cuota.Sum(c => MascarasUtil.MascaraDecimal(c.ccu_saldo_cuota_imp));
            }

            if (pesosRestante > 0)
            {
                cuenta.cli_cliente_cuota.Last().ccu_saldo_cuota_imp += pesosRestante;
            }
        }

        /// <summary>
        /// Purchase counterpart of CargarPagosCompraContexto's customer twin; cash register
        /// movements are created per cash row inside CargaDetallePagoCompra rather than in a review
        /// at the end.
        /// </summary>
        private void CargarPagosCompraContexto()
        {
            factura.UnificaEfectivo();
            foreach (Pago pago in factura.Pagos)
            {
                if (pago.Detalles is DetallePagoNotaCreditoProveedor)
                {
                    CargarFormasPagoNotaCredito(pago);
                }
                else
                {
                    com_forma_pago_compra formaPago = new com_forma_pago_compra();
                    AgregaCamposComunesPagoCompra(pago, formaPago);
                    CargaDetallePagoCompra(pago, formaPago);
                    conexcionDB.com_forma_pago_compra.Add(formaPago);
                }
            }
        }

        /// <summary>
        /// Customer payments (credit true) use the document id as concept and the movement type
        /// with code 1; purchases use the formatted purchase message and code 2. The amount is the
        /// row's Monto, the account comes from the transfer detail, and the new balance is left at
        /// 0.
        /// </summary>
        private void CrearMovimientoCuenta(Pago pago, bool credito)
        {
            par_movimiento_cuenta_bancaria movimiento = conexcionDB.par_movimiento_cuenta_bancaria.Create();
            movimiento.mcb_concepto_dsl = !credito
                    ? _CompobanteAsociadoRecibo != string.Empty
                            ? string.Format(StringFormsUtil._fpaMsjPagoTransferencia, StringFormsUtil._fpaComprobanteCompra, Comprobante)
                            : string.Format(StringFormsUtil._fpaMsjPagoTransferencia, StringFormsUtil._fpaComprobanteCompra, Comprobante)
                    : _facturaId.ToString();

            movimiento.mcb_comprobante_dsc = (pago.Detalles as DetallePagoTransferencia).Numerotransferencia;
            movimiento.mcb_fecha_hora_tmp = DateTime.Now;
            movimiento.mcb_importe_imp = pago.Monto;
            movimiento.tmb_id_idt = !credito
                        ? conexcionDB.par_tipo_movimiento_bancos.Where(x => x.tmb_codigo_cod == 2).FirstOrDefault().tmb_id_idt
                        : conexcionDB.par_tipo_movimiento_bancos.Where(x => x.tmb_codigo_cod == 1).FirstOrDefault().tmb_id_idt;            
            movimiento.mcb_nuevo_saldo_cuenta_imp = 0;
            movimiento.cub_id_idt = (pago.Detalles as DetallePagoTransferencia).IdCUenta.Value;
            movimiento.mcb_anulado_boo = 0;
            movimiento.mcb_movimiento_manual_boo = 0;
            conexcionDB.par_movimiento_cuenta_bancaria.Add(movimiento);
        }

        /// <summary>
        /// Like the customer version, but card number and authorization go to separate columns. A
        /// credit-quota row also records the supplier quota and payable, sets PagoCredito and
        /// subtracts its amount from factura.Monto, so the caller sees only the non-credit part.
        /// Cash marks other funds unless Origen is 1 and posts a register movement only for Origen
        /// 1.
        /// </summary>
        private void CargaDetallePagoCompra(Pago pago, com_forma_pago_compra formaPago)
        {
            if (pago.Detalles is DetallePagoCheque)
            {
                formaPago.ban_id_idt = (pago.Detalles as DetallePagoCheque).IdBanco;
                formaPago.fpc_documento_cod = (pago.Detalles as DetallePagoCheque).NumeroCheque;
            }
            else if (pago.Detalles is DetallePagoTarjeta)
            {
                if ((pago.Detalles as DetallePagoTarjeta).IdEmisor != Guid.Empty)
                {
                    formaPago.emt_id_idt = (pago.Detalles as DetallePagoTarjeta).IdEmisor;
                }
                formaPago.fpc_documento_cod = (pago.Detalles as DetallePagoTarjeta).NumeroTarjeta;
                formaPago.fpc_documento_autorizacion_cod = (pago.Detalles as DetallePagoTarjeta).Autorizacion;
            }
            else if (pago.Detalles is DetallePagoTransferencia)
            {
                formaPago.ban_id_idt = (pago.Detalles as DetallePagoTransferencia).IdBanco;
                formaPago.fpc_documento_cod = (pago.Detalles as DetallePagoTransferencia).Numerotransferencia;
                formaPago.cub_id_idt = (pago.Detalles as DetallePagoTransferencia).IdCUenta;
                if (formaPago.cub_id_idt != null)
                {
                    if (formaPago.cub_id_idt != Guid.Empty)
                    {
                        CrearMovimientoCuenta(pago, false);
                    }
                }
            }
            else if (pago.Detalles is DetallePagoCreditoCuotas)
            {
                ControladorGenerico<fac_frecuencia_cuota> conFrecuenciaCuota = new ControladorGenerico<fac_frecuencia_cuota>(true, true);
                Guid idCuotas = (pago.Detalles as DetallePagoCreditoCuotas).frecuencia.Value;
                formaPago.fpc_cuotas_cte = Convert.ToInt16((pago.Detalles as DetallePagoCreditoCuotas).cuotas);
                formaPago.fpc_frecuencia_cte = Convert.ToInt16(idCuotas != Guid.Empty ? conFrecuenciaCuota.ConexionDB.fac_frecuencia_cuota.Where(x => x.fcu_id_idt == idCuotas).FirstOrDefault().fcu_codigo_cte : 0);
                FechaVencimiento = (pago.Detalles as DetallePagoCreditoCuotas).vencimiento;
                formaPago.fpc_dias_credito_cte = Convert.ToInt16((pago.Detalles as DetallePagoCreditoCuotas).DiasCredito);
                RegistraCuotasProveedor(pago);
                CreaCuentaPPProveedor(pago);
                PagoCredito = 1;
                factura.Monto = factura.Monto - pago.Monto;
            }
            else if (pago.Detalles is DetallePagoEfectivo)
            {                
                formaPago.fpc_otros_fondos_boo = Convert.ToByte((pago.Detalles as DetallePagoEfectivo).Origen == 1 ? false : true);
                RealizaMovimientoCajaDiaria(pago, StringFormsUtil._comPagoCompraFp);
            }
        }

        /// <summary>
        /// Records a single supplier quota for the purchase, due on the detail's date, with the
        /// quota amount as its balance and the row amount as the account balance; every cancelled,
        /// interest and late-fee amount starts at zero.
        /// </summary>
        private void RegistraCuotasProveedor(Pago pago)
        {
            DetallePagoCreditoCuotas cuotas = pago.Detalles as DetallePagoCreditoCuotas;
            com_proveedor_couta cuenta = conexcionDB.com_proveedor_couta.Create();
            conexcionDB.com_proveedor_couta.Add(cuenta);
            cuenta.com_id_idt = _Compra.tce_id_idt;
            cuenta.pro_id_idt = IdClienteOProveedor;
            cuenta.pcu_fecha_fch = cuotas.vencimiento;
            cuenta.pcu_cancelada_boo = 0;
            cuenta.pcu_importe_cancelado_impo = 0;
            cuenta.pcu_importe_mora_imp = 0;
            cuenta.pcu_importe_interes_imp = 0;
            cuenta.pcu_saldo_couta_imp = cuotas.MontoCuotas;
            cuenta.pcu_saldo_cuenta_imp = pago.Monto;
        }

        private void CreaCuentaPPProveedor(Pago pago)
        {
            //Aqui es donde se guardar toda la informacion de la cuenta por pagar que se genera despues de la compra
            com_cuenta_pagar_proveedor cuenta = conexcionDB.com_cuenta_pagar_proveedor.Create();
            conexcionDB.com_cuenta_pagar_proveedor.Add(cuenta);
            cuenta.com_id_idt = _Compra.tce_id_idt;
            cuenta.pro_id_idt = IdClienteOProveedor;
            cuenta.cpp_anulada_boo = 0;
            cuenta.cpp_cancelada_boo = 0;
            cuenta.cpp_monto_imp = pago.Monto;
            // A negative row amount is stored as is in cpp_monto_imp while the balance is clamped
            // to 0, so -5 gives a balance of 0.
            cuenta.cpp_saldo_imp = Math.Max(pago.Monto, 0);
        }

        /// <summary>
        /// Only cash taken from the register (Origen 1) produces a register movement, in the row's
        /// currency and rate, tagged with the comprobante and its identifier.
        /// </summary>
        private void RealizaMovimientoCajaDiaria(Pago pagoEfectivo, string descripcion)
        {
            if ((pagoEfectivo.Detalles as DetallePagoEfectivo).Origen == 1)
            {
                Common.Modelos.MovimientosCajaDiaria movimientos = new Common.Modelos.MovimientosCajaDiaria(conexcionDB);
                movimientos.GeneraMovimientoCaja(Comprobante, descripcion, pagoEfectivo.Monto, pagoEfectivo.ObtenerTipoCambio(), factura.Tipo.ID, pagoEfectivo.TipoPago.ID, pagoEfectivo.IdMoneda, _ComprobanteIdentificador);
            }
        }

        /// <summary>
        /// Foreign rows store their foreign amount along with the payment's rate and rate id. Only
        /// a null identifier falls back to Comprobante; an empty one is stored as it is.
        /// </summary>
        private void AgregaCamposComunesPagoCompra(Pago pago, com_forma_pago_compra formaPago)
        {
            formaPago.fpc_importe_imp = pago.EsMonedaExtranjera ? pago.MontoOtraMoneda : pago.Monto;
            formaPago.tpg_id_idt = pago.TipoPago.ID;
            formaPago.mon_id_idt = pago.IdMoneda;
            formaPago.fpc_fecha_hora_tmp = DateTime.Now;
            formaPago.fpc_tipo_cambio_imp = pago.ObtenerTipoCambio();
            formaPago.tca_id_idt = pago.ObtieneIdTipoCambio();
            formaPago.tco_id_idt = factura.Tipo.ID;
            formaPago.fpc_comprobante_cpb = _ComprobanteIdentificador == null ? Comprobante : _ComprobanteIdentificador;
        }

        /// <summary>
        /// Each note attached to the row becomes its own purchase payment row for the amount used
        /// from it. The note's stored balance is replaced with the remaining Saldo and flagged
        /// applied once that reaches zero, and a note-payment record is added. The note must exist
        /// in the context, since FirstOrDefault's result is used directly.
        /// </summary>
        private void CargarFormasPagoNotaCredito(Pago pago)
        {
            foreach (NotaCredito nota in (pago.Detalles as DetallePagoNotaCreditoProveedor).NotasCredito)
            {
                com_forma_pago_compra formaPago = new com_forma_pago_compra();
                AgregaCamposComunesPagoCompra(pago, formaPago);
                formaPago.ncp_id_idt = nota.IdNotaCredito;
                formaPago.fpc_importe_imp = nota.ImporteUtilizado;                
                com_nota_credito_proveedor notaCredito = conexcionDB.com_nota_credito_proveedor.Where(n => n.ncp_id_idt == nota.IdNotaCredito).FirstOrDefault();
                notaCredito.ncp_saldo_imp = nota.Saldo;
                notaCredito.ncp_aplicada_boo = Convert.ToByte(notaCredito.ncp_saldo_imp == 0);
                conexcionDB.com_forma_pago_compra.Add(formaPago);
                com_pago_nota_credito_proveedor pago_nc = new com_pago_nota_credito_proveedor();
                pago_nc.ncp_id_idt = nota.IdNotaCredito;
                pago_nc.pnc_fecha_hora_fch = DateTime.Now;
                pago_nc.pnc_monto_imp = nota.ImporteUtilizado;
                pago_nc.pnc_comprobante_cmp = Comprobante;
                pago_nc.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                pago_nc.pnc_anulado_boo = 0;
                pago_nc.pnc_fecha_anulacion_fch = null;
                pago_nc.tco_id_idt = factura.Tipo.ID;
                conexcionDB.com_pago_nota_credito_proveedor.Add(pago_nc);
            }
        }

        /// <summary>
        /// Customer version of the note loop: same per-note rows and balance update, plus the note
        /// is kept in NotasProcesadasPago and its payment record points at the document id.
        /// </summary>
        private void CargarFormasPagoNotaCreditoFactura(Pago pago)
        {
            foreach (NotaCredito nota in (pago.Detalles as DetallePagoNotaCreditoProveedor).NotasCredito)
            {
                fac_forma_pago formaPago = new fac_forma_pago();
                AgregaCamposComunesPagoFactura(pago, formaPago);                
                formaPago.ncr_id_idt = nota.IdNotaCredito;
                formaPago.fpg_importe_imp = nota.ImporteUtilizado;

                fac_nota_credito notaCredito = conexcionDB.fac_nota_credito.Where(n => n.ncr_id_idt == nota.IdNotaCredito).FirstOrDefault();
                notaCredito.ncr_importe_saldo_imp = nota.Saldo;
                notaCredito.ncr_aplicada_boo = Convert.ToByte(notaCredito.ncr_importe_saldo_imp == 0);
                conexcionDB.fac_forma_pago.Add(formaPago);
                NotasProcesadasPago.Add(notaCredito);
                fac_nota_credito_pagos pagoNc = new fac_nota_credito_pagos();
                pagoNc.ncr_id_idt = nota.IdNotaCredito;
                pagoNc.ncp_fecha_fch = DateTime.Now;
                pagoNc.ncp_importe_total_imp = nota.ImporteUtilizado;
                pagoNc.ncp_comprobante_idt = _facturaId;
                pagoNc.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                pagoNc.ncp_anulado_boo = 0;
                pagoNc.ncp_fecha_anulacion_fch = null;
                pagoNc.tco_id_idt = factura.Tipo.ID;
                conexcionDB.fac_nota_credito_pagos.Add(pagoNc);
            }
        }

        /// <summary>
        /// Customer-side comprobante types; this decides whether invoice rows are written, customer
        /// notes load and the card popup is told it is a customer payment.
        /// </summary>
        private bool EsPagoFacturaCliente()
        {
            return TipoCompActual == TiposComprobante.Factura ||TipoCompActual == TiposComprobante.AbonoApartado || TipoCompActual == TiposComprobante.NotaCredito || TipoCompActual == TiposComprobante.NotaDebito
                || TipoCompActual == TiposComprobante.ReciboCliente;
        }

        /// <summary>
        /// Supplier-side types; these write purchase rows, skip the change dialog and keep every
        /// currency even without multi-currency payment.
        /// </summary>
        private bool EsFormaPagoCompra()
        {
            return TipoCompActual == TiposComprobante.PagoAbonoProveedor || TipoCompActual == TiposComprobante.PagoCompra;
        }

        /// <summary>
        /// The cancel button's DialogResult is Cancel, so declining the confirmation must reset
        /// DialogResult to None or the form would still close. With a single row the form closes
        /// without asking.
        /// </summary>
        private bool CerrarFormulario()
        {
            if (factura.Pagos.Count > 1)
            {
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                StringFormsUtil._fpaMsjCerrarFormaPago,
                                FrmDialogo.ImagenDialogo.AdvertenciaWarning,
                                FrmDialogo.BotonDialogo.OkCancel) == DialogResult.OK)
                {
                    this.DialogResult = DialogResult.Cancel;
                    return true;
                }
                else
                {
                    this.DialogResult = DialogResult.None;
                    return false;
                }
            }
            this.DialogResult = DialogResult.Cancel;
            return true;
        }

        /// <summary>
        /// With the radio group disabled (foreign-currency document), the rate of the document
        /// currency against the main one is used, left unchanged when no rate exists, and the print
        /// currency id is not touched. Otherwise 0 prints in the main currency at rate 1, and 1
        /// prints in the secondary currency at its rate, which must exist. A hidden but enabled
        /// radio group keeps its initial 0.
        /// </summary>
        private void AsignarMoneda()
        {
            ControladorGenerico<con_localizacion> conLocalizacion = new ControladorGenerico<con_localizacion>(true,true);
            Moneda monedaPrincipal = Configuracion.Instancia().Localizacion.MonedaPrincipal;
            Moneda MonSec = Configuracion.Instancia().Localizacion.MonedaSecundaria;
            if (!radioMoneda.Enabled)
            {
                view_tipo_cambio cambio = conLocalizacion.ConexionDB.view_tipo_cambio.Where(x => x.tca_moneda_cambiaria_idt == factura.IdMoneda && x.tca_moneda_principal_idt == IdMonedaPrincipal).FirstOrDefault();
                if (cambio != null)
                {
                    ValorCambiario = cambio.tca_monto_cambiario_imp;
                }
                SimboloMoneda = monedaPrincipal.SimboloMoneda;
            }
            else
            {
                if ((int)radioMoneda.EditValue == 0)
                {
                    MonedaImprimeId = monedaPrincipal.Id;
                    ValorCambiario = 1;
                    SimboloMoneda = monedaPrincipal.SimboloMoneda;
                }
                else
                {
                    view_tipo_cambio cambio = conLocalizacion.ConexionDB.view_tipo_cambio.Where(x => x.tca_moneda_cambiaria_idt == MonSec.Id && x.tca_moneda_principal_idt == IdMonedaPrincipal).FirstOrDefault();
                    ValorCambiario = cambio.tca_monto_cambiario_imp;
                    SimboloMoneda = MonSec.SimboloMoneda;
                }
            }
        }

        /// <summary>
        /// True when some other row already uses this payment type; the row itself is excluded so
        /// re-selecting its own type does not count.
        /// </summary>
        private bool ExisteTipoPago(TiposPago tiposPago, Pago pago)
        {
            return (pagoBindingSource.DataSource as List<Pago>).Where(x => x.TipoPago.Tipo == tiposPago && x != pago).FirstOrDefault() != null;
        }

        #endregion

        #region Eventos
        private void btnDetalles_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            VerDetalles(pagoBindingSource.Current as Pago);
        }

        /// <summary>
        /// Counts notes attached to every credit-note row and compares with how many were loaded.
        /// It returns false while the background load is still pending and when the counts match,
        /// e.g. three loaded notes held two and one by two rows give 3 == 3.
        /// </summary>
        private bool NotasDisponibles()
        {
            int cont = 0;
            foreach (Pago pago in factura.Pagos)
            {
                if (pago.TipoPago.Tipo == TiposPago.NotaCredito && pago.Detalles != null && pago.Detalles is DetallePagoNotaCreditoProveedor)
                {
                    cont += (pago.Detalles as DetallePagoNotaCreditoProveedor).NotasCredito.Count;
                }
            }
            List<NotaCredito> notasCargadas = listaNotasCreditoProveedor;
            if (notasCargadas == null || cont == notasCargadas.Count)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Guards run in order and each failure puts the row's old type back and cancels: empty
        /// choice, leaving a card row, credit on a foreign row, notes with none free, credit below
        /// the license threshold for customer documents, a second credit row, a second card without
        /// configuration allowing it. The new type is set first so the final VerDetalles opens the
        /// matching popup.
        /// </summary>
        private void cmbTiposPagos_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            if (e.NewValue == null) { e.Cancel = true; return; }
            Guid idTPOld = (Guid)e.OldValue;
            TipoPago tpOld = factura.TiposPagosPermitido.Where(x => x.Tipo == TiposPago.Tarjeta).FirstOrDefault();
            if (tpOld != null && tpOld.ID == idTPOld)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._fpaMsjNoModificable,
                            FrmDialogo.ImagenDialogo.Informacion,
                            FrmDialogo.BotonDialogo.Aceptar);
                e.Cancel = true;
                return;
            }

            Pago pago = pagoBindingSource.Current as Pago;
            TipoPago tpOldNC = factura.TiposPagosPermitido.Where(x=>x.Tipo == TiposPago.NotaCredito).FirstOrDefault();
            // Leaving the credit-note type frees the notes held by this row once the change is
            // confirmed, so other rows can use them again.
            bool liberaNotas = tpOldNC != null && tpOldNC.ID == idTPOld && ObtenerTipoPagoPermitido((Guid)e.NewValue).ID != tpOldNC.ID;
            DetallePagoNotaCreditoProveedor notasAnteriores = pago.Detalles as DetallePagoNotaCreditoProveedor;
            TipoPago tipoPagoAnterior = pago.TipoPago;
            pago.TipoPago = ObtenerTipoPagoPermitido((Guid)e.NewValue);
            if (pago.TipoPago.Tipo == TiposPago.Credito && pago.EsMonedaExtranjera)
            {
                pago.TipoPago = tipoPagoAnterior;
                e.Cancel = true;
                return;
            }

            if (pago.TipoPago.Tipo == TiposPago.NotaCredito && !NotasDisponibles())
            {
                pago.TipoPago = tipoPagoAnterior;
                e.Cancel = true;
                return;
            }
            if (pago.TipoPago.Tipo == TiposPago.Credito && (Convert.ToInt32(VersionPV7.VersionLic) <= 10) && _Compra == null)
            {                
                // Builds a multi-line message with the support contact details from
                // StringFormsUtil, using an href tag for the dialog to show as a link.
                string msg = StringFormsUtil._fpaMsjFunciCreditoNoHabil+"\n\r"+
                        "Teléfono: "+StringFormsUtil._genTelefonoTorleto+"\n\r"+
                        "Página Web: "+"<href=" + StringFormsUtil._genURLSoporteTecnico+">"+StringFormsUtil._genPaginaTorleto+ "</href>";
                
                new FrmDialogo() { StartPosition = FormStartPosition.CenterScreen }.Show(StringFormsUtil._genTitMsjCYLERIX,
                msg,
                FrmDialogo.ImagenDialogo.Informacion,
                FrmDialogo.BotonDialogo.Aceptar);
                pago.TipoPago = tipoPagoAnterior;
                e.Cancel = true;
                return;
            }

            if (pago.TipoPago.Tipo == TiposPago.Credito && ExisteTipoPago(TiposPago.Credito, pago))
            {
                string compraFactura = StringFormsUtil._fpaMsjFactura;
                if (_Compra != null)
                {
                    compraFactura = StringFormsUtil._fpaMsjCompra;
                }
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._fpaMsjAdvertenciaUnicoCredito + compraFactura,
                            FrmDialogo.ImagenDialogo.Informacion,
                            FrmDialogo.BotonDialogo.Aceptar);
                pago.TipoPago = tipoPagoAnterior;
                e.Cancel = true;
                return;
            }
            //Pago Con Mas De Una Tarjeta
            if (!Configuracion.Instancia().Facturacion.PermitePagoConVariasTarjetas && pago.TipoPago.Tipo == TiposPago.Tarjeta && ExisteTipoPago(TiposPago.Tarjeta, pago))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._fpaMsjAdvertenciaMultipleTarjeta, 
                            FrmDialogo.ImagenDialogo.Informacion,
                            FrmDialogo.BotonDialogo.Aceptar);
                pago.TipoPago = tipoPagoAnterior;
                e.Cancel = true;
                return;
            }

            e.Cancel = !VerDetalles(pago);
            if (e.Cancel)
            {
                pago.TipoPago = tipoPagoAnterior;
            }
            else if (liberaNotas && notasAnteriores != null)
            {
                foreach (NotaCredito nota in notasAnteriores.NotasCredito)
                {
                    nota.ImporteUtilizado = 0;
                }
            }
        }

        /// <summary>
        /// On the amount column, the typed value is written into the row first so
        /// ValidaMontoCorrecto sees it; a rejected value restores the old amount, an accepted one
        /// raises the tendered value to at least the amount (Monto 50 with PagaCon 40 makes PagaCon
        /// 50). Then a balancing row is added and the editor reopened.
        /// </summary>
        private void viewPagos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            Pago pago = pagoBindingSource.Current as Pago;                      
            if (viewPagos.FocusedColumn == clmMonto)
            {
                decimal montoAnterior = pago.EsMonedaExtranjera ? pago.MontoOtraMoneda : pago.Monto;
                if (pago.EsMonedaExtranjera)
                {
                    pago.MontoOtraMoneda = Convert.ToDecimal(e.Value);
                }
                else
                {
                    decimal importe;
                    if (decimal.TryParse(e.Value.ToString(), out importe))
                    {
                        pago.Monto = importe;
                    }                    
                } 
                e.Valid = ValidaMontoCorrecto(pago.TipoPago.Tipo, pago) && Convert.ToDecimal(e.Value) > 0;
                e.ErrorText = StringFormsUtil._fpaMsjMontoIncorrecto;
                if (!e.Valid)
                {
                    if (pago.EsMonedaExtranjera)
                    {
                        pago.MontoOtraMoneda = montoAnterior;
                        pago.PagaCon = Convert.ToDecimal(e.Value);
                    }
                    else
                    {
                        pago.Monto = montoAnterior;
                    }
                }
                else
                {
                    if (pago.EsMonedaExtranjera)
                    {
                        if (pago.MontoOtraMoneda > pago.PagoOtraMoneda)
                        {
                            pago.PagoOtraMoneda = pago.MontoOtraMoneda;
                        }
                    }
                    else
                    {
                        if (pago.Monto > pago.PagaCon)
                        {
                            pago.PagaCon = pago.Monto;
                        }
                    }
                }
                AgregarPago(1);                
                viewPagos.ShowEditor();
            }
            // On Paga Con, a tendered value that still leaves money owing becomes the row's
            // amount; a larger one only changes what was tendered. With a total of 100 in one row,
            // typing 60 makes Monto 60 and a new row of 40 follows; typing 150 keeps Monto 100 and
            // leaves 50 as change. Foreign values are converted to the document currency before
            // that test.
            if (viewPagos.FocusedColumn == clmPagaCon)
            {
                if (pago.EsMonedaExtranjera)
                {
                    if (obtenerTotalPorCancelar(pago.Monto, pago.TransformarMoneda(pago.IdMoneda, factura.IdMoneda, Convert.ToDecimal(e.Value))) > 0)
                    {
                        pago.MontoOtraMoneda = Convert.ToDecimal(e.Value);
                        pago.PagaCon = Convert.ToDecimal(e.Value);
                    }
                    pago.PagoOtraMoneda = Convert.ToDecimal(e.Value);
                }
                else
                {
                    decimal importe;
                    if (decimal.TryParse(e.Value.ToString(), out importe))
                    {
                        if (obtenerTotalPorCancelar(pago.Monto, importe) > 0)
                        {
                            pago.Monto = importe;
                        }
                        pago.PagaCon = importe;
                    }
                }
                e.Valid = true;
                AgregarPago();
                viewPagos.RefreshData();
            }
        }

        /// <summary>
        /// Remaining balance if this row's amount were replaced: total minus (paid minus old amount
        /// plus new amount), e.g. 100 - (100 - 100 + 60) = 40.
        /// </summary>
        private decimal obtenerTotalPorCancelar(decimal MontoPago, decimal NuevoMonto)
        {
            return factura.Monto - (factura.TotalCancelado - MontoPago + NuevoMonto);
        }

        private void btnEliminarPago_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            EliminarPago((pagoBindingSource.Current as Pago));
            RevisarDespuesBorrado();
        }

        /// <summary>
        /// Focuses the first row that is not a card and opens its Paga Con editor; if every
        /// remaining row is a card row, a balancing cash row is added so the user has somewhere to
        /// type.
        /// </summary>
        private void RevisarDespuesBorrado()
        {
            List<Pago> list = pagoBindingSource.DataSource as List<Pago>;
            for (int focuseIndex = viewPagos.RowCount, i = 0; i < focuseIndex; i++)
            {
                viewPagos.FocusedRowHandle = i;
                if ((viewPagos.GetFocusedRow() as Pago).TipoPago.Tipo != TiposPago.Tarjeta)
                {
                    SeleccionarColumnaPagaCon();
                    break;
                }
            }
            if (list.Count == list.Where(p=>p.TipoPago.Tipo==TiposPago.Tarjeta).Count())
            {
                AgregarPago();
            }
        }
        
        /// <summary>
        /// For purchases and supplier payments, totals the cash rows taken from the register
        /// (Origen 1) and asks MovimientosCajaDiaria whether the register can cover it, passing the
        /// reintegro ticket printer; a negative answer stops here. The print currency is recomputed
        /// so the final radio choice counts.
        /// </summary>
        private void btnPagar_Click(object sender, EventArgs e)
        {                      
            if (_Compra != null || TipoCompActual == TiposComprobante.PagoAbonoProveedor)
            {
                List<Pago> listaFP = factura.Pagos.Where(x => x.TipoPago.Tipo == TiposPago.Efectivo).ToList();
                decimal totalRetiro = 0;
                foreach (Pago fp in listaFP)
                {
                    if ((fp.Detalles as DetallePagoEfectivo).Origen == 1)
                    {
                        totalRetiro = totalRetiro + fp.Monto;
                    }
                }
                //Modelo para revisar si hay efectivo suficiente en la caja de acuerdo a la configuracion actual
                Common.Modelos.MovimientosCajaDiaria movimientos = new Common.Modelos.MovimientosCajaDiaria(conexcionDB);
                bool hay = movimientos.RevisaFondosCajaDiaria(
                    new FrmAgregaMovimientoManual.ImprimeTicket(ImpresionTicket.ImprimirTicketReintegro),
                    totalRetiro, Configuracion.Instancia().Impresion.UtilizaImpresoraTickets, TipoPago.ObtieneTipoPago(TiposPago.Efectivo).ID);

                //Si es false: hubo problemas al verificar los fondos y no se puede hacer el retiro
                if (!hay)
                {
                    return;
                }
            }
            this.FormClosing -= frmFormaPago_FormClosing;
            AsignarMoneda();
            RealizarPago();
        }

        /// <summary>
        /// Whether the form actually closes depends on the confirmation inside CerrarFormulario.
        /// </summary>
        private void btnVolver_Click(object sender, EventArgs e)
        {
            CerrarFormulario();
        }

        private void frmFormaPago_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// The first row is added before CargaValoresLabels, which reads the first payment's
        /// exchange rate and would fail on an empty list.
        /// </summary>
        private void frmFormaPago_Shown(object sender, EventArgs e)
        {
            AgregarPago(0);
            CargaValoresLabels();            
        }

        /// <summary>
        /// F2 and F3 inside the amount editor put the row's current Monto back into the cell,
        /// dropping text typed before the currency shortcut runs.
        /// </summary>
        private void edtMonto_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.F2 || e.KeyData == Keys.F3)
            {
                Pago p = viewPagos.GetFocusedRow() as Pago;
                viewPagos.SetFocusedValue(p.Monto);
            }
        }

        /// <summary>
        /// Credit and credit-note amounts come only from their popups, card rows are fully locked,
        /// and Paga Con is editable for cash rows only.
        /// </summary>
        private void viewPagos_ShowingEditor(object sender, CancelEventArgs e)
        {
            Pago pago = viewPagos.GetFocusedRow() as Pago;
            GridColumn columna = viewPagos.FocusedColumn;
            if (pago.TipoPago.Tipo == TiposPago.Credito || pago.TipoPago.Tipo == TiposPago.NotaCredito)
            {
                if (columna == clmMonto)
                {
                    e.Cancel = true;
                }
            }
            if (pago.TipoPago.Tipo == TiposPago.Tarjeta)
            {
                e.Cancel = true;
            }

            if (viewPagos.FocusedColumn == clmPagaCon && pago.TipoPago.Tipo != TiposPago.Efectivo)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// A currency change clears the foreign tendered amount, then reopens Paga Con so the user
        /// re-enters it in the new currency.
        /// </summary>
        private void glkMoneda_EditValueChanged(object sender, EventArgs e)
        {
            Pago pago = pagoBindingSource.Current as Pago;
            if (pago != null)
            {
                pago.PagoOtraMoneda = 0;
            }
            SeleccionarColumnaPagaCon();            
        }

        private void viewPagos_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {

        }

        /// <summary>
        /// Editing a cash row's amount moves straight on to the tendered amount.
        /// </summary>
        private void viewPagos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == clmMonto && (pagoBindingSource.Current as Pago).TipoPago.Tipo == TiposPago.Efectivo)
            {
                SeleccionarColumnaPagaCon();
            }
        }

        private void lblEfectivo1_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Row validation failures raise no grid error message; the amount editor's own validation
        /// handles feedback.
        /// </summary>
        private void viewPagos_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.Ignore;
        }

        /// <summary>
        /// Credit rows must stay in the main currency; this pairs with the type guard that refuses
        /// credit on a foreign-currency row.
        /// </summary>
        private void glkMoneda_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue == null) { e.Cancel = true; return; }
            Pago pago = pagoBindingSource.Current as Pago;
            if ((Guid)e.NewValue != IdMonedaPrincipal && pago.TipoPago.Tipo == TiposPago.Credito)
            {
                e.Cancel = true;
            }
        }
        #endregion
        #endregion
    }
}
