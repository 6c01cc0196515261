/*
 * Entity Framework class for par_exencion_impuesto rows: key, code and name, plus the
 * cli_cliente_dato_financiero rows that refer to it.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_exencion_impuesto
    {
        /// <summary>
        /// The collection starts empty so related rows can be added without a null check.
        /// </summary>
        public par_exencion_impuesto()
        {
            this.cli_cliente_dato_financiero = new HashSet<cli_cliente_dato_financiero>();
        }

        public System.Guid pei_id_idt { get; set; }
        public string pei_codigo_cod { get; set; }
        public string pei_nombre_nbr { get; set; }

        public virtual ICollection<cli_cliente_dato_financiero> cli_cliente_dato_financiero { get; set; }
    }
}
