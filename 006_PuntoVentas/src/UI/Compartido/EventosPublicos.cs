/*
 * Keeps the logged-in user's current warehouse in step with a bar combo box. When the combo value
 * changes, the selected Guid becomes GestorUsuarios.UsuarioLogeado.Id_bodega.
 */
using System;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using DevExpress.XtraBars;

namespace PuntoVentas.UI.Compartido
{
    public static class EventosPublicos
    {
        /// <summary>
        /// Event handler para el evento de cambio de bodega.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void OnCmbBodegasChange(object sender, EventArgs e)
        {
            var cmbControl = sender as BarEditItem;

            if (cmbControl != null)
            {
                var valorControl = cmbControl.EditValue;

                if (valorControl != null)
                {
                    // The editor value must be a boxed Guid, or the cast throws. A null value, or
                    // a sender that is not a BarEditItem, leaves the user unchanged.
                    var id_bodega = (Guid)valorControl;

                    GestorUsuarios.UsuarioLogeado.Id_bodega = id_bodega;
                }
            }
        }
    }
}
