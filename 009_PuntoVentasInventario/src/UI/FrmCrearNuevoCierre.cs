/*
 * Builds a small dialog that lists the logged-in user's warehouses in a read-only combo box, with
 * Accept and Cancel buttons. Accept copies the selected warehouse's Id into the public field, so
 * that field has meaning only after an OK result.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Inventario.UI
{
    /// <summary>
    /// Asks which of the user's warehouses FrmCierreInventario closes. OK leaves its id in _iBodega;
    /// the main warehouse comes selected.
    /// </summary>
    public class FrmCrearNuevoCierre : XtraForm
    {
        /// <summary>
        /// Stays Guid.Empty unless Accept is clicked.
        /// </summary>
        public Guid _iBodega;
        private readonly ComboBoxEdit cbbBodega = new ComboBoxEdit();

        public FrmCrearNuevoCierre()
        {
            Text = StringFormsUtil._invTooltipNuevoCierreCierreInv;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new Size(320, 90);

            var lblBodega = new LabelControl { Text = StringFormsUtil._invTextBodegaCierreInv, Location = new Point(12, 15) };
            cbbBodega.SetBounds(140, 12, 168, 20);
            // The text editor is disabled, so only a listed warehouse can be chosen.
            cbbBodega.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            var bodegas = GestorUsuarios.UsuarioLogeado.bodegas;
            cbbBodega.Properties.Items.AddRange(bodegas.ToArray());
            // Falls back to the first warehouse when none is the main one, and to no selection
            // when the list is empty.
            cbbBodega.SelectedItem = bodegas.FirstOrDefault(b => b.EsBodegaPrincipal) ?? bodegas.FirstOrDefault();

            var btnAceptar = new SimpleButton { Text = StringFormsUtil._genTextBtnAceptar, DialogResult = DialogResult.OK, Bounds = new Rectangle(140, 50, 80, 26) };
            var btnCancelar = new SimpleButton { Text = StringFormsUtil._genTextBtnCancelar, DialogResult = DialogResult.Cancel, Bounds = new Rectangle(228, 50, 80, 26) };
            // With no warehouses Accept stays disabled, so the Bodega cast in its click handler is
            // only reached with a warehouse selected.
            btnAceptar.Enabled = bodegas.Count > 0;
            btnAceptar.Click += (s, e) => _iBodega = ((Bodega)cbbBodega.SelectedItem).Id;
            Controls.AddRange(new Control[] { lblBodega, cbbBodega, btnAceptar, btnCancelar });
            // Enter maps to Accept and Esc to Cancel.
            AcceptButton = btnAceptar;
            CancelButton = btnCancelar;
        }
    }
}
