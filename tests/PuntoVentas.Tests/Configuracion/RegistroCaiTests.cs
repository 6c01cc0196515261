/*
 * Tests of the CAI registration: the tab layout of FrmConfiguracionCAI, the renewal of a used-up
 * receipt CAI range by ValidaConsecutivoHonduras, and Consecutivo's refusal of a receipt number
 * already held. The two data tests insert their own rows and change the process-wide PaisSistema
 * values, then undo both in finally blocks, so the database and the static state are left as found
 * for the other tests of the collection.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Tests.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class RegistroCaiTests
    {
        /// <summary>Registro CAI: its document tabs (factura, nota crédito…) show whole headers above their page, so each can be picked.</summary>
        [Fact]
        public void TheDocumentTabsShowTheirHeaders()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pantalla = new FrmConfiguracionCAI();
                Mostrar(pantalla, () =>
                {
                    // Pending layout messages are handled first, so the positions read below are
                    // the ones the form shows.
                    Application.DoEvents();
                    var factura = (Control)Campo(pantalla, "tpFactura");
                    // A page starting at least 15 pixels down leaves room for the header strip
                    // above it.
                    Assert.True(factura.Top >= 15, "the page covers its header: top " + factura.Top);
                    var cabecera = (TabControl)factura.Parent.Controls.Cast<Control>().First(c => c is TabControl);
                    // The first header's lower edge must lie inside the strip's height, or the
                    // headers are clipped.
                    Assert.True(cabecera.Height >= cabecera.GetTabRect(0).Bottom, "the headers are cut: strip " + cabecera.Height + " high");
                });
            });
        }

        /// <summary>Honduras: when the receipt CAI range has run out and a next receipt CAI is stored, checking the receipt
        /// sequence moves receipts onto that next CAI (not the credit-note ranges) and lets the receipt go ahead.</summary>
        [Fact]
        public void AnExhaustedReceiptRangeRenewsTheReceiptCai()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                // The country, the receipt CAI and the credit-note CAI ID are saved to restore or
                // compare afterwards.
                var pais = PaisSistema.Pais;
                var cai = PaisSistema.CAIRecibo;
                var notaCredito = PaisSistema.CAINotaCredito.ID;
                con_configuracion_cai usado, siguiente;
                long recibo;
                using (var db = Contexto())
                {
                    var tipo = db.fac_tipo_comprobante.First(t => t.tco_codigo_cod == "17").tco_id_idt;
                    // The used CAI covers numbers 1 to 10, is valid from 30 days back to 30 days
                    // ahead and is active.
                    usado = db.con_configuracion_cai.Add(new con_configuracion_cai { cca_id_idt = Guid.NewGuid(), tco_id_idt = tipo, cca_cai_dsc = Unico(), cca_rango_inicial_ctg = 1, cca_rango_final_ctg = 10, cca_fecha_inicial_fch = DateTime.Today.AddDays(-30), cca_fecha_final_fch = DateTime.Today.AddDays(30), cca_activo_boo = 1 });
                    // The next CAI covers 11 to 20, starts yesterday and is not marked active; the
                    // test later expects it stored as active.
                    siguiente = db.con_configuracion_cai.Add(new con_configuracion_cai { cca_id_idt = Guid.NewGuid(), tco_id_idt = tipo, cca_cai_dsc = Unico(), cca_rango_inicial_ctg = 11, cca_rango_final_ctg = 20, cca_fecha_inicial_fch = DateTime.Today.AddDays(-1), cca_fecha_final_fch = DateTime.Today.AddDays(60) });
                    var fila = db.con_consecutivo.First(c => c.csc_codigo_cte == (short)Consecutivos.Recibos);
                    recibo = fila.csc_consecutivo_ctg;
                    // The receipt counter is set to 10, the used range's final number and the
                    // RangoMaximo set below.
                    fila.csc_consecutivo_ctg = 10;
                    db.SaveChanges();
                }
                PaisSistema.Pais = PaisEjecutando.Honduras;
                // The in-memory receipt CAI mirrors the used row, as if it had been loaded at
                // start-up.
                PaisSistema.CAIRecibo = new CAI { RangoMaximo = 10, FechaMaxima = usado.cca_fecha_final_fch, ID = usado.cca_id_idt };
                try
                {
                    // Any dialog opened within 3000 ms is closed, so a message from the check
                    // cannot block the test.
                    Ventanas.AlAbrirse<FrmDialogo>(d => d.Close(), 3000);
                    Assert.True(ValidaConsecutivoHonduras.ConsecutivoValido(Consecutivos.Recibos), "the exhausted receipt range was not renewed");
                    Assert.Equal(siguiente.cca_id_idt, PaisSistema.CAIRecibo.ID);
                    // 20 is the final number of the next CAI's range.
                    Assert.Equal(20, PaisSistema.CAIRecibo.RangoMaximo);
                    // The credit-note CAI must keep its ID, since only receipts are renewed.
                    Assert.Equal(notaCredito, PaisSistema.CAINotaCredito.ID);
                    using (var db = Contexto())
                        Assert.Equal(1, db.con_configuracion_cai.AsNoTracking().First(c => c.cca_id_idt == siguiente.cca_id_idt).cca_activo_boo);
                }
                finally
                {
                    PaisSistema.Pais = pais;
                    PaisSistema.CAIRecibo = cai;
                    using (var db = Contexto())
                    {
                        // Both inserted CAI rows are removed by their IDs, and the receipt counter
                        // gets its saved value back.
                        db.con_configuracion_cai.RemoveRange(db.con_configuracion_cai.Where(c => c.cca_id_idt == usado.cca_id_idt || c.cca_id_idt == siguiente.cca_id_idt));
                        db.con_consecutivo.First(c => c.csc_codigo_cte == (short)Consecutivos.Recibos).csc_consecutivo_ctg = recibo;
                        db.SaveChanges();
                    }
                }
            });
        }

        /// <summary>Consecutivos: a receipt number is refused once a receipt holds it, also when the receipts' numbers have
        /// grown from nine digits to ten (the text "999999999" sorts above "1000000000").</summary>
        [Fact]
        public void AReceiptNumberAlreadyUsedIsRefusedAfterTheNumbersGainADigit()
        {
            Entrar();
            // As text, "999999999" sorts above "1000000000" because '9' comes after '1', so a
            // highest-number lookup by text would find the nine-digit receipt and miss the
            // ten-digit one.
            var recibos = new[] { "999999999", "1000000000" }.Select(n => new cli_recibo { crc_id_idt = Guid.NewGuid(), crc_comprobante_cpb = n, crc_fecha_hora_tmp = DateTime.Now, crc_tipo_cambio_imp = 1 }).ToList();
            using (var db = Contexto())
            {
                // Each receipt borrows the first client and the first currency stored.
                recibos.ForEach(r => { r.cli_id_idt = db.cli_cliente.First().cli_id_idt; r.mon_id_idt = db.par_moneda.First().mon_id_idt; });
                db.cli_recibo.AddRange(recibos);
                db.SaveChanges();
            }
            try
            {
                // 1000000000 is already held by an inserted receipt, so the check must return
                // false.
                Assert.False(new Consecutivo { CodigoConsecutivo = (short)Consecutivos.AbonosFacturas }.ValorConsecutivoCorrecto(1000000000), "a receipt number already used was accepted");
            }
            finally
            {
                using (var db = Contexto())
                {
                    // Only the two receipts this test inserted are deleted, chosen by their IDs.
                    var ids = recibos.Select(r => r.crc_id_idt).ToList();
                    db.cli_recibo.RemoveRange(db.cli_recibo.Where(r => ids.Contains(r.crc_id_idt)));
                    db.SaveChanges();
                }
            }
        }
    }
}
