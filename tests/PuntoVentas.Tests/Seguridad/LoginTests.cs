/*
 * Checks GestorUsuarios.Login against the database's administrator account. A successful login
 * hands back a Usuario with one profile, whose top-level modules hold the submodule codes the main
 * window dispatches, plus the permissions checked through tienePermiso. One test adds a second
 * permission on a top-level function and expects the module to be listed once; it removes the
 * extra row afterwards. A wrong password returns false and a null user.
 */
using System;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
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

            // The administrator has exactly one profile, tied to a store.
            var perfil = usuario.Perfiles.Single();
            Assert.NotNull(perfil.Tienda);
            // Top-level areas hold the menu entries the main window dispatches by code.
            var codigos = perfil.Modulos.Where(m => m.PoseeSubModulos).SelectMany(m => m.SubModulos).Select(m => m.Codigo).ToList();
            Assert.Contains(Modulo.BANCOS, codigos);
            Assert.Contains(Modulo.MANTENIMIENTO_USUARIOS, codigos);
            // The profile's last module is named "Notificaciones".
            Assert.Equal("Notificaciones", perfil.Modulos.Last().Nombre);
            Assert.True(usuario.tienePermiso(Modulo.BANCOS, 1));
        }

        [Fact]
        public void AModuleGrantedTwoPermissionsIsListedOnce()
        {
            Usuario usuario;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
            var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()) { Id_usuario = usuario.Id };
            // A permission the administrator holds on a top-level function, one with no parent.
            var fila = db.seg_permiso_usuario_tienda.First(p => p.seg_perfil_usuario_tienda.usr_id_idt == usuario.Id && p.seg_funcionalidad.fun_id_padre_idt == null);
            // Any permission other than the one already granted.
            var otroPermiso = db.seg_permiso.First(p => p.per_id_idt != fila.per_id_idt).per_id_idt;
            // Grants that second permission on the same function and the same profile and store.
            var segunda = db.seg_permiso_usuario_tienda.Add(new seg_permiso_usuario_tienda { peu_id_idt = Guid.NewGuid(), per_id_idt = otroPermiso, fun_id_idt = fila.fun_id_idt, put_id_idt = fila.put_id_idt });
            db.SaveChanges();
            try
            {
                Assert.True(new GestorUsuarios().Login("admin", "admin", out usuario));
                // The module must appear once, even though two permissions now grant it.
                Assert.Single(usuario.Perfiles.Single().Modulos, m => m.Id == fila.fun_id_idt);
            }
            finally
            {
                // The extra permission is removed in finally, so a failed assert still leaves the
                // database as it was.
                db.seg_permiso_usuario_tienda.Remove(segunda);
                db.SaveChanges();
            }
        }

        [Fact]
        public void WrongPasswordIsRefused()
        {
            Usuario usuario;
            Assert.False(new GestorUsuarios().Login("admin", "otra", out usuario));
            // A refused login also sets the out parameter to null.
            Assert.Null(usuario);
        }
    }
}
