/*
 * Stores percentage and amount pairs for both impuesto and excento under one par_impuesto;
 * did_linea_detalle_idt is a bare Guid with no navigation, so this class does not name the type it
 * refers to.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_detalle_impuesto_detalle
    {
        public System.Guid did_id_idt { get; set; }
        public System.Guid did_linea_detalle_idt { get; set; }
        public System.Guid imp_id_idt { get; set; }
        public decimal did_porcentaje_impuesto_prc { get; set; }
        public decimal did_importe_impuesto_imp { get; set; }
        public decimal did_porcentaje_excento_prc { get; set; }
        public decimal did_importe_excento_imp { get; set; }
    
        public virtual par_impuesto par_impuesto { get; set; }
    }
}
