/*
 * Checks that zone and count-sheet grids draw a colour value as the cell's background with empty
 * text, and how zone cells are drawn and edited. Each test runs on the shared UI thread through
 * Ventanas.EnHiloUI, signs in with Entrar, stores what it needs, opens the screen with Mostrar and
 * inspects the grid inside it. Celda reads a cell's formatted text and background by hooking the
 * grid's CellFormatting event for one read. The zone tests first pump messages until the screen's
 * binding source holds the stored zone, because the screen loads its zones asynchronously.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.UI
{
    /// <summary>Colour cells show their colour as the cell's background, with no text.</summary>
    [Collection("BaseDatos")]
    public class CeldasColorTests
    {
        /// <summary>The text and background a grid cell is drawn with.</summary>
        static Tuple<object, Color> Celda(GridControl grid, int fila, GridColumn columna)
        {
            // The grid's columns are DataGridView columns whose Tag holds the designer's
            // GridColumn; First throws if no column carries the one asked for.
            int c = grid.Columns.Cast<DataGridViewColumn>().First(x => x.Tag == columna).Index;
            object texto = null; Color fondo = Color.Empty;
            // Only the asked cell is recorded; if CellFormatting never fires for it, the tuple
            // keeps null text and Color.Empty.
            DataGridViewCellFormattingEventHandler leer = (s, e) => { if (e.RowIndex == fila && e.ColumnIndex == c) { texto = e.Value; fondo = e.CellStyle.BackColor; } };
            grid.CellFormatting += leer;
            // Reading FormattedValue raises CellFormatting for that cell synchronously, so the
            // handler has run by now and is removed at once so later paints don't overwrite what
            // it caught.
            var valor = grid.Rows[fila].Cells[c].FormattedValue;
            grid.CellFormatting -= leer;
            return Tuple.Create(texto, fondo);
        }

        /// <summary>Mantenimiento zona: a zone's colour (a Color given by the form) is its cell's background.</summary>
        [Fact]
        public void ZoneColourShowsAsColour()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // As RRGGBB, "800000" is red 0x80 = 128, green 0 and blue 0, the background
                // expected below.
                var zona = new zon_zona { zon_id_idt = Guid.NewGuid(), zon_descripcion_dsc = "Zona " + Unico(), zon_color_clr = "800000" };
                using (var db = Contexto()) { db.zon_zona.Add(zona); db.SaveChanges(); }
                var pantalla = new FrmZonas(new Modulo { Codigo = Modulo.MANTENIMIENTO_ZONA });
                Mostrar(pantalla, () =>
                {
                    var fuente = (BindingSource)Campo(pantalla, "segZonaBindingSource");
                    // Pumps messages until the stored zone reaches the binding source or 60
                    // seconds pass; after a timeout, FindIndex gives -1 and reading that row fails
                    // the test.
                    for (var fin = DateTime.Now.AddSeconds(60); !fuente.Cast<object>().OfType<zon_zona>().Any(z => z.zon_id_idt == zona.zon_id_idt) && DateTime.Now < fin;) Application.DoEvents();
                    var grid = (GridControl)Ventanas.Buscar(pantalla, c => c is GridControl);
                    // The zone's position in the binding source is used as its grid row.
                    int fila = fuente.Cast<zon_zona>().ToList().FindIndex(z => z.zon_id_idt == zona.zon_id_idt);
                    var celda = Celda(grid, fila, (GridColumn)Campo(pantalla, "colZonaClr"));
                    Assert.Equal("", celda.Item1);
                    // ToArgb compares only the colour values, since Color equality also compares
                    // whether a colour is a named one.
                    Assert.Equal(Color.FromArgb(128, 0, 0).ToArgb(), celda.Item2.ToArgb());
                });
            });
        }

        /// <summary>Mantenimiento zona: a zone whose name is blank is drawn while another zone's name has the focus, and
        /// no editor opens for the focused cell.</summary>
        [Fact]
        public void BlankRequiredNameIsDrawnWithoutOpeningTheFocusedCellsEditor()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var zona = new zon_zona { zon_id_idt = Guid.NewGuid(), zon_descripcion_dsc = "Zona " + Unico(), zon_color_clr = "008000" };
                using (var db = Contexto()) { db.zon_zona.Add(zona); db.SaveChanges(); }
                var pantalla = new FrmZonas(new Modulo { Codigo = Modulo.MANTENIMIENTO_ZONA });
                Mostrar(pantalla, () =>
                {
                    var fuente = (BindingSource)Campo(pantalla, "segZonaBindingSource");
                    // Same wait as the first test, for the asynchronously loaded zones.
                    for (var fin = DateTime.Now.AddSeconds(60); !fuente.Cast<object>().OfType<zon_zona>().Any(z => z.zon_id_idt == zona.zon_id_idt) && DateTime.Now < fin;) Application.DoEvents();
                    var zonas = fuente.Cast<zon_zona>().ToList();
                    // otra is a neighbouring row: for fila 0 it is 1, for fila 5 it is 4, so at
                    // least two zones must be listed.
                    int fila = zonas.FindIndex(z => z.zon_id_idt == zona.zon_id_idt), otra = fila == 0 ? 1 : fila - 1;
                    // Blanking the name on the bound object gives a blank required field without
                    // storing it.
                    zonas[fila].zon_descripcion_dsc = "";
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(pantalla, "grdviewZonas");
                    var nombre = (GridColumn)Campo(pantalla, "colZonaNombre");
                    vista.FocusedColumn = nombre;
                    vista.FocusedRowHandle = otra;
                    var grid = (GridControl)Ventanas.Buscar(pantalla, c => c is GridControl);
                    // Starting the display at the lower of the two rows keeps both rows on screen,
                    // so the blank row is painted.
                    grid.FirstDisplayedScrollingRowIndex = Math.Min(fila, otra);
                    int columna = grid.Columns.Cast<DataGridViewColumn>().First(x => x.Tag == nombre).Index;
                    bool? dibujada = null;
                    // Added after the grid's own handlers, this sees whether they already marked
                    // the cell as handled; it stays null if the cell is never painted, which
                    // Assert.True rejects.
                    grid.CellPainting += (s, e) => { if (e.RowIndex == fila && e.ColumnIndex == columna) dibujada = !e.Handled; };
                    // Refresh paints at once, so the handler has run before the assertions.
                    grid.Refresh();
                    Assert.True(dibujada);
                    Assert.Null(vista.ActiveEditor);
                });
            });
        }

        /// <summary>Mantenimiento zona, signed in with a profile that may modify zones but not countries: a stored zone's
        /// name and colour cells may be edited.</summary>
        [Fact]
        public void StoredZoneIsEditableWithTheZoneRightAlone()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // Mantenimiento pais's Modificar taken out of the profile.
                Action<List<Modulo>> quitar = null;
                // quitar is declared null first so the lambda can call itself on each module's
                // SubModulos; null module and permission lists are skipped.
                quitar = modulos => { foreach (var m in modulos ?? new List<Modulo>()) { if (m.Codigo == Modulo.MANTENIMIENTO_PAIS) m.Permisos?.RemoveAll(p => p.Codigo == (int)TiposPermiso.MODIFICAR); quitar(m.SubModulos); } };
                foreach (var perfil in GestorUsuarios.UsuarioLogeado.Perfiles) quitar(perfil.Modulos);
                // Confirms the country right is gone from the signed-in user before the screen
                // reads the rights.
                Assert.False(GestorUsuarios.UsuarioLogeado.ModificarPais());
                var zona = new zon_zona { zon_id_idt = Guid.NewGuid(), zon_descripcion_dsc = "Zona " + Unico(), zon_color_clr = "008000" };
                using (var db = Contexto()) { db.zon_zona.Add(zona); db.SaveChanges(); }
                var pantalla = new FrmZonas(new Modulo { Codigo = Modulo.MANTENIMIENTO_ZONA });
                Mostrar(pantalla, () =>
                {
                    var fuente = (BindingSource)Campo(pantalla, "segZonaBindingSource");
                    // Same wait for the stored zone as in the first test.
                    for (var fin = DateTime.Now.AddSeconds(60); !fuente.Cast<object>().OfType<zon_zona>().Any(z => z.zon_id_idt == zona.zon_id_idt) && DateTime.Now < fin;) Application.DoEvents();
                    var vista = (DevExpress.XtraGrid.Views.Grid.GridView)Campo(pantalla, "grdviewZonas");
                    vista.FocusedRowHandle = fuente.Cast<zon_zona>().ToList().FindIndex(z => z.zon_id_idt == zona.zon_id_idt);
                    // Run with the stored zone's row focused, so the edit rights asserted below
                    // are those it sets for a stored row.
                    Llamar(pantalla, "AsignarPermisos");
                    Assert.True(((GridColumn)Campo(pantalla, "colZonaNombre")).OptionsColumn.AllowEdit);
                    Assert.True(((GridColumn)Campo(pantalla, "colZonaClr")).OptionsColumn.AllowEdit);
                });
            });
        }

        /// <summary>Conteo físico: a counted line's status (a colour given as #RRGGBB text) is its cell's background.</summary>
        [Fact]
        public void CountStatusShowsAsColour()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // As FrmLogin leaves it: the user's warehouses, which the count is taken in.
                var usuario = GestorUsuarios.UsuarioLogeado;
                usuario.bodegas = new GestorUsuarios().ObtenerBodegasDisponibles(usuario.Id, usuario.tienda.Id);
                var pantalla = new FrmConteoFisico();
                Mostrar(pantalla, () =>
                {
                    // A line loaded from the count sheet with a code no article has: its status is the error colour.
                    Llamar(pantalla, "CargarCampos", new List<PlantillaConteoFisico> { new PlantillaConteoFisico { CodArticulo = Unico(), Conteo = 1 } });
                    var grid = (GridControl)Ventanas.Buscar(pantalla, c => c is GridControl);
                    // The single loaded line is row 0, so its status cell is the one read.
                    var celda = Celda(grid, 0, (GridColumn)Campo(pantalla, "colEstado"));
                    Assert.Equal("", celda.Item1);
                    // FromHtml reads "#c82805" as red 0xC8 = 200, green 0x28 = 40 and blue 0x05 =
                    // 5.
                    Assert.Equal(ColorTranslator.FromHtml("#c82805").ToArgb(), celda.Item2.ToArgb());
                });
            });
        }
    }
}
