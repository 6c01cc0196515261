/*
 * Runs two inventory report forms with their filters set through the UI, as a user would set them.
 * The tax-types test adds a uniquely named country with one tax, checks that country in the form's
 * drop-down and expects the report's tax table to list only that tax; the run goes through
 * ReportesEjecucionTests.Ejecutar. The warehouse test opens the search dialog from the
 * replenishment form and ticks the main warehouse's row from a timer that waits for the dialog. It
 * then checks the warehouse text the form shows.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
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
    /// <summary>Catalogue and inventory reports run with a filter chosen as the user chooses it.</summary>
    [Collection("BaseDatos")]
    public class ReportesCatalogosTests
    {
        [Fact]
        public void TaxTypesReportListsOnlyTheTaxesOfTheCheckedCountry()
        {
            Ventanas.EnHiloUI(() =>
            {
                PuntoVentas.Seguridad.Modelos.Usuario usuario;
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                GestorUsuarios.UsuarioLogeado = usuario;
                // The random marca keeps the country and tax names unique, so the checked item and
                // the expected row can't clash with earlier data.
                string marca = Guid.NewGuid().ToString("N").Substring(0, 8);
                using (var db = Datos.InventarioCajaTests.Contexto())
                {
                    var pais = new zon_pais { pas_id_idt = Guid.NewGuid(), pas_nombre_nbr = "País " + marca, pas_abreviatura_abr = "P", pas_estado_boo = 1 };
                    db.zon_pais.Add(pais);
                    // The tax points at the new country, so checking that country should bring
                    // back this tax alone.
                    db.par_impuesto.Add(new par_impuesto { imp_id_idt = Guid.NewGuid(), imp_nombre_dsc = "Impuesto " + marca, imp_codigo_cod = "01", imp_porcentaje_por = 7, pas_id_idt = pais.pas_id_idt });
                    db.SaveChanges();
                }

                var formulario = new ReporteTiposImpuestos();
                var tablas = ReportesEjecucionTests.Ejecutar(formulario, "inv_ReporteTiposImpuestos", () =>
                {
                    var combo = (CheckedComboBoxEdit)Ventanas.Buscar(formulario, c => c.Name == "ccbePais");
                    combo.ShowPopup();
                    var lista = ((CheckedPopupContainerForm)combo.PopupWindow).List;
                    // Single fails unless exactly one drop-down item carries the new country's
                    // name.
                    lista.SetItemChecked(Enumerable.Range(0, lista.Items.Count).Single(i => lista.Items[i].ToString() == "País " + marca), true);
                    ((CheckedPopupContainerForm)combo.PopupWindow).OkButton.PerformClick();
                });

                Assert.NotNull(tablas);
                // Tables are keyed by name, and the Nombre column must hold exactly the one new
                // tax.
                Assert.Equal(new[] { "Impuesto " + marca }, tablas["bindingSourceImpuestos"].Rows.Cast<DataRow>().Select(f => (string)f["Nombre"]));
            });
        }
        [Fact]
        public void WarehouseTickedInTheSearchDialogBecomesTheReplenishmentFilter()
        {
            Ventanas.EnHiloUI(() =>
            {
                PuntoVentas.Seguridad.Modelos.Usuario usuario;
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                GestorUsuarios.UsuarioLogeado = usuario;
                var formulario = new ReporteReposicionArticulosBodega();
                string texto = null;
                formulario.Shown += (s, e) =>
                {
                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s2, e2) =>
                    {
                        // The timer picks up the search dialog by its type name once it is
                        // visible, then stops so the row is ticked only once.
                        var dialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name.StartsWith("FormularioBusquedaGenerico"));
                        if (dialogo == null) return;
                        timer.Stop();
                        // The user clicks the box of the main warehouse's row, then accepts.
                        var grid = (DataGridView)Ventanas.Buscar(dialogo, c => c is DataGridView);
                        // First throws if no row has a cell whose value equals Bodega principal.
                        var fila = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, "Bodega principal")));
                        // The last check box cell in the row is taken as the selection box.
                        var casilla = fila.Cells.OfType<DataGridViewCheckBoxCell>().Last();
                        grid.CurrentCell = casilla;
                        // OnCellContentClick is protected, so reflection invokes it to raise
                        // CellContentClick as a real click on the box would. Setting CurrentCell
                        // first puts the grid on that cell.
                        typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                            .Invoke(grid, new object[] { new DataGridViewCellEventArgs(casilla.ColumnIndex, casilla.RowIndex) });
                        Ventanas.Pulsar(dialogo, "btnAceptar");
                    };
                    timer.Start();
                    Ventanas.Pulsar(formulario, "btnBodegaBuscarDesde");
                    // The text is read after the click on the search button returns, so it holds
                    // what accepting the dialog left in edtBodega.
                    texto = Ventanas.Buscar(formulario, c => c.Name == "edtBodega").Text;
                    formulario.Close();
                };
                formulario.ShowDialog();

                // Only the start of the text is checked, so anything after the warehouse name is
                // allowed.
                Assert.StartsWith("0 - Bodega principal", texto);
            });
        }
    }
}
