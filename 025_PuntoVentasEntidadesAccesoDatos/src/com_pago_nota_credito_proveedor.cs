/*
 * Plain data record whose Guid keys ncp_id_idt, tco_id_idt and usr_id_idt match the rows held by
 * the virtual navigation properties com_nota_credito_proveedor, fac_tipo_comprobante and
 * seg_usuario. Nothing in the class keeps each key in step with its reference.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class com_pago_nota_credito_proveedor
    {
        public System.Guid pnc_id_idt { get; set; }
        public System.Guid ncp_id_idt { get; set; }
        public System.DateTime pnc_fecha_hora_fch { get; set; }
        public decimal pnc_monto_imp { get; set; }
        public string pnc_comprobante_cmp { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public byte pnc_anulado_boo { get; set; }
        /// <summary>
        /// This is the only nullable date here, so it can be absent, while pnc_fecha_hora_fch is
        /// always a value.
        /// </summary>
        public Nullable<System.DateTime> pnc_fecha_anulacion_fch { get; set; }
        public System.Guid tco_id_idt { get; set; }
    
        public virtual com_nota_credito_proveedor com_nota_credito_proveedor { get; set; }
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
