/*
 * Checks whether a user profile grants a module code, searching its modules and, depth-first,
 * their nested submodules. Any exception during the search, including a null profile or module
 * list, yields false.
 */
using System;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Reportes.Util
{
    public static class Util
    {
        public static bool ComprobarAccesoModulo(Perfil perfilUsuario, int modulo)
        {
            try
            {
                foreach (Modulo moduloPerfil in perfilUsuario.Modulos)
                {
                    if (moduloPerfil.Codigo == modulo)
                        return true;
                    if (moduloPerfil.PoseeSubModulos && ExisteEnSubmodulo(moduloPerfil, modulo))
                        return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Recurses only into submodules whose PoseeSubModulos is true. For example, with the chain
        /// 10 → 12 → 15 and a search for 15, 12 does not match, so recursion into 12 finds 15 and
        /// returns true back up the chain.
        /// </summary>
        private static bool ExisteEnSubmodulo(Modulo modulo, int moduloBusqueda)
        {
            for (int indice = 0; indice < modulo.SubModulos.Count; indice++)
            {
                Modulo subModulo = modulo.SubModulos[indice];
                if (subModulo.Codigo == moduloBusqueda)
                    return true;
                if (subModulo.PoseeSubModulos && ExisteEnSubmodulo(subModulo, moduloBusqueda))
                    return true;
            }
            return false;
        }
    }
}
