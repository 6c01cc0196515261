/*
 * Ties an inv_serie_articulo to the bare Guid dsc_linea_detalle_idt, which has no navigation in
 * this class.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_detalle_serie_comprobante
    {

        public System.Guid dsc_id_idt { get; set; }
        public System.Guid ser_id_idt { get; set; }
        public System.Guid dsc_linea_detalle_idt { get; set; }
    
        public virtual inv_serie_articulo inv_serie_articulo { get; set; }
    }
}
