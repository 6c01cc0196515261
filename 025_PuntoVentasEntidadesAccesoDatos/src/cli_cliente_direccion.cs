/*
 * Maps one client address with Guid links to its client, address type and geographic zone, and
 * adds a country id taken from the zone.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
   
    public partial class cli_cliente_direccion
    {
        public System.Guid dcl_id_idt { get; set; }
        public string dcl_direccion_dsl { get; set; }
        public System.Guid tdr_id_tipo_direccion_idt { get; set; }
        public System.Guid zge_id_zona_geografica_idt { get; set; }
        public System.Guid cli_id_cliente_idt { get; set; }
    
        public virtual cli_cliente cli_cliente { get; set; }
        public virtual zon_tipo_direccion zon_tipo_direccion { get; set; }
        public virtual zon_zona_geografica zon_zona_geografica { get; set; }
        private Guid idpais = Guid.Empty;
        public Guid IdPais
        {
            get
            {
                // Returns the cached id unless it is Guid.Empty and a zone is loaded; in that case
                // it first copies the zone's pas_id_idt into the cache. Once the cache is
                // non-empty it no longer follows the zone, and setting Guid.Empty turns the lookup
                // back on.
                return  ((zon_zona_geografica != null) && idpais == Guid.Empty) ? this.idpais = zon_zona_geografica.pas_id_idt : idpais;
            }
            set { idpais = value; }
        }
    }
}
