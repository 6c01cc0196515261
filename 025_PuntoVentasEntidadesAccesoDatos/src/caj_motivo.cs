/*
 * Data holder with a Guid key, two short values and a name, plus collections of the
 * caj_caja_diaria and caj_caja_diaria_historico rows. In both of those row types mtv_id_idt is
 * nullable.
 */
using System;
using System.Collections.Generic;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class caj_motivo
    {
        public caj_motivo()
        {
            // Both collections start empty, so neither is null right after construction.
            this.caj_caja_diaria = new HashSet<caj_caja_diaria>();
            this.caj_caja_diaria_historico = new HashSet<caj_caja_diaria_historico>();
        }
        public System.Guid mtv_id_idt { get; set; }
        public short mtv_codigo_cte { get; set; }
        public string mtv_nombre_nbr { get; set; }
        public short mtv_tipo_motivo_cte { get; set; }
        public virtual ICollection<caj_caja_diaria> caj_caja_diaria { get; set; }
        public virtual ICollection<caj_caja_diaria_historico> caj_caja_diaria_historico { get; set; }
    }
}
