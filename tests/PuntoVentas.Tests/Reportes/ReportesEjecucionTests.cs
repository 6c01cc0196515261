/*
 * Runs report forms end to end against the database. Each test logs in, saves rows dated on a day
 * of its own, opens the form, sets its filters and presses print, then checks the rows the report
 * window lists. Entrar must run first, since Contexto and Factura read
 * GestorUsuarios.UsuarioLogeado. Ejecutar does the showing and printing: filters are set in the
 * form's Shown handler, and a timer polls for the report window by title, copies each tab's
 * DataTable by table name and closes both windows so ShowDialog returns. Because each test uses
 * its own random day or code, rows from other runs fall outside the filters being checked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.CajaDiaria;
using PuntoVentas.Reportes.UI.Secciones.Cliente;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;
using PuntoVentas.Reportes.UI.Secciones.Vendedores;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Reportes
{
    /// <summary>
    /// Reports run as the user runs them: the form's filters, its print button, and the rows the
    /// report window lists for each data source.
    /// </summary>
    [Collection("BaseDatos")]
    public class ReportesEjecucionTests
    {
        /// <summary>
        /// Logs in and makes the first profile's store the current store, which code reading
        /// UsuarioLogeado.tienda needs. First throws if the user has no profiles.
        /// </summary>
        static void Entrar()
        {
            PuntoVentas.Seguridad.Modelos.Usuario usuario;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
            usuario.tienda = usuario.Perfiles.First().Tienda;
            GestorUsuarios.UsuarioLogeado = usuario;
        }

        /// <summary>
        /// Each context carries the logged user's id in Id_usuario, so it can only be built after
        /// Entrar; callers dispose it with using.
        /// </summary>
        static CYLERIXEntities Contexto() => new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = GestorUsuarios.UsuarioLogeado.Id };

        /// <summary>
        /// Shows the form, lets <paramref name="filtrar"/> set its filters, presses print and
        /// returns the tables of the report window titled <paramref name="plantilla"/> (null when
        /// none opened).
        /// </summary>
        internal static Dictionary<string, DataTable> Ejecutar(Form formulario, string plantilla, Action filtrar = null)
        {
            // tablas stays null unless the report window is found, which is how callers tell that
            // no window opened.
            Dictionary<string, DataTable> tablas = null;
            var timer = new Timer { Interval = 100 };
            var inicio = DateTime.Now;
            timer.Tick += (s, e) =>
            {
                // The window must carry exactly the plantilla title and be a form other than the
                // one printing.
                var ventana = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != formulario && f.Visible && f.Text == plantilla);
                // Until 30 seconds have passed since Ejecutar began, a tick without the window
                // just returns. After that the timer stops and the form is closed with tablas
                // still null, so ShowDialog can't wait forever.
                if (ventana == null && (DateTime.Now - inicio).TotalSeconds < 30) return;
                timer.Stop();
                if (ventana != null)
                {
                    tablas = new Dictionary<string, DataTable>();
                    // Each tab page of the window holds one grid; its DataSource is cast to
                    // DataTable, which throws if the source is some other type.
                    foreach (TabPage pagina in ((TabControl)Ventanas.Buscar(ventana, c => c is TabControl)).TabPages)
                    {
                        var tabla = (DataTable)((DataGridView)Ventanas.Buscar(pagina, c => c is DataGridView)).DataSource;
                        // Tables are stored under TableName, the names the tests look up such as
                        // reporteBindingSource; a repeated name keeps the last page's table.
                        tablas[tabla.TableName] = tabla;
                    }
                    ventana.Close();
                }
                // Closing the form ends ShowDialog, so Ejecutar returns only after the timer has
                // finished one way or the other.
                formulario.Close();
            };
            formulario.Shown += (s, e) =>
            {
                // Filters are set before the timer starts and before print, so the report is built
                // with them.
                filtrar?.Invoke();
                timer.Start();
                Ventanas.Pulsar(formulario, "btnImprimirReporte");
            };
            // ShowDialog blocks here while its message loop runs the Shown handler and the timer
            // ticks.
            formulario.ShowDialog();
            return tablas;
        }

        /// <summary>An invoice of one article on a day of its own, so the report's date filter finds it alone.</summary>
        static fac_factura Factura(CYLERIXEntities db, DateTime dia, decimal cantidad, decimal precio)
        {
            // The article with SKU "0", the client with code "0" and the first country, seller,
            // warehouse and principal currency are taken from the database as they are; First
            // throws if any is missing.
            var articulo = db.inv_articulo.First(a => a.art_sku_cod == "0");
            var factura = new fac_factura
            {
                fac_id_idt = Guid.NewGuid(), cli_id_idt = db.cli_cliente.First(c => c.cli_codigo_cod == "0").cli_id_idt, usr_id_idt = GestorUsuarios.UsuarioLogeado.Id,
                fac_fecha_hora_tmp = dia.AddHours(10), fac_comprobante_cpb = "T" + Guid.NewGuid().ToString("N").Substring(0, 8), pas_id_idt = db.zon_pais.First().pas_id_idt,
                vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, mon_id_idt = db.con_localizacion.First().lcl_moneda_principal_idt, fac_tipo_cambio_imp = 1, fac_numero_caja_cte = 1,
                fac_subtotal_sin_descuento_imp = cantidad * precio, fac_subtotal_con_descuento_imp = cantidad * precio, fac_importe_exento_imp = cantidad * precio, fac_monto_total_imp = cantidad * precio
            };
            factura.fac_factura_detalle.Add(new fac_factura_detalle
            {
                fad_id_idt = Guid.NewGuid(), art_id_idt = articulo.art_id_idt, bod_id_idt = db.inv_bodega.First().bod_id_idt, fad_cantidad_ctd = cantidad, fad_precio_unitario_imp = precio,
                fad_importe_exento_imp = cantidad * precio, fad_monto_total_imp = cantidad * precio, fad_numero_linea_cte = 1
            });
            db.fac_factura.Add(factura);
            // Saving here commits the invoice before the report reads the database.
            db.SaveChanges();
            return factura;
        }

        /// <summary>A day of its own for each run, far in the past.</summary>
        static DateTime DiaUnico() => new DateTime(1950, 1, 1).AddDays(Math.Abs(Guid.NewGuid().GetHashCode()) % 18000);

        [Fact]
        public void DetailedSalesReportListsTheLinesOfTheDaysInvoices()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var dia = DiaUnico();
                fac_factura factura;
                // One invoice of 3 at 250, so its line total is 750.
                using (var db = Contexto()) factura = Factura(db, dia, 3, 250);

                var formulario = new ReporteVentas();
                // The Detallado type makes the form print the detailed template named here; both
                // dates are dia, so only invoices of that day qualify.
                var tablas = Ejecutar(formulario, "vent_ReporteVentasFechaDetallado", () =>
                {
                    ((DevExpress.XtraEditors.ComboBoxEdit)Ventanas.Buscar(formulario, c => c.Name == "cmbTipoReporte")).EditValue = "Detallado";
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpInicio")).EditValue = dia;
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpFin")).EditValue = dia;
                });

                Assert.NotNull(tablas);
                var filas = tablas["reporteBindingSource"].Rows.Cast<DataRow>().ToList();
                // Only this invoice's receipt may appear, since no other invoice is dated on dia.
                Assert.Equal(new[] { factura.fac_comprobante_cpb }, filas.Select(f => (string)f["Comprobante"]));
                Assert.Equal(750m, (decimal)filas[0]["TotalArticulo"]);
            });
        }

        [Fact]
        public void SalesReportOffersTheTotalsOfTheDays()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var dia = DiaUnico();
                // Two invoices on the same day: 2 × 100 = 200 and 1 × 40 = 40.
                using (var db = Contexto()) { Factura(db, dia, 2, 100); Factura(db, dia, 1, 40); }

                var formulario = new ReporteVentas();
                var tablas = Ejecutar(formulario, "vent_ReporteVentasFechaTotales", () =>
                {
                    var tipo = (DevExpress.XtraEditors.ComboBoxEdit)Ventanas.Buscar(formulario, c => c.Name == "cmbTipoReporte");
                    // The type is chosen by its index in the item list rather than by setting
                    // EditValue.
                    tipo.SelectedIndex = tipo.Properties.Items.IndexOf("Totales");
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpInicio")).EditValue = dia;
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpFin")).EditValue = dia;
                });

                Assert.NotNull(tablas);
                // Single fails unless the day forms one totals row, whose Total must be 200 + 40 =
                // 240.
                Assert.Equal(240m, (decimal)tablas["bsVentasTotales"].Rows.Cast<DataRow>().Single()["Total"]);
            });
        }

        [Fact]
        public void GeneralInventoryReportPricesArticlesInThePrincipalPriceList()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // The T prefix and GUID characters give a SKU no other article has, so the report
                // row can be found by it.
                string sku = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
                inv_libro_precio_venta principal;
                using (var db = Contexto())
                {
                    // Single takes the price list with code 1, held as principal; it throws if
                    // there is none or more than one.
                    principal = db.inv_libro_precio_venta.Single(l => l.lpv_codigo_cte == 1);
                    var producto = new inv_producto { prd_id_idt = Guid.NewGuid(), prd_nombre_dsc = "Producto " + sku, prd_fecha_ingreso_tmp = DateTime.Now, prd_estado_boo = 1 };
                    var articulo = new inv_articulo { art_id_idt = Guid.NewGuid(), art_sku_cod = sku, art_nombre_nbr = "Artículo " + sku, prd_id_idt = producto.prd_id_idt,
                                                      art_fecha_ingreso_tmp = DateTime.Now, art_estado_boo = 1, art_actualiza_existencia_boo = 1 };
                    db.inv_producto.Add(producto);
                    db.inv_articulo.Add(articulo);
                    // The base price is 800 and the final price 904, so the two can't be confused
                    // in the report.
                    db.inv_precio_venta.Add(new inv_precio_venta { prv_id_idt = Guid.NewGuid(), lpv_id_idt = principal.lpv_id_idt, art_id_idt = articulo.art_id_idt,
                                                                   tcp_id_idt = db.inv_tipo_calculo_precio.First().tcp_id_idt, prv_precio_base_imp = 800, prv_precio_final_imp = 904 });
                    db.SaveChanges();
                }

                // No filter callback, so the report runs with the form's defaults.
                var tablas = Ejecutar(new ReporteGeneralInventario(), "inv_General_Inventario_Por_Articulo");

                Assert.NotNull(tablas);
                // Single fails unless the new article appears exactly once.
                var fila = tablas["reporteBindingSource"].Rows.Cast<DataRow>().Single(f => (string)f["sku_articulo"] == sku);
                Assert.Equal(principal.lpv_nombre_nbr, fila["nombre_libro_precio"]);
                // 904 is the final price, not the 800 base.
                Assert.Equal(904m, (decimal)fila["precio_con_iv"]);
            });
        }

        [Fact]
        public void CashHistoryReportListsTheClosedTillsMovementsOfTheDaysUnderItsLabels()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var dia = DiaUnico();
                string comprobante = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var db = Contexto())
                {
                    // The closing is stamped at 18:00 and its movement at 08:00, both on dia; the
                    // closing's receipt is the movement's with a C in front.
                    var cierre = new caj_caja_diaria_historico_encabezado { che_id_idt = Guid.NewGuid(), che_fecha_hora_tmp = dia.AddHours(18), che_numero_caja_cte = 1,
                                                                            usr_id_idt = GestorUsuarios.UsuarioLogeado.Id, che_comprobante_cpb = "C" + comprobante };
                    // Single throws unless exactly one receipt type has code "16".
                    cierre.caj_caja_diaria_historico.Add(new caj_caja_diaria_historico { cdh_id_idt = Guid.NewGuid(), cdh_importe_imp = 5000, cdh_fecha_hora_tmp = dia.AddHours(8),
                        cdh_comprobante_cpb = comprobante, cdh_descripcion_dsl = "Apertura", tco_id_idt = db.fac_tipo_comprobante.Single(t => t.tco_codigo_cod == "16").tco_id_idt,
                        mon_id_idt = db.con_localizacion.First().lcl_moneda_principal_idt, usr_id_idt = GestorUsuarios.UsuarioLogeado.Id, cdh_tipo_cambio_imp = 1, caj_id_cte = 1 });
                    db.caj_caja_diaria_historico_encabezado.Add(cierre);
                    db.SaveChanges();
                }

                var formulario = new frmReporteHistoricoDetallado(frmReporteHistoricoDetallado.TipoReporte.CONTADO);
                string[] etiquetas = null;
                var tablas = Ejecutar(formulario, "caj_HistoricoDetallado", () =>
                {
                    // The labels are read as the form shows them, before the dates are set.
                    etiquetas = new[] { "lblDesde", "lblHasta", "btnImprimirReporte" }.Select(n => Ventanas.Buscar(formulario, c => c.Name == n).Text).ToArray();
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpDesde")).EditValue = dia;
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpHasta")).EditValue = dia;
                });

                // The form's two labels and its print button must read Desde, Hasta and Imprimir.
                Assert.Equal(new[] { "Desde", "Hasta", "Imprimir" }, etiquetas);
                Assert.NotNull(tablas);
                // Only that day's single movement is listed, under its own receipt rather than the
                // closing's.
                Assert.Equal(new[] { comprobante }, tablas["viewHistoricoBindingSource"].Rows.Cast<DataRow>().Select(f => (string)f["cdh_comprobante_cpb"]));
            });
        }

        /// <summary>Two closings checked in the receipt filter list the movements of both.</summary>
        [Fact]
        public void CashHistoryReportListsEveryCheckedClosing()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var dia = DiaUnico();
                // Two receipts, each of which gets a closing of its own below.
                var comprobantes = new[] { "T" + Guid.NewGuid().ToString("N").Substring(0, 8), "T" + Guid.NewGuid().ToString("N").Substring(0, 8) };
                using (var db = Contexto())
                {
                    foreach (var comprobante in comprobantes)
                    {
                        var cierre = new caj_caja_diaria_historico_encabezado { che_id_idt = Guid.NewGuid(), che_fecha_hora_tmp = dia.AddHours(18), che_numero_caja_cte = 1,
                                                                                usr_id_idt = GestorUsuarios.UsuarioLogeado.Id, che_comprobante_cpb = "C" + comprobante };
                        cierre.caj_caja_diaria_historico.Add(new caj_caja_diaria_historico { cdh_id_idt = Guid.NewGuid(), cdh_importe_imp = 5000, cdh_fecha_hora_tmp = dia.AddHours(8),
                            cdh_comprobante_cpb = comprobante, cdh_descripcion_dsl = "Apertura", tco_id_idt = db.fac_tipo_comprobante.Single(t => t.tco_codigo_cod == "16").tco_id_idt,
                            mon_id_idt = db.con_localizacion.First().lcl_moneda_principal_idt, usr_id_idt = GestorUsuarios.UsuarioLogeado.Id, cdh_tipo_cambio_imp = 1, caj_id_cte = 1 });
                        db.caj_caja_diaria_historico_encabezado.Add(cierre);
                    }
                    // Both closings and their movements are saved in one SaveChanges.
                    db.SaveChanges();
                }

                var formulario = new frmReporteHistoricoDetallado(frmReporteHistoricoDetallado.TipoReporte.CONTADO);
                // cmbComprobante's EditValue is set to both closings' receipts joined by a comma
                // and a space, which checks the two at once.
                var tablas = Ejecutar(formulario, "caj_HistoricoDetallado", () =>
                {
                    ((DevExpress.XtraEditors.CheckedComboBoxEdit)Ventanas.Buscar(formulario, c => c.Name == "cmbComprobante")).EditValue = "C" + comprobantes[0] + ", C" + comprobantes[1];
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpDesde")).EditValue = dia;
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpHasta")).EditValue = dia;
                });

                Assert.NotNull(tablas);
                // Both sides are sorted, since the test doesn't fix the report's row order.
                Assert.Equal(comprobantes.OrderBy(c => c), tablas["viewHistoricoBindingSource"].Rows.Cast<DataRow>().Select(f => (string)f["cdh_comprobante_cpb"]).OrderBy(c => c));
            });
        }

        /// <summary>A movement stamped at the midnight after the end day belongs to the next day.</summary>
        [Fact]
        public void BankMovementsReportLeavesOutTheNextDaysMidnight()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var dia = DiaUnico();
                string codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var db = Contexto())
                {
                    var banco = new par_banco { ban_id_idt = Guid.NewGuid(), ban_nombre_nbr = "Banco " + codigo, ban_estado_boo = 1 };
                    var cuenta = new par_cuenta_bancaria { cub_id_idt = Guid.NewGuid(), cub_numero_cuenta_dsc = codigo, ban_id_idt = banco.ban_id_idt, cub_estado_boo = 1,
                                                           mon_id_idt = db.con_localizacion.First().lcl_moneda_principal_idt };
                    db.par_banco.Add(banco);
                    db.par_cuenta_bancaria.Add(cuenta);
                    // Two movements of 100 on the account: one 10 hours into dia and one at 24
                    // hours, the midnight that starts the next day.
                    foreach (var hora in new[] { 10, 24 })
                        db.par_movimiento_cuenta_bancaria.Add(new par_movimiento_cuenta_bancaria { mcb_id_idt = Guid.NewGuid(), mcb_fecha_hora_tmp = dia.AddHours(hora), cub_id_idt = cuenta.cub_id_idt,
                                                                                                  tmb_id_idt = db.par_tipo_movimiento_bancos.First().tmb_id_idt, mcb_comprobante_dsc = codigo + hora, mcb_importe_imp = 100 });
                    db.SaveChanges();
                }

                var formulario = new PuntoVentas.Reportes.UI.Secciones.Bancos.FrmReporteMovimientosCuenta();
                var tablas = Ejecutar(formulario, "ban_MovimientosCuenta", () =>
                {
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpInicio")).EditValue = dia;
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpFin")).EditValue = dia;
                });

                Assert.NotNull(tablas);
                // codigo + 10 appends the hour, so only the 10:00 movement may appear and the one
                // with codigo + 24 must be left out.
                Assert.Equal(new[] { codigo + 10 }, tablas["bsDatosReporte"].Rows.Cast<DataRow>().Select(f => (string)f["Comprobante"]));
            });
        }

        /// <summary>Reportes > Nd negociada lists the day's debit notes, not its credit notes.</summary>
        [Fact]
        public void DebitNoteReportListsTheDaysDebitNotes()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var dia = DiaUnico();
                string codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var db = Contexto())
                {
                    // A new client keeps these notes apart from any other client's.
                    var cliente = new cli_cliente { cli_id_idt = Guid.NewGuid(), tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt, cli_nombre_dsc = "Cliente " + codigo,
                                                    cli_codigo_cod = codigo, cli_estado_boo = 1, cli_fecha_alta_fch = dia };
                    // A credit note at 09:00 on dia is saved too, so the report can be seen to
                    // leave it out; the debit note below points at it through ncr_id_idt.
                    var nota = new fac_nota_credito { ncr_id_idt = Guid.NewGuid(), cli_id_idt = cliente.cli_id_idt, usr_id_idt = db.Id_usuario, mon_id_idt = db.par_moneda.First().mon_id_idt,
                                                      ncr_tipo_cambio_imp = 1, vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, ncr_numero_caja_cte = 1, ncr_fecha_hora_tmp = dia.AddHours(9),
                                                      ncr_importe_subtotal_imp = 40, ncr_importe_total_imp = 40, ncr_importe_saldo_imp = 0, nrc_anulada_boo = 1, nrc_comprobante_cpb = "NC" + codigo };
                    db.cli_cliente.Add(cliente);
                    db.fac_nota_credito.Add(nota);
                    // The debit note at 10:00 on dia carries the ND receipt the report must list.
                    db.cli_nota_debito.Add(new cli_nota_debito { cnd_id_idt = Guid.NewGuid(), cnd_fecha_hora_tmp = dia.AddHours(10), cli_id_idt = cliente.cli_id_idt, ncr_id_idt = nota.ncr_id_idt,
                                                                 cnd_comprobante_cpb = "ND" + codigo, cnd_importe_imp = 40, usr_id_idt = db.Id_usuario });
                    db.SaveChanges();
                }

                // The form is built for the REP_ND_NEGOCIADA module in NOTA_DEBITO mode.
                var formulario = new FrmReporteNotasCredito(new Modulo { Codigo = Modulo.REP_ND_NEGOCIADA }, FrmReporteNotasCredito.TipoReporteNotaCredito.NOTA_DEBITO);
                var tablas = Ejecutar(formulario, "cli_ReporteNotasCredito", () =>
                {
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpInicio")).EditValue = dia;
                    ((DevExpress.XtraEditors.DateEdit)Ventanas.Buscar(formulario, c => c.Name == "dtpFin")).EditValue = dia;
                });

                Assert.NotNull(tablas);
                // Only the ND receipt may be listed; the NC receipt of the same day must not.
                Assert.Equal(new[] { "ND" + codigo }, tablas["bsNotasCreditoCli"].Rows.Cast<DataRow>().Select(f => (string)f["Comprobante"]));
            });
        }
    }
}
