using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>Facturación's invoice lines: their amounts and the serial numbers they ask for.</summary>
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

        [Fact]
        public void SerialDialogOfAPartCountsTheSerialsOfItsOwnComposite()
        {
            // A serialized part goes 4 to a kit of another composite and 3 to this one; the line sells 1 kit of this
            // one, which already holds its 3 serials: none is missing.
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var db = Contexto())
                {
                    Func<Guid> articulo = () => Datos.InventarioCajaTests.ArticuloEnBodega(db, 0).Item2;
                    Guid parte = articulo(), otro = articulo(), kit = articulo();
                    db.inv_compuesto_detalle.Add(new inv_compuesto_detalle { cdt_id_idt = Guid.NewGuid(), sku_id_compuesto_idt = otro, sku_id_parte_compuesto_idt = parte, cdt_cantidad_ctd = 4 });
                    db.SaveChanges();
                    db.inv_compuesto_detalle.Add(new inv_compuesto_detalle { cdt_id_idt = Guid.NewGuid(), sku_id_compuesto_idt = kit, sku_id_parte_compuesto_idt = parte, cdt_cantidad_ctd = 3 });
                    db.SaveChanges();
                    var linea = new fac_temporal_factura_detalle { art_id_idt = kit, tfd_cantidad_ctd = 1, inv_articulo = db.inv_articulo.Find(kit),
                        SeriesAsignadas = Enumerable.Range(1, 3).Select(i => new inv_serie_articulo { ser_id_idt = Guid.NewGuid(), art_id_idt = parte, ser_numero_serie_nbr = "S" + i }).ToList() };
                    using (var series = new FrmSeries(db, linea, new List<inv_serie_articulo>(), db.inv_articulo.Find(parte), 3, true))
                    {
                        Assert.Equal(0m, (decimal)Campo(series, "cantidadRequerida"));
                    }
                }
            });
        }
    }
}
