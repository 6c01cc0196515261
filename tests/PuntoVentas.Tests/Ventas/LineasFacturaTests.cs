using PuntoVentas.EntidadesAccesoDatos;
using Xunit;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>Facturación's invoice lines: their amounts.</summary>
    [Collection("BaseDatos")]
    public class LineasFacturaTests
    {
        [Fact]
        public void TotalTypedOnAFullyDiscountedLineSetsItsPrice()
        {
            // 2 units at 100 % discount: a total of 50 is taken as the amount before the discount, 25 a unit.
            var linea = new fac_temporal_factura_detalle { tfd_cantidad_ctd = 2, tfd_porcentaje_descuento_prc = 100, Redondeo = 2,
                fac_temporal_factura_encabezado = new fac_temporal_factura_encabezado() };
            linea.ImporteTotal = 50;
            Assert.Equal(25m, linea.tfd_precio_unitario_sin_impuesto_imp);
        }
    }
}
