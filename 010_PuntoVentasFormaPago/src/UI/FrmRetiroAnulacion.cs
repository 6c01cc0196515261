/*
 * Builds the dialog that settles how the money of an annulled or returned document goes back to
 * the customer, and queues the matching records on the shared entity context. The constructor
 * fills two grids. The upper grid has one row per way of returning the money: cash, credit notes,
 * and, for credit-note documents, annulment without refund. Exactly one of these rows is selected
 * through a radio check, and that row receives the whole amount. The lower grid lists cheque and
 * card payments that can be reversed. Pagar runs the checks in order, then ProcesarPagos adds
 * cash-box, refund and credit-note entities to the context without saving them, and closes with OK
 * so the caller can read the public results.
 */
#region Using

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Impresion;

#endregion

namespace PuntoVentas.FormaPago.UI
{
    public partial class FrmRetiroAnulacion : XtraForm
    {
        #region Fields

        /// <summary>
        /// Entity context passed in by the caller; every record this form creates is only added
        /// here, and nothing in this class saves it.
        /// </summary>
        private CYLERIXEntities conexion;
        /// <summary>
        /// Payment type of the selected refund row, set at the end of ProcesarPagos and exposed
        /// through IdipoRetiro.
        /// </summary>
        private Guid _IdTipoRetiro;
        private string comprobante;
        private string _documentoCheque;
        /// <summary>
        /// Constructor flag, used only to decide whether a cheque reversal row is offered; the
        /// cash-box checks read the logged user's state instead.
        /// </summary>
        private bool CajaAbierta;
        private Int16 tipoReintegro;
        /// <summary>
        /// Public results for the caller: set when a cash refund was processed, and when the user
        /// checked the card reversal row.
        /// </summary>
        public bool PagoEnEfectivo;
        public bool _AnularTransaccionTarjeta;
        /// <summary>
        /// Filled by CreaTipoPagoAnularSinDevolucion, and only for credit-note documents; otherwise
        /// it stays Guid.Empty, so comparisons against it never match a real row.
        /// </summary>
        private Guid IdTipoAnulacionSinDevolucion;
        private fac_tipo_pago TipoPagoAnulacionSinDevolucion;
        public fac_devolucion _devolucion;
        Guid IdTipoComprobante;
        private TiposComprobante _TipoComprobante;
        private string _concepto;
        private decimal _importeCheque;
        private decimal _tipoCambioCheque;
        private decimal _totalTransacciones;
        /// <summary>
        /// Taken from the invoice's credit flag; it lets the applied credit-note row appear for
        /// credit customers.
        /// </summary>
        private bool _factuaCredito;
        private bool _porAnulacion;

        /// <summary>
        /// These initializers run before the constructor body, so the payment-type ids are ready
        /// when the rows are built.
        /// </summary>
        Guid IdTipoEfectivo = TipoPago.ObtieneTipoPago(TiposPago.Efectivo).ID;
        Guid IdTipoCheque = TipoPago.ObtieneTipoPago(TiposPago.Cheque).ID;
        Guid IdTipoNotaCredito = TipoPago.ObtieneTipoPago(TiposPago.NotaCredito).ID;
        Guid IdTipoTarjeta = TipoPago.ObtieneTipoPago(TiposPago.Tarjeta).ID;

        /// <summary>
        /// Public list of every credit note created in ProcesarPagos, so the caller can print or
        /// post-process them.
        /// </summary>
        public List<fac_nota_credito> NotasAgregadas = new List<fac_nota_credito>();

        private bool requiereMotivo;

        /// <summary>
        /// Starts true and becomes false once HabilitarDevolucionNotasCredito runs; that switches
        /// the missing-cash-box handling from closing the dialog to dropping the cash row.
        /// </summary>
        bool clienteContado = true;
        /// <summary>
        /// Win32 class style bit CS_NOCLOSE, OR-ed in by CreateParams so the title-bar close box is
        /// disabled and the user leaves through the buttons.
        /// </summary>
        const int CP_NOCLOSE_BUTTON = 0x200;
        private bool _configFe;
        /// <summary>
        /// Cash row; this same object is added to the grid, so amounts edited or assigned there are
        /// what ValidaSaldoCajaDiaria checks.
        /// </summary>
        RetiroAnulacion retiroEfectivo = new RetiroAnulacion();
        /// <summary>
        /// Replaced in AsignaMontoNotaCredito by the first non-applied credit-note row, or by null
        /// when there is none.
        /// </summary>
        RetiroAnulacion retiroNotaCredito = new RetiroAnulacion();
        #endregion

        #region Propiedades

        public fac_factura Factura { get; set; }

        /// <summary>
        /// Meaningful only after the dialog returned OK; before that it is Guid.Empty.
        /// </summary>
        public Guid IdipoRetiro
        {
            get { return _IdTipoRetiro; }
        }

        public decimal Monto { get; set; }

        /// <summary>
        /// Setting it resizes the form and shows or hides the memo; ValidaCaracteresMotivo then
        /// requires more than 20 characters.
        /// </summary>
        public bool RequiereMotivoAnulacion
        {
            get { return requiereMotivo; }
            set
            {
                requiereMotivo = value;
                CambiaRequiereMotvio(requiereMotivo);
            }
        }

        public string MotivoAnulacion
        {
            get { return memMotivoAnulacion.Text; }
        }

        #endregion

        #region Constructores

