/*
 * Checks that the supplier receipts screen accepts a cleared Desde date: the editor's value set to
 * null stays null.
 */
using DevExpress.XtraEditors;
using PuntoVentas.Proveedores.UI;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Compras
{
    [Collection("BaseDatos")]
    public class RecibosProveedorTests
    {
        /// <summary>Bancos y pagos > Recibos proveedor: the user clears the Desde date, and the screen takes it.</summary>
        [Fact]
        public void ClearingTheFromDateIsTaken()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // Starts as a boxed 0, not null, so Assert.Null proves the step ran and read null
                // back.
                object desde = 0;
                var pantalla = new frmRecibosProveedor(new Modulo { Codigo = Modulo.RECIBOS_PROVEEDOR });
                Mostrar(pantalla, () =>
                {
                    var fecha = (BaseEdit)Campo(pantalla, "dtpDesde");
                    fecha.EditValue = null;
                    desde = fecha.EditValue;
                });
                Assert.Null(desde);
            });
        }
    }
}
