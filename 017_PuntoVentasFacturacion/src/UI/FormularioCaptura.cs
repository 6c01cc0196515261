using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Base de los dialogos de captura de facturacion: una columna de etiqueta y editor por dato,
    /// y Aceptar/Cancelar. Aceptar cierra con OK solo si Aceptar() devuelve true; si no, el
    /// dialogo sigue abierto.
    /// </summary>
    public class FormularioCaptura : XtraForm
    {
        private int _y = 12;
        private readonly SimpleButton btnAceptar = new SimpleButton { Text = StringFormsUtil._genTextBtnAceptar };
        private readonly SimpleButton btnCancelar = new SimpleButton { Text = StringFormsUtil._genTextBtnCancelar, DialogResult = DialogResult.Cancel };

        public FormularioCaptura()
        {
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            Text = StringFormsUtil._genTitMsjCYLERIX;
            btnAceptar.Click += (s, e) => { if (Aceptar()) DialogResult = DialogResult.OK; };
            Controls.AddRange(new Control[] { btnAceptar, btnCancelar });
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
            Acomodar();
        }

        /// <summary>Agrega una fila con la etiqueta y el editor, de la altura indicada.</summary>
        protected T Agregar<T>(string etiqueta, T editor, int alto = 20) where T : Control
        {
            var lbl = new LabelControl { Text = etiqueta };
            lbl.SetBounds(12, _y + 3, 130, 16);
            editor.SetBounds(150, _y, 250, alto);
            Controls.Add(lbl);
            Controls.Add(editor);
            _y += alto + 8;
            Acomodar();
            return editor;
        }

        protected virtual bool Aceptar() => true;

        /// <summary>Muestra una advertencia con el mensaje dado.</summary>
        protected static void Advertir(string mensaje)
        {
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
        }

        private void Acomodar()
        {
            ClientSize = new System.Drawing.Size(412, _y + 42);
            btnAceptar.SetBounds(224, _y + 6, 85, 25);
            btnCancelar.SetBounds(315, _y + 6, 85, 25);
        }
    }
}
