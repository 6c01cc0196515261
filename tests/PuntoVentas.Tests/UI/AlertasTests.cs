using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using Xunit;

namespace PuntoVentas.Tests.UI
{
    [Collection("BaseDatos")]
    public class AlertasTests
    {
        /// <summary>
        /// An alert (AlertaSistema: 3 s) raised from a dialog closes itself while that dialog is still up. Mono
        /// refuses to close a window while another window's modal dialog is active, which a test's windows never
        /// are (no window manager activates them): the alert's window refuses its close here instead.
        /// </summary>
        [Fact]
        public void AnAlertRaisedFromADialogClosesItself()
        {
            Ventanas.EnHiloUI(() =>
            {
                Form alerta = null;
                bool abierta = true;
                using (var dialogo = new Form())
                using (var reloj = new Timer { Interval = 4000 })
                {
                    reloj.Tick += (s, e) => { reloj.Stop(); abierta = !alerta.IsDisposed && alerta.Visible; dialogo.Close(); };
                    dialogo.Shown += (s, e) =>
                    {
                        var antes = Application.OpenForms.Cast<Form>().ToList();
                        new AlertaSistema("Título", "Éxito compra procesada.", FrmDialogo.ImagenDialogo.Informacion).Mostrar();
                        alerta = Application.OpenForms.Cast<Form>().Except(antes).Single();
                        alerta.FormClosing += (o, c) => c.Cancel = true;
                        reloj.Start();
                    };
                    dialogo.ShowDialog();
                }
                Assert.False(abierta);
                Assert.DoesNotContain(alerta, Application.OpenForms.Cast<Form>());
            });
        }
    }
}
