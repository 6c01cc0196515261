using System;

namespace PuntoVentas.UI.Util
{
    public partial class GestorFormularioTab
    {
        /// <summary>
        /// The close button of the tab header closes the form of the selected tab; the form's
        /// FormClosing handler then removes the tab, unless the form cancels the close.
        /// </summary>
        private void _tabControl_CloseButtonClick(object sender, EventArgs e)
        {
            TabFormulario pagina = _tabControl.SelectedTabPage as TabFormulario;
            if (pagina != null && pagina.Formulario != null)
            {
                pagina.Formulario.Close();
            }
        }
    }
}
