/*
 * Tests that run the sale's own dialogs, printing and amount logic against the test database, then
 * check what was saved or what the ticket holds. UI tests run inside Ventanas.EnHiloUI after
 * Entrar logs in. Dialogs are driven by handlers registered with Ventanas.AlAbrirse before the
 * call that opens them. Printing tests note the printer file's length first and read only the text
 * added after it. The card voucher test changes the shared con_garmevia row and puts the old texts
 * back in a finally block.
 */
using System;
using System.IO;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Tests.UI;
using PuntoVentas.Ventas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>The texts a sale stores and prints, through the program's own payment dialog and ticket.</summary>
    [Collection("BaseDatos")]
    public class TextosImpresosTests
    {
        [Fact]
        public void LayawayPaymentAndCashTicketStoreAndPrintPlainSpanish()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // One unique receipt number is shared by the layaway and the invoice, so the
                // payment description checked below can only belong to this run.
                string comprobante = Unico();
                Guid idApartado, idFactura;
                using (var db = Contexto())
                {
                    // The customer coded "0" is the one the detail window is later expected to
                    // show as "Cliente contado".
                    var cliente = db.cli_cliente.Single(c => c.cli_codigo_cod == "0").cli_id_idt;
                    // Seller, country, price book, currency and store are the first rows of their
                    // tables, so the database must already hold them. Total and balance are both
                    // 100, which makes the 40 paid below a partial payment.
                    var apartado = new fac_apartado { apa_id_idt = Guid.NewGuid(), apa_comprobante_cpb = comprobante, cli_id_idt = cliente, usr_id_idt = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id,
                        vnd_id_idt = db.fac_vendedor.Select(v => v.vnd_id_idt).First(), pas_id_idt = db.zon_pais.Select(p => p.pas_id_idt).First(),
                        lpv_id_idt = db.inv_libro_precio_venta.Select(l => l.lpv_id_idt).First(), mon_id_idt = db.con_localizacion.First().lcl_moneda_principal_idt,
                        tda_id_idt = db.seg_tienda.Select(t => t.tda_id_idt).First(), apa_fecha_hora_tmp = DateTime.Now, apa_fecha_vencimineto_fch = DateTime.Now.AddDays(30),
                        apa_subtotal_sin_descuento_imp = 100, apa_subtotal_con_descuento_imp = 100, apa_importe_exento_imp = 100, apa_importe_total_imp = 100, apa_saldo_imp = 100, apa_tipo_cambio_imp = 1 };
                    db.fac_apartado.Add(apartado);
                    // fac_id_idt is never set here, so it is read only after SaveChanges.
                    var factura = new fac_factura { fac_comprobante_cpb = comprobante, cli_id_idt = cliente, usr_id_idt = apartado.usr_id_idt, fac_fecha_hora_tmp = DateTime.Now,
                        pas_id_idt = apartado.pas_id_idt, vnd_id_idt = apartado.vnd_id_idt, mon_id_idt = apartado.mon_id_idt, fac_tipo_cambio_imp = 1, fac_numero_caja_cte = 1,
                        fac_subtotal_sin_descuento_imp = 100, fac_subtotal_con_descuento_imp = 100, fac_monto_total_imp = 100, fac_importe_exento_imp = 100 };
                    db.fac_factura.Add(factura);
                    db.SaveChanges();
                    idApartado = apartado.apa_id_idt;
                    idFactura = factura.fac_id_idt;
                }

                // The cashier pays 40 of the layaway in cash, closes the change window and the confirmation.
                using (var db = Contexto())
                {
                    // A new context for the payment, since the one that created the rows is
                    // already disposed.
                    var form = new FrmAbonoApartado(db, idApartado, "Cliente contado", 1);
                    Mostrar(form, () =>
                    {
                        // Both handlers must be registered before ProcesarAbono, which is where
                        // the windows open. The change-window handler is registered first, because
                        // RealizarPago is what opens that window.
                        Ventanas.AlAbrirse<frmFormaPago>(p => { Ventanas.AlAbrirse<frmCambio>(c => c.Close()); Llamar(p, "RealizarPago"); });
                        Responder((string)null);
                        form.ProcesarAbono(40);
                    });
                }
                // Read back through a fresh context, so the check sees the stored row. Single also
                // requires exactly one payment for this layaway.
                using (var db = Contexto())
                    Assert.StartsWith("Abono al apartado " + comprobante + " del ", db.fac_abono_apartado.Single(a => a.apa_id_idt == idApartado).aba_descripcion_dsc);

                // The layaway's detail window, opened from the list of layaways, names its customer (Mono's binding left the designer's "labelControl1").
                var controlador = new ControladorGenerico<fac_apartado>(true, true);
                // Include loads the customer and seller together with the layaway, so the window
                // has them when it binds.
                using (var detalle = new FrmDetalleApartado(controlador.GetFuenteDatos().Include("cli_cliente").Include("fac_vendedor").Single(a => a.apa_id_idt == idApartado), controlador))
                {
                    string cliente = null;
                    // The handler reads the label and then closes the form, which lets ShowDialog
                    // return.
                    Ventanas.AlAbrirse<FrmDetalleApartado>(f => { cliente = Ventanas.Buscar(f, c => c.Name == "lblNombreCliente").Text; f.Close(); });
                    detalle.ShowDialog();
                    Assert.Equal("Cliente contado", cliente);
                }

                // The cash sale's ticket, as the sale prints it to the till's printer.
                string ticket = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora;
                // Only text added after this length is examined. If the file does not exist yet,
                // everything written to it counts.
                int antes = File.Exists(ticket) ? File.ReadAllText(ticket).Length : 0;
                using (var db = Contexto())
                {
                    // This waits up to 50 × 100 ms = 5 s for the print task. It pumps messages
                    // meanwhile, because this is the UI thread.
                    var impresion = AdministradorImpresion.CrearTicketFactura(db.fac_factura.Single(f => f.fac_id_idt == idFactura), db, 1).ImprimirAsync();
                    for (int i = 0; i < 50 && !impresion.IsCompleted; i++) { Thread.Sleep(100); Application.DoEvents(); }
                }
                string impreso = "";
                // The text can reach the file after the task reports completion. So the file is
                // polled for another 5 s at most, stopping once "Condición" shows up.
                for (int i = 0; i < 50 && !impreso.Contains("Condición"); i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    string todo = File.Exists(ticket) ? File.ReadAllText(ticket) : "";
                    // If the file has not grown past its starting length, the new text is taken as
                    // empty.
                    impreso = todo.Length > antes ? todo.Substring(antes) : "";
                }
                Assert.Contains("Condición de venta: Contado", impreso);
            });
        }

        [Fact]
        public void ManualRefundTicketIsTitledAsARefund()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string ticket = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora;
                int antes = File.Exists(ticket) ? File.ReadAllText(ticket).Length : 0;
                // 0 is the value of the manual movement's "Reintegro de dinero" choice, as FrmAgregaMovimientoManual hands it on.
                PuntoVentas.FormaPago.ImpresionTicket.ImprimirTicketReintegro(new caj_caja_diaria { cad_descripcion_dsl = "Reintegro de prueba", cad_importe_imp = 10, caj_id_cte = 1 }, 0);
                // This print is synchronous, so the file is read straight away. It must exist by
                // now, since there is no File.Exists check.
                string impreso = File.ReadAllText(ticket).Substring(antes);
                Assert.Contains(StringFormsUtil._impReintegroTitulo, impreso);
                // Both titles are checked, so a refund that also carried the withdrawal title
                // would fail the test.
                Assert.DoesNotContain(StringFormsUtil._impRetiroTitulo, impreso);
            });
        }

        [Fact]
        public void BoldTextIsSentAsTheEscEOnCommand()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // ESC @, ESC E 1, the text, ESC E 0 (the default printer type's bold commands).
                Assert.Equal("\u001B@\u001BE1Total\u001BE0", new PuntoVentas.Impresion.Ticket().TextoNegrita("Total"));
            });
        }

        /// <summary>
        /// A card payment's vouchers in print mode 1 (the seed's: merchant and customer copies, each printed): the
        /// card lines the sale's ticket gets name the card type of that transaction, as its print tags give it.
        /// </summary>
        [Fact]
        public void CardVoucherDetailsNameTheTransactionsCardType()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                Guid idTransaccion;
                con_garmevia garmevia;
                using (var db = Contexto())
                {
                    // AsNoTracking keeps this snapshot detached. Otherwise First() on the same
                    // context would return the tracked instance changed below, and the restore
                    // would copy back the empty texts.
                    garmevia = db.con_garmevia.AsNoTracking().First();
                    // Precondition: the seed is in print mode 1. The test expects exactly that
                    // mode.
                    Assert.Equal(1, garmevia.crd_tipo_impresion_cte);
                    // The voucher texts as Configuración saves them left empty.
                    var textos = db.con_garmevia.First();
                    textos.crd_encabezado_voucher_1_nbr = textos.crd_encabezado_voucher_2_nbr = textos.crd_encabezado_voucher_3_nbr = "";
                    textos.crd_pie_voucher_1_nbr = textos.crd_pie_voucher_2_nbr = textos.crd_pie_voucher_3_nbr = textos.crd_pie_voucher_4_nbr = "";
                    // The unique name and terminal code keep repeated runs from clashing.
                    var afiliado = new con_afiliado { caf_id_idt = Guid.NewGuid(), caf_nombre_nbr = "Afiliado " + Unico(), caf_estado_boo = 1 };
                    var producto = new con_producto_terminal { cpt_id_idt = Guid.NewGuid(), cpt_descripcion_dsc = "Credomatic", cpt_codigo_cte = 1, cpt_estado_boo = 1 };
                    Guid moneda = db.con_localizacion.First().lcl_moneda_principal_idt;
                    db.con_afiliado.Add(afiliado);
                    db.con_producto_terminal.Add(producto);
                    var terminal = new con_terminal { ctr_id_idt = Guid.NewGuid(), ctr_terminal_cod = Unico(), caf_id_idt = afiliado.caf_id_idt, mon_id_idt = moneda, cpt_id_idt = producto.cpt_id_idt, ctr_estado_boo = 1 };
                    db.con_terminal.Add(terminal);
                    // trt_id_idt is not set, so it is read after SaveChanges. The print tags are
                    // what the card-type line is expected to come from.
                    var transaccion = new fac_transacciones_tarjeta { ctr_id_idt = terminal.ctr_id_idt, trt_numero_tarjeta_cod = "1234", trt_autorizacion_cod = "A1",
                        trt_rrn_cod = "R1", trt_fecha_hora_autoriza_tmp = DateTime.Now, trt_fecha_hora_creado_tmp = DateTime.Now, usr_id_idt = db.Id_usuario, mon_id_idt = moneda,
                        trt_importe_imp = 25, trt_print_tags_dsl = "VISA,APROBADA:SI" };
                    db.fac_transacciones_tarjeta.Add(transaccion);
                    db.SaveChanges();
                    idTransaccion = transaccion.trt_id_idt;
                }
                var ticket = new PuntoVentas.Impresion.Ticket();
                try
                {
                    // Only the constructor is called. Whatever it produces is read from the
                    // ticket's LineasTicket.
                    new PuntoVentas.Impresion.Modelos.VoucherTarjeta(new System.Collections.Generic.List<Guid?> { idTransaccion }, ticket);
                }
                finally
                {
                    using (var db = Contexto())
                    {
                        // The restore runs even if building the voucher throws. It copies the
                        // snapshot's texts back into the tracked row.
                        var textos = db.con_garmevia.First();
                        textos.crd_encabezado_voucher_1_nbr = garmevia.crd_encabezado_voucher_1_nbr; textos.crd_encabezado_voucher_2_nbr = garmevia.crd_encabezado_voucher_2_nbr;
                        textos.crd_encabezado_voucher_3_nbr = garmevia.crd_encabezado_voucher_3_nbr; textos.crd_pie_voucher_1_nbr = garmevia.crd_pie_voucher_1_nbr;
                        textos.crd_pie_voucher_2_nbr = garmevia.crd_pie_voucher_2_nbr; textos.crd_pie_voucher_3_nbr = garmevia.crd_pie_voucher_3_nbr;
                        textos.crd_pie_voucher_4_nbr = garmevia.crd_pie_voucher_4_nbr;
                        db.SaveChanges();
                    }
                    PuntoVentas.Configuracion.Core.Configuracion.Instancia(true);
                }
                // The expected line is built with the same ticket's TextoExtremos. That way the
                // comparison uses the ticket's own spacing.
                Assert.Contains(ticket.TextoExtremos(StringFormsUtil._vTipoTarjeta, "VISA").ToString(), ticket.LineasTicket.ToString());
            });
        }

        [Fact]
        public void ProformaTicketTakesEachDiscountOffItsOwnTotal()
        {
            // A taxed line of 100 with 10 off and 11.70 tax, an untaxed one of 50: taxed total 101.70, untaxed 50.
            Entrar();
            using (var db = Contexto())
            {
                // Taxed total: 100 − 10 + 11.70 = 101.70. Untaxed total: 50. Together that is the
                // 151.70 stored as the proforma total.
                var proforma = new fac_proforma { prf_id_idt = Guid.NewGuid(), prf_importe_gravado_imp = 100, prf_importe_exento_imp = 50, prf_importe_descuento_mp = 10,
                    prf_importe_impuesto_imp = 11.7m, prf_importe_total_imp = 151.7m, vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, cli_cliente = new cli_cliente { cli_nombre_dsc = "Cliente" } };
                proforma.cli_cliente.cli_cliente_direccion.Add(new cli_cliente_direccion { dcl_direccion_dsl = "San José" });
                proforma.cli_cliente.cli_cliente_identificacion.Add(new cli_cliente_identificacion { cid_identificacion_cod = "1" });
                // Only the taxed line has a discount. Taking it from the untaxed total would give
                // 40 instead of 50.
                proforma.fac_proforma_detalle.Add(new fac_proforma_detalle { prd_cantidad_ctd = 1, prd_monto_descuento_imp = 10, prd_gravado_boo = 1, inv_articulo = new inv_articulo { art_sku_cod = "A", art_gravado_boo = 1 } });
                proforma.fac_proforma_detalle.Add(new fac_proforma_detalle { prd_cantidad_ctd = 1, inv_articulo = new inv_articulo { art_sku_cod = "B" } });
                var ticket = new PuntoVentas.Impresion.Documentos.DocumentoProforma(db).ObtenerTicketProforma(proforma, 1);
                Assert.Equal(new[] { 101.7m, 50m }, new[] { ticket.TotalGravado, ticket.TotalNoGravado });
            }
        }

        [Fact]
        public void ANegativeAmountIsSpelledInWords()
        {
            // The sign becomes the leading word, and the cents are written as 25/100.
            Assert.Equal("MENOS MIL QUINIENTOS CON 25/100", DecimalString.MontoALetras(-1500.25m));
        }
    }
}
