/*
 * Record tied to a fac_tipo_comprobante and a fac_tipo_pago by required Guid keys, and optionally
 * to a par_banco and a com_compra through nullable keys. It holds one amount, two strings and a
 * short code whose values are not defined in this class.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class com_reintegro_anulacion
    {
        public System.Guid rea_id_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public string rea_comprobante_cpb { get; set; }
        public System.Guid tpg_id_idt { get; set; }
        public string rea_documento_cod { get; set; }
        public Nullable<System.Guid> ban_id_idt { get; set; }
        public decimal rea_importe_imp { get; set; }
        public short rea_motivo_reintegro_cte { get; set; }
        public Nullable<System.Guid> com_id_idt { get; set; }
    
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual fac_tipo_pago fac_tipo_pago { get; set; }
        public virtual par_banco par_banco { get; set; }
        public virtual com_compra com_compra { get; set; }
    }
}
