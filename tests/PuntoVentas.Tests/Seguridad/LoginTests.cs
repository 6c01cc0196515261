using System.Linq;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using Xunit;

namespace PuntoVentas.Tests.Seguridad
{
    [Collection("BaseDatos")]
    public class LoginTests
    {
        [Fact]
        public void AdministratorLogsInAndGetsTheModulesOfHisProfile()
        {
            Usuario usuario;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));

            var perfil = usuario.Perfiles.Single();
            Assert.NotNull(perfil.Tienda);
            // Top-level areas hold the menu entries the main window dispatches by code.
            var codigos = perfil.Modulos.Where(m => m.PoseeSubModulos).SelectMany(m => m.SubModulos).Select(m => m.Codigo).ToList();
            Assert.Contains(Modulo.BANCOS, codigos);
            Assert.Contains(Modulo.MANTENIMIENTO_USUARIOS, codigos);
            Assert.Equal("Notificaciones", perfil.Modulos.Last().Nombre);
            Assert.True(usuario.tienePermiso(Modulo.BANCOS, 1));
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Usuario usuario;
            Assert.False(new GestorUsuarios().Login("admin", "otra", out usuario));
            Assert.Null(usuario);
        }
    }
}
