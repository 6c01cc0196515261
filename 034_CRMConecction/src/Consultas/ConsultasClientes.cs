/*
 * Looks up CRM clients by their CODIGO through a context that the class builds from the connection
 * string it is given.
 */
using CRMConecction.EntidadesCRM;
using System.Data.Entity;
using System.Linq;

namespace CRMConecction.Consultas
{
    public class ConsultasClientes
    {
        public const int ID_ABONADO = 2;
        public const int ID_NO_ABONADO = 1;
        public const int ID_MOROSO = 4;
        public const int ID_GARANTIA = 5;
        public const int ID_POR_VENCER = 3;

        CRM_DB _db;

        DbSet<CLIENTE > datosCliente;
        /// <summary>
        /// The context is created here and kept for the object's lifetime, and it is never disposed
        /// in this class.
        /// </summary>
        public ConsultasClientes(string stringConexion)
        {
            _db = new CRM_DB(stringConexion); ;
            datosCliente = _db.CLIENTE;
        }

        public CLIENTE ClientePorCodigo(int codigoCliente)
        {

            // CODIGO is nullable, so clients with a null code never match. The call returns null
            // when no client has the code, and the first match when several do.
            return datosCliente.Where(c => c.CODIGO == codigoCliente).FirstOrDefault();

        }


    }
}
