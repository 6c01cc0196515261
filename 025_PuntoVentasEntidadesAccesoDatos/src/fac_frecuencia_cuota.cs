/*
 * Holds a named record with a short day count, a byte state flag and a short code, plus four
 * collection navigations, two of each type, which the constructor sets to empty HashSets.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_frecuencia_cuota
    {
        public fac_frecuencia_cuota()
        {
            this.cli_cliente_dato_financiero = new HashSet<cli_cliente_dato_financiero>();
            // cli_cliente_dato_financiero1 and con_avanzadas_documentos1 are separate sets from
            // their unsuffixed twins; an object placed in one is not added to the other.
            this.cli_cliente_dato_financiero1 = new HashSet<cli_cliente_dato_financiero>();
            this.con_avanzadas_documentos = new HashSet<con_avanzadas_documentos>();
            this.con_avanzadas_documentos1 = new HashSet<con_avanzadas_documentos>();
        }
    
        public System.Guid fcu_id_idt { get; set; }
        public string fcu_nombre_nbr { get; set; }
        public short fcu_cantidad_dias_cte { get; set; }
        public byte fcu_estado_boo { get; set; }
        public short fcu_codigo_cte { get; set; }
    
        public virtual ICollection<cli_cliente_dato_financiero> cli_cliente_dato_financiero { get; set; }
        public virtual ICollection<cli_cliente_dato_financiero> cli_cliente_dato_financiero1 { get; set; }
        public virtual ICollection<con_avanzadas_documentos> con_avanzadas_documentos { get; set; }
        public virtual ICollection<con_avanzadas_documentos> con_avanzadas_documentos1 { get; set; }
    }
}
