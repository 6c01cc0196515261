/*
 * Builds a two-option currency dialog whose items carry the Moneda objects themselves as values.
 * The constructor fills the public results with the main currency. Clicking Accept runs Asignar,
 * which replaces them only when a different currency was picked, looking up that currency's rate
 * against the main one. The caller reads ValorCambiario, simbolo and Nombre after the dialog
 * closes.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Ventas.UI
{
    /// <summary>
    /// Elige la moneda en que se imprime un documento: la principal (tipo de cambio 1) o la
    /// secundaria, con su tipo de cambio de view_tipo_cambio frente a la principal. Sin elegir,
    /// queda la principal.
    /// </summary>
    public class FrmSeleccionMoneda : XtraForm
    {
        private readonly RadioGroup rdgMoneda = new RadioGroup();

        /// <summary>
        /// Starts at 1, matching the main currency; together with the symbol and name set in the
        /// constructor, this is what the caller gets if the window is closed without Accept.
        /// </summary>
        public decimal ValorCambiario { get; private set; } = 1m;
        public string simbolo { get; private set; }
        public string Nombre { get; private set; }

        public FrmSeleccionMoneda()
        {
            var localizacion = Configuracion.Core.Configuracion.Instancia().Localizacion;
            simbolo = localizacion.MonedaPrincipal.SimboloMoneda;
            Nombre = localizacion.MonedaPrincipal.Nombre;
            Text = StringFormsUtil._genTitMsjCYLERIX;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = MinimizeBox = false;
            ClientSize = new System.Drawing.Size(280, 110);
            // The item values are Moneda objects, so the Accept handler can cast EditValue
            // straight back with as.
            rdgMoneda.Properties.Items.Add(new RadioGroupItem(localizacion.MonedaPrincipal, localizacion.MonedaPrincipal.Nombre));
            rdgMoneda.Properties.Items.Add(new RadioGroupItem(localizacion.MonedaSecundaria, localizacion.MonedaSecundaria.Nombre));
            rdgMoneda.SetBounds(12, 12, 256, 56);
            // Index 0 is the main currency, since it was added first.
            rdgMoneda.SelectedIndex = 0;
            var btnAceptar = new SimpleButton { Text = StringFormsUtil._genTextBtnAceptar, DialogResult = DialogResult.OK };
            btnAceptar.SetBounds(183, 76, 85, 25);
            btnAceptar.Click += (s, e) => Asignar(rdgMoneda.EditValue as Moneda, localizacion.MonedaPrincipal);
            Controls.AddRange(new Control[] { rdgMoneda, btnAceptar });
            AcceptButton = btnAceptar;
        }

        private void Asignar(Moneda moneda, Moneda principal)
        {
            // No selection, or the main currency itself, keeps the constructor's values.
            if (moneda == null || moneda.Id == principal.Id)
                return;
            var cambio = new ControladorGenerico<view_tipo_cambio>(true, true).GetFuenteDatos()
                .Where(t => t.tca_moneda_principal_idt == principal.Id && t.tca_moneda_cambiaria_idt == moneda.Id).FirstOrDefault();
            // Example: a rate row of 540 for the pair gives ValorCambiario 540. With no row the
            // rate falls back to 1, while the symbol and name still switch to the chosen currency.
            ValorCambiario = cambio != null ? cambio.tca_monto_cambiario_imp : 1m;
            simbolo = moneda.SimboloMoneda;
            Nombre = moneda.Nombre;
        }
    }
}
