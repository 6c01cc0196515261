/*
 * Checks that a salesperson added and then deleted before saving leaves the stored count
 * unchanged. It waits for the screen's initial filtering to finish. Dialog handlers are armed
 * before each button press, because each press opens a modal dialog that blocks the step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class VendedoresTests
    {
        /// <summary>Mantenimiento vendedores > Nuevo, code and name typed, Eliminar (Sí), then Guardar: nothing is stored.</summary>
        [Fact]
        public void ANewSalespersonDeletedBeforeSavingIsNotStored()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string codigo = Unico();
                int antes;
                using (var db = Contexto())
                    antes = db.fac_vendedor.Count();
                var pantalla = new FrmVendedores(new Modulo { Codigo = Modulo.MANTENIMIENTO_VENDEDORES });
                Mostrar(pantalla, () =>
                {
                    // Waits up to 60 seconds for the initial load, pumping messages so the
                    // filtering can finish.
                    var fin = DateTime.Now.AddSeconds(60);
                    while ((bool)Campo(pantalla, "filtrandoDatos") && DateTime.Now < fin) Application.DoEvents();
                    Ventanas.Pulsar(pantalla, "btnAgregar");
                    // After Agregar, the binding source's current item is the new unsaved
                    // salesperson.
                    var vendedor = (fac_vendedor)((BindingSource)Campo(pantalla, "bsVendedores")).Current;
                    vendedor.vnd_codigo_cod = codigo;
                    vendedor.vnd_nombre_nbr = "Vendedor " + codigo;
                    // The confirmation, then the notice that it was deleted.
                    Ventanas.AlAbrirse<FrmDialogo>(d => { Ventanas.AlAbrirse<FrmDialogo>(i => i.Close()); Ventanas.Pulsar(d, "Sí"); });
                    Ventanas.Pulsar(pantalla, "btnEliminarVendededor");
                    // Closes any dialog Guardar raises.
                    Ventanas.AlAbrirse<FrmDialogo>(d => d.Close());
                    Ventanas.Pulsar(pantalla, "btnGuardarCambios");
                });
                using (var db = Contexto())
                    Assert.Equal(antes, db.fac_vendedor.Count());
            });
        }
    }
}
