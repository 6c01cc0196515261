/*
 * Represents one record made of Guid keys, a timestamp, byte flags and text. Virtual properties
 * link it to related records: single references for the related types, and collections for detail
 * lines, series and inv_remision_hn rows. The constructor fills every collection with an empty
 * HashSet, so items can be added to a new instance at once. The scalar Guid fields and the
 * matching reference properties are separate members, and nothing here keeps them in step.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_movimiento_articulo
    {
        /// <summary>
        /// None of the four element types shown overrides equality, so these sets compare items by
        /// reference. Adding the same instance twice stores it once, while two distinct objects
        /// with equal keys are both kept.
        /// </summary>
        public inv_movimiento_articulo()
        {
            this.inv_movimiento_articulo_detalle = new HashSet<inv_movimiento_articulo_detalle>();
            this.inv_movimiento_serie = new HashSet<inv_movimiento_serie>();
            this.inv_serie_articulo = new HashSet<inv_serie_articulo>();
            this.inv_remision_hn = new HashSet<inv_remision_hn>();
        }
    
        public System.Guid mar_id_idt { get; set; }
        public System.Guid tma_id_idt { get; set; }
        public Nullable<System.Guid> mar_bodega_origen_idt { get; set; }
        public Nullable<System.Guid> mar_bodega_destino_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public System.DateTime mar_fecha_hora_tmp { get; set; }
        public byte mar_anulado_boo { get; set; }
        public string mar_descripcion_dsc { get; set; }
        public string mar_comprobante_cmp { get; set; }
        public byte mar_estado_boo { get; set; }
        public System.Guid tda_id_idt { get; set; }
        public Nullable<System.Guid> ctm_id_idt { get; set; }
    
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual inv_bodega inv_bodega1 { get; set; }
        public virtual inv_clasificacion_tipo_movimiento_articulo inv_clasificacion_tipo_movimiento_articulo { get; set; }
        public virtual ICollection<inv_movimiento_articulo_detalle> inv_movimiento_articulo_detalle { get; set; }
        public virtual inv_tipo_moviento_articulo inv_tipo_moviento_articulo { get; set; }
        public virtual seg_tienda seg_tienda { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        public virtual ICollection<inv_movimiento_serie> inv_movimiento_serie { get; set; }
        public virtual ICollection<inv_serie_articulo> inv_serie_articulo { get; set; }
        public virtual ICollection<inv_remision_hn> inv_remision_hn { get; set; }
    }
}
