/*
 * Entity Framework class for par_tarjeta_credito rows: key, name and two decimal columns, with no
 * navigations.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_tarjeta_credito
    {
        public System.Guid tac_id_idt { get; set; }
        public string tac_nombre_nbr { get; set; }
        public decimal tac_comision_prc { get; set; }
        public decimal tac_retencion_prc { get; set; }
    }
}
