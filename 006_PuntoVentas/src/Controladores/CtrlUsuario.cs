using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
namespace PuntoVentas.Controladores
{
    /// <summary>
    /// Clase controladar para administrar los usuarios
    /// </summary>
    public class CtrlUsuario : IDisposable
    {
        /// <summary>
        /// Conexion que utilizara el controlador para
        /// realziar operaciones de acceso a datos
        /// </summary>
        internal CYLERIXEntities _db;
        /// <summary>
        /// Each controller opens its own context, so entities returned here belong to this context
        /// and must be saved, reloaded or deleted through this same instance.
        /// </summary>
        public CtrlUsuario()
        {
            // Needs a logged-in user: GestorUsuarios.UsuarioLogeado is read here, so constructing
            // this controller before login fails.
            _db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
            _db.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            _db.Cod_permiso = 1;
            _db.Cod_funcionalidad = 2;
            // Lazy loading and proxies are off, so navigation collections are empty unless loaded
            // with Include or Reload; callers must not rely on them being filled on demand.
            _db.Configuration.LazyLoadingEnabled = false;
            _db.Configuration.ProxyCreationEnabled = false;
        }

        /// <summary>
        /// Refrescar el contexto
        /// </summary>
        public void RefrescaContexto()
        {
            // StoreWins discards any unsaved edits held in this context and replaces them with
            // database values.
            _db.RefreshAllEntites(System.Data.Entity.Core.Objects.RefreshMode.StoreWins);
        }

        /// <summary>
        /// Metodo que me devuekve lso tipos de comunicaicones
        /// que puede tener un usuario
        /// </summary>
        /// <returns>Retorna un enumerable con los tipos de comunicacion</returns>
        public IEnumerable<par_tipo_comunicacion> TraerTiposComunicacion()
        {
            IQueryable<par_tipo_comunicacion> consulta = _db.par_tipo_comunicacion.Select(tCom => tCom).OrderBy(t => t.tcm_descripcion_dsc);
            return consulta.ToList();
        }

        /// <summary>
        /// Metodo para obtenre los usuarios del sistema
        /// </summary>
        /// <returns>Retorna una lista de usuarios
        /// </returns>
        public IEnumerable<seg_usuario> TraerListaUsuarios(string criterioBusqueda = "")
        {
            // The search text is upper-cased here and the columns are upper-cased in the query,
            // making the match case-insensitive; a null argument throws here.
            criterioBusqueda = criterioBusqueda.ToUpper();
            var consulta = _db.seg_usuario.Include("seg_usuario_comunicacion")
                                          .Include("seg_perfil_usuario_tienda.seg_perfil")
                                          .Include("seg_perfil_usuario_tienda.seg_tienda");

            // Special users are always excluded from both branches, so they never appear in the
            // staff list.
            List<Guid> idsUsuariosEspeciales = new UsuarioEspecial().ObtieneIdsUsuariosEspeciales();

            // A blank or whitespace-only criterion returns every non-special user; otherwise the
            // filter runs in the database against the name or the login.
            if (criterioBusqueda.Trim().Length > 0)
                return consulta.Where(usuario => (usuario.usr_nombre_nbr.ToUpper().Contains(criterioBusqueda) || (usuario.usr_usuario_cre.ToUpper().Contains(criterioBusqueda))) && !idsUsuariosEspeciales.Contains(usuario.usr_id_idt)).OrderBy(usuario => usuario.usr_nombre_nbr);
            else

                return consulta.AsEnumerable().Where(usuario => !idsUsuariosEspeciales.Contains(usuario.usr_id_idt)).OrderBy(usuario => usuario.usr_nombre_nbr);

        }

        /// <summary>
        /// Metodo para validar si el usuario ya esta registrado en el sistema
        /// </summary>
        /// <param name="nombreUsuario"></param>
        /// <returns>Retorna true si el usuario ya existe, sino false</returns>
        public bool UsuarioExiste(string nombreUsuario)
        {
            try
            {
                // The comparison is exact and follows the database collation; any failure reports
                // the name as free, so a lookup error can let a duplicate through to registration.
                return _db.seg_usuario.Where(usuario => usuario.usr_usuario_cre.Equals(nombreUsuario)).FirstOrDefault() != null;
            }
            catch (Exception) { return false; }
        }

