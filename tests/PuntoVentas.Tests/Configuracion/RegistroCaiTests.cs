/*
 * Opens the CAI registration form and checks its layout after it has been laid out. The invoice
 * page must sit at least 15 pixels below the top of its parent. The separate TabControl that holds
 * the headers must be at least as tall as its first tab.
 */
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Configuracion.UI;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class RegistroCaiTests
    {
        /// <summary>Registro CAI: its document tabs (factura, nota crédito…) show whole headers above their page, so each can be picked.</summary>
        [Fact]
        public void TheDocumentTabsShowTheirHeaders()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pantalla = new FrmConfiguracionCAI();
                Mostrar(pantalla, () =>
                {
                    // Lets pending layout and paint messages run before sizes are read.
                    Application.DoEvents();
                    var factura = (Control)Campo(pantalla, "tpFactura");
                    Assert.True(factura.Top >= 15, "the page covers its header: top " + factura.Top);
                    // The headers live in a TabControl that sits beside the page in the same
                    // parent, not around it.
                    var cabecera = (TabControl)factura.Parent.Controls.Cast<Control>().First(c => c is TabControl);
                    // The strip must reach the bottom of its first tab's rectangle, or the header
                    // text is clipped.
                    Assert.True(cabecera.Height >= cabecera.GetTabRect(0).Bottom, "the headers are cut: strip " + cabecera.Height + " high");
                });
            });
        }
    }
}