        /// <summary>
        /// The call order below matters. CargarDataSources must run before AgregaFormasPago,
        /// because it creates the synthetic annul-without-refund type that
        /// AgregaAnularSinDevolucion reads. AsignaMontoNotaCredito must follow AgregaFormasPago,
        /// because it searches the rows that method added. The final CambiaRequiereMotvio(false)
        /// hides the memo and shrinks the form until a caller sets RequiereMotivoAnulacion.
        /// </summary>
        public FrmRetiroAnulacion(CYLERIXEntities cyleRixEntities, decimal ImporteTotal, decimal ImporteCheque, 
            decimal TipoCambioCheque, string comprobante, bool CajaAbierta, Int16 tipoReintegro,
            TiposComprobante tipoComprobante = TiposComprobante.Factura, string concepto = "",
            string documentoCheque = "", fac_factura Factura = null,
            decimal totalTransacciones = 0, fac_devolucion devolucion = null, bool porAnulacion = false)
        {
            _configFe = Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica;
            IdTipoComprobante = TipoComprobante.ObtenerTipoComprbante(tipoComprobante).ID;
            _concepto = concepto;
            conexion = cyleRixEntities;
            Monto = ImporteTotal;
            this.comprobante = comprobante;
            this.CajaAbierta = CajaAbierta;
            this.tipoReintegro = tipoReintegro;
            _importeCheque = ImporteCheque;
            _tipoCambioCheque = TipoCambioCheque;
            _documentoCheque = documentoCheque;
            // A null invoice means no credit invoice, and also skips the credit-note rows in
            // AgregaFormasPago.
            _factuaCredito = Factura != null ? Convert.ToBoolean(Factura.fac_factura_credito_boo) : false;

            this.Factura = Factura;
            _totalTransacciones = totalTransacciones;
            _devolucion = devolucion;
            _TipoComprobante = tipoComprobante;
            _porAnulacion = porAnulacion;
            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            CargarIcono();
            CargarDataSources();
            CargaLabelMoneda();
            AgregaFormasPago();
            AsignaMontoNotaCredito();
            ActualizarLabels(Monto);
            CambiaRequiereMotvio(false);
        }

        /// <summary>
        /// Picks the initial selection. If an open credit-note row exists, every amount is zeroed,
        /// and that row is selected and gets the full amount. For example, with Monto 100, cash
        /// drops from 100 to 0 and the note gets 100. Otherwise the current row (the first row
        /// added) is selected and keeps the amount AgregaFormasPago gave it.
        /// </summary>
        private void AsignaMontoNotaCredito()
        {
            
            retiroNotaCredito = retiroAnulacionBindingSource.Cast<RetiroAnulacion>().Where(x=>x.IdTipoPago == IdTipoNotaCredito && x.aplicada == false).FirstOrDefault();
            if(retiroNotaCredito != null)
            {
                retiroAnulacionBindingSource.Cast<RetiroAnulacion>().ToList().ForEach(x => x.Monto = decimal.Zero);
                retiroNotaCredito.seleccionada = true;
                // With electronic invoicing on and card transactions equal to the total, the note
                // takes the transaction total, which here is the same number as Monto.
                if(_configFe == true && _totalTransacciones == Monto)
                {
                    retiroNotaCredito.Monto = _totalTransacciones;
                }
                else
                {
                    retiroNotaCredito.Monto = Monto;
                }
            }
            else
            {
                (retiroAnulacionBindingSource.Current as RetiroAnulacion).seleccionada = true;
            }
            
            // Row objects were changed directly, so the view has to be refreshed to show the new
            // amounts and the radio state.
            viewRetiros.RefreshData();
        }
        /// <summary>
        /// Builds a payment type that exists only in memory. It has a fixed id and a localized
        /// name, and it is appended to the lookup so the annul-without-refund row can show a name;
        /// it is never added to the context.
        /// </summary>
        fac_tipo_pago CreaTipoPagoAnularSinDevolucion()
        {
            TipoPagoAnulacionSinDevolucion = new fac_tipo_pago();
            TipoPagoAnulacionSinDevolucion.tpg_id_idt =  new Guid("3751011b-22e5-432e-8c8d-fabf31c811d3");
            TipoPagoAnulacionSinDevolucion.tpg_nombre_nbr = StringFormsUtil._fpaTextAnulacionSinDevolucion;
            TipoPagoAnulacionSinDevolucion.tpg_codigo_cod = "0";
            TipoPagoAnulacionSinDevolucion.tpg_estado_boo = Convert.ToByte(1);
            TipoPagoAnulacionSinDevolucion.tpg_fe_codigo_cod = null;
            IdTipoAnulacionSinDevolucion = TipoPagoAnulacionSinDevolucion.tpg_id_idt;
            return TipoPagoAnulacionSinDevolucion;
        }

