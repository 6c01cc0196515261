using System.Windows.Forms;
using PuntoVentas.Common.UI;
using Xunit;

namespace PuntoVentas.Tests.UI
{
    public class AlertasTests
    {
        /// <summary>An alert (AlertaSistema: 3 s) closes itself even when a modal dialog opened after it is still up when its time comes.</summary>
        [Fact]
        public void AnAlertClosesItselfWhileADialogIsOpen()
        {
            Ventanas.EnHiloUI(() =>
            {
                int antes = Application.OpenForms.Count;
                new AlertaSistema("Título", "Éxito compra procesada.", FrmDialogo.ImagenDialogo.Informacion).Mostrar();
                Assert.Equal(antes + 1, Application.OpenForms.Count);
                using (var dialogo = new Form())
                using (var reloj = new Timer { Interval = 4000 })
                {
                    reloj.Tick += (s, e) => { reloj.Stop(); dialogo.Close(); };
                    dialogo.Shown += (s, e) => reloj.Start();
                    dialogo.ShowDialog();
                }
                Assert.Equal(antes, Application.OpenForms.Count);
            });
        }
    }
}
