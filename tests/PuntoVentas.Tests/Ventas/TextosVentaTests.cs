using System.Linq;
using DevExpress.XtraEditors;
using PuntoVentas.Common;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>What the sale's dialogs show the cashier, through the dialogs themselves.</summary>
    [Collection("BaseDatos")]
    public class TextosVentaTests
    {
        [Fact]
        public void PaymentDialogShowsNoPlaceholderCaptionOverItsButtons()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var db = Contexto())
                using (var form = new frmFormaPago(db, 100, TiposComprobante.Factura, db.cli_cliente.Single(c => c.cli_codigo_cod == "0").cli_id_idt, Unico()))
                {
                    // The borderless group that holds Pagar and Cerrar keeps the designer's "grpFond":
                    // it has no caption band, so its buttons start at its top.
                    var grupo = (GroupControl)Campo(form, "grpAceptar");
                    Assert.Equal(0, grupo.DisplayRectangle.Top);
                }
            });
        }

        [Fact]
        public void LayawayDialogLabelsItsFieldsInPlainSpanish()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var db = Contexto())
                using (var form = new FrmEmisionApartado(11300, db.par_moneda.Select(m => m.mon_id_idt).First(), "Carlos Rojas"))
                {
                    var textos = new System.Collections.Generic.List<string>();
                    Ventanas.Buscar(form, c => { if (c is LabelControl l) textos.Add(l.Text); return false; });
                    Assert.Contains("Días para vencer", textos);
                    Assert.DoesNotContain(textos, t => t.StartsWith("Apartado ctext") || t.StartsWith("Principal"));
                }
            });
        }
    }
}
