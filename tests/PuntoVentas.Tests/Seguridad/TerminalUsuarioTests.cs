/*
 * Checks the terminal user screen end to end. The test signs in, adds a terminal product and
 * registers a new user, then opens FrmTerminalUsuario. It ticks that product's Autorizado cell for
 * the user and calls Guardar, closing the dialog the save opens. Afterwards the database must hold
 * the user–product row, and a freshly opened screen must show the tick set. Entrar, Unico,
 * Contexto, Mostrar, Campo and Llamar come from ComprasTests through the static import.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Seguridad
{
    [Collection("BaseDatos")]
    public class TerminalUsuarioTests
    {
        /// <summary>Mantenimiento terminal usuario: the Autorizado tick of a terminal product, ticked for a
        /// user and saved, gives the user that product, and shows ticked when the screen is opened again.</summary>
        [Fact]
        public void TickingATerminalProductForAUserKeepsIt()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string nombre = Unico();
                // A unique description marks this run's product.
                var producto = new con_producto_terminal { cpt_id_idt = Guid.NewGuid(), cpt_descripcion_dsc = "Producto " + nombre, cpt_codigo_cte = 7, cpt_estado_boo = 1 };
                using (var db = Contexto())
                {
                    db.con_producto_terminal.Add(producto);
                    db.SaveChanges();
                }
                // The new user is registered through GestorUsuarios, so the user starts with no
                // terminal products.
                var usuario = new GestorUsuarios().RegistrarUsuario(new RegistroUsuario
                {
                    Nombre = "Cajero " + nombre, NombreUsuario = nombre, Password = "Cajero123", ValidacionPassword = "Cajero123", UsuarioActivo = true
                });
                // The product's Autorizado cell for the user, on the screen as it opens.
                Func<FrmTerminalUsuario, DataGridViewCheckBoxCell> Celda = f =>
                {
                    // Campo reads the screen's private members by name.
                    var usuarios = (BindingSource)Campo(f, "segusuarioBindingSource");
                    // Moves the users' binding source to the new user before the grid is read.
                    usuarios.Position = usuarios.Cast<seg_usuario>().ToList().FindIndex(u => u.usr_id_idt == usuario.Id);
                    var grid = (DataGridView)Campo(f, "grdUsuarioTerminal");
                    // The Autorizado column is the one whose Tag is the screen's clmActivo object.
                    var columna = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Tag == Campo(f, "clmActivo"));
                    // The row is picked by the product's id, and its Autorizado cell is returned.
                    return (DataGridViewCheckBoxCell)grid.Rows.Cast<DataGridViewRow>().Single(r => ((con_producto_terminal)r.DataBoundItem).cpt_id_idt == producto.cpt_id_idt).Cells[columna.Index];
                };
                var pantalla = new FrmTerminalUsuario();
                Mostrar(pantalla, () =>
                {
                    // A click on the tick, as the check box cell takes it.
                    var celda = Celda(pantalla);
                    celda.DataGridView.CurrentCell = celda;
                    // Calls the cell's protected OnContentClick, which toggles the check box as a
                    // click does.
                    typeof(DataGridViewCell).GetMethod("OnContentClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(celda, new object[] { new DataGridViewCellEventArgs(celda.ColumnIndex, celda.RowIndex) });
                    // EndEdit commits the toggled value to the grid before saving.
                    celda.DataGridView.EndEdit();
                    // Registered before Guardar, so the dialog the save opens is closed when it
                    // appears.
                    Ventanas.AlAbrirse<FrmDialogo>(d => d.Close());
                    Llamar(pantalla, "Guardar");
                });
                using (var db = Contexto())
                    Assert.True(db.seg_usuario_terminal.Any(t => t.usr_id_idt == usuario.Id && t.cpt_id_idt == producto.cpt_id_idt));
                // Opened again, the user's product shows ticked.
                object marcado = null;
                var otra = new FrmTerminalUsuario();
                // A second screen reads the same cell after reloading from the database.
                Mostrar(otra, () => marcado = Celda(otra).Value);
                // The cell's value is a boxed true.
                Assert.Equal(true, marcado);
            });
        }
    }
}
