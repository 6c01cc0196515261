/*
 * Client account row holding a code, identification and name, the hacienda identification,
 * password, certificate and pin, a logo and a token. It has no navigations, so it is read on its
 * own.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    using System;
    
    public class fae_cliente
    {
        public System.Guid cli_id_idt { get; set; }
        public string cli_codigo_cod { get; set; }
        public string cli_identificacion_vrh { get; set; }
        public string cli_nombre_dsc { get; set; }
        public string cli_identificacion_hacienda_dsl { get; set; }
        public string cli_password_hacienda_dsl { get; set; }
        public string cli_certificado_vrh { get; set; }
        public string cli_pin_dsl { get; set; }
        public string cli_logo_vrh { get; set; }
        public string cli_token_vrh { get; set; }
    }
}
