/*
 * Property holder with no logic for a bank row: id, name, state byte, optional country id, email,
 * contact, abbreviation, phone and optional relationship start date.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class view_bancos_en_uso_proveedores
    {
        public System.Guid ban_id_idt { get; set; }
        public string ban_nombre_nbr { get; set; }
        public byte ban_estado_boo { get; set; }
        public Nullable<System.Guid> pas_id_idt { get; set; }
        public string ban_email_dsc { get; set; }
        public string ban_contacto_dsc { get; set; }
        public string ban_abreviatura_abr { get; set; }
        public string ban_telefono_tel { get; set; }
        public Nullable<System.DateTime> ban_inicio_relacion_fch { get; set; }
    }
}
