/*
 * Holds one serial number for an article in a bod_id_idt. It has optional links to a com_compra
 * and an inv_movimiento_articulo through nullable Guids. Four collections hold the rows that
 * reference it. The constructor creates every set empty. EnDetalle is the only member that does
 * not follow the column-style naming.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_serie_articulo
    {
        public inv_serie_articulo()
        {
            this.fac_detalle_series = new HashSet<fac_detalle_series>();
            this.fac_factura_detalle = new HashSet<fac_factura_detalle>();
            this.inv_movimiento_serie = new HashSet<inv_movimiento_serie>();
            this.fac_detalle_serie_comprobante = new HashSet<fac_detalle_serie_comprobante>();
        }
    
        public System.Guid ser_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public string ser_numero_serie_nbr { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public Nullable<System.Guid> com_id_idt { get; set; }
        public Nullable<System.Guid> mar_id_idt { get; set; }
        /// <summary>
        /// This flag is a short, unlike the byte flags elsewhere, so any code comparing or casting
        /// it must use short.
        /// </summary>
        public short ser_serie_vendida_boo { get; set; }
        public string ser_comprobante_compra_cpb { get; set; }
        public Nullable<System.DateTime> ser_fecha_compra_fch { get; set; }
        public byte ser_ingresada_manual_boo { get; set; }
    
        public virtual com_compra com_compra { get; set; }
        public virtual ICollection<fac_detalle_series> fac_detalle_series { get; set; }
        public virtual ICollection<fac_factura_detalle> fac_factura_detalle { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual inv_movimiento_articulo inv_movimiento_articulo { get; set; }
        public virtual ICollection<inv_movimiento_serie> inv_movimiento_serie { get; set; }
        public virtual ICollection<fac_detalle_serie_comprobante> fac_detalle_serie_comprobante { get; set; }

        /// <summary>
        /// EnDetalle starts false and is never set in this class. Other code assigns it, and it has
        /// no key or relation to the other fields.
        /// </summary>
        public bool EnDetalle { get; set; }
    }
}