        /// <summary>
        /// The cash row starts with the full amount, and each reversible payment is subtracted from
        /// it. For example, with Monto 100, a cheque of 20 at rate 1, and card transactions of 30,
        /// cash ends at 100 − 20 − 30 = 50.
        /// </summary>
        private void AgregaFormasPago()
        {
            retiroEfectivo.IdTipoPago = IdTipoEfectivo;
            retiroEfectivo.Monto = Monto;
            retiroEfectivo.aplicada = false;

            // A cheque is offered for reversal only when the caller's cash box is open, the refund
            // reason is a cheque payment, and the cheque amount is positive and no greater than
            // Monto.
            if (CajaAbierta && tipoReintegro == (Int16)TipoReintegroAnulacion.ChequeDePago && _importeCheque > decimal.Zero && _importeCheque <= Monto)
            {
                ReversaPagosAnulacion reversa = new ReversaPagosAnulacion();
                reversa.Texto = StringFormsUtil._venOpcReversarCheque;
                reversa.IdTipoPago = IdTipoCheque;
                reversa.Monto = _importeCheque;
                reversa.Documento = _documentoCheque;
                reversaPagosAnulacionBindingSource.Add(reversa);
                // The cheque amount is converted with its exchange rate before it is subtracted
                // from the cash in the main currency.
                retiroEfectivo.Monto = Monto - (_importeCheque * _tipoCambioCheque);
            }

            if (_totalTransacciones > decimal.Zero)
            {
                ReversaPagosAnulacion reversa = new ReversaPagosAnulacion();
                reversa.Texto = StringFormsUtil._venOpcAnularTarjeta;
                reversa.IdTipoPago = IdTipoTarjeta;
                reversa.Monto = _totalTransacciones;
                // Only under electronic invoicing can the user edit the card row; see
                // reversaPagosAnulacionBindingSource_CurrentChanged.
                reversa.Modificable = _configFe;
                reversaPagosAnulacionBindingSource.Add(reversa);
                retiroEfectivo.Monto -= _totalTransacciones;
            }
          

            // With nothing to reverse, the lower grid is hidden and the form shrinks by its
            // height.
            if (reversaPagosAnulacionBindingSource.Count == 0)
            {
                this.MinimumSize = new Size(this.Size.Width, this.Size.Height - grdRetiroDocumento.Size.Height);
                this.Size = this.MinimumSize;
                this.grdRetiroDocumento.Visible = false;
            }

           


            if (Factura != null)
            {
                var cliente = Factura.cli_id_idt;
                var datofinanciero = conexion.cli_cliente_dato_financiero.Where(x => x.cli_id_cliente_idt == cliente).FirstOrDefault();
                // Costa Rica offers credit-note refunds for any document except a credit note
                // under electronic invoicing. Nicaragua offers them only outside annulment, and
                // only when the credit-note authorization has both a maximum range and a maximum
                // date. Other countries get no credit-note rows.
                if (PaisSistema.Pais == PaisEjecutando.CostaRica)
                {
                    if (_TipoComprobante == TiposComprobante.NotaCredito && _configFe == false)
                    {
                        HabilitarDevolucionNotasCredito(datofinanciero);
                    }
                    else if (_TipoComprobante != TiposComprobante.NotaCredito)
                    {
                        HabilitarDevolucionNotasCredito(datofinanciero);
                    }
                }
                else if (PaisSistema.Pais == PaisEjecutando.Nicaragua && _porAnulacion == false)
                {
                    if (PaisSistema.CAINotaCredito.RangoMaximo != null)
                    {
                        if (PaisSistema.CAINotaCredito.FechaMaxima != null)
                        {
                            HabilitarDevolucionNotasCredito(datofinanciero);
                        }
                    }
                }
            }
            
            // For a credit customer without an open cash box, when invoicing without opening is
            // not allowed, the cash row is left out and its amount zeroed, so the fund check sees
            // 0. For cash customers, FrmRetiroAnulacion_Shown closes the dialog in the same
            // situation.
            if (!clienteContado && !Configuracion.Core.Configuracion.Instancia().CajaDiaria.FacturaSinApertura && !GestorUsuarios.UsuarioLogeado.CajaAbierta)
            {
                retiroEfectivo.Monto = 0;
            }
            else
            {
                retiroAnulacionBindingSource.Add(retiroEfectivo);
            }
            // Added after the cash row. CreaTipoPagoAnularSinDevolucion has already set its type,
            // because this only happens for credit-note documents.
            if (_TipoComprobante == TiposComprobante.NotaCredito)
            {
               AgregaAnularSinDevolucion();
            }

        }

        /// <summary>
        /// Row with amount 0 that, when selected, skips the sum check but requires supervisor
        /// authorization in btnPagar_Click.
        /// </summary>
        private void AgregaAnularSinDevolucion()
        {
            RetiroAnulacion retiroSinDevolucion = new RetiroAnulacion();
            retiroSinDevolucion.aplicada = false;
            retiroSinDevolucion.IdTipoPago = TipoPagoAnulacionSinDevolucion.tpg_id_idt;
            retiroSinDevolucion.Monto = 0;
            retiroAnulacionBindingSource.Add(retiroSinDevolucion);
        }


        /// <summary>
        /// The applied-note row, which cancels the invoice's receivable, is added only when the
        /// client manages credit (flag 1) and the invoice was on credit. The open-note row, which
        /// leaves a balance in the customer's favour, is always added. Either way, the amount
        /// column becomes editable and the customer is treated as not paying cash.
        /// </summary>
        private void HabilitarDevolucionNotasCredito(cli_cliente_dato_financiero datofinanciero)
        {
            if(datofinanciero != null && datofinanciero.dfc_maneja_credito_boo == 1 && _factuaCredito)
            {
                RetiroAnulacion retiroaplicar = new RetiroAnulacion();
                retiroaplicar.aplicada = true;
                retiroaplicar.IdTipoPago = IdTipoNotaCredito;
                retiroaplicar.Monto = 0;
                retiroAnulacionBindingSource.Add(retiroaplicar);
            }

            RetiroAnulacion nota = new RetiroAnulacion();
            nota.aplicada = false;
            nota.IdTipoPago = IdTipoNotaCredito;
            nota.Monto = 0;
            retiroAnulacionBindingSource.Add(nota);

            this.clmMonto.OptionsColumn.ReadOnly = false;
            this.clmMonto.OptionsColumn.AllowEdit = true;
            clienteContado = false;
        }

