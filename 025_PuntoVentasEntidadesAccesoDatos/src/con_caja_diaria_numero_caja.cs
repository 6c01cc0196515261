/*
 * A cash-box number record with its terminal name, print URL and nullable flag. It holds the
 * fac_abono_apartado and fac_transacciones_tarjeta rows that point to it through cnc_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class con_caja_diaria_numero_caja
    {
        /// <summary>
        /// Both collections start empty, so a new instance never exposes null sets unless a caller
        /// assigns null.
        /// </summary>
        public con_caja_diaria_numero_caja()
        {
            this.fac_abono_apartado = new HashSet<fac_abono_apartado>();
            this.fac_transacciones_tarjeta = new HashSet<fac_transacciones_tarjeta>();
        }
    
        public System.Guid cnc_id_idt { get; set; }
        public short cnc_numero_caja_cte { get; set; }
        public string cnc_nombre_terminal_nbr { get; set; }
        public string cnc_url_impresion_dsl { get; set; }
        /// <summary>
        /// Nullable, so three states are possible: null, or any byte value.
        /// </summary>
        public Nullable<byte> cnc_arqueo_realizado_boo { get; set; }
    
        public virtual ICollection<fac_abono_apartado> fac_abono_apartado { get; set; }
        public virtual ICollection<fac_transacciones_tarjeta> fac_transacciones_tarjeta { get; set; }
    }
}
