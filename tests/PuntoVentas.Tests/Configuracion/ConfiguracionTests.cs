/*
 * Tests of the system configuration: the country and settings a fresh install loads, two receipt
 * header columns read into the configuration, and three sections of the configuration screen.
 * Tests that change data write rows through the entity context, rebuild the configuration with
 * Config.Instancia(true), and put the rows back in finally blocks, so the other tests of the
 * shared database find them as before. Screen tests open a section through
 * EtiquetasTests.EnConfiguracion with its index (2 for Impresión and 7 for Avanzadas, going by the
 * tests' summaries) and reach private controls and handlers by name through ComprasTests.Campo and
 * Llamar.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Tests.Datos;
using PuntoVentas.Tests.UI;
using Xunit;
using Config = PuntoVentas.Configuracion.Core.Configuracion;

namespace PuntoVentas.Tests.Configuracion
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another, so these tests do not run
    /// alongside other classes that change the same database.
    /// </summary>
    [Collection("BaseDatos")]
    public class ConfiguracionTests
    {
        [Fact]
        public void FreshInstallConfigurationLoadsForCostaRica()
        {
            // The stored country is checked on its own, before the full configuration is built.
            Assert.Equal(PaisEjecutando.CostaRica, Config.CargarPaisSistema());

            // The true argument builds the configuration again, as the other tests here do after
            // they change rows.
            var config = Config.Instancia(true);

            // PaisSistema.Pais is checked only after both calls have run.
            Assert.Equal(PaisEjecutando.CostaRica, PaisSistema.Pais);
            Assert.NotNull(config.Localizacion.MonedaPrincipal);
            Assert.NotNull(config.Localizacion.MonedaSecundaria);
            Assert.True(config.CajaDiaria.FacturaSinApertura);
            Assert.False(config.FacturaElectronica.UtilizaFacturaElectronica);
            Assert.False(config.Centralizacion.Centraliza);
            Assert.NotNull(config.Facturacion.VendedorPorDefecto);
        }

        /// <summary>Header lines 4 and 7 of the receipt come each from its own column.</summary>
        [Fact]
        public void HeaderLinesFourAndSevenKeepTheirPlaces()
        {
            InventarioCajaTests.Entrar();
            using (var db = InventarioCajaTests.Contexto())
            {
                var enc = db.con_encabezado.First();
                // The original texts are kept so the finally block can write them back.
                string cuatro = enc.cen_encabezado_4_nbr, siete = enc.cen_encabezado_7_nbr;
                enc.cen_encabezado_4_nbr = "Linea 4";
                enc.cen_encabezado_7_nbr = "Linea 7";
                // The rows must be saved before the configuration is rebuilt, or it would read the
                // old texts.
                db.SaveChanges();
                try
                {
                    var config = Config.Instancia(true);
                    Assert.Equal("Linea 4", config.Encabezado.Encabezado_4);
                    Assert.Equal("Linea 7", config.Encabezado.Encabezado_7);
                }
                finally
                {
                    enc.cen_encabezado_4_nbr = cuatro;
                    enc.cen_encabezado_7_nbr = siete;
                    db.SaveChanges();
                    // Rebuilding after the restore replaces the configuration read with the test
                    // texts by one read from the restored row.
                    Config.Instancia(true);
                }
            }
        }

        /// <summary>Configuración > Impresión with no printing settings stored yet: the section opens on a new row.</summary>
        [Fact]
        public void ImpresionOpensWithNoStoredSettings()
        {
            InventarioCajaTests.Entrar();
            using (var db = InventarioCajaTests.Contexto())
            {
                // An untracked copy of the first row is taken before the delete; First throws if
                // the table is already empty, so the test needs at least one stored row.
                var guardada = db.con_impresion.AsNoTracking().First();
                // Raw SQL empties the table outside the context, so the untracked copy stays
                // untouched.
                db.Database.ExecuteSqlCommand("DELETE FROM con_impresion");
                try
                {
                    // Finding tabControlImpresion shows that the section opened with nothing
                    // stored.
                    EtiquetasTests.EnConfiguracion(2, pantalla => Assert.NotNull(Ventanas.Buscar(pantalla, c => c.Name == "tabControlImpresion")));
                }
                finally
                {
                    // Adding the untracked copy inserts it again with its original values.
                    db.con_impresion.Add(guardada);
                    db.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Configuración > Avanzadas > Correo electrónico: a port above 32767 (the column's limit), then the server box
        /// left: the server is taken and the port box shows the stored port again.
        /// </summary>
        [Fact]
        public void PortAboveTheLimitKeepsTheStoredPort()
        {
            EtiquetasTests.EnConfiguracion(7, pantalla =>
            {
                var seccion = Ventanas.Buscar(pantalla, c => c.GetType().Name == "Avanzadas");
                var puerto = (Control)Compras.ComprasTests.Campo(seccion, "edtPuerto");
                // The stored port as shown is kept to compare with after the handler runs.
                string guardado = puerto.Text;
                // 40000 is above 32767, the largest value a 16-bit signed column holds.
                puerto.Text = "40000";
                ((Control)Compras.ComprasTests.Campo(seccion, "edtServidor")).Text = "smtp.ejemplo.test";
                // The Leave handler is called directly, with the section as sender, because the
                // test never moves the focus out of the box.
                Compras.ComprasTests.Llamar(seccion, "edtServidor_Leave", seccion, EventArgs.Empty);
                // Local reads the entity the context already tracks, so the handler's change is
                // seen without a save.
                var correo = ((CYLERIXEntities)Compras.ComprasTests.Campo(seccion, "ConexionDB")).con_correo_electronico.Local.First();
                Assert.Equal("smtp.ejemplo.test", correo.cce_servidor_dsc);
                Assert.Equal(guardado, puerto.Text);
            });
        }

        /// <summary>Configuración > Avanzadas > Facturación: the rounding preview's value cleared leaves the last preview shown.</summary>
        [Fact]
        public void ClearedPreviewValueKeepsThePreview()
        {
            EtiquetasTests.EnConfiguracion(7, pantalla =>
            {
                var seccion = Ventanas.Buscar(pantalla, c => c.GetType().Name == "Avanzadas");
                var monto = (Control)Compras.ComprasTests.Campo(seccion, "lblMonto");
                // The preview text before the value box is cleared.
                string mostrado = monto.Text;
                ((Control)Compras.ComprasTests.Campo(seccion, "edtIngresarValor")).Text = "";
                Assert.Equal(mostrado, monto.Text);
            });
        }

        /// <summary>Configuración > Avanzadas > Cuentas por Cobrar: manual receipts checked and the question answered Cancelar stay off.</summary>
        [Fact]
        public void CancelledManualReceiptsStayOff()
        {
            EtiquetasTests.EnConfiguracion(7, pantalla =>
            {
                var seccion = Ventanas.Buscar(pantalla, c => c.GetType().Name == "Avanzadas");
                var pagina = (DevExpress.XtraTab.XtraTabPage)Compras.ComprasTests.Campo(seccion, "xpDocumentos");
                // The page-change handler is called with xpDocumentos as the new page, as a click
                // on that tab would, before the check box is used.
                Compras.ComprasTests.Llamar(seccion, "xtcPrincipal_SelectedPageChanged", seccion, new DevExpress.XtraTab.TabPageChangedEventArgs(null, pagina));
                var recibos = (DevExpress.XtraEditors.CheckEdit)Compras.ComprasTests.Campo(seccion, "chkRecibosAbonosManuales");
                // The dialog is modal, so the answer Cancelar must be set up before the check that
                // opens it.
                Ventanas.AlAbrirse<PuntoVentas.Common.UI.FrmDialogo>(d => Ventanas.Pulsar(d, "Cancelar"));
                // Setting Checked raises the question; after Cancelar the box is expected to be
                // unchecked again.
                recibos.Checked = true;
                Assert.False(recibos.Checked);
            });
        }
    }
}
