/*
 * Plain data carriers for user accounts. RegistroUsuario holds the fields of a new user,
 * UsuarioCambioPassword a password change made by the user, and AdminCambioPassword a change made
 * on another user's behalf. Each carries a password with its confirmation, and nothing here
 * compares them.
 */
using System;
using System.Collections.Generic;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Seguridad.Modelos
{
    /// <summary>Datos de alta de un usuario (GestorUsuarios.RegistrarUsuario).</summary>
    public class RegistroUsuario
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public string NombreUsuario { get; set; }
        public string Password { get; set; }
        public string ValidacionPassword { get; set; }
        public bool UsuarioActivo { get; set; }
        public bool EsVendedor { get; set; }
        public decimal PorcentajeComision { get; set; }
        public byte[] ImagePerfil { get; set; }
        /// <summary>
        /// Nullable, so a registration may carry no seller id even when EsVendedor is true; nothing
        /// here ties the two together.
        /// </summary>
        public Guid? IdVendedor { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is never null unless a caller sets it so.
        /// </summary>
        public List<seg_usuario_comunicacion> Comunicacion { get; set; } = new List<seg_usuario_comunicacion>();
    }

    /// <summary>Cambio de contraseña hecho por el propio usuario.</summary>
    public class UsuarioCambioPassword
    {
        public Guid IdUsuario { get; set; }
        public string PasswordActual { get; set; }
        public string NuevoPassword { get; set; }
        public string ConfirmacionNuevoPassword { get; set; }
    }

    /// <summary>Cambio de contraseña que un administrador autoriza para otro usuario.</summary>
    public class AdminCambioPassword
    {
        public Guid IdUsuario { get; set; }
        public Guid IdUsuarioAutoriza { get; set; }
        public string Password { get; set; }
        public string ConfirmacionPassword { get; set; }
    }
}
