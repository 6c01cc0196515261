/*
 * A row with a non-nullable fac_fecha_hora_tmp and two strings, followed by six nullable decimal
 * amounts. Only the DateTime always has a value, reading DateTime.MinValue if unset.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_comision_vendedor_factura_Result
    {
        public System.DateTime fac_fecha_hora_tmp { get; set; }
        public string Movimiento { get; set; }
        public string fac_comprobante_cpb { get; set; }
        /// <summary>
        /// Each amount below may be null, so sums across rows must treat a missing value
        /// explicitly, for example with GetValueOrDefault().
        /// </summary>
        public Nullable<decimal> Efectivo { get; set; }
        public Nullable<decimal> Cheque { get; set; }
        public Nullable<decimal> Tarjeta { get; set; }
        public Nullable<decimal> ComisionTarjeta { get; set; }
        public Nullable<decimal> Basecalculo { get; set; }
        public Nullable<decimal> Total { get; set; }
    }
}
