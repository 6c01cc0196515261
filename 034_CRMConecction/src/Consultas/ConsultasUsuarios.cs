/*
 * Finds a CRM user by login name through a context that the class builds from the connection
 * string it is given.
 */
using CRMConecction.EntidadesCRM;
using System.Data.Entity;
using System.Linq;

namespace CRMConecction.Consultas
{
    public class ConsultasUsuarios
    {
        CRM_DB _db;

        DbSet<USUARIO> datosUsuario;
        public ConsultasUsuarios(string stringConexion)
        {
            _db = new CRM_DB(stringConexion); ;
            datosUsuario = _db.USUARIO;
        }

        public USUARIO UsuarioPorUsuario(string usuario)
        {

            // This returns null when no user has that name. The comparison is done by the
            // database, so its case sensitivity follows the database collation.
            return _db.USUARIO.Where(u => u.NOMBRE_USUARIO == usuario).FirstOrDefault();

        }

    }
}
