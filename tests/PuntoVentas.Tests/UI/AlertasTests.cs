using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using Xunit;

namespace PuntoVentas.Tests.UI
{
    [Collection("BaseDatos")]
    public class AlertasTests
    {
        /// <summary>An alert (AlertaSistema: 3 s) closes itself even when a modal dialog opened after it is still up when its time comes.</summary>
        [Fact]
        public void AnAlertClosesItselfWhileADialogIsOpen()
        {
            Ventanas.EnHiloUI(() =>
            {
                var antes = Application.OpenForms.Cast<Form>().ToList();
                new AlertaSistema("Título", "Éxito compra procesada.", FrmDialogo.ImagenDialogo.Informacion).Mostrar();
                var alerta = Application.OpenForms.Cast<Form>().Except(antes).Single();
                bool abierta = true;
                using (var dialogo = new Form())
                using (var reloj = new Timer { Interval = 4000 })
                {
                    reloj.Tick += (s, e) => { reloj.Stop(); abierta = !alerta.IsDisposed && alerta.Visible; dialogo.Close(); };
                    dialogo.Shown += (s, e) => reloj.Start();
                    dialogo.ShowDialog();
                }
                Assert.False(abierta);
            });
        }
    }
}
