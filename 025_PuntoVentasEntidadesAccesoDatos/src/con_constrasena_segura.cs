/*
 * Password settings: a byte flag and four short counts. Minimum and maximum character counts are
 * not compared here.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_constrasena_segura
    {
        public System.Guid csg_id_idt { get; set; }
        public byte csg_usa_password_seguro_boo { get; set; }
        public short csg_dias_vencimiento_ctd { get; set; }
        public short csg_minimo_caracteres_ctd { get; set; }
        public short csg_maximo_caracteres_ctd { get; set; }
        public short csg_tiempo_inactividad_ctd { get; set; }
    }
}
