/*
 * Holds an amount, a date, a nullable anulación date and a byte flag, linked to a
 * fac_nota_credito, a fac_tipo_comprobante and a seg_usuario.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class fac_nota_credito_pagos
    {       
        public System.Guid ncp_id_idt { get; set; }
        public System.Guid ncr_id_idt { get; set; }
        public System.Guid ncp_comprobante_idt { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public decimal ncp_importe_total_imp { get; set; }
        public byte ncp_anulado_boo { get; set; }
        public Nullable<System.DateTime> ncp_fecha_anulacion_fch { get; set; }
        public System.DateTime ncp_fecha_fch { get; set; }
    
        public virtual fac_nota_credito fac_nota_credito { get; set; }
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
        /// <summary>
        /// Not virtual, unlike the other navigations, so a subclass cannot override it; it starts
        /// null, and the class never sets it.
        /// </summary>
        public view_comprobantes_sistema ComprobanteSistema { get; set; }
    }
}
