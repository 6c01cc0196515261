/*
 * Checks the program's error report. PVerror shows a yes/no dialog and writes the report as an
 * .eml file into the mail folder only when the answer is Sí; with no user signed in it returns
 * false. Both tests run on the UI thread and answer the dialog through a handler registered before
 * the call. They share the static signed-in user, which the second test puts back in a finally
 * block.
 */
using System;
using System.IO;
using System.Linq;
using PuntoVentas.Bitacora;
using PuntoVentas.Common.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.UI;
using Xunit;

namespace PuntoVentas.Tests.Bitacora
{
    /// <summary>
    /// The program's error report (Program.Application_ThreadException → Errores.PVerror), mailed
    /// through the mail stand-in that services.sh starts (its folder: PV_MAIL_DIR).
    /// </summary>
    [Collection("BaseDatos")]
    public class ErroresTests
    {
        static readonly string Carpeta = Environment.GetEnvironmentVariable("PV_MAIL_DIR") ?? "/var/tmp/puntoventas/mail";

        /// <summary>
        /// A missing folder counts as no mail, so the first count can be zero.
        /// </summary>
        static string[] Mensajes() => Directory.Exists(Carpeta) ? Directory.GetFiles(Carpeta, "*.eml") : new string[0];

        [Fact]
        public void ErrorReportIsMailedOnlyWhenTheUserAnswersYes()
        {
            Ventanas.EnHiloUI(() =>
            {
                Usuario usuario;
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                // The user gets the store of its first profile before it becomes the signed-in
                // user.
                usuario.tienda = usuario.Perfiles.First().Tienda;
                GestorUsuarios.UsuarioLogeado = usuario;
                var antes = Mensajes();
                // Without the stand-in the failed send would wait on a message box: fail at once instead.
                using (new System.Net.Sockets.TcpClient("127.0.0.1", int.Parse(System.Configuration.ConfigurationManager.AppSettings["pv:port"]))) { }

                Ventanas.AlAbrirse<FrmDialogo>(f => Ventanas.Pulsar(f, "No"));
                new Errores().PVerror(new InvalidOperationException("Prueba de reporte"), Guid.Empty);
                // Answering No must leave the number of messages as it was.
                Assert.Equal(antes.Length, Mensajes().Length);

                Ventanas.AlAbrirse<FrmDialogo>(f => Ventanas.Pulsar(f, "Sí"));
                Assert.True(new Errores().PVerror(new InvalidOperationException("Prueba de reporte"), Guid.Empty));
                // Exactly one message must be new after the Sí answer, and it must name the
                // report's recipient.
                var nuevo = Assert.Single(Mensajes().Except(antes));
                Assert.Contains("alertas@pos-alerts.example", File.ReadAllText(nuevo));
            });
        }

        [Fact]
        public void ErrorReportWithNoUserSignedInReturnsInsteadOfThrowing()
        {
            Ventanas.EnHiloUI(() =>
            {
                var usuario = GestorUsuarios.UsuarioLogeado;
                GestorUsuarios.UsuarioLogeado = null;
                try
                {
                    Ventanas.AlAbrirse<FrmDialogo>(f => Ventanas.Pulsar(f, "Sí"));
                    Assert.False(new Errores().PVerror(new InvalidOperationException("Prueba sin usuario"), Guid.Empty));
                }
                finally { GestorUsuarios.UsuarioLogeado = usuario; }
            });
        }
    }
}
