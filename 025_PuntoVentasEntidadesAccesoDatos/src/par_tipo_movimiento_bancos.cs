/*
 * Entity Framework class for par_tipo_movimiento_bancos rows: description, state, short code, a
 * byte flag and the bank-account movements that refer to it.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_tipo_movimiento_bancos
    {
        public par_tipo_movimiento_bancos()
        {
            this.par_movimiento_cuenta_bancaria = new HashSet<par_movimiento_cuenta_bancaria>();
        }

        public System.Guid tmb_id_idt { get; set; }
        public string tmb_descripción_dsc { get; set; }
        public byte tmb_estado_boo { get; set; }
        public short tmb_codigo_cod { get; set; }
        /// <summary>
        /// A byte column, stored as given, with no range check in this class.
        /// </summary>
        public byte tmb_suma_boo { get; set; }

        public virtual ICollection<par_movimiento_cuenta_bancaria> par_movimiento_cuenta_bancaria { get; set; }
    }
}
