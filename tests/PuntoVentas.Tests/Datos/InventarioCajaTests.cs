/*
 * Exercises inventory and till logic against the database through the program's own classes. Sales
 * take stock out, and voiding an entry reverses it unless the stock has left. Closing a till moves
 * its cash rows into history, and a closing's credit payments are totalled within its time window.
 * Each test seeds its own warehouse, article, till number or day, and clears leftovers first, so
 * runs can repeat. Entrar sets the static signed-in user, which Contexto and Movimiento read.
 */
using System;
using System.Linq;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Tests.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using Xunit;

namespace PuntoVentas.Tests.Datos
{
    /// <summary>
    /// Stock kept by the movement trigger, voiding a movement and closing the till, each through the
    /// program's own classes. Every run makes its own warehouse and article, so runs can repeat.
    /// </summary>
    [Collection("BaseDatos")]
    public class InventarioCajaTests
    {
        /// <summary>
        /// A till number kept for this class, so its rows and invoices stay apart from real tills.
        /// </summary>
        const short Caja = 91;

        internal static Usuario Entrar()
        {
            // As FrmLogin leaves it: signed in, with the store of his profile.
            Usuario usuario;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
            usuario.tienda = usuario.Perfiles.First().Tienda;
            GestorUsuarios.UsuarioLogeado = usuario;
            return usuario;
        }

        internal static CYLERIXEntities Contexto()
        {
            return new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = GestorUsuarios.UsuarioLogeado.Id };
        }

        internal static string Unico() { return "T" + Guid.NewGuid().ToString("N").Substring(0, 8); }

        /// <summary>Catalogue rows by code, as the fresh install's seed holds them.</summary>
        static Guid TipoMovimiento(CYLERIXEntities db, short codigo) => db.inv_tipo_moviento_articulo.Single(x => x.tma_codigo_cte == codigo).tma_id_idt;

        /// <summary>
        /// Single throws if the code is missing or repeated.
        /// </summary>
        static Guid TipoComprobante(CYLERIXEntities db, string codigo) => db.fac_tipo_comprobante.Single(x => x.tco_codigo_cod == codigo).tco_id_idt;

        static Guid TipoPago(CYLERIXEntities db, string codigo) => db.fac_tipo_pago.Single(x => x.tpg_codigo_cod == codigo).tpg_id_idt;

        /// <summary>A new warehouse holding a new article with the given stock; returns (warehouse, article).</summary>
        internal static Tuple<Guid, Guid> ArticuloEnBodega(CYLERIXEntities db, decimal stock)
        {
            // One code names the warehouse, product and article, so every call makes a new set.
            string codigo = Unico();
            var bodega = new inv_bodega { bod_id_idt = Guid.NewGuid(), bod_descripcion_dsc = "Bodega " + codigo, bod_codigo_cod = codigo, bod_estado_boo = 1 };
            var producto = new inv_producto { prd_id_idt = Guid.NewGuid(), prd_nombre_dsc = "Producto " + codigo, prd_fecha_ingreso_tmp = DateTime.Now, prd_estado_boo = 1 };
            var articulo = new inv_articulo { art_id_idt = Guid.NewGuid(), art_sku_cod = codigo, art_nombre_nbr = "Artículo " + codigo, prd_id_idt = producto.prd_id_idt,
                                              art_fecha_ingreso_tmp = DateTime.Now, art_estado_boo = 1, art_actualiza_existencia_boo = 1 };
            db.inv_bodega.Add(bodega);
            db.inv_producto.Add(producto);
            db.inv_articulo.Add(articulo);
            // The starting stock goes straight into the stock row, not through a movement.
            db.inv_stock_articulo_bodega.Add(new inv_stock_articulo_bodega { sab_id_idt = Guid.NewGuid(), bod_id_idt = bodega.bod_id_idt, art_id_idt = articulo.art_id_idt, sab_cantidad_stock_ctd = stock });
            db.SaveChanges();
            return Tuple.Create(bodega.bod_id_idt, articulo.art_id_idt);
        }

