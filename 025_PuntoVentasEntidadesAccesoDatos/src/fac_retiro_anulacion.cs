/*
 * Records one decimal amount against a document code and voucher text, tied by key to one
 * fac_tipo_comprobante and one fac_tipo_pago, with a short numeric code.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class fac_retiro_anulacion
    {
        public System.Guid fra_id_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public string fra_documento_cod { get; set; }
        public System.Guid tpg_id_idt { get; set; }
        public string fra_comprobante_cpb { get; set; }
        public decimal fra_importe_imp { get; set; }
        /// <summary>
        /// Because this is a short, the code must fall within -32768 to 32767. The class gives its
        /// values no meaning.
        /// </summary>
        public short fra_motivo_reintegro_cte { get; set; }
    
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual fac_tipo_pago fac_tipo_pago { get; set; }
    }
}
