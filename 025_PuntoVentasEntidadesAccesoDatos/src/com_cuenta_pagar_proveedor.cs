/*
 * Maps a supplier payable tied to a purchase by com_id_idt and to a supplier by pro_id_idt. It
 * holds an amount, a balance and two byte flags, and keeps the abono rows applied to it in a
 * collection that starts empty.
 */
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public partial class com_cuenta_pagar_proveedor
    {
        public com_cuenta_pagar_proveedor()
        {
            this.com_abono_cuenta_pagar_proveedor = new HashSet<com_abono_cuenta_pagar_proveedor>();

        }
        public System.Guid cpp_id_idt { get; set; }
        public System.Guid pro_id_idt { get; set; }
        public decimal cpp_saldo_imp { get; set; }
        public decimal cpp_monto_imp { get; set; }
        public System.Guid com_id_idt { get; set; }
        public byte cpp_anulada_boo { get; set; }
        public byte cpp_cancelada_boo { get; set; }

        public virtual ICollection<com_abono_cuenta_pagar_proveedor> com_abono_cuenta_pagar_proveedor { get; set; }
        public virtual com_compra com_compra { get; set; }
        public virtual com_proveedor com_proveedor { get; set; }

        /// <summary>
        /// A settable bool with no logic behind it: nothing in this class sets or reads it, so it
        /// holds whatever callers assign and is false by default.
        /// </summary>
        public bool SinPagos { get; set; }
    }
}