        /// <summary>
        /// Saves a movement of one article line under the movement type with that code. Origin and
        /// destination warehouses are nullable, so an entry gives only a destination and an exit
        /// only an origin.
        /// </summary>
        static Guid Movimiento(CYLERIXEntities db, short tipo, Guid? origen, Guid? destino, Guid articulo, decimal cantidad)
        {
            var m = new inv_movimiento_articulo { mar_id_idt = Guid.NewGuid(), tma_id_idt = TipoMovimiento(db, tipo), mar_bodega_origen_idt = origen, mar_bodega_destino_idt = destino,
                                                  usr_id_idt = GestorUsuarios.UsuarioLogeado.Id, tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id, mar_fecha_hora_tmp = DateTime.Now,
                                                  mar_estado_boo = 1, mar_comprobante_cmp = Unico(), mar_descripcion_dsc = "Prueba" };
            m.inv_movimiento_articulo_detalle.Add(new inv_movimiento_articulo_detalle { mad_id_idt = Guid.NewGuid(), art_id_idt = articulo, mad_cantidad_ctd = cantidad });
            db.inv_movimiento_articulo.Add(m);
            db.SaveChanges();
            return m.mar_id_idt;
        }

        internal static decimal Stock(Guid bodega, Guid articulo)
        {
            using (var db = Contexto())
                return db.inv_stock_articulo_bodega.Where(s => s.bod_id_idt == bodega && s.art_id_idt == articulo).Sum(s => s.sab_cantidad_stock_ctd);
        }

        /// <summary>
        /// Starts at 7 and sells 2, leaving 5, and only 5, so the exit is not applied twice.
        /// </summary>
        [Fact]
        public void ASaleTakesItsQuantityOutOfTheWarehouseStockOnce()
        {
            var usuario = Entrar();
            Tuple<Guid, Guid> ab;
            using (var db = Contexto())
            {
                ab = ArticuloEnBodega(db, 7);
            }

            // The invoice as the invoicing window hands it over after saving it.
            var factura = new fac_factura { fac_id_idt = Guid.NewGuid(), usr_id_idt = usuario.Id, fac_comprobante_cpb = Unico() };
            factura.fac_factura_detalle.Add(new fac_factura_detalle { fad_id_idt = Guid.NewGuid(), art_id_idt = ab.Item2, bod_id_idt = ab.Item1, fad_cantidad_ctd = 2 });
            using (var db = Contexto())
            {
                AdministradorFacturas.RegistrarSalidaInventarario(factura, db);
                // The context's last exception is put in the failure message.
                Assert.True(db.SaveChangesWitOutAudit() > 0, "" + db.UltimaExcepcion);
            }

            Assert.Equal(5m, Stock(ab.Item1, ab.Item2));
        }

        [Fact]
        public void VoidingAnEntryTakesItsStockBackUnlessTheWarehouseNoLongerHoldsIt()
        {
            Entrar();
            Tuple<Guid, Guid> ab;
            Guid entrada, otraEntrada;
            using (var db = Contexto())
            {
                ab = ArticuloEnBodega(db, 0);
                // An entry of 50 into the empty warehouse raises its stock to 50.
                entrada = Movimiento(db, 1, null, ab.Item1, ab.Item2, 50);
            }
            Assert.Equal(50m, Stock(ab.Item1, ab.Item2));

            int codigo;
            // The movements screen lists it when its colour and size lookups are left empty (Guid.Empty).
            using (var ctrl = new CtrlMovInventario())
                Assert.Contains(ctrl.FiltraMovimientosDBS(null, null, Guid.Empty, null, Guid.Empty, Guid.Empty, null, null, null, 50, 0), m => m.id == entrada);
            using (var ctrl = new CtrlMovInventario())
                Assert.True(ctrl.anulaMovimiento(entrada, out codigo));
            Assert.Equal(1, codigo);
            // The void is reported with code 1 and takes the 50 back out.
            Assert.Equal(0m, Stock(ab.Item1, ab.Item2));

            // A second entry of 50, of which 30 have been sold: the 50 cannot leave again.
            using (var db = Contexto())
            {
                otraEntrada = Movimiento(db, 1, null, ab.Item1, ab.Item2, 50);
                // 30 leave the warehouse, so stock is 50 - 30 = 20 and the second entry's 50 are
                // no longer all there.
                Movimiento(db, 2, ab.Item1, null, ab.Item2, 30);
            }
            using (var ctrl = new CtrlMovInventario())
                Assert.True(ctrl.anulaMovimiento(otraEntrada, out codigo));
            // The void still returns true but reports 77; stock stays at 20 and the entry is not
            // marked voided.
            Assert.Equal(77, codigo);
            Assert.Equal(20m, Stock(ab.Item1, ab.Item2));

            using (var db = Contexto())
            {
                Assert.Equal(1, db.inv_movimiento_articulo.Single(m => m.mar_id_idt == entrada).mar_anulado_boo);
                Assert.Equal(0, db.inv_movimiento_articulo.Single(m => m.mar_id_idt == otraEntrada).mar_anulado_boo);
            }
        }

