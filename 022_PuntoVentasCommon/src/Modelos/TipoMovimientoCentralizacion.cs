/*
 * Builds the selectable list of movement types for transfers between stores. The wording depends
 * on the tipo argument.
 */
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.Common.Modelos
{
    public class TipoMovimientoCentralizacion
    {
        public string NombreMovimiento { get; set; }
        public string CodigoMovimiento { get; set; }
        public List<TipoMovimientoCentralizacion> ListaMovimientos(int tipo = 0)
        {
            TipoMovimientoCentralizacion tipoMovimientoRecepcion = new TipoMovimientoCentralizacion { NombreMovimiento = (tipo == 0) ? "Recepción" : "Recibir de otra tienda", CodigoMovimiento = "2" };
            TipoMovimientoCentralizacion tipoMovimientoEnvio = new TipoMovimientoCentralizacion { NombreMovimiento = (tipo == 0) ? "Envío" : "Envío a otra tienda", CodigoMovimiento = "1" };
            TipoMovimientoCentralizacion tipoMovimientoTodos = new TipoMovimientoCentralizacion { NombreMovimiento = "Todos", CodigoMovimiento = "0" };

            List<TipoMovimientoCentralizacion> lstRetorno = new List<TipoMovimientoCentralizacion>();
            lstRetorno.Add(tipoMovimientoRecepcion);
            lstRetorno.Add(tipoMovimientoEnvio);

            if (tipo == 0)
            {
                lstRetorno.Add(tipoMovimientoTodos);
            }

            return lstRetorno.OrderBy(x => x.CodigoMovimiento).ToList();
        }

    }
}
