/*
 * Location row with province, canton, district, neighbourhood and other directions. Parties link
 * to it through their nullable ubc_id_idt, and one location can serve several parties.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    using System.Collections.Generic;
    
    public class fae_ubicacion
    {
        /// <summary>
        /// Starts the parties collection empty, so parties can be linked without a null check.
        /// </summary>
        public fae_ubicacion()
        {
            this.fae_emisor_receptor = new HashSet<fae_emisor_receptor>();
        }
    
        public System.Guid ubc_id_idt { get; set; }
        /// <summary>
        /// Each part is a free string, so nothing here checks that a canton belongs to its province
        /// or a district to its canton.
        /// </summary>
        public string ubc_provincia_vhr { get; set; }
        public string ubc_canton_vhr { get; set; }
        public string ubc_distrito_vhr { get; set; }
        public string ubc_barrio_vhr { get; set; }
        public string ubc_otras_sennas_vhr { get; set; }
        /// <summary>
        /// The same location under the names the senders (035 FEnvioDatosV2/V3) read.
        /// </summary>
        public System.Guid ubic_id_idt { get; set; }
        public string ubic_provincia_nbr { get; set; }
        public string ubic_canton_nbr { get; set; }
        public string ubic_distrito_nbr { get; set; }
        public string ubic_barrio_nbr { get; set; }
        public string ubic_senas_exactas_vrh { get; set; }
    
        public virtual ICollection<fae_emisor_receptor> fae_emisor_receptor { get; set; }
    }
}
