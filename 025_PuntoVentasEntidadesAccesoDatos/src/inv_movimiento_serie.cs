/*
 * Links one inv_movimiento_articulo and one inv_serie_articulo through mar_id_idt and ser_id_idt,
 * each with a matching reference, plus the byte flag msr_anulado_boo.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class inv_movimiento_serie
    {
        public System.Guid msr_id_idt { get; set; }
        public System.Guid mar_id_idt { get; set; }
        public System.Guid ser_id_idt { get; set; }
        public byte msr_anulado_boo { get; set; }
    
        public virtual inv_movimiento_articulo inv_movimiento_articulo { get; set; }
        public virtual inv_serie_articulo inv_serie_articulo { get; set; }
    }
}
