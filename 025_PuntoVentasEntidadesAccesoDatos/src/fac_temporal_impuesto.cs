/*
 * Holds one tax entry for a temporary detail line: identifiers tying it to the line and to a tax,
 * a decimal rate and ImpuestoOriginal, with navigation to both records.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;

    public class fac_temporal_impuesto
    {
        public System.Guid fim_id_idt { get; set; }
        public System.Guid tfd_id_idt { get; set; }
        public System.Guid imp_id_idt { get; set; }
        public decimal fim_porcentaje_por { get; set; }

        public virtual fac_temporal_factura_detalle fac_temporal_factura_detalle { get; set; }
        public virtual par_impuesto par_impuesto { get; set; }

        public decimal ImpuestoOriginal { get; set; }
    }
}
