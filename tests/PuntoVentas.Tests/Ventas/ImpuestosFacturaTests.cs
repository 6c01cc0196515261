/*
 * Builds an unsaved invoice line taxed twice and calls AdministradorFacturas' private
 * ObtieneImpuestoFE through reflection. The result is the rows stored for each tax, and the
 * manager is constructed with nulls.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using Xunit;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>The tax rows an invoice line stores, which the invoice's tax total sums.</summary>
    [Collection("BaseDatos")]
    public class ImpuestosFacturaTests
    {
        [Fact]
        public void LineWithTwoTaxesStoresEachTaxsShareOfTheLineTax()
        {
            Datos.InventarioCajaTests.Entrar();
            // 100 taxed at 13 % and 2 %: the line's tax is 15, stored as 13 and 2.
            var linea = new fac_temporal_factura_detalle { tfd_cantidad_ctd = 1, tfd_precio_unitario_sin_impuesto_imp = 100, Redondeo = 2,
                inv_articulo = new inv_articulo { art_sku_cod = "A", art_gravado_boo = 1 } };
            linea.fac_temporal_impuesto.Add(new fac_temporal_impuesto { fim_porcentaje_por = 13, ImpuestoOriginal = 13 });
            linea.fac_temporal_impuesto.Add(new fac_temporal_impuesto { fim_porcentaje_por = 2, ImpuestoOriginal = 2 });
            // The method is private and takes only the line, so it is found by name with
            // non-public instance binding flags.
            var filas = (List<fac_detalle_impuesto_detalle>)typeof(AdministradorFacturas).GetMethod("ObtieneImpuestoFE", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(new AdministradorFacturas(null, null), new object[] { linea });
            // Each row's tax minus its exempt amount must give that tax's own share, in the order
            // the taxes were added: 100 at 13 % gives 13, and at 2 % gives 2.
            Assert.Equal(new[] { 13m, 2m }, filas.Select(f => f.did_importe_impuesto_imp - f.did_importe_excento_imp));
        }
    }
}
