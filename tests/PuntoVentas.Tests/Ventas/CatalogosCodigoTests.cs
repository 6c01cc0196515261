/*
 * Writes an invoice of 113 with two payments: 80 of the payment type coded 1 and 33 of the type
 * coded 4. It then runs the raw sales totals report over a range holding the invoice. The test
 * checks that the invoice's row shows those amounts under the cash and credit columns. A random
 * comprobante singles the row out, so repeated runs do not collide, and the row's columns are read
 * by name through reflection.
 */
using System;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using Xunit;

namespace PuntoVentas.Tests.Ventas
{
    /// <summary>
    /// The catalogue rows that the code names by id (the payment types of the sales totals report) are the
    /// fresh install's own: a sale paid in the install's cash and credit types fills those report columns.
    /// </summary>
    [Collection("BaseDatos")]
    public class CatalogosCodigoTests
    {
        [Fact]
        public void SalesTotalsReportSplitsASaleByTheInstallsPaymentTypes()
        {
            PuntoVentas.Seguridad.Modelos.Usuario usuario;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
            // T plus eight hex digits gives each run its own comprobante, which later picks out
            // the report row.
            string nombre = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The report range below, from the 1st to the 20th of the same month, contains this
            // timestamp.
            var fecha = new DateTime(2031, 5, 6, 10, 0, 0);
            using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = usuario.Id })
            {
                var factura = new fac_factura { fac_comprobante_cpb = nombre, cli_id_idt = db.cli_cliente.First().cli_id_idt, usr_id_idt = usuario.Id,
                    fac_fecha_hora_tmp = fecha, pas_id_idt = db.zon_pais.First().pas_id_idt, fac_subtotal_sin_descuento_imp = 100, fac_subtotal_con_descuento_imp = 100,
                    fac_monto_total_imp = 113, fac_importe_impuesto_imp = 13, vnd_id_idt = db.fac_vendedor.First().vnd_id_idt,
                    fac_tipo_cambio_imp = 1, mon_id_idt = db.par_moneda.First().mon_id_idt, fac_numero_caja_cte = 1 };
                db.fac_factura.Add(factura);
                db.SaveChanges();   // the database gives the invoice its id
                // The payments reference the invoice's fac_id_idt, which exists only after the
                // first SaveChanges, so the invoice is saved before any payment is built.
                Guid factura1 = db.fac_tipo_comprobante.Single(t => t.tco_codigo_cod == "1").tco_id_idt;
                // 80 + 33 = 113, the invoice total, split between payment type codes 1 and 4.
                foreach (var pago in new[] { Tuple.Create("1", 80m), Tuple.Create("4", 33m) })
                    db.fac_forma_pago.Add(new fac_forma_pago { fpg_id_idt = Guid.NewGuid(), tpg_id_idt = db.fac_tipo_pago.Single(t => t.tpg_codigo_cod == pago.Item1).tpg_id_idt,
                        fpg_importe_imp = pago.Item2, mon_id_idt = factura.mon_id_idt, tco_id_idt = factura1, fpg_fecha_hora_tmp = fecha, fpg_comprobante_idt = factura.fac_id_idt,
                        usr_id_idt = usuario.Id, fpg_tipo_cambio_imp = 1, fpg_documento_cod = pago.Item2.ToString() });
                db.SaveChanges();
            }

            // A fresh context reads what was committed, not entities still tracked by the context
            // that wrote them.
            using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()))
            {
                // .Result waits for the report to finish. Single fails if the comprobante matches
                // no row or more than one.
                var fila = ConsultasRaw.ReporteDinamicoVentasTotales(new DateTime(2031, 5, 1), new DateTime(2031, 5, 20), db).Result
                    .Single(f => (string)f.GetType().GetProperty("Comprobante").GetValue(f) == nombre);
                // The property names, some with spaces and accents, are the report's column
                // headers, which is why they are read through reflection.
                Assert.Equal(80m, fila.GetType().GetProperty("Pago en Efectivo").GetValue(fila));
                Assert.Equal(33m, fila.GetType().GetProperty("Pago a Crédito").GetValue(fila));
            }
        }
    }
}
