/*
 * Address record tied by Guid keys to a com_proveedor, a zon_tipo_direccion and a
 * zon_zona_geografica. IdPais caches a Guid taken from the zone unless it is set directly.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class com_proveedor_direccion
    {
        public System.Guid pdi_id_idt { get; set; }
        public string pdi_direccion_dsl { get; set; }
        public System.Guid tdr_id_idt { get; set; }
        public System.Guid zge_id_idt { get; set; }
        public System.Guid pro_id_idt { get; set; }
    
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual zon_tipo_direccion zon_tipo_direccion { get; set; }
        public virtual zon_zona_geografica zon_zona_geografica { get; set; }

        private Guid idpais = Guid.Empty;

        /// <summary>
        /// A read copies zon_zona_geografica.pas_id_idt into idpais only while the zone is non-null
        /// and idpais is Guid.Empty. After that the zone is ignored. Example: with zone pas_id_idt
        /// X the getter returns X; swapping to a zone with Y still returns X until IdPais is set to
        /// Guid.Empty.
        /// </summary>
        public Guid IdPais
        {
            get
            {
                if (zon_zona_geografica != null && idpais == Guid.Empty)
                {
                    this.idpais = zon_zona_geografica.pas_id_idt;
                    return this.idpais;
                }
                else
                    return this.idpais;
            }
            set { this.idpais = value; }
        }
    }
}
