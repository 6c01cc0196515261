/*
 * Settings record holding a Guid id and one byte flag.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_precio_articulo
    {
        public System.Guid prt_id_idt { get; set; }
        public byte prt_solicita_precio_articulo_no_existe_boo { get; set; }
    }
}
