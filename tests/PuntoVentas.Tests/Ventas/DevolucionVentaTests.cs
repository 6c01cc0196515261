/*
 * Creates an invoice of 113 and a voided return of 50 against it. It then shows the sale return
 * form and calls the form's private CalcularMontoTotal through reflection. The expected 113 means
 * the voided 50 is not subtracted from what can be refunded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Tests.Compras;
using PuntoVentas.Tests.UI;
using PuntoVentas.Ventas.UI;
using Xunit;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>Devolución venta (003's return form) on an invoice the test makes.</summary>
    [Collection("BaseDatos")]
    public class DevolucionVentaTests
    {
        [Fact]
        public void FullReturnAfterAVoidedReturnRefundsTheWholeInvoice()
        {
            ComprasTests.Entrar();
            fac_factura factura;
            using (var db = ComprasTests.Contexto())
            {
                factura = new fac_factura { fac_id_idt = Guid.NewGuid(), fac_comprobante_cpb = ComprasTests.Unico(), cli_id_idt = db.cli_cliente.First().cli_id_idt, usr_id_idt = db.seg_usuario.First().usr_id_idt,
                    fac_fecha_hora_tmp = DateTime.Now, pas_id_idt = db.zon_pais.First().pas_id_idt, fac_subtotal_sin_descuento_imp = 100, fac_subtotal_con_descuento_imp = 100,
                    fac_monto_total_imp = 113, fac_importe_impuesto_imp = 13, vnd_id_idt = db.fac_vendedor.First().vnd_id_idt, fac_tipo_cambio_imp = 1, mon_id_idt = db.par_moneda.First().mon_id_idt, fac_numero_caja_cte = 1 };
                db.fac_factura.Add(factura);
                // An earlier return of 50 that was voided.
                db.fac_devolucion.Add(new fac_devolucion { dev_id_idt = Guid.NewGuid(), fac_id_idt = factura.fac_id_idt, dev_fecha_hora_tmp = DateTime.Now, cli_id_idt = factura.cli_id_idt,
                    dev_importe_subtotal_imp = 44.25m, dev_importe_impuestos_imp = 5.75m, dev_importe_total_imp = 50, id_usuario_crea_idt = factura.usr_id_idt, dev_anulado_boo = 1, mon_id_idt = factura.mon_id_idt });
                // The invoice and its voided return are saved together in one SaveChanges.
                db.SaveChanges();
            }
            Ventanas.EnHiloUI(() =>
            {
                // An empty detail list is enough, because the total is asked for directly with the
                // amount 113.
                var form = new FrmDevolucionVenta(factura, new List<fac_factura_detalle>(), "Cliente");
                ComprasTests.Mostrar(form, () => Assert.Equal(113m, ComprasTests.Llamar(form, "CalcularMontoTotal", 113m)));
            });
        }
    }
}