        /// <summary>
        /// Adjusts relative to the current height, by the memo plus one label height. Repeated
        /// calls with the same value therefore keep shrinking or growing the form, and the minimum
        /// size then forces the new size.
        /// </summary>
        private void CambiaRequiereMotvio(bool requiereMotivo)
        {
            if (!requiereMotivo)
            {
                this.MinimumSize = new Size(this.Width, this.Height - memMotivoAnulacion.Height - lblMoneda.Height);
            }
            else
            {
                this.MinimumSize = new Size(this.Width, this.Height + memMotivoAnulacion.Height + lblMoneda.Height);
                // Presumably marks the memo as required; ValidaCaracteresMotivo enforces the
                // actual length.
                ValidacionUtil.ControlRequerido(memMotivoAnulacion);
            }
            this.Size = this.MinimumSize;
            memMotivoAnulacion.Visible = requiereMotivo;
            lblMotivoAnulacion.Visible = requiereMotivo;
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Only edits to the amount column matter. The parsed value is written straight into the
        /// current row, and both big labels show that row's value rather than the sum of rows. Text
        /// that does not parse leaves the editor value unchanged.
        /// </summary>
        private void viewRetiros_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (viewRetiros.FocusedColumn == clmMonto)
            {
                RetiroAnulacion retiro = retiroAnulacionBindingSource.Current as RetiroAnulacion;
                if (retiro != null)
                {
                    decimal nuevoValor;
                    if (e.Value != null && decimal.TryParse(e.Value.ToString(), out nuevoValor))
                    {
                        if (retiro.IdTipoPago != IdTipoEfectivo)
                        {
                            retiro.Monto = nuevoValor;
                        }
                        retiro.Monto = nuevoValor;
                        e.Value = nuevoValor;
                        ActualizarLabels(nuevoValor);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the reversal grid, which only applies when the row is editable. The new
        /// amount replaces the labels' value but does not change the cash row.
        /// </summary>
        private void viewReversos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            ReversaPagosAnulacion reversa = reversaPagosAnulacionBindingSource.Current as ReversaPagosAnulacion;

            if (viewReversos.FocusedColumn == clmMontoReversa && reversa != null)
            {
                decimal nuevoValor;
                if (e.Value != null && decimal.TryParse(e.Value.ToString(), out nuevoValor))
                {
                    reversa.Monto = nuevoValor;
                    reversa.Monto = nuevoValor;
                    e.Value = nuevoValor;
                    ActualizarLabels(nuevoValor);
                }
            }
        }

        private void btnVolver_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Checks run from cheapest to most intrusive: cash-box funds, motive length, amount total,
        /// and last the supervisor login, so the login prompt appears only when everything else
        /// passes. Any failure leaves the dialog open without changing the context.
        /// </summary>
        private void btnPagar_Click(object sender, EventArgs e)
        {

            if (ValidaSaldoCajaDiaria() == false)
            {
                return;
            }

            if (ValidaCaracteresMotivo() == false)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjCantidadCaracteres, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                memMotivoAnulacion.Focus();
                return;
            }
            if (!ValidarMontoPagos())
            {
                MostrarMensajeValidacion();
                return;
            }
            if (!ValidarAutorizacionAnularSinDevolucion())
            {
                return;
            }
            ProcesarPagos();
        }


        /// <summary>
        /// Runs after the constructor, which cannot close a form. A cash customer with no open cash
        /// box, when invoicing without opening is not allowed, is told so and the dialog is
        /// cancelled.
        /// </summary>
        private void FrmRetiroAnulacion_Shown(object sender, EventArgs e)
        {
            if (!Configuracion.Core.Configuracion.Instancia().CajaDiaria.FacturaSinApertura && !GestorUsuarios.UsuarioLogeado.CajaAbierta && clienteContado)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjFaltaAperturaCaja, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);

                DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }
        #endregion

        #region Metodos

        /// <summary>
        /// Only rows with a positive amount produce records. Cash creates a cash-box movement plus
        /// a refund record, an applied note reduces the receivable, and an open note creates a new
        /// balance. The annul-without-refund row always has amount 0 and therefore creates nothing.
        /// </summary>
        private void ProcesarPagos()
        {
            foreach (RetiroAnulacion registro in retiroAnulacionBindingSource.List.Cast<RetiroAnulacion>().Where(f => f.Monto > decimal.Zero).ToList())
            {
                if (registro.IdTipoPago == IdTipoEfectivo)
                {
                    AgregaRetiroCajaDiaria(registro.Monto, registro.IdTipoPago);
                    AgregaRetiroAnulacion(registro.IdTipoPago, "", registro.Monto);
                    PagoEnEfectivo = true;
                }
                else if (registro.IdTipoPago == IdTipoNotaCredito && registro.aplicada == true )
                {
                    AgregarNCAplicada(registro);
                }
                else if (registro.IdTipoPago == IdTipoNotaCredito && !registro.aplicada)
                {
                    AgregaNC(registro);
                }
            }
          

            var reversas = reversaPagosAnulacionBindingSource.List.Cast<ReversaPagosAnulacion>()
             .Where(r => r.Monto > decimal.Zero).ToList();

            // The card flag is reported to the caller from the checkbox even when the card amount
            // is 0.
            var tarjeta = reversaPagosAnulacionBindingSource.Cast<ReversaPagosAnulacion>().Where(x => x.IdTipoPago == IdTipoTarjeta).FirstOrDefault();
            if (tarjeta != null)
            {
                _AnularTransaccionTarjeta = tarjeta.Reversa;
            }
            foreach (ReversaPagosAnulacion reversa in reversas)
            {
                // Cheques are always recorded; a card reversal is recorded only if its checkbox
                // was ticked.
                if ((reversa.IdTipoPago == IdTipoTarjeta && reversa.Reversa) || reversa.IdTipoPago != IdTipoTarjeta)
                {
                    AgregaRetiroAnulacion(reversa.IdTipoPago, reversa.Documento, reversa.Monto);
                }
            }
            // The radio logic keeps exactly one row selected, which is what SingleOrDefault relies
            // on here.
            _IdTipoRetiro = retiroAnulacionBindingSource.List.Cast<RetiroAnulacion>().Where(f => f.seleccionada == true).SingleOrDefault().IdTipoPago;
            DialogResult = DialogResult.OK;

        }


        /// <summary>
        /// Returns null outside Costa Rica or without electronic invoicing. For an invoice dated
        /// before electronic invoicing started, a key is generated only if the invoice itself
        /// already has one. In every other case a new credit-note key is generated, which needs
        /// Factura to be set.
        /// </summary>
        private string CrearClaveNumerica()
        {

            var _configuracion = Configuracion.Core.Configuracion.Instancia(true);

            if (PaisSistema.Pais != PaisEjecutando.CostaRica)
            {
                return null;
            }

            if (!_configuracion.FacturaElectronica.UtilizaFacturaElectronica)
            {
                return null;
            }

            var controlador = new PuntoVentas.Common.Core.ControladorGenerico<con_configuracion_FE>(false, true);

            var configuracionFE = controlador.GetFuenteDatos().FirstOrDefault();

            if (Factura.fac_fecha_hora_tmp < configuracionFE.cfe_fecha_inicio_fch)
            {
                if (String.IsNullOrWhiteSpace(Factura.fac_clave_numerica_cpe))
                {
                    return null;
                }

                return Consecutivo.CrearClaveNumerica(_configuracion.FacturaElectronica.Identificacion, _configuracion.General.CodigoCasaMatriz, CodigoComprobantesElectronicos.NotaCreditoElectronica);
            }

            return Consecutivo.CrearClaveNumerica(_configuracion.FacturaElectronica.Identificacion, _configuracion.General.CodigoCasaMatriz, CodigoComprobantesElectronicos.NotaCreditoElectronica);
        }

        /// <summary>
        /// Creates a credit note that is applied against this invoice's receivable. The
        /// receivable's balance is read before RebajarSaldosCuentas lowers it, and that order is
        /// needed for the leftover calculation. If the balance is 60 and the note is 100, the
        /// leftover is 40: the note keeps a saldo of 40, is not marked applied, and the payment is
        /// 60. If the note is 50, the leftover is −10, clamped to 0: the note is marked applied and
        /// the payment is 50.
        /// </summary>
        private void AgregarNCAplicada(RetiroAnulacion retiro)
        {
            var NotaCredito = new fac_nota_credito();
            NotaCredito.ncr_importe_total_imp = retiro.Monto;
            NotaCredito.ncr_numero_caja_cte = Convert.ToInt16(GestorUsuarios.UsuarioLogeado.NumeroCaja);
            NotaCredito.ncr_tipo_cambio_imp = 1;

            // The prefix and the comprobante consecutive share the credit-note sequence with
            // AgregaNC, so each created note takes a fresh number.
            NotaCredito.ncr_prefijo_comprobante_cpb = PaisSistema.GenerarPrefijo(13);
            NotaCredito.cca_id_idt = PaisSistema.CAINotaCredito.ID;
            NotaCredito.nrc_comprobante_cpb = StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.NotaCredito), PaisSistema.CantidadDigitosComprobante, Consecutivos.NotaCredito);

