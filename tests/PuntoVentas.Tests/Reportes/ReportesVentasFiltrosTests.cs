/*
 * Drives the sales reports' filters the way a user would. Most tests run on the UI thread and use
 * a 100 ms WinForms timer that polls the open windows while a modal dialog blocks the test. The
 * timer acts on the dialog and then closes it so that the blocking call returns. AlAbrirseBuscador
 * holds that polling for the generic finder window, and the dynamic report tests poll their own
 * form's grid. One test calls the sales query directly, and another feeds a finder's result into a
 * report and runs it through ReportesEjecucionTests.Ejecutar.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI;
using PuntoVentas.Reportes.UI.FiltrosReportesDinamicos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Reportes.UI.Secciones.Vendedores;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Reportes
{
    /// <summary>
    /// The sales reports' filters as the user sets them: a finder's ticked rows, a period that
    /// ends on a day, a warehouse.
    /// </summary>
    [Collection("BaseDatos")]
    public class ReportesVentasFiltrosTests
    {
        /// <summary>Signs in as the program's login does, with the user's store.</summary>
        static PuntoVentas.Seguridad.Modelos.Usuario Entrar() => Datos.InventarioCajaTests.Entrar();

        /// <summary>A day of its own for each run, far in the past.</summary>
        static DateTime DiaUnico() => new DateTime(1960, 1, 1).AddDays(Math.Abs(Guid.NewGuid().GetHashCode()) % 9000);

        /// <summary>Acts on a report finder's window and its grid once it shows.</summary>
        static void AlAbrirseBuscador(Action<Form, DataGridView> accion)
        {
            // Must be started before the call that opens the finder, because that call blocks
            // until the finder closes and only the timer can act in the meantime.
            var timer = new Timer { Interval = 100 };
            var inicio = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                // The finder is recognised by its type name's prefix, whatever the finder's
                // concrete type is.
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.StartsWith("FormularioBusquedaGenerico"));
                // Gives up after 20 seconds without calling the action, so the test's own values
                // stay unset and its assert fails.
                if (form == null && (DateTime.Now - inicio).TotalSeconds < 20) return;
                timer.Stop();
                // The first DataGridView found on the finder is taken as its result grid.
                if (form != null) accion(form, (DataGridView)Ventanas.Buscar(form, c => c is DataGridView));
            };
            timer.Start();
        }

        [Fact]
        public void SellerFinderReturnsTheSellerTickedWithAClick()
        {
            Ventanas.EnHiloUI(() =>
            {
                Guid[] elegidos = null;
                Guid esperado = Guid.Empty;
                // The handler records the ids the finder hands back when it closes with a choice.
                var buscador = new BuscadorVendedor();
                buscador.EventoResultadoBusqueda += (ids, textos) => elegidos = ids;

                // Registered before Buscar, which shows the finder modally and returns only after
                // it closes.
                AlAbrirseBuscador((form, grid) =>
                {
                    // The tick column is the last visible check box column.
                    var check = grid.Columns.Cast<DataGridViewColumn>().Last(c => c.Visible && c.CellTemplate is DataGridViewCheckBoxCell);
                    var fila = grid.Rows[0];
                    // The row's Id is read by reflection from its bound item, whose type is not
                    // known here.
                    esperado = (Guid)fila.DataBoundItem.GetType().GetProperty("Id").GetValue(fila.DataBoundItem);
                    // A click on the box, as the grid hands it to the cell.
                    grid.CurrentCell = fila.Cells[check.Index];
                    // Calls the grid's protected OnCellContentClick, which raises the same cell
                    // content click event a mouse click raises.
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(check.Index, 0) });
                    // Accepting closes the finder, which raises EventoResultadoBusqueda with the
                    // ticked ids.
                    Ventanas.Pulsar(form, "btnAceptar");
                });
                buscador.Buscar();

                // Exactly the one ticked seller must come back.
                Assert.Equal(new[] { esperado }, elegidos);
            });
        }

        [Fact]
        public void SellerFinderShowsOnlyTheColumnsItBuilds()
        {
            Ventanas.EnHiloUI(() =>
            {
                string[] columnas = null;
                AlAbrirseBuscador((form, grid) =>
                {
                    // Only visible columns are counted, by their header text.
                    columnas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
                    // Cancelling closes the finder so that Buscar returns.
                    Ventanas.Pulsar(form, "btnCancelar");
                });
                new BuscadorVendedor().Buscar();

                // The seller's name and the tick: the rows' own fields (Id, Texto, Seleccionado) are not shown.
                Assert.Equal(new[] { "Vendedor", " " }, columnas);
            });
        }

        [Fact]
        public void DynamicClientsReportShowsItsFirstColumnsOnOpening()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string[] columnas = null;
                // The clients report opens in the generic dynamic report form.
                var form = new FrmReporteDinamicoGenerico(new FrmFiltrosCliente(), 2);
                var timer = new Timer { Interval = 100 };
                var inicio = DateTime.Now;
                timer.Tick += (s, e) =>
                {
                    var grid = (DataGridView)Ventanas.Buscar(form, c => c is DataGridView);
                    // Waits for the first rows, or 20 seconds, because the columns are built only
                    // once the clients arrive.
                    if (grid.Rows.Count == 0 && (DateTime.Now - inicio).TotalSeconds < 20) return;
                    timer.Stop();
                    columnas = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).ToArray();
                    // Closing the form ends ShowDialog so that the assert runs.
                    form.Close();
                };
                form.Shown += (s, e) => timer.Start();
                form.ShowDialog();

                // The report's first two columns, the others offered in its list: the columns are
                // built when the clients arrive, which is after the form has asked for them.
                Assert.Equal(2, columnas.Length);
            });
        }

        [Fact]
        public void DynamicInventoryReportShowsNothingForAnEmptyWarehouse()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                Guid llena;
                // A new warehouse with a unique code and no stock in it.
                var vacia = new inv_bodega { bod_id_idt = Guid.NewGuid(), bod_codigo_cod = Datos.InventarioCajaTests.Unico(), bod_descripcion_dsc = "Bodega vacía", bod_estado_boo = 1 };
                using (var db = Datos.InventarioCajaTests.Contexto())
                {
                    // Item1 is the warehouse that ArticuloEnBodega stocked.
                    llena = Datos.InventarioCajaTests.ArticuloEnBodega(db, 5).Item1;
                    db.inv_bodega.Add(vacia);
                    db.SaveChanges();
                }
                int? filas = null;
                var form = new FrmReporteDinamicoGenerico(new FrmFiltrosInventario(), 2);
                var timer = new Timer { Interval = 100 };
                var inicio = DateTime.Now;
                timer.Tick += (s, e) =>
                {
                    var grid = (DataGridView)Ventanas.Buscar(form, c => c is DataGridView);
                    // The warehouse picker is a DevExpress GridLookUpEdit, and its EditValue holds
                    // the chosen warehouse id.
                    var bodegas = (DevExpress.XtraEditors.GridLookUpEdit)Ventanas.Buscar(form, c => c.Name == "cmbBodegas");
                    int mostradas = grid.Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow);
                    // The user picks the warehouse with an article, sees it, then picks the empty warehouse.
                    if (!Equals(bodegas.EditValue, llena) && !Equals(bodegas.EditValue, vacia.bod_id_idt))
                    {
                        // Leaves the form 2 seconds to load before the first pick.
                        if ((DateTime.Now - inicio).TotalSeconds < 2) return;
                        bodegas.EditValue = llena;
                    }
                    else if (Equals(bodegas.EditValue, llena))
                    {
                        // Waits up to 20 seconds for the stocked warehouse's rows, then switches
                        // to the empty one.
                        if (mostradas == 0 && (DateTime.Now - inicio).TotalSeconds < 20) return;
                        bodegas.EditValue = vacia.bod_id_idt;
                        // Restarts the clock, so the next 3-second wait is measured from the
                        // switch.
                        inicio = DateTime.Now;
                    }
                    else if ((DateTime.Now - inicio).TotalSeconds >= 3)
                    {
                        timer.Stop();
                        // Whatever is still shown 3 seconds after the switch is recorded. If the
                        // switch never happens, filas stays null and the assert fails.
                        filas = mostradas;
                        form.Close();
                    }
                };
                form.Shown += (s, e) => timer.Start();
                form.ShowDialog();

                Assert.Equal(0, filas);
            });
        }

        [Fact]
        public void DynamicSalesReportTakesTheSalesOfItsLastDay()
        {
            // The period's filter hands the end of its last day (23:59:59).
            var usuario = Entrar();
            // A unique invoice number on a unique day, so only this test's invoice can match.
            string comprobante = Datos.InventarioCajaTests.Unico();
            var dia = DiaUnico();
            using (var db = Datos.InventarioCajaTests.Contexto())
            {
                // The invoice is dated at 15:00, well inside the day.
                db.fac_factura.Add(new fac_factura { fac_id_idt = Guid.NewGuid(), fac_comprobante_cpb = comprobante, cli_id_idt = db.cli_cliente.First().cli_id_idt,
                    usr_id_idt = usuario.Id, fac_fecha_hora_tmp = dia.AddHours(15), pas_id_idt = db.zon_pais.First().pas_id_idt, fac_subtotal_sin_descuento_imp = 100,
                    fac_subtotal_con_descuento_imp = 100, fac_monto_total_imp = 100, vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, fac_tipo_cambio_imp = 1,
                    mon_id_idt = db.par_moneda.First().mon_id_idt, fac_numero_caja_cte = 1 });
                db.SaveChanges();
                // Result blocks until the query's task completes. With dia at midnight, the end is
                // dia plus one day minus one second.
                var filas = ConsultasRaw.ReporteDinamicoVentasTotales(dia, dia.AddDays(1).AddSeconds(-1), db).Result;
                // Exactly one row carries the seeded invoice number.
                Assert.Single(filas, f => (string)f.GetType().GetProperty("Comprobante").GetValue(f) == comprobante);
            }
        }

        [Fact]
        public void ArticleStatisticsReportListsTheChosenWarehousesSales()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = Entrar();
                var dia = DiaUnico();
                Guid bodega;
                using (var db = Datos.InventarioCajaTests.Contexto())
                {
                    // Relies on an article whose sku is "0" already being in the database.
                    var articulo = db.inv_articulo.First(a => a.art_sku_cod == "0");
                    bodega = db.inv_bodega.First().bod_id_idt;
                    // One invoice on the unique day at 10:00, with a single line of 2 units at 10
                    // in the chosen warehouse.
                    var factura = new fac_factura { fac_id_idt = Guid.NewGuid(), fac_comprobante_cpb = Datos.InventarioCajaTests.Unico(), cli_id_idt = db.cli_cliente.First().cli_id_idt,
                        usr_id_idt = usuario.Id, fac_fecha_hora_tmp = dia.AddHours(10), pas_id_idt = db.zon_pais.First().pas_id_idt, fac_subtotal_sin_descuento_imp = 20,
                        fac_subtotal_con_descuento_imp = 20, fac_monto_total_imp = 20, vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, fac_tipo_cambio_imp = 1,
                        mon_id_idt = db.par_moneda.First().mon_id_idt, fac_numero_caja_cte = 1 };
                    factura.fac_factura_detalle.Add(new fac_factura_detalle { fad_id_idt = Guid.NewGuid(), art_id_idt = articulo.art_id_idt, bod_id_idt = bodega,
                        fad_cantidad_ctd = 2, fad_precio_unitario_imp = 10, fad_monto_total_imp = 20, fad_numero_linea_cte = 1 });
                    db.fac_factura.Add(factura);
                    db.SaveChanges();
                }

                var formulario = new ReporteVentasEstadisticaArticulos();
                // The action sets the form's filters, the period and the warehouse, for the report
                // run.
                var tablas = ReportesEjecucionTests.Ejecutar(formulario, "vent_ReporteVentasEstadisticaArticulos", () =>
                {
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpInicio")).EditValue = dia;
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpFin")).EditValue = dia;
                    // The warehouse finder hands its ticked warehouse.
                    var buscador = (Buscador)typeof(ReporteVentasEstadisticaArticulos).GetField("buscadorBodega", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(formulario);
                    // Invokes the finder's result event directly, with one warehouse id and its
                    // text, as the finder does when it closes.
                    buscador.EventoResultadoBusqueda(new[] { bodega }, new[] { "0 - Bodega" });
                });

                Assert.NotNull(tablas);
                // Single: the unique day holds only this invoice's one line.
                var fila = tablas["bsVentaEstadisticaArticulos"].Rows.Cast<System.Data.DataRow>().Single();
                // The 2 units sold.
                Assert.Equal(2m, (decimal)fila["Cantidad"]);
            });
        }
    }
}
