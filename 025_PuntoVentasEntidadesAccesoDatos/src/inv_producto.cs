/*
 * Holds one record with a Guid key, text codes, an entry date, byte flags and three nullable Guid
 * keys. Three virtual references point to inv_familia, inv_familia_color and inv_familia_talla.
 * Two collections hold the inv_articulo and inv_promocion_detalle rows linked to it. No member
 * computes anything; every value is set from outside.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_producto
    {
        /// <summary>
        /// Starts both collections as empty HashSets, so callers can add rows to a new instance
        /// without a null check. Because inv_articulo's equality is not shown here, duplicate
        /// handling in that set depends on that type.
        /// </summary>
        public inv_producto()
        {
            this.inv_articulo = new HashSet<inv_articulo>();
            this.inv_promocion_detalle = new HashSet<inv_promocion_detalle>();
        }
    
        public System.Guid prd_id_idt { get; set; }
        public string prd_nombre_dsc { get; set; }
        public string prd_codigo_barras_cod { get; set; }
        public Nullable<System.Guid> fam_id_familia_idt { get; set; }
        public string prd_color_clr { get; set; }
        public System.DateTime prd_fecha_ingreso_tmp { get; set; }
        public byte prd_estado_boo { get; set; }
        public string prd_codigo_2_cod { get; set; }
        public string prd_descripcion_dsc { get; set; }
        public Nullable<System.Guid> fmt_id_idt { get; set; }
        public Nullable<System.Guid> fmc_id_idt { get; set; }
        public byte prd_servicio_boo { get; set; }
    
        public virtual ICollection<inv_articulo> inv_articulo { get; set; }
        public virtual inv_familia inv_familia { get; set; }
        public virtual inv_familia_color inv_familia_color { get; set; }
        public virtual inv_familia_talla inv_familia_talla { get; set; }
        public virtual ICollection<inv_promocion_detalle> inv_promocion_detalle { get; set; }
    }
}
