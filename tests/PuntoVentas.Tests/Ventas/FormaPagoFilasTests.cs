using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>The invoice payment dialog's rows, through the dialog itself as the sale shows it.</summary>
    [Collection("BaseDatos")]
    public class FormaPagoFilasTests
    {
        [Fact]
        public void PaymentDialogShowsNoPlaceholderCaptionOverItsButtons()
        {
            // The borderless group that holds Pagar and Cerrar keeps the designer's "grpFond": it has
            // no caption band, so its buttons start at its top.
            Dialogo(form => Assert.Equal(0, ((GroupControl)Campo(form, "grpAceptar")).DisplayRectangle.Top));
        }

        /// <summary>Shows the payment dialog of a 5650 invoice to the counter client and runs the check on it.</summary>
        static void Dialogo(System.Action<frmFormaPago> prueba)
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var db = Contexto())
                {
                    var form = new frmFormaPago(db, 5650, TiposComprobante.Factura, db.cli_cliente.Single(c => c.cli_codigo_cod == "0").cli_id_idt, Unico());
                    Mostrar(form, () => prueba(form));
                }
            });
        }

        [Fact]
        public void DeletingTheBalanceRowGivesTheBalanceBackAsARowToPay()
        {
            Dialogo(form =>
            {
                var vista = (GridView)Campo(form, "viewPagos");
                // The cashier pays 2000 in cash; the dialog adds a row for the rest.
                ((Pago)vista.GetRow(0)).Monto = 2000;
                Llamar(form, "AgregarPago", 0);
                // The user clicks that row's Eliminar button.
                vista.FocusedColumn = (GridColumn)Campo(form, "clmEliminar");
                var grid = (DataGridView)Campo(form, "grdFormasPago");
                Llamar(grid, "OnCellContentClick", new DataGridViewCellEventArgs(grid.CurrentCell.ColumnIndex, 1));
                Assert.Equal(2, vista.RowCount);
                Assert.Equal(0, form.factura.TotalPorCancelar);
            });
        }
    }
}
