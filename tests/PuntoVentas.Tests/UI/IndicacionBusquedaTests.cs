/*
 * Opens the stock-out movement screen and moves focus from the article search box to the quantity
 * box. It then copies the search box's pixels from the screen and counts dark ones, to tell
 * whether a prompt is drawn in the empty box. Because it captures the screen rather than the
 * control, the window must be visible and uncovered when the capture runs.
 */
using System.Drawing;
using System.Windows.Forms;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Modelos;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.UI
{
    [Collection("BaseDatos")]
    public class IndicacionBusquedaTests
    {
        /// <summary>Salida inventario: the empty article search box, not focused, shows its prompt
        /// ("Ingrese artículo a buscar...") in grey; it was an empty unlabeled box.</summary>
        [Fact]
        public void EmptySearchBoxShowsItsPrompt()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pantalla = new FrmMovimientoBodega(new Modulo { Codigo = Modulo.SALIDA_INVENTARIO }, TiposMovimiento.SALIDA_BODEGA);
                Mostrar(pantalla, () =>
                {
                    var caja = (Control)Campo(pantalla, "srhInvOrigen");
                    ((Control)Campo(pantalla, "spnCantidad")).Focus();
                    // Twenty rounds of 50 ms, about one second of pumped messages, let the focus
                    // change and the repaint settle before the capture.
                    for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
                    caja.Refresh();
                    // A 3-pixel inset on each side leaves the border out, so a 100 by 20 box
                    // samples an area of 94 by 14.
                    var area = caja.RectangleToScreen(new Rectangle(3, 3, caja.Width - 6, caja.Height - 6));
                    using (var imagen = new Bitmap(area.Width, area.Height))
                    {
                        using (var g = Graphics.FromImage(imagen)) g.CopyFromScreen(area.Location, Point.Empty, area.Size);
                        int oscuros = 0;
                        for (int x = 0; x < imagen.Width; x++)
                            for (int y = 0; y < imagen.Height; y++)
                                if (imagen.GetPixel(x, y).GetBrightness() < 0.8f) oscuros++;
                        // More than 20 dark pixels means the box shows something besides its
                        // background.
                        Assert.True(oscuros > 20, "prompt pixels: " + oscuros);
                    }
                });
            });
        }
    }
}
