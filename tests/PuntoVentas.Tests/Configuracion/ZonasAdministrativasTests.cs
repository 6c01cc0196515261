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

        /// <summary>
        /// Nuevo, the name and the level typed in their cells, the parent's list opened and left unpicked, then Guardar:
        /// the focus reaches Guardar with the cells posted (a required cell left blank is checked when another row
        /// takes the focus, not when the grid is left), and the first Guardar stores the zone.
        /// </summary>
        [Fact]
        public void GuardarAfterEditingANewZoneSavesAtTheFirstClick()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string nombre = "Zona " + Unico();
                short nivel = 0;
                var pantalla = new FrmZonasAdministrativas(new Modulo { Codigo = Modulo.MANTENIMIENTO_ZONA_ADMINISTRATIVA });
                Mostrar(pantalla, () =>
                {
                    var fin = DateTime.Now.AddSeconds(60);
                    while ((bool)Campo(pantalla, "filtrandoDatos") && DateTime.Now < fin) Application.DoEvents();
                    Ventanas.Pulsar(pantalla, "btnAgregar");
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(pantalla, "grdviewZonasAdministrativas");
                    vista.ActiveEditor.Text = nombre;
                    var fuente = (BindingSource)Campo(pantalla, "zonaAdminGrillaBindingSource");
                    var zona = (zon_zona_administrativa)fuente[fuente.Count - 1];
                    using (var db = Contexto())
                    {
                        zona.pas_id_idt = db.zon_pais.Select(p => p.pas_id_idt).First();
                        var pais = zona.pas_id_idt;
                        nivel = (short)((db.zon_zona_administrativa.Where(z => z.pas_id_idt == pais).Max(z => (int?)z.zad_nivel_cte) ?? 0) + 1);
                    }
                    vista.FocusedColumn = (DevExpress.XtraGrid.Columns.GridColumn)Campo(pantalla, "colNivel");
                    vista.ShowEditor();
                    vista.ActiveEditor.Text = nivel.ToString();
                    // Then the parent's list is opened and left with Escape: no parent picked, the grid keeps the focus.
                    vista.FocusedColumn = (DevExpress.XtraGrid.Columns.GridColumn)Campo(pantalla, "colPadreZonaAdm");
                    vista.ShowEditor();
                    vista.HideEditor();

                    Ventanas.AlAbrirse<PuntoVentas.Common.UI.FrmDialogo>(d => d.Close());
                    var guardar = (Button)Campo(pantalla, "btnGuardarCambios");
                    guardar.Focus();
                    Assert.True(guardar.Focused);
                    Assert.Equal(nivel, zona.zad_nivel_cte);
                    guardar.PerformClick();
                });
                using (var db = Contexto())
                    Assert.Equal(nivel, db.zon_zona_administrativa.Single(z => z.zad_descripcion_dsc == nombre).zad_nivel_cte);
            });
        }
    }
}
