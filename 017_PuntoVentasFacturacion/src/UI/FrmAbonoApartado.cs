/*
 * Records a payment against a layaway. The constructor loads the layaway and shows its date,
 * receipt, client, total and balance, divided by the latest exchange rate when it isn't in the
 * main currency. Accept checks the typed receipt number, reads the amount and calls ProcesarAbono.
 * That method checks the amount against the balance, opens the payment-method dialog, saves the
 * payment through Apartado.GuardaAbono and prints a receipt. If the payment settles the balance,
 * it builds an invoice from the layaway and hands it to AdministradorFacturas, whose
 * FacturaProcesada callback reserves stock, prints and links the sale.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Impresion.Documentos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmAbonoApartado : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set from GuardaAbono's result; callers read it through guardo to learn whether a payment
        /// was stored.
        /// </summary>
        private bool _guardo;
        public bool guardo { get => _guardo; }

        /// <summary>
        /// Loaded in AsignarValores with vendor, existing payments and client included; every later
        /// step reads this instance.
        /// </summary>
        public PuntoVentas.EntidadesAccesoDatos.fac_apartado _apartado;
        public PuntoVentas.EntidadesAccesoDatos.fac_abono_apartado _abono;
        /// <summary>
        /// A new value on each ProcesarAbono call; payment-form rows with this fpg_comprobante_idt
        /// are the ones printed on the receipt.
        /// </summary>
        public Guid IdAbono;
        /// <summary>
        /// If a caller leaves this null, a settling payment builds it from the layaway through
        /// AdministradorFacturas.CargarApartado.
        /// </summary>
        public fac_temporal_factura_encabezado factura;
        private short _numeroCaja;
        public string comprobante;

     
        public List<PuntoVentas.Common.Modelos.DetalleImpuestoResumen> listaImpuestos;
        private ControladorGenerico<fac_apartado> datos;
        /// <summary>
        /// _decimales and _uminima are the rounding settings passed to RedondeoFactura.Redondear
        /// for the total and balance labels.
        /// </summary>
        private int _decimales;
        private int _uminima;
        private PuntoVentas.Configuracion.Core.Configuracion _config;
        /// <summary>
        /// Created only after the payment dialog returns OK; FacturaProcesada depends on it, so
        /// that callback must not run before ProcesarAbono has set it.
        /// </summary>
        private Apartado controlApartado;

        /// <summary>
        /// Order matters: AsignarValores reads _DigitaNumerosComprobantes, datos and the rounding
        /// settings, so they are set first, and it resizes controls that InitializeComponent
        /// creates.
        /// </summary>
        public FrmAbonoApartado(CYLERIXEntities conexion, Guid idApartado, string nombreCliente, short numeroCaja)
        {
            InitializeComponent();
            _DigitaNumerosComprobantes = Configuracion.Core.Configuracion.Instancia().Documentos.DigitarNumerosRecibosAbonos;
            _config = Configuracion.Core.Configuracion.Instancia(true);
            _decimales = _config.Facturacion.DecimalesRedondeo;
            _uminima = _config.Facturacion.UnidadMinimoRedondeo;

            datos = new ControladorGenerico<fac_apartado>(conexion);
            _numeroCaja = numeroCaja;

            CargaControles();
            AsignarTextosControles();
            AsignarValores(idApartado, nombreCliente);
        }

        /// <summary>
        /// Defaults to 1 so that main-currency amounts divide unchanged.
        /// </summary>
        decimal _valorCambioActual = 1;
        bool _DigitaNumerosComprobantes;
        /// <summary>
        /// Filled by ValidarComprobanteReciboAbono and passed to GuardaAbono as the payment's
        /// receipt number.
        /// </summary>
        public string _comprobanteRecibo = "";

        void AsignarValores(Guid idApartado, string nombreCliente)
        {
            _apartado = datos.GetFuenteDatos().Include(a => a.fac_vendedor).Include(x => x.fac_abono_apartado).Include(a => a.cli_cliente).Where(a => a.apa_id_idt == idApartado).FirstOrDefault();
            datos.RefrescarEntidad(_apartado);
            // Throws when no layaway has this id, so the form is never shown for a missing record.
            if (_apartado == null)
                throw new Exception("Apartado inexistente.");

            Guid idMoneda = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id;
            // Takes the first view_tipo_cambio row for the layaway's currency; with no row the
            // rate stays 1. Example: total 200 at rate 2 shows as 100 before rounding.
            if (_apartado.mon_id_idt != idMoneda)
            {
                ControladorGenerico<view_tipo_cambio> vConverciones = new ControladorGenerico<view_tipo_cambio>(true, true);
                var _ultimaConvercion = (from movimiento in vConverciones.GetFuenteDatos()
                                         where movimiento.tca_moneda_cambiaria_idt == _apartado.mon_id_idt
                                         select movimiento).FirstOrDefault();
                if (_ultimaConvercion != null)
                    _valorCambioActual = _ultimaConvercion.tca_monto_cambiario_imp;
            }

            lblFecha.Text = _apartado.apa_fecha_hora_tmp.ToString("dd/MM/yyyy");
            lblComprobante.Text = _apartado.apa_comprobante_cpb;
            lblCliente.Text = nombreCliente;
            lblTotal.Text = MascarasUtil.ToMaskedString(RedondeoFactura.Redondear((_apartado.apa_importe_total_imp / _valorCambioActual), _decimales, _uminima).ToString(), "", "C5");
            lblSaldo.Text = MascarasUtil.ToMaskedString(RedondeoFactura.Redondear((_apartado.apa_saldo_imp / _valorCambioActual), _decimales, _uminima).ToString(), "", "C5");
            // When the layaway already has payments and the converted total and balance labels
            // match, the balance label shows the stored balance without dividing by the rate.
            if (_apartado.fac_abono_apartado.Count > 0 && lblTotal.Text == lblSaldo.Text)
                lblSaldo.Text = MascarasUtil.ToMaskedString(_apartado.apa_saldo_imp.ToString(), "", "C5");

            edtImporte.Text = "0";

            txtNumeroRecibo.Visible = lblNumeroRecibo.Visible = _DigitaNumerosComprobantes;
            // Without typed receipt numbers, the amount panel shrinks by the receipt box height,
            // the buttons move to 15 px below it, and the form takes the smaller size as both
            // minimum and current size.
            if (!_DigitaNumerosComprobantes)
            {
                pnlImporte.Size = new System.Drawing.Size(pnlImporte.Width, pnlImporte.Height - txtNumeroRecibo.Height);
                btnAceptar.Top = btnCancelar.Top = pnlImporte.Top + pnlImporte.Height + 15;
                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height - (btnAceptar.Height - 11));
                this.Size = MinimumSize;
            }
        }

        void CargaControles()
        {
            DisenoLabels.asignaPropiedadLabel(lblTextoFecha);
            DisenoLabels.asignaPropiedadLabel(lblTextoComprobante);
            DisenoLabels.asignaPropiedadLabel(lblTextoCliente);
            DisenoLabels.asignaPropiedadLabel(lblTextoTotal);
            DisenoLabels.asignaPropiedadLabel(lblTextoSaldo);
            DisenoLabels.asignaPropiedadLabel(lblImporte);
            DisenoLabels.asignaPropiedadLabel(lblNumeroRecibo);


            // A bold copy of lblImporte's font, shared by the five value labels.
            System.Drawing.Font fuente = new System.Drawing.Font(lblImporte.Font, System.Drawing.FontStyle.Bold);
            lblFecha.Font = fuente;
            lblComprobante.Font = fuente;
            lblCliente.Font = fuente;
            lblTotal.Font = fuente;
            lblSaldo.Font = fuente;

            MascarasUtil.AplicaMascaraImporte(edtImporte);

            this.Icon = PuntoVentas.Common.Properties.Resources.PV7;
        }

        void AsignarTextosControles()
        {
            lblTextoFecha.Text = StringFormsUtil._facTextFrmAbonoFecha;
            lblTextoComprobante.Text = StringFormsUtil._facTextFrmAbonoComprobante;
            lblTextoCliente.Text = StringFormsUtil._facTextFrmAbonoCliente;
            lblTextoTotal.Text = StringFormsUtil._facTextFrmAbonoTotal;
            lblTextoSaldo.Text = StringFormsUtil._facTextFrmAbonoSaldo;
            chkCancelar.Text = StringFormsUtil._facTextFrmAbonoCancelar;
            lblImporte.Text = StringFormsUtil._facTextFrmAbonoImporte;

            this.Text = StringFormsUtil._facTextFrmAbonoTitulo;
            lblFecha.ToolTip = StringFormsUtil._facToolTipFrmAbonoFecha;
            lblComprobante.ToolTip = StringFormsUtil._facToolTipFrmAbonoComprobante;
            lblCliente.ToolTip = StringFormsUtil._facToolTipFrmAbonoCliente;
            lblTotal.ToolTip = StringFormsUtil._facToolTipFrmAbonoToltal;
            lblSaldo.ToolTip = StringFormsUtil._facToolTipFrmAbonoSaldo;
            chkCancelar.ToolTip = StringFormsUtil._facToolTipFrmAbonoCancelarSaldo;
            edtImporte.ToolTip = StringFormsUtil._facToolTipFrmAbonoImporte;
            btnAceptar.ToolTip = StringFormsUtil._facToolTipFrmAbonoAceptar;
            btnCancelar.ToolTip = StringFormsUtil._facToolTipFrmAbonoCancelar;


            txtNumeroRecibo.Properties.NullValuePrompt = StringFormsUtil._cliCPCNVPtipNumeroRecibo;
            txtNumeroRecibo.ToolTip = StringFormsUtil._cliCPCTooltipNumeroRecibo;
            lblNumeroRecibo.Text = StringFormsUtil._cliCPCNumeroReciboText;
            ValidacionUtil.ControlRequerido(txtNumeroRecibo);
        }

        /// <summary>
        /// Gets the amount from btnAceptar_Click and the balance from lblSaldo's text; an amount
        /// above the balance shows a message and stops before anything is saved.
        /// </summary>
        public void ProcesarAbono(decimal importe)
        {
            decimal saldo = Convert.ToDecimal(lblSaldo.Text);
            if (importe > saldo)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.CApartadoAbonoMsjSaldo, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Cerrar);
                return;
            }

            var valorDeConfiguracion = Configuracion.Core.Configuracion.Instancia();
            // True whenever configuration allows a layaway without a first payment; otherwise true
            // only once part of the total has been paid. Example: total 500 and balance 500 gives
            // false.
            bool obligaPago = valorDeConfiguracion.Facturacion.PermiteApartadoSinPrimerAbono ? true : !(_apartado.apa_saldo_imp == _apartado.apa_importe_total_imp);
            
            IdAbono = Guid.NewGuid();
            // The receipt is the first 12 characters of a new GUID string.
            comprobante = Guid.NewGuid().ToString().Substring(0, 12);

            string msg;
            FormaPago.UI.frmFormaPago fPago = new FormaPago.UI.frmFormaPago(datos.ConexionDB, importe, TiposComprobante.AbonoApartado, _apartado.cli_id_idt, IdAbono, _apartado.mon_id_idt, obligaPago);
            fPago.Comprobante = comprobante;
            // Final when the cancel box is checked or the amount equals the balance, e.g. balance
            // 150 and amount 150. It is passed by ref, so GuardaAbono's value decides whether an
            // invoice follows.
            bool esFinal = chkCancelar.Checked || saldo == importe;
            // For a settling payment the invoice sequence is checked before any payment is taken;
            // if it fails, the form closes with nothing saved.
            if (esFinal && !ValidaConsecutivoHonduras.ConsecutivoValido(Common.Util.Consecutivos.Factura)) { this.Close(); return; }
            
            if (fPago.ShowDialog() == DialogResult.OK)
            {
                controlApartado = new Apartado(datos.ConexionDB);
                controlApartado._apartadoProcesando = _apartado;
                _guardo = controlApartado.GuardaAbono(true, string.Format(StringFormsUtil._facMsjFmAbonodescripcionAbono, _apartado.apa_comprobante_cpb, DateTime.Now), importe, _valorCambioActual, _apartado.mon_id_idt, out msg, out _abono, ref esFinal, _comprobanteRecibo);
                FrmDialogo dialogo = new FrmDialogo();
                // GuardaAbono's message is shown whether or not the save succeeded.
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msg, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Cerrar);
                if (_guardo)
                {
                    DocumentoApartado imprimir = new DocumentoApartado();
                    imprimir.ImprimirAbonoApartado(_apartado, _abono.aba_comprobante_cpb, importe, datos.ConexionDB.fac_forma_pago.Where(x => x.fpg_comprobante_idt == IdAbono).ToList());

                    // The handler is attached before ProcesarFactura so the invoice result reaches
                    // FacturaProcesada.
                    if (esFinal)
                    {
                        AdministradorFacturas catFac = new AdministradorFacturas(datos.ConexionDB, valorDeConfiguracion);
                        if (factura == null)
                        {
                            factura = new fac_temporal_factura_encabezado();
                            AdministradorFacturas.CargarApartado(_apartado.apa_id_idt, factura, datos.ConexionDB);
                        }

                        listaImpuestos = catFac.ListaImpuestosFactura(factura);
                        catFac.EnFacturaProcesada += new FacturaProcesada(FacturaProcesada);
                        catFac.ProcesarFactura(datos.ConexionDB, factura, _numeroCaja, listaImpuestos);
                    }

                    // Closes the modal form with OK only when the payment was saved.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
        }

        /// <summary>
        /// Callback from ProcesarFactura. On success it reserves stock under the layaway-sale
        /// movement type and saves, then prints and links the new invoice to the layaway and saves
        /// again. Save exceptions propagate to the caller.
        /// </summary>
        private void FacturaProcesada(string error, bool procesada, fac_factura nuevaEntrada)
        {
            if (procesada && nuevaEntrada != null)
            {
                var mavApa = datos.ConexionDB.inv_tipo_moviento_articulo.Where(x => x.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.VentaApartado).FirstOrDefault();
                controlApartado.ReservarStock(mavApa);
                try
                {
                    datos.ConexionDB.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                ImprimirFactura(nuevaEntrada);
                controlApartado.LigaVentaApartado(nuevaEntrada);
                try
                {
                    datos.ConexionDB.SaveChanges();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.__facMsjNoProcesada3, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Cerrar);
            }
        }

        /// <summary>
        /// The ticket printer is used when it is enabled and the graphic invoice is not; if the
        /// user must choose the print type, that choice overrides both.
        /// </summary>
        bool ValidarImpresionTicket()
        {
            bool imprimirTicket = false;
            if (_config.Impresion.UtilizaImpresoraTickets && !_config.Impresion.UtilizaFacturaGrafica)
                imprimirTicket = true;
            if (_config.Impresion.SeleccionaTipoImpresion)
                imprimirTicket = SeleccionaTipoImpresion.SeleccionarTipo() == Common.Util.TipoImpresion.Ticket;
            return imprimirTicket;
        }

        /// <summary>
        /// Called without await from FacturaProcesada, so LigaVentaApartado and the second save can
        /// run while a ticket is still printing.
        /// </summary>
        private async void ImprimirFactura(fac_factura nuevaEntrada)
        {
            try
            {
                decimal valorCambiario = 1;
                // Foreign-currency invoices print with their stored rate; main-currency invoices
                // use 1.
                if (nuevaEntrada.mon_id_idt != PuntoVentas.Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id)
                    valorCambiario = nuevaEntrada.fac_tipo_cambio_imp;

                if (ValidarImpresionTicket())
                    await AdministradorImpresion.CrearTicketFactura(nuevaEntrada, datos.ConexionDB, valorCambiario).ImprimirAsync();
                else
                {

                    // A copy is requested only when the graphic invoice is not in use.
                    bool imprimirCopia = !Configuracion.Core.Configuracion.Instancia().Impresion.UtilizaFacturaGrafica;
                    DocumentoFactura imprimer = new DocumentoFactura();
                    imprimer.ImprimirFacturaGrafico(nuevaEntrada.fac_id_idt, imprimirCopia, valorCambiario, Configuracion.Core.Configuracion.Instancia().Localizacion.Pais.Nombre);
                }
            }
            catch (Exception eximp)
            {
                new Bitacora.Errores().PVerror(eximp, Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id);
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorImprimirDocumento, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Cerrar);
            }
        }

        /// <summary>
        /// Always stores the box's text in _comprobanteRecibo. When typed receipt numbers are on,
        /// it returns false for a blank value or for one already used by any layaway payment;
        /// otherwise it returns true.
        /// </summary>
        public bool ValidarComprobanteReciboAbono()
        {
            _comprobanteRecibo = txtNumeroRecibo.Text;
            ValidacionUtil.TieneValor(txtNumeroRecibo);

            if (_DigitaNumerosComprobantes)
            {
                if (_comprobanteRecibo.Trim() == string.Empty)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliCPCMsjComprobanteBlanco, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Cerrar);
                    return false;
                }

                ControladorGenerico<con_consecutivo> valida = new ControladorGenerico<con_consecutivo>(true, true);
                if (valida.ConexionDB.fac_abono_apartado.Where(x => x.aba_comprobante_cpb == _comprobanteRecibo).FirstOrDefault() != null)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliCPCMsjComprobanteExistente, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Cerrar);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs the amount handler first so the button and cancel box match the text; text that
        /// doesn't parse becomes 0.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidarComprobanteReciboAbono())
                return;

            edtImporte_EditValueChanged(null, null);
            decimal importe;
            importe = 0;
            decimal.TryParse(edtImporte.Text, out importe);
            ProcesarAbono(importe);
        }

        /// <summary>
        /// Checking copies the balance into the amount and locks the editor; unchecking unlocks it
        /// but keeps the amount.
        /// </summary>
        private void chkCancelar_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCancelar.Checked)
                edtImporte.Text = Convert.ToDecimal(lblSaldo.Text).ToString();
            edtImporte.Enabled = !chkCancelar.Checked;
        }

        /// <summary>
        /// Accept is enabled only for amounts above zero, and the cancel box follows whether the
        /// amount equals the balance. Setting Checked raises CheckedChanged, which rewrites the
        /// same balance value.
        /// </summary>
        private void edtImporte_EditValueChanged(object sender, EventArgs e)
        {
            decimal importe;
            importe = 0;
            decimal.TryParse(edtImporte.Text, out importe);
            btnAceptar.Enabled = importe > decimal.Zero;
            chkCancelar.Checked = importe == Convert.ToDecimal(lblSaldo.Text);
        }

        /// <summary>
        /// Enter moves focus to Accept; it does not submit.
        /// </summary>
        private void edtImporte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                btnAceptar.Focus();
        }


        private void edtImporte_Leave(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Closing is done by the button's Cancel DialogResult and the form's CancelButton, set in
        /// the designer.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {

        }
    }
}
