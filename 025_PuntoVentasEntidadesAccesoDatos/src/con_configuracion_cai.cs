/*
 * A cai record: a text code, a long numeric range and a date range, with byte flags. It links
 * through tco_id_idt to one fac_tipo_comprobante and holds the cli_nota_debito, fac_factura,
 * fac_nota_credito and inv_remision_hn rows that refer to it.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class con_configuracion_cai
    {
        /// <summary>
        /// All four sets start empty, so new records can take children without a null check.
        /// </summary>
        public con_configuracion_cai()
        {
            this.cli_nota_debito = new HashSet<cli_nota_debito>();
            this.fac_factura = new HashSet<fac_factura>();
            this.fac_nota_credito = new HashSet<fac_nota_credito>();
            this.inv_remision_hn = new HashSet<inv_remision_hn>();
        }
    
        public System.Guid cca_id_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public string cca_cai_dsc { get; set; }
        /// <summary>
        /// Both bounds are stored as given; any ordering between them is left to the code that
        /// fills them.
        /// </summary>
        public long cca_rango_inicial_ctg { get; set; }
        public long cca_rango_final_ctg { get; set; }
        public System.DateTime cca_fecha_inicial_fch { get; set; }
        public System.DateTime cca_fecha_final_fch { get; set; }
        public byte cca_activo_boo { get; set; }
        public byte cca_utilizado_boo { get; set; }
    
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual ICollection<cli_nota_debito> cli_nota_debito { get; set; }
        public virtual ICollection<fac_factura> fac_factura { get; set; }
        public virtual ICollection<fac_nota_credito> fac_nota_credito { get; set; }
        public virtual ICollection<inv_remision_hn> inv_remision_hn { get; set; }
        /// <summary>
        /// These two sit outside the column naming pattern; repeticiones may be null and
        /// ordenamiento defaults to 0.
        /// </summary>
        public Nullable<short> repeticiones { get; set; }
        public int ordenamiento { get; set; }
    }
}
