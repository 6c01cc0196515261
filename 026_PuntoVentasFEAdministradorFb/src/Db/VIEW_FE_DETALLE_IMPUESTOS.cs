/*
 * Holds one row of VIEW_FE_DETALLE_IMPUESTOS. NUMEROLINEA is a nullable long, as in
 * VIEW_FE_DETALLES, so matching on it must allow null.
 */
using System;

namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class VIEW_FE_DETALLE_IMPUESTOS
    {
        public string CODIGO { get; set; }
        public Nullable<decimal> TARIFA { get; set; }
        public Nullable<decimal> MONTO { get; set; }
        public string EXONERACIONTIPODOCUMENTO { get; set; }
        public string EXONERACIONNUMERODOCUMENTO { get; set; }
        public string EXONERACIONNOMBREINSTITUCION { get; set; }
        /// <summary>
        /// EXONERACIONFECHAEMISION is a string, unlike the decimal amounts, and is not parsed here.
        /// </summary>
        public string EXONERACIONFECHAEMISION { get; set; }
        public Nullable<decimal> EXONERACIONMONTOIMPUESTO { get; set; }
        public Nullable<decimal> EXONERACIONPORCENTAJECOMPRA { get; set; }
        public string COMPROBANTE { get; set; }
        public string TIPOCOMPROBANTE { get; set; }
        public Nullable<long> NUMEROLINEA { get; set; }
    }
}