            NotaCredito.ncr_clave_numerica_cpe = CrearClaveNumerica();

            NotaCredito.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            // The logged user's seller is used when present; otherwise the configured default
            // seller is used.
            NotaCredito.vnd_id_idt = (GestorUsuarios.UsuarioLogeado.IdVendedor == null ? Configuracion.Core.Configuracion.Instancia().Facturacion.VendedorPorDefecto.Id : GestorUsuarios.UsuarioLogeado.IdVendedor).Value;
            NotaCredito.mon_id_idt = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            NotaCredito.cli_id_idt = Factura.cli_id_idt;
            NotaCredito.ncr_factura_genera_idt = Factura.fac_id_idt;
            NotaCredito.ncr_fecha_hora_tmp = DateTime.Now;
            NotaCredito.nrc_anulada_boo = 0;

            NotaCredito.fac_devolucion = _devolucion;

            var cuentacobrar = conexion.cli_cliente_cuenta.Include("cli_cliente_cuota").Where(x => x.fac_id_idt == Factura.fac_id_idt).FirstOrDefault();
            var saldocuentaactual = retiro.Monto - cuentacobrar.ccl_importe_saldo_imp;

            var resultadoCuentaCobrar = new CuentasCobrarCalculos(new TotalFacturaRecibo { TotalPagar = retiro.Monto },
                NotaCredito.mon_id_idt);
            resultadoCuentaCobrar.RebajarSaldosCuentas(cuentacobrar, retiro.Monto, false);
            resultadoCuentaCobrar.RecalcularCuenta(cuentacobrar);

            NotaCredito.ncr_importe_saldo_imp = saldocuentaactual > 0 ? saldocuentaactual : 0;
            NotaCredito.ncr_aplicada_boo = Convert.ToByte(NotaCredito.ncr_importe_saldo_imp == 0 ? 1 : 0);

            var pago = new fac_nota_credito_pagos();

            pago.fac_nota_credito = NotaCredito;
            pago.ncr_id_idt = NotaCredito.ncr_id_idt;
            pago.ncp_importe_total_imp = retiro.Monto - NotaCredito.ncr_importe_saldo_imp;
            pago.usr_id_idt = NotaCredito.usr_id_idt;
            // The payment is tagged with the comprobante type coded "13", the same code passed to
            // GenerarPrefijo above.
            pago.tco_id_idt = conexion.fac_tipo_comprobante.Where(x => x.tco_codigo_cod == "13").FirstOrDefault().tco_id_idt;
            // Links the payment to the receivable it reduced.
            pago.ncp_comprobante_idt = cuentacobrar.ccl_id_idt;
            pago.ncp_fecha_fch = DateTime.Now;

            this.NotasAgregadas.Add(NotaCredito);

            conexion.fac_nota_credito_pagos.Add(pago);
            conexion.fac_nota_credito.Add(NotaCredito);


        }

