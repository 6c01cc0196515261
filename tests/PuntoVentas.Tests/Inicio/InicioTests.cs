/*
 * Drives the main program's start-up with live forms: the licence flow type is loaded by name, its
 * non-public members are reached by reflection, and Ventanas handlers answer each dialog as it
 * opens. The user-count test expects one more session while a second connection is open. The
 * start-up test walks the trial licence, the login and the main window, clicks the sales entry,
 * and waits on a timer for the sales form to load. It then closes everything and checks the stored
 * pending invoices.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTab;
using Npgsql;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using PuntoVentas.UI.Util;
using Xunit;
using Config = PuntoVentas.Configuracion.Core.Configuracion;

namespace PuntoVentas.Tests.Inicio
{
    /// <summary>
    /// The start of the main program as Program.Main runs it: country, licence flow in its trial
    /// state (licence-type and trial dialogs, user count over the TDS listener), main window with
    /// the login, the ribbon menu of the administrator's profile, and the sales entry opening its
    /// form in a tab.
    /// </summary>
    [Collection("BaseDatos")]
    public class InicioTests
    {
        /// <summary>
        /// Passed as the last argument of every Ventanas.AlAbrirse call in this class.
        /// </summary>
        const int Minutos = 180000;

        /// <summary>
        /// Calls the non-public instance method CantidadUsuariosConectados by reflection and
        /// unboxes its result as int; if the method is not found, GetMethod returns null and the
        /// call throws.
        /// </summary>
        static int UsuariosConectados(Type tipoFlujo, object flujo)
        {
            return (int)tipoFlujo.GetMethod("CantidadUsuariosConectados", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(flujo, null);
        }

        [Fact]
        public void LicenceUserCountSeesAnotherTillsSessionThroughTheTdsListener()
        {
            var tipoFlujo = typeof(FrmVistaPrincipal).Assembly.GetType("PuntoVentas.Licencia.ControlFlujoLicencia");
            object flujo = Activator.CreateInstance(tipoFlujo, true);
            int antes = UsuariosConectados(tipoFlujo, flujo);

            // Another till's program session, as the SQL Server stand-in names it at login.
            using (var otra = new NpgsqlConnection("Host=127.0.0.1;Port=5432;Database=CYLERIX;Username=sa;ApplicationName=PuntoVentas7|1|otra-caja"))
            {
                otra.Open();
                // Counted while the other connection is still open inside the using block;
                // disposing it afterwards closes it.
                Assert.Equal(antes + 1, UsuariosConectados(tipoFlujo, flujo));
            }
        }

        [Fact]
        public void TrialLicenceLoginAndMenuOpenTheSalesScreenInATab()
        {
            Ventanas.EnHiloUI(() =>
            {
                Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
                PaisSistema.Pais = Config.CargarPaisSistema();

                var tipoFlujo = typeof(FrmVistaPrincipal).Assembly.GetType("PuntoVentas.Licencia.ControlFlujoLicencia");
                object flujo = Activator.CreateInstance(tipoFlujo, true);
                // Both handlers are set before IniciarFlujo is invoked, so they are in place when
                // its dialogs open; each one presses btnContinuar.
                Ventanas.AlAbrirse<FrmTipoLicencia>(f => Ventanas.Pulsar(f, "btnContinuar"), Minutos);
                Ventanas.AlAbrirse<FrmInfoDemo>(f => Ventanas.Pulsar(f, "btnContinuar"), Minutos);
                var licencia = (PuntoVentas.Licencia.Licencia)tipoFlujo.GetMethod("IniciarFlujo").Invoke(flujo, null);
                Assert.True(licencia.EsDemo);

                // Set before the main window is built, so the login form is answered whenever it
                // opens.
                Ventanas.AlAbrirse<FrmLogin>(f =>
                {
                    Ventanas.Buscar(f, c => c.Name == "edtUsuario").Text = "admin";
                    Ventanas.Buscar(f, c => c.Name == "edtContrasena").Text = "admin";
                    Ventanas.Pulsar(f, "btnAceptar");
                }, Minutos);
                var principal = new FrmVistaPrincipal(licencia);
                RibbonControl ribbon = null;
                XtraTabControl tabs = null;
                BarButtonActionItem boton = null;
                Exception error = null;
                string titulo = null;
                // BeginInvoke queues the work on the window's message loop, so it runs after Shown
                // has finished and while ShowDialog is pumping messages; the captured locals above
                // are read only after ShowDialog returns.
                principal.Shown += (s, e) => principal.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        // The sales screen (module 51), from the drop-down menu that holds it.
                        ribbon = (RibbonControl)Ventanas.Buscar(principal, c => c is RibbonControl);
                        tabs = (XtraTabControl)Ventanas.Buscar(principal, c => c is XtraTabControl);
                        // Flattens pages, groups and item links, and replaces a button that drops
                        // down a PopupMenu with that menu's links. First throws when no button has
                        // module 51, and the catch keeps that exception in error.
                        boton = ribbon.Pages.Cast<RibbonPage>().SelectMany(p => p.Groups.Cast<RibbonPageGroup>()).SelectMany(g => g.ItemLinks)
                            .SelectMany(l => l.Item is BarButtonActionItem b && b.DropDownControl is PopupMenu m ? m.ItemLinks.Cast<BarItemLink>() : new[] { l })
                            .Select(l => l.Item).OfType<BarButtonActionItem>().First(b => b.Modulo.Codigo == 51);
                        boton.PerformClick();
                    }
                    catch (Exception ex) { error = ex; }
                    // Once the screen has loaded its pending invoices, its tab is closed as the close button does.
                    var espera = new System.Windows.Forms.Timer { Interval = 500 };
                    int vueltas = 0;
                    espera.Tick += (s2, e2) =>
                    {
                        var pagina = tabs?.TabPages.Cast<XtraTabPage>().OfType<TabFormulario>().FirstOrDefault(p => p.Formulario is FrmPrincipalFacturacion);
                        // Keeps waiting only while there is no error, fewer than 600 ticks have
                        // passed (600 × 500 ms is 300 s), the sales tab exists and its
                        // _listadoFacturas field is still null. Any other tick stops the timer and
                        // moves on to closing.
                        if (error == null && ++vueltas < 600 && pagina != null
                            && typeof(FrmPrincipalFacturacion).GetField("_listadoFacturas", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pagina.Formulario) == null) return;
                        espera.Stop();
                        if (pagina != null)
                        {
                            titulo = pagina.Text;
                            // A close error is kept only when no earlier error was stored.
                            try { pagina.Formulario.Close(); } catch (Exception ex) { error = error ?? ex; }
                        }
                        // Set up before principal.Close, so a dialog raised while closing is
                        // answered with Sí.
                        Ventanas.AlAbrirse<FrmDialogo>(f => Ventanas.Pulsar(f, "Sí"), Minutos);
                        principal.Close();
                    };
                    espera.Start();
                }));
                // Blocks until the timer's Tick closes the window; the assertions below run
                // afterwards.
                principal.ShowDialog();

                Assert.Null(error);
                Assert.True(ribbon.Pages.Count > 1);
                Assert.Equal(boton.Modulo.Nombre, titulo);
                // Closing the sales screen keeps this till's ten pending invoices, emptied, in the database.
                using (var db = new CYLERIXEntities(new PuntoVentas.Seguridad.Core.GestorCadenaConexion().CrearCadenaConexion()))
                    Assert.Equal(10, db.fac_temporal_factura_encabezado.Count(f => f.tfe_codigo_terminal == Environment.MachineName));
            });
        }
    }
}
