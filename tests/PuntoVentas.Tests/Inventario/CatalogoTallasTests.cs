using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.UI;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Inventario
{
    [Collection("BaseDatos")]
    public class CatalogoTallasTests
    {
        /// <summary>Catalogo tallas: a new family, "+" and "S", "+" and "M", Guardar: both sizes are stored (the view's
        /// focus on the size the program added checked the row left while the new size had no name yet, and
        /// the program's check threw on it).</summary>
        [Fact]
        public void TwoSizesAddedOneAfterTheOtherAreStored()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string familia = "Tallas " + Unico();
                var pantalla = new FrmCatTallas(new Modulo { Codigo = Modulo.CATALOGO_TALLAS });
                Mostrar(pantalla, () =>
                {
                    Ventanas.Pulsar(pantalla, "btnAgregarNuevo");
                    var nombre = (Control)Campo(pantalla, "edtFamTalla");
                    nombre.Text = familia;
                    nombre.DataBindings[0].WriteValue();
                    var vista = (GridView)Campo(pantalla, "viewTallas");
                    Ventanas.Pulsar(pantalla, "btnAgregaTalla");
                    vista.ActiveEditor.Text = "S";
                    Ventanas.Pulsar(pantalla, "btnAgregaTalla");
                    vista.ActiveEditor.Text = "M";
                    Ventanas.AlAbrirse<FrmDialogo>(d => d.Close());
                    Ventanas.Pulsar(pantalla, "btnGuardar");
                });
                using (var db = Contexto())
                    Assert.Equal(new[] { "M", "S" }, db.inv_talla.Where(t => t.inv_familia_talla.fmt_descripcion_dsc == familia).Select(t => t.tll_nombre_nbr).OrderBy(n => n).ToArray());
            });
        }
    }
}
