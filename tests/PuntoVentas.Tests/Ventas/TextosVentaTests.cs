/*
 * Opens two sale dialogs on the UI thread after logging in and checks the texts the cashier sees.
 * It reads label controls in one test and a private field in the other.
 */
using System.Linq;
using DevExpress.XtraEditors;
using PuntoVentas.Facturacion.UI;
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
        public void LayawayDialogLabelsItsFieldsInPlainSpanish()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var db = Contexto())
                using (var form = new FrmEmisionApartado(11300, db.par_moneda.Select(m => m.mon_id_idt).First(), "Carlos Rojas"))
                {
                    var textos = new System.Collections.Generic.List<string>();
                    // The predicate always returns false, so Buscar visits every control and each
                    // label's text is collected.
                    Ventanas.Buscar(form, c => { if (c is LabelControl l) textos.Add(l.Text); return false; });
                    Assert.Contains("Días para vencer", textos);
                    // No label may still show a designer placeholder.
                    Assert.DoesNotContain(textos, t => t.StartsWith("Apartado ctext") || t.StartsWith("Principal"));
                }
            });
        }

        /// <summary>The proforma-to-process dialog made without a customer: it opens on the cash customer, whose
        /// proformas are those of every customer.</summary>
        [Fact]
        public void ProformaDialogWithoutACustomerOpensOnTheCashCustomer()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var form = new FrmSeleccionComprobanteProcesar())
                    Assert.Equal("Cliente contado", ((TextEdit)Campo(form, "edtBusquedaCliente")).Text);
            });
        }
    }
}
