using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Inventario.Datos
{
    /// <summary>
    /// Catalogue lists the inventory screens share.
    /// </summary>
    public static class Maestros
    {
        /// <summary>Active warehouses by description, detached from any context.</summary>
        public static List<inv_bodega> Bodega()
        {
            using (var controlador = new ControladorGenerico<inv_bodega>(true, true))
            {
                return controlador.GetFuenteDatos().Where(b => b.bod_estado_boo == 1).OrderBy(b => b.bod_descripcion_dsc).ToList();
            }
        }
    }
}
