/*
 * Dialog that collects the currency, amount, cheque number and bank for a cheque payment and
 * writes them back into the given Pago. The constructor fills both lookups and copies the
 * payment's current values into the editors. Continuar validates the form and, only when it
 * passes, stores the values in the Pago and its DetallePagoCheque and closes with OK. Two handlers
 * reject edits as they happen: a foreign currency without an exchange rate, and an amount above
 * the starting payment plus the amount still due. With the Lite licence the bank field is hidden
 * and not required.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.FormaPago.UI
{
    public partial class frmDetallePagoCheque : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Detail being edited. If the caller passes null, AsignaValoresControles replaces it with
        /// a new instance so the save always has an object to write into.
        /// </summary>
        DetallePagoCheque Detalle;
        Pago pago;
        /// <summary>
        /// Amount still due, passed in by the caller. MontoValido adds it to montoInicial to get
        /// the highest amount the editor accepts.
        /// </summary>
        private Decimal MontoACancelar;
        /// <summary>
        /// Taken from pago.Monto once, in the constructor, so later edits to the payment do not
        /// move the limit used by MontoValido.
        /// </summary>
        private Decimal montoInicial;

        public Boolean habilitaMonedas = true;
        /// <summary>
        /// pago and Detalle are assigned before the currency lookup gets values, because setting
        /// cmbMonedas.EditValue can raise the currency handlers, and those read pago.
        /// </summary>
        public frmDetallePagoCheque(Boolean _habilitaMonedas, Pago pago, DetallePagoCheque detalle, Decimal montoACancelar, List<PuntoVentas.EntidadesAccesoDatos.par_moneda> listaMonedas)
        {
            this.MontoACancelar = montoACancelar;
            this.InitializeComponent();
            this.montoInicial = pago.Monto;
            this.AsignarTextosControles();
            this.CargarControles();
            this.Detalle = detalle;
            this.pago = pago;
            this.CargaMonedas(listaMonedas);
            // This overrides the Enabled value that CargaMonedas takes from the configuration, so
            // the constructor argument decides the final state.
            this.cmbMonedas.Enabled = _habilitaMonedas;
            this.CargaBancos();
            this.AsignaValoresControles();
            this.PintaControlesRequeridos(false);
            this.OcultarParametros();
        }

        /// <summary>
        /// With true it calls ValorRequerido on the four required editors; this is done after a
        /// failed save. With false it calls ControlRequerido on the same editors; this is done when
        /// the form opens.
        /// </summary>
        private void PintaControlesRequeridos(Boolean pintaRojo)
        {
            if (pintaRojo)
            {
                ValidacionUtil.ValorRequerido(this.cmbMonedas);
                ValidacionUtil.ValorRequerido(this.edtMonto);
                ValidacionUtil.ValorRequerido(this.edtNumeroCheque);
                ValidacionUtil.ValorRequerido(this.cmbBancos);
            }
            else
            {
                ValidacionUtil.ControlRequerido(this.cmbMonedas);
                ValidacionUtil.ControlRequerido(this.edtMonto);
                ValidacionUtil.ControlRequerido(this.edtNumeroCheque);
                ValidacionUtil.ControlRequerido(this.cmbBancos);
            }
        }

        private void AsignaValoresControles()
        {
            if (this.Detalle == null)
                this.Detalle = new DetallePagoCheque();
            // Shows the domestic Monto or MontoOtraMoneda, matching the field that GuardarDetalles
            // later writes to.
            this.cmbMonedas.EditValue = this.pago.IdMoneda;
            if (!this.pago.EsMonedaExtranjera)
                this.edtMonto.Text = this.pago.Monto.ToString();
            else
                this.edtMonto.Text = this.pago.MontoOtraMoneda.ToString();
            this.edtNumeroCheque.Text = this.Detalle.NumeroCheque;
            this.cmbBancos.EditValue = this.Detalle.IdBanco;
        }

        private void CargaBancos()
        {
            // Lists only banks whose ban_estado_boo equals 1.
            this.cmbBancos.Properties.DataSource = new ControladorGenerico<par_banco>(true, true).GetFuenteDatos().Where(e => e.ban_estado_boo == 1).ToList();
        }

        private void CargaMonedas(List<par_moneda> listaMonedas)
        {
            this.cmbMonedas.Properties.DataSource = listaMonedas;
            this.cmbMonedas.Enabled = Configuracion.Core.Configuracion.Instancia().Facturacion.PermitePagoMultimonedas;
        }

        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(this.viewMonedas);
            ValidacionUtil.PintarLineas(this.viewBanco);
            ValidacionUtil.MejorTamanoColumna(this.cmbMonedas);
            ValidacionUtil.MejorTamanoColumna(this.cmbBancos);
            MascarasUtil.AplicaMascaraImporte(this.edtMonto);
            this.lblTipoCambioMonto.AutoSizeMode = LabelAutoSizeMode.Default;
            
        }

        private void AsignarTextosControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(this.Controls);
            this.lblMoneda.Text = StringFormsUtil._fpaTextLblMoneda;
            this.lblNumeroChuque.Text = StringFormsUtil._fpaTextLblNumeroChuque;
            this.lblMontoCancelar.Text = StringFormsUtil._fpaTextLblMontoCancelar;
            this.lblBanco.Text = StringFormsUtil._fpaTextLblBanco;
            this.btnContinuar.Text = StringFormsUtil._fpaTextBtnContinuar;
            this.btnVolver.Text = StringFormsUtil._genTextBtnCancelar;
            this.lblTipoCambio.Text = StringFormsUtil._fpaTextLblTipoCambio;
            this.clmNombreMoneda.Caption = StringFormsUtil._fpaTextLblMoneda;
            this.clmNombreBanco.Caption = StringFormsUtil._fpaTextLblBanco;
            this.Text = StringFormsUtil._fpaTextTitFormaPagoCheque;
            this.cmbMonedas.ToolTip = StringFormsUtil._fpaToolTipCmbMonedas;
            this.edtMonto.ToolTip = StringFormsUtil._fpaTextLblMontoCancelar;
            this.edtNumeroCheque.ToolTip = StringFormsUtil._fpaTooTipEdtNumeroCheque;
            this.cmbBancos.ToolTip = StringFormsUtil._fpaTooTipCmbBancos;
            this.btnVolver.ToolTip = StringFormsUtil._fpaToolTipBtnVolver;
            this.btnContinuar.ToolTip = StringFormsUtil._fpaToolTipBtnContinuar;
        }

        /// <summary>
        /// The amount goes to MontoOtraMoneda for a foreign currency and to Monto otherwise, the
        /// reverse of AsignaValoresControles. Setting DialogResult to OK closes the modal dialog.
        /// </summary>
        private void GuardarDetalles()
        {
            if (this.FormularioValido())
            {
                this.pago.IdMoneda = (Guid)this.cmbMonedas.EditValue;
                if (this.pago.EsMonedaExtranjera)
                    this.pago.MontoOtraMoneda = Convert.ToDecimal(this.edtMonto.Text);
                else
                    this.pago.Monto = Convert.ToDecimal(this.edtMonto.Text);
                this.Detalle.NumeroCheque = this.edtNumeroCheque.Text;
                this.Detalle.IdBanco = (Guid)this.cmbBancos.EditValue;
                this.pago.Detalles = this.Detalle;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // Nothing is written to pago or Detalle when validation fails.
                this.PintaControlesRequeridos(true);
            }
        }

        /// <summary>
        /// btnVolver already carries DialogResult.Cancel from the designer. Resetting to None when
        /// the user declines keeps the form open.
        /// </summary>
        private void Volver()
        {
            DialogResult result = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjConfVolver, FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.OkCancel);
            if (result == DialogResult.OK)
                this.DialogResult = DialogResult.Cancel;
            else
                this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// The checks run in order and stop at the first failure, each showing its own message. The
        /// bank is checked only outside the Lite licence, because there the bank lookup is hidden.
        /// </summary>
        private bool FormularioValido()
        {
            if (((Guid)this.cmbMonedas.EditValue) == Guid.Empty || this.cmbMonedas.Text == string.Empty)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjElegirMoneda, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.CerrarImg);
                return false;
            }
            if (!this.pago.PagoValidoParaFormaPago(this.edtMonto.Text, this.MontoACancelar))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMontoIncorrecto, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.CerrarImg);
                return false;
            }
            if ((this.edtNumeroCheque.Text.Trim() == string.Empty) || VersionPV7.VersionLic != Versiones.Lite && ((Guid)this.cmbBancos.EditValue) == Guid.Empty)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.CerrarImg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A foreign currency shows its rate from ObtenerTipoCambio in the C5 format. The main
        /// currency shows "1".
        /// </summary>
        private void AsignaTipoCambio()
        {
            if (this.pago.IdMoneda != Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id)
            {
                this.lblTipoCambioMonto.Text = pago.ObtenerTipoCambio(pago.IdMoneda).ToString().ToMaskedString("", "C5");
            }
            else
            {
                this.lblTipoCambioMonto.Text = "1";
            }
        }

        private void OcultarParametros()
        {
            if (VersionPV7.VersionLic == Versiones.Lite)
            {
                this.lblBanco.Visible = false;
                this.cmbBancos.Visible = false;
                
            }
        }

        #region Eventos

        private void btnVolver_Click(object sender, EventArgs e)
        {
            this.Volver();
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            this.GuardarDetalles();
        }

        /// <summary>
        /// Keeps pago.IdMoneda in step with the lookup, then reloads the amount from whichever
        /// field matches the new currency and moves focus to the amount editor.
        /// </summary>
        private void cmbMonedas_EditValueChanged(object sender, EventArgs e)
        {
            this.pago.IdMoneda = (Guid)this.cmbMonedas.EditValue;
            this.AsignaTipoCambio();
            if (this.pago.EsMonedaExtranjera)
            {
                this.edtMonto.Text = this.pago.MontoOtraMoneda.ToString();
            }
            else
            {
                this.edtMonto.Text = this.pago.Monto.ToString();
            }
            this.edtMonto.Focus();
        }

        private void cmbMonedas_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Rejecting null stops the lookup from being cleared.
            if (e.NewValue == null) { e.Cancel = true; return; }
            // The main currency is always accepted. Any other currency is accepted only if the
            // payment reports an exchange rate for it; otherwise the old value stays and an info
            // message is shown.
            if ((Guid)e.NewValue != Configuracion.Core.Configuracion.Instancia().Localizacion.MonedaPrincipal.Id)
            {
                e.Cancel = !this.pago.MonedaTienetipoCambio((Guid)e.NewValue);
                if (e.Cancel)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMonedaSinTipoCambio, FrmDialogo.ImagenDialogo.Info, FrmDialogo.BotonDialogo.CerrarImg);
                }
            }
        }

        /// <summary>
        /// Example: montoInicial 100 and MontoACancelar 50 give a limit of 150, so 150 is accepted
        /// and 150.01 is not. For a foreign currency the 150 is first converted from
        /// IdMonedaFactura to the selected currency.
        /// </summary>
        private bool MontoValido(object montoValida)
        {
            //Se valida que el monto no supere al valor inicial mas el valor a cancelar
            decimal montoAValidar = this.pago.EsMonedaExtranjera ? this.pago.TransformarMoneda(this.pago.IdMonedaFactura, this.pago.IdMoneda, this.montoInicial + this.MontoACancelar) : this.montoInicial + this.MontoACancelar;
            if (Convert.ToDecimal(montoValida) > montoAValidar)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Cancelling the change keeps the previous text, so the amount editor can never hold a
        /// value above the limit.
        /// </summary>
        private void edtMonto_EditValueChanging(object sender, ChangingEventArgs e)
        {
            e.Cancel = !this.MontoValido(e.NewValue);
        }

        #endregion
    }
}
