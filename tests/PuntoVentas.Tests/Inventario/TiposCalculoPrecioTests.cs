using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Inventario
{
    [Collection("BaseDatos")]
    public class TiposCalculoPrecioTests
    {
        /// <summary>Tipos de cálculo precio for a user who may modify but not delete: a click on a saved row's
        /// "Borrar" button asks nothing (it asked to delete the row, and deleted it on Sí).</summary>
        [Fact]
        public void WithoutDeletePermissionTheDeleteButtonDoesNothing()
        {
            bool preguntado = false;
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pantalla = new MantenimientoGenerico<inv_tipo_calculo_precio>("tcp_codigo_cte", "tcp_nombre_nbr", "tcp_activo_boo",
                    true, true, false, new ProveedorTipoCalculoPrecio(23, 2));
                Mostrar(pantalla, () =>
                {
                    var grid = (DataGridView)Ventanas.Buscar(pantalla, c => c is DataGridView);
                    var borrar = grid.Rows[0].Cells.OfType<DataGridViewButtonCell>().First();
                    grid.CurrentCell = borrar;
                    Ventanas.AlAbrirse<FrmDialogo>(d => { preguntado = true; d.Close(); }, 3000);
                    Llamar(grid, "OnCellContentClick", new DataGridViewCellEventArgs(borrar.ColumnIndex, 0));
                });
            });
            Assert.False(preguntado);
        }
    }
}
