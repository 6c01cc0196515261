/*
 * Drives the till and sales screens on data each test writes itself: an opening movement in
 * register 92 for the closed-tills history, an opening in the user's own register for the close
 * prompt, and an invoice with one line and one cash payment for the reprint. Local helpers log in,
 * find a submodule of the user's first profile by code, open a database context stamped with the
 * logged-in user, and make short unique receipt numbers. Modal dialogs are answered or closed from
 * AlAbrirse handlers registered before the action that opens them, so the UI thread never stays
 * blocked.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.CajaDiaria.Modelos;
using PuntoVentas.CajaDiaria.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using PuntoVentas.Ventas.UI;
using Xunit;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>
    /// The sales list's detail and the till's history, through the program's own screens on rows each test
    /// makes with its own numbers, so runs can repeat.
    /// </summary>
    [Collection("BaseDatos")]
    public class VentasCajaTests
    {
        /// <summary>
        /// Reuses the login of InventarioCajaTests and returns the user, whose id, register number
        /// and profiles the tests read.
        /// </summary>
        static Usuario Entrar() => Datos.InventarioCajaTests.Entrar();

        /// <summary>
        /// Only the first profile is searched, and only modules that have submodules; First throws
        /// if that profile lacks the screen with this code, so a missing permission fails the test
        /// where the form is built.
        /// </summary>
        static Modulo Menu(Usuario usuario, int codigo) =>
            usuario.Perfiles.First().Modulos.Where(m => m.PoseeSubModulos).SelectMany(m => m.SubModulos).First(m => m.Codigo == codigo);

        /// <summary>
        /// Every context carries the logged-in user's id, so Entrar must run before this is called.
        /// </summary>
        static CYLERIXEntities Contexto() => new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = GestorUsuarios.UsuarioLogeado.Id };

        /// <summary>
        /// Worked example: a GUID in N format is 32 hex digits; a "T" followed by its first 8
        /// digits gives a 9-character receipt that is unlikely to repeat across runs.
        /// </summary>
        static string Unico() => "T" + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void ClosedTillsHistoryShowsEachMovementsTypeAndUser()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = Entrar();
                // Register 92's rows are cleared first, so CreaHistorico finds exactly the one
                // movement added here.
                const short caja = 92;
                string comprobante = Unico();
                using (var db = Contexto())
                {
                    db.caj_caja_diaria.RemoveRange(db.caj_caja_diaria.Where(c => c.caj_id_cte == caja));
                    // The opening of 500 uses receipt-type code "16" and payment-type code "1";
                    // the grid must later show this type as Apertura.
                    db.caj_caja_diaria.Add(new caj_caja_diaria { cad_id_idt = Guid.NewGuid(), cad_importe_imp = 500, cad_fecha_hora_tmp = DateTime.Now, cad_comprobante_cpb = comprobante,
                        tco_id_idt = db.fac_tipo_comprobante.Single(t => t.tco_codigo_cod == "16").tco_id_idt, tpg_id_idt = db.fac_tipo_pago.Single(t => t.tpg_codigo_cod == "1").tpg_id_idt,
                        mon_id_idt = db.par_moneda.Select(m => m.mon_id_idt).First(), usr_id_idt = usuario.Id, cad_tipo_cambio_imp = 1, caj_id_cte = caja });
                    db.SaveChanges();
                }
                int registrado;
                decimal efectivo;
                caj_caja_diaria_historico_encabezado encabezado;
                // CreaHistorico builds the history for register 92, with zeros for the other
                // constructor arguments; a count of 1 confirms that only this test's row was
                // taken.
                new CierreCaja(new ControladorGenerico<caj_arqueo_cabecera>(true, true), caja, 0, 0).CreaHistorico(out registrado, out efectivo, out encabezado);
                Assert.Equal(1, registrado);

                using (var form = new FrmHistoricoCajas(Menu(usuario, Modulo.HISTORICO_CAJAS)))
                {
                    form.Show();
                    // Refrescar lists every register's movements of the day.
                    ((Button)Ventanas.Buscar(form, c => c.Name == "btnRefrescar")).PerformClick();
                    // Lets the grid bind the refreshed data before its rows are read.
                    Application.DoEvents();
                    var vista = (GridView)((DevExpress.XtraGrid.GridControl)Ventanas.Buscar(form, c => c is DevExpress.XtraGrid.GridControl)).MainView;
                    // Single finds the row by this run's receipt and throws if the refresh did not
                    // list it or listed it twice.
                    int fila = Enumerable.Range(0, vista.RowCount).Single(h => (string)vista.GetRowCellValue(h, "cdh_comprobante_cpb") == comprobante);
                    // The display text is read through the navigation columns, so the type and
                    // user names come from the joined tables rather than the ids.
                    Assert.Equal("Apertura", vista.GetRowCellDisplayText(fila, vista.Columns["fac_tipo_comprobante.tco_nombre_nbr"]));
                    Assert.Equal(usuario.Nombre, vista.GetRowCellDisplayText(fila, vista.Columns["seg_usuario.usr_nombre_nbr"]));
                }
            });
        }

        /// <summary>Caja diaria > Cierre asks first: answered Cancelar, the till stays open as it was.</summary>
        [Fact]
        public void DecliningTheTillCloseLeavesTheTillOpen()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = Entrar();
                // The id is set here so the row can be found and deleted afterwards; the register
                // is the logged-in user's own, so the main till screen acts on this opening.
                var apertura = new caj_caja_diaria { cad_id_idt = Guid.NewGuid(), cad_importe_imp = 500, cad_fecha_hora_tmp = DateTime.Now, cad_comprobante_cpb = Unico(),
                    usr_id_idt = usuario.Id, cad_tipo_cambio_imp = 1, caj_id_cte = (short)usuario.NumeroCaja };
                using (var db = Contexto())
                {
                    apertura.tco_id_idt = db.fac_tipo_comprobante.Single(t => t.tco_codigo_cod == "16").tco_id_idt;
                    apertura.tpg_id_idt = db.fac_tipo_pago.Single(t => t.tpg_codigo_cod == "1").tpg_id_idt;
                    apertura.mon_id_idt = db.par_moneda.Select(m => m.mon_id_idt).First();
                    db.caj_caja_diaria.Add(apertura);
                    db.SaveChanges();
                }
                bool ofreceCancelar = false;
                // The handler is registered before the button is pressed; it records whether the
                // confirmation offers Cancelar and, if it does, answers with it.
                Ventanas.AlAbrirse<FrmDialogo>(d =>
                {
                    ofreceCancelar = Ventanas.Buscar(d, c => c is Button && c.Text == "Cancelar") != null;
                    if (ofreceCancelar) { Ventanas.Pulsar(d, "Cancelar"); return; }
                    // With no way to decline the close goes on: its report choice and message are closed so the test ends.
                    Ventanas.AlAbrirse<FrmSeleccionaReporte>(r => r.Close());
                    Compras.ComprasTests.Responder("Aceptar");
                    Ventanas.Pulsar(d, "Aceptar");
                });
                using (var form = new FrmCajaDiariaPrincipal(Menu(usuario, Modulo.CAJA_DIARIA)))
                {
                    form.Show();
                    // Pressing btnApertura raises the confirmation that the handler above answers.
                    Ventanas.Pulsar(form, "btnApertura");
                }
                using (var db = Contexto())
                {
                    // Both checks run after the form has been disposed: the prompt must have
                    // offered Cancelar, and the opening row must still exist.
                    Assert.True(ofreceCancelar);
                    Assert.True(db.caj_caja_diaria.Any(c => c.cad_id_idt == apertura.cad_id_idt));
                    // The opening is removed so it does not remain in the user's register for the
                    // other tests in the collection.
                    db.caj_caja_diaria.Remove(db.caj_caja_diaria.Single(c => c.cad_id_idt == apertura.cad_id_idt));
                    db.SaveChanges();
                }
            });
        }

        [Fact]
        public void SaleDetailOpenedFromTheSalesListReprintsItsTicket()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = Entrar();
                string comprobante = Unico();
                using (var db = Contexto())
                {
                    // The item with SKU "0", the first warehouse and the cash payment type give
                    // the invoice one line and one payment, so the detail window has a complete
                    // sale to reprint.
                    var articulo = db.inv_articulo.First(a => a.art_sku_cod == "0");
                    var factura = new fac_factura { fac_comprobante_cpb = comprobante, cli_id_idt = db.cli_cliente.Single(c => c.cli_codigo_cod == "0").cli_id_idt, usr_id_idt = usuario.Id,
                        fac_fecha_hora_tmp = DateTime.Now, pas_id_idt = db.zon_pais.Select(p => p.pas_id_idt).First(), vnd_id_idt = db.fac_vendedor.Select(v => v.vnd_id_idt).First(),
                        mon_id_idt = db.par_moneda.Select(m => m.mon_id_idt).First(), fac_tipo_cambio_imp = 1, fac_numero_caja_cte = 1,
                        fac_subtotal_sin_descuento_imp = 100, fac_subtotal_con_descuento_imp = 100, fac_monto_total_imp = 100, fac_importe_exento_imp = 100 };
                    db.fac_factura.Add(factura);
                    // The invoice is saved first so its id exists before the line and the payment
                    // reference it.
                    db.SaveChanges();
                    db.fac_factura_detalle.Add(new fac_factura_detalle { fac_id_idt = factura.fac_id_idt, art_id_idt = articulo.art_id_idt, fad_cantidad_ctd = 1, fad_precio_unitario_imp = 100,
                        fad_monto_total_imp = 100, fad_importe_exento_imp = 100, fad_numero_linea_cte = 1, bod_id_idt = db.inv_bodega.Select(b => b.bod_id_idt).First() });
                    // The payment is tied to the invoice through fpg_comprobante_idt, and its
                    // amount of 100 matches the invoice total.
                    db.fac_forma_pago.Add(new fac_forma_pago { tpg_id_idt = db.fac_tipo_pago.Single(t => t.tpg_codigo_cod == "1").tpg_id_idt, fpg_importe_imp = 100, mon_id_idt = factura.mon_id_idt,
                        tco_id_idt = db.fac_tipo_comprobante.Single(t => t.tco_codigo_cod == "1").tco_id_idt, fpg_fecha_hora_tmp = DateTime.Now, fpg_comprobante_idt = factura.fac_id_idt,
                        usr_id_idt = usuario.Id, fpg_tipo_cambio_imp = 1, fpg_documento_cod = "100" });
                    db.SaveChanges();
                }
                string ticket = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora;
                // Counted in characters, as it is read back (the tickets hold accented letters).
                int antes = File.Exists(ticket) ? File.ReadAllText(ticket).Length : 0;

                using (var form = new FrmPrincipalVentas(Menu(usuario, Modulo.VENTAS)))
                {
                    form.Show();
                    Application.DoEvents();
                    // The receipt is typed into the first control whose type is exactly TextEdit,
                    // which skips derived editors, before Detalle is pressed.
                    Ventanas.Buscar(form, c => c.GetType() == typeof(DevExpress.XtraEditors.TextEdit)).Text = comprobante;
                    // Reimprimir on the detail reprints through the sales list that opened it.
                    Ventanas.AlAbrirse<FrmDetalleVenta>(d => { Ventanas.Pulsar(d, "btnImprimir"); d.Close(); });
                    // Detalle opens the sale's detail window, which the handler registered above
                    // prints from and then closes.
                    Ventanas.Pulsar(form, "Detalle");
                }
                string impreso = null;
                // Polls up to 50 times at 100 ms until the appended text holds this receipt;
                // impreso stays null while the file has not grown.
                for (int i = 0; i < 50 && (impreso == null || !impreso.Contains(comprobante)); i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    string todo = File.Exists(ticket) ? File.ReadAllText(ticket) : "";
                    impreso = todo.Length > antes ? todo.Substring(antes) : null;
                }
                // If the ticket never arrived, ?? "" makes the Contains check fail instead of
                // receiving a null argument.
                Assert.Contains(comprobante, impreso ?? "");
            });
        }
    }
}
