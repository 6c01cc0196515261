/*
 * Signs users in, lets one user authorize another user's action, changes passwords, runs first-run
 * store setup, and reads the password and session settings from the database. Every public method
 * builds a connection string through GestorCadenaConexion and opens its own entity context, so
 * nothing is shared between calls except the static UsuarioLogeado. Login hashes the password and
 * finds the matching row. It builds the profile tree through CargarPerfiles, TraerModulo,
 * TraerHijosModulo and TraerPermisos, then adds the register number and the daily-open state.
 * Methods that save set Id_usuario, Cod_funcionalidad and Cod_permiso on the context before
 * SaveChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using System.Security.Cryptography;
using System.Data.Entity;

namespace PuntoVentas.Seguridad.Core
{
    public class GestorUsuarios
    {
        /// <summary>
        /// Static, so one value is shared by every GestorUsuarios instance in the process.
        /// RegistrarUsuario and the administrator CambioPassword read its Id, and Autorizar reads
        /// its tienda. Those methods throw a NullReferenceException if it has not been assigned
        /// before they run.
        /// </summary>
        public static Modelos.Usuario UsuarioLogeado { get; set; }
        /// <summary>
        /// Returns true and fills informacionUsuario only when one row matches both the exact user
        /// name and the hash of the password; otherwise it returns false with a null output. A
        /// match whose active flag is zero throws instead of returning false, so callers must
        /// handle both outcomes.
        /// </summary>
        public bool Login(string usuario, string password,out Modelos.Usuario informacionUsuario)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();
            var ctx = new CYLERIXEntities(cadena);
            

            // Passwords are compared only as hashes, so every place that stores one
            // (RegistrarUsuario, both CambioPassword overloads, ActualizaNombPrimIng) must use the
            // same PasswordHash.EncriptarTexto.
            var passwordHash = new PasswordHash().EncriptarTexto(password);

            // Name and hash are matched in the same query. If several rows match, FirstOrDefault
            // takes one of them without a defined order.
            var usuarioBD = (from c in ctx.seg_usuario
                     where c.usr_usuario_cre == usuario && c.usr_pass_cre == passwordHash
                     select c).FirstOrDefault();

            if (usuarioBD == null)
            {
                informacionUsuario = null;

                return false;
            }

            // Repeats the name check in memory. The database comparison follows the column
            // collation, while the C# string operator is ordinal and case-sensitive. So a typed
            // "ADMIN" is refused here when the stored value is "admin", even if the query matched
            // it.
            if (usuarioBD.usr_usuario_cre != usuario)
            {
                informacionUsuario = null;

                return false;
            }

            // The usr_administrador_boo column is used as the active flag: Convert.ToBoolean maps
            // 0 to false and any other value to true. The same conversion fills UsuarioActivo
            // below, so at that point it is always true.
            if (!Convert.ToBoolean(usuarioBD.usr_administrador_boo))
                throw new Exception("El usuario indicado está inactivo. Debe utilizar un usuario activo \r\npara iniciar sesión.");

            List<Perfil> perfiles = new List<Perfil>();
            bool UsuEspecialtorleto = false;

            // UsuarioEspecial is asked first. A non-empty list marks the user as special and is
            // used as is; otherwise profiles are built from the user's profile-store rows, which
            // replaces whatever the out parameter held.
            if (!UsuarioEspecialTorleto(usuarioBD, out perfiles))
            {
                perfiles = CargarPerfiles(usuarioBD.seg_perfil_usuario_tienda.ToList());
                UsuEspecialtorleto = false;
            }
            else
            {
                UsuEspecialtorleto = true;
            }
            // Object initializer assignments run in the order written, so NumeroCaja calls
            // ObtenerNumeroCaja and sets Idcaja before idCajaRegistradora reads it. Moving those
            // two lines apart in the order would copy a stale null.
            Guid? Idcaja = null;
            Modelos.Usuario usr = new Modelos.Usuario()
            {
                Id = usuarioBD.usr_id_idt,
                Nombre = usuarioBD.usr_nombre_nbr,
                Apellidos = "",
                Correo = "",
                NombreUsuario = usuarioBD.usr_usuario_cre,
                PasswordHash = usuarioBD.usr_pass_cre,             
                Perfiles = perfiles,
                UsuarioActivo = Convert.ToBoolean(usuarioBD.usr_administrador_boo),
                EsVendedor = Convert.ToBoolean(usuarioBD.usr_vendedor_boo),
                PorcentajeComision = usuarioBD.usr_porcentaje_comision_prc,
                NumeroCaja = ObtenerNumeroCaja(ctx, out Idcaja),
                idCajaRegistradora = Idcaja,
                IdVendedor = usuarioBD.vnd_id_idt,
                UsuarioEspecial = UsuEspecialtorleto,
                PermisosTerminales = ObtenerPermisosTerminales(usuarioBD, ctx)
            };
            // Runs after the initializer because it needs the register number just computed.
            // Register 0, which means the machine is unregistered, only counts as open when
            // invoicing without opening is allowed or a daily row with number 0 exists.
            usr.CajaAbierta = CajaDiariaAbierta(usr.NumeroCaja,ctx);
            informacionUsuario = usr;

            return true;
        }

        /// <summary>
        /// Projects every row of the user's terminal-permission view into a PermisoTerminal. One
        /// entry is produced per view row, and the list is empty when the user has none.
        /// </summary>
        private List<Modelos.PermisoTerminal> ObtenerPermisosTerminales(seg_usuario usuarioBD, CYLERIXEntities db)
        {
            var permisosTerminal = from p in db.view_permiso_usuario_terminal
                                   where p.usr_id_idt == usuarioBD.usr_id_idt
                                   select new Modelos.PermisoTerminal
                                   {
                                       CodigoTerminal = p.ctr_terminal_cod,
                                       IdAfiliado = p.caf_id_idt,
                                       IdMoneda = p.mon_id_idt,
                                       IdProducto = p.cpt_id_idt,
                                       IdTerminal = p.ctr_id_idt,
                                       NombreAfiliado = p.caf_nombre_nbr,
                                       NombreProducto = p.cpt_descripcion_dsc
                                   };

            return permisosTerminal.ToList();
        }

        /// <summary>
        /// True only when UsuarioEspecial returns a list with at least one element. When false, the
        /// out value may be null or empty, which is why both callers then rebuild the profiles.
        /// </summary>
        private bool UsuarioEspecialTorleto(seg_usuario usuarioBD, out List<Perfil> perfiles)
        {
            var usuarioEspecial = new UsuarioEspecial();
           
                    perfiles = usuarioEspecial.ObtenerPerfilUsuarioEspecial(usuarioBD.usr_id_idt);

                    return perfiles != null && perfiles.Count > 0;
        }
        
        
        /// <summary>
        /// The first con_caja_diaria row must exist, because its flag is read straight from
        /// FirstOrDefault's result. When that flag equals 1, every register counts as open.
        /// Otherwise a register is open only when a caj_caja_diaria row exists for its number with
        /// the receipt type whose code is "16".
        /// </summary>
        private bool CajaDiariaAbierta(int NUmeroCaja, CYLERIXEntities db)
        {
            bool permiteFacturarSinApertura = db.con_caja_diaria.FirstOrDefault().cjd_permite_facturar_sin_apertura_boo == 1;
            if (permiteFacturarSinApertura)
            {
                return true;
            }
            // The inner query resolves the receipt type id from its code before filtering by
            // register number. An example: register 3 is open only if some caj_caja_diaria row has
            // caj_id_cte 3 and that type id.
            var _caja = (from c in db.caj_caja_diaria
                         where c.caj_id_cte == NUmeroCaja
                         && c.tco_id_idt ==
                         (from t in db.fac_tipo_comprobante
                          where t.tco_codigo_cod == "16"
                          select t).FirstOrDefault().tco_id_idt
                         select c).FirstOrDefault();
            return _caja != null;


        }

        

        /// <summary>
        /// With separate registers enabled, the local Environment.MachineName is looked up among
        /// the register rows. The method returns that row's number and id, or 0 and a null id when
        /// the machine is not listed. With the flag off, every machine gets register 1 and a null
        /// id. For example, a machine listed as register 4 returns 4.
        /// </summary>
        public int ObtenerNumeroCaja(CYLERIXEntities db, out Guid? IdCaja)
        {           
               bool TrabajaConCajaSeparadas = db.con_caja_diaria.FirstOrDefault().cjd_trabaja_cajas_separadas_boo == 1;
               if (TrabajaConCajaSeparadas)
               {
                   var cajaregistradora = (from c in db.con_caja_diaria_numero_caja
                                          where c.cnc_nombre_terminal_nbr == Environment.MachineName
                                          select c).FirstOrDefault();
                   if (cajaregistradora != null)
                   {
                       IdCaja = cajaregistradora.cnc_id_idt;
                       return cajaregistradora.cnc_numero_caja_cte;
                   }
                   else
                   {
                       IdCaja = null;
                       return 0;
                   }
               }
            IdCaja = null;
            return 1;
        }

        /// <summary>
        /// Builds one Perfil per profile-store row, with its store. It collects each top-level
        /// functionality once as a module, sorts the modules by Orden and then appends the fixed
        /// Notificaciones module. Because the append happens after sorting, that module is always
        /// last whatever its Orden.
        /// </summary>
        private List<Perfil> CargarPerfiles(List<seg_perfil_usuario_tienda> perfilesUsuario)
        {
            List<Perfil> perfiles = new List<Perfil>();

            foreach (var perfil in perfilesUsuario)
            {
                var perfilModelo = new Perfil() { Id = perfil.seg_perfil.pfl_id_idt, Nombre = perfil.seg_perfil.pfl_nombre_nbr, Tienda = new Tienda() { Id = perfil.seg_tienda.tda_id_idt, Nombre = perfil.seg_tienda.tda_nombre_nbr } };

                perfilModelo.Modulos = new List<Modulo>();

                foreach (var permiso in perfil.seg_permiso_usuario_tienda)
                {
                    var funcionalidad = permiso.seg_funcionalidad;

                    // A null seg_funcionalidad2 marks a root functionality. Several permission
                    // rows, one per permission, can point to the same functionality, so the Any
                    // check keeps a single module per functionality id.
                    if (funcionalidad.seg_funcionalidad2 == null && !perfilModelo.Modulos.Any(m => m.Id == funcionalidad.fun_id_idt))
                    {
                        // Passes every permission row of this profile-store row so that children
                        // and permissions are resolved only within this profile.
                        var modulo = TraerModulo(permiso.seg_funcionalidad, permiso.put_id_idt, perfil.seg_permiso_usuario_tienda.ToList());

                        perfilModelo.Modulos.Add(modulo);
                    }
                }

                // OrderBy is stable, so modules with equal Orden keep the order in which their
                // permission rows were read.
                var modulos = perfilModelo.Modulos.Select(m => m).OrderBy(m => m.Orden).ToList();
                
                modulos.Add( NotificacionesAdd());
                perfilModelo.Modulos = modulos;

                perfiles.Add(perfilModelo);
            }

            return perfiles;
        }

        /// <summary>
        /// Builds the fixed Notificaciones module with one permission of code 1. Nombre is assigned
        /// after Add, but the list holds a reference to the same object, so the added permission
        /// still carries "Ver".
        /// </summary>
        private Modulo NotificacionesAdd()
        {
            List<Permiso> listapermisos = new List<Permiso>();
            Permiso permiso = new Permiso();
            permiso.Codigo = 1;
            permiso.Id = new Guid("54F8937B-6E90-4002-99B6-4F463190DD74");
            listapermisos.Add(permiso);
            permiso.Nombre = "Ver";
            Modulo modulo = new Modulo
            {
                Id = new Guid("F8FB7D0B-598E-4B70-9DC6-7717D19BEF21"),
                Nombre = "Notificaciones",
                Codigo = 195,
                Orden = 23,
                SubModulos = null,
                Permisos = listapermisos,
                Icono = null,
                VersionAccesible = Versiones.Lite,
            };

            return modulo;
        }

        /// <summary>
        /// Recursive together with TraerHijosModulo: each module gets its submodules and its
        /// permissions for the same profile-store row. The recursion ends when a functionality has
        /// no children among the permission rows, provided the parent links form no cycle.
        /// </summary>
        private Modulo TraerModulo(seg_funcionalidad funcionabilidad, Guid idPermisoUsuarioTienda, List<seg_permiso_usuario_tienda> permisos)
        {
            var modulo = new Modulo() { Id = funcionabilidad.fun_id_idt, Nombre = funcionabilidad.fun_nombre_nbr, Codigo = funcionabilidad.fun_codigo_cte, Orden = funcionabilidad.fun_orden_cte, SubModulos = TraerHijosModulo(funcionabilidad, idPermisoUsuarioTienda, permisos), Permisos = TraerPermisos(funcionabilidad, idPermisoUsuarioTienda), Icono = funcionabilidad.fun_icono_img,VersionAccesible = VersionPV7.NivelAccesoVersion(funcionabilidad.fun_nivel_acceso_cte) };

            return modulo;
        }

        /// <summary>
        /// Takes the permission rows whose functionality has this one as parent and keeps only the
        /// first row per child functionality. It builds a module for each child recursively and
        /// sorts them by Orden. For example, rows A-view, A-edit and B-view give two submodules, A
        /// and B.
        /// </summary>
        private List<Modulo> TraerHijosModulo(seg_funcionalidad funcionabilidad, Guid idPermisoUsuarioTienda, List<seg_permiso_usuario_tienda> permisos)
        {
            List<Modulo> modulos = new List<Modulo>();

            List<seg_permiso_usuario_tienda> hijos = permisos.Where(f => f.seg_funcionalidad.fun_id_padre_idt == funcionabilidad.fun_id_idt).ToList();

            List<seg_permiso_usuario_tienda> permisosUsuario = new List<seg_permiso_usuario_tienda>();

            foreach (var permiso in hijos)
            {
                // A linear search over the rows already kept. This is quadratic in the number of
                // children, which is fine for small menus.
                var reg = permisosUsuario.Where(f => f.seg_funcionalidad.fun_id_idt == permiso.seg_funcionalidad.fun_id_idt).FirstOrDefault();

                if (reg == null)
                {
                    permisosUsuario.Add(permiso);
                }
            }

            foreach (var item in permisosUsuario)
            {  
                modulos.Add(TraerModulo(item.seg_funcionalidad, idPermisoUsuarioTienda, permisos));
            }

            modulos = modulos.Select(m => m).OrderBy(m => m.Orden).ToList();
            
            return modulos;
        }

        /// <summary>
        /// Reads the functionality's navigation collection, which holds rows from every
        /// profile-store pairing. It keeps only those whose put_id_idt equals the given
        /// profile-store row, so each profile sees its own permissions.
        /// </summary>
        private List<Permiso> TraerPermisos(seg_funcionalidad funcionabilidad, Guid idPermisoUsuarioTienda)
        {
            List<Permiso> permisos = new List<Permiso>();

            var hijos = funcionabilidad.seg_permiso_usuario_tienda;

            foreach (seg_permiso_usuario_tienda item in hijos)
            {
                if (item.put_id_idt == idPermisoUsuarioTienda)
                {
                    permisos.Add(new Permiso() { Id = item.per_id_idt, Codigo = item.seg_permiso.per_codigo_cte, Nombre = item.seg_permiso.per_nombre_nbr });
                }
            }


            return permisos;
        }

        /// <summary>
        /// Throws ArgumentException when the password and its confirmation differ. Otherwise it
        /// hashes the confirmation, which at that point equals the password. The new row takes its
        /// active flag from UsuarioActivo converted to 0 or 1, and the last password change time is
        /// set to now.
        /// </summary>
        public RegistroUsuario RegistrarUsuario(RegistroUsuario registroUsuario)
        {
            if (registroUsuario.Password != registroUsuario.ValidacionPassword)
                throw new ArgumentException("Las contraseñas indicadas no coinciden.");

            var passwordHash = new PasswordHash().EncriptarTexto(registroUsuario.ValidacionPassword);

            var usuario = new seg_usuario()
            {                
                usr_nombre_nbr = registroUsuario.Nombre,                          
                usr_usuario_cre = registroUsuario.NombreUsuario,
                usr_pass_cre = passwordHash,
                usr_administrador_boo = Convert.ToByte(registroUsuario.UsuarioActivo),
                usr_vendedor_boo = 0,
                usr_porcentaje_comision_prc = 0,
                zon_zona = default(zon_zona),           
                usr_imagen_img = registroUsuario.ImagePerfil,
                usr_ultima_actualizacion_password_tmp = DateTime.Now,
                vnd_id_idt =registroUsuario.IdVendedor
            };

            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);

            // Each communication is tied to the new user through its navigation property, so a
            // single SaveChanges inserts the user and these rows together.
            foreach (var item in registroUsuario.Comunicacion)
            {
                var comunicacion = gestor.seg_usuario_comunicacion.Create();
                comunicacion.tcm_id_idt = item.tcm_id_idt;
                comunicacion.ucm_comunicacion_dsl = item.ucm_comunicacion_dsl;

                comunicacion.seg_usuario = usuario;
                gestor.seg_usuario_comunicacion.Add(comunicacion);
            }
            
            gestor.seg_usuario.Add(usuario);
            // Every method here that saves, or opens a context with audit values, sets these three
            // context properties first. Here they take the signed-in user's id with codes 2 and 1,
            // the same pair used by the password and setup writes.
            gestor.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            gestor.Cod_funcionalidad = 2;
            gestor.Cod_permiso = 1;
            gestor.SaveChanges();

            // Read after SaveChanges so that any key the database generated for the user is copied
            // back into the returned model.
            registroUsuario.Id = usuario.usr_id_idt;
            gestor.Dispose();
            return registroUsuario;
        }

        /// <summary>
        /// Verifies the current password by matching the user id and its hash. It returns false
        /// when there is no match or when the new password and its confirmation differ. Unlike
        /// ActualizaNombPrimIng, no strength rule is applied. Refreshing the change time restarts
        /// the expiry count used by PasswordVigente.
        /// </summary>
        public bool CambioPassword(UsuarioCambioPassword usuarioCambioPassword)
        {
            var cifrador = new PasswordHash();
            var passwordActualEncriptado = cifrador.EncriptarTexto(usuarioCambioPassword.PasswordActual);

            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);
            gestor.Id_usuario = usuarioCambioPassword.IdUsuario;
            gestor.Cod_funcionalidad = 2;
            gestor.Cod_permiso = 1;

            var usuarioBD = (from c in gestor.seg_usuario
                     where c.usr_id_idt == usuarioCambioPassword.IdUsuario
                     && c.usr_pass_cre == passwordActualEncriptado
                     select c).FirstOrDefault();

            if (usuarioBD == null)
            {
                return false;
            }

            if (usuarioCambioPassword.NuevoPassword != usuarioCambioPassword.ConfirmacionNuevoPassword)
            {
                return false;
            }

            usuarioBD.usr_pass_cre = cifrador.EncriptarTexto(usuarioCambioPassword.NuevoPassword);
            usuarioBD.usr_ultima_actualizacion_password_tmp = DateTime.Now;
            gestor.SaveChanges();
            return true;
        }

        /// <summary>
        /// Any failure, including the ArgumentException for mismatched passwords, is caught and
        /// turned into false. Callers only ever see true or false. Both entries are trimmed before
        /// comparing and hashing, so surrounding spaces are not part of the stored password. Only
        /// the existence of IdUsuarioAutoriza is checked.
        /// </summary>
        public bool CambioPassword(AdminCambioPassword usuarioCambioPassword)
        {
            try
            {
                var pass1 = usuarioCambioPassword.Password.Trim();

                var pass2 = usuarioCambioPassword.ConfirmacionPassword.Trim();

                if (!pass1.Equals(pass2))
                    throw new ArgumentException("Las contraseñas indicadas no coinciden.");

                var cifrador = new PasswordHash();

                var passwordEncriptado = cifrador.EncriptarTexto(pass2);

                GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
                string cadena = gestorCadenaConexion.CrearCadenaConexion();

                var gestor = new CYLERIXEntities(cadena);
                gestor.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
                gestor.Cod_funcionalidad = 2;
                gestor.Cod_permiso = 1;

                var admin = (from u in gestor.seg_usuario
                             where u.usr_id_idt == usuarioCambioPassword.IdUsuarioAutoriza
                             select u).FirstOrDefault();

                if (admin == null)
                    throw new Exception("El usuario administrador no existe");

                //creo un objeto usuario con el id del usuario al que le estoy cambiando la contraseña
                //sólo actualizo el campo necesario, que es la contraseña, para acelerar 
                //el proceso
                var usuario = new seg_usuario()
                {
                    //Manejo la clave con la que se identifica un registro
                    usr_id_idt = usuarioCambioPassword.IdUsuario, 
                    //actualizo el campo que necesito actualizar
                    usr_pass_cre =passwordEncriptado
                };

                //conecto el objeto a la llave del contexto
                gestor.seg_usuario.Attach(usuario);

                //indico que el objeto queda sin cambios; sólo se marca como modificada la propiedad de la contraseña
                gestor.Entry(usuario).State = EntityState.Unchanged;

                /*Indico cual es la propiedad del objeto que quiero actualizar, de modo que sólo ese campo
                 *se actualice al ejecutar gestor.SaveChanges()
                */
                gestor.Entry(usuario).Property(x => x.usr_pass_cre).IsModified = true;

                // Only usr_pass_cre is sent, so the last change time keeps its old value. If
                // IdUsuario matches no row, the update affects nothing, Entity Framework raises a
                // concurrency exception, and the catch returns false.
                gestor.SaveChanges();
                return true;
            }
            catch (Exception e)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the stores where the user holds a profile whose pfl_estado_boo is 1. A store
        /// appears once per active profile the user has in it, so duplicates are possible.
        /// </summary>
        public List<seg_tienda> ObtenerTiendasDisponibles(Guid id)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);
            return (from t in gestor.seg_perfil_usuario_tienda
                                          where t.usr_id_idt==id && t.seg_perfil.pfl_estado_boo==1
                                          select t.seg_tienda).ToList<seg_tienda>();
        }

        /// <summary>
        /// Returns the name of the first store the query yields, with no ordering. First throws
        /// InvalidOperationException when the table is empty.
        /// </summary>
        public string ObtenerNombreTienda()
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);
            return (from t in gestor.seg_tienda select t.tda_nombre_nbr).First();
        }

        /// <summary>
        /// Treats the system as being on its first run while no inv_bodega row exists.
        /// ActualizaNombPrimIng inserts the main warehouse, after which this returns false.
        /// </summary>
        public bool PrimerIngresoSistema(Guid id)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);
            gestor.Id_usuario = id;
            gestor.Cod_funcionalidad = 2;
            gestor.Cod_permiso = 1;

            var bodegaPrincipal = from b in gestor.inv_bodega
                                            select b;
            if (bodegaPrincipal.FirstOrDefault() == null)
                return true;
            
            return false;
        }

        /// <summary>
        /// True only when the first settings row has its flag equal to 1. An empty table yields the
        /// default value, which is not 1, so the method returns false.
        /// </summary>
        public bool UtilizaPasswordSeguro()
        {
             GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);
            
            var usaPasswordSeguro = from p in gestor.con_constrasena_segura
                           select p.csg_usa_password_seguro_boo;

            if (usaPasswordSeguro.FirstOrDefault() == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the inactivity value from the first settings row, widened to Int64, or the
        /// numeric default of zero when the table is empty.
        /// </summary>
        public Int64 ObtieneTiempoInactividadSesion()
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);
            
            return (from p in gestor.con_constrasena_segura
                           select p.csg_tiempo_inactividad_ctd).FirstOrDefault();
        }

        /// <summary>
        /// Compares whole calendar days between today and the last password change with the
        /// configured limit, including the limit day itself. Example: limit 10, changed 10 days ago
        /// gives 10 &lt;= 10, so true; changed 11 days ago gives false. An unknown id yields
        /// DateTime.MinValue, giving a very large day count.
        /// </summary>
        public bool PasswordVigente(Guid pId)
        {
            GestorCadenaConexion cadenaConexionEncriptada = new GestorCadenaConexion();
                       string cadena = cadenaConexionEncriptada.CrearCadenaConexion();

                       var gestor = new CYLERIXEntities(cadena);

                       var vencimientoPassword = (from p in gestor.con_constrasena_segura
                                      select p.csg_dias_vencimiento_ctd).FirstOrDefault();

                       DateTime ultimaFechaPassword = (from p in gestor.seg_usuario 
                                                       where p.usr_id_idt == pId
                                                       select p.usr_ultima_actualizacion_password_tmp).FirstOrDefault();

                       if ((DateTime.Now.Date - ultimaFechaPassword.Date).TotalDays <= vencimientoPassword)
                       {
                           return true;
                       }

            
            return false;
        }

        /// <summary>
        /// Both bounds are inclusive and read with two separate queries. With an empty settings
        /// table both bounds are 0, so only an empty password passes the length test, and the
        /// content check then rejects it.
        /// </summary>
        public bool PasswordValido(string pPassword)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);

            var MinimoCaracteres = (from p in gestor.con_constrasena_segura
                                     select p.csg_minimo_caracteres_ctd).FirstOrDefault();

            var MaximoCaracteres = (from p in gestor.con_constrasena_segura
                                     select p.csg_maximo_caracteres_ctd).FirstOrDefault();

                        return (pPassword.Length >= MinimoCaracteres &&
                                                         pPassword.Length <= MaximoCaracteres && ContenidoPassValido(pPassword));

        }

        /// <summary>
        /// Requires at least one letter of either case and at least one digit; other characters are
        /// ignored. Upper and lower case are not both required. For example, "abc123" passes, while
        /// "ABCDEF" and "123456" fail.
        /// </summary>
        private static bool ContenidoPassValido(string password)
        {
            bool tieneMayusculas = false;
            bool tieneMinusculas = false;
            bool tieneDigitos = false;

            foreach (char c in password)
            {
                if (Char.IsUpper(c)) tieneMayusculas = true;
                else if (Char.IsLower(c)) tieneMinusculas = true;
                else if (Char.IsDigit(c)) tieneDigitos = true;
            }

            return !(tieneMayusculas || tieneMinusculas) ? false : tieneDigitos;

        }

        /// <summary>
        /// Builds the tail of a length message from the configured bounds, for example 8 and 20
        /// give "8 y 20.".
        /// </summary>
        public string CantidadCaracterPassSeguro(){
             GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);

            var MinimoCaracteres = (from p in gestor.con_constrasena_segura
                                     select p.csg_minimo_caracteres_ctd).FirstOrDefault();

            var MaximoCaracteres = (from p in gestor.con_constrasena_segura
                                     select p.csg_maximo_caracteres_ctd).FirstOrDefault();
            return MinimoCaracteres + " y " + MaximoCaracteres + ".";

        }

        /// <summary>
        /// Applies first-run setup in one SaveChanges. It renames the store, creates the main
        /// warehouse, links it to the store and to the user as principal, and adds the user's
        /// email. It then changes the password and can also rename the user. An early return false
        /// discards all pending changes, because the context is never saved.
        /// </summary>
        public bool ActualizaNombPrimIng(Guid idUsr ,Guid idTiend, string NombTiend, Modelos.Bodega bodega, UsuarioCambioPassword usuarioCambioPassword, string usuario, string correo)
        {

            bool PrimIng = false;

            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);
            gestor.Id_usuario = idUsr;
            gestor.Cod_funcionalidad = 2;
            gestor.Cod_permiso = 1;

            //Nombre de Tienda
            var tienda = (from tiend in gestor.seg_tienda
                          where tiend.tda_id_idt == idTiend
                          select tiend).FirstOrDefault();

            tienda.tda_nombre_nbr = NombTiend;

            //Nombre de Bodega
            var bodegaPrincipal = new inv_bodega();
            bodegaPrincipal.bod_descripcion_dsc = bodega.Nombre;
            bodegaPrincipal.bod_codigo_cod = "0";
            bodegaPrincipal.bod_estado_boo = 1;
            bodegaPrincipal.bod_observacion_dsl = "Bodega principal";

            gestor.inv_bodega.Add(bodegaPrincipal);

            //Relacion Tienda / Bodega principal
            var relBodega_Tienda = gestor.seg_bodega_tienda.Create();
            relBodega_Tienda.tda_id_idt = idTiend;
            relBodega_Tienda.bti_principal_boo = 1;
            // The relation points to the warehouse object, not an id, so its key is filled when
            // both are saved together.
            relBodega_Tienda.inv_bodega = bodegaPrincipal;

            tienda.seg_bodega_tienda.Add(relBodega_Tienda);


            //Relacion Usuario / Bodega principal / Tienda
            var relBodega_Usuario = gestor.seg_bodega_usuario.Create();
            relBodega_Usuario.inv_bodega = bodegaPrincipal;
            relBodega_Usuario.tda_id_idt = idTiend;
            relBodega_Usuario.usr_id_idt = idUsr;
            relBodega_Usuario.bus_principal_boo = 1;

            tienda.seg_bodega_usuario.Add(relBodega_Usuario);

            //Correo del USUARIO
            var comunicacion = gestor.seg_usuario_comunicacion.Create();
            // Uses the first communication type flagged as email; at least one such type must
            // exist, or the member access throws.
            comunicacion.tcm_id_idt = gestor.par_tipo_comunicacion.Where(t => t.tmc_correo_boo == 1).FirstOrDefault().tcm_id_idt;
            comunicacion.ucm_comunicacion_dsl = correo;
            comunicacion.usr_id_idt = idUsr;

            gestor.seg_usuario_comunicacion.Add(comunicacion);

            //Cuenta del usuario
            var cifrador = new PasswordHash();
            var passwordActualEncriptado = cifrador.EncriptarTexto(usuarioCambioPassword.PasswordActual);

            var usuarioBD = (from c in gestor.seg_usuario
                     where c.usr_id_idt == usuarioCambioPassword.IdUsuario
                     && c.usr_pass_cre == passwordActualEncriptado
                     select c).FirstOrDefault();

            if (usuarioBD == null)
            {
                return false;
            }

            if (usuarioCambioPassword.NuevoPassword != usuarioCambioPassword.ConfirmacionNuevoPassword)
            {
                return false;
            }

            //Se debe de cumplir los parametros de seguridad de password
            if (UtilizaPasswordSeguro())
                if (!PasswordValido(usuarioCambioPassword.NuevoPassword))
                    return false;

            usuarioBD.usr_pass_cre = cifrador.EncriptarTexto(usuarioCambioPassword.NuevoPassword);
            usuarioBD.usr_ultima_actualizacion_password_tmp = DateTime.Now;

            // Only an empty string keeps the current user name. Any other value, including
            // whitespace, replaces it.
            if (usuario != string.Empty)
                usuarioBD.usr_usuario_cre = usuario;

            try
            {
                gestor.SaveChanges();
                PrimIng = true;

                // Writes the new warehouse id back into the caller's Bodega object, but only after
                // a successful save.
                bodega.Id = bodegaPrincipal.bod_id_idt;
            }
            catch(Exception ex)
            {
                PrimIng = false;
            }
            return PrimIng;
        }

        

        /// <summary>
        /// Maps every warehouse link of the user in the given store, reading each warehouse through
        /// its navigation property. The principal flag is converted from 0 or 1 to a boolean. The
        /// list is empty when there are no links.
        /// </summary>
        public List<Bodega> ObtenerBodegasDisponibles(Guid Id_Usuario,Guid Id_Tienda)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);
            gestor.Id_usuario = Id_Usuario;
            gestor.Cod_funcionalidad = 2;
            gestor.Cod_permiso = 1;
            
            //Lista de bodegas disponibles
            var bodegasTienda = from b in gestor.seg_bodega_usuario 
                                where b.usr_id_idt==Id_Usuario && b.tda_id_idt==Id_Tienda
                                                         select b;

            List<Bodega> _bodegas = new List<Bodega>();

            foreach (var bodega in bodegasTienda)
            {
                _bodegas.Add(new Bodega()
                {
                    Id=bodega.inv_bodega.bod_id_idt,
                    Nombre=bodega.inv_bodega.bod_descripcion_dsc,
                    EsBodegaPrincipal = Convert.ToBoolean(bodega.bus_principal_boo)
                    
                });
            }
            return _bodegas;
        }
               
        /// <summary>
        /// Checks another user's credentials for one module code and one permission code in a
        /// store. The user is found by name only, and the hash is compared at the end.
        /// _usuarioConPermiso reports the permission apart from the password, so a caller can tell
        /// a wrong password from a missing permission.
        /// </summary>
        public bool Autorizar(string usuario, string pass, int _moduloAutorizado, int _permisoAutorizado, Tienda _tiendaAutorizada, out Usuario infoUsuario, out bool _usuarioConPermiso)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var ctx = new CYLERIXEntities(cadena);

            var passwordHash = new PasswordHash().EncriptarTexto(pass);


            var usuarioBD = (from c in ctx.seg_usuario
                     where c.usr_usuario_cre == usuario
                     select c).FirstOrDefault();

            List<Perfil> perfiles = new List<Perfil>();

            seg_permiso_usuario_tienda _permisoAutorizar = null;
            infoUsuario = null;
            _usuarioConPermiso = false;
            if (usuarioBD == null)
            {
                return false;
            }

            // The user's profile-store row for the target store; if there are several, the first
            // one found is used.
            seg_perfil_usuario_tienda put = usuarioBD.seg_perfil_usuario_tienda.Where(p => p.tda_id_idt == _tiendaAutorizada.Id).FirstOrDefault();

            bool UsuEspecialtorleto = false;

            if (!UsuarioEspecialTorleto(usuarioBD, out perfiles))
            {
                perfiles = CargarPerfiles(usuarioBD.seg_perfil_usuario_tienda.ToList());
            }
            else
            {
                UsuEspecialtorleto = true;
            }

            // Special users skip the store, profile-state and permission checks below.
            if (!UsuEspecialtorleto)
            {
                // el usuario solo tiene acceso a la tienda a la que se loguea
                if (put == null)
                {
                    return false;
                }

                //el usuario inicio el sistema con un perfil que esta desactivado, por esa razon no deja autorizar y lo debe de iniciar con otro perfil
                if (put.seg_perfil.pfl_estado_boo != 1)
                {
                    return false;
                }

                // Both codes must exist, because the member access on FirstOrDefault's result
                // throws when no functionality or permission has that code.
                var idModulo = ctx.seg_funcionalidad.Where(f => f.fun_codigo_cte == _moduloAutorizado).FirstOrDefault().fun_id_idt;
                var idPermiso = ctx.seg_permiso.Where(f => f.per_codigo_cte == _permisoAutorizado).FirstOrDefault().per_id_idt;

                _permisoAutorizar = (from d in ctx.seg_permiso_usuario_tienda
                                     where d.fun_id_idt == idModulo
                                         && d.per_id_idt == idPermiso
                                         && d.put_id_idt == put.put_id_idt
                                     select d).FirstOrDefault();

               

                perfiles = CargarPerfiles(usuarioBD.seg_perfil_usuario_tienda.ToList());
            }

            // Filled for any user who gets past the store and profile checks, even when the
            // password later fails. The store is copied from UsuarioLogeado, so it must be set.
            infoUsuario = new Modelos.Usuario()
            {
                Id = usuarioBD.usr_id_idt,
                Nombre = usuarioBD.usr_nombre_nbr,
                Apellidos = "",
                Correo = "",
                NombreUsuario = usuarioBD.usr_usuario_cre,
                PasswordHash = usuarioBD.usr_pass_cre,
                UsuarioActivo = Convert.ToBoolean(usuarioBD.usr_administrador_boo),
                EsVendedor = Convert.ToBoolean(usuarioBD.usr_vendedor_boo),
                PorcentajeComision = usuarioBD.usr_porcentaje_comision_prc,
                Perfiles = perfiles,
                tienda = GestorUsuarios.UsuarioLogeado.tienda,
                UsuarioEspecial = UsuEspecialtorleto                     
            };

            // Special users count as permitted without a permission row. Example: a non-special
            // user with no row for the requested module and permission gives false here, so the
            // method returns false whatever the password.
            bool _usuarioEcoOClip = _permisoAutorizar != null ? true : UsuEspecialtorleto;
            _usuarioConPermiso = usuarioBD.usr_usuario_cre == usuario ? _usuarioEcoOClip : false;

            // All three conditions must hold. The name comparison is ordinal, so a difference in
            // case alone also makes it false.
            return usuarioBD.usr_usuario_cre == usuario && usuarioBD.usr_pass_cre == passwordHash && _usuarioEcoOClip;
        }

        /// <summary>
        /// Writes one bit_autorizacion row with local time, the two user ids, and the functionality
        /// and permission resolved from their codes. Unlike the other writes, the audit properties
        /// carry the authorizer and the real module and permission codes instead of 2 and 1.
        /// </summary>
        public void RegistrarAutorizacion(Guid idAutoriza, Guid idAutorizado, int _moduloAutorizado, int _permisoAutorizado, Tienda _tiendaAutorizada)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);

            var autorizacion = new bit_autorizacion();

            autorizacion.bau_usuario_autoriza_idt = idAutoriza;
            autorizacion.bau_usuario_autorizado_idt = idAutorizado;
            autorizacion.bau_fecha_hora_tmp = DateTime.Now;
            autorizacion.fun_id_idt = gestor.seg_funcionalidad.Where(f => f.fun_codigo_cte == _moduloAutorizado).FirstOrDefault().fun_id_idt;
            autorizacion.per_id_idt = gestor.seg_permiso.Where(f => f.per_codigo_cte == _permisoAutorizado).FirstOrDefault().per_id_idt;
            autorizacion.tda_id_idt = _tiendaAutorizada.Id;

            gestor.Id_usuario = idAutoriza;
            gestor.Cod_funcionalidad = _moduloAutorizado;
            gestor.Cod_permiso = _permisoAutorizado;

            gestor.bit_autorizacion.Add(autorizacion);

            gestor.SaveChanges();

        }

        /// <summary>
        /// Returns the first user row with no filter or ordering, or null when the table is empty.
        /// </summary>
        public seg_usuario ObtenerCuentaUsuario()
        {
          GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
         string cadena = gestorCadenaConexion.CrearCadenaConexion();

          var gestor = new CYLERIXEntities(cadena);

          return (from p in gestor.seg_usuario                      
                         select p).FirstOrDefault();
        }

        /// <summary>
        /// Matches only email-type communications, comparing upper-cased text. Only the argument is
        /// trimmed, not the stored value. If several users share the address, one is returned;
        /// ObtenerListaUsuarios returns them all. It returns null when none match.
        /// </summary>
        public seg_usuario ObtenerUsuarioPorCorreo(string correo)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);

            //Obtengo el usario asociado a un correo
            var usuarios = (from u in gestor.seg_usuario_comunicacion
                            where u.par_tipo_comunicacion.tmc_correo_boo == 1 && u.ucm_comunicacion_dsl.ToUpper().Equals(correo.Trim().ToUpper())
                            select new {u.seg_usuario }).FirstOrDefault();

            if (usuarios == null)
                return null;

            return usuarios.seg_usuario;
        }

        public List<seg_usuario> ObtenerListaUsuarios(string correo)
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);

            //Obtengo el usario asociado a un correo
            List<seg_usuario> usuarios = (from u in gestor.seg_usuario_comunicacion
                            where u.par_tipo_comunicacion.tmc_correo_boo == 1 && u.ucm_comunicacion_dsl.ToUpper().Equals(correo.Trim().ToUpper())
                            select u.seg_usuario).ToList();

            // Returns null rather than an empty list, so callers must check for null.
            if (usuarios.Count == 0)
                return null;

            return usuarios;
        }

        /// <summary>
        /// Reads the flag from the first SISTEMA row, which must exist, or the member access
        /// throws.
        /// </summary>
        public bool AceptoTerminosYCondiciones()
        {
            GestorCadenaConexion gestorCadenaConexion = new GestorCadenaConexion();
            string cadena = gestorCadenaConexion.CrearCadenaConexion();

            var gestor = new CYLERIXEntities(cadena);

            return gestor.SISTEMA.FirstOrDefault().ACEPTO_TERMINOS;
        }
    }
}
