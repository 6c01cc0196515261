/*
 * Maps one contact of a supplier, with name, surname, email, phone and mobile strings. It is
 * linked to the supplier by pro_id_idt and to a zon_pais row by pas_id_idt, each with a navigation
 * property.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class com_contacto_proveedor
    {
        public System.Guid cpr_id_idt { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public string cpr_nombre_contacto_nbr { get; set; }
        public string cpr_apellido_contacto_nbr { get; set; }
        public string cpr_email_cre { get; set; }
        public string cpr_telefono_tel { get; set; }
        public string cpr_celular_tel { get; set; }
        public System.Guid pas_id_idt { get; set; }
    
        public virtual com_proveedor com_proveedor { get; set; }
        public virtual zon_pais zon_pais { get; set; }
    }
}
