/*
 * Module settings: a byte enable flag, entity, user, password and name strings, two URL strings
 * and a drawer flag.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_red_alo
    {
        public System.Guid rda_id_idt { get; set; }
        public byte rda_habilita_modulo_boo { get; set; }
        public string rda_entidad_dsc { get; set; }
        public string rda_usuario_dsc { get; set; }
        public string rda_password_dsc { get; set; }
        public string rda_nombre_entidad_dsc { get; set; }
        public string rda_url_recargas_dsc { get; set; }
        public string rda_url_servicios_dsc { get; set; }
        public byte rda_abre_cajon_boo { get; set; }
    }
}
