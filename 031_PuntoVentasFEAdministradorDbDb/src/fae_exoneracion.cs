/*
 * Exemption record used by tax rows: document type and number, issuing institution, issue date as
 * a string, exempted tax amount and purchase percentage. Several taxes may share one exemption.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_exoneracion
    {
        /// <summary>
        /// Starts the tax collection empty, so taxes can be linked to a new exemption without a
        /// null check.
        /// </summary>
        public fae_exoneracion()
        {
            this.fae_impuesto = new HashSet<fae_impuesto>();
        }
    
        public System.Guid exo_id_idt { get; set; }
        public string exo_tipo_documento_vrh { get; set; }
        public string exo_numero_documento_vrh { get; set; }
        public string exo_nombre_institucion_vrh { get; set; }
        public string exo_fecha_emision_vrh { get; set; }
        public decimal exo_monto_impuesto_ctd { get; set; }
        /// <summary>
        /// A whole-number percentage here, while view_fe_detalle_impuestos exposes it as a nullable
        /// decimal.
        /// </summary>
        public int exo_porcentaje_compra_cte { get; set; }
    
        public virtual ICollection<fae_impuesto> fae_impuesto { get; set; }
    }
}
