/*
 * Settings record with company, user, password and token strings, a store number, a frequency and
 * two byte flags, all stored as given.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_centralizacion
    {
        public System.Guid cct_id_idt { get; set; }
        public string cct_nombre_empresa_cre { get; set; }
        public string cct_usuario_cre { get; set; }
        public string cct_password_cre { get; set; }
        public short cct_numero_tienda_cte { get; set; }
        public byte cct_utiliza_centralizacion_boo { get; set; }
        public string cct_token_accesso_cre { get; set; }
        /// <summary>
        /// Short value used as is; this class gives it no unit or range.
        /// </summary>
        public short cct_frecuencia_cte { get; set; }
        public byte cct_restringe_agregar_articulos_boo { get; set; }
    }
}
