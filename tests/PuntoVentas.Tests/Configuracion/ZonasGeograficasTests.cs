/*
 * Checks that Nuevo in the tree view of the geographic zones screen adds one zone when the user
 * answers "No" to placing it under the current zone. The answer is armed before the click, because
 * the question is modal.
 */
using System;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class ZonasGeograficasTests
    {
        /// <summary>Mantenimiento zona geográfica in tree view > Nuevo, "No" to hanging it under the current zone: the zone is added.</summary>
        [Fact]
        public void NuevoInTreeViewAddsAZone()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                int antes = -1, despues = -1;
                var pantalla = new FrmZonasGeograficas(new Modulo { Codigo = Modulo.MANTENIMIENTO_ZONA_GEOGRAFICA });
                Mostrar(pantalla, () =>
                {
                    // Waits up to 60 seconds for the initial load, pumping messages meanwhile.
                    var fin = DateTime.Now.AddSeconds(60);
                    while ((bool)Campo(pantalla, "filtrandoDatos") && DateTime.Now < fin) Application.DoEvents();
                    ((DevExpress.XtraEditors.ToggleSwitch)Campo(pantalla, "tglVista")).IsOn = true;
                    var fuente = (BindingSource)Campo(pantalla, "bsZonasGeograficas");
                    // Counted from the binding source, so the zone need not be saved to be seen.
                    antes = fuente.Count;
                    Ventanas.AlAbrirse<FrmDialogo>(d => Ventanas.Pulsar(d, "No"));
                    Ventanas.Pulsar(pantalla, "btnAgregarZonaGeog");
                    despues = fuente.Count;
                });
                Assert.Equal(antes + 1, despues);
            });
        }
    }
}
