/*
 * Drives the warehouse movement screen through its private members: fields are read and set by
 * reflection, and private handlers are invoked the way the screen's own events would invoke them.
 * One test picks an article by code and checks that the quantity editor's text is fully selected.
 * The other adds two lines to a transfer and moves the second line to a third warehouse through
 * the destination lookup's changing handler. It then checks that the header of that line keeps the
 * origin and the transfer type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Modelos;
using PuntoVentas.EntidadesAccesoDatos;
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
                // Loaded before the screen is built, so the warehouses are in place when the
                // screen reads them.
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
                    // The quantity editor's inner TextBoxBase holds the text and the selection; as
                    // yields null if no such box is found, and the next line would then throw.
                    var cantidad = Ventanas.Buscar((Control)Campo(pantalla, "spnCantidad"), c => c is TextBoxBase) as TextBoxBase;
                    // The whole text must be selected: for 1.00, SelectionLength must be 4. The
                    // message shows both values when the check fails.
                    Assert.True(cantidad.Text.Length > 0 && cantidad.SelectionLength == cantidad.Text.Length, cantidad.SelectionLength + " of " + cantidad.Text);
                });
            });
        }

        /// <summary>Devoluciones (transfer between warehouses): a line moved in the grid to a destination with no lines gets a
        /// header that is still a transfer from the same origin (it was an Entrada with no origin).</summary>
        [Fact]
        public void LineMovedToAnotherDestinationStaysATransfer()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = InventarioCajaTests.Entrar();
                Tuple<Guid, Guid> primero, segundo;
                Guid otra;
                using (var db = InventarioCajaTests.Contexto())
                {
                    primero = InventarioCajaTests.ArticuloEnBodega(db, 5);
                    segundo = InventarioCajaTests.ArticuloEnBodega(db, 0);
                    otra = InventarioCajaTests.ArticuloEnBodega(db, 0).Item1;
                    // Gives the second article a stock of 5 in the first warehouse too, so both
                    // articles have stock in the origin.
                    db.inv_stock_articulo_bodega.Add(new inv_stock_articulo_bodega { sab_id_idt = Guid.NewGuid(), bod_id_idt = primero.Item1, art_id_idt = segundo.Item2, sab_cantidad_stock_ctd = 5 });
                    db.inv_clasificacion_tipo_movimiento_articulo.Add(new inv_clasificacion_tipo_movimiento_articulo { ctm_id_idt = Guid.NewGuid(), ctm_descripcion_nbr = "Traslado", ctm_activo_boo = 1 });
                    db.SaveChanges();
                }
                // The user's warehouses become exactly these three, each named by its Guid, so the
                // origin and destination lists hold them.
                usuario.bodegas = new[] { primero.Item1, segundo.Item1, otra }.Select(id => new Bodega { Id = id, Nombre = id.ToString() }).ToList();
                var pantalla = new FrmMovimientoBodega(new Modulo { Codigo = Modulo.DEVOLUCIONES }, TiposMovimiento.DEVOLUCION_ARTICULO);
                Mostrar(pantalla, () =>
                {
                    var origen = (ListBox)Campo(pantalla, "lstBodOrigen");
                    var destino = (ListBox)Campo(pantalla, "lstBodDestino");
                    // Single needs each list's data source to hold the warehouse exactly once.
                    origen.SelectedItem = ((IEnumerable<Bodega>)origen.DataSource).Single(b => b.Id == primero.Item1);
                    destino.SelectedItem = ((IEnumerable<Bodega>)destino.DataSource).Single(b => b.Id == segundo.Item1);
                    foreach (var articulo in new[] { primero.Item2, segundo.Item2 })
                    {
                        // Each pass sets the private picked article by reflection, then calls
                        // agregarMovimientoFormulario as picking it on screen would, giving one
                        // line per article.
                        pantalla.GetType().GetField("_ArticuloSeleccionado", BindingFlags.NonPublic | BindingFlags.Instance)
                            .SetValue(pantalla, new BusquedaArticulosSerieCantidad { articulo = new inv_articulo { art_id_idt = articulo } });
                        Llamar(pantalla, "agregarMovimientoFormulario");
                    }
                    var lineas = (List<inv_movimiento_articulo_detalle>)Campo(pantalla, "listaArtMov");
                    Assert.Equal(2, lineas.Count);
                    ((GridView)Campo(pantalla, "grdViewDestino")).FocusedRowHandle = 1;
                    // The event carries the old value segundo.Item1 and the new value otra, as the
                    // lookup editor would raise it.
                    Llamar(pantalla, "grdlookupeditBodegaDestino_EditValueChanging", null, new ChangingEventArgs(segundo.Item1, otra));
                    var encabezado = lineas[1].inv_movimiento_articulo;
                    Assert.Equal(otra, encabezado.mar_bodega_destino_idt);
                    Assert.Equal(primero.Item1, encabezado.mar_bodega_origen_idt);
                    Assert.Equal(TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Transferencia), encabezado.tma_id_idt);
                });
            });
        }
    }
}
