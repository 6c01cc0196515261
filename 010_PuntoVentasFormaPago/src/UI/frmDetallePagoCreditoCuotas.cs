/*
 * Collects the installment terms for a credit payment (amount, number of installments, days, due
 * date and frequency) and writes them into the Pago and its DetallePagoCreditoCuotas when the user
 * confirms. The constructor loads currencies and frequencies, seeds the days from the client's
 * credit-day limit and copies any existing detail into the controls before it re-enables the
 * handlers and syncs them. The days spinner and the due-date editor update each other through
 * _fechaInicial, and the installment count together with the chosen frequency drives the days. The
 * changing handlers veto values beyond the client's credit-day limit, and the amount is checked
 * against the client's remaining credit, which a supervisor login can override.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.FormaPago.UI
{
    public partial class frmDetallePagoCreditoCuotas : XtraForm
    {
        /// <summary>
        /// Detail being edited; it is replaced with defaults in AsignaValoresControles when the
        /// caller passes null, and it is assigned to pago.Detalles only on a valid save.
        /// </summary>
        private DetallePagoCreditoCuotas Detalle = null;
        private Pago pago;
        /// <summary>
        /// Remaining credit set by SuperaCreditoCliente, shown in the over-limit dialog and used as
        /// the amount the text box falls back to.
        /// </summary>
        private decimal SaldoCreditoCliente;
        private bool _superaCreditoCliente = false;
        /// <summary>
        /// Added to pago.Monto to form the upper bound that FormularioValido accepts for the
        /// amount.
        /// </summary>
        private decimal MontoCancelar;
        /// <summary>
        /// Base date for every conversion between the day count and the due date.
        /// </summary>
        private DateTime _fechaInicial;
        private cli_cliente _cliente;
        /// <summary>
        /// Win32 CS_NOCLOSE class style, OR-ed into ClassStyle in CreateParams.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        /// <summary>
        /// Amount a supervisor authorized beyond the client's credit; any amount at or below it
        /// makes SuperaCreditoCliente return false without querying anything.
        /// </summary>
        public decimal MontoAutorizado { get; set; }
        #region ConstructorFormulario
        public frmDetallePagoCreditoCuotas(Pago pago, DetallePagoCreditoCuotas detalle, decimal montoCancelar, List<par_moneda> listaMonedas, cli_cliente cliente, DateTime fechaInicio)
		{
            MontoCancelar = montoCancelar;
            _cliente = cliente;
            _fechaInicial = fechaInicio;
            // Controls exist only after InitializeComponent, so texts, masks and the due-date
            // minimum are applied after it.
            InitializeComponent();
            AsignarTextoControles();
            CargaControles();
			Detalle = detalle;
			// pago must be set before AsignaValoresControles, because assigning
			// glkeMoneda.EditValue fires the currency handlers, which read and write pago.
			this.pago = pago;
            CargaMonedas(listaMonedas);
            //Se quita el evento EditValueChanged mientras se cargan los datos,
            //ya que el binding source al momento de asignarlo al campo hace saltar el evento.
            this.glkeFrecuencia.EditValueChanged -= new System.EventHandler(this.glkeFrecuencia_EditValueChanged);
            CargaFrecuencia();

            PintaControlesRequeridos(false);
            // Uses the client's credit-day limit as the starting day count only when it is at
            // least the spinner minimum of 1; a missing record or a limit of 0 falls back to 1.
            if (_cliente != null && 
                _cliente.cli_cliente_dato_financiero.FirstOrDefault() != null &&
                _cliente.cli_cliente_dato_financiero.FirstOrDefault().dfc_limite_dias_credito_cte >= spnDias.Properties.MinValue )
            {
                spnDias.Value = _cliente.cli_cliente_dato_financiero.FirstOrDefault().dfc_limite_dias_credito_cte;
            }
            else
            {
                spnDias.Value = spnDias.Properties.MinValue;
            }
            AsignaValoresControles();
            //Se vuelve a poner el evento luego de haber cargado la data en los controles.
            this.glkeFrecuencia.EditValueChanged += new System.EventHandler(this.glkeFrecuencia_EditValueChanged);
            // Invoked by hand after all values are loaded, so the due date follows the loaded day
            // count and the frequency and enable state follow the installment count.
            spnDias_EditValueChanged(null, null);
            spnCuotas_EditValueChanged(null, null);

            MuestraMensajeMorosidad();
		}

        /// <summary>
        /// Muestra un dialogo con un aviso si el cliente es moroso
        /// </summary>
        private void MuestraMensajeMorosidad()
        {
            if (_cliente != null)
            {
                // Looks for any unpaid installment (ccu_cancelada_boo == 0) whose date is already
                // past, on any account of this client; one match is enough to show the warning.
                ControladorGenerico<cli_cliente_cuota> controlador = new ControladorGenerico<cli_cliente_cuota>();
                if (controlador.GetFuenteDatos().Include(c => c.cli_cliente_cuenta).Where(c => c.ccu_cancelada_boo == 0 && c.ccu_fecha_fch < DateTime.Now && c.cli_cliente_cuenta.cli_id_idt == _cliente.cli_id_idt).FirstOrDefault() != null)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjClienteMoroso, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                }
            }
        }
        #endregion

        /// <summary>
        /// Quita el boton de cerrar del formulario
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parametros = base.CreateParams;
                // The flag is OR-ed in, so the other class styles from the base form are kept.
                parametros.ClassStyle = parametros.ClassStyle | CP_NOCLOSE_BUTTON;
                return parametros;
            }
        }

        #region Metodos


        /// <summary>
        /// Asigna a los campos los textos a mostrar por patalla segun idioma
        /// </summary>
        private void AsignarTextoControles()
        {
            //labels
            this.lblMontoCredito.Text = StringFormsUtil._fpalblMontoCredito;
            this.lblCuotas.Text = StringFormsUtil._fpalblCuotas;
            this.lblDias.Text = StringFormsUtil._fpalblDias;
            this.lblFecha.Text = StringFormsUtil._fpaTextVencimiento;
            this.lblFrecuencia.Text = StringFormsUtil._fpalblFrecuencia;
            //botones
            this.btnContinuar.Text = StringFormsUtil._fpalblContinuar;
            this.btnVolver.Text = StringFormsUtil._genTextBtnCancelar;
            //tooltips
            this.glkeMoneda.ToolTip = StringFormsUtil._fpaTooltipMoneda;
            this.lblTipoCambioValor.ToolTip = StringFormsUtil._fpaTooltipTipoCambio;
            this.txtMonto.ToolTip = StringFormsUtil._fpaTooltipMontoCancelar;
            this.spnCuotas.ToolTip = StringFormsUtil._fpaTooltipCuotas;
            this.spnDias.ToolTip = StringFormsUtil._fpaTooltipDiasValidos;
            this.dtpVencimiento.ToolTip = StringFormsUtil._fpaTooltipVencimiento;
            this.glkeFrecuencia.ToolTip = StringFormsUtil._fpaTootlipFrecuencia;
            this.btnContinuar.ToolTip = StringFormsUtil._fpaTooltipContinuar;
            this.btnVolver.ToolTip = StringFormsUtil._fpaTooltipVolver;
            //form
            this.Text = StringFormsUtil._fpaTextPagoCredito;
        }

        /// <summary>
        /// Determina si el monto del credito supera el saldo del cliente
        /// </summary>
        /// <returns></returns>
        private bool SuperaCreditoCliente()
        {
            // Chequeo si tengo algun monto autorizado:
            if (MontoAutorizado >= Convert.ToDecimal(txtMonto.Text))
            {
                return false; // Si me autorizaron a mas, devuelvo FALSO sin chequear nada más.
            }

            bool valor = false;
            //buscamos en el cliente el limite de credito
            if (_cliente != null)
            {
                ControladorGenerico<cli_cliente> controlador = new ControladorGenerico<cli_cliente>();
                cli_cliente_dato_financiero datoFinanciero = _cliente.cli_cliente_dato_financiero.FirstOrDefault();
                if (datoFinanciero != null)
                {
                    if (datoFinanciero.dfc_sin_limite_credito_boo == 0)
                    {
                        //Saldo de las cuentas deudoras del cliente
                        decimal saldoDeudaEnPesos = controlador.ConexionDB.cli_cliente_cuenta.Where(x => x.cli_id_idt == _cliente.cli_id_idt && x.ccl_cancelada_boo == 0).Select(x => x.ccl_importe_saldo_imp).DefaultIfEmpty(0).Sum();

                        //Para calcular el credito restante le resto al limite permitido el saldo adeudado
                        decimal saldoCredito = datoFinanciero.dfc_limite_credito_prc - saldoDeudaEnPesos;
                        // No credit left: the remaining amount is recorded as 0 and any amount is
                        // over the limit.
                        if (saldoCredito <= 0)
                        {
                            SaldoCreditoCliente = 0;
                            valor = true;
                            return valor;
                        }
                        else
                        {
                            SaldoCreditoCliente = saldoCredito;
                        }

                        decimal montoPrincipal = Convert.ToDecimal(txtMonto.Text);
                        // The limit is kept in the principal currency, so a foreign-currency
                        // amount is converted before it is compared.
                        if (pago.EsMonedaExtranjera)
                            montoPrincipal = pago.CalcularMontoPrincipal(montoPrincipal);
                        valor = montoPrincipal > saldoCredito;
                        return valor;
                    }
                }
                    
            }
            _superaCreditoCliente = valor;
            return valor;
        }

        /// <summary>
        /// Carga la frecuencia en el combo correspondiente
        /// </summary>
        private void CargaFrecuencia()
        {

            ControladorGenerico<fac_frecuencia_cuota> controlador = new ControladorGenerico<fac_frecuencia_cuota>();
            // The list is materialized, so later lookups in SeleccionaFrecuencia, RecalculaDias
            // and the changing handler search it in memory through the binding source.
            facfrecuenciacuotaBindingSource.DataSource = controlador.GetFuenteDatos().OrderBy(x => x.fcu_nombre_nbr).ToList();
            this.glkeFrecuencia.Properties.DataSource = facfrecuenciacuotaBindingSource.DataSource;
            // Adds an entry with Guid.Empty as its value, which glkeFrecuencia_EditValueChanging
            // refuses as a selection.
            GridLookUpUtil.AgregaOpcionNula<fac_frecuencia_cuota>(this.glkeFrecuencia, StringFormsUtil._fpaTextVencimiento, Guid.Empty);

        }

        /// <summary>
        /// Carga monedas
        /// </summary>
        private void CargaMonedas(List<par_moneda> listaMonedas)
        {
            this.glkeMoneda.Properties.DataSource = listaMonedas;
            // The currency selector is editable only when the configuration allows multi-currency
            // payments.
            glkeMoneda.Enabled = Configuracion.Core.Configuracion.Instancia().Facturacion.PermitePagoMultimonedas;
        }

        /// <summary>
        /// Asigna los valores existentes a los campos correspondientes
        /// </summary>
        private void AsignaValoresControles()
        {
            if (Detalle == null)
            {
                // Defaults for a new detail: one installment, due today, no frequency, and the day
                // count already seeded from the client's limit.
                Detalle = new DetallePagoCreditoCuotas();
                Detalle.vencimiento = DateTime.Now;
                Detalle.cuotas = Convert.ToInt32(spnCuotas.Properties.MinValue);
                Detalle.dias = Convert.ToInt32(spnDias.Value);
                Detalle.frecuencia = null;
            }

            glkeMoneda.EditValue = pago.IdMoneda;
            // Shows the amount in the currency of the payment: Monto for the principal currency,
            // MontoOtraMoneda otherwise.
            if (!pago.EsMonedaExtranjera)
            {
                txtMonto.Text = pago.Monto.ToString();
            }
            else
            {
                txtMonto.Text = pago.MontoOtraMoneda.ToString();
            }

            // Setting these values fires the change handlers, so the due date, days and frequency
            // enablement adjust to each other as they are loaded.
            this.spnDias.Value = Detalle.dias;
            this.glkeFrecuencia.EditValue = Detalle.frecuencia;
            this.dtpVencimiento.EditValue = Detalle.vencimiento;
            this.spnCuotas.EditValue = Detalle.cuotas;
        }

        /// <summary>
        /// Carga controles
        /// </summary>
        private void CargaControles()
        {
            ValidacionUtil.PintarLineas(this.gridViewMonedas);
            ValidacionUtil.MejorTamanoColumna(glkeMoneda);
            ValidacionUtil.MejorTamanoColumna(glkeFrecuencia);

            // Due dates earlier than tomorrow cannot be picked.
            dtpVencimiento.Properties.MinValue = DateTime.Now.AddDays(1);
            
            //Seteamos Mascara a los textboxes
            MascarasUtil.AplicaMascaraImporte(this.txtMonto);
            this.lblTipoCambioValor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;

        }

        /// <summary>
        /// Vuelve a la pantalla de pago si se decide no efectuar el pago con cuotas
        /// </summary>
        private void Volver()
        {
            FrmDialogo dialogo = new FrmDialogo();
            DialogResult resultado = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._fpaMsjConfVolver, FrmDialogo.ImagenDialogo.Pregunta,
                FrmDialogo.BotonDialogo.OkCancel);
            // Only a confirmed cancel closes the form with Cancel; None keeps the dialog open and
            // overrides the Cancel result the button itself carries.
            if (resultado == DialogResult.OK)
            {
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// Guarda los valores ingresados en el pago si el formulario es valido
        /// </summary>
        private void GuardarDetalle()
        {
            if (FormularioValido())
            {
                pago.IdMoneda = (Guid)this.glkeMoneda.EditValue;
                // The amount goes back into whichever field matches the selected currency.
                if (pago.EsMonedaExtranjera)
                {
                    pago.MontoOtraMoneda = Convert.ToDecimal(txtMonto.Text);
                }
                else
                {
                    pago.Monto = Convert.ToDecimal(txtMonto.Text);
                }

                if (this.glkeFrecuencia.EditValue != null)
                {
                    Detalle.frecuencia = (Guid)this.glkeFrecuencia.EditValue;
                }
                else
                {
                    // No frequency is stored as Guid.Empty, not null.
                    Detalle.frecuencia = Guid.Empty;
                }

                Detalle.dias = Convert.ToInt32(spnDias.Value);
                // Example: a payment of 900 split into 3 installments gives 300 per installment;
                // the division always uses pago.Monto.
                Detalle.MontoCuotas = pago.Monto / Convert.ToDecimal(this.spnCuotas.EditValue);
                // The spinner's maximum of 2000 fits in Int16.
                Detalle.cuotas = Convert.ToInt16(this.spnCuotas.EditValue);
                Detalle.vencimiento = this.dtpVencimiento.DateTime;
                pago.Detalles = Detalle;
                // Setting DialogResult closes the modal form and hands the filled pago back to the
                // caller.
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                PintaControlesRequeridos(true);
            }
        }

        /// <summary>
        /// Marca los controles requeridos, en rojo si faltan valores
        /// </summary>
        private void PintaControlesRequeridos(bool pintaRojo)
        {
            // The constructor calls this with false to mark the required fields; a failed save
            // calls it with true to highlight them.
            if (pintaRojo)
            {
                ValidacionUtil.ValorRequerido(this.glkeMoneda);
                ValidacionUtil.ValorRequerido(this.txtMonto);
                ValidacionUtil.ValorRequerido(this.spnCuotas);
                ValidacionUtil.ValorRequerido(this.dtpVencimiento);
            }
            else
            {
                ValidacionUtil.ControlRequerido(this.glkeMoneda);
                ValidacionUtil.ControlRequerido(this.txtMonto);
                ValidacionUtil.ControlRequerido(this.spnCuotas);
                ValidacionUtil.ControlRequerido(this.dtpVencimiento);
            }
        }
        #endregion

        #region Validaciones

        /// <summary>
        /// Determina si el formulario es correcto
        /// </summary>
        /// <returns></returns>
        private bool FormularioValido()
        {
            //moneda obligatoria
            if ((Guid)this.glkeMoneda.EditValue == Guid.Empty || this.glkeMoneda.Text == string.Empty)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjElegirMoneda,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);

                return false;
            }

            //validamos el monto segun la moneda
            decimal montoIngresado = 0;

            // Text that fails to parse leaves 0, which the range check below rejects.
            decimal.TryParse(txtMonto.Text, out montoIngresado);

            //Convierto el monto a cancelar en la moneda principal
            if( pago.EsMonedaExtranjera )
                montoIngresado = pago.CalcularMontoPrincipal(montoIngresado);

            //monto no puede ser cero ni mayor que el pago + lo que ya se pago
            if (montoIngresado <= 0 || montoIngresado > (pago.Monto + MontoCancelar))
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMontoIncorrecto,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);

                return false;
            }

           
            //debe tener cuotas y vencimiento
            if (this.spnCuotas.Text.Trim() == string.Empty || this.dtpVencimiento.EditValue == null || this.dtpVencimiento.Text.Trim() == string.Empty)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);

                return false;
            }

            return true;
        }

        /// <summary>
        /// Asigna la cotización de la moneda principal si es que la moneda seleccionada es distinta a la principal
        /// </summary>
        private void AsignaTipoCambio()
        {
            // Shows the principal currency symbol and the rate to five decimals, or a rate of 1
            // when the payment is already in the principal currency.
            if (this.pago.IdMoneda != Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id)
            {
                lblTipoCambioValor.Text = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda + MascarasUtil.ToMaskedString(pago.ObtenerTipoCambio().ToString(), "", "C5");
            }
            else
            {
                lblTipoCambioValor.Text = Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.SimboloMoneda + MascarasUtil.ToMaskedString("1", "", "C5");
            }
        }

        /// <summary>
        /// Valida que el vencimiento se corresponda con la cantidad de cuotas ingresadas
        /// </summary>
        /// <returns></returns>
        private bool ValidaCuotas()
        {
            bool valorRetorno = true;

            // Example: 5 installments expect a due date at least 5 days after _fechaInicial, so a
            // date 3 days after it fails.
            DateTime fechaCalculada = _fechaInicial.AddDays(Convert.ToInt32(spnCuotas.EditValue));
            DateTime fechaIngresada = Convert.ToDateTime(dtpVencimiento.EditValue);

            //la fecha calculada de vencimiento se debe corresponder con la fecha ingresada
            if (fechaCalculada > fechaIngresada)
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjCantidadCuotasVencimientoFallo,
                     FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);

                valorRetorno = false;
            }

            return valorRetorno;
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Evento del boton volver. Vuelve a la pantalla de pago.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnVolver_Click(object sender, EventArgs e)
        {
            Volver();
        }

        /// <summary>
        /// Evento del boton continuar. Guarda los valores en el pago.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnContinuar_Click(object sender, EventArgs e)
        {
            //Si el monto es cero, se procede como si se hubiera cancelado.
            if (Convert.ToDecimal(txtMonto.Text) == 0)
            {
                Volver();
                return;
            }

            //si supera el credito, retornamos
            if ( validaCreditoCliente() )
            {
                return;
            }
            GuardarDetalle();
        }

        /// <summary>
        /// Evento change de la moneda seleccionada
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void glkeMoneda_EditValueChanged(object sender, EventArgs e)
        {
            // Runs after glkeMoneda_EditValueChanging has accepted the currency, so pago can
            // return an exchange rate for it.
            pago.IdMoneda = (Guid)(this.glkeMoneda.EditValue);
            AsignaTipoCambio();

            if (pago.EsMonedaExtranjera)
            {
                // Replaces the amount typed by the user with the stored amount for the newly
                // selected currency.
                this.txtMonto.Text = pago.MontoOtraMoneda.ToString();
            }
            else
            {
                this.txtMonto.Text = pago.Monto.ToString();
            }
            this.txtMonto.Focus();
        }

        private void glkeMoneda_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The principal currency is always accepted; any other currency is refused when pago
            // has no exchange rate for it.
            if ((Guid)(e.NewValue) != Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id)
            {
                e.Cancel = !pago.MonedaTienetipoCambio((Guid)(e.NewValue));

                if (e.Cancel)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMonedaSinTipoCambio,
                        FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                }
            }
        }
        #endregion

        /// <summary>
        /// The frequency's changing handler is detached while a default frequency is chosen, so the
        /// default is not vetoed by the credit-day check, which RecalculaDias then enforces by
        /// lowering the installment count.
        /// </summary>
        private void spnCuotas_EditValueChanged(object sender, EventArgs e)
        {
            ValidacionCuotas();
            this.glkeFrecuencia.EditValueChanging -= new ChangingEventHandler(this.glkeFrecuencia_EditValueChanging);
            SeleccionaFrecuencia();
            this.glkeFrecuencia.EditValueChanging += new ChangingEventHandler(this.glkeFrecuencia_EditValueChanging);
            RecalculaDias();
        }

        private void ValidacionCuotas()
        {
             // One installment uses the days and due date entered by hand and clears the
             // frequency; more than one disables them because the frequency then derives the days.
             if ( Convert.ToInt32(this.spnCuotas.EditValue) <= 1)
             {
                this.glkeFrecuencia.Enabled = false;
                this.glkeFrecuencia.EditValue = null;
                this.spnDias.Enabled = true;
                this.dtpVencimiento.Enabled = true;
             }
             else
             {
                this.spnDias.Enabled = false;
                this.dtpVencimiento.Enabled = false;
                this.glkeFrecuencia.Enabled = true;
             }
        }

        private void SeleccionaFrecuencia()
        {
            if (Convert.ToInt32(this.spnCuotas.EditValue) > 1)
            {
                if ( this.glkeFrecuencia.EditValue == null || (Guid)this.glkeFrecuencia.EditValue == Guid.Empty)
                {
                    // The default frequency is the one with fcu_codigo_cte equal to 1; if none
                    // exists, the frequency stays empty.
                    fac_frecuencia_cuota frecuencia = facfrecuenciacuotaBindingSource.Cast<fac_frecuencia_cuota>().Where( x => x.fcu_codigo_cte == 1).FirstOrDefault();

                    if (frecuencia != null)
                    {
                        this.glkeFrecuencia.EditValue = frecuencia.fcu_id_idt;
                    }
                }
            }
        }

        #region Evto Frecuencia
        private void glkeFrecuencia_EditValueChanged(object sender, EventArgs e)
        {
            // Re-applies the enable rules, because assigning a frequency can happen while the
            // installment count is 1.
            ValidacionCuotas();
        }
        #endregion

        #region Evto Días
        private void spnDias_EditValueChanged( object sender, EventArgs e )
        {
            // The due-date handler is detached so that updating the date does not write the days
            // back and loop.
            dtpVencimiento.EditValueChanged -= new EventHandler(dtpVencimiento_EditValueChanged);
            if (Convert.ToInt32(this.spnDias.EditValue) > 0)
            {
                // Example: 30 days gives a due date 30 days after _fechaInicial; a count of 0
                // leaves the date unchanged.
                dtpVencimiento.DateTime = _fechaInicial.AddDays(Convert.ToInt32(this.spnDias.EditValue));
            }
            dtpVencimiento.EditValueChanged += new EventHandler(dtpVencimiento_EditValueChanged);            
        }
        #endregion

        #region Evto Fecha Vencimiento
        private void dtpVencimiento_EditValueChanged(object sender, EventArgs e)
        {
            // Detached for the same reason as in spnDias_EditValueChanged, the reverse direction.
            spnDias.EditValueChanged -= new EventHandler(spnDias_EditValueChanged);
            if (dtpVencimiento.EditValue != null)
            {
                TimeSpan timeSpan = dtpVencimiento.DateTime - _fechaInicial;
                // Whole days between the dates plus one: a date 10 days after _fechaInicial shows
                // 11 days.
                spnDias.EditValue = timeSpan.Days + 1;
            }
            spnDias.EditValueChanged += new EventHandler(spnDias_EditValueChanged);
        }
        #endregion

        #region Recalcula Días
        private void RecalculaDias()
        {
            //obtengo dias y cuotas y calculo
            if (this.glkeFrecuencia.EditValue != null && (Guid)this.glkeFrecuencia.EditValue != Guid.Empty)
            {
                Guid frecid = (Guid)this.glkeFrecuencia.EditValue;

                fac_frecuencia_cuota frecuencia = facfrecuenciacuotaBindingSource.Cast<fac_frecuencia_cuota>().Where(x => x.fcu_id_idt == frecid).FirstOrDefault();
                // Example: a 30-day frequency with 3 installments gives 90 days.
                int dias = frecuencia.fcu_cantidad_dias_cte * Convert.ToInt32(this.spnCuotas.EditValue);

                this.spnDias.EditValue = dias;

                int diasCredito = 0;
                bool realizaCambios = SuperaDiasCredito(dias, out diasCredito);

                if (realizaCambios)
                {
                    // Integer division: with a limit of 60 days and a 30-day frequency, the
                    // installments drop to 2. Changing the spinner fires
                    // spnCuotas_EditValueChanged again, which recalculates with the new count.
                    spnCuotas.Value = (diasCredito / frecuencia.fcu_cantidad_dias_cte);
                    spnCuotas.Focus();
                    spnCuotas.SelectAll();
                }
            }
        }
        #endregion

        #region Valida Modificacion Frecuencia
        private void glkeFrecuencia_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (e.NewValue == null)
                return;

            // Guid.Empty is the blank option added by CargaFrecuencia, so picking it is refused.
            if ( (Guid) e.NewValue == Guid.Empty )
            {
                e.Cancel = true;
            }
            Guid idSele = (Guid)e.NewValue;
          
            if ( idSele != Guid.Empty )
            {
                fac_frecuencia_cuota frec = facfrecuenciacuotaBindingSource.Cast<fac_frecuencia_cuota>().Where(x => x.fcu_id_idt == idSele ).FirstOrDefault();
           
                int dias = frec.fcu_cantidad_dias_cte * Convert.ToInt32(this.spnCuotas.EditValue);
               
                // The days are written before the limit check, so this assignment also goes
                // through spnDias_EditValueChanging and its own limit dialog.
                this.spnDias.EditValue = dias;

                int diasCredito = 0;
                // Cancels the new frequency when frequency days times installments exceed the
                // client's credit-day limit.
                e.Cancel = SuperaDiasCredito(dias, out diasCredito);

                if (e.Cancel)
                {
                    this.glkeFrecuencia.Focus();
                    this.glkeFrecuencia.SelectAll();
                }
            }
        }
        #endregion


        private void txtMonto_Leave(object sender, EventArgs e)
        {
            // A zero amount is left for btnContinuar_Click to handle as a cancel.
            if (Convert.ToDecimal(txtMonto.Text) == 0)
                return;
            // Checks the credit as soon as the user leaves the field, so the warning appears
            // before Continuar is pressed.
            validaCreditoCliente();
        }

        private bool validaCreditoCliente() 
        {
            bool retorno = SuperaCreditoCliente();
            if (retorno)
            {
                bool autorizado = false;
                FrmDialogo dialogo = new FrmDialogo();
                DialogResult resultado = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMontoSuperado + MascarasUtil.ToMaskedString(SaldoCreditoCliente.ToString(), "", "C5"),
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.ReintentarCancelar);
                // Cancel on the warning opens a login that must grant the SUPERAR_CREDITO
                // permission; success records the current amount as authorized.
                if (resultado == DialogResult.Cancel)
                {
                    FrmLogin frmLogin = new FrmLogin(GestorUsuarios.UsuarioLogeado, PuntoVentas.Seguridad.Modelos.Modulo.FACTURACION, (int)PuntoVentas.Seguridad.Modelos.TiposPermiso.SUPERAR_CREDITO);
                    frmLogin._tipoLogueo = FrmLogin.TipoDeLogueo.AutorizarOperacion;

                    DialogResult result = frmLogin.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        MontoAutorizado = Convert.ToDecimal(txtMonto.Text);
                        autorizado = true;
                    }
                }
                
                if (!autorizado)
                {
                    txtMonto.Focus();
                    // Without authorization the amount is reset to the larger of the remaining
                    // credit and any earlier authorization. Example: remaining 3000 and nothing
                    // authorized puts 3000.
                    txtMonto.Text = Math.Max(SaldoCreditoCliente, MontoAutorizado).ToString();
                    txtMonto.SelectAll();
                }

             }
             // Returns whether the credit was exceeded, even when the supervisor then authorized
             // it.
             return retorno;
            
        }

        private void spnDias_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // An empty value is let through without a limit check.
            if (e.NewValue == null || e.NewValue.ToString() == "")
                return;

            if (ValidaDias(Convert.ToInt32(e.NewValue)))
            {
                e.Cancel = true;
                spnDias.Focus();
                spnDias.SelectAll();
            }
        }

        private bool ValidaDias(int newvalue)
        {
            int diasCredito = 0;
            bool realizaCambios = SuperaDiasCredito(newvalue, out diasCredito);

            if (realizaCambios)
            {
                FrmDialogo dialogo = new FrmDialogo();
                // The message ends with the client's credit-day limit so the user sees the maximum
                // allowed.
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjDiasSuperados + MascarasUtil.ToMaskedCantString(diasCredito.ToString(), ""),
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
            }

            return realizaCambios;
        }

        /// <summary>
        /// dias returns the client's credit-day limit, or 0 when there is no client or financial
        /// record.
        /// </summary>
        private bool SuperaDiasCredito(int newvalue, out int dias)
        {
            bool superado = false;
            dias = 0;
            if (_cliente != null)
            {
                cli_cliente_dato_financiero datoFinanciero = _cliente.cli_cliente_dato_financiero.FirstOrDefault();
                if (datoFinanciero != null)
                {
                    dias = datoFinanciero.dfc_limite_dias_credito_cte;
                    // A limit of 0 means unlimited. Example: a limit of 60 rejects 90 days, while
                    // a limit of 0 accepts any count.
                    superado = datoFinanciero.dfc_limite_dias_credito_cte < newvalue && dias != 0;
                }
            }

            return superado;
        }

        private void dtpVencimiento_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Days are counted from now to the new date, which then goes through the same limit
            // check as the days spinner.
            int dias = (Convert.ToDateTime(e.NewValue).Date - DateTime.Now).Days;
            if (ValidaDias(dias))
            {
                e.Cancel = true;
                dtpVencimiento.Focus();
                dtpVencimiento.SelectAll();
            }
        }

        private void spnCuotas_EditValueChanging(object sender, ChangingEventArgs e)
        {
        }
    }
}
