/*
 * Identification type and number for a party. Every fae_emisor_receptor row that links here
 * through idt_id_idt shares it.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_identificacion
    {
        /// <summary>
        /// Starts the parties collection empty, so new parties can be linked without a null check.
        /// </summary>
        public fae_identificacion()
        {
            this.fae_emisor_receptor = new HashSet<fae_emisor_receptor>();
        }
    
        public System.Guid idt_id_idt { get; set; }
        /// <summary>
        /// Type and number are strings, so any leading zeros and letters are kept exactly as
        /// entered.
        /// </summary>
        public string idt_tipo_Identificacion_vrh { get; set; }
        public string idt_numero_Identificacion_vrh { get; set; }
        /// <summary>
        /// The same key, type and number under the names the senders (035 FEnvioDatosV2/V3) read.
        /// </summary>
        public System.Guid iden_id_idt { get; set; }
        public string idef_tipo_itf { get; set; }
        public string idef_numero_vrh { get; set; }
    
        public virtual ICollection<fae_emisor_receptor> fae_emisor_receptor { get; set; }
    }
}
