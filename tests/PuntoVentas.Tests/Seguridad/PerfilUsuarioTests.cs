using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraTreeList;
using PuntoVentas.Controladores;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Tests.Compras;
using PuntoVentas.Tests.UI;
using PuntoVentas.UI;
using PuntoVentas.UI.Util;
using Xunit;

namespace PuntoVentas.Tests.Seguridad
{
    /// <summary>
    /// Mantenimiento usuarios as the administrator uses it: a profile made from the Ventas branch of
    /// the permission tree (Perfil seguridad), a user registered (Usuario seguridad) and given that
    /// profile in the store (Tienda seguridad); the new user logs in and the main window's menu
    /// holds that branch alone.
    /// </summary>
    [Collection("BaseDatos")]
    public class PerfilUsuarioTests
    {
        [Fact]
        public void NewUserLogsInWithTheMenuOfItsProfile()
        {
            Usuario admin;
            Assert.True(new GestorUsuarios().Login("admin", "admin", out admin));
            GestorUsuarios.UsuarioLogeado = admin;
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 6);

            // Perfil seguridad: the tree as frmPerfiles fills it, the Ventas branch checked, saved.
            var ctrlPerfil = new CtrlPerfil();
            var arbol = new CtrlArbolPermisos();
            var tree = new TreeList();
            tree.Columns.Add();
            foreach (var permiso in ctrlPerfil.ObtienePermisosPorFuncionalidad())
            {
                arbol.AgregaFuncionArbol(permiso.seg_funcionalidad, tree);
                arbol.AgregaPermisoArbol(permiso, tree);
            }
            var perfil = ctrlPerfil.AgregaPerfil();
            perfil.pfl_nombre_nbr = "Cajero " + sufijo;
            perfil.pfl_estado_boo = 1;
            var ventas = tree.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Single(n => (n.Tag as seg_funcionalidad)?.fun_codigo_cte == 2006);
            ventas.Checked = true;
            ventas.CheckAll();
            ctrlPerfil.GuardaPlantillaPerfil(perfil, arbol.ObtenerPermisosArbol(tree.Nodes, new List<seg_plantilla_perfil>(), ctrlPerfil, perfil));
            Assert.True(ctrlPerfil.ModificaPerfil());

            // Usuario seguridad: the user registered.
            var registro = new GestorUsuarios().RegistrarUsuario(new RegistroUsuario
            {
                Nombre = "Cajero uno", NombreUsuario = "cajero" + sufijo, Password = "Cajero123", ValidacionPassword = "Cajero123", UsuarioActivo = true
            });

            // Tienda seguridad: the user added to the store with the new profile, then saved.
            var ctrlTienda = new CtrlTienda();
            var tienda = ctrlTienda.ObtenerDatos().First();
            var asignado = ctrlTienda.CrearUsrTienda();
            asignado.pfl_id_idt = perfil.pfl_id_idt;
            asignado.tda_id_idt = tienda.tda_id_idt;
            asignado.usr_id_idt = registro.Id;
            asignado.seg_permiso_usuario_tienda = ctrlTienda.AsignarPermiso(perfil.pfl_id_idt);
            Assert.True(ctrlTienda.ActualizarTienda(tienda));

            Usuario cajero;
            Assert.True(new GestorUsuarios().Login("cajero" + sufijo, "Cajero123", out cajero));
            var suyo = cajero.Perfiles.Single();
            Assert.Equal(perfil.pfl_nombre_nbr, suyo.Nombre);

            var ribbon = new RibbonControl();
            ribbon.Pages.Add(new RibbonPage("Archivo"));
            new CreadorMenuPrincipal().CrearMenu(ribbon, suyo);
            Assert.Equal(new[] { "Archivo", "Ventas", "Notificaciones" }, ribbon.Pages.Cast<RibbonPage>().Select(p => p.Text.Trim()));
            var codigos = suyo.Modulos.Where(m => m.PoseeSubModulos).SelectMany(m => m.SubModulos).Select(m => m.Codigo).ToList();
            Assert.Contains(Modulo.FACTURACION, codigos);
            Assert.DoesNotContain(Modulo.MANTENIMIENTO_USUARIOS, codigos);
            Assert.True(cajero.tienePermiso(Modulo.FACTURACION, 1));
            Assert.False(cajero.tienePermiso(Modulo.MANTENIMIENTO_USUARIOS, 1));
        }

        /// <summary>
        /// Mantenimiento usuarios > Mi negocio where the system's country is Honduras (the form shows the tax ID and
        /// the regimen): the tax ID filled in beside the stored name and regimen, Guardar stores it.
        /// </summary>
        [Fact]
        public void MiNegocioSavesInHonduras()
        {
            Ventanas.EnHiloUI(() =>
            {
                ComprasTests.Entrar();
                string cedula = "0801" + ComprasTests.Unico();
                seg_negocio guardado;
                using (var db = ComprasTests.Contexto()) guardado = db.seg_negocio.AsNoTracking().First();
                var pais = PaisSistema.Pais;
                PaisSistema.Pais = PaisEjecutando.Honduras;
                try
                {
                    var pantalla = new FrmMiNegocio(null);
                    ComprasTests.Mostrar(pantalla, () =>
                    {
                        pantalla.PermiteModificarInformacion = true;
                        ((Control)ComprasTests.Campo(pantalla, "edtCedulaJuridica")).Text = cedula;
                        Ventanas.AlAbrirse<PuntoVentas.Common.UI.FrmDialogo>(d => d.Close());
                        Ventanas.Pulsar(pantalla, "btnGuardar");
                    });
                    using (var db = ComprasTests.Contexto())
                        Assert.Equal(cedula, db.seg_negocio.AsNoTracking().First().neg_cedula_juridica);
                }
                finally
                {
                    PaisSistema.Pais = pais;
                    using (var db = ComprasTests.Contexto())
                    {
                        db.seg_negocio.Attach(guardado);
                        db.Entry(guardado).State = EntityState.Modified;
                        db.SaveChanges();
                    }
                    PuntoVentas.Configuracion.Core.Configuracion.Instancia(true);
                }
            });
        }
    }
}
