/*
 * Checks that the country list report lists the database's country names in name order. The test
 * runs on the UI thread. It first reads the expected names straight from zon_pais, then signs in
 * and opens the report form modally. Once the form is shown, a 100 ms timer starts and the print
 * button is pressed. The timer polls for the report window, reads its grid, and closes both
 * windows so that ShowDialog returns and the two lists can be compared.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Reportes
{
    /// <summary>
    /// Classes in the "BaseDatos" collection share one database, and xUnit does not run them in
    /// parallel.
    /// </summary>
    [Collection("BaseDatos")]
    public class ReportesTests
    {
        [Fact]
        public void CountryListReportShowsTheCountriesOfTheDatabase()
        {
            Ventanas.EnHiloUI(() =>
            {
                string[] esperados;
                // The expected names come from a context of their own, disposed before any form
                // opens.
                using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()))
                    esperados = db.zon_pais.OrderBy(p => p.pas_nombre_nbr).Select(p => p.pas_nombre_nbr).ToArray();

                // Reports carry the signed-in user in their header, as after the program's login.
                PuntoVentas.Seguridad.Modelos.Usuario usuario;
                // Login hands back the user it finds through its out parameter, and that user goes
                // into the shared signed-in slot.
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                GestorUsuarios.UsuarioLogeado = usuario;

                var formulario = new ReportePaises();
                string[] mostrados = null;
                var timer = new Timer { Interval = 100 };
                var inicio = DateTime.Now;
                timer.Tick += (s, e) =>
                {
                    // The report window is the stand-in's listing, titled with the report's file.
                    var ventana = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != formulario && f.Visible && f.Text.Contains("seg_ReportePaises"));
                    // Keeps polling until the window appears, for at most 20 seconds after the
                    // print button was pressed.
                    if (ventana == null && (DateTime.Now - inicio).TotalSeconds < 20) return;
                    timer.Stop();
                    // On timeout mostrados stays null, and the final Assert.Equal fails.
                    if (ventana != null)
                    {
                        var tabla = (DataGridView)Ventanas.Buscar(ventana, c => c is DataGridView && ((DataGridView)c).Columns.Contains("pas_nombre_nbr"));
                        // The grid's placeholder row for a new entry is skipped, so only bound
                        // rows are compared.
                        mostrados = tabla.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["pas_nombre_nbr"].Value)).ToArray();
                        ventana.Close();
                    }
                    // Closing the modal form ends ShowDialog below and lets the test reach its
                    // assert.
                    formulario.Close();
                };
                // The timer starts before the button is pressed, so polling is already running
                // when the report window appears.
                formulario.Shown += (s, e) => { timer.Start(); Ventanas.Pulsar(formulario, "btnImprimirReporte"); };
                formulario.ShowDialog();

                Assert.Equal(esperados, mostrados);
            });
        }
    }
}
