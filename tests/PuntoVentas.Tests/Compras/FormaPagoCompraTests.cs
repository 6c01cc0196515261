using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Compras
{
    /// <summary>The payment dialog of a supplier payment, as FrmCancelaCuentasPagar opens it.</summary>
    [Collection("BaseDatos")]
    public class FormaPagoCompraTests
    {
        /// <summary>Its cash row's Monto cell shows the row's amount (the column is an expression over the payment).</summary>
        [Fact]
        public void TheCashRowShowsItsAmountInTheMontoCell()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pago = new frmFormaPago(Contexto(), 250m, TiposComprobante.PagoAbonoProveedor, Proveedor(), Unico(), "");
                Pago fila = null; object monto = null;
                Mostrar(pago, () =>
                {
                    fila = (Pago)((BindingSource)Campo(pago, "pagoBindingSource")).Current;
                    monto = ((GridView)Campo(pago, "viewPagos")).GetRowCellValue(0, (GridColumn)Campo(pago, "clmMonto"));
                });
                Assert.Equal(fila.Monto, Convert.ToDecimal(monto));
                Assert.True(fila.Monto >= 250m);
            });
        }

        /// <summary>F2 on a cheque row turns it into a cash row, with a cash detail instead of the cheque's.</summary>
        [Fact]
        public void F2OnAChequeRowGivesACashRowWithACashDetail()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pago = new frmFormaPago(Contexto(), 250m, TiposComprobante.PagoAbonoProveedor, Proveedor(), Unico(), "");
                Pago fila = null;
                Mostrar(pago, () =>
                {
                    fila = (Pago)((BindingSource)Campo(pago, "pagoBindingSource")).Current;
                    fila.TipoPago = pago.factura.TiposPagosPermitido.First(t => t.Tipo == TiposPago.Cheque);
                    fila.Detalles = new DetallePagoCheque();
                    ((Control)Campo(pago, "grdFormasPago")).Focus();
                    Llamar(pago, "AtajosTeclado", Keys.F2);
                });
                Assert.Equal(TiposPago.Efectivo, fila.TipoPago.Tipo);
                Assert.IsType<DetallePagoEfectivo>(fila.Detalles);
            });
        }
    }
}
