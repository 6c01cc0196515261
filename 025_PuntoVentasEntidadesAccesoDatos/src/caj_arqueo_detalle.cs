/*
 * Detail row of a caj_arqueo_cabecera. It holds the header's arc_id_idt, a long value, a decimal
 * amount, two more Guid values, and virtual references to the header, a con_caja_diaria_moneda and
 * a par_moneda.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class caj_arqueo_detalle
    {
        public System.Guid ard_id_idt { get; set; }
        public System.Guid arc_id_idt { get; set; }
        public System.Guid cdm_id_idt { get; set; }
        public long ard_moneda_ent { get; set; }
        public decimal ard_importe_imp { get; set; }
        public System.Guid mon_id_idt { get; set; }
        public virtual caj_arqueo_cabecera caj_arqueo_cabecera { get; set; }
        public virtual con_caja_diaria_moneda con_caja_diaria_moneda { get; set; }
        public virtual par_moneda par_moneda { get; set; }
    }
}
