using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    /// <summary>
    /// Card terminals each user may use: seg_usuario_terminal joined to the terminal product, its terminals and their affiliate.
    /// </summary>
    public class view_permiso_usuario_terminal
    {
        public Guid usr_id_idt { get; set; }
        public Guid ctr_id_idt { get; set; }
        public string ctr_terminal_cod { get; set; }
        public Guid caf_id_idt { get; set; }
        public string caf_nombre_nbr { get; set; }
        public Guid mon_id_idt { get; set; }
        public Guid cpt_id_idt { get; set; }
        public string cpt_descripcion_dsc { get; set; }
    }
}