        [Fact]
        public void ClosingTheTillCountsItsCashMovesItIntoHistoryAndEmptiesIt()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = Entrar();
                using (var db = Contexto())
                {
                    // Leftovers of an interrupted run would count in this till.
                    db.caj_caja_diaria.RemoveRange(db.caj_caja_diaria.Where(c => c.caj_id_cte == Caja));
                    db.SaveChanges();

                    Guid apertura = TipoComprobante(db, "16"), venta = TipoComprobante(db, "1"), retiro = TipoComprobante(db, "14");
                    Guid efectivo = TipoPago(db, "1"), tarjeta = TipoPago(db, "2");
                    Guid moneda = db.par_moneda.Select(m => m.mon_id_idt).First();
                    // The till opens now and its invoices carry the same time, so no earlier run's invoice falls in it.
                    DateTime abierta = DateTime.Now;
                    // Every till row carries the same time, till number and exchange rate 1; only
                    // the receipt type, payment type and amount differ.
                    Action<Guid, Guid, decimal> mover = (tco, tpg, importe) => db.caj_caja_diaria.Add(new caj_caja_diaria {
                        cad_id_idt = Guid.NewGuid(), cad_importe_imp = importe, cad_fecha_hora_tmp = abierta, cad_comprobante_cpb = Unico(), tco_id_idt = tco, tpg_id_idt = tpg,
                        mon_id_idt = moneda, usr_id_idt = usuario.Id, cad_tipo_cambio_imp = 1, caj_id_cte = Caja });
                    mover(apertura, efectivo, 10000);
                    mover(venta, efectivo, 5000);
                    mover(venta, tarjeta, 3000);
                    mover(retiro, efectivo, 2000);

                    Guid cliente = db.cli_cliente.Select(c => c.cli_id_idt).First(), vendedor = db.fac_vendedor.Select(v => v.vnd_id_idt).First(), pais = db.zon_pais.Select(p => p.pas_id_idt).First();
                    // Two invoices of 5000 and 3000 on this till give sales of 8000 over 2
                    // invoices.
                    foreach (var total in new[] { 5000m, 3000m })
                        db.fac_factura.Add(new fac_factura { fac_id_idt = Guid.NewGuid(), cli_id_idt = cliente, usr_id_idt = usuario.Id, fac_fecha_hora_tmp = abierta, pas_id_idt = pais,
                            vnd_id_idt = vendedor, mon_id_idt = moneda, fac_tipo_cambio_imp = 1, fac_numero_caja_cte = Caja, fac_comprobante_cpb = Unico(),
                            fac_subtotal_sin_descuento_imp = total, fac_subtotal_con_descuento_imp = total, fac_monto_total_imp = total, fac_importe_exento_imp = total });
                    db.SaveChanges();

                    // The till holds 13000 in cash (opening, cash sale, withdrawal), enough to pay out 13000 without asking for a manual entry.
                    usuario.NumeroCaja = Caja;
                    // Any dialog the funds check opens is answered "No".
                    Ventanas.AlAbrirse<FrmDialogo>(f => Ventanas.Pulsar(f, "No"));
                    // The amount asked for equals the cash held: 10000 + 5000 - 2000 = 13000.
                    Assert.True(new MovimientosCajaDiaria(db).RevisaFondosCajaDiaria(null, 13000m, false, efectivo));
                }

                int registrado;
                decimal ventasEfectivo;
                caj_caja_diaria_historico_encabezado encabezado;
                // Built on a new controller with the till number and the values 5 and 2; the test
                // expects 5 back as the header's shortfall total.
                new CierreCaja(new ControladorGenerico<caj_arqueo_cabecera>(true, true), Caja, 5, 2).CreaHistorico(out registrado, out ventasEfectivo, out encabezado);

