using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class ZonasAdministrativasTests
    {
        /// <summary>Mantenimiento zona administrativa > Nuevo, a top zone ("[No Posee]" as its parent), Guardar: stored with no parent.</summary>
        [Fact]
        public void ANewTopZoneIsSavedWithNoParent()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string nombre = "Zona " + Unico();
                var pantalla = new FrmZonasAdministrativas(new Modulo { Codigo = Modulo.MANTENIMIENTO_ZONA_ADMINISTRATIVA });
                Mostrar(pantalla, () =>
                {
                    // The zones load on a worker thread; Nuevo waits for them.
                    var fin = DateTime.Now.AddSeconds(60);
                    while ((bool)Campo(pantalla, "filtrandoDatos") && DateTime.Now < fin) Application.DoEvents();
                    Ventanas.Pulsar(pantalla, "btnAgregar");
                    var fuente = (BindingSource)Campo(pantalla, "zonaAdminGrillaBindingSource");
                    var zona = (zon_zona_administrativa)fuente[fuente.Count - 1];
                    zona.zad_descripcion_dsc = nombre;
                    using (var db = Contexto())
                    {
                        // A level no zone of that country holds yet: the program refuses a second zone at one level.
                        zona.pas_id_idt = db.zon_pais.Select(p => p.pas_id_idt).First();
                        var pais = zona.pas_id_idt;
                        zona.zad_nivel_cte = (short)((db.zon_zona_administrativa.Where(z => z.pas_id_idt == pais).Max(z => (int?)z.zad_nivel_cte) ?? 0) + 1);
                    }
                    zona.zad_id_padre_idt = Guid.Empty;
                    Ventanas.AlAbrirse<PuntoVentas.Common.UI.FrmDialogo>(d => d.Close());
                    Ventanas.Pulsar(pantalla, "btnGuardarCambios");
                });
                using (var db = Contexto())
                    Assert.Null(db.zon_zona_administrativa.Single(z => z.zad_descripcion_dsc == nombre).zad_id_padre_idt);
            });
        }
    }
}
