/*
 * Entity Framework class for par_identificacion_tributaria rows, with code, name, a byte state
 * column and the con_localizacion rows linked to it.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_identificacion_tributaria
    {
        public par_identificacion_tributaria()
        {
            this.con_localizacion = new HashSet<con_localizacion>();
        }

        public System.Guid itr_id_idt { get; set; }
        public string itr_codigo_cod { get; set; }
        public string itr_nombre_nbr { get; set; }
        /// <summary>
        /// A byte rather than a bool, so any value from 0 to 255 can be stored.
        /// </summary>
        public byte itr_estado_boo { get; set; }

        public virtual ICollection<con_localizacion> con_localizacion { get; set; }
    }
}
