/*
 * Reacts to events on the supplier form's tabs: toggling the checkbox reloads the payables list,
 * entering the tab control with no current supplier starts a new one, and disposal frees
 * components.
 */
using System;
using System.Windows.Forms;

namespace PuntoVentas.Proveedores.UI
{
    public partial class FrmProveedoresPrincipal : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        private void chkMostarPorCobrar_EditValueChanged(object sender, EventArgs e)
        {
             asignaListaCuentaPagar(obtieneProveedorSelecionado(),
                                    chkMostarPorCobrar.Checked, 
                                    srhBuscaCuentaPagar.Text, 
                                    dtpBuscaFechaDesde.DateTime, 
                                    dtpBuscaFechaHasta.DateTime);
        }

        private void tbcTabControl_Enter(object sender, EventArgs e)
        {
            // With no current supplier in the binding source there is none to show in the tabs, so
            // entering them starts adding one.
            if (comproveedorBindingSource.Current == null)
            {
                agregarProveedor();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
