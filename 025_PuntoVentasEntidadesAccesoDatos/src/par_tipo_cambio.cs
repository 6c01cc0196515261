/*
 * Entity Framework class for par_tipo_cambio rows, which link a user and two currencies with an
 * amount, two timestamps and two optional decimal unit columns.
 */
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class par_tipo_cambio
    {
        public par_tipo_cambio()
        {
            this.com_forma_pago_compra = new HashSet<com_forma_pago_compra>();
        }

        public System.Guid tca_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        /// <summary>
        /// Two currency Guids; the par_moneda and par_moneda1 references below are separate
        /// relationships to the same type.
        /// </summary>
        public System.Guid tca_moneda_principal_idt { get; set; }
        public System.Guid tca_moneda_cambiaria_idt { get; set; }
        public decimal tca_monto_cambiario_imp { get; set; }
        public System.DateTime tca_fecha_hora_tmp { get; set; }
        public System.DateTime tca_fecha_rige_tmp { get; set; }
        /// <summary>
        /// Nullable decimals, which the audit record writes as empty values before their separator
        /// when they are null.
        /// </summary>
        public Nullable<decimal> tca_moneda_principal_unidad_ctd { get; set; }
        public Nullable<decimal> tca_moneda_cambiaria_unidad_ctd { get; set; }

        public virtual ICollection<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual par_moneda par_moneda { get; set; }
        public virtual par_moneda par_moneda1 { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
