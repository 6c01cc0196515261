/*
 * Describes a named terminal and its vouchers; the constructor starts the voucher collection
 * empty, so it can be added to or counted at once.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    
    public class fac_terminales_garmevia
    {
        public fac_terminales_garmevia()
        {
            this.fac_vouchers_garmevia = new HashSet<fac_vouchers_garmevia>();
        }
    
        public System.Guid ftc_id_idt { get; set; }
        public string ftc_nombre_terminal_nbr { get; set; }
    
        public virtual ICollection<fac_vouchers_garmevia> fac_vouchers_garmevia { get; set; }
    }
}
