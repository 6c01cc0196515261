/*
 * Checks that the supplier accounts report converts credit note amounts into the chosen currency
 * by dividing by its rate. A credit note of 1000 in the principal currency is saved for a test
 * supplier. The form's currency list is then replaced with a single dollar entry at a rate of 500,
 * so the report's first total must be 1000 / 500 = 2. The print and the read of the report window
 * happen inside ComprasTests.Mostrar's callback, with a timer finding the window and a loop
 * pumping messages until the total is read or 30 seconds pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Proveedores;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.Compras;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Reportes
{
    [Collection("BaseDatos")]
    public class NotasCreditoProveedorTests
    {
        [Fact]
        public void CreditNoteListInAnotherCurrencyIsDividedByItsRate()
        {
            Ventanas.EnHiloUI(() =>
            {
                ComprasTests.Entrar();
                var proveedor = ComprasTests.Proveedor();
                // The note is stored in the principal currency, so the only conversion left for
                // the report is the division by the dollar rate.
                var principal = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.Id;
                using (var db = ComprasTests.Contexto())
                {
                    db.com_nota_credito_proveedor.Add(new com_nota_credito_proveedor { ncp_id_idt = Guid.NewGuid(), pro_id_idt = proveedor, ncp_comprobante_cpb = ComprasTests.Unico(),
                        ncp_fecha_creacion_fch = DateTime.Now, ncp_monto_imp = 1000, ncp_saldo_imp = 1000, mon_id_idt = principal,
                        tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id, usr_id_idt = GestorUsuarios.UsuarioLogeado.Id });
                    db.SaveChanges();
                }
                var form = new ReporteCuentasProveedores { moduloCargado = Modulo.REP_PROV_CUENTAS_X_PAGAR };
                decimal? total = null;
                ComprasTests.Mostrar(form, () =>
                {
                    // Only the supplier's id is set on the form, which is what ties the report to
                    // the note saved above.
                    form.proveedorSeleccionado = new com_proveedor { pro_id_idt = proveedor };
                    // The list in dollars at 500 a dollar.
                    var dolar = new sp_info_MonedaTipoCambio_Result { mon_id_idt = Guid.NewGuid(), mon_nombre_nbr = "Dólar", mon_simbolo_chr = "$", tca_monto_cambiario_imp = 500, tca_fecha_rige_tmp = DateTime.Now };
                    ((BindingSource)ComprasTests.Campo(form, "bsMoneda")).DataSource = new List<sp_info_MonedaTipoCambio_Result> { dolar };
                    var moneda = (GridLookUpEdit)ComprasTests.Campo(form, "cmbMoneda");
                    moneda.EditValue = dolar.mon_id_idt;
                    // Assert.Same confirms that the lookup focused this exact object, the row
                    // carrying the rate of 500.
                    Assert.Same(dolar, moneda.Properties.View.GetFocusedRow());

                    var timer = new Timer { Interval = 100 };
                    timer.Tick += (s, e) =>
                    {
                        var ventana = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Text.Contains("prov_ReporteListadoNotasCredito"));
                        if (ventana == null) return;
                        timer.Stop();
                        var tabla = (DataGridView)Ventanas.Buscar(ventana, c => c is DataGridView && ((DataGridView)c).Columns.Contains("NCMontoTotal"));
                        // Setting total here ends the wait loop below; only the first row's
                        // NCMontoTotal is taken.
                        total = Convert.ToDecimal(tabla.Rows[0].Cells["NCMontoTotal"].Value);
                        ventana.Close();
                    };
                    timer.Start();
                    Ventanas.Pulsar(form, "btnImprimirReporte");
                    // The wait ends once total is set or 30 seconds pass; a total still null then
                    // fails the assert against 2.
                    for (var hasta = DateTime.Now.AddSeconds(30); total == null && DateTime.Now < hasta;) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                    timer.Dispose();
                });
                Assert.Equal(2m, total);
            });
        }
    }
}
