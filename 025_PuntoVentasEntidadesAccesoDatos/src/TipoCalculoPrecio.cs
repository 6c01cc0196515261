/*
 * Computes article prices. CalcularPrecio builds a price from a base using two compounding
 * percentage markups, an optional fixed sum and tax. CalcularPrecioVersion2 reads a list's
 * tax-inclusive price through the caller's CYLERIXEntities context, removes the summed tax
 * percentages and rounds the result. It then passes that value to ValidarMontoIgualPrecioFinal,
 * which checks that adding the tax back reproduces the stored price. RedondearPrecio reads the
 * shared static UnidadMinimaRedondeo on every call.
 */
using System.Linq;
using System.Data.Entity;
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public static class TipoCalculoPrecio
    {
        /// <summary>
        /// Compares the enum's integer value with tcp_codigo_cte and returns Guid.Empty when no row
        /// matches.
        /// </summary>
        public static Guid obtieneIdTipoCalculoPrecio(TiposCalculoPrecio tipo, CYLERIXEntities conexion)
        {
            return (from t in conexion.inv_tipo_calculo_precio
                    where t.tcp_codigo_cte == (int)tipo
                    select t.tcp_id_idt).FirstOrDefault();
        }
        public static decimal CalcularPrecio(bool gravado, decimal precioBase, decimal coef1, decimal coef2, decimal? sumaFija, decimal porcImpuestos, bool precioSinIVI = false)
        {
            var coef1Precio = (coef1 / 100) * precioBase;

            // coef2 applies to the base plus the first markup, so the markups compound: with base
            // 100, coef1 10, coef2 5 and sumaFija 2, the steps give 10, 5.5 and a total of 117.5.
            var coef2Precio = (coef2 / 100) * (coef1Precio + precioBase);

            var precioCalculado = precioBase + coef1Precio + coef2Precio + (sumaFija.HasValue ? sumaFija.Value : 0);

            if (gravado)
            {
                // With tax 13, the 117.5 becomes 132.775 when precioSinIVI is true and about
                // 103.98 when it is false; untaxed items ignore porcImpuestos.
                if (precioSinIVI)
                {
                    return (1 + (porcImpuestos / 100)) * precioCalculado;
                }
                else
                {
                    return (precioCalculado / ((porcImpuestos / 100) + 1));
                }
            }
            else
            {
                return precioCalculado;
            }
        }
        public static decimal CalcularPrecioVersion2(CYLERIXEntities conexion, Guid IdListaPrecio, Guid idArticulo)
        {
            var articulo = conexion.inv_articulo.Include("inv_precio_venta").Include("inv_impuesto_articulo").Where(x => x.art_id_idt == idArticulo).FirstOrDefault();
            var precioLista = articulo.inv_precio_venta.Where(x => x.lpv_id_idt == IdListaPrecio).FirstOrDefault();
            var porcImp = articulo.inv_impuesto_articulo.Select(x => x.ima_porcentaje_por).DefaultIfEmpty(0).Sum();
            if (precioLista != null)
            {
                // Strips tax from the stored final price: a final price of 1130 with tax 13 gives
                // a base of 1000.
                var precioBase = (precioLista.prv_precio_final_imp / ((porcImp / 100) + 1));
                var redondea = MathRoundNegative.RoundTo(precioBase, 4, MidpointRounding.AwayFromZero);
                redondea = ValidarMontoIgualPrecioFinal(precioLista, redondea, precioBase, porcImp);
                return redondea;
            }
            // Reached only when the article has no price in the requested list.
            return 0;
        }
        public static decimal ValidarMontoIgualPrecioFinal(inv_precio_venta precioLista, decimal precioRedondea, decimal precioBase, decimal porcImp)
        {
            // Multiplies the rounded base by the tax factor and rounds it to the list's
            // prv_redondeo_cte digits; if that differs from the stored final price, the unrounded
            // base is rounded again with one extra digit, and that second result is not checked
            // again.
            if ((MathRoundNegative.RoundTo((precioRedondea * ((porcImp / 100) + 1)), precioLista.prv_redondeo_cte, MidpointRounding.AwayFromZero) != precioLista.prv_precio_final_imp))
            {
                precioRedondea = MathRoundNegative.RoundTo(precioBase, precioLista.prv_redondeo_cte + 1, MidpointRounding.AwayFromZero);
            }
            return precioRedondea;
        }
        /// <summary>
        /// Shared by every RedondearPrecio call, so assigning it changes all later results across
        /// the process.
        /// </summary>
        public static int UnidadMinimaRedondeo = 5;
        public static decimal RedondearPrecio(int redondeo, decimal monto)
        {
            return RedondeoFactura.Redondear(monto, redondeo, UnidadMinimaRedondeo);
        }
    }
}
