/*
 * A numbered sequence record with a long counter, a short code, a description and an optional
 * repetition count.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_consecutivo
    {
        public System.Guid csc_id_idt { get; set; }
        public long csc_consecutivo_ctg { get; set; }
        public short csc_codigo_cte { get; set; }
        public string csc_descripcion_dsl { get; set; }
        public Nullable<short> csc_repeticion_cte { get; set; }
    }
}
