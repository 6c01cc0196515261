/*
 * Reads the single business record and saves changes to it through an entity context built from a
 * generated connection string. Before each save, the context is tagged with the logged-in user's
 * id and fixed permission and functionality codes.
 */
using System;
using System.Linq;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Controladores
{
    public class CtrlMiNegocio
    {
        string vCadenaConexión = "";

        internal CYLERIXEntities entidades = new CYLERIXEntities();

        public CtrlMiNegocio()
        {
            vCadenaConexión = new GestorCadenaConexion().CrearCadenaConexion();
            // Replaces the context made by the field initializer, so every query and save uses the
            // generated connection string.
            entidades = new CYLERIXEntities(vCadenaConexión);
        }

        public seg_negocio ObtenerDatos()
        {
            var queryNegocio = from m in entidades.seg_negocio select m;

            // Only the first row is returned. An empty table gives null.
            return queryNegocio.FirstOrDefault();
        }

        public Boolean GuardarInformacion(seg_negocio miNegocio, Boolean vEstaGuardando)
        {
            entidades.Id_usuario = GestorUsuarios.UsuarioLogeado.Id;
            entidades.Cod_permiso = 1;
            entidades.Cod_funcionalidad = 2;

            if (vEstaGuardando)
                entidades.seg_negocio.Add(miNegocio);

            int resultado = entidades.SaveChanges();

            // SaveChanges returns the number of rows written, so any result that is not an
            // exception counts as success, including zero rows.
            return resultado >= 0;
        }
    }
}
