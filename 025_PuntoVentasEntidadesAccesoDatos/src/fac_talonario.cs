/*
 * Describes a numbered range with a prefix, a start, an end and a current counter. caj_id_idt ties
 * it to one par_caja_registradora, and it also lists par_caja_registradora objects that refer back
 * to it.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class fac_talonario
    {
        public fac_talonario()
        {
            // Only the collection is created here, so the single par_caja_registradora reference
            // stays null until it is set.
            this.par_caja_registradora1 = new HashSet<par_caja_registradora>();
        }
    
        public System.Guid tlo_id_idt { get; set; }
        public string tlo_prefijo_abr { get; set; }
        /// <summary>
        /// All three counters are short, so values cannot go past 32767. The class does not check
        /// that the counter stays between start and end.
        /// </summary>
        public short tlo_inicio_cte { get; set; }
        public short tlo_fin_cte { get; set; }
        public short tlo_consecutivo_idt { get; set; }
        public System.Guid caj_id_idt { get; set; }
    
        public virtual par_caja_registradora par_caja_registradora { get; set; }
        public virtual ICollection<par_caja_registradora> par_caja_registradora1 { get; set; }
    }
}
