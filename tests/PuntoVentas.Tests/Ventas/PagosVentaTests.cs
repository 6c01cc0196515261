/*
 * Covers card payments and credit invoices through the program's own screens and classes. Each
 * test writes its own affiliate, terminal or invoice with codes from Unico. It then drives the
 * terminal choice form, the graphic invoice printout, a card sale whose approval is forced through
 * the static Aprueba flag, or the private transaction save. Static settings a test changes,
 * Aprueba and PaisSistema.Pais, are restored in finally blocks, so a failed assertion does not
 * carry them into later tests.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>
    /// A card payment's terminal choice and a credit invoice's printout, through the program's own
    /// screens and documents on rows each test makes with its own numbers, so runs can repeat.
    /// </summary>
    [Collection("BaseDatos")]
    public class PagosVentaTests
    {
        /// <summary>
        /// Sign-in and the database context come from the stock tests' helpers, so all these tests
        /// use the same login and connection string.
        /// </summary>
        static Usuario Entrar() => Datos.InventarioCajaTests.Entrar();

        static CYLERIXEntities Contexto() => Datos.InventarioCajaTests.Contexto();

        /// <summary>
        /// T followed by the first eight hex digits of a new Guid, for example T3f9a01bc.
        /// </summary>
        static string Unico() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void CardPaymentListsTheTerminalsOfTheChosenAffiliate()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = Entrar();
                var afiliado = new con_afiliado { caf_id_idt = Guid.NewGuid(), caf_numero_afiliado_cpb = Unico(), caf_nombre_nbr = "Afiliado " + Unico(), caf_estado_boo = 1 };
                par_moneda moneda;
                using (var db = Contexto())
                {
                    db.con_afiliado.Add(afiliado);
                    db.SaveChanges();
                    moneda = db.par_moneda.First();
                }
                // The permission ties a random terminal id to the new affiliate and the chosen
                // currency. It is never saved and lives only on the user object Entrar returned.
                usuario.PermisosTerminales.Add(new PermisoTerminal { IdAfiliado = afiliado.caf_id_idt, IdMoneda = moneda.mon_id_idt, IdTerminal = Guid.NewGuid(), NombreProducto = "Pinpad", CodigoTerminal = "T1" });

                using (var form = new FrmSeleccionTerminal(moneda, 1000, 130))
                {
                    form.Show();
                    // Choosing the affiliate fills the list of its terminals the user may use.
                    ((GridLookUpEdit)Ventanas.Buscar(form, c => c.Name == "cmbAfiliado")).EditValue = afiliado.caf_id_idt;
                    // DoEvents lets the affiliate change be handled before the terminal list is
                    // read.
                    Application.DoEvents();
                    var terminales = (ListBoxControl)Ventanas.Buscar(form, c => c.Name == "lstTerminales");
                    // Assert.Single returns the only PermisoTerminal in the list, so exactly one
                    // terminal must be listed for the affiliate.
                    Assert.Equal("Pinpad", Assert.Single(terminales.Items.Cast<object>().OfType<PermisoTerminal>()).NombreProducto);
                }
            });
        }

        [Fact]
        public void CreditInvoicePrintsItsGraphicInvoice()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = Entrar();
                string comprobante = Unico();
                Guid id;
                using (var db = Contexto())
                {
                    // An article with SKU 0 and a customer with code 0 must already exist in the
                    // database.
                    var articulo = db.inv_articulo.First(a => a.art_sku_cod == "0");
                    var factura = new fac_factura { fac_comprobante_cpb = comprobante, cli_id_idt = db.cli_cliente.Single(c => c.cli_codigo_cod == "0").cli_id_idt, usr_id_idt = usuario.Id,
                        fac_fecha_hora_tmp = DateTime.Now, pas_id_idt = db.zon_pais.Select(p => p.pas_id_idt).First(), vnd_id_idt = db.fac_vendedor.Select(v => v.vnd_id_idt).First(),
                        mon_id_idt = db.par_moneda.Select(m => m.mon_id_idt).First(), fac_tipo_cambio_imp = 1, fac_numero_caja_cte = 1, fac_factura_credito_boo = 1,
                        fac_subtotal_sin_descuento_imp = 100, fac_subtotal_con_descuento_imp = 100, fac_monto_total_imp = 100, fac_importe_exento_imp = 100 };
                    db.fac_factura.Add(factura);
                    // The invoice is saved first, so its generated id can key the detail line and
                    // the payment.
                    db.SaveChanges();
                    db.fac_factura_detalle.Add(new fac_factura_detalle { fac_id_idt = factura.fac_id_idt, art_id_idt = articulo.art_id_idt, fad_cantidad_ctd = 1, fad_precio_unitario_imp = 100,
                        fad_monto_total_imp = 100, fad_importe_exento_imp = 100, fad_numero_linea_cte = 1, bod_id_idt = db.inv_bodega.Select(b => b.bod_id_idt).First() });
                    // The payment of type 4 for the full 100 carries 30 days, the credit term of
                    // this invoice.
                    db.fac_forma_pago.Add(new fac_forma_pago { tpg_id_idt = db.fac_tipo_pago.Single(t => t.tpg_codigo_cod == "4").tpg_id_idt, fpg_importe_imp = 100, mon_id_idt = factura.mon_id_idt,
                        tco_id_idt = db.fac_tipo_comprobante.Single(t => t.tco_codigo_cod == "1").tco_id_idt, fpg_fecha_hora_tmp = DateTime.Now, fpg_comprobante_idt = factura.fac_id_idt,
                        usr_id_idt = usuario.Id, fpg_tipo_cambio_imp = 1, fpg_cantidad_dias_cte = 30 });
                    db.SaveChanges();
                    id = factura.fac_id_idt;
                }

                // The report window lists the invoice's line; closing it ends the printout.
                int filas = -1;
                // The callback catches the report window, counts its grid rows and closes it;
                // closing the window lets ImprimirFacturaGrafico return. One detail line must give
                // one row.
                Ventanas.AlAbrirse<Form>(f => { filas = ((DataGridView)Ventanas.Buscar(f, c => c is DataGridView)).Rows.Count; f.Close(); });
                new DocumentoFactura().ImprimirFacturaGrafico(id, false, 1, "Costa Rica");
                Assert.Equal(1, filas);
            });
        }

        /// <summary>Bancos y pagos > Tarjetas: a card sale the pin-pad approves (only a test makes its stand-in approve) is stored and listed as pending.</summary>
        [Fact]
        public void ApprovedCardSaleIsListedInCardTransactions()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // The terminal is declared outside the using block, so its ids can build the
                // PermisoTerminal after the save.
                var terminal = new con_terminal { ctr_id_idt = Guid.NewGuid(), ctr_terminal_cod = Unico(), ctr_estado_boo = 1 };
                using (var db = Contexto())
                {
                    var afiliado = new con_afiliado { caf_id_idt = Guid.NewGuid(), caf_numero_afiliado_cpb = Unico(), caf_nombre_nbr = "Afiliado " + Unico(), caf_estado_boo = 1 };
                    var producto = new con_producto_terminal { cpt_id_idt = Guid.NewGuid(), cpt_descripcion_dsc = "Pinpad", cpt_codigo_cte = 1, cpt_estado_boo = 1 };
                    db.con_afiliado.Add(afiliado);
                    db.con_producto_terminal.Add(producto);
                    // The terminal's foreign keys are set from the new rows' ids before it is
                    // added, and all three rows go in one SaveChanges.
                    terminal.caf_id_idt = afiliado.caf_id_idt;
                    terminal.cpt_id_idt = producto.cpt_id_idt;
                    terminal.mon_id_idt = db.par_moneda.Select(m => m.mon_id_idt).First();
                    db.con_terminal.Add(terminal);
                    db.SaveChanges();
                }
                var pinpad = new PuntoVentas.FormaPago.ProcesamientoGarmevia(new PermisoTerminal { IdTerminal = terminal.ctr_id_idt, IdMoneda = terminal.mon_id_idt, IdAfiliado = terminal.caf_id_idt, CodigoTerminal = terminal.ctr_terminal_cod });
                // Aprueba is static, so it is cleared in finally even if ProcesarVenta throws or
                // the assertion fails.
                PELNODEX.EMV.InteropStream.EMVStreamRequest.Aprueba = true;
                try { Assert.True(pinpad.ProcesarVenta(1130, 130)); }
                finally { PELNODEX.EMV.InteropStream.EMVStreamRequest.Aprueba = false; }

                var pantalla = new PuntoVentas.Ventas.UI.frmTransaccionesTarjetas();
                Compras.ComprasTests.Mostrar(pantalla, () =>
                {
                    var fuente = (BindingSource)Compras.ComprasTests.Campo(pantalla, "factransaccionestarjetaBindingSource");
                    // pinpad.Transaccion is the row the sale stored, and Single by its id finds it
                    // among the rows the screen lists.
                    var fila = fuente.Cast<fac_transacciones_tarjeta>().Single(t => t.trt_id_idt == pinpad.Transaccion.trt_id_idt);
                    // The listed amount is the 1130 passed to ProcesarVenta.
                    Assert.Equal(1130m, fila.trt_importe_imp);
                });
            });
        }

        /// <summary>Guatemala: the pin-pad host answers an approved sale with a one-digit tax discount ("0"); the sale is stored.</summary>
        [Fact]
        public void ApprovedSaleWithAOneDigitTaxDiscountIsStored()
        {
            // No UI thread is needed here, because the save is called directly rather than through
            // a screen.
            Entrar();
            var terminal = new con_terminal { ctr_id_idt = Guid.NewGuid(), ctr_terminal_cod = Unico(), ctr_estado_boo = 1 };
            using (var db = Contexto())
            {
                var afiliado = new con_afiliado { caf_id_idt = Guid.NewGuid(), caf_numero_afiliado_cpb = Unico(), caf_nombre_nbr = "Afiliado " + Unico(), caf_estado_boo = 1 };
                var producto = new con_producto_terminal { cpt_id_idt = Guid.NewGuid(), cpt_descripcion_dsc = "Pinpad", cpt_codigo_cte = 1, cpt_estado_boo = 1 };
                db.con_afiliado.Add(afiliado);
                db.con_producto_terminal.Add(producto);
                terminal.caf_id_idt = afiliado.caf_id_idt;
                terminal.cpt_id_idt = producto.cpt_id_idt;
                terminal.mon_id_idt = db.par_moneda.Select(m => m.mon_id_idt).First();
                db.con_terminal.Add(terminal);
                db.SaveChanges();
            }
            var pinpad = new PuntoVentas.FormaPago.ProcesamientoGarmevia(new PermisoTerminal { IdTerminal = terminal.ctr_id_idt, IdMoneda = terminal.mon_id_idt, IdAfiliado = terminal.caf_id_idt, CodigoTerminal = terminal.ctr_terminal_cod });
            // A hand-built host answer with response code 00, the host date and time in MMddyyyy
            // and HHmmss form, unique invoice and reference numbers, and a tax discount of a
            // single character.
            var respuesta = new PELNODEX.EMV.InteropStream.EMVStreamResponse
            {
                responseCode = "00", hostDate = DateTime.Now.ToString("MMddyyyy"), hostTime = DateTime.Now.ToString("HHmmss"), invoice = Unico(),
                authorizationNumber = "123456", referenceNumber = Unico(), systemTraceNumber = "654321", maskedCardNumber = "************0000", taxDiscount = "0"
            };
            // The running country is static, so the current value is kept and put back in finally.
            var pais = PaisSistema.Pais;
            PaisSistema.Pais = PaisEjecutando.Guatemala;
            try
            {
                // GuardarTransaccion is private and is reached by name through reflection.
                var guardar = typeof(PuntoVentas.FormaPago.ProcesamientoGarmevia).GetMethod("GuardarTransaccion", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                // It is called with the response, 1130 and 130, and must report true.
                Assert.True((bool)guardar.Invoke(pinpad, new object[] { respuesta, 1130m, 130m }));
            }
            finally { PaisSistema.Pais = pais; }
            using (var db = Contexto())
                Assert.Equal(0m, db.fac_transacciones_tarjeta.Single(t => t.trt_invoice_cod == respuesta.invoice).trt_descuento_impuesto_imp);
        }
    }
}
