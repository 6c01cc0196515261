/*
 * Checks the rows that report forms hand to their binding sources. Each test first writes data
 * with an EF context, such as a promoted article, a client's dollar balance, an exempt purchase or
 * a priced closing line. It then runs a report form through ReportesEjecucionTests.Ejecutar, which
 * returns the report's tables keyed by binding-source name. Filas picks rows out of one table by a
 * column value. The client tests share ConSaldoYDolar, which builds the balance and exchange rate,
 * runs the test's lambda and then removes the rate.
 */
using System;
using System.Data;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Cliente;
using PuntoVentas.Reportes.UI.Secciones.Compras;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Tests.Compras;
using PuntoVentas.Tests.Datos;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Reportes
{
    /// <summary>
    /// The values four reports list, each run through its own form and print button: the article
    /// on promotion in Gen inventario, the dollar balances, a purchase's exempt amount, the price
    /// of a closing's line.
    /// </summary>
    [Collection("BaseDatos")]
    public class ReportesValoresTests
    {
        static DataRow[] Filas(System.Collections.Generic.Dictionary<string, DataTable> tablas, string fuente, string columna, object valor)
        {
            // A null result from Ejecutar fails here with a clear assertion rather than a
            // NullReferenceException in the lookup below. A fuente name missing from the
            // dictionary still throws KeyNotFoundException.
            Assert.NotNull(tablas);
            // The static object.Equals compares the boxed column value with valor by runtime type,
            // so a boxed Guid never equals its string form. That is why the valorized-inventory
            // test passes articulo.ToString() for its idArticulo column.
            return tablas[fuente].Rows.Cast<DataRow>().Where(f => Equals(f[columna], valor)).ToArray();
        }

        [Fact]
        public void GeneralInventoryListsTheArticleOnPromotion()
        {
            Ventanas.EnHiloUI(() =>
            {
                InventarioCajaTests.Entrar();
                Guid articulo;
                using (var db = InventarioCajaTests.Contexto())
                {
                    // Item2 of the returned tuple is the article's id.
                    articulo = InventarioCajaTests.ArticuloEnBodega(db, 3).Item2;
                    // The promotion flag is set to 1 and saved before the report runs, so the
                    // report's query reads the flagged article.
                    db.inv_articulo.Single(a => a.art_id_idt == articulo).art_promocion_boo = 1;
                    db.SaveChanges();
                }

                var tablas = ReportesEjecucionTests.Ejecutar(new ReporteGeneralInventario(), "inv_General_Inventario_Por_Articulo");

                // Exactly one row is expected, so a missing row or a duplicate both fail.
                Assert.Single(Filas(tablas, "reporteBindingSource", "id_articulo", articulo));
            });
        }

        [Fact]
        public void GeneralInventoryLeavesOutTheArticlesAboveTheStockChosen()
        {
            Ventanas.EnHiloUI(() =>
            {
                InventarioCajaTests.Entrar();
                Guid articulo;
                using (var db = InventarioCajaTests.Contexto()) articulo = InventarioCajaTests.ArticuloEnBodega(db, 3).Item2;

                var formulario = new ReporteGeneralInventario();
                var tablas = ReportesEjecucionTests.Ejecutar(formulario, "inv_General_Inventario_Por_Articulo", () =>
                {
                    ((DevExpress.XtraEditors.ComboBoxEdit)Ventanas.Buscar(formulario, c => c.Name == "cbbCantidadStock")).SelectedIndex = 1;
                    ((DevExpress.XtraEditors.SpinEdit)Ventanas.Buscar(formulario, c => c.Name == "sedtCantidadStock")).EditValue = 2m;
                });

                // An empty match is the pass condition, so the lambda must set the filter before
                // Ejecutar prints.
                Assert.Empty(Filas(tablas, "reporteBindingSource", "id_articulo", articulo));
            });
        }

        [Fact]
        public void ValuedInventoryWithThePriceClearedListsTheStock()
        {
            Ventanas.EnHiloUI(() =>
            {
                InventarioCajaTests.Entrar();
                Guid articulo;
                using (var db = InventarioCajaTests.Contexto()) articulo = InventarioCajaTests.ArticuloEnBodega(db, 3).Item2;

                var formulario = new ReporteInventarioValorizado();
                var tablas = ReportesEjecucionTests.Ejecutar(formulario, "inv_ReporteValorizado",
                    () => ((DevExpress.XtraEditors.TextEdit)Ventanas.Buscar(formulario, c => c.Name == "txtPrecio")).EditValue = null);

                Assert.Single(Filas(tablas, "bsRptInventarioValoriz", "idArticulo", articulo.ToString()));
            });
        }

        /// <summary>A client owing <paramref name="saldo"/> on a credit invoice of today, and a dollar rate of 500 dated now, dropped after <paramref name="prueba"/>.</summary>
        static void ConSaldoYDolar(decimal saldo, Action<Guid> prueba)
        {
            InventarioCajaTests.Entrar();
            Guid cliente, tasa;
            using (var db = InventarioCajaTests.Contexto())
            {
                string codigo = InventarioCajaTests.Unico();
                // The client code comes from Unico, which keeps each run's client and invoice rows
                // apart from earlier runs. The person type is the first one stored.
                var c = new cli_cliente { cli_id_idt = Guid.NewGuid(), tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt, cli_nombre_dsc = "Cliente " + codigo,
                                          cli_codigo_cod = codigo, cli_estado_boo = 1, cli_fecha_alta_fch = DateTime.Today };
                db.cli_cliente.Add(c);
                // A credit invoice (fac_factura_credito_boo = 1) whose exempt amount and total
                // both equal saldo, at exchange rate 1, in the location's main currency.
                var factura = new fac_factura { fac_id_idt = Guid.NewGuid(), cli_id_idt = c.cli_id_idt, usr_id_idt = GestorUsuarios.UsuarioLogeado.Id, fac_fecha_hora_tmp = DateTime.Now,
                                                fac_comprobante_cpb = codigo, pas_id_idt = db.zon_pais.First().pas_id_idt, vnd_id_idt = db.fac_vendedor.First().vnd_id_idt,
                                                mon_id_idt = db.con_localizacion.First().lcl_moneda_principal_idt, fac_tipo_cambio_imp = 1, fac_numero_caja_cte = 1,
                                                fac_factura_credito_boo = 1, fac_importe_exento_imp = saldo, fac_monto_total_imp = saldo };
                db.fac_factura.Add(factura);
                // The receivable entry carries saldo as both its total and its open balance, and
                // it falls due today.
                db.cli_cliente_cuenta.Add(new cli_cliente_cuenta { ccl_id_idt = Guid.NewGuid(), cli_id_idt = c.cli_id_idt, tco_id_idt = db.fac_tipo_comprobante.First().tco_id_idt, fac_id_idt = factura.fac_id_idt,
                                                                   ccl_importe_total_imp = saldo, ccl_importe_saldo_imp = saldo, ccl_fecha_vencimiento_fch = DateTime.Today });
                var localizacion = db.con_localizacion.First();
                // A rate of 500 from the main to the secondary currency, effective now. A report
                // converting to dollars divides by it, so 4000 becomes 8 and 4500 becomes 9.
                var cambio = db.par_tipo_cambio.Add(new par_tipo_cambio { usr_id_idt = GestorUsuarios.UsuarioLogeado.Id, tca_moneda_principal_idt = localizacion.lcl_moneda_principal_idt,
                                                             tca_moneda_cambiaria_idt = localizacion.lcl_moneda_secundaria_idt, tca_monto_cambiario_imp = 500,
                                                             tca_fecha_hora_tmp = DateTime.Now, tca_fecha_rige_tmp = DateTime.Now });
                // One SaveChanges writes the client, invoice, account entry and rate together. The
                // ids are read afterwards for the lambda and the cleanup.
                db.SaveChanges();
                cliente = c.cli_id_idt;
                tasa = cambio.tca_id_idt;
            }
            // The finally block removes the rate even when the assertion fails. The client,
            // invoice and account rows remain in the database.
            try { prueba(cliente); }
            finally
            {
                using (var db = InventarioCajaTests.Contexto())
                {
                    db.par_tipo_cambio.Remove(db.par_tipo_cambio.Single(t => t.tca_id_idt == tasa));
                    db.SaveChanges();
                }
            }
        }

        [Fact]
        public void DollarBalanceSummaryDividesTheBalanceByTheRate()
        {
            Ventanas.EnHiloUI(() => ConSaldoYDolar(4000, cliente =>
            {
                var tablas = ReportesEjecucionTests.Ejecutar(new FrmReporteResumenSaldoClienteCxC(), "cli_CxCResumenSaldos");

                // 4000 / 500 = 8, read from SaldoCuenta in the client's single row.
                Assert.Equal(8m, (decimal)Filas(tablas, "bindingSourceCxcSaldosResumen", "cli_id_idt", cliente).Single()["SaldoCuenta"]);
            }));
        }

        [Fact]
        public void BalanceSummaryWithTheAmountClearedListsTheBalances()
        {
            Ventanas.EnHiloUI(() => ConSaldoYDolar(4000, cliente =>
            {
                var formulario = new FrmReporteResumenSaldoClienteCxC();
                var tablas = ReportesEjecucionTests.Ejecutar(formulario, "cli_CxCResumenSaldos",
                    () => ((DevExpress.XtraEditors.SpinEdit)Ventanas.Buscar(formulario, c => c.Name == "txtMonto")).EditValue = null);

                Assert.Single(Filas(tablas, "bindingSourceCxcSaldosResumen", "cli_id_idt", cliente));
            }));
        }

        [Fact]
        public void DollarStatementDividesTheMovementsByTheRate()
        {
            Ventanas.EnHiloUI(() => ConSaldoYDolar(4500, cliente =>
            {
                var tablas = ReportesEjecucionTests.Ejecutar(new FrmReporteEstadoCuenta(false), "cli_ReporteEstadoCuentasClientes");

                var fila = Filas(tablas, "BsReporteEstadoCuentas", "IdCliente", cliente).Single();
                // 4500 / 500 = 9 for both the debit and the invoice balance of the client's single
                // statement row.
                Assert.Equal(new[] { 9m, 9m }, new[] { (decimal)fila["Debe"], (decimal)fila["SaldoFactura"] });
            }));
        }

        [Fact]
        public void NetPurchasesListAnExemptPurchasesAmounts()
        {
            Ventanas.EnHiloUI(() =>
            {
                ComprasTests.Entrar();
                Guid proveedor = ComprasTests.Proveedor();
                string sku;
                using (var db = InventarioCajaTests.Contexto())
                {
                    // Compras are keyed by SKU, so the article's id is turned into its
                    // art_sku_cod.
                    var articulo = InventarioCajaTests.ArticuloEnBodega(db, 0).Item2;
                    sku = db.inv_articulo.Single(a => a.art_id_idt == articulo).art_sku_cod;
                }
                // The purchase line's two numbers, 5000 and 20, multiply to the 100000 expected
                // below.
                ComprasTests.Compra(proveedor, false, Tuple.Create(sku, 5000m, 20m));

                var tablas = ReportesEjecucionTests.Ejecutar(new ReporteComprasNetas(), "comp_ReporteComprasNetas");

                var fila = Filas(tablas, "bsViewComprasNetas", "IdProveedor", proveedor).Single();
                // The whole 100000 is expected as exempt, with nothing taxed and zero taxes.
                Assert.Equal(new[] { 0m, 100000m, 0m }, new[] { "TotalGravado", "TotalExento", "Impuestos" }.Select(c => (decimal)fila[c]));
            });
        }

        [Fact]
        public void InventoryClosingReportPricesEachLineWithTheDefaultBook()
        {
            Ventanas.EnHiloUI(() =>
            {
                InventarioCajaTests.Entrar();
                Guid articulo;
                using (var db = InventarioCajaTests.Contexto())
                {
                    articulo = InventarioCajaTests.ArticuloEnBodega(db, 4).Item2;
                    // Single demands exactly one price book with code 1. The line gets base price
                    // 700 and final price 791, and the report is expected to show the final one.
                    db.inv_precio_venta.Add(new inv_precio_venta { prv_id_idt = Guid.NewGuid(), lpv_id_idt = db.inv_libro_precio_venta.Single(l => l.lpv_codigo_cte == 1).lpv_id_idt,
                                                                   art_id_idt = articulo, tcp_id_idt = db.inv_tipo_calculo_precio.First().tcp_id_idt, prv_precio_base_imp = 700, prv_precio_final_imp = 791 });
                    db.SaveChanges();
                }
                string sku;
                // The closing report keys its rows by CodigoArticulo, which holds the SKU, so the
                // SKU is read back for the lookup.
                using (var db = InventarioCajaTests.Contexto()) sku = db.inv_articulo.Single(a => a.art_id_idt == articulo).art_sku_cod;

                var formulario = new ReporteConteoUbicacion(ReporteConteoUbicacion.TipoReporte.CIERRE_INVENTARIO);
                // The print button is found by its caption Imprimir and given the name
                // btnImprimirReporte before Ejecutar runs the form.
                Ventanas.Buscar(formulario, c => c.Text == "Imprimir").Name = "btnImprimirReporte";
                var tablas = ReportesEjecucionTests.Ejecutar(formulario, "inv_ReporteConteoUbicacion");

                // 791, the final price, not the base 700, is expected as PrecioArt for the
                // article's single line.
                Assert.Equal(791m, (decimal)Filas(tablas, "bindingSource1", "CodigoArticulo", sku).Single()["PrecioArt"]);
            });
        }
    }
}
