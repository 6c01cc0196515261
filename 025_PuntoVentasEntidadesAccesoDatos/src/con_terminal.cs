/*
 * A terminal record keyed by a Guid, with a code and a state byte. It links by caf_id_idt,
 * cpt_id_idt and mon_id_idt to con_afiliado, con_producto_terminal and par_moneda, and holds its
 * fac_transacciones_tarjeta rows.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class con_terminal
    {
        /// <summary>
        /// Starts the transaction set empty so a new terminal can take card transactions without a
        /// null check.
        /// </summary>
        public con_terminal()
        {
            this.fac_transacciones_tarjeta = new HashSet<fac_transacciones_tarjeta>();
        }
    
        public System.Guid ctr_id_idt { get; set; }
        public string ctr_terminal_cod { get; set; }
        public System.Guid caf_id_idt { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public System.Guid cpt_id_idt { get; set; }
        public byte ctr_estado_boo { get; set; }
    
        /// <summary>
        /// Virtual references match their Guid keys only when both are set to agree.
        /// </summary>
        public virtual con_afiliado con_afiliado { get; set; }
        public virtual con_producto_terminal con_producto_terminal { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual ICollection<fac_transacciones_tarjeta> fac_transacciones_tarjeta { get; set; }
    }
}
