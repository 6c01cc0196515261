/*
 * Drives the bank screen through its own controls and then checks the database. The test saves a
 * bank with one account directly through Contexto. It then opens FrmBancos, enters a new bank and
 * two accounts with the buttons and the grid, and saves. The stored account descriptions are read
 * back with a new context. Login, context, reflection and form helpers come from ComprasTests
 * through the static import.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Bancos
{
    /// <summary>
    /// xUnit runs the test classes that share the "BaseDatos" collection one after another, so they
    /// do not touch the database at the same time.
    /// </summary>
    [Collection("BaseDatos")]
    public class BancosTests
    {
        /// <summary>Bancos, with a saved bank and its account shown: Nuevo, "+" and "Cuenta uno", "+" and "Cuenta dos", Guardar:
        /// both accounts are stored (the first "+" opened no editor, as the saved account shown last had left its columns
        /// locked, and the program's add threw).</summary>
        [Fact]
        public void ANewBankAfterASavedOneTakesTwoAccounts()
        {
            Ventanas.EnHiloUI(() =>
            {
                // Contexto reads the user id from GestorUsuarios.UsuarioLogeado, so the login has
                // to come before any context is opened.
                Entrar();
                // Unico gives a name such as "T3f9a0c12" for each run, so the final query sees
                // only this run's bank.
                string nombre = "Banco " + Unico();
                Guid moneda;
                using (var db = Contexto())
                {
                    // The first currency row is reused for the saved account and for both new
                    // ones.
                    moneda = db.par_moneda.First().mon_id_idt;
                    // The "0 " prefix makes this bank's name differ from the new bank's name, so
                    // the final query, which matches the name exactly, leaves its "Cuenta" out.
                    var guardado = new par_banco { ban_id_idt = Guid.NewGuid(), ban_nombre_nbr = "0 " + nombre, ban_estado_boo = 1 };
                    guardado.par_cuenta_bancaria.Add(new par_cuenta_bancaria { cub_id_idt = Guid.NewGuid(), cub_descripcion_dsl = "Cuenta", cub_numero_cuenta_dsc = "1", mon_id_idt = moneda, cub_estado_boo = 1 });
                    db.par_banco.Add(guardado);
                    db.SaveChanges();
                }
                var pantalla = new FrmBancos();
                Mostrar(pantalla, () =>
                {
                    Ventanas.Pulsar(pantalla, "btnAgregarNuevoBanco");
                    foreach (var (campo, texto) in new[] { ("edtNombre", nombre), ("edtContacto", "Ana"), ("edtEmail", "ana@banco.com"), ("edtPrefijo", "506"), ("edtTelefono", "22223333") })
                    {
                        var control = (Control)Campo(pantalla, campo);
                        control.Text = texto;
                        // WriteValue pushes the text into the bound object at once, because no
                        // focus change happens here to do it. The call needs at least one binding
                        // on each control.
                        control.DataBindings[0].WriteValue();
                    }
                    var vista = (GridView)Campo(pantalla, "viewCuentasBancarias");
                    foreach (var cuenta in new[] { "Cuenta uno", "Cuenta dos" })
                    {
                        Ventanas.Pulsar(pantalla, "btnAgregarCuenta");
                        // If the click opened no editor, ActiveEditor is null and this line
                        // throws, which fails the test.
                        vista.ActiveEditor.Text = cuenta;
                        vista.SetFocusedRowCellValue("cub_numero_cuenta_dsc", cuenta);
                        vista.SetFocusedRowCellValue("mon_id_idt", moneda);
                    }
                    // The handler is registered before Guardar so that a FrmDialogo opened during
                    // the save is closed and does not hold up the test.
                    Ventanas.AlAbrirse<FrmDialogo>(d => d.Close());
                    // A click on Guardar takes the focus from the grid, which posts the open editor.
                    ((Control)Campo(pantalla, "btnGuardar")).Focus();
                    Ventanas.Pulsar(pantalla, "btnGuardar");
                });
                // A new context reads what was stored rather than tracked objects. OrderBy sorts
                // by text, so "Cuenta dos" comes before "Cuenta uno".
                using (var db = Contexto())
                    Assert.Equal(new[] { "Cuenta dos", "Cuenta uno" }, db.par_cuenta_bancaria.Where(c => c.par_banco.ban_nombre_nbr == nombre).Select(c => c.cub_descripcion_dsl).OrderBy(n => n).ToArray());
            });
        }
    }
}
