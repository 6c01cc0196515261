using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.UI;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class PreciosTests
    {
        /// <summary>Precios, Desbloquear, a new list with its name and "Base de cálculo" left empty, Redondeo 3, then another
        /// row: the program's check says "Complete los campos requeridos." and the new row keeps the focus (Mono's grid
        /// raises no RowValidating: the row was left with no message and Guardar stored nothing).</summary>
        [Fact]
        public void AnIncompleteNewListKeepsTheFocus()
        {
            EtiquetasTests.EnConfiguracion(4, pantalla =>
            {
                // As Desbloquear does (the screen, shown under the test's modal window, is enabled too).
                pantalla.Enabled = true;
                ((Control)Campo(pantalla, "pnlContainer")).Enabled = true;
                var grid = (GridControl)Ventanas.Buscar(pantalla, c => c is GridControl g && g.Columns.Contains("clmListaLibroPrecio"));
                var vista = (GridView)grid.MainView;
                ((DevExpress.XtraEditors.SimpleButton)Campo(grid.FindForm(), "btnAgregarPrecio")).PerformClick();
                int nueva = vista.FocusedRowHandle;
                vista.FocusedColumn = (GridColumn)Campo(grid.FindForm(), "clmListaRedondeo");
                vista.ShowEditor();
                vista.ActiveEditor.Text = "3";
                string mensaje = null;
                Ventanas.AlAbrirse<FrmDialogo>(d => { mensaje = Ventanas.Buscar(d, c => c is Label && c.Text.Length > 0)?.Text; d.Close(); }, 5000);
                // A click on the first row moves the current cell.
                grid.CurrentCell = grid.Rows[0].Cells[grid.CurrentCell.ColumnIndex];
                Assert.Equal("Complete los campos requeridos.", mensaje);
                Assert.Equal(nueva, vista.FocusedRowHandle);
            });
        }
    }
}
