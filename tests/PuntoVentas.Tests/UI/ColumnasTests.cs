using System.Drawing;
using System.Windows.Forms;
using PuntoVentas.Configuracion.UI;
using PuntoVentas.Seguridad.Modelos;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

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
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pantalla = new FrmConfiguracion(new Modulo { Codigo = Modulo.CONFIGURACION });
                var ventana = new Form { Size = new Size(1200, 900) };
                pantalla.TopLevel = false;
                pantalla.Dock = DockStyle.Fill;
                ventana.Controls.Add(pantalla);
                pantalla.Show();
                Mostrar(ventana, () =>
                {
                    ((DevExpress.XtraEditors.ImageListBoxControl)Campo(pantalla, "lstimgSecciones")).SelectedIndex = 4;
                    Application.DoEvents();
                    var grid = (DataGridView)Ventanas.Buscar(pantalla, c => c is DataGridView g && g.Columns.Contains("clmListaLibroPrecio"));
                    var lista = grid.Columns["clmListaLibroPrecio"];
                    var redondeo = grid.Columns["clmListaRedondeo"];
                    Assert.True(lista.Width > redondeo.Width * 3 / 2, lista.Width + " against " + redondeo.Width);
                    Assert.True(TextRenderer.MeasureText(lista.HeaderText, grid.ColumnHeadersDefaultCellStyle.Font ?? grid.Font).Width < lista.Width, "\"" + lista.HeaderText + "\" is cut at " + lista.Width);
                });
            });
        }
    }
}
