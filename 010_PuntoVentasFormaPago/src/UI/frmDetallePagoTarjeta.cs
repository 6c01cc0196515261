/*
 * Builds the card-payment dialog entirely in code. The constructor records the Pago's starting
 * amount, fixes whether the pin pad path is used and fills the currency and issuer lookups before
 * loading the Pago's and the detail's values. Continuar validates, then either charges through
 * FrmSeleccionTerminal or takes the typed card data, writes the entered amount into the Pago and
 * closes with OK. Pago and the detail are changed in place, so the caller sees the results through
 * its own references. Volver closes with Cancel only after confirmation, but a currency change
 * made through CambiarMoneda has already been written to the Pago.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.FormaPago.UI
{
    /// <summary>
    /// Card payment details. When card validation through the pin pad is on and the payment is a
    /// customer's, Continuar charges the card on a chosen terminal and the card data come from the
    /// approved transaction; otherwise the cashier types issuer, card number and authorization.
    /// </summary>
    public class frmDetallePagoTarjeta : XtraForm
    {
        /// <summary>
        /// Never null: the constructor substitutes a new detail when none is passed, and a
        /// successful save assigns it to pago.Detalles.
        /// </summary>
        private DetallePagoTarjeta Detalle;
        private Pago pago;
        private List<par_moneda> listaMonedas;
        /// <summary>
        /// Amount still owed, from the caller. Validation checks the entered amount against it, and
        /// the pin pad completeness test adds it to montoInicial.
        /// </summary>
        private decimal MontoACancelar;
        /// <summary>
        /// Pago.Monto captured before the dialog can overwrite Monto, so the completeness check
        /// compares against the value the Pago had on entry.
        /// </summary>
        private decimal montoInicial;
        private decimal importeImpuesto;
        /// <summary>
        /// Fixed at construction. It decides which fields are editable, the Continuar caption,
        /// which fields validation requires and which save branch runs.
        /// </summary>
        private bool usaPinPad;
        private LookUpEdit cmbMonedas = new LookUpEdit();
        private LookUpEdit cmbEmisores = new LookUpEdit();
        private TextEdit edtMonto = new TextEdit();
        private TextEdit edtNumeroTarjeta = new TextEdit();
        private TextEdit edtAutorizacion = new TextEdit();
        private SimpleButton btnContinuar = new SimpleButton();
        private SimpleButton btnVolver = new SimpleButton();

        /// <summary>
        /// True when the pin pad approved an amount that settles everything still owed.
        /// </summary>
        public bool PagoCompletoConPinPad { get; private set; }

        public frmDetallePagoTarjeta(bool _habilitaMonedas, Pago pago, DetallePagoTarjeta detalle, decimal montoACancelar, decimal importeImpuesto, List<par_moneda> listaMonedas, bool esPagoFacturaCliente)
        {
            this.pago = pago;
            this.Detalle = detalle ?? new DetallePagoTarjeta();
            this.listaMonedas = listaMonedas;
            this.MontoACancelar = montoACancelar;
            this.montoInicial = pago.Monto;
            this.importeImpuesto = importeImpuesto;
            this.usaPinPad = esPagoFacturaCliente && Configuracion.Core.Configuracion.Instancia().Garmevia.ValidaTarjetasGarmevia;
            // Must come after usaPinPad is set, because the Continuar caption depends on it.
            CrearControles();
            cmbMonedas.Properties.DataSource = listaMonedas;
            // Currency is selectable only when the caller allows it and the multicurrency setting
            // is on.
            cmbMonedas.Enabled = _habilitaMonedas && Configuracion.Core.Configuracion.Instancia().Facturacion.PermitePagoMultimonedas;
            cmbEmisores.Properties.DataSource = new ControladorGenerico<par_emisor_tarjeta>(true, true).GetFuenteDatos().Where(e => e.emt_estado_boo == 1).ToList();
            cmbMonedas.EditValue = pago.IdMoneda;
            // Shows MontoOtraMoneda for a foreign-currency Pago and Monto otherwise. CambiarMoneda
            // and the save use the same rule.
            edtMonto.Text = (pago.EsMonedaExtranjera ? pago.MontoOtraMoneda : pago.Monto).ToString();
            cmbEmisores.EditValue = Detalle.IdEmisor;
            edtNumeroTarjeta.Text = Detalle.NumeroTarjeta;
            edtAutorizacion.Text = Detalle.Autorizacion;
            // With the pin pad the card data come from the terminal, so they are not typed.
            edtNumeroTarjeta.Enabled = edtAutorizacion.Enabled = cmbEmisores.Enabled = !usaPinPad;
        }

        private void CrearControles()
        {
            Text = StringFormsUtil._fpaTextTarjeta;
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(360, 230);
            cmbMonedas.Properties.ValueMember = "mon_id_idt";
            cmbMonedas.Properties.DisplayMember = "mon_nombre_nbr";
            cmbEmisores.Properties.ValueMember = "emt_id_idt";
            cmbEmisores.Properties.DisplayMember = "emt_nombre_nbr";
            MascarasUtil.AplicaMascaraImporte(edtMonto);
            AgregarFila(0, StringFormsUtil._fpaTextLblMoneda, cmbMonedas);
            AgregarFila(1, StringFormsUtil._fpaTextLblMontoCancelar, edtMonto);
            AgregarFila(2, StringFormsUtil._venTextClmEmisor, cmbEmisores);
            AgregarFila(3, StringFormsUtil._trtlblNroTarjeta, edtNumeroTarjeta);
            AgregarFila(4, StringFormsUtil._trtlblNroAutorizacion, edtAutorizacion);
            btnContinuar.Text = usaPinPad ? StringFormsUtil._fpaTextAutorizaTarjeta : StringFormsUtil._fpaTextBtnContinuar;
            btnContinuar.SetBounds(150, 190, 95, 28);
            btnVolver.Text = StringFormsUtil._genTextBtnCancelar;
            btnVolver.SetBounds(255, 190, 95, 28);
            btnContinuar.Click += (s, e) => GuardarDetalles();
            btnVolver.Click += (s, e) => Volver();
            cmbMonedas.EditValueChanged += (s, e) => CambiarMoneda();
            Controls.Add(btnContinuar);
            Controls.Add(btnVolver);
            AcceptButton = btnContinuar;
        }

        /// <summary>
        /// Rows are 34 pixels apart. Row 2 puts the label at top 82 and the editor at top 78, so
        /// each label sits 4 pixels lower to line up with the editor's text.
        /// </summary>
        private void AgregarFila(int fila, string texto, Control editor)
        {
            Controls.Add(new LabelControl() { Text = texto, Left = 10, Top = 14 + fila * 34, Width = 130 });
            editor.SetBounds(150, 10 + fila * 34, 200, 24);
            Controls.Add(editor);
        }

        /// <summary>
        /// Shows the amount held for the newly chosen currency, as the other payment dialogs do.
        /// </summary>
        private void CambiarMoneda()
        {
            // A cleared lookup has a non-Guid EditValue, and in that case the Pago keeps its
            // previous currency.
            if (!(cmbMonedas.EditValue is Guid))
                return;
            // Writes to the shared Pago immediately, so EsMonedaExtranjera already reflects the
            // new currency when the amount is redisplayed.
            pago.IdMoneda = (Guid)cmbMonedas.EditValue;
            edtMonto.Text = (pago.EsMonedaExtranjera ? pago.MontoOtraMoneda : pago.Monto).ToString();
        }

        private bool FormularioValido()
        {
            // Rejects both an empty selection and Guid.Empty.
            if (!(cmbMonedas.EditValue is Guid) || (Guid)cmbMonedas.EditValue == Guid.Empty)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjElegirMoneda, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            // The amount rule itself is Pago.PagoValidoParaFormaPago, which gets the raw text and
            // the amount still owed.
            if (!pago.PagoValidoParaFormaPago(edtMonto.Text, MontoACancelar))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjMontoIncorrecto, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            // Card number and authorization are required only when typed by hand. With the pin pad
            // they come from the transaction.
            if (!usaPinPad && (edtNumeroTarjeta.Text.Trim() == string.Empty || edtAutorizacion.Text.Trim() == string.Empty))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            return true;
        }

        private void GuardarDetalles()
        {
            if (!FormularioValido())
                return;
            // Parsed only after FormularioValido passes, using the current culture.
            decimal monto = Convert.ToDecimal(edtMonto.Text);
            if (usaPinPad)
            {
                // FirstOrDefault gives null when the list lacks the Pago's currency. The result
                // goes to the terminal dialog along with the amount and tax.
                par_moneda moneda = listaMonedas.Where(m => m.mon_id_idt == pago.IdMoneda).FirstOrDefault();
                FrmSeleccionTerminal terminal = new FrmSeleccionTerminal(moneda, monto, importeImpuesto);
                // If the terminal dialog is cancelled or returns no transaction, this dialog stays
                // open and the detail and amounts are left unchanged.
                if (terminal.ShowDialog(this) != DialogResult.OK || terminal.Transaccion == null)
                    return;
                Detalle.IdTransaccion = terminal.Transaccion.trt_id_idt;
                Detalle.NumeroTarjeta = terminal.Transaccion.trt_numero_tarjeta_cod;
                Detalle.Autorizacion = terminal.Transaccion.trt_autorizacion_cod;
                // True when pago.CalcularMontoPrincipal of the entered amount reaches montoInicial
                // plus the amount owed. For example, with 20 already on the Pago and 80 owed, a
                // result of 100 gives true and 90 gives false.
                PagoCompletoConPinPad = pago.CalcularMontoPrincipal(monto) >= montoInicial + MontoACancelar;
            }
            else
            {
                // A cleared issuer lookup is stored as Guid.Empty rather than failing the cast.
                Detalle.IdEmisor = cmbEmisores.EditValue is Guid ? (Guid)cmbEmisores.EditValue : Guid.Empty;
                Detalle.NumeroTarjeta = edtNumeroTarjeta.Text.Trim();
                Detalle.Autorizacion = edtAutorizacion.Text.Trim();
            }
            if (pago.EsMonedaExtranjera)
                pago.MontoOtraMoneda = monto;
            else
                pago.Monto = monto;
            // Copies Monto after the branch above, whichever field that branch wrote.
            pago.PagaCon = pago.Monto;
            pago.Detalles = Detalle;
            // Assigning DialogResult closes the modal dialog, and this is the only path that
            // returns OK.
            DialogResult = DialogResult.OK;
        }

        private void Volver()
        {
            // Declining the confirmation leaves the dialog open.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjConfVolver, FrmDialogo.ImagenDialogo.Question, FrmDialogo.BotonDialogo.OkCancel) == DialogResult.OK)
                DialogResult = DialogResult.Cancel;
        }
    }
}
