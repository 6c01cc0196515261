/*
 * Drives the reports' search dialogs on the UI thread. A handler registered with
 * Ventanas.AlAbrirse acts on the dialog once it opens, and only after that is Buscar called; the
 * checks after Buscar run once the handler has closed the dialog. One test ticks a seller with a
 * synthetic mouse click and reads the ids the dialog raises. The other seeds a client and counts
 * the grid's rows after typing the client's code.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Reportes
{
    /// <summary>The reports' multiple-choice search dialogs (clients, sellers, suppliers).</summary>
    [Collection("BaseDatos")]
    public class BuscadorMarcadoTests
    {
        /// <summary>A left click at a point of the control, as the window system sends it.</summary>
        static void Clic(Control control, System.Drawing.Point punto)
        {
            // WndProc is protected, so it is fetched by reflection to feed messages straight to
            // the control.
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            // lParam packs Y into the high 16 bits and X into the low ones: (30, 10) gives 10 ×
            // 65536 + 30 = 655390.
            var lParam = (IntPtr)((punto.Y << 16) | (punto.X & 0xFFFF));
            // Button down with the left-button flag, then button up with none, the pair a real
            // click produces.
            foreach (var (mensaje, boton) in new[] { (0x201, 1), (0x202, 0) })
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, mensaje, (IntPtr)boton, lParam) });
            // DoEvents lets the queued messages run before the caller goes on.
            Application.DoEvents();
        }

        [Fact]
        public void TickedSellerIsReturnedByAceptar()
        {
            Ventanas.EnHiloUI(() =>
            {
                Guid[] elegidos = null;
                var buscador = new BuscadorVendedor();
                // The handler keeps only the ids; elegidos stays null if Aceptar never raises the
                // event.
                buscador.EventoResultadoBusqueda += (ids, textos) => elegidos = ids;
                // Another report tab builds its own seller search afterwards: the tick stays in this one.
                new BuscadorVendedor();
                Ventanas.AlAbrirse<Form>(form =>
                {
                    var grid = (GridControl)Ventanas.Buscar(form, c => c is GridControl);
                    // The tick column is the one the dialog adds for the [ColumnaCheck] field, last.
                    var marca = grid.Columns.Cast<DataGridViewColumn>().Last(c => c.Visible);
                    // Row 0's cell in that column, which is clicked at its centre.
                    var celda = grid.GetCellDisplayRectangle(marca.Index, 0, false);
                    Clic(grid, new System.Drawing.Point(celda.X + celda.Width / 2, celda.Y + celda.Height / 2));
                    Ventanas.Pulsar(form, "btnAceptar");
                });
                // The assertions rely on Aceptar, pressed inside the handler, having raised the
                // event before this returns.
                buscador.Buscar();
                Assert.NotNull(elegidos);
                Assert.Single(elegidos);
            });
        }

        [Fact]
        public void ClientSearchFindsTheClientByItsCodeTypedWithASpace()
        {
            Ventanas.EnHiloUI(() =>
            {
                PuntoVentas.Seguridad.Modelos.Usuario usuario;
                Assert.True(new PuntoVentas.Seguridad.Core.GestorUsuarios().Login("admin", "admin", out usuario));
                // The code is upper case so that typing it in lower case checks a search that
                // ignores case.
                string codigo = "T" + Guid.NewGuid().ToString("N").Substring(0, 8).ToUpper();
                using (var db = new PuntoVentas.EntidadesAccesoDatos.CYLERIXEntities(new PuntoVentas.Seguridad.Core.GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = usuario.Id })
                {
                    db.cli_cliente.Add(new PuntoVentas.EntidadesAccesoDatos.cli_cliente { cli_id_idt = Guid.NewGuid(), tpe_id_idt = db.cli_tipo_persona.First().tpe_id_idt,
                                                                                        cli_nombre_dsc = "CLIENTE " + codigo, cli_codigo_cod = codigo, cli_estado_boo = 1, cli_fecha_alta_fch = DateTime.Today });
                    db.SaveChanges();
                }
                int? hallados = null;
                var buscador = new BuscadorCliente();
                Ventanas.AlAbrirse<Form>(form =>
                {
                    // The user types the code in lower case, with a space after it.
                    Ventanas.Buscar(form, c => c.Name == "srhBusquedaGenerica").Text = codigo.ToLower() + " ";
                    // Rows are counted right after the text is set; a null DataSource leaves
                    // hallados null and fails the assertion.
                    hallados = ((System.Collections.IList)((GridControl)Ventanas.Buscar(form, c => c is GridControl)).DataSource)?.Count;
                    // Closing the dialog lets Buscar return.
                    form.Close();
                });
                buscador.Buscar();
                Assert.Equal(1, hallados);
            });
        }
    }
}
