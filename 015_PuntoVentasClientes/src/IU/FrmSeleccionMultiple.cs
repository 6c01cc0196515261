/*
 * Shows one radio button per option, each carrying the option's value with its text as the
 * caption, and hands back the chosen value after Aceptar.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Clientes.IU
{
    /// <summary>
    /// Dialogo que ofrece varias opciones (texto, valor) y devuelve la escogida en ValorEscogido.
    /// El valor inicial queda seleccionado; Aceptar cierra con OK, Cancelar sin eleccion.
    /// </summary>
    public class FrmSeleccionMultiple : XtraForm
    {
        private readonly RadioGroup rdgOpciones = new RadioGroup();

        /// <summary>
        /// Set only by the Aceptar click, which pressing Enter also triggers. After Cancelar or
        /// closing the window it stays null.
        /// </summary>
        public object ValorEscogido { get; private set; }

        public FrmSeleccionMultiple(List<KeyValuePair<string, object>> opciones, object valorInicial, string textoAceptar)
        {
            Text = StringFormsUtil._genTitMsjCYLERIX;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            // The height grows by 26 pixels per option: three options give 60 + 78 = 138. The
            // buttons sit 36 pixels above the bottom, at 102.
            ClientSize = new Size(300, 60 + 26 * opciones.Count);
            foreach (var opcion in opciones)
                rdgOpciones.Properties.Items.Add(new RadioGroupItem(opcion.Value, opcion.Key));
            rdgOpciones.SetBounds(12, 12, 276, 26 * opciones.Count);
            // Preselects the option whose value equals valorInicial.
            rdgOpciones.EditValue = valorInicial;
            var btnAceptar = new SimpleButton { Text = textoAceptar, DialogResult = DialogResult.OK };
            var btnCancelar = new SimpleButton { Text = StringFormsUtil._genTextBtnCancelar, DialogResult = DialogResult.Cancel };
            btnAceptar.SetBounds(12, ClientSize.Height - 36, 185, 25);
            btnCancelar.SetBounds(203, ClientSize.Height - 36, 85, 25);
            btnAceptar.Click += (s, e) => ValorEscogido = rdgOpciones.EditValue;
            Controls.AddRange(new Control[] { rdgOpciones, btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }
    }
}
