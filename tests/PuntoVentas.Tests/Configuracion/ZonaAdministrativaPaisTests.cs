using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class ZonaAdministrativaPaisTests
    {
        /// <summary>Mantenimiento zona administrativa opened with a zone saved: its country shows by name (the
        /// country list loads after the "[No Posee]" parent entry joins the saved zones).</summary>
        [Fact]
        public void ASavedZoneShowsItsCountryByNameWhenReopened()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                string nombre = "Zona " + Unico();
                string pais;
                using (var db = Contexto())
                {
                    var p = db.zon_pais.First(x => x.pas_estado_boo == 1);
                    pais = p.pas_nombre_nbr;
                    db.zon_zona_administrativa.Add(new zon_zona_administrativa { zad_id_idt = Guid.NewGuid(), zad_descripcion_dsc = nombre, zad_nivel_cte = 1, pas_id_idt = p.pas_id_idt });
                    db.SaveChanges();
                }
                var pantalla = new FrmZonasAdministrativas(new Modulo { Codigo = Modulo.MANTENIMIENTO_ZONA_ADMINISTRATIVA });
                string texto = null;
                Mostrar(pantalla, () =>
                {
                    // The zones load on a worker thread; the country list follows the zones.
                    var fin = DateTime.Now.AddSeconds(60);
                    while ((bool)Campo(pantalla, "filtrandoDatos") && DateTime.Now < fin) Application.DoEvents();
                    var vista = (GridView)Campo(pantalla, "grdviewZonasAdministrativas");
                    int fila = Enumerable.Range(0, vista.RowCount).First(h => ((zon_zona_administrativa)vista.GetRow(h)).zad_descripcion_dsc == nombre);
                    texto = vista.GetRowCellDisplayText(fila, "pas_id_idt");
                });
                Assert.Equal(pais, texto);
            });
        }
    }
}