        /// <summary>
        /// Creates an unapplied credit note whose whole amount remains as balance. The invoice link
        /// is left null for an invoice with an empty id, but Factura itself must not be null.
        /// </summary>
        private void AgregaNC(RetiroAnulacion retiro)
        {
            Guid? factura = null;
            if (this.Factura.fac_id_idt != Guid.Empty)
            {
                factura = this.Factura.fac_id_idt;
            }

            var NotaCredito = new fac_nota_credito();
            NotaCredito.ncr_importe_total_imp = retiro.Monto;
            NotaCredito.ncr_importe_saldo_imp = retiro.Monto;
            NotaCredito.ncr_numero_caja_cte = Convert.ToInt16(GestorUsuarios.UsuarioLogeado.NumeroCaja);
            NotaCredito.ncr_tipo_cambio_imp = 1;
            NotaCredito.nrc_anulada_boo = 0;

            NotaCredito.ncr_prefijo_comprobante_cpb = PaisSistema.GenerarPrefijo(13);
            NotaCredito.cca_id_idt = PaisSistema.CAINotaCredito.ID;
            NotaCredito.nrc_comprobante_cpb = StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.NotaCredito), PaisSistema.CantidadDigitosComprobante, Consecutivos.NotaCredito);

            NotaCredito.ncr_clave_numerica_cpe = CrearClaveNumerica();

            NotaCredito.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            NotaCredito.vnd_id_idt = (GestorUsuarios.UsuarioLogeado.IdVendedor == null ? Configuracion.Core.Configuracion.Instancia(false).Facturacion.VendedorPorDefecto.Id : GestorUsuarios.UsuarioLogeado.IdVendedor).Value;
            NotaCredito.mon_id_idt = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            NotaCredito.cli_id_idt = Factura.cli_id_idt;
            NotaCredito.ncr_factura_genera_idt = factura;
            NotaCredito.ncr_fecha_hora_tmp = DateTime.Now;
            NotaCredito.fac_devolucion = _devolucion;
            NotaCredito.ncr_aplicada_boo = 0;

            this.NotasAgregadas.Add(NotaCredito);

            conexion.fac_nota_credito.Add(NotaCredito);
        }

        /// <summary>
        /// One refund record per payment type returned, tied to this document's comprobante and
        /// type and to the refund reason. Cash passes an empty document.
        /// </summary>
        private void AgregaRetiroAnulacion(Guid idTipoPago, string documento, decimal monto)
        {
            conexion.fac_retiro_anulacion.Add(new fac_retiro_anulacion
            {
                fra_comprobante_cpb = comprobante,
                tco_id_idt = IdTipoComprobante,
                tpg_id_idt = idTipoPago,
                fra_documento_cod = documento,
                fra_importe_imp = monto,
                fra_motivo_reintegro_cte = tipoReintegro
            });
        }

        /// <summary>
        /// Cash leaving the box is recorded as a movement of the main currency at rate 1, under the
        /// credit-note comprobante type whatever document is being refunded. The concept passed to
        /// the constructor is its description, and the machine name identifies the terminal.
        /// </summary>
        private void AgregaRetiroCajaDiaria(decimal monto, Guid IdTipoPago)
        {
            var movimientoCajaDiaria = new caj_caja_diaria();
            movimientoCajaDiaria.cad_comprobante_cpb = comprobante;
            movimientoCajaDiaria.cad_fecha_hora_tmp = DateTime.Now;
            movimientoCajaDiaria.cad_importe_imp = monto;
            movimientoCajaDiaria.caj_anulado_boo = 0;
            movimientoCajaDiaria.caj_id_cte = (Int16)GestorUsuarios.UsuarioLogeado.NumeroCaja;
            movimientoCajaDiaria.mon_id_idt = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            movimientoCajaDiaria.tco_id_idt = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.NotaCredito).ID;//comprobante para retiros
            movimientoCajaDiaria.tpg_id_idt = IdTipoPago;
            movimientoCajaDiaria.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;

            movimientoCajaDiaria.cad_descripcion_dsl = _concepto;
            movimientoCajaDiaria.cad_terminal_nbr = Environment.MachineName;
            movimientoCajaDiaria.cad_tipo_cambio_imp = 1;
            conexion.caj_caja_diaria.Add(movimientoCajaDiaria);
        }

        /// <summary>
        /// Both labels always show the same value, with the main currency symbol plus the amount
        /// masked as C5.
        /// </summary>
        private void ActualizarLabels(decimal MontoTotal)
        {
            lblMonto.Text = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda +
                                        MascarasUtil.ToMaskedString(MontoTotal.ToString(), "", "C5");

            lblTotalPagado.Text = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda +
                                        MascarasUtil.ToMaskedString(MontoTotal.ToString(), "", "C5");
        }

        /// <summary>
        /// The exchange-rate label stays empty unless the rate view has a row converting the
        /// secondary currency to the main one.
        /// </summary>
        private void CargaLabelMoneda()
        {
            lblMoneda.Text = StringFormsUtil._fpaTextLblMoneda + ": " +
                             Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Nombre;

            Guid idSegundaMOn = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaSecundaria.Id;
            Guid idMonPrincipal = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;

            view_tipo_cambio tc = conexion.view_tipo_cambio.FirstOrDefault(t => t.tca_moneda_cambiaria_idt == idSegundaMOn && t.tca_moneda_principal_idt == idMonPrincipal);

            if (tc != null)
            {
                lblTipoCambio.Text = StringFormsUtil._fpaTextLblTipoCambio + ": " + Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda + MascarasUtil.ToMaskedString(tc.tca_monto_cambiario_imp.ToString(), "", "C5");
            }
        }

        /// <summary>
        /// The lookup lists every stored payment type and, only for credit-note documents, the
        /// in-memory annul-without-refund type as well.
        /// </summary>
        private void CargarDataSources()
        {
            var datasource = conexion.fac_tipo_pago.ToList();
            if (_TipoComprobante == TiposComprobante.NotaCredito)
            {
                datasource.Add(CreaTipoPagoAnularSinDevolucion());
            }
            cmbTipoPago.DataSource = datasource;
        }
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ClassStyle = cp.ClassStyle | CP_NOCLOSE_BUTTON;
                return cp;
            }
        }
        private void CargarIcono()
        {
            Icon = PuntoVentas.Common.Properties.Resources.PV7;
        }

        /// <summary>
        /// The amount labels use bold text at three times the default font size. The memo is capped
        /// at 150 characters, so a required motive must be 21 to 150 characters long.
        /// </summary>
        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewRetiros);
            ValidacionUtil.PintarLineas(viewReversos);
            MascarasUtil.AplicaMascaraImporte(edtMonto, false);
            MascarasUtil.AplicaMascaraImporte(edtMontoReversa, false);

            Font fontValores = new Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily,
                                 DevExpress.Utils.AppearanceObject.DefaultFont.Size * 3);
            lblMonto.Font = new Font(fontValores, FontStyle.Bold);
            lblMonto.ForeColor = Color.FromArgb(0, 145, 220);
            lblTotalPagado.Font = new Font(fontValores, FontStyle.Bold);

            lblMoneda.AutoSizeMode = LabelAutoSizeMode.None;
            lblTipoCambio.AutoSizeMode = LabelAutoSizeMode.None;

            memMotivoAnulacion.Properties.MaxLength = 150;
        }

        private void AsignarTextosControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(Controls);
            grpMonto.Text = StringFormsUtil._fpaTextGrpMonto;
            clmFormaPago.Caption = StringFormsUtil._fpaTextClmFormaPago;
            clmMonto.Caption = StringFormsUtil._fpaTextClmMonto;
            grpTotalCancelado.Text = StringFormsUtil._fpaTxtLblTotalAEntregar;

            lblMotivoAnulacion.Text = StringFormsUtil._fpaTxtLblConceptoAnulacion;

            btnPagar.Text = StringFormsUtil._proTextBtnPagar;
            btnVolver.Text = StringFormsUtil._genTextBtnCancelar;
            clmReversaPago.Caption = StringFormsUtil._venTextClmReversaPago;
            clmMontoReversa.Caption = StringFormsUtil._fpaTextClmMonto;
            clmDocumento.Caption = StringFormsUtil._venTextClmDocumentoReversar;

            //ToolTips
            lblMonto.ToolTip = StringFormsUtil._fpaTextLblTotalFactura;
            lblMoneda.ToolTip = StringFormsUtil._fpaTextLblMonedaFactura;
            lblTipoCambio.ToolTip = StringFormsUtil._fpaTextLblTipoCambio;
            clmFormaPago.ToolTip = StringFormsUtil._fpaToolTipClmFormaPago;
            clmMonto.ToolTip = StringFormsUtil._fpaToolTipClmMonto;
            clmMontoReversa.ToolTip = StringFormsUtil._fpaToolTipClmMonto;
            clmReversaPago.ToolTip = StringFormsUtil._venToolTipClmReversaPago;
            clmDocumento.ToolTip = StringFormsUtil._venToolTipClmDocumento;
            btnPagar.ToolTip = StringFormsUtil._proToolTipBtnPagar;
            btnVolver.ToolTip = StringFormsUtil._venToolTipBtnVolverFactura;

            this.Text = StringFormsUtil._venTextTitFrmRetiroAnulacion;

            colSeleccionaTotal.ToolTip = StringFormsUtil._venColSeleccionaTotalTT;
        }


        /// <summary>
        /// Annul-without-refund needs no amount. Otherwise the sum of all rows must equal Monto
        /// exactly; for example, a total of 100 with an open note edited down to 40 sums to 40 and
        /// fails. Because selection zeroes the other rows, the selected row alone normally has to
        /// carry the full amount.
        /// </summary>
        private bool ValidarMontoPagos()
        {
            if (ObtenerRetiroAnulacionSeleccionada().IdTipoPago == IdTipoAnulacionSinDevolucion)
            {
                return true;
            }
            decimal MontoIngresado = 0;
            MontoIngresado = retiroAnulacionBindingSource.Cast<RetiroAnulacion>().Select(x => x.Monto).DefaultIfEmpty(0).Sum();

            return Monto == MontoIngresado;
        }

        /// <summary>
        /// The amount column becomes read-only when the current row or the selected row is the
        /// annul-without-refund type, and editable in every other case, including when no row is
        /// selected yet.
        /// </summary>
        private void ValidarEdicionColumnas(RetiroAnulacion retiro)
        {
            RetiroAnulacion seleccionada = ObtenerRetiroAnulacionSeleccionada();

            if (retiro.IdTipoPago == IdTipoAnulacionSinDevolucion)
            {
                clmMonto.OptionsColumn.ReadOnly = true;
                clmMonto.OptionsColumn.AllowEdit = false;
                return;
            }

            if (seleccionada == null)
            {
                clmMonto.OptionsColumn.ReadOnly = false;
                clmMonto.OptionsColumn.AllowEdit = true;
                return;
            }

            if (seleccionada.IdTipoPago == IdTipoAnulacionSinDevolucion)
            {
                clmMonto.OptionsColumn.ReadOnly = true;
                clmMonto.OptionsColumn.AllowEdit = false;
                return;
            }

            clmMonto.OptionsColumn.ReadOnly = false;
            clmMonto.OptionsColumn.AllowEdit = true;
        }

        private RetiroAnulacion ObtenerRetiroAnulacionSeleccionada()
        {
            return retiroAnulacionBindingSource.Cast<RetiroAnulacion>().Where(x => x.seleccionada).SingleOrDefault();
        }

        private void MostrarMensajeValidacion()
        {
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                  StringFormsUtil._fpaMsjMontoNoValidoRetiroAnulacion, FrmDialogo.ImagenDialogo.Informacion,
                                  FrmDialogo.BotonDialogo.Ok);
        }
        /// <summary>
        /// Only the annul-without-refund choice needs a second login with the authorize right on
        /// the annul-documents form; cancelling that login keeps the dialog open.
        /// </summary>
        private bool ValidarAutorizacionAnularSinDevolucion()
        {
            if (ObtenerRetiroAnulacionSeleccionada().IdTipoPago == IdTipoAnulacionSinDevolucion)
            {
                return ComprobarUsuario();
            }
            return true;
        }

        private bool ComprobarUsuario()
        {
            FrmLogin frmLogin = new FrmLogin(GestorUsuarios.UsuarioLogeado, (int)PuntoVentas.Seguridad.ControlAcceso.Formulario.AnularDocumentos, (int)PuntoVentas.Seguridad.ControlAcceso.Opcion.Autorizar);
            frmLogin._tipoLogueo = FrmLogin.TipoDeLogueo.AutorizarOperacion;
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// A required motive needs more than 20 characters, and a shorter one turns the memo pink.
        /// When no motive is required, this always passes.
        /// </summary>
        private bool ValidaCaracteresMotivo()
        {
            if (RequiereMotivoAnulacion)
            {
                if (MotivoAnulacion.Length > 20)
                {
                    ValidacionUtil.ControlRequerido(memMotivoAnulacion);
                    return true;
                }
                memMotivoAnulacion.BackColor = Color.LightPink;
                return false;
            }
            ValidacionUtil.ControlRequerido(memMotivoAnulacion);
            return true;
        }

        /// <summary>
        /// Checks that the cash box can cover the cash row's current amount. A ticket-printing
        /// delegate and the printer setting are passed along so the shared cash-box helper can
        /// print a refund ticket.
        /// </summary>
        private bool ValidaSaldoCajaDiaria()
        {
            var movimientoCajaDiaria = new MovimientosCajaDiaria(conexion);
            return movimientoCajaDiaria.RevisaFondosCajaDiaria(new FrmAgregaMovimientoManual.ImprimeTicket(ImpresionTicket.ImprimirTicketReintegro), retiroEfectivo.Monto,
                Configuracion.Core.Configuracion.Instancia().Impresion.UtilizaImpresoraTickets, TipoPago.ObtieneTipoPago(TiposPago.Efectivo).ID);

        }
        #endregion

        /// <summary>
        /// Both credit-note rows share the same payment type, so the applied one gets its own
        /// display name to tell them apart.
        /// </summary>
        private void viewRetiros_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == clmFormaPago)
            {
                RetiroAnulacion registro = viewRetiros.GetRow(viewRetiros.GetRowHandle(e.ListSourceRowIndex)) as RetiroAnulacion;
                if (registro.aplicada == true)
                {
                    e.DisplayText = StringFormsUtil._ventTxtNcAplicadaNombre;
                }

            }
        }

        /// <summary>
        /// A row whose Modificable is false makes the whole reversal view read-only while it is
        /// current, which also locks its checkbox.
        /// </summary>
        private void reversaPagosAnulacionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            ReversaPagosAnulacion reverso = reversaPagosAnulacionBindingSource.Current as ReversaPagosAnulacion;
            if (reverso != null)
            {
                viewReversos.OptionsBehavior.ReadOnly = !reverso.Modificable;
            }
        }

        private void retiroAnulacionBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var retiro = retiroAnulacionBindingSource.Current as RetiroAnulacion;
            ValidarEdicionColumnas(retiro);
        }

        /// <summary>
        /// The check column behaves like a radio group: unticking is cancelled, so one row always
        /// stays selected, and ticking moves the selection and the whole amount to that row.
        /// </summary>
        private void rptCheck_EditValueChanging(object sender, ChangingEventArgs e)
        {

            if ((bool)e.NewValue)
            {
                AsignarTotalTipo();
            }
            else
            {
                e.Cancel = true;
            }
            viewRetiros.RefreshData();
        }

        /// <summary>
        /// Relies on the clicked row already being Current. All amounts are zeroed, and the handler
        /// is detached while the other rows are unselected so those changes are not routed back
        /// through it. Unless the row is annul-without-refund, it then gets the full amount. For
        /// example, with Monto 100, choosing cash after a note leaves cash 100 and the note 0;
        /// choosing annul-without-refund leaves every row at 0 and the labels at 0.
        /// </summary>
        private void AsignarTotalTipo()
        {
            var seleccionada = retiroAnulacionBindingSource.Current as RetiroAnulacion;

            if (seleccionada != null)
            {
                //Ponemos todos los montos en cero
                retiroAnulacionBindingSource.Cast<RetiroAnulacion>().ToList().ForEach(x => x.Monto = decimal.Zero);
                rptCheck.EditValueChanging -= new ChangingEventHandler(rptCheck_EditValueChanging);
                retiroAnulacionBindingSource.Cast<RetiroAnulacion>().Where(x => x != seleccionada).ToList().ForEach(x => x.seleccionada = false);
                seleccionada.seleccionada = true;
                ValidarEdicionColumnas(seleccionada);
                rptCheck.EditValueChanging +=  new ChangingEventHandler(rptCheck_EditValueChanging);
                if (seleccionada.IdTipoPago != IdTipoAnulacionSinDevolucion)
                {
                    
                    if (_configFe == true && _totalTransacciones == Monto)
                    {
                        seleccionada.Monto = _totalTransacciones;
                    }
                    else
                    {
                        seleccionada.Monto = Monto;
                    }
                }
                ActualizarLabels(seleccionada.Monto);
            }
        }

    }
}
