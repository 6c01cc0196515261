/*
 * Central record that eleven other entity types hang from, each through a virtual collection here.
 * The nullable cap_id_idt optionally links it to one com_categoria_proveedor. The child records in
 * this document (com_pedido, com_proveedor_comunicacion, com_proveedor_direccion,
 * com_recibo_abono, com_temporal_compra_encabezado) each carry a pro_id_idt field of the same name
 * as this record's key. No member here checks that the children in a collection carry this
 * record's pro_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class com_proveedor
    {
        public com_proveedor()
        {
            // Every collection gets an empty HashSet, so code can enumerate or add to a fresh
            // instance without null checks. Each set compares by reference unless its element type
            // overrides Equals, so two distinct objects with equal keys are both kept.
            this.com_compra = new HashSet<com_compra>();
            this.com_contacto_proveedor = new HashSet<com_contacto_proveedor>();
            this.com_cuenta_bancaria_proveedor = new HashSet<com_cuenta_bancaria_proveedor>();
            this.com_cuenta_pagar_proveedor = new HashSet<com_cuenta_pagar_proveedor>();
            this.com_nota_credito_proveedor = new HashSet<com_nota_credito_proveedor>();
            this.com_pedido = new HashSet<com_pedido>();
            this.com_proveedor_comunicacion = new HashSet<com_proveedor_comunicacion>();
            this.com_proveedor_direccion = new HashSet<com_proveedor_direccion>();
            this.com_recibo_abono = new HashSet<com_recibo_abono>();
            this.com_temporal_compra_encabezado = new HashSet<com_temporal_compra_encabezado>();
            this.inv_proveedor_articulo = new HashSet<inv_proveedor_articulo>();
        }
    
        public System.Guid pro_id_idt { get; set; }
        public string pro_nombre_nbr { get; set; }
        public string pro_codigo_cod { get; set; }
        public System.DateTime pro_fecha_alta_fch { get; set; }
        public byte pro_exento_boo { get; set; }
        public byte pro_estado_boo { get; set; }
        public string pro_cedula_dsc { get; set; }
        public string pro_nombre_contacto_dsc { get; set; }
        /// <summary>
        /// This is the only optional key on the record; null means no com_categoria_proveedor is
        /// referenced by key.
        /// </summary>
        public Nullable<System.Guid> cap_id_idt { get; set; }
        public string pro_observaciones_dsl { get; set; }
        public string pro_rtn_hn_dsc { get; set; }
    
        public virtual com_categoria_proveedor com_categoria_proveedor { get; set; }
        public virtual ICollection<com_compra> com_compra { get; set; }
        public virtual ICollection<com_contacto_proveedor> com_contacto_proveedor { get; set; }
        public virtual ICollection<com_cuenta_bancaria_proveedor> com_cuenta_bancaria_proveedor { get; set; }
        public virtual ICollection<com_cuenta_pagar_proveedor> com_cuenta_pagar_proveedor { get; set; }
        public virtual ICollection<com_nota_credito_proveedor> com_nota_credito_proveedor { get; set; }
        public virtual ICollection<com_pedido> com_pedido { get; set; }
        public virtual ICollection<com_proveedor_comunicacion> com_proveedor_comunicacion { get; set; }
        public virtual ICollection<com_proveedor_direccion> com_proveedor_direccion { get; set; }
        public virtual ICollection<com_recibo_abono> com_recibo_abono { get; set; }
        public virtual ICollection<com_temporal_compra_encabezado> com_temporal_compra_encabezado { get; set; }
        public virtual ICollection<inv_proveedor_articulo> inv_proveedor_articulo { get; set; }
    }
}
