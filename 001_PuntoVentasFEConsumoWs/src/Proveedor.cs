/*
 * Builds the supplier list from received-purchase detail rows, using a database context created
 * for each Proveedor instance.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.ConsumoWs.Models;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.FE.ConsumoWs
{
    public class Proveedor
    {
        private PVSFEEntities _dbPvsfe;

        public Proveedor()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        /// <summary>
        /// Se obtiene los proveedores por medio de comprobantes electronicos
        /// </summary>
        public List<ProveedorModelo> ObtenerListaProveedoresDocumentos()
        {
            // Groups on the cédula-and-name pair, so one cédula stored under two different name
            // spellings yields two ProveedorModelo entries with the same Cedula.
            return _dbPvsfe.fae_recepcion_compra_detalle
                .GroupBy(x => new { x.rcd_cedula_emisor_vrh, x.rcd_nombre_emisor_vrh })
                .Select(x => new ProveedorModelo
                {
                    Nombre = x.Key.rcd_nombre_emisor_vrh,
                    Cedula = x.Key.rcd_cedula_emisor_vrh
                })
                .ToList();
        }
    }
}
