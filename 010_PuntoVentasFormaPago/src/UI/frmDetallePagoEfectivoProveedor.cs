/*
 * A modal dialog that edits the currency, the amount and the fund origin of a cash payment held in
 * a Pago and its DetallePagoEfectivo. The constructor records the payment's starting amount and
 * currency, fills the controls from the payment, and then applies the option flags in a fixed
 * order. While the user types, ValidarMontoCambiario limits each amount to the starting amount
 * plus the amount to cancel, with both converted through pago.TransformarMoneda. Changing the
 * currency converts the typed amount into the new currency. Continuar writes the values back into
 * the payment, and Volver restores the starting currency.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;



namespace PuntoVentas.FormaPago.UI
{
    public partial class frmDetallePagoEfectivoProveedor : XtraForm
    {
        public Boolean HabilitaMonedas = true;
        private DetallePagoEfectivo Detalle;
        private Pago pago;
        /// <summary>
        /// Amount still owed. It is taken to be in IdMonedaInicial and is one of the two parts of
        /// the upper limit in ValidarMontoCambiario.
        /// </summary>
        private Decimal MontoACancelar;
        /// <summary>
        /// The payment's amount when the dialog opened. It is the foreign amount when
        /// EsMonedaExtranjera is true and the base amount otherwise.
        /// </summary>
        private Decimal MontoInicial;
        /// <summary>
        /// Currency the limits are converted from, and the value Volver puts back into
        /// pago.IdMoneda.
        /// </summary>
        private Guid IdMonedaInicial;
        /// <summary>
        /// Win32 class style bit that removes the close command. Without it the dialog can be left
        /// only through its two buttons or Esc, which CancelButton maps to btnVolver.
        /// </summary>
        private const int CP_NOCLOSE_BUTTON = 0x200;

        public frmDetallePagoEfectivoProveedor(bool _habilitaMonedas, Pago pago, DetallePagoEfectivo detalle, decimal montoACancelar, List<par_moneda> listaMonedas, bool noProveedor = false, bool soloPagoOtrosFondos = false)
        {
            this.MontoACancelar = montoACancelar;
            this.InitializeComponent();

            // This reads the pago parameter because the field is not assigned until later.
            MontoInicial = pago.EsMonedaExtranjera ? pago.MontoOtraMoneda : pago.Monto;
            IdMonedaInicial = pago.IdMoneda;
            AsignarTextosControles();
            CargarControles();

            Detalle = detalle;
            this.pago = pago;
            // Detalle and pago must be assigned first, because AsignaValoresControles reads both
            // of them.
            AsignaValoresControles();
            ValidaRadio(soloPagoOtrosFondos);
            CargaMonedas(listaMonedas);
            // Runs after CargaMonedas, so this argument overrides the configuration setting that
            // CargaMonedas applies.
            cmbMonedas.Enabled = _habilitaMonedas;

            // Runs last, so for non-supplier use its forced radio choice replaces what
            // AsignaValoresControles and ValidaRadio set.
            InicializarControlesNoProveedor(noProveedor);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams parametros = base.CreateParams;
                parametros.ClassStyle = parametros.ClassStyle | CP_NOCLOSE_BUTTON;
                return parametros;
            }
        }

        /// <summary>
        /// When only other funds are allowed, the daily-cash option is hidden and the other-funds
        /// option is checked and locked. That option is moved up 10 pixels to fill the gap.
        /// </summary>
        private void ValidaRadio(bool soloOtrosFondos)
        {
            if (soloOtrosFondos)
            {
                rbuCajaDiaria.Visible = false;
                rbuOtros.Checked = true;
                rbuOtros.Enabled = false;
                rbuOtros.Location = new System.Drawing.Point(rbuOtros.Location.X, rbuOtros.Location.Y - 10);
            }
        }

        /// <summary>
        /// Hides the whole origin group and forces daily cash, so GuardarDetalle saves
        /// DescuentoDeCajaDiaria.
        /// </summary>
        private void InicializarControlesNoProveedor(bool noProveedor)
        {
            if (!noProveedor)
            {
                return;
            }

            grpOrigen.Visible = false;
            rbuCajaDiaria.Checked = true;
            rbuOtros.Checked = false;
            Height = 266;
        }

        /// <summary>
        /// A null detail is replaced with a new one, and its Origen sets the radios. If Origen
        /// matches neither enum value, both radios stay unchecked, and GuardarDetalle will then
        /// save Cambio.
        /// </summary>
        private void AsignaValoresControles()
        {
            if (Detalle == null)
            {
                Detalle = new DetallePagoEfectivo();
            }
            cmbMonedas.EditValue = pago.IdMoneda;
            if (!pago.EsMonedaExtranjera)
            {
                edtMonto.Text = pago.Monto.ToString();
            }
            else
            {
                edtMonto.Text = pago.MontoOtraMoneda.ToString();
            }

            rbuCajaDiaria.Checked = (Detalle.Origen == (short)Common.Enums.Enumeradores.OrigenDetallePago.DescuentoDeCajaDiaria);
            rbuOtros.Checked = (Detalle.Origen == (short)Common.Enums.Enumeradores.OrigenDetallePago.Cambio);
        }

        private void CargaMonedas(List<PuntoVentas.EntidadesAccesoDatos.par_moneda> listaMonedas)
        {
            cmbMonedas.Properties.DataSource = listaMonedas;

            // Enables the combo from the multicurrency billing setting. The constructor then
            // overrides this value.
            cmbMonedas.Enabled = Configuracion.Core.Configuracion.Instancia(false).Facturacion.PermitePagoMultimonedas;
        }

        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewMonedas);
            ValidacionUtil.MejorTamanoColumna(cmbMonedas);
            MascarasUtil.AplicaMascaraImporte(edtMonto);
        }

        private void AsignarTextosControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
            btnVolver.ToolTip = StringFormsUtil._fpaToolTipBtnVolver;
            btnContinuar.ToolTip = StringFormsUtil._fpaToolTipBtnContinuar;
            cmbMonedas.ToolTip = StringFormsUtil._fpaToolTipCmbMonedas;
            edtMonto.ToolTip = StringFormsUtil._fpaToolTipEdtMontoEfectivo;

            btnVolver.Text = StringFormsUtil._genTextBtnCancelar;

            lblMoneda.Text = StringFormsUtil._fpaTextLblMoneda;
            lblMontoCancelar.Text = StringFormsUtil._fpaTextLblMontoCancelar;
            grpOrigen.Text = StringFormsUtil._fpaTextGrpOrigen;
            rbuCajaDiaria.Text = StringFormsUtil._fpaTextRbuCajaDiaria;
            rbuOtros.Text = StringFormsUtil._fpaTextRbuOtros;
            btnContinuar.Text = StringFormsUtil._fpaTextBtnContinuar;

            this.Text = StringFormsUtil._fpaTextTitEfectivo;
            clmNombreMoneda.Caption = StringFormsUtil._fpaTextLblMoneda;
        }


        /// <summary>
        /// Nothing is written unless FormularioValido passes. EsMonedaExtranjera is read only after
        /// IdMoneda has been assigned, so the amount goes to the field that matches the chosen
        /// currency.
        /// </summary>
        private void GuardarDetalle()
        {
            if (FormularioValido())
            {
                pago.IdMoneda = (Guid)cmbMonedas.EditValue;
                if (pago.EsMonedaExtranjera)
                {
                    pago.MontoOtraMoneda = Convert.ToDecimal(edtMonto.Text);
                }
                else
                {
                    pago.Monto = Convert.ToDecimal(edtMonto.Text);
                }

                // Any state other than daily cash checked is saved as Cambio.
                Detalle.Origen = rbuCajaDiaria.Checked ? (short)Common.Enums.Enumeradores.OrigenDetallePago.DescuentoDeCajaDiaria : (short)Common.Enums.Enumeradores.OrigenDetallePago.Cambio;

                pago.Detalles = Detalle;
                // Setting DialogResult to OK closes the modal dialog.
                this.DialogResult = DialogResult.OK;
            }
        }


        /// <summary>
        /// Shows a message and returns false at the first failed check. First the currency must be
        /// chosen, then the amount must be positive.
        /// </summary>
        private Boolean FormularioValido()
        {
            if ((Guid)cmbMonedas.EditValue == Guid.Empty || cmbMonedas.Text == string.Empty)
            {
                FrmDialogo dlgMensaje = new FrmDialogo();
                dlgMensaje.Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjCYLERIX, PuntoVentas.Common.Util.StringFormsUtil._fpaMsjElegirMoneda, FrmDialogo.ImagenDialogo.Information, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }

            decimal valor = 0;
            // An unparsable amount leaves valor at 0, which the test below rejects.
            decimal.TryParse(edtMonto.Text, out valor);
            if (pago.EsMonedaExtranjera)
                valor = pago.CalcularMontoPrincipal(valor);
            if (valor <= 0)
            {
                FrmDialogo dlgMensaje = new FrmDialogo();
                dlgMensaje.Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjCYLERIX, PuntoVentas.Common.Util.StringFormsUtil._fpaMsjMontoIncorrectoEfectivo, FrmDialogo.ImagenDialogo.Information, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            return true;
        }


        /// <summary>
        /// The currency-change handler writes pago.IdMoneda at once, so cancelling has to restore
        /// the starting currency.
        /// </summary>
        private void Volver()
        {
            if (new FrmDialogo().Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjCYLERIX, PuntoVentas.Common.Util.StringFormsUtil._fpaMsjConfVolver, FrmDialogo.ImagenDialogo.Exclamation, PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.OKCancel) == DialogResult.OK)
            {
                pago.IdMoneda = IdMonedaInicial;
                this.DialogResult = DialogResult.Cancel;
            }
            else
            {
                // btnVolver's DialogResult is Cancel by design. Resetting it to None keeps the
                // form open when the user declines.
                this.DialogResult = DialogResult.None;
            }
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            GuardarDetalle();
        }


        private void btnVolver_Click(object sender, EventArgs e)
        {
            Volver();
        }

        #region Region: Codigo relacionado al control de cambio de moneda
        private void cmbMonedas_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each edit is converted from the current currency to itself and checked against the
        /// limit. For example, with MontoInicial 100 and MontoACancelar 50 in one currency, the
        /// limit is 150, so typing 160 is cancelled.
        /// </summary>
        private void edtMonto_EditValueChanging(object sender, ChangingEventArgs e)
        {
            decimal Maximo = 0;
            decimal valorconv = 0;

            if (ValidarMontoCambiario(pago.IdMoneda, pago.IdMoneda, Convert.ToDecimal(e.NewValue), out valorconv, out Maximo) == false)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validar que el monto ingresado no supere el monto inicial mas el monto a cancelar. 
        /// </summary>
        private bool ValidarMontoCambiario(Guid deMoneda, Guid aMoneda, decimal valor, out decimal valorconv, out decimal Maximo)
        {
            // Converts the entered value into the target currency.
            decimal montoMonedaPago = pago.TransformarMoneda(deMoneda, aMoneda, valor);
            // Both parts of the limit start in IdMonedaInicial and are converted into the target
            // currency.
            decimal montoCancela = pago.TransformarMoneda(IdMonedaInicial, aMoneda, MontoACancelar);
            decimal montoRecibido = pago.TransformarMoneda(IdMonedaInicial, aMoneda, MontoInicial);


            // The limit is returned even when the check passes. The currency handler uses it to
            // cap the amount.
            Maximo = montoRecibido + montoCancela;
            valorconv = montoMonedaPago;
            if (montoMonedaPago > Maximo)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Para saber cuando se cambio la moneda
        /// </summary>
        private void cmbMonedas_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A null selection is refused, so the combo always keeps a currency.
            if (e.NewValue == null) { e.Cancel = true; return; }
            if (e.OldValue != string.Empty)
            {
                // The amount handler is detached so the converted text written below is not
                // validated and cancelled while the currency is changing.
                edtMonto.EditValueChanging -= new ChangingEventHandler(edtMonto_EditValueChanging);
                decimal Maximo = 0;
                decimal valorconv = 0;

                // Converts the current amount from the old currency to the new one. If the result
                // exceeds the limit in the new currency, the limit is written instead.
                if (ValidarMontoCambiario((Guid)e.OldValue, (Guid)e.NewValue, Convert.ToDecimal(edtMonto.Text), out valorconv, out Maximo) == false)
                {
                    // pago.IdMoneda is updated here, before the combo commits its new value.
                    pago.IdMoneda = (Guid)e.NewValue;
                    edtMonto.Text = MascarasUtil.ToMaskedString(Maximo.ToString(), "", "C5");
                }
                else
                {
                    pago.IdMoneda = (Guid)e.NewValue;
                    String texto = MascarasUtil.ToMaskedString(valorconv.ToString(), "", "C5");
                    // Commas are removed from the masked text before it is put back into the
                    // amount editor.
                    texto = texto.Replace(",", string.Empty);
                    edtMonto.Text = texto;
                }
                // The amount handler is reattached so that typing is limited again.
                edtMonto.EditValueChanging += new ChangingEventHandler(edtMonto_EditValueChanging);
                edtMonto.Focus();
            }
        }
        #endregion


    }
}
