/*
 * Entity Framework class for par_emisor_tarjeta rows: a name, two decimal columns and a byte state
 * column. Its constructor seeds its two collections empty.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_emisor_tarjeta
    {
        public par_emisor_tarjeta()
        {
            this.com_forma_pago_compra = new HashSet<com_forma_pago_compra>();
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
        }

        public System.Guid emt_id_idt { get; set; }
        public string emt_nombre_nbr { get; set; }
        public decimal emt_comision_prc { get; set; }
        public decimal emt_retencion_prc { get; set; }
        /// <summary>
        /// This is stored as a byte, and the audit records log it as numeric text.
        /// </summary>
        public byte emt_estado_boo { get; set; }

        public virtual ICollection<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
    }
}
