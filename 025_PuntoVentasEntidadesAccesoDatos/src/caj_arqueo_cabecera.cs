/*
 * Header data holder with several decimal amounts, a short value, a terminal string and a
 * collection of caj_arqueo_detalle rows. Each of those rows holds its own arc_id_idt and a back
 * reference to this header.
 */
using System;
using System.Collections.Generic;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class caj_arqueo_cabecera
    {
        public caj_arqueo_cabecera()
        {
            // Starting with an empty HashSet lets callers add detail rows without a null check;
            // caj_arqueo_detalle does not override Equals, so the set compares by reference and
            // stores a given instance once.
            this.caj_arqueo_detalle = new HashSet<caj_arqueo_detalle>();
        }
        public System.Guid arc_id_idt { get; set; }
        public System.DateTime arc_fecha_hora_tmp { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string arc_terminal_nbr { get; set; }
        public decimal arc_importe_sobrante_imp { get; set; }
        public decimal arc_importe_faltante_imp { get; set; }
        public decimal arc_importe_tarjeta_imp { get; set; }
        public decimal arc_importe_cheque_imp { get; set; }
        public decimal arc_importe_efectivo_imp { get; set; }
        public short caj_id_cte { get; set; }


        public virtual seg_usuario seg_usuario { get; set; }
        public virtual ICollection<caj_arqueo_detalle> caj_arqueo_detalle { get; set; }
    }
}
