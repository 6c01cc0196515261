/*
 * Describes a payment type: a name, codes and a byte status flag, plus collections of the cash,
 * purchase, refund and payment records tied to it. The constructor starts all six collections as
 * empty HashSets, so they can be filled or enumerated right away.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class fac_tipo_pago
    {
        public fac_tipo_pago()
        {
            this.caj_caja_diaria = new HashSet<caj_caja_diaria>();
            this.caj_caja_diaria_historico = new HashSet<caj_caja_diaria_historico>();
            this.com_forma_pago_compra = new HashSet<com_forma_pago_compra>();
            this.com_reintegro_anulacion = new HashSet<com_reintegro_anulacion>();
            this.fac_forma_pago = new HashSet<fac_forma_pago>();
            this.fac_retiro_anulacion = new HashSet<fac_retiro_anulacion>();
        }
    
        public System.Guid tpg_id_idt { get; set; }
        public string tpg_nombre_nbr { get; set; }
        public string tpg_codigo_cod { get; set; }
        public byte tpg_estado_boo { get; set; }
        /// <summary>
        /// A second code string alongside tpg_codigo_cod; no format or length is enforced in this
        /// class.
        /// </summary>
        public string tpg_fe_codigo_cod { get; set; }
    
        public virtual ICollection<caj_caja_diaria> caj_caja_diaria { get; set; }
        public virtual ICollection<caj_caja_diaria_historico> caj_caja_diaria_historico { get; set; }
        public virtual ICollection<com_forma_pago_compra> com_forma_pago_compra { get; set; }
        public virtual ICollection<com_reintegro_anulacion> com_reintegro_anulacion { get; set; }
        public virtual ICollection<fac_forma_pago> fac_forma_pago { get; set; }
        public virtual ICollection<fac_retiro_anulacion> fac_retiro_anulacion { get; set; }
    }
}
