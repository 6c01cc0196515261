using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>The payment dialog's rows, through the dialog itself as the sale or the receipt shows it.</summary>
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

        [Fact]
        public void ReceiptPaymentStagesItsPaymentRowAndTillMovement()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var db = Contexto())
                {
                    var id = Guid.NewGuid();
                    var moneda = db.con_localizacion.First().lcl_moneda_principal_idt;
                    var form = new frmFormaPago(db, 500, TiposComprobante.ReciboCliente, db.cli_cliente.Single(c => c.cli_codigo_cod == "0").cli_id_idt, id, moneda) { Comprobante = Unico() };
                    Mostrar(form, () =>
                    {
                        // The cashier pays the whole receipt in cash and closes the change window.
                        Ventanas.AlAbrirse<frmCambio>(f => f.Close());
                        Llamar(form, "RealizarPago");
                    });
                    var nuevos = db.ChangeTracker.Entries().Where(e => e.State == EntityState.Added).Select(e => e.Entity).ToList();
                    Assert.Equal(500, nuevos.OfType<fac_forma_pago>().Single(f => f.fpg_comprobante_idt == id).fpg_importe_imp, 3);
                    Assert.Single(nuevos.OfType<caj_caja_diaria>(), c => c.cad_comprobante_cpb == form.Comprobante);
                }
            });
        }
    }
}
