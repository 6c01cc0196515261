/*
 * Builds a fixed-size dialog with three numbered print options and Accept and Cancel buttons; the
 * caller reads Seleccion once ShowDialog returns.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Ventas.UI
{
    /// <summary>
    /// Pregunta que se imprime al cerrar las tarjetas: 1 solo el cierre general, 2 solo el
    /// detalle de transacciones, 3 ambos (valor inicial). Seleccion queda en 0 si se cancela.
    /// </summary>
    public class FrmSeleccionCierreTarjeta : XtraForm
    {
        private readonly RadioGroup rdgImpresion = new RadioGroup();

        /// <summary>
        /// Only the Accept click sets this, so Cancel, Esc or closing the window all leave the
        /// default of 0.
        /// </summary>
        public int Seleccion { get; private set; }

        public FrmSeleccionCierreTarjeta()
        {
            Text = StringFormsUtil._genTitMsjCYLERIX;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(300, 140);
            rdgImpresion.Properties.Items.Add(new RadioGroupItem(1, "Cierre general"));
            rdgImpresion.Properties.Items.Add(new RadioGroupItem(2, "Detalle de transacciones"));
            rdgImpresion.Properties.Items.Add(new RadioGroupItem(3, "Cierre general y detalle"));
            rdgImpresion.SetBounds(12, 12, 276, 84);
            // Preselecting 3 means that Accept with no change returns 3.
            rdgImpresion.EditValue = 3;
            var btnAceptar = new SimpleButton { Text = StringFormsUtil._genTextBtnAceptar, DialogResult = DialogResult.OK };
            var btnCancelar = new SimpleButton { Text = StringFormsUtil._genTextBtnCancelar, DialogResult = DialogResult.Cancel };
            btnAceptar.SetBounds(112, 106, 85, 25);
            btnCancelar.SetBounds(203, 106, 85, 25);
            btnAceptar.Click += (s, e) => Seleccion = (int)rdgImpresion.EditValue;
            Controls.AddRange(new Control[] { rdgImpresion, btnAceptar, btnCancelar });
            // Enter triggers Accept and Esc triggers Cancel, and each closes the dialog through
            // its DialogResult.
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }
    }
}
