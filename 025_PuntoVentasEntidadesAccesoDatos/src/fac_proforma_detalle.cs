/*
 * Holds one detail line under the owner keyed by prf_id_idt, with quantity, unit price, discount
 * and tax percentages, amounts, a line number and a byte flag. It has virtual references to its
 * owner, item and storage location. The values are stored as given, and no amount is derived from
 * another.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class fac_proforma_detalle
    {
        public System.Guid prd_id_idt { get; set; }
        public System.Guid prf_id_idt { get; set; }
        public decimal prd_cantidad_ctd { get; set; }
        public decimal prd_precio_unitario_imp { get; set; }
        public decimal prd_porcentaje_descuento_prc { get; set; }
        public decimal prd_porcentaje_impuesto_prc { get; set; }
        /// <summary>
        /// fac_prefactura_detalle has no counterpart to this flag, so code copying lines between
        /// the two types must handle it separately.
        /// </summary>
        public byte prd_gravado_boo { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public string prd_comentario_dsl { get; set; }
        public decimal prd_monto_total_imp { get; set; }
        public decimal prd_monto_descuento_imp { get; set; }
        public decimal prd_monto_impuesto_imp { get; set; }
        public System.Guid art_id_idt { get; set; }
        public short prd_numero_linea_cte { get; set; }
        /// <summary>
        /// Nullable, so it can be left empty, which is distinct from zero.
        /// </summary>
        public Nullable<decimal> prd_monto_descuento_digitado_imp { get; set; }
    
        public virtual fac_proforma fac_proforma { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
    }
}
