using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class TiposCambioTests
    {
        /// <summary>
        /// Mantenimiento tipos cambio starts its month's query several times at each opening, each on
        /// a worker thread and all on one context's connection. Opened and closed quickly 200 times
        /// (its loads still running), it shows the month's rates whenever it is left open (every tenth
        /// time) and the window never stops answering.
        /// </summary>
        [Fact]
        public void ExchangeRatesShowEachTimeTheScreenIsOpenedAndClosedQuickly()
        {
            var prueba = Task.Run(() => Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var hoy = DateTime.Today;
                var desde = new DateTime(hoy.Year, hoy.Month, 1);
                var hasta = new DateTime(hoy.Year, hoy.Month, DateTime.DaysInMonth(hoy.Year, hoy.Month), 23, 59, 59);
                int delMes;
                using (var db = Contexto())
                {
                    // The seed's rate is dated the day the database was made; on an older database, one of this month.
                    if (!db.par_tipo_cambio.Any(t => t.tca_fecha_rige_tmp >= desde && t.tca_fecha_rige_tmp <= hasta))
                    {
                        var semilla = db.par_tipo_cambio.OrderBy(t => t.tca_fecha_rige_tmp).First();
                        db.par_tipo_cambio.Add(new par_tipo_cambio
                        {
                            tca_id_idt = Guid.NewGuid(), usr_id_idt = semilla.usr_id_idt, tca_moneda_principal_idt = semilla.tca_moneda_principal_idt,
                            tca_moneda_cambiaria_idt = semilla.tca_moneda_cambiaria_idt, tca_monto_cambiario_imp = semilla.tca_monto_cambiario_imp,
                            tca_fecha_hora_tmp = desde, tca_fecha_rige_tmp = desde, tca_moneda_principal_unidad_ctd = 1, tca_moneda_cambiaria_unidad_ctd = 1,
                        });
                        db.SaveChanges();
                    }
                    delMes = db.par_tipo_cambio.Count(t => t.tca_fecha_rige_tmp >= desde && t.tca_fecha_rige_tmp <= hasta);
                }
                for (int vuelta = 0; vuelta < 200; vuelta++)
                {
                    var pantalla = new FrmTiposCambio(new Modulo { Codigo = Modulo.MANTENIMIENTO_TIPOS_CAMBIO });
                    int filas = -1;
                    Mostrar(pantalla, () =>
                    {
                        var fuente = (BindingSource)Campo(pantalla, "segTipoCambio");
                        var fin = DateTime.Now.AddSeconds(30);
                        while (vuelta % 10 == 9 && fuente.Count < delMes && DateTime.Now < fin) Application.DoEvents();
                        filas = fuente.Count;
                    });
                    if (vuelta % 10 == 9) Assert.Equal(delMes, filas);
                }
            }));
            Assert.True(prueba.Wait(TimeSpan.FromMinutes(5)), "The window stopped answering.");
            prueba.GetAwaiter().GetResult();
        }
    }
}
