/*
 * Builds a transfer movement straight in the database, reloads it as the guide screen expects,
 * then fills and accepts the remission guide form. It then checks that the guide list holds a
 * guide for that movement and that the guide's stored vehicle has the typed plate. Entrar,
 * Contexto, Mostrar and Campo come from ComprasTests through using static.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Tests.Datos;
using PuntoVentas.Tests.UI;
using PuntoVentas.Ventas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Inventario
{
    [Collection("BaseDatos")]
    public class GuiaRemisionTests
    {
        /// <summary>A transfer sent to another warehouse gets its remission guide (Ajustes de inventario's guide form), and Guías remisión lists it.</summary>
        [Fact]
        public void AGuideMadeForATransferIsListedInGuiasRemision()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                Guid movimiento;
                using (var db = Contexto())
                {
                    var origen = InventarioCajaTests.ArticuloEnBodega(db, 5);
                    var destino = InventarioCajaTests.ArticuloEnBodega(db, 0);
                    // Single needs exactly one movement type with code 9; the origin warehouse is
                    // taken with 5 passed to ArticuloEnBodega and the destination with 0.
                    var m = new inv_movimiento_articulo { tma_id_idt = db.inv_tipo_moviento_articulo.Single(t => t.tma_codigo_cte == 9).tma_id_idt,
                                                          mar_bodega_origen_idt = origen.Item1, mar_bodega_destino_idt = destino.Item1, usr_id_idt = GestorUsuarios.UsuarioLogeado.Id,
                                                          tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id, mar_fecha_hora_tmp = DateTime.Now };
                    m.inv_movimiento_articulo_detalle.Add(new inv_movimiento_articulo_detalle { mad_id_idt = Guid.NewGuid(), art_id_idt = origen.Item2, mad_cantidad_ctd = 1 });
                    db.inv_movimiento_articulo.Add(m);
                    db.SaveChanges();
                    // Read after SaveChanges; this code never sets mar_id_idt itself.
                    movimiento = m.mar_id_idt;
                }
                // The movement is read as CrearRemision reads it.
                var mov = new ControladorGenerico<inv_movimiento_articulo>(true, true).GetFuenteDatos().Single(x => x.mar_id_idt == movimiento);
                var guia = new FrmRemision(null, mov);
                Mostrar(guia, () =>
                {
                    int n = 0;
                    // The postfix n++ gives the four identity fields 08011999000010 to
                    // 08011999000013, in this order.
                    foreach (var nombre in new[] { "edtRtnRemitente", "edtRtnDestinatario", "edtRtnTransportista", "edtRtnConductor" })
                        ((TextEdit)Campo(guia, nombre)).Text = "0801199900001" + n++;
                    foreach (var nombre in new[] { "edtRazonRemitente", "memDireccionRemitente", "edtRazoDestinatario", "memDireccionDestinatario", "edtRazonTransportista", "edtRazonConductor" })
                        ((TextEdit)Campo(guia, nombre)).Text = "Dato " + nombre;
                    // Single needs the form's vehicle binding source to hold exactly one row,
                    // which is then edited in place.
                    var vehiculo = ((BindingSource)Campo(guia, "invdetalletransporteremisionBindingSource")).Cast<inv_detalle_transporte_remision>().Single();
                    vehiculo.trd_marca_dsc = "Toyota";
                    vehiculo.trd_placa_codigo = "HAA1234";
                    Ventanas.Pulsar(guia, "btnAceptar");
                });
                Assert.Equal(DialogResult.OK, guia.DialogResult);

                // The list form is built but never shown; its binding source is read directly.
                var lista = ((BindingSource)Campo(new FrmGuiaRemision(), "invremisionhnBindingSource")).Cast<inv_remision_hn>();
                // Single fails unless exactly one listed guide points at this movement.
                var listada = lista.Single(r => r.mar_id_idt == movimiento);
                using (var db = Contexto())
                    Assert.Equal("HAA1234", db.inv_detalle_transporte_remision.Single(v => v.rms_id_idt == listada.rms_id_idt).trd_placa_codigo);
            });
        }
    }
}