        /// <summary>
        /// Metodo para traer lso tipos de comunicacion de un determinado usuario
        /// </summary>
        /// <param name="usuario">Usuario al cual se le desea traer los tipos de comunicacion</param>
        public void TraerInfomacionUsuario(seg_usuario usuario)
        {
            _db.Entry(usuario).Reload();
        }

        /// <summary>
        /// Metodo para registrar un usuario
        /// </summary>
        /// <param name="datos">Datos para el registro del usuario</param>
        /// <returns>Retorna el usuario si es registrado, sino null</returns>
        public seg_usuario RegistrarUsuario(RegistroUsuario datos)
        {
            // Any exception from registration is swallowed and turns into a null result, so
            // callers must check for null.
            try
            {
                //Se realiza el registro del usuario

                RegistroUsuario usuario = new GestorUsuarios().RegistrarUsuario(datos);

                //Para que no se actualice en SQLserver en caso de no haber ningun cambio
                seg_usuario usuarioRegistradoDB = new seg_usuario
                {
                    usr_id_idt = usuario.Id,
                    usr_nombre_nbr = usuario.Nombre,
                    usr_usuario_cre = usuario.NombreUsuario,
                    usr_administrador_boo = Convert.ToByte(usuario.UsuarioActivo),
                    usr_vendedor_boo = Convert.ToByte(usuario.EsVendedor),
                    usr_porcentaje_comision_prc = usuario.PorcentajeComision,
                    usr_imagen_img = usuario.ImagePerfil,
                    vnd_id_idt = usuario.IdVendedor,
                };
                // This entity is built in memory and never attached to the context, so saving this
                // controller does not write it.
                return usuarioRegistradoDB;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Metodo que se encarga de actualizar la informacion de un usuario
        /// </summary>
        /// <param name="usuario">Usuario que se desea actualizar</param>
        /// <returns>Retorna true si se actuliza sino false</returns>
        public bool ActualizarInformacionUsuario(seg_usuario usuario, AdminCambioPassword infoCambioPassword = null)
        {
            try
            {
                // The password step runs first; if validation fails nothing is saved and other
                // pending edits stay in the context.
                if (infoCambioPassword != null) // Si quiero cambiar el password, el parametro viene con el nuevo pass
                {
                    GestorUsuarios gUsu = new GestorUsuarios();
                    // The logged-in user is recorded as the authorizer and must be an
                    // administrator, or the change is refused.
                    infoCambioPassword.IdUsuarioAutoriza = GestorUsuarios.UsuarioLogeado.Id; // SE INGRESA EL USUARIO LOGEADO QUIEN ESTARA AUTORIZANDO CAMBIO DE PASS
                    infoCambioPassword.IdUsuario = usuario.usr_id_idt; // SE CAMBIA EL PASSWORD DE  ESTE USUARIO
                    if (!this.CambioPassword(infoCambioPassword, usuario))
                    {
                        return false;
                    }
                }
                // The context user is reset before saving so the change is attributed to whoever
                // is logged in now.
                _db.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
                _db.SaveChanges();
                return true;
            }
            catch (Exception)
            {
                // On failure an open transaction is rolled back, but tracked edits remain pending
                // in the context.
                if (_db.Database.CurrentTransaction != null)
                    _db.Database.CurrentTransaction.Rollback();
                return false;
            }
        }

        /// <summary>
        /// Metodo que me indica si el usuario puede se borrado del sistema
        /// </summary>
        /// <param name="usuario">El usuario que se ingresa como parametro...</param>
        /// <returns>Booleano con el resultado</returns>
        public bool puedeBorrar(seg_usuario usuario)
        {
            // A user with any traceability record cannot be deleted; the check looks only at that
            // table.
            return _db.bit_bitacora_trazabilidad.Where(x => x.usr_id_idt == usuario.usr_id_idt).FirstOrDefault() == null;
        }

        /// <summary>
        /// Metodo que se encarga eliminar la informacion de un usuario
        /// </summary>
        /// <param name="usuario">Usuario que se desea eliminar</param>
        /// <returns>Retorna true si se elimina sino false</returns>
        public bool EliminarUsuario(seg_usuario usuario)
        {
            try
            {
                if (usuario == null)
                    throw new Exception("El usuario que se desea eliminar no es valido");

                // eliminamos las comunicaciones asignadas uno por uno
                // NO FUNCIONA DE OTRA FORMA....
                EliminaComunicacionesAsignadasDB(usuario);

                // Communications are removed first; the stored procedure then deletes the user's
                // remaining dependencies and the user row itself.
                _db.sp_borra_dependencias(usuario.usr_id_idt.ToString(), "seg_usuario", "usr_id_idt");
                return true;
            }
            catch
            {
                // On failure the entity is reset and reloaded from the database so the UI shows
                // its stored state again.
                _db.Entry(usuario).State = System.Data.Entity.EntityState.Unchanged;
                _db.Entry(usuario).Reload();
            }
            return false;
        }

        /// <summary>
        /// Metodo que elimina los perfiles asignados a un usuario;
        /// </summary>
        /// <param name="usuario">Usuario al que se le eliminarn los perfiles</param>
        private void EliminaPerfilesAsignados(seg_usuario usuario)
        {
            // The count is taken once and element 0 is removed each pass, because Remove shrinks
            // the collection while the loop runs.
            int len = usuario.seg_perfil_usuario_tienda.Count;
            for (int i = 0; i < len; i++)
            {
                seg_perfil_usuario_tienda pUsuario = usuario.seg_perfil_usuario_tienda.ElementAt(0);
                _db.seg_perfil_usuario_tienda.Remove(pUsuario);
            }
        }

        /// <summary>
        /// Metodo que elimina las boegas asignadas a un determinado usuario
        /// </summary>
        /// <param name="usuario">Usuario al cual se le eliminaran las bodegas</param>
        private void EliminaBodegasAsignadas(seg_usuario usuario)
        {
            int len = usuario.seg_bodega_usuario.Count;
            for (int i = 0; i < len; i++)
            {
                seg_bodega_usuario bUsuario = usuario.seg_bodega_usuario.ElementAt(0);
                _db.seg_bodega_usuario.Remove(bUsuario);
            }
        }
        /// <summary>
        /// Metodo para eliminar las comunicaciones asigndas a un usuario
        /// </summary>
        /// <param name="usuario">Usuario al que se le eliminaran las comunicaciones </param>
        private void EliminaComunicacionesAsignadas(seg_usuario usuario)
        {
            int len = usuario.seg_usuario_comunicacion.Count;
            for (int i = 0; i < len; i++)
            {
                seg_usuario_comunicacion comunicacion = usuario.seg_usuario_comunicacion.ElementAt(0);
                this.EliminarComunicacion(usuario, comunicacion, false);
            }
        }

        /// <summary>
        /// Metodo para eliminar las comunicaciones asigndas a un usuario
        /// </summary>
        /// <param name="usuario">Usuario al que se le eliminaran las comunicaciones </param>
        private void EliminaComunicacionesAsignadasDB(seg_usuario usuario)
        {
            // The refresh ensures the communication collection matches the database before each
            // row is deleted by id.
            _db.RefreshAllEntites(System.Data.Entity.Core.Objects.RefreshMode.StoreWins);
            int len = usuario.seg_usuario_comunicacion.Count;
            for (int i = 0; i < len; i++)
            {
                // Indexing with i is valid here only because the stored procedure does not shrink
                // the in-memory collection.
                seg_usuario_comunicacion comunicacion = usuario.seg_usuario_comunicacion.ElementAt(i);
                this.EliminarComunicacionDB(usuario, comunicacion, false);
            }

        }

        public void EliminarComunicacionDB(seg_usuario usuario, seg_usuario_comunicacion comunicacion, bool guardarAlInstante = true)
        {
            try
            {
                _db.sp_borra_dependencias(comunicacion.ucm_id_idt.ToString(), "seg_usuario_comunicacion", "ucm_id_idt");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Metodo para eliminar una determinada comunicacion de un usuario
        /// </summary>
        /// <param name="usuario">Usuario al que pertenece la comunicacion</param>
        /// <param name="comunicacion">Comunicacion a eliminar</param>
        public void EliminarComunicacion(seg_usuario usuario, seg_usuario_comunicacion comunicacion, bool guardarAlInstante = true)
        {
            var objectContext = ((System.Data.Entity.Infrastructure.IObjectContextAdapter)_db).ObjectContext;
            try
            {
                // Detached entities are skipped, as DeleteObject would throw on an entity not
                // tracked by this context.
                if (this._db.Entry(comunicacion).State != System.Data.Entity.EntityState.Detached)
                {
                    objectContext.DeleteObject(comunicacion);
                }

                // Passing false lets several deletions be batched and saved together later.
                if (guardarAlInstante)
                {
                    this._db.SaveChanges();
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Metodo para crear una nueva comunicacion
        /// </summary>
        /// <returns>Retorna la comunicacion creada</returns>
        public seg_usuario_comunicacion CrearUsuarioComunicacion()
        {
            return _db.seg_usuario_comunicacion.Create();
        }

        /// <summary>
        /// Retorna lo lista de vendedores activos
        /// </summary>
        public List<fac_vendedor> ListaVendedores()
        {
            return _db.fac_vendedor.Where(x => x.vnd_estado_boo == 1).ToList();
        }

        /// <summary>
        /// Metodo que se encarga de liberar los recurosos
        /// </summary>
        public void Dispose()
        {
            _db.Dispose();
        }

        /// <summary>
        /// Metodo que se encargar de validad el password
        /// </summary>
        /// <param name="usuarioCambioPassword"></param>
        /// <param name="usuario"></param>
        /// <returns></returns>
        private bool CambioPassword(AdminCambioPassword usuarioCambioPassword, seg_usuario usuario)
        {
            try
            {
                // Both values are trimmed before comparing and hashing, so leading or trailing
                // spaces are never part of the password.
                string clave = usuarioCambioPassword.Password.Trim();
                string claveConfirm = usuarioCambioPassword.ConfirmacionPassword.Trim();

                if (!clave.Equals(claveConfirm))
                {
                    throw new ArgumentException("Las contrasenas no coindicen");
                }
                PasswordHash ep = new PasswordHash();
                string clavEncriptada = ep.EncriptarTexto(claveConfirm);

                // Validamos que el usuario autoriza exista y si tiene permisos de administrador
                seg_usuario usuarioAutoriza = _db.seg_usuario.Where(u => u.usr_id_idt == usuarioCambioPassword.IdUsuarioAutoriza).FirstOrDefault();
                if (usuarioAutoriza == null)
                {
                    throw new Exception("El usuario administrador no existe");
                }
                // Authorization is granted only when the administrator flag is nonzero; every
                // failure here returns false with no reason given.
                if (!Convert.ToBoolean(usuarioAutoriza.usr_administrador_boo))
                {
                    throw new Exception("El usuario no tiene permisos para cambiar contrasena");
                }

                // Only the hash is stored; it is written by the later SaveChanges of the caller.
                usuario.usr_pass_cre = clavEncriptada;
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        internal bool CorreoUtilizado(string correo, Guid IdUsuario)
        {
            // The comparison ignores case and skips the given user's own entries, so a user may
            // keep their current address.
            return _db.seg_usuario_comunicacion.Where(c => c.usr_id_idt != IdUsuario && correo.ToUpper().Equals(c.ucm_comunicacion_dsl.ToUpper())).FirstOrDefault() != null;
        }
    }
}
