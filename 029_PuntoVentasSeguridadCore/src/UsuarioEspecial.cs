using System;
using System.Collections.Generic;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Seguridad.Core
{
    /// <summary>
    /// Usuarios especiales de soporte: sus perfiles no vienen de la base de datos y se ocultan de
    /// las listas de usuarios. Esta instalación no tiene ninguno.
    /// </summary>
    public class UsuarioEspecial
    {
        /// <summary>Perfiles del usuario especial; lista vacía si el usuario no lo es.</summary>
        public List<Perfil> ObtenerPerfilUsuarioEspecial(Guid idUsuario)
        {
            return new List<Perfil>();
        }

        public List<Guid> ObtieneIdsUsuariosEspeciales()
        {
            return new List<Guid>();
        }
    }
}
