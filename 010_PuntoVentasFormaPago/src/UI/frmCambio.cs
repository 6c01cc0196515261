/*
 * Builds a fixed-size dialog in code that shows the invoice's Cambio, formatted by MascarasUtil in
 * a large bold label, above one button whose DialogResult is OK. KeyPreview routes keystrokes to
 * the form's own KeyDown handler, which closes it.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using System.Drawing;
using System.Windows.Forms;

namespace PuntoVentas.FormaPago.UI
{
    /// <summary>
    /// Shows the change to hand back once a payment is complete; any key or the button closes it.
    /// </summary>
    public class frmCambio : XtraForm
    {
        public frmCambio(Factura factura)
        {
            Text = StringFormsUtil._fpaTextGrpCambio;
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            KeyPreview = true;
            ClientSize = new Size(320, 130);
            LabelControl lblCambio = new LabelControl()
            {
                Text = MascarasUtil.ToMaskedString(factura.Cambio.ToString(), "", "C5"),
                Font = new Font(Font.FontFamily, Font.Size * 3, FontStyle.Bold),
                ForeColor = Color.FromArgb(0, 145, 220),
                AutoSize = false,
                TextAlign = ContentAlignment.MiddleCenter,
                Bounds = new Rectangle(10, 10, 300, 60)
            };
            SimpleButton btnAceptar = new SimpleButton() { Text = StringFormsUtil._fpaTextBtnContinuar, DialogResult = DialogResult.OK, Bounds = new Rectangle(110, 85, 100, 30) };
            Controls.Add(lblCambio);
            Controls.Add(btnAceptar);
            // The same button is both AcceptButton and CancelButton, so Enter and Escape both
            // press it and return OK.
            AcceptButton = CancelButton = btnAceptar;
            // Works only because KeyPreview is set above, and it closes without assigning a
            // DialogResult.
            KeyDown += (s, e) => Close();
        }
    }
}
