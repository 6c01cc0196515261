/*
 * A record keyed by tda_id_idt that fifteen collections of other record types point back to. It
 * also has three single references, of types zon_zona, zon_zona_geografica and zon_pais. The
 * constructor creates each of the fifteen collections as an empty HashSet, so a new instance can
 * have related records attached without null checks. Of the three location keys, only
 * pas_id_pais_idt is non-nullable.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public partial class seg_tienda
    {
        /// <summary>
        /// Each collection property below has a matching line here. A collection property added
        /// without one starts null, and calling Add on it throws a NullReferenceException.
        /// </summary>
        public seg_tienda()
        {
            this.bit_autorizacion = new HashSet<bit_autorizacion>();
            this.com_compra = new HashSet<com_compra>();
            this.com_nota_credito_proveedor = new HashSet<com_nota_credito_proveedor>();
            this.com_temporal_compra_encabezado = new HashSet<com_temporal_compra_encabezado>();
            this.fac_abono_apartado = new HashSet<fac_abono_apartado>();
            this.fac_apartado = new HashSet<fac_apartado>();
            this.fac_prefactura = new HashSet<fac_prefactura>();
            this.inv_movimiento_articulo = new HashSet<inv_movimiento_articulo>();
            this.inv_promocion = new HashSet<inv_promocion>();
            this.par_caja_registradora = new HashSet<par_caja_registradora>();
            this.seg_bodega_tienda = new HashSet<seg_bodega_tienda>();
            this.seg_bodega_usuario = new HashSet<seg_bodega_usuario>();
            this.seg_informacion_impositiva_hn = new HashSet<seg_informacion_impositiva_hn>();
            this.seg_perfil_usuario_tienda = new HashSet<seg_perfil_usuario_tienda>();
            this.seg_tienda_comunicacion = new HashSet<seg_tienda_comunicacion>();
        }
    
        public System.Guid tda_id_idt { get; set; }
        public string tda_nombre_nbr { get; set; }
        /// <summary>
        /// Non-nullable, so every instance carries a value; if it is never set it reads Guid.Empty.
        /// </summary>
        public System.Guid pas_id_pais_idt { get; set; }
        /// <summary>
        /// Nullable, as is zge_id_idt below, so a record can hold no value for either, unlike
        /// pas_id_pais_idt.
        /// </summary>
        public Nullable<System.Guid> zon_id_idt { get; set; }
        public string tda_direccion_dsl { get; set; }
        public string tda_codigo_postal_cod { get; set; }
        /// <summary>
        /// A second name field next to tda_nombre_nbr; neither type requires a value.
        /// </summary>
        public string tda_nombre_comercial_nbr { get; set; }
        public Nullable<System.Guid> zge_id_idt { get; set; }
    
        public virtual ICollection<bit_autorizacion> bit_autorizacion { get; set; }
        public virtual ICollection<com_compra> com_compra { get; set; }
        public virtual ICollection<com_nota_credito_proveedor> com_nota_credito_proveedor { get; set; }
        public virtual ICollection<com_temporal_compra_encabezado> com_temporal_compra_encabezado { get; set; }
        public virtual ICollection<fac_abono_apartado> fac_abono_apartado { get; set; }
        public virtual ICollection<fac_apartado> fac_apartado { get; set; }
        public virtual ICollection<fac_prefactura> fac_prefactura { get; set; }
        public virtual ICollection<inv_movimiento_articulo> inv_movimiento_articulo { get; set; }
        public virtual ICollection<inv_promocion> inv_promocion { get; set; }
        public virtual ICollection<par_caja_registradora> par_caja_registradora { get; set; }
        public virtual ICollection<seg_bodega_tienda> seg_bodega_tienda { get; set; }
        public virtual ICollection<seg_bodega_usuario> seg_bodega_usuario { get; set; }
        public virtual ICollection<seg_informacion_impositiva_hn> seg_informacion_impositiva_hn { get; set; }
        public virtual ICollection<seg_perfil_usuario_tienda> seg_perfil_usuario_tienda { get; set; }
        public virtual ICollection<seg_tienda_comunicacion> seg_tienda_comunicacion { get; set; }
        /// <summary>
        /// These are the only three single references, against fifteen collections above. Being
        /// virtual, both the references and the collections can be overridden by a derived type.
        /// </summary>
        public virtual zon_zona zon_zona { get; set; }
        public virtual zon_zona_geografica zon_zona_geografica { get; set; }
        public virtual zon_pais zon_pais { get; set; }
    }
}
