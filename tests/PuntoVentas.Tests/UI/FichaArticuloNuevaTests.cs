using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Core;
using Xunit;

namespace PuntoVentas.Tests.UI
{
    [Collection("BaseDatos")]
    public class FichaArticuloNuevaTests
    {
        /// <summary>
        /// A check editor starts unchecked (false), so the new article's code setting its checks
        /// to false changes nothing and raises no EditValueChanging: the presentation check's
        /// handler, which refuses a product of one article, is not asked while the form opens.
        /// </summary>
        [Fact]
        public void NewArticleOpensWithNoMessage()
        {
            Ventanas.EnHiloUI(() =>
            {
                PuntoVentas.Seguridad.Modelos.Usuario usuario;
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                usuario.tienda = usuario.Perfiles.First().Tienda;
                GestorUsuarios.UsuarioLogeado = usuario;

                // Every message shown while the form opens is noted and closed. Once it shows, the user
                // cancels it, confirms and does not keep the new article.
                var mensajes = new List<string>();
                bool abierta = false;
                var timer = new Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    foreach (var d in Application.OpenForms.OfType<FrmDialogo>().Where(f => f.Visible).ToList())
                    {
                        if (!abierta) mensajes.Add(string.Join(" ", d.Controls.OfType<Label>().Select(l => l.Text)));
                        var respuesta = Ventanas.Buscar(d, c => c is Button && (c.Text == "Sí" || c.Text == "No guardar"));
                        if (respuesta != null) ((Button)respuesta).PerformClick(); else d.Close();
                    }
                };
                timer.Start();
                var ficha = new FrmFichaArticulo(false);
                ficha.Shown += (s, e) => { abierta = true; ficha.BeginInvoke((MethodInvoker)(() => Ventanas.Pulsar(ficha, "Cancelar"))); };
                ficha.ShowDialog();
                timer.Dispose();

                Assert.Empty(mensajes);
            });
        }
    }
}
