/*
 * Looks up article movement types by their TiposMovimiento code through a generic data controller.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Linq;

namespace PuntoVentas.Common.Modelos
{
    public static class TipoMovimiento
    {
        /// <summary>
        /// Returns only the id of the first type whose code matches, or Guid.Empty when none does.
        /// </summary>
        public static Guid obtieneIdTipoMovimiento(TiposMovimiento tipo)
        {
            return new ControladorGenerico<inv_tipo_moviento_articulo>(true, true).GetFuenteDatos().Where(t => t.tma_codigo_cte == (int)tipo).Select(t => t.tma_id_idt).FirstOrDefault();

        }
        /// <summary>
        /// Returns the whole entity, or null when no type matches.
        /// </summary>
        public static inv_tipo_moviento_articulo ObtieneTipoMovimiento(TiposMovimiento tipo)
        {
            return new ControladorGenerico<inv_tipo_moviento_articulo>(true, true).GetFuenteDatos().Where(t => t.tma_codigo_cte == (int)tipo).FirstOrDefault();
        }
    }
}
