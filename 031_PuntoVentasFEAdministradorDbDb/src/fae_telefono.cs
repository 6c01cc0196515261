/*
 * Phone or fax number row. fae_emisor_receptor reaches it through two separate keys, so this row
 * carries two back collections.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_telefono
    {
        /// <summary>
        /// Both back collections start empty, so a new number can be linked as phone or fax without
        /// null checks.
        /// </summary>
        public fae_telefono()
        {
            this.fae_emisor_receptor = new HashSet<fae_emisor_receptor>();
            this.fae_emisor_receptor1 = new HashSet<fae_emisor_receptor>();
        }
    
        public System.Guid tel_id_idt { get; set; }
        /// <summary>
        /// Country code and number are int, so they keep no leading zero and stop at 2,147,483,647.
        /// The long tel_numero_vrh below goes well past that.
        /// </summary>
        public int tel_codigo_pais_vrh { get; set; }
        public int tel_numero_telefono_vrh { get; set; }
        /// <summary>
        /// The same country code and number under the names the senders (035 FEnvioDatosV2/V3) read.
        /// </summary>
        public int tel_codigo_pais_ntg { get; set; }
        public long tel_numero_vrh { get; set; }
    
        public virtual ICollection<fae_emisor_receptor> fae_emisor_receptor { get; set; }
        public virtual ICollection<fae_emisor_receptor> fae_emisor_receptor1 { get; set; }
    }
}
