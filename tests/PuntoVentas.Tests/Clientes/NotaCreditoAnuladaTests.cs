/*
 * Exercises the customers' credit note screen. Each test inserts a new customer and one credit
 * note for it in a single SaveChanges, opens FrmNotasCredito through Mostrar and assigns
 * clienteSeleccionado directly instead of searching. The first and third tests answer the void
 * dialog with its second option and press btnAnular. They then check the stored note and debit
 * note, or the text appended to the printer file. The second test reads the first row's balance
 * cell.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Clientes.IU;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Clientes
{
    /// <summary>
    /// The tests in this collection run one at a time against the shared database.
    /// </summary>
    [Collection("BaseDatos")]
    public class NotaCreditoAnuladaTests
    {
        /// <summary>
        /// Clientes > Notas crédito facturas > Anular, second option (debit note): the credit note is
        /// voided and a debit note of its balance is stored for it, each time with a key of its own.
        /// </summary>
        [Fact]
        public void VoidingACreditNoteByDebitNoteStoresTheDebitNoteForItsBalance()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // Declared outside the context's using block so the later assertions can still
                // read the ids after that context is disposed.
                cli_cliente cliente;
                fac_nota_credito nota;
                using (var db = Contexto())
                {
                    // One unique code serves as both the customer code and the note's receipt
                    // number.
                    string codigo = Unico();
                    cliente = new cli_cliente { cli_id_idt = Guid.NewGuid(), tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt, cli_nombre_dsc = "Cliente " + codigo,
                                                cli_codigo_cod = codigo, cli_estado_boo = 1, cli_fecha_alta_fch = DateTime.Today };
                    db.cli_cliente.Add(cliente);
                    // The note takes the customer's Guid before anything is saved, and usr_id_idt
                    // comes from the id that Contexto copied from the logged-in user. Total,
                    // subtotal and balance are all 321.5, the amount the debit note is expected to
                    // carry.
                    nota = new fac_nota_credito { cli_id_idt = cliente.cli_id_idt, usr_id_idt = db.Id_usuario, mon_id_idt = db.par_moneda.First().mon_id_idt, ncr_tipo_cambio_imp = 1,
                                                  vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, ncr_numero_caja_cte = 1, ncr_fecha_hora_tmp = DateTime.Now, ncr_importe_subtotal_imp = 321.5m,
                                                  ncr_importe_total_imp = 321.5m, ncr_importe_saldo_imp = 321.5m, nrc_comprobante_cpb = codigo };
                    db.fac_nota_credito.Add(nota);
                    // One SaveChanges stores the customer and its note together.
                    db.SaveChanges();
                }
                var pantalla = new FrmNotasCredito();
                Mostrar(pantalla, () =>
                {
                    pantalla.clienteSeleccionado = cliente;
                    // The handler is registered before the click so it can answer the choice
                    // dialog that btnAnular opens. Index 1 selects the second option. Single
                    // requires exactly one RadioGroup on the dialog.
                    Ventanas.AlAbrirse<FrmSeleccionMultiple>(d =>
                    {
                        d.Controls.OfType<RadioGroup>().Single().SelectedIndex = 1;
                        d.AcceptButton.PerformClick();
                    });
                    Ventanas.Pulsar(pantalla, "btnAnular");
                });
                using (var db = Contexto())
                {
                    // A new context reads the stored flag; 1 is the voided value this test
                    // expects.
                    Assert.Equal(1, db.fac_nota_credito.Single(n => n.ncr_id_idt == nota.ncr_id_idt).nrc_anulada_boo);
                    // Include loads the detail rows with the debit note. Single fails if none or
                    // more than one debit note points at the credit note.
                    var debito = db.cli_nota_debito.Include("cli_nota_debito_detalle").Single(n => n.ncr_id_idt == nota.ncr_id_idt);
                    Assert.Equal(321.5m, debito.cnd_importe_imp);
                    Assert.Equal(cliente.cli_id_idt, debito.cli_id_idt);
                    // The key must be set and not left as the default Guid.
                    Assert.NotEqual(Guid.Empty, debito.cnd_id_idt);
                    Assert.Equal(321.5m, debito.cli_nota_debito_detalle.Single().ndd_importe_imp);
                }
            });
        }

        /// <summary>Clientes > Notas crédito facturas: the balance column shows the note's stored balance.</summary>
        [Fact]
        public void BalanceColumnShowsTheNotesBalance()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // The customer object is built before the context exists; its person type and name
                // are filled in from inside it.
                var cliente = new cli_cliente { cli_id_idt = Guid.NewGuid(), cli_codigo_cod = Unico(), cli_estado_boo = 1, cli_fecha_alta_fch = DateTime.Today };
                using (var db = Contexto())
                {
                    cliente.tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt;
                    cliente.cli_nombre_dsc = "Cliente " + cliente.cli_codigo_cod;
                    db.cli_cliente.Add(cliente);
                    // The total (400) and the balance (321.5) differ, so the assertion shows which
                    // of the two the column reads.
                    db.fac_nota_credito.Add(new fac_nota_credito { cli_id_idt = cliente.cli_id_idt, usr_id_idt = db.Id_usuario, mon_id_idt = db.par_moneda.First().mon_id_idt, ncr_tipo_cambio_imp = 1,
                                                                   vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, ncr_numero_caja_cte = 1, ncr_fecha_hora_tmp = DateTime.Now, ncr_importe_subtotal_imp = 400,
                                                                   ncr_importe_total_imp = 400, ncr_importe_saldo_imp = 321.5m, nrc_comprobante_cpb = cliente.cli_codigo_cod });
                    db.SaveChanges();
                }
                object saldo = null;
                var pantalla = new FrmNotasCredito();
                Mostrar(pantalla, () =>
                {
                    pantalla.clienteSeleccionado = cliente;
                    // Row 0 is the only note of this newly created customer. The value is kept in
                    // saldo and checked once the form has closed.
                    saldo = ((GridView)Campo(pantalla, "viewNotasCredito")).GetRowCellValue(0, (GridColumn)Campo(pantalla, "clmNotaSaldo"));
                });
                // GetRowCellValue returns object, so the value is converted before comparing with
                // the decimal.
                Assert.Equal(321.5m, Convert.ToDecimal(saldo));
            });
        }

        /// <summary>
        /// Clientes > Notas crédito facturas > Anular by debit note, for a customer with a phone: the debit note's
        /// ticket, printed to the till's printer, gives that phone number.
        /// </summary>
        [Fact]
        public void DebitNoteTicketGivesTheCustomersPhoneNumber()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                cli_cliente cliente;
                using (var db = Contexto())
                {
                    string codigo = Unico();
                    cliente = new cli_cliente { cli_id_idt = Guid.NewGuid(), tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt, cli_nombre_dsc = "Cliente " + codigo,
                                                cli_codigo_cod = codigo, cli_estado_boo = 1, cli_fecha_alta_fch = DateTime.Today };
                    db.cli_cliente.Add(cliente);
                    // Adds a phone entry whose type is the one with code 1. Single fails unless
                    // exactly one type has that code.
                    db.cli_cliente_comunicacion.Add(new cli_cliente_comunicacion { cmc_id_idt = Guid.NewGuid(), cli_id_cliente_idt = cliente.cli_id_idt, cmc_comunicacion_dsl = "2222-3344",
                                                                                   tmc_id_idt = db.par_tipo_comunicacion.Single(t => t.tmc_codigo_cte == 1).tcm_id_idt });
                    db.fac_nota_credito.Add(new fac_nota_credito { cli_id_idt = cliente.cli_id_idt, usr_id_idt = db.Id_usuario, mon_id_idt = db.par_moneda.First().mon_id_idt, ncr_tipo_cambio_imp = 1,
                                                                   vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, ncr_numero_caja_cte = 1, ncr_fecha_hora_tmp = DateTime.Now, ncr_importe_subtotal_imp = 50,
                                                                   ncr_importe_total_imp = 50, ncr_importe_saldo_imp = 50, nrc_comprobante_cpb = codigo });
                    db.SaveChanges();
                }
                // The configured printer location is used as a file path, and the ticket text is
                // read back from that file.
                string ticket = PuntoVentas.Configuracion.Core.Configuracion.Instancia().Impresion.UbicacionImpresora;
                // The length before the test is recorded so that only text appended by this run is
                // checked.
                int antes = File.Exists(ticket) ? File.ReadAllText(ticket).Length : 0;
                var pantalla = new FrmNotasCredito();
                Mostrar(pantalla, () =>
                {
                    pantalla.clienteSeleccionado = cliente;
                    Ventanas.AlAbrirse<FrmSeleccionMultiple>(d =>
                    {
                        d.Controls.OfType<RadioGroup>().Single().SelectedIndex = 1;
                        d.AcceptButton.PerformClick();
                    });
                    Ventanas.Pulsar(pantalla, "btnAnular");
                });
                string impreso = "";
                // The loop polls up to 50 times at 100 ms, about 5 seconds, and pumps messages
                // between reads. It stops early once the phone label appears.
                for (int i = 0; i < 50 && !impreso.Contains(StringFormsUtil._tckNDTelefono); i++)
                {
                    Thread.Sleep(100);
                    Application.DoEvents();
                    string todo = File.Exists(ticket) ? File.ReadAllText(ticket) : "";
                    // Only the part after the earlier length is kept. If the file is not longer
                    // than before, nothing counts as printed.
                    impreso = todo.Length > antes ? todo.Substring(antes) : "";
                }
                // The label must be followed directly by the number, as in "<label>2222-3344".
                Assert.Contains(StringFormsUtil._tckNDTelefono + "2222-3344", impreso);
            });
        }
    }
}
