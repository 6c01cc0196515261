/*
 * Settings record for the daily cash box: byte flags plus one terminal string.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_caja_diaria
    {
        public System.Guid cjd_id_idt { get; set; }
        public byte cjd_imprime_cierre_boo { get; set; }
        public byte cjd_imprime_forma_resumida_boo { get; set; }
        public byte cjd_realiza_arqueo_boo { get; set; }
        public byte cjd_trabaja_cajas_separadas_boo { get; set; }
        public byte cjd_permite_facturar_sin_apertura_boo { get; set; }
        public byte cjd_abre_cajon_arqueo_boo { get; set; }
        /// <summary>
        /// The only string here; it stays null until assigned, because no default is set.
        /// </summary>
        public string cjd_terminal_nbr { get; set; }
        public byte cjd_muestra_diferencias_arqueo_boo { get; set; }
        public byte cjd_abre_cajon_retiros_boo { get; set; }
    }
}
