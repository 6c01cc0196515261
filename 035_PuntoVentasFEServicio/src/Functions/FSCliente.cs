/*
 * Reads the client code from the PVSFE database through a context opened in the constructor.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using System.Data.Entity;
using System.Linq;
using System.Security.Cryptography;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FSCliente
    {
        private PVSFEEntities _dbPvsfe;

        public FSCliente()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        public string ObtenerCodigoCliente()
        {
            // Returns null when fae_cliente is empty; with no ordering, which row's code comes
            // back is not fixed.
            return _dbPvsfe.fae_cliente.Select(x => x.cli_codigo_cod).FirstOrDefault();
        }
    }
}
