/*
 * Looks up short texts for printed documents: an article's location in a warehouse, a client's
 * address and a client's phone contact. Each lookup runs one query through a new
 * ControladorGenerico and returns the first match's text, or an empty string when nothing matches.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Linq;
using System.Data.Entity;
using System.Data;

namespace PuntoVentas.Impresion.Documentos
{
    public class ConsultaImpresion
    {
        /// <summary>
        /// Reaches the location through the stock row for this article and warehouse pair. A
        /// missing stock row and a row whose location is null both yield an empty string.
        /// </summary>
        public static string ObtenerUbicacionArticulo(Guid IdArticulo, Guid IdBodega)
        {
            ControladorGenerico<inv_stock_articulo_bodega> ctrlStockArticuloBodega = new ControladorGenerico<inv_stock_articulo_bodega>();
            inv_ubicacion ubicacion = ctrlStockArticuloBodega.GetFuenteDatos()
                .Where(s => s.art_id_idt == IdArticulo && s.bod_id_idt == IdBodega)
                .Select(s => s.inv_ubicacion)
                .FirstOrDefault();
            if (ubicacion != null)
                return ubicacion.ubi_descripcion_dsc;
            else
                return string.Empty;
        }


        public static string ObtenerDireccionCliente(Guid IdCliente)
        {
            ControladorGenerico<cli_cliente_direccion> controladorClienteDireccion = new ControladorGenerico<cli_cliente_direccion>();

            // No ordering is applied, so a client with several address rows gets whichever row the
            // query yields first.
            var clientedireccion = controladorClienteDireccion.GetFuenteDatos().Where(d=> d.cli_id_cliente_idt == IdCliente).FirstOrDefault();
            if(clientedireccion != null)
                return clientedireccion.dcl_direccion_dsl;
            else
                return string.Empty;
        }



        public static string ObtenerContactoCliente(Guid IdCliente)
        {
            // Only communications whose type code equals Celular or Telefono qualify. The Include
            // loads the type so its code can be compared, and with several matches no ordering
            // decides which one is returned.
            cli_cliente_comunicacion comunicacion = new ControladorGenerico<cli_cliente_comunicacion>().GetFuenteDatos()
                .Include(c => c.par_tipo_comunicacion)
                .Where(c => c.cli_id_cliente_idt == IdCliente && (c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Celular || c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono))
                .FirstOrDefault();


            if (comunicacion != null)
                return comunicacion.cmc_comunicacion_dsl;
            else
                return string.Empty;
        }
    }
}
