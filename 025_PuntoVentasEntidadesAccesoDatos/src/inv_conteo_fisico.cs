/*
 * Heads one physical count of a bodega. It holds a ctf_comprobante_cpb string, a timestamp, the
 * user, the bodega, and a tcp_id_idt link to inv_tipo_calculo_precio. The counted articles live in
 * inv_conteo_fisico_detalle rows, which the constructor starts empty and which point back through
 * ctf_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class inv_conteo_fisico
    {
        public inv_conteo_fisico()
        {
            this.inv_conteo_fisico_detalle = new HashSet<inv_conteo_fisico_detalle>();
        }
    
        public System.Guid ctf_id_idt { get; set; }
        public string ctf_comprobante_cpb { get; set; }
        public System.DateTime ctf_fecha_hora_tmp { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.Guid tcp_id_idt { get; set; }
        public System.Guid bod_id_idt { get; set; }
    
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual ICollection<inv_conteo_fisico_detalle> inv_conteo_fisico_detalle { get; set; }
        public virtual inv_tipo_calculo_precio inv_tipo_calculo_precio { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
