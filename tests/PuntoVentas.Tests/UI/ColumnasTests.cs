using System.Windows.Forms;
using Xunit;

namespace PuntoVentas.Tests.UI
{
    /// <summary>Grid captions as wide as the designer made their columns.</summary>
    [Collection("BaseDatos")]
    public class ColumnasTests
    {
        /// <summary>Configuración > Precios: a grid whose columns fill its width shares it in proportion to the
        /// designer's widths, so "Lista de precios" (120) is shown whole, not cut to "Lista de prec…" at the
        /// width of "Redondeo" (61).</summary>
        [Fact]
        public void FilledGridKeepsTheDesignerProportions()
        {
            EtiquetasTests.EnConfiguracion(4, pantalla =>
            {
                var grid = (DataGridView)Ventanas.Buscar(pantalla, c => c is DataGridView g && g.Columns.Contains("clmListaLibroPrecio"));
                var lista = grid.Columns["clmListaLibroPrecio"];
                var redondeo = grid.Columns["clmListaRedondeo"];
                Assert.True(lista.Width > redondeo.Width * 3 / 2, lista.Width + " against " + redondeo.Width);
                Assert.True(TextRenderer.MeasureText(lista.HeaderText, grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Width < lista.Width, "\"" + lista.HeaderText + "\" is cut at " + lista.Width);
            });
        }
    }
}
