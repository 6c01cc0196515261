/*
 * Holds scale settings, all as short values: a type, a code setting, and digit counts, positions
 * and decimal counts for an article part and a price part. Nothing here checks that positions and
 * lengths fit together.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_avanzadas_balanzas
    {
        public System.Guid avb_id_idt { get; set; }
        public short avb_tipo_balanza_cte { get; set; }
        public short avb_informacion_codigo_cte { get; set; }
        public short avb_cantidad_digitos_articulo_cte { get; set; }
        public short avb_posicion_codigo_cte { get; set; }
        public short avb_cantidad_digitos_precio_cte { get; set; }
        public short avb_posicion_precio_cte { get; set; }
        public short avb_decimales_precio_cte { get; set; }
        public short avb_cantidad_decimales_cte { get; set; }
    }
}
