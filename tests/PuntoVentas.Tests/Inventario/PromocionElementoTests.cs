/*
 * Opens the generic search form on two in-memory Elemento rows and ticks the second row's check
 * box through DataGridView's protected click handler. After accepting, it checks that the
 * selection callback received only that row. No database is used, so the class has no collection
 * attribute.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Inventario
{
    public class PromocionElementoTests
    {
        /// <summary>Promociones' activator search (Elemento rows, id kept as "Z-" + article): the ticked row comes back without an error.</summary>
        [Fact]
        public void TickingAnActivatorInTheSearchReturnsIt()
        {
            Ventanas.EnHiloUI(() =>
            {
                var elementos = new List<Elemento>
                {
                    new Elemento { Id = "Z-" + Guid.NewGuid(), Codigo = "P1", Descripcion = "Camisa" },
                    new Elemento { Id = "Z-" + Guid.NewGuid(), Codigo = "P2", Descripcion = "Pantalon" },
                };
                Elemento[] elegidos = null;
                var busqueda = new FormularioBusquedaGenerico<Elemento>(elementos, true, "Codigo") { OnElementosSeleccionados = e => { elegidos = e; return true; } };
                Ventanas.AlAbrirse<FormularioBusquedaGenerico<Elemento>>(f =>
                {
                    // The user clicks the box of the second row, then accepts.
                    var grid = (DataGridView)Ventanas.Buscar(f, c => c is DataGridView);
                    // Last takes the row's final check box cell, in case the grid has more than
                    // one.
                    var casilla = grid.Rows[1].Cells.OfType<DataGridViewCheckBoxCell>().Last();
                    grid.CurrentCell = casilla;
                    // OnCellContentClick is protected, so reflection raises the same content click
                    // that a mouse click on the box would.
                    typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(grid, new object[] { new DataGridViewCellEventArgs(casilla.ColumnIndex, casilla.RowIndex) });
                    Ventanas.Pulsar(f, "btnAceptar");
                });
                // ShowDialog blocks until btnAceptar closes the form; the handler above runs when
                // the form opens.
                busqueda.ShowDialog();

                Assert.Equal("P2", elegidos.Single().Codigo);
            });
        }
    }
}
