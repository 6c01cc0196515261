/*
 * One currency entry with a name, a type code, a value and a mon_id_idt key to par_moneda. It also
 * holds the caj_arqueo_detalle rows that refer to it.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class con_caja_diaria_moneda
    {
        /// <summary>
        /// Starts with an empty set so callers can add detail rows without a null check.
        /// </summary>
        public con_caja_diaria_moneda()
        {
            this.caj_arqueo_detalle = new HashSet<caj_arqueo_detalle>();
        }
    
        public System.Guid cdm_id_idt { get; set; }
        public string cdm_nombre_moneda_nbr { get; set; }
        public short cdm_tipo_moneda_cte { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public decimal cdm_valor_imp { get; set; }
    
        public virtual ICollection<caj_arqueo_detalle> caj_arqueo_detalle { get; set; }
        public virtual par_moneda par_moneda { get; set; }
    }
}
