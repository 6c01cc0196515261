/*
 * Links a fac_factura_detalle to an inv_serie_articulo under its own Guid key.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_detalle_series
    {
        public System.Guid dse_id_idt { get; set; }
        public System.Guid fad_id_idt { get; set; }
        public System.Guid ser_id_idt { get; set; }
        /// <summary>
        /// A byte, not a bool, stored without any range check.
        /// </summary>
        public byte dse_devolucion_boo { get; set; }
    
        public virtual fac_factura_detalle fac_factura_detalle { get; set; }
        public virtual inv_serie_articulo inv_serie_articulo { get; set; }
    }
}
