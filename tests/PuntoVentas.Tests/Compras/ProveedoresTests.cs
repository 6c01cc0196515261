/*
 * Tests Proveedores > Agregar on the main supplier screen. It adds a new supplier next to an
 * existing one and checks that the new row shows blank until it is named. It also checks that
 * Guardar raises no dialog and that the supplier is stored. It uses ComprasTests' reflection and
 * form helpers.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.UI;
using PuntoVentas.Proveedores.UI;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Compras
{
    [Collection("BaseDatos")]
    public class ProveedoresTests
    {
        /// <summary>
        /// Proveedores > Agregar beside an existing supplier: the new one is listed blank until
        /// named, the screen raises no "required fields" for it, and Guardar saves it.
        /// </summary>
        [Fact]
        public void SupplierAddedBesideAnotherIsListedBlankAndSaved()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // Seeds another supplier so the list is not empty when Agregar is pressed.
                Proveedor();
                string codigo = Unico(), texto = null;
                var dialogos = 0;
                var pantalla = new FrmProveedoresPrincipal(new Modulo { Codigo = Modulo.PROVEEDORES });
                Mostrar(pantalla, () =>
                {
                    // For 3000 ms any program dialog is counted and closed, so an unexpected
                    // warning fails the count without blocking the test.
                    Ventanas.AlAbrirse<FrmDialogo>(d => { dialogos++; d.Close(); }, 3000);
                    Ventanas.Pulsar(pantalla, "btnAgregarNuevoProveedor");
                    var lista = (ListBoxControl)Campo(pantalla, "lstProveedores");
                    // The new supplier is the last item; its text is read before any name is
                    // typed.
                    texto = lista.GetItemText(lista.Items[lista.Items.Count - 1]);
                    ((Control)Campo(pantalla, "edtNombreCompleto")).Text = "Proveedor " + codigo;
                    ((Control)Campo(pantalla, "edtCodigoProveedor")).Text = codigo;
                    Ventanas.Pulsar(pantalla, "btnGuardar");
                });
                // Blank, not a placeholder, until the supplier is named.
                Assert.Equal("", texto);
                Assert.Equal(0, dialogos);
                using (var db = Contexto())
                    Assert.Equal("Proveedor " + codigo, db.com_proveedor.Single(p => p.pro_codigo_cod == codigo).pro_nombre_nbr);
            });
        }
    }
}
