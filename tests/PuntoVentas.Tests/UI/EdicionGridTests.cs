/*
 * Logs in as admin and opens the reasons catalogue FrmMotivos for the module found in the first
 * profile's tree. It waits for the grid to bind its reason list, presses Nuevo, types a name into
 * the grid's active editor and reads it back from the row object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.UI;
using Xunit;

namespace PuntoVentas.Tests.UI
{
    /// <summary>Editing inside a catalogue grid, through the program's own screen.</summary>
    [Collection("BaseDatos")]
    public class EdicionGridTests
    {
        /// <summary>
        /// A match in the current list wins. Otherwise each submodule list is searched in turn,
        /// depth first, and the first non-null result is returned. A null list yields null.
        /// </summary>
        static Modulo Buscar(IEnumerable<Modulo> modulos, int codigo)
            => modulos?.FirstOrDefault(m => m.Codigo == codigo) ?? modulos?.Select(m => Buscar(m.SubModulos, codigo)).FirstOrDefault(m => m != null);

        [Fact]
        public void NewReasonRowIsFocusedWithItsNameEditorOpen()
        {
            Ventanas.EnHiloUI(() =>
            {
                Usuario usuario;
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                // The first profile's store becomes the user's store before the user is published
                // as logged in.
                usuario.tienda = usuario.Perfiles.First().Tienda;
                GestorUsuarios.UsuarioLogeado = usuario;

                using (var form = new FrmMotivos(Buscar(usuario.Perfiles.First().Modulos, Modulo.MANTENIMIENTO_MOTIVO)))
                {
                    form.Show();
                    var grid = (GridControl)Ventanas.Buscar(form, c => c is GridControl);
                    // The reasons load in the background once the form is shown.
                    for (var hasta = DateTime.Now.AddSeconds(60); !(((BindingSource)grid.DataSource).DataSource is List<caj_motivo>) && DateTime.Now < hasta;)
                        Application.DoEvents();
                    // If 60 seconds pass without the list arriving, the assertions below run
                    // against whatever the grid already holds.
                    var vista = (GridView)grid.MainView;
                    // The row count before Nuevo. The new row's handle must equal it, so the new
                    // reason is appended as the last row.
                    int filas = vista.RowCount;

                    // "Nuevo" adds a reason to the grid's list and clears the name in the cell editor.
                    Ventanas.Pulsar(form, "btnAgregar");
                    Assert.Equal(filas + 1, vista.RowCount);
                    Assert.Equal(filas, vista.FocusedRowHandle);
                    Assert.NotNull(vista.ActiveEditor);

                    vista.ActiveEditor.Text = "Fondo de caja";
                    // CloseEditor posts the editor's text into the row object, so the caj_motivo
                    // read back carries the typed name.
                    vista.CloseEditor();
                    Assert.Equal("Fondo de caja", ((caj_motivo)vista.GetRow(filas)).mtv_nombre_nbr);
                    form.Close();
                }
            });
        }
    }
}
