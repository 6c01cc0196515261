/*
 * Each test builds its rows on an Entity Framework context through InventarioCajaTests' helpers.
 * It then calls the controller, stored procedure or screen method that the menu job uses, and
 * reads the result back with a fresh context or with InventarioCajaTests.Stock. Encabezado and
 * TipoMovimiento build the stock movement headers that the first test and the delete test save.
 * The two size-and-colour tests share PasaTallasColores, which loads one sheet row into
 * FrmCargaArticulos and calls its private RevisarTallasColores by reflection. Every test except
 * the last calls InventarioCajaTests.Entrar first, since movement headers and the procedures read
 * GestorUsuarios.UsuarioLogeado.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Tests.Datos;
using System.Reflection;
using DevExpress.XtraGrid;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.Compras;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Inventario
{
    /// <summary>
    /// Inventory jobs of the menu, each through the classes its screen uses: the voucher of a stock entry and of a
    /// transfer, listing and voiding a transfer, the movements summary, a physical count, deleting an article, loading articles
    /// and closing the inventory, breaking down a composite, an Excel sheet where there is no Excel.
    /// Every run makes its own warehouses and articles (InventarioCajaTests' helpers), so runs can repeat.
    /// </summary>
    [Collection("BaseDatos")]
    public class TrabajosInventarioTests
    {
        /// <summary>
        /// Single throws unless exactly one movement type has the code, so a missing type fails the
        /// test while it is being set up.
        /// </summary>
        static Guid TipoMovimiento(CYLERIXEntities db, short codigo) => db.inv_tipo_moviento_articulo.Single(x => x.tma_codigo_cte == codigo).tma_id_idt;

        /// <summary>A stock movement header as the warehouse screen saves it: no voucher of its own.</summary>
        static inv_movimiento_articulo Encabezado(CYLERIXEntities db, short tipo, Guid? origen, Guid? destino, Guid articulo)
        {
            // mar_comprobante_cmp is left unset; the first test reloads its entry to read the
            // voucher it ends up with. An entry passes no origin warehouse, and a transfer passes
            // both warehouses.
            var m = new inv_movimiento_articulo { mar_id_idt = Guid.NewGuid(), tma_id_idt = TipoMovimiento(db, tipo), mar_bodega_origen_idt = origen, mar_bodega_destino_idt = destino,
                                                  usr_id_idt = GestorUsuarios.UsuarioLogeado.Id, tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id, mar_fecha_hora_tmp = DateTime.Now };
            // Each header carries one detail line: one unit of the given article.
            m.inv_movimiento_articulo_detalle.Add(new inv_movimiento_articulo_detalle { mad_id_idt = Guid.NewGuid(), art_id_idt = articulo, mad_cantidad_ctd = 1 });
            // The header is only added to the context; the caller's SaveChanges stores it.
            db.inv_movimiento_articulo.Add(m);
            return m;
        }

        [Fact]
        public void AnEntryTakesTheNextEntryNumberAndATransferIsListedNumberedAndVoidedAsOne()
        {
            InventarioCajaTests.Entrar();
            Tuple<Guid, Guid> a, b;
            using (var db = InventarioCajaTests.Contexto())
            {
                // Item1 is the warehouse and Item2 the article. Article a starts with 5 units and
                // b's warehouse with none.
                a = InventarioCajaTests.ArticuloEnBodega(db, 5);
                b = InventarioCajaTests.ArticuloEnBodega(db, 0);
                // The last entry number is read before anything is saved, so the new entry's
                // voucher can be predicted from it.
                long ultima = db.con_consecutivo.Single(c => c.csc_codigo_cte == (short)Consecutivos.Entradas).csc_consecutivo_ctg;

                // Type 1 is the entry into a's warehouse, and types 9 and 10 are the sent and
                // received halves of one transfer from a's warehouse to b's.
                var entrada = Encabezado(db, 1, null, a.Item1, a.Item2);
                var enviado = Encabezado(db, 9, a.Item1, b.Item1, a.Item2);
                var recibido = Encabezado(db, 10, a.Item1, b.Item1, a.Item2);
                db.SaveChanges();
                // The voucher is not set on the entity itself, so the tracked entry shows it only
                // after Reload.
                db.Entry(entrada).Reload();

                // The voucher is text. For example, if the last entry number was 41, the new entry
                // must read "42".
                Assert.Equal((ultima + 1).ToString(), entrada.mar_comprobante_cmp);
                using (var ctrl = new CtrlMovInventario())
                {
                    // Asking for the pair of the sent half must return the received half.
                    Assert.Equal(recibido.mar_id_idt, ctrl.TraeConjunto(enviado.mar_id_idt).mar_id_idt);
                    // Ajustes de inventario lists the warehouse's movements one row per article line, then voids the sent half.
                    var lista = ctrl.FiltraMovimientosDBP(null, null, a.Item1, null, Guid.Empty, Guid.Empty, null, null, null, 50, 0);
                    // Intersect removes duplicates, so a count of 3 means each of the three
                    // movements appears at least once, however many rows it has.
                    Assert.Equal(3, lista.Select(m => m.id).Intersect(new[] { entrada.mar_id_idt, enviado.mar_id_idt, recibido.mar_id_idt }).Count());
                    int codigo;
                    // The void is asked only for the sent half; the code it reports must be 1.
                    Assert.True(ctrl.anulaMovimiento(enviado.mar_id_idt, out codigo));
                    Assert.Equal(1, codigo);
                }
                // The received half is reloaded to show that voiding one half also voided its
                // pair.
                db.Entry(recibido).Reload();
                Assert.Equal(1, recibido.mar_anulado_boo);
            }
            // Worked stock: a's warehouse had 5 and gained 1 from the entry, giving 6. The
            // transfer's unit, once voided, is neither taken from a nor left in b, so b stays at
            // 0.
            Assert.Equal(0m, InventarioCajaTests.Stock(b.Item1, a.Item2));
            Assert.Equal(6m, InventarioCajaTests.Stock(a.Item1, a.Item2));
        }

        [Fact]
        public void TheMovementsSummaryListsEveryArticleOfTheWarehouse()
        {
            InventarioCajaTests.Entrar();
            Guid bodega;
            using (var db = InventarioCajaTests.Contexto())
            {
                var a = InventarioCajaTests.ArticuloEnBodega(db, 0);
                bodega = a.Item1;
                // A detached copy of the first article is added again with a new SKU, so the
                // warehouse holds two articles that differ in their SKU.
                var otro = db.inv_articulo.AsNoTracking().Single(x => x.art_id_idt == a.Item2);
                otro.art_sku_cod = InventarioCajaTests.Unico();
                db.inv_articulo.Add(otro);
                // The stock row is linked through the navigation property, so Entity Framework
                // ties it to the copied article when both are saved together.
                db.inv_stock_articulo_bodega.Add(new inv_stock_articulo_bodega { sab_id_idt = Guid.NewGuid(), bod_id_idt = bodega, inv_articulo = otro, sab_cantidad_stock_ctd = 0 });
                db.SaveChanges();
            }

            // As FrmResumenMovimientoInventario filters it by warehouse: two articles with the same stock are two rows.
            var filas = new ControladorGenerico<View_ResumenMovimientoInventario>(false, true).GetFuenteDatos().Where(x => x.bodega_articulo == bodega).ToList();
            // Counting distinct SKUs shows that both articles appear, even though they carry the
            // same stock.
            Assert.Equal(2, filas.Select(f => f.sku_articulo).Distinct().Count());
        }

        [Fact]
        public void ACountFromTheTemplateFindsItsArticleAndSetsItsStock()
        {
            InventarioCajaTests.Entrar();
            Tuple<Guid, Guid> ab;
            string codigo;
            using (var db = InventarioCajaTests.Contexto())
            {
                // The article starts with 9 units in its warehouse.
                ab = InventarioCajaTests.ArticuloEnBodega(db, 9);
                codigo = db.inv_articulo.Find(ab.Item2).art_sku_cod;
            }

            // A template row as the import reads it (each cell through its property), then as FrmConteoFisico fills the grid.
            var leida = new PlantillaConteoFisico { CodArticulo = codigo, Conteo = 4 };
            var ctrl = new CtrlConteoFisico();
            // The article is looked up by its SKU within the warehouse, as the imported code would
            // be.
            var articulo = ctrl.ObtenerArticulo(leida.CodArticulo, ab.Item1);
            Assert.NotNull(articulo);
            decimal actual = ctrl.ObtenerCantidadActual(articulo, ab.Item1);
            // The grid row holds the counted 4 next to the current 9, along with the difference
            // the controller computes between them.
            var fila = new ConteoFisicoArt { CodArticulo = leida.CodArticulo, Conteo = leida.Conteo, NombreArticulo = articulo.art_nombre_nbr, art_id_idt = articulo.art_id_idt,
                                             ExistenciaActual = actual, Diferencia = ctrl.ObtenerDiferencia(4, actual), CostoUnitario = 0, CostoTotal = 0 };
            Assert.True(ctrl.RealizarConteo(new List<ConteoFisicoArt> { fila }, ab.Item1, 3));

            // After the count the stock is the counted 4, not the 9 it had before.
            Assert.Equal(4m, InventarioCajaTests.Stock(ab.Item1, ab.Item2));
        }

        [Fact]
        public void AnArticleWithoutMovementsIsDeletedWithItsStockButOneWithMovementsIsKept()
        {
            InventarioCajaTests.Entrar();
            Tuple<Guid, Guid> libre, movido;
            using (var db = InventarioCajaTests.Contexto())
            {
                libre = InventarioCajaTests.ArticuloEnBodega(db, 0);
                movido = InventarioCajaTests.ArticuloEnBodega(db, 0);
                // Only the second article gets a movement: an entry header with one line.
                Encabezado(db, 1, null, movido.Item1, movido.Item2);
                db.SaveChanges();
            }

            // EliminarObjeto takes the table name, the key's value as text and the key column. It
            // must succeed for the article with no movements and fail for the one with a movement.
            Assert.True(EliminaObjeto.EliminarObjeto("inv_articulo", libre.Item2.ToString(), "art_id_idt"));
            Assert.False(EliminaObjeto.EliminarObjeto("inv_articulo", movido.Item2.ToString(), "art_id_idt"));
            using (var db = InventarioCajaTests.Contexto())
            {
                // The stock row of the deleted article must be gone as well.
                Assert.False(db.inv_stock_articulo_bodega.Any(s => s.art_id_idt == libre.Item2));
                Assert.True(db.inv_articulo.Any(a => a.art_id_idt == movido.Item2));
            }
        }

        [Fact]
        public void LoadedArticlesGetTheirStockThroughAnEntryAndAClosingKeepsIt()
        {
            InventarioCajaTests.Entrar();
            string departamento = InventarioCajaTests.Unico(), codigo = InventarioCajaTests.Unico();
            Guid bodega;
            using (var db = InventarioCajaTests.Contexto())
            {
                // The row names its department by this code, so the family has to exist before the
                // load.
                db.inv_familia.Add(new inv_familia { fam_id_idt = Guid.NewGuid(), fam_codigo_cod = departamento, fam_nombre_nbr = departamento, fam_estado_boo = 1 });
                db.SaveChanges();
                // Warehouse code "0" is the CodBodega the sheet row gives.
                bodega = db.inv_bodega.Single(b => b.bod_codigo_cod == "0").bod_id_idt;
            }

            // Carga artículos: the sheet's rows as the grid holds them, serialized and loaded into price book 1.
            var fila = new ImportarArticulos { CodProducto = codigo, NombreProducto = "Producto " + codigo, CodDepartamento = departamento, CodArticulo = codigo,
                                               NombreArticulo = "Artículo " + codigo, CodBodega = "0", Stock = 6, BaseCalculo = "2", PrecioVenta = 50, Gravado = false };
            string xml = "";
            // ConvertToXml writes its result into the string passed by reference.
            new ObjXml<ImportarArticulos>().ConvertToXml(new List<ImportarArticulos> { fila }, ref xml);
            // realizaProceso returns the rows it rejected, so an empty result means the row was
            // loaded.
            Assert.Empty(new CtrlImportaArticulos().realizaProceso(xml, false, "1"));

            Guid articulo;
            using (var db = InventarioCajaTests.Contexto())
            {
                articulo = db.inv_articulo.Single(a => a.art_sku_cod == codigo).art_id_idt;
                // The loaded stock must come from a movement that has a voucher, not from a bare
                // stock value.
                Assert.True(db.inv_movimiento_articulo_detalle.Any(d => d.art_id_idt == articulo && d.inv_movimiento_articulo.mar_comprobante_cmp != null));
            }
            Assert.Equal(6m, InventarioCajaTests.Stock(bodega, articulo));

            // Cierre inventario: the closing keeps the warehouse's stock of the moment, as its list shows it.
            string comprobante = InventarioCajaTests.Unico();
            using (var db = InventarioCajaTests.Contexto())
            {
                // The voucher is a value from Unico, so the closing's row can be picked out of
                // View_CierreInventario.
                db.sp_CerrarInventario(comprobante, bodega, GestorUsuarios.UsuarioLogeado.Id);
                // The closing must show the 6 units that were loaded.
                Assert.Equal(6m, db.View_CierreInventario.AsNoTracking().Single(c => c.comprobante == comprobante && c.codigo == codigo).cantidad);
            }
        }

        [Fact]
        public void AnArticleRowWithACalculationBaseGivesItsPriceThatCalculationType()
        {
            InventarioCajaTests.Entrar();
            string departamento = InventarioCajaTests.Unico(), codigo = InventarioCajaTests.Unico();
            using (var db = InventarioCajaTests.Contexto())
            {
                db.inv_familia.Add(new inv_familia { fam_id_idt = Guid.NewGuid(), fam_codigo_cod = departamento, fam_nombre_nbr = departamento, fam_estado_boo = 1 });
                db.SaveChanges();
            }

            // Carga artículos row by row: a new article whose sheet row gives Base Cálculo 2 (Manual) and its sale price.
            var fila = new ImportarArticulos { CodProducto = codigo, NombreProducto = "Producto " + codigo, CodDepartamento = departamento, CodArticulo = codigo,
                                               NombreArticulo = "Artículo " + codigo, CodBodega = "0", BaseCalculo = "2", PrecioVenta = 50 };
            // The first pass creates the article and its price with calculation type 2.
            new CtrlImportaArticulos().RevisaArticulo(fila, false);
            using (var db = InventarioCajaTests.Contexto())
                Assert.Equal(2, db.inv_precio_venta.Single(p => p.inv_articulo.art_sku_cod == codigo).inv_tipo_calculo_precio.tcp_codigo_cte);

            // The same row loaded again with Base Cálculo 3 (Último precio de compra) updates that price.
            fila.BaseCalculo = "3";
            // A new controller loads the same row with type 3. The Single below throws if a second
            // price row had been added instead of the first being updated.
            new CtrlImportaArticulos().RevisaArticulo(fila, false);
            using (var db = InventarioCajaTests.Contexto())
                Assert.Equal(3, db.inv_precio_venta.Single(p => p.inv_articulo.art_sku_cod == codigo).inv_tipo_calculo_precio.tcp_codigo_cte);
        }

        [Fact]
        public void ARowForAnArticleWhoseProductHasNoDepartmentIsListedAsAnError()
        {
            InventarioCajaTests.Entrar();
            string codigo;
            using (var db = InventarioCajaTests.Contexto())
                codigo = db.inv_articulo.Find(InventarioCajaTests.ArticuloEnBodega(db, 0).Item2).art_sku_cod;

            // Carga artículos row by row: the article exists, its product was saved with no department, the row names one.
            var ctrl = new CtrlImportaArticulos();
            var fila = new ImportarArticulos { CodArticulo = codigo, NombreArticulo = "Artículo " + codigo, CodDepartamento = "0" };
            ctrl.RevisaArticulo(fila, false);
            // The error list must hold exactly this row object and nothing else.
            Assert.Equal(new[] { fila }, ctrl._errorAgregar);
        }

        [Fact]
        public void BreakingDownACompositeGivesItsPartsTheirUnits()
        {
            InventarioCajaTests.Entrar();
            Tuple<Guid, Guid> kit;
            Guid parte;
            using (var db = InventarioCajaTests.Contexto())
            {
                kit = InventarioCajaTests.ArticuloEnBodega(db, 3);
                // The kit found through Find is tracked, so its composite flag is saved by the
                // next SaveChanges.
                db.inv_articulo.Find(kit.Item2).art_compuesto_boo = 1;
                // The part is a detached copy of the kit with its own SKU and the composite flag
                // off; its id is read only after it has been saved.
                var p = db.inv_articulo.AsNoTracking().Single(x => x.art_id_idt == kit.Item2);
                p.art_sku_cod = InventarioCajaTests.Unico();
                p.art_compuesto_boo = 0;
                db.inv_articulo.Add(p);
                db.SaveChanges();
                parte = p.art_id_idt;
                // Each kit is made of 4 units of the part.
                db.inv_compuesto_detalle.Add(new inv_compuesto_detalle { cdt_id_idt = Guid.NewGuid(), sku_id_compuesto_idt = kit.Item2, sku_id_parte_compuesto_idt = parte, cdt_cantidad_ctd = 4 });
                db.SaveChanges();
            }

            // Des descomposición: 6 units of the part asked for break down two kits of 4.
            new CtrlComposicion().Descompone(parte, kit.Item2, 6, kit.Item1);

            // Worked numbers: 6 parts asked for need ceil(6 / 4) = 2 kits broken down. That leaves
            // 3 − 2 = 1 kit and gives 2 × 4 = 8 parts.
            Assert.Equal(1m, InventarioCajaTests.Stock(kit.Item1, kit.Item2));
            Assert.Equal(8m, InventarioCajaTests.Stock(kit.Item1, parte));
        }

        [Fact]
        public void ComposingACompositeTakesItsPartsUnits()
        {
            InventarioCajaTests.Entrar();
            Tuple<Guid, Guid> parte;
            Guid kit;
            using (var db = InventarioCajaTests.Contexto())
            {
                // The part starts with 9 units, and the kit copied from it starts with 0 in the
                // same warehouse.
                parte = InventarioCajaTests.ArticuloEnBodega(db, 9);
                var k = db.inv_articulo.AsNoTracking().Single(x => x.art_id_idt == parte.Item2);
                k.art_sku_cod = InventarioCajaTests.Unico();
                k.art_compuesto_boo = 1;
                db.inv_articulo.Add(k);
                db.inv_stock_articulo_bodega.Add(new inv_stock_articulo_bodega { sab_id_idt = Guid.NewGuid(), bod_id_idt = parte.Item1, inv_articulo = k, sab_cantidad_stock_ctd = 0 });
                db.SaveChanges();
                kit = k.art_id_idt;
                db.inv_compuesto_detalle.Add(new inv_compuesto_detalle { cdt_id_idt = Guid.NewGuid(), sku_id_compuesto_idt = kit, sku_id_parte_compuesto_idt = parte.Item2, cdt_cantidad_ctd = 4 });
                db.SaveChanges();
            }

            // Des composición: two kits asked for, as FrmComponeArticulos' Procesar sends each row.
            new ControladorGenerico<inv_articulo>().ConexionDB.sp_comp_art(kit, parte.Item1, 2, GestorUsuarios.UsuarioLogeado.Id, GestorUsuarios.UsuarioLogeado.tienda.Id);

            // Worked numbers: 2 kits use 2 × 4 = 8 parts, so the kit stock rises to 2 and the part
            // stock falls from 9 to 1.
            Assert.Equal(2m, InventarioCajaTests.Stock(parte.Item1, kit));
            Assert.Equal(1m, InventarioCajaTests.Stock(parte.Item1, parte.Item2));
        }

        [Fact]
        public void ANewProductWithOnlyAColourFamilyPassesTheSizeAndColourCheck()
        {
            InventarioCajaTests.Entrar();
            string familia = InventarioCajaTests.Unico(), codigo = InventarioCajaTests.Unico();
            using (var db = InventarioCajaTests.Contexto())
            {
                var f = new inv_familia_color { fmc_id_idt = Guid.NewGuid(), fmc_descripcion_dsc = familia, fmc_estado_boo = 1 };
                // The colour family is given one active colour, "Rojo", which the sheet row names.
                f.inv_color.Add(new inv_color { clr_id_idt = Guid.NewGuid(), clr_nombre_nbr = "Rojo", clr_color_clr = "Red", clr_estado_boo = 1 });
                db.inv_familia_color.Add(f);
                db.SaveChanges();
            }
            // Carga artículos: a sheet row naming a colour family and colour, with the size cells empty (read as "").
            var fila = new ImportarArticulos { CodProducto = codigo, NombreProducto = "Producto " + codigo, CodArticulo = codigo, NombreArticulo = "Artículo " + codigo,
                                               FamiliaTalla = "", Talla = "", FamiliaColor = familia, Color = "Rojo" };
            PasaTallasColores(fila);
            // With the size cells empty and a valid colour, the row must not be flagged as a size
            // conflict.
            Assert.False(fila.ConflictoTallas);
        }

        [Fact]
        public void ReloadingTheStockOfAnExistingSizedArticlePassesTheSizeAndColourCheck()
        {
            InventarioCajaTests.Entrar();
            string familia = InventarioCajaTests.Unico(), producto = InventarioCajaTests.Unico(), articulo;
            using (var db = InventarioCajaTests.Contexto())
            {
                var f = new inv_familia_talla { fmt_id_idt = Guid.NewGuid(), fmt_descripcion_dsc = familia, fmt_estado_boo = 1 };
                var m = new inv_talla { tll_id_idt = Guid.NewGuid(), tll_nombre_nbr = "M", tll_estado_boo = 1 };
                f.inv_talla.Add(m);
                db.inv_familia_talla.Add(f);
                db.SaveChanges();
                var a = db.inv_articulo.Find(InventarioCajaTests.ArticuloEnBodega(db, 0).Item2);
                // The existing article is given size M, and its product is given this size family
                // and the product code the sheet row uses.
                a.tll_id_idt = m.tll_id_idt;
                a.inv_producto.prd_codigo_barras_cod = producto;
                a.inv_producto.fmt_id_idt = f.fmt_id_idt;
                db.SaveChanges();
                articulo = a.art_sku_cod;
            }
            // Carga artículos: the sheet row of that very article in its size, with more stock.
            var fila = new ImportarArticulos { CodProducto = producto, NombreProducto = "Producto " + producto, CodArticulo = articulo, NombreArticulo = "Artículo " + articulo,
                                               Stock = 3, FamiliaTalla = familia, Talla = "M", FamiliaColor = "", Color = "" };
            // The check must pass for a row that names the article's own size family and size.
            PasaTallasColores(fila);
        }

        /// <summary>Carga artículos with this one sheet row loaded: its size and colour check passes.</summary>
        static void PasaTallasColores(ImportarArticulos fila)
        {
            Ventanas.EnHiloUI(() =>
            {
                // A new screen shows only the one row placed in its grid.
                var pantalla = new FrmCargaArticulos(new Modulo { Codigo = Modulo.CARGA_ARTICULOS });
                ComprasTests.Mostrar(pantalla, () =>
                {
                    ((GridControl)ComprasTests.Campo(pantalla, "grdImportarArticulos")).DataSource = new List<ImportarArticulos> { fila };
                    // The array has a single null slot for the method's out parameter. Invoke
                    // writes the out value back into that slot, and it is then used as the
                    // assertion's message.
                    var argumentos = new object[] { null };
                    bool valido = (bool)typeof(FrmCargaArticulos).GetMethod("RevisarTallasColores", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pantalla, argumentos);
                    Assert.True(valido, (string)argumentos[0]);
                });
            });
        }

        [Fact]
        public void SearchingTheLoadedRowsPassesOverARowWithoutName()
        {
            // Only Entrar touches the database in this test; the rows exist only in the screen's
            // list.
            InventarioCajaTests.Entrar();
            // Carga artículos: a row whose product name cell holds no value, and one that the search finds.
            var vacia = new ImportarArticulos { CodProducto = "P1", CodArticulo = "A1", NombreArticulo = "Camisa" };
            var buscada = new ImportarArticulos { CodProducto = "P2", NombreProducto = "Pantalón", CodArticulo = "A2", NombreArticulo = "Pantalón negro" };
            Ventanas.EnHiloUI(() =>
            {
                var pantalla = new FrmCargaArticulos(new Modulo { Codigo = Modulo.CARGA_ARTICULOS });
                ComprasTests.Mostrar(pantalla, () =>
                {
                    // The private list is replaced by reflection, so Filtra searches these two
                    // rows.
                    typeof(FrmCargaArticulos).GetField("listaImportar", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(pantalla, new List<ImportarArticulos> { vacia, buscada });
                    ComprasTests.Llamar(pantalla, "Filtra", "negro");
                    // The result is exactly the matching row, and the row with no product name is
                    // passed over without an exception.
                    Assert.Equal(new[] { buscada }, ((GridControl)ComprasTests.Campo(pantalla, "grdImportarArticulos")).DataSource as List<ImportarArticulos>);
                });
            });
        }

        [Fact]
        public void AnArticleLoadTheProcedureCannotReadIsReportedAsAFailure()
        {
            InventarioCajaTests.Entrar();
            // Carga artículos with a cut-off sheet: the failure reaches the screen instead of an empty list of rejected rows.
            Assert.ThrowsAny<Exception>(() => new CtrlImportaArticulos().realizaProceso("<ArrayOfImportarArticulos><ImportarArticulos><CodArticulo>", false, "1"));
        }

        [Fact]
        public void AMassTaxChangeTaxesEveryArticleAtTheGivenRate()
        {
            InventarioCajaTests.Entrar();
            Guid articulo;
            using (var db = InventarioCajaTests.Contexto())
                articulo = InventarioCajaTests.ArticuloEnBodega(db, 0).Item2;

            // Cambio masivo impuesto with only the articles ticked, as the screen's Aceptar sends it.
            new ControladorGenerico<inv_impuesto_articulo>(true, true).ConexionDB.sp_grava_articulos_servicios(true, false, 13, 0);

            using (var db = InventarioCajaTests.Contexto())
            {
                // The test checks only the article it created, because other articles in the
                // shared database may change with each run.
                Assert.Equal(1, db.inv_articulo.Single(a => a.art_id_idt == articulo).art_gravado_boo);
                Assert.Equal(13m, db.inv_impuesto_articulo.Single(i => i.art_id_idt == articulo).ima_porcentaje_por);
            }
        }

        [Fact]
        public void AnExcelSheetWithoutExcelFailsToLoadAndTheProgramGoesOn()
        {
            // The path does not exist, and the failure must arrive as an Exception with exactly
            // this message.
            var error = Assert.Throws<Exception>(() => new CargaDatosUtil<PlantillaConteoFisico>().LeerHoja("/tmp/no-hay-excel.xlsx"));
            Assert.Equal("Error de carga de datos", error.Message);
            // Mono's OleDbConnection also throws when finalized, which would end the process here.
            GC.Collect();
            // Waiting for pending finalizers runs the connection's finalizer while this test is
            // still running.
            GC.WaitForPendingFinalizers();
        }
    }
}