                Assert.Equal(1, registrado);
                // Card sales of 3000 are left out of the cash figure.
                Assert.Equal(13000m, ventasEfectivo);
                Assert.Equal(5m, encabezado.che_total_faltante_imp);
                Assert.Equal(8000m, encabezado.che_total_venta_imp);
                Assert.Equal(2, encabezado.che_numero_venta_ctg);
                using (var db = Contexto())
                {
                    // The till is emptied and its four rows reappear under this closing's history
                    // header.
                    Assert.False(db.caj_caja_diaria.Any(c => c.caj_id_cte == Caja));
                    Assert.Equal(4, db.caj_caja_diaria_historico.Count(h => h.che_id_idt == encabezado.che_id_idt));
                }
            });
        }

        [Fact]
        public void CreditPaymentsOfAnOldClosingCountSinceThatRegistersPreviousClosing()
        {
            var usuario = Entrar();
            // A till number of its own; till 93 below stands for another register.
            const short caja = 94;
            DateTime dia = new DateTime(2001, 1, 1);
            caj_caja_diaria_historico_encabezado cierre, siguiente;
            using (var db = Contexto())
            {
                // Leftovers of an earlier run would count again.
                db.caj_caja_diaria_historico_encabezado.RemoveRange(db.caj_caja_diaria_historico_encabezado.Where(h => h.che_fecha_hora_tmp < new DateTime(2002, 1, 1)));
                db.fac_factura.RemoveRange(db.fac_factura.Where(f => f.fac_numero_caja_cte == caja));
                // Adds a closing for a register at the given hour of the fixed day and returns the
                // tracked header.
                Func<short, int, caj_caja_diaria_historico_encabezado> cerrar = (numero, hora) => db.caj_caja_diaria_historico_encabezado.Add(
                    new caj_caja_diaria_historico_encabezado { che_id_idt = Guid.NewGuid(), che_numero_caja_cte = numero, che_fecha_hora_tmp = dia.AddHours(hora), usr_id_idt = usuario.Id });
                Guid cliente = db.cli_cliente.Select(c => c.cli_id_idt).First(), vendedor = db.fac_vendedor.Select(v => v.vnd_id_idt).First(), pais = db.zon_pais.Select(p => p.pas_id_idt).First();
                Guid moneda = db.par_moneda.Select(m => m.mon_id_idt).First(), venta = TipoComprobante(db, "1");
                // A credit invoice at that hour, paid by one row of the given payment type.
                Action<int, string, decimal> vender = (hora, tipoPago, importe) =>
                {
                    var f = db.fac_factura.Add(new fac_factura { fac_id_idt = Guid.NewGuid(), cli_id_idt = cliente, usr_id_idt = usuario.Id, fac_fecha_hora_tmp = dia.AddHours(hora), pas_id_idt = pais,
                        vnd_id_idt = vendedor, mon_id_idt = moneda, fac_tipo_cambio_imp = 1, fac_numero_caja_cte = caja, fac_factura_credito_boo = 1, fac_comprobante_cpb = Unico(), fac_monto_total_imp = importe });
                    db.SaveChanges(); // the store gives the invoice its id
                    db.fac_forma_pago.Add(new fac_forma_pago { fpg_id_idt = Guid.NewGuid(), tpg_id_idt = TipoPago(db, tipoPago), fpg_importe_imp = importe, mon_id_idt = moneda, tco_id_idt = venta,
                        fpg_fecha_hora_tmp = f.fac_fecha_hora_tmp, fpg_comprobante_idt = f.fac_id_idt, usr_id_idt = usuario.Id, fpg_tipo_cambio_imp = 1 });
                };
                // Closings of till 94 at 8, 18 and 22, with till 93 closing at 20. The window of
                // the 18:00 closing is 8 to 18, holding the 700 credit invoice of 10:00; the
                // window of the 22:00 closing is 18 to 22, holding the 300 invoice of 21:00.
                cerrar(caja, 8);
                vender(10, "4", 700);
                cierre = cerrar(caja, 18);
                cerrar(93, 20);
                vender(21, "1", 300);
                siguiente = cerrar(caja, 22);
                // Saves the closings and the last payment row, which the lambda only added.
                db.SaveChanges();
            }

            // Another register's later closing doesn't move the window; a window whose credit invoices have no credit payment gives 0.
            Assert.Equal(700m, new CierreCaja().ObtenerMontoTotalFacturasCredito(cierre));
            Assert.Equal(0m, new CierreCaja().ObtenerMontoTotalFacturasCredito(siguiente));
        }
    }
}
