/*
 * Checks that the department report's checked drop-down acts as a filter. Two departments with a
 * unique suffix are saved, then the report is printed twice: once with nothing checked and once
 * with only the second department checked. Each time the rows and the filter line that the report
 * window shows are compared. Imprimir drives each print: a timer polls the open forms for the
 * report window, reads its two grids and closes it, while Imprimir pumps messages until that read
 * happens or 30 seconds pass. Both prints run inside the form's Shown handler, so they happen
 * while ShowDialog's loop owns the thread, and the asserts run only after the form closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Popup;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Reportes
{
    /// <summary>
    /// Tests in the BaseDatos collection don't run in parallel with one another, which matters
    /// because they share one database and the static GestorUsuarios.UsuarioLogeado.
    /// </summary>
    [Collection("BaseDatos")]
    public class FiltroMarcadoTests
    {
        /// <summary>Prints the report; returns the departments its window lists and its filter line.</summary>
        static Tuple<string[], string> Imprimir(ReporteDepartamentos formulario)
        {
            // listados stays null until the timer has read the window, and the wait loop below
            // uses that as its done flag.
            string[] listados = null;
            string filtro = null;
            // The report window opens after the print click, so a 100 ms timer on the UI thread
            // catches it without blocking the message loop.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The report window is the stand-in's listing, titled with the report's file.
                var ventana = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.Contains("seg_ReporteDepartamentos"));
                if (ventana == null) return;
                timer.Stop();
                var tabla = (DataGridView)Ventanas.Buscar(ventana, c => c is DataGridView && ((DataGridView)c).Columns.Contains("N1_fam_nombre_nbr"));
                var parametros = (DataGridView)Ventanas.Buscar(ventana, c => c is DataGridView && ((DataGridView)c).Columns.Contains("Name"));
                // The filter text is the Value of the first parameter row whose Name starts with
                // pie_filtro, and it is null when no such row exists.
                filtro = parametros.Rows.Cast<DataGridViewRow>().Where(r => Convert.ToString(r.Cells["Name"].Value).StartsWith("pie_filtro")).Select(r => Convert.ToString(r.Cells["Value"].Value)).FirstOrDefault();
                // IsNewRow skips the grid's blank entry row, which would otherwise add an empty
                // name.
                listados = tabla.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["N1_fam_nombre_nbr"].Value)).ToArray();
                ventana.Close();
            };
            timer.Start();
            Ventanas.Pulsar(formulario, "btnImprimirReporte");
            var inicio = DateTime.Now;
            // DoEvents keeps timer ticks and the report window running while this method waits;
            // after 30 seconds it gives up with listados still null.
            while (listados == null && (DateTime.Now - inicio).TotalSeconds < 30) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            timer.Dispose();
            // A window that never showed yields an empty array rather than null, so the asserts
            // fail on content instead of throwing.
            return Tuple.Create(listados ?? new string[0], filtro);
        }

        [Fact]
        public void DepartmentReportListsAllWithNoCheckAndOnlyTheCheckedOne()
        {
            Ventanas.EnHiloUI(() =>
            {
                PuntoVentas.Seguridad.Modelos.Usuario usuario;
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                GestorUsuarios.UsuarioLogeado = usuario;
                // Eight hex characters of a new GUID make the names unique per run, so rows left
                // in the shared database by earlier runs can't match.
                string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
                string primero = "Depto A " + marca, segundo = "Depto B " + marca;
                using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = usuario.Id })
                {
                    db.inv_familia.Add(new inv_familia { fam_id_idt = Guid.NewGuid(), fam_nombre_nbr = primero, fam_codigo_cod = "A" + marca, fam_estado_boo = 1 });
                    db.inv_familia.Add(new inv_familia { fam_id_idt = Guid.NewGuid(), fam_nombre_nbr = segundo, fam_codigo_cod = "B" + marca, fam_estado_boo = 1 });
                    db.SaveChanges();
                }

                var formulario = new ReporteDepartamentos();
                Tuple<string[], string> todos = null, marcado = null;
                string texto = null;
                formulario.Shown += (s, e) =>
                {
                    // Nothing checked: the filter is empty and every department is listed.
                    todos = Imprimir(formulario);

                    // The user checks one department in the drop-down and accepts.
                    var combo = (CheckedComboBoxEdit)Ventanas.Buscar(formulario, c => c.Name == "cmbDepeartamentos");
                    combo.ShowPopup();
                    var lista = ((CheckedPopupContainerForm)combo.PopupWindow).List;
                    // Single throws unless exactly one item's text equals segundo, which the
                    // unique marca ensures.
                    lista.SetItemChecked(Enumerable.Range(0, lista.Items.Count).Single(i => lista.Items[i].ToString() == segundo), true);
                    ((CheckedPopupContainerForm)combo.PopupWindow).OkButton.PerformClick();
                    // combo.Text is read after OK, when the checked items have been committed to
                    // the edit.
                    texto = combo.Text;

                    marcado = Imprimir(formulario);
                    formulario.Close();
                };
                formulario.ShowDialog();

                Assert.Contains(primero, todos.Item1);
                Assert.Contains(segundo, todos.Item1);
                Assert.Equal(segundo, texto);
                // Distinct lets the department appear on several rows; what matters is that no
                // other name appears.
                Assert.Equal(new[] { segundo }, marcado.Item1.Distinct().ToArray());
                // The filter line printed on the report must name the checked department.
                Assert.Contains(segundo, marcado.Item2);
            });
        }
    }
}
