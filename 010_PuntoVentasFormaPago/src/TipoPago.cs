/*
 * Reads payment-type rows through a generic data controller and turns them into TipoPago objects
 * whose Tipo is the stored code cast to TiposPago. Every public lookup goes through
 * ObtieneTiposPago, which keeps only rows whose code parses as an integer defined in the enum and
 * orders them by that number.
 */
using PuntoVentas.Common;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.FormaPago
{
    /// <summary>
    /// A payment type loaded from fac_tipo_pago; Tipo is its code read as TiposPago.
    /// </summary>
    public class TipoPago
    {
        public Guid ID { get; set; }

        public String Nombre { get; set; }

        public string Codigo { get; set; }

        /// <summary>
        /// Convert.ToInt32 throws on a non-numeric Codigo. Objects built by ObtieneTiposPago only
        /// carry codes that passed the enum check.
        /// </summary>
        public TiposPago Tipo { get { return (TiposPago)Convert.ToInt32(Codigo); } }

        public static TipoPago ObtieneTipoPago(TiposPago tipo)
        {
            // Searches inactive types too, and throws instead of returning null when nothing
            // matches.
            TipoPago temp = ObtieneTiposPago(false).Where(t => t.Tipo == tipo).FirstOrDefault();
            if (temp != null)
                return temp;
            throw new Exception("El tipo de pago no existe en el sistema");
        }

        public static List<TipoPago> ObtieneTiposPagosEfectivo()
        {
            return ObtieneTiposPago(true).Where(t => t.Tipo == TiposPago.Efectivo).ToList();
        }

        /// <summary>
        /// Every active type the enum knows; the payment form narrows the list per document.
        /// </summary>
        public static List<TipoPago> ObtenerTipoPagoPermitidos(TiposComprobante tipo)
        {
            return ObtieneTiposPago(true);
        }

        private static List<TipoPago> ObtieneTiposPago(bool soloActivos)
        {
            int codigo;
            // After ToList the parse and enum checks run over the list in memory. For example, a
            // code of "7" stays only if 7 is a TiposPago value.
            return new Common.Core.ControladorGenerico<fac_tipo_pago>(true, true).GetFuenteDatos().Where(t => !soloActivos || t.tpg_estado_boo == 1).ToList()
                .Where(t => int.TryParse(t.tpg_codigo_cod, out codigo) && Enum.IsDefined(typeof(TiposPago), codigo))
                .OrderBy(t => Convert.ToInt32(t.tpg_codigo_cod))
                .Select(t => new TipoPago() { ID = t.tpg_id_idt, Nombre = t.tpg_nombre_nbr, Codigo = t.tpg_codigo_cod }).ToList();
        }
    }
}
