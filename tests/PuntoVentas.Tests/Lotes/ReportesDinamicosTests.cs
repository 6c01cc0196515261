/*
 * Seeds rows with fresh codes through a signed-in context, then calls ConsultasRaw's report
 * methods on a second context and reads the returned rows by column name. The reports return plain
 * objects whose properties are named after the SQL columns. Columna reads a column by reflection
 * and yields null when a row has no such property. The last test runs the price recalculation on
 * another context and checks a composite article's costs in a fresh read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using Xunit;

namespace PuntoVentas.Tests.Lotes
{
    /// <summary>
    /// The dynamic reports' T-SQL batches (025 ConsultasRaw) as the report screens run them, on rows each
    /// test makes with its own codes, so runs can repeat; and the price recalculation after an article load.
    /// </summary>
    [Collection("BaseDatos")]
    public class ReportesDinamicosTests
    {
        /// <summary>
        /// Each call logs in again, so every context, whether it seeds or reads, carries the same
        /// user's id; a failed login fails the test here.
        /// </summary>
        static CYLERIXEntities Contexto()
        {
            // Saved changes are logged under the signed-in user, as after the program's login.
            PuntoVentas.Seguridad.Modelos.Usuario usuario;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
            return new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = usuario.Id };
        }

        /// <summary>
        /// "T" plus eight hex digits of a new Guid, nine characters in all, such as T1a2b3c4d.
        /// </summary>
        static string Unico() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>
        /// The ?. makes a missing column read as null, the same as a null value, and the supplier
        /// check relies on that.
        /// </summary>
        static object Columna(object fila, string nombre) => fila.GetType().GetProperty(nombre)?.GetValue(fila);

        static cli_cliente Cliente(CYLERIXEntities db, string nombre)
        {
            // Name and code are both the unique string; First needs at least one person type in
            // the database.
            var c = new cli_cliente { cli_id_idt = Guid.NewGuid(), tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt, cli_nombre_dsc = nombre, cli_codigo_cod = nombre,
                                      cli_nombre_contacto_dsc = "Contacto " + nombre, cli_estado_boo = 1, cli_fecha_alta_fch = DateTime.Today };
            db.cli_cliente.Add(c);
            return c;
        }

        static inv_articulo Articulo(CYLERIXEntities db, string codigo, decimal costo, byte compuesto = 0)
        {
            var producto = new inv_producto { prd_id_idt = Guid.NewGuid(), prd_nombre_dsc = "Producto " + codigo, prd_codigo_barras_cod = codigo, prd_fecha_ingreso_tmp = DateTime.Now, prd_estado_boo = 1 };
            // Purchase price and average both start at costo, and the article is active and taxed;
            // compuesto is 1 for a composite.
            var articulo = new inv_articulo { art_id_idt = Guid.NewGuid(), art_sku_cod = codigo, art_nombre_nbr = "Artículo " + codigo, prd_id_idt = producto.prd_id_idt, art_fecha_ingreso_tmp = DateTime.Now,
                                              art_estado_boo = 1, art_gravado_boo = 1, art_actualiza_existencia_boo = 1, art_compuesto_boo = compuesto, art_precio_compra_imp = costo, art_precio_compra_promedio_imp = costo };
            db.inv_producto.Add(producto);
            db.inv_articulo.Add(articulo);
            return articulo;
        }

        [Fact]
        public void SalesTotalsReportListsThePeriodsSalesWithSpanishDayNames()
        {
            // The report's batch picks its IF branch by the server's date format and sets the language to Spanish.
            string nombre = Unico();
            // The date falls inside the report's 1–20 March 2030 range, so the invoice is listed.
            var fecha = new DateTime(2030, 3, 11, 15, 30, 0);   // a Monday
            using (var db = Contexto())
            {
                var cliente = Cliente(db, nombre);
                // The user, country, seller and currency are the first row of each table, so those
                // tables must not be empty; the voucher is the unique name as well.
                db.fac_factura.Add(new fac_factura { fac_id_idt = Guid.NewGuid(), fac_comprobante_cpb = nombre, cli_id_idt = cliente.cli_id_idt, usr_id_idt = db.seg_usuario.First().usr_id_idt,
                    fac_fecha_hora_tmp = fecha, pas_id_idt = db.zon_pais.First().pas_id_idt, fac_subtotal_sin_descuento_imp = 100, fac_subtotal_con_descuento_imp = 100,
                    fac_monto_total_imp = 113, fac_importe_impuesto_imp = 13, fac_costo_precio_compra_imp = 60, vnd_id_idt = db.fac_vendedor.First().vnd_id_idt,
                    fac_tipo_cambio_imp = 1, mon_id_idt = db.par_moneda.First().mon_id_idt, fac_numero_caja_cte = 1 });
                db.SaveChanges();
            }

            List<object> filas;
            using (var db = Contexto())
                filas = ConsultasRaw.ReporteDinamicoVentasTotales(new DateTime(2030, 3, 1), new DateTime(2030, 3, 20), db).Result;

            // Single picks this run's invoice by its client's name among all of the period's
            // sales.
            var fila = filas.Single(f => (string)Columna(f, "Nombre de Cliente") == nombre);
            Assert.Equal(nombre, Columna(fila, "Comprobante"));
            Assert.Equal("Lunes", Columna(fila, "Día"));
            Assert.Equal("Marzo", Columna(fila, "Mes"));
            // The expected 40 is the 100 subtotal less the 60 purchase cost.
            Assert.Equal(40m, Columna(fila, "Utilidad basada en compra"));
        }

        [Fact]
        public void InventoryReportShowsEachPriceBookAndTheFirstSuppliersAsColumns()
        {
            // Its price-book columns come from a FOR XML PATH('') list and PIVOTs, its suppliers from a PIVOT of the first two.
            string codigo = Unico();
            // The new warehouse holds only this test's article, so the report returns one row.
            var bodega = new inv_bodega { bod_id_idt = Guid.NewGuid(), bod_descripcion_dsc = "Bodega " + codigo, bod_codigo_cod = codigo, bod_estado_boo = 1 };
            var libro = new inv_libro_precio_venta { lpv_id_idt = Guid.NewGuid(), lpv_nombre_nbr = "Libro " + codigo, lpv_estado_boo = 1 };
            string[] libros;
            using (var db = Contexto())
            {
                var articulo = Articulo(db, codigo, 80);
                var proveedor = new com_proveedor { pro_id_idt = Guid.NewGuid(), pro_codigo_cod = codigo, pro_nombre_nbr = "Proveedor " + codigo, pro_fecha_alta_fch = DateTime.Today, pro_estado_boo = 1 };
                db.inv_bodega.Add(bodega);
                db.inv_libro_precio_venta.Add(libro);
                db.com_proveedor.Add(proveedor);
                db.inv_proveedor_articulo.Add(new inv_proveedor_articulo { pra_id_idt = Guid.NewGuid(), pro_id_idt = proveedor.pro_id_idt, art_id_idt = articulo.art_id_idt });
                db.inv_stock_articulo_bodega.Add(new inv_stock_articulo_bodega { sab_id_idt = Guid.NewGuid(), bod_id_idt = bodega.bod_id_idt, art_id_idt = articulo.art_id_idt, sab_cantidad_stock_ctd = 25 });
                // The price book must show 100 without tax and 113 with it, the base and final
                // prices given here.
                db.inv_precio_venta.Add(new inv_precio_venta { prv_id_idt = Guid.NewGuid(), lpv_id_idt = libro.lpv_id_idt, art_id_idt = articulo.art_id_idt, tcp_id_idt = db.inv_tipo_calculo_precio.First().tcp_id_idt,
                                                               prv_precio_base_imp = 100, prv_porcentaje_ganancia_a_prc = 25, prv_precio_final_imp = 113 });
                db.SaveChanges();
                // All price books are read after saving, this test's included, so every name must
                // appear as a pair of columns.
                libros = db.inv_libro_precio_venta.Select(l => l.lpv_nombre_nbr).ToArray();
            }

            List<object> filas;
            using (var db = Contexto())
                filas = ConsultasRaw.ReporteDinamicoInventario(bodega.bod_id_idt, false, db).Result;

            // Assert.Single fails if the warehouse yields any other row.
            var fila = Assert.Single(filas);
            Assert.Equal(codigo, Columna(fila, "Código de Artículo"));
            Assert.All(libros, l => Assert.NotNull(fila.GetType().GetProperty(l + " sin IV")));
            Assert.All(libros, l => Assert.NotNull(fila.GetType().GetProperty(l + " con IV")));
            Assert.Equal(100m, Columna(fila, libro.lpv_nombre_nbr + " sin IV"));
            Assert.Equal(113m, Columna(fila, libro.lpv_nombre_nbr + " con IV"));
            Assert.Equal(codigo, Columna(fila, "Código Proveedor 1"));
            Assert.Equal("Proveedor " + codigo, Columna(fila, "Nombre Proveedor 1"));
            // With only one supplier, the second supplier's code is either absent or null, and
            // Columna reads both as null.
            Assert.Null(Columna(fila, "Código Proveedor 2"));
        }

        [Fact]
        public void CustomersReportKeepsTheCaseOfItsColumnNames()
        {
            string nombre = Unico();
            using (var db = Contexto())
            {
                Cliente(db, nombre);
                db.SaveChanges();
            }

            List<object> filas;
            using (var db = Contexto())
                filas = ConsultasRaw.ReporteDinamicoClientes(db).Result;

            // Columns written "as Nombre" / "as Contacto" are named so, as SQL Server names them.
            var fila = filas.Single(f => (string)Columna(f, "Nombre") == nombre);
            // The contact reads back as "Contacto " plus the name Cliente was given.
            Assert.Equal("Contacto " + nombre, Columna(fila, "Contacto"));
        }

        [Fact]
        public void PriceRecalculationCostsACompositeArticleByItsParts()
        {
            // The batch after an article load: an UPDATE … FROM … OUTER APPLY, then cursors over the prices.
            Guid compuesto;
            using (var db = Contexto())
            {
                string codigo = Unico();
                // The composite starts at cost 0; its parts cost 10 and 2.5.
                var a = Articulo(db, codigo, 0, 1);
                var b = Articulo(db, codigo + "B", 10);
                var c = Articulo(db, codigo + "C", 2.5m);
                // Each composite takes three of b and two of c.
                db.inv_compuesto_detalle.Add(new inv_compuesto_detalle { cdt_id_idt = Guid.NewGuid(), sku_id_compuesto_idt = a.art_id_idt, sku_id_parte_compuesto_idt = b.art_id_idt, cdt_cantidad_ctd = 3 });
                db.inv_compuesto_detalle.Add(new inv_compuesto_detalle { cdt_id_idt = Guid.NewGuid(), sku_id_compuesto_idt = a.art_id_idt, sku_id_parte_compuesto_idt = c.art_id_idt, cdt_cantidad_ctd = 2 });
                db.SaveChanges();
                compuesto = a.art_id_idt;
            }

            using (var db = Contexto())
                ConsultasRaw.RecalculoPrecios(db);

            using (var db = Contexto())
            {
                var a = db.inv_articulo.Single(x => x.art_id_idt == compuesto);
                // 3 × 10 + 2 × 2.5 = 35, for both the purchase price and its average.
                Assert.Equal(35m, a.art_precio_compra_imp);
                Assert.Equal(35m, a.art_precio_compra_promedio_imp);
            }
        }
    }
}
