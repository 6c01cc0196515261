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
            var wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
            var lParam = (IntPtr)((punto.Y << 16) | (punto.X & 0xFFFF));
            foreach (var (mensaje, boton) in new[] { (0x201, 1), (0x202, 0) })
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, mensaje, (IntPtr)boton, lParam) });
            Application.DoEvents();
        }

        [Fact]
        public void TickedSellerIsReturnedByAceptar()
        {
            Ventanas.EnHiloUI(() =>
            {
                Guid[] elegidos = null;
                var buscador = new BuscadorVendedor();
                buscador.EventoResultadoBusqueda += (ids, textos) => elegidos = ids;
                // Another report tab builds its own seller search afterwards: the tick stays in this one.
                new BuscadorVendedor();
                Ventanas.AlAbrirse<Form>(form =>
                {
                    var grid = (GridControl)Ventanas.Buscar(form, c => c is GridControl);
                    // The tick column is the one the dialog adds for the [ColumnaCheck] field, last.
                    var marca = grid.Columns.Cast<DataGridViewColumn>().Last(c => c.Visible);
                    var celda = grid.GetCellDisplayRectangle(marca.Index, 0, false);
                    Clic(grid, new System.Drawing.Point(celda.X + celda.Width / 2, celda.Y + celda.Height / 2));
                    Ventanas.Pulsar(form, "btnAceptar");
                });
                buscador.Buscar();
                Assert.NotNull(elegidos);
                Assert.Single(elegidos);
            });
        }
    }
}
