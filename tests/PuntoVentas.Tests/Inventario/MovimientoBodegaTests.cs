using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.Datos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Inventario
{
    [Collection("BaseDatos")]
    public class MovimientoBodegaTests
    {
        /// <summary>Entrada inventario: the article's code and Enter pick it and select Cantidad's whole text, so the
        /// quantity typed replaces it (the spin editor stand-in selected nothing: 3 typed over 1.00 gave 31).</summary>
        [Fact]
        public void PickedArticleSelectsTheWholeQuantity()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = InventarioCajaTests.Entrar();
                usuario.bodegas = new GestorUsuarios().ObtenerBodegasDisponibles(usuario.Id, usuario.tienda.Id);
                string codigo;
                using (var db = InventarioCajaTests.Contexto())
                    codigo = db.inv_articulo.Find(InventarioCajaTests.ArticuloEnBodega(db, 0).Item2).art_sku_cod;
                var pantalla = new FrmMovimientoBodega(new Modulo { Codigo = Modulo.ENTRADA_INVENTARIO }, TiposMovimiento.ENTRADA_BODEGA);
                Mostrar(pantalla, () =>
                {
                    ((Control)Campo(pantalla, "srhInvOrigen")).Text = codigo;
                    Llamar(pantalla, "BuscarIdentico");
                    Assert.NotNull(Campo(pantalla, "_ArticuloSeleccionado"));
                    var cantidad = Ventanas.Buscar((Control)Campo(pantalla, "spnCantidad"), c => c is TextBoxBase) as TextBoxBase;
                    Assert.True(cantidad.Text.Length > 0 && cantidad.SelectionLength == cantidad.Text.Length, cantidad.SelectionLength + " of " + cantidad.Text);
                });
            });
        }
    }
}
