/*
 * The test classes import the helpers kept here through using static. Campo and Llamar reach
 * private fields, properties and methods through reflection. Entrar logs in, and Contexto opens a
 * context tagged with that user. Mostrar runs an action inside a shown modal form, and Responder
 * answers its dialogs with a timer. Compra chains two purchase windows and an unshown payment
 * dialog into a stored purchase. The tests build on these helpers to check stock, returns,
 * supplier credit notes, payments, due days and spreadsheet import.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Compras.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Proveedores.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Compras
{
    /// <summary>
    /// Purchases, returns, supplier credit notes and supplier payments, each through the program's
    /// own forms. The payment dialog stages its rows as its Pagar does (a cash row of the whole
    /// amount, or credit), without being shown.
    /// </summary>
    [Collection("BaseDatos")]
    public class ComprasTests
    {
        /// <summary>
        /// Each level of the type chain is searched in turn, because GetField and GetProperty with
        /// NonPublic do not return private members declared on a base class. At each level a field
        /// wins over a property of the same name. If no level has the name, null is returned, and
        /// the callers' casts then fail.
        /// </summary>
        internal static object Campo(object x, string nombre)
        {
            for (var t = x.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return f.GetValue(x);
                var p = t.GetProperty(nombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (p != null) return p.GetValue(x);
            }
            return null;
        }

        /// <summary>
        /// Picks the first method with that name and the same argument count; overloads with the
        /// same count are not told apart by type. For example, Llamar(pago, "AgregarPago", 1) calls
        /// a one-parameter AgregarPago. Invoke throws if the arguments do not fit the parameters.
        /// </summary>
        internal static object Llamar(object x, string nombre, params object[] a) =>
            x.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).First(m => m.Name == nombre && m.GetParameters().Length == a.Length).Invoke(x, a);

        /// <summary>
        /// The login has to succeed for the test to go on. The user's store comes from the first
        /// profile, and First throws if the user has none. UsuarioLogeado is the value that
        /// Contexto and the forms later read.
        /// </summary>
        internal static void Entrar()
        {
            Usuario usuario;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
            usuario.tienda = usuario.Perfiles.First().Tienda;
            GestorUsuarios.UsuarioLogeado = usuario;
        }

        /// <summary>
        /// Each call returns a new context that the caller must dispose. Id_usuario is copied from
        /// the logged-in user at creation time.
        /// </summary>
        internal static CYLERIXEntities Contexto() => new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = GestorUsuarios.UsuarioLogeado.Id };

        /// <summary>
        /// Gives "T" plus the first 8 hex digits of a new Guid, for example "T3f9a0c12", which is 9
        /// characters in all.
        /// </summary>
        internal static string Unico() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        /// <summary>Runs the action once the form is shown, then closes it if still open.</summary>
        internal static void Mostrar(Form form, Action accion)
        {
            // The action runs inside the ShowDialog message loop, so its exception is captured
            // here. It is rethrown after the dialog returns, keeping the message and carrying the
            // original as the inner exception.
            Exception error = null;
            // BeginInvoke posts the action to run after the Shown handlers finish, once the form
            // is fully on screen.
            form.Shown += (s, e) => form.BeginInvoke((Action)(() =>
            {
                try { accion(); } catch (Exception ex) { error = ex; }
                // Mono validates every child on closing (.NET only the active control), and a control
                // the user never left may refuse it.
                form.AutoValidate = AutoValidate.Disable;
                // This handler is added last, so its Cancel = false comes after any earlier
                // handler that cancelled the close.
                form.FormClosing += (o, c) => c.Cancel = false;
                // The action may already have closed the form, so Close is skipped once it is
                // disposed.
                if (!form.IsDisposed) form.Close();
            }));
            form.ShowDialog();
            if (error != null) throw new Exception(error.Message, error);
        }

        /// <summary>Answers the next program dialogs in turn: presses the button with that text, or closes the dialog for null.
        /// A dialog that never comes is not waited for past the test (Ventanas.Esperas).</summary>
        internal static void Responder(params string[] botones)
        {
            // Each dialog answered goes into vistos, so every answer goes to a dialog not seen
            // before. The count of seen dialogs picks the answer: the first dialog gets
            // botones[0]. The WinForms Timer ticks on the UI thread, even while a modal dialog
            // runs its own loop.
            var vistos = new System.Collections.Generic.HashSet<Form>();
            var timer = new Timer { Interval = 100 };
            Ventanas.Esperas.Add(timer);
            int vueltas = 0;
            timer.Tick += (s, e) =>
            {
                // Only visible FrmDialogo windows are answered, and only one per tick.
                var d = Application.OpenForms.OfType<FrmDialogo>().FirstOrDefault(f => f.Visible && !vistos.Contains(f));
                if (d != null)
                {
                    vistos.Add(d);
                    string boton = botones[vistos.Count - 1];
                    if (boton == null) d.Close(); else Ventanas.Pulsar(d, boton);
                }
                // The timer stops once every answer is used or after 600 ticks, about 60 seconds
                // at 100 ms. Without that limit, botones[vistos.Count - 1] would run past the end
                // of the array on an extra dialog.
                if (vistos.Count == botones.Length || ++vueltas > 600) { timer.Stop(); timer.Dispose(); }
            };
            timer.Start();
        }

        /// <summary>
        /// Inserts an active supplier with unique name and code and returns its key for the
        /// purchase and payment tests.
        /// </summary>
        internal static Guid Proveedor()
        {
            using (var db = Contexto())
            {
                var p = new com_proveedor { pro_id_idt = Guid.NewGuid(), pro_nombre_nbr = "Proveedor " + Unico(), pro_codigo_cod = Unico(), pro_fecha_alta_fch = DateTime.Now, pro_estado_boo = 1 };
                db.com_proveedor.Add(p);
                db.SaveChanges();
                return p.pro_id_idt;
            }
        }

        /// <summary>
        /// Creates a product and one active article under it, whose SKU is the unique code it
        /// returns. The stock flag is 1 and both purchase prices start at 0.
        /// </summary>
        static string Articulo()
        {
            using (var db = Contexto())
            {
                string codigo = Unico();
                var producto = new inv_producto { prd_id_idt = Guid.NewGuid(), prd_nombre_dsc = "Producto " + codigo, prd_fecha_ingreso_tmp = DateTime.Now, prd_estado_boo = 1 };
                db.inv_producto.Add(producto);
                db.inv_articulo.Add(new inv_articulo { art_id_idt = Guid.NewGuid(), art_sku_cod = codigo, art_nombre_nbr = "Artículo " + codigo, prd_id_idt = producto.prd_id_idt,
                                                       art_fecha_ingreso_tmp = DateTime.Now, art_estado_boo = 1, art_actualiza_existencia_boo = 1, art_precio_compra_imp = 0, art_precio_compra_promedio_imp = 0 });
                db.SaveChanges();
                return codigo;
            }
        }

        /// <summary>
        /// Adds up the article's quantity over all its stock rows. DefaultIfEmpty(0) makes an
        /// article with no rows give 0 instead of a null sum.
        /// </summary>
        static decimal Stock(string sku)
        {
            using (var db = Contexto())
                return db.inv_stock_articulo_bodega.Where(s => s.inv_articulo.art_sku_cod == sku).Select(s => s.sab_cantidad_stock_ctd).DefaultIfEmpty(0).Sum();
        }

        /// <summary>
        /// A purchase of the articles as Compras > Nueva enters it: lines typed in one window, left
        /// pending, resumed in another and paid there (cash, or credit at 30 days). Returns its id.
        /// </summary>
        internal static Guid Compra(Guid proveedor, bool credito, params Tuple<string, decimal, decimal>[] lineas)
        {
            // One receipt number is typed into the first window; the second window works on the
            // draft that the first one left.
            string comprobante = Unico();
            var primera = new FrmProcesarTiposCompra(TiposCompras.NuevaCompra);
            Mostrar(primera, () =>
            {
                // The entities are loaded through the form's own context, so they belong to the
                // context that the form saves with.
                var db = (CYLERIXEntities)Campo(Campo(primera, "controladorCompra"), "ConexionDB");
                primera.proveedorSeleccionado = db.com_proveedor.Single(p => p.pro_id_idt == proveedor);
                ((Control)Campo(primera, "edtComprobante")).Text = comprobante;
                foreach (var l in lineas)
                {
                    // In each tuple, Item1 is the SKU, Item2 the unit price and Item3 the
                    // quantity.
                    primera.articuloSeleccionado = db.inv_articulo.Single(a => a.art_sku_cod == l.Item1);
                    ((Control)Campo(primera, "edtPrecioUnitario")).Text = l.Item2.ToString();
                    ((Control)Campo(primera, "edtCantidad")).Text = l.Item3.ToString();
                    // Sends Enter to the quantity box, which adds the line just as pressing the
                    // key would.
                    Llamar(primera, "edtCantidad_KeyPress", Campo(primera, "edtCantidad"), new KeyPressEventArgs('\r'));
                }
            });
            // A second purchase window is opened, and the assertion below checks that it picked up
            // the draft from the first with all its lines.
            var compra = new FrmProcesarTiposCompra(TiposCompras.NuevaCompra);
            Guid id = Guid.Empty;
            Mostrar(compra, () =>
            {
                var temporal = (com_temporal_compra_encabezado)Campo(compra, "compraActual");
                Assert.Equal(lineas.Length, temporal.com_temporal_compra_detalle.Count);
                // The payment dialog is built with the payment controller's context and the
                // draft's total and keys. It is never shown.
                var pago = new frmFormaPago((CYLERIXEntities)Campo(Campo(compra, "controladorFormaPago"), "ConexionDB"), temporal.tce_total_imp, TiposComprobante.PagoCompra,
                                            proveedor, temporal.tce_comprobante_visual_nbr, temporal, temporal.tce_comprobante_cpb);
                // Adds one payment row through AgregarPago(1); the credit branch then changes that
                // row's type and details.
                var fila = (Pago)Llamar(pago, "AgregarPago", 1);
                if (credito)
                {
                    // Credit is one instalment of the row's whole amount, due in 30 days, using
                    // the first instalment frequency.
                    fila.TipoPago = (TipoPago)Llamar(pago, "ObtenerTipoPagoPermitido", TiposPago.Credito);
                    using (var db = Contexto())
                        fila.Detalles = new DetallePagoCreditoCuotas { cuotas = 1, vencimiento = DateTime.Today.AddDays(30), MontoCuotas = fila.Monto, DiasCredito = 30,
                                                                      frecuencia = db.fac_frecuencia_cuota.First().fcu_id_idt };
                }
                else ((DetallePagoEfectivo)fila.Detalles).Origen = 2;
                // RealizarPago has to leave the dialog's result as OK before the purchase is
                // processed.
                Llamar(pago, "RealizarPago");
                Assert.Equal(DialogResult.OK, pago.DialogResult);
                // Callers look up com_compra with this draft id, so these tests expect the stored
                // purchase to keep the draft's key.
                id = temporal.tce_id_idt;
                // The due date and credit flag come from the payment dialog once RealizarPago has
                // run.
                Assert.True((bool)Llamar(compra, "ProcesaAjustaCompra", pago.FechaVencimiento, pago.PagoCredito));
            });
            return id;
        }

        /// <summary>
        /// Two new articles bought at 100 × 10 and 50 × 4 give stocks of 10 and 4 and a total of
        /// 1000 + 200 = 1200.
        /// </summary>
        [Fact]
        public void CashPurchaseOfTwoLinesResumedAndPaidRaisesTheStock()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string a = Articulo(), b = Articulo();
                Guid id = Compra(Proveedor(), false, Tuple.Create(a, 100m, 10m), Tuple.Create(b, 50m, 4m));
                Assert.Equal(10, Stock(a));
                Assert.Equal(4, Stock(b));
                using (var db = Contexto())
                    Assert.Equal(1200, db.com_compra.Single(c => c.com_id_idt == id).com_importe_total_imp);
            });
        }

        /// <summary>
        /// The return screen built from a two-line purchase, loaded with its details, should show
        /// two grid rows.
        /// </summary>
        [Fact]
        public void ReturnScreenListsThePurchaseLines()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                Guid id = Compra(Proveedor(), false, Tuple.Create(Articulo(), 100m, 2m), Tuple.Create(Articulo(), 50m, 1m));
                com_compra compra;
                using (var db = Contexto())
                    compra = db.com_compra.Include("com_compra_detalle").Single(c => c.com_id_idt == id);
                var devolucion = new FrmDevolucionCompra(compra);
                int filas = 0;
                Mostrar(devolucion, () => filas = ((DevExpress.XtraGrid.Views.Grid.GridView)Campo(devolucion, "viewDetalles")).RowCount);
                Assert.Equal(2, filas);
            });
        }

        /// <summary>
        /// Responder is registered before the call because AnularNotaCredito blocks on its dialogs:
        /// the first is answered "Sí" and the second is closed.
        /// </summary>
        [Fact]
        public void SupplierCreditNoteIsVoidedWhenTheAnswerIsSi()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // The note uses the main currency, the logged-in user's store and an amount and
                // balance of 80.
                var nota = new com_nota_credito_proveedor { ncp_id_idt = Guid.NewGuid(), pro_id_idt = Proveedor(), ncp_comprobante_cpb = Unico(), ncp_fecha_creacion_fch = DateTime.Now,
                                                            ncp_monto_imp = 80, ncp_saldo_imp = 80, mon_id_idt = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id,
                                                            tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id, usr_id_idt = GestorUsuarios.UsuarioLogeado.Id };
                using (var db = Contexto())
                {
                    db.com_nota_credito_proveedor.Add(nota);
                    db.SaveChanges();
                }
                var notas = new FrmNotasCreditoProveedor(new Modulo { Codigo = Modulo.NOTAS_CRÉDITO_FACTURAS_PROVEEDOR });
                Mostrar(notas, () =>
                {
                    Responder("Sí", null);
                    Llamar(notas, "AnularNotaCredito", nota);
                });
                using (var db = Contexto())
                    Assert.Equal(1, db.com_nota_credito_proveedor.Single(n => n.ncp_id_idt == nota.ncp_id_idt).ncp_anulada_boo);
            });
        }

        /// <summary>
        /// A credit purchase of 100 × 5 = 500 with a payment of 200 should leave a balance of 500 −
        /// 200 = 300. Math.Round drops any decimals before the comparison.
        /// </summary>
        [Fact]
        public void SupplierPaymentLowersWhatTheCreditPurchaseOwes()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                Guid proveedor = Proveedor();
                Guid compra = Compra(proveedor, true, Tuple.Create(Articulo(), 100m, 5m));
                Guid cuenta;
                using (var db = Contexto())
                    cuenta = db.com_cuenta_pagar_proveedor.Single(c => c.com_id_idt == compra).cpp_id_idt;
                var recibos = new FrmCancelaCuentasPagar(proveedor, cuenta);
                Mostrar(recibos, () =>
                {
                    var recibo = (com_recibo_abono)Campo(recibos, "recibo");
                    var abono = recibo.com_abono_cuenta_pagar_proveedor.Single();
                    // The subtotal and total are both set to 200 on the receipt's single payment
                    // line.
                    abono.acp_subtotal_imp = abono.acp_total_imp = 200;
                    recibo.rab_comprobante_cpb = Unico();
                    // As procesarAbonos does before and after its payment dialog.
                    Llamar(recibos, "calcularTotal");
                    Assert.True((bool)Llamar(recibos, "VerificaRecibo"));
                    var controlador = Campo(recibos, "controladorRecibo");
                    // The payment amount is the receipt total from calcularTotal. Its cash row is
                    // then staged the same way the cash branch of Compra stages it.
                    var pago = new frmFormaPago((CYLERIXEntities)Campo(controlador, "ConexionDB"), (decimal)Llamar(recibos, "calcularTotal"), TiposComprobante.PagoAbonoProveedor,
                                                proveedor, recibo.rab_comprobante_cpb, "");
                    ((DetallePagoEfectivo)((Pago)Llamar(pago, "AgregarPago", 1)).Detalles).Origen = 2;
                    Llamar(pago, "RealizarPago");
                    string mensaje;
                    // AceptarCambios saves the receipt through its controller and has to report
                    // success.
                    Assert.True(((Common.Core.ControladorGenerico<com_recibo_abono>)controlador).AceptarCambios(out mensaje));
                });
                using (var db = Contexto())
                    Assert.Equal(300, Math.Round(db.com_cuenta_pagar_proveedor.Single(c => c.cpp_id_idt == cuenta).cpp_saldo_imp));
            });
        }

        /// <summary>
        /// The 30 days come from the credit details that Compra gave the purchase.
        /// </summary>
        [Fact]
        public void DueCreditPurchaseShowsItsCreditDays()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                Guid compra = Compra(Proveedor(), true, Tuple.Create(Articulo(), 100m, 1m));
                var vencimiento = new PuntoVentas.Proveedores.Modelos.Vencimientos { IdCompra = compra, DatosProv = new System.Collections.Generic.List<PuntoVentas.Proveedores.Modelos.DatosProveedor>() };
                using (var db = Contexto())
                    vencimiento.Comprobante = db.com_compra.Single(c => c.com_id_idt == compra).com_comprobante_visual_nbr;
                // As FrmVencimientos fills each row.
                vencimiento.AsignaDatosProveedor();
                Assert.Equal((short)30, vencimiento.DatosProv.Single().DiasCredito);
            });
        }

        /// <summary>
        /// One article is marked as a service in SQL, and the staged import holds both articles, 2
        /// units at 10 each. The service code has to be reported in ArticulosNoCumplenFiltro, and
        /// the draft keeps only the other line.
        /// </summary>
        [Fact]
        public void SpreadsheetRowOfAServiceArticleIsReportedAndTheOtherRowsAreImported()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                Guid proveedor = Proveedor();
                string bien = Articulo(), servicio = Articulo();
                // A service exists in inventory but the purchase's article search leaves it out.
                using (var db = Contexto())
                    db.Database.ExecuteSqlCommand("update inv_producto set prd_servicio_boo = 1 where prd_id_idt = (select prd_id_idt from inv_articulo where art_sku_cod = {0})", servicio);
                Guid id = Guid.Empty;
                var compra = new FrmProcesarTiposCompra(TiposCompras.NuevaCompra);
                Mostrar(compra, () =>
                {
                    var db = (CYLERIXEntities)Campo(Campo(compra, "controladorCompra"), "ConexionDB");
                    compra.proveedorSeleccionado = db.com_proveedor.Single(p => p.pro_id_idt == proveedor);
                    ((Control)Campo(compra, "edtComprobante")).Text = Unico();
                    compra.listaImportar = new[] { bien, servicio }.Select(c => new PuntoVentas.Compras.Models.ImportarDetalleCompra { CodigoArt = c, Cantidad = 2, PrecioCompra = 10 }).ToList();
                    // As btnExcel_Click does once the rows are read.
                    Assert.True((bool)Llamar(compra, "RevisaCompraActual"));
                    // Called by reflection under this name as it stands, between
                    // RevisaCompraActual and SalvarCambios.
                    Llamar(compra, "TrasnformaModelo");
                    Assert.True((bool)Llamar(compra, "SalvarCambios"));
                    Assert.Equal(new[] { servicio }, (System.Collections.Generic.List<string>)Campo(compra, "ArticulosNoCumplenFiltro"));
                    // The draft's id is kept so the SQL after the form closes can delete it.
                    var borrador = (com_temporal_compra_encabezado)Campo(compra, "compraActual");
                    id = borrador.tce_id_idt;
                    Assert.Equal(bien, borrador.com_temporal_compra_detalle.Single().inv_articulo.art_sku_cod);
                });
                // The draft is dropped, so the next purchase on this terminal starts empty.
                using (var db = Contexto())
                    db.Database.ExecuteSqlCommand("delete from com_temporal_detalle_impuesto where tcd_id_idt in (select tcd_id_idt from com_temporal_compra_detalle where tce_id_idt = {0}); " +
                        "delete from com_temporal_compra_detalle where tce_id_idt = {0}; delete from com_temporal_compra_encabezado where tce_id_idt = {0}", id);
            });
        }

        /// <summary>
        /// Needs no UI thread. An ODS with a non-numeric quantity ("dos") in its middle row must
        /// make LeerHoja throw "Error de carga de datos" rather than return rows A1 and A3.
        /// </summary>
        [Fact]
        public void SpreadsheetWithAQuantityThatIsNotANumberFailsToLoadInsteadOfDroppingRows()
        {
            string hoja = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unico() + ".ods");
            var datos = new System.Data.DataSet();
            var tabla = datos.Tables.Add("Hoja1");
            foreach (var titulo in new[] { "Código Art.", "Cantidad", "Precio Venta", "Precio Compra", "Descuento" }) tabla.Columns.Add(titulo);
            tabla.Rows.Add("A1", "1", "10", "8", "0");
            tabla.Rows.Add("A2", "dos", "10", "8", "0");
            tabla.Rows.Add("A3", "3", "10", "8", "0");
            new PuntoVentas.Common.Util.OdfUtil().WriteOdsFile(datos, hoja);
            var error = Assert.Throws<Exception>(() => new PuntoVentas.Common.Util.CargaDatosUtil<PuntoVentas.Compras.Models.ImportarDetalleCompra>().LeerHoja(hoja));
            Assert.Equal("Error de carga de datos", error.Message);
        }

        /// <summary>
        /// An unreadable .ods file must surface "Error de carga de datos" through
        /// Application.ThreadException and leave no FrmProcesando visible. The loop pumps messages
        /// for up to 20 seconds while it waits for that report.
        /// </summary>
        [Fact]
        public void SpreadsheetThatCannotBeReadClosesTheProcessingWindow()
        {
            Ventanas.EnHiloUI(() =>
            {
                string hoja = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Unico() + ".ods");
                System.IO.File.WriteAllText(hoja, "no es una hoja");
                Exception reportado = null;
                System.Threading.ThreadExceptionEventHandler reporte = (s, e) => reportado = e.Exception;
                // The handler is removed in finally, so it does not stay attached for the later
                // tests.
                Application.ThreadException += reporte;
                try
                {
                    var carga = new FormularioImportaExcelGenerico<PuntoVentas.Compras.Models.ImportarDetalleCompra>("Compra", DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always);
                    Mostrar(carga, () =>
                    {
                        ((Control)Campo(carga, "edtRuta")).Text = hoja;
                        Llamar(carga, "cargarPlanilla");
                        for (var fin = DateTime.Now.AddSeconds(20); reportado == null && DateTime.Now < fin;) Application.DoEvents();
                        Assert.Equal("Error de carga de datos", reportado?.Message);
                        Assert.DoesNotContain(Application.OpenForms.OfType<FrmProcesando>(), f => f.Visible);
                    });
                }
                finally { Application.ThreadException -= reporte; }
            });
        }
    }
}
