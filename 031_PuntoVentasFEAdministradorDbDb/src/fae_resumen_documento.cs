/*
 * Totals for a document: currency and exchange rate, and taxed, exempt and exonerated amounts for
 * services and goods. It also holds overall taxed and exempt totals, sale, discounts, net sale,
 * tax and grand total. Documents reach it through their required dtr_id_idt.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_resumen_documento
    {
        /// <summary>
        /// Starts the documents collection empty, so documents can be linked without a null check.
        /// </summary>
        public fae_resumen_documento()
        {
            this.fae_documento = new HashSet<fae_documento>();
        }
    
        public System.Guid dtr_id_idt { get; set; }
        public string dtr_codigo_moneda_cod { get; set; }
        /// <summary>
        /// Every amount is a non-null decimal, so an unset value saves as 0 rather than null.
        /// </summary>
        public decimal dtr_tipo_cambio_cdt { get; set; }
        public decimal dtr_total_serv_gravados_cdt { get; set; }
        public decimal dtr_total_serv_exentos_cdt { get; set; }
        public decimal dtr_total_mercancias_gravadas_cdt { get; set; }
        public decimal dtr_total_mercancias_exentas_cdt { get; set; }
        public decimal dtr_total_gravado_cdt { get; set; }
        public decimal dtr_total_exento_cdt { get; set; }
        public decimal dtr_total_venta_cdt { get; set; }
        public decimal dtr_total_descuentos_cdt { get; set; }
        public decimal dtr_total_venta_neta_cdt { get; set; }
        public decimal dtr_total_impuesto_cdt { get; set; }
        public decimal dtr_total_comprobante_cdt { get; set; }
        /// <summary>
        /// The exonerated totals for services and goods sit beside the taxed and exempt pairs
        /// above.
        /// </summary>
        public decimal dtr_total_serv_exonerados_ctd { get; set; }
        public decimal dtr_total_mercancias_exonerados_ctd { get; set; }
    
        public virtual ICollection<fae_documento> fae_documento { get; set; }
    }
}
