/*
 * Reads single settings through one database container created at construction. Each method takes
 * FirstOrDefault without ordering, so with several rows the returned one is not fixed, and an
 * empty set yields null.
 */
using System.Linq;
using PuntoVentas.FE.AdministradorFb.Db;

namespace PuntoVentas.FE.AdministradorFb.Functions
{
    public class Configuracion
    {
        /// <summary>
        /// Built in the field initializer, so any exception from BaseDatos, such as a missing
        /// Parameters.config key, surfaces from new Configuracion().
        /// </summary>
        private ModeloVistasContainerFrb _db = new BaseDatos().ObtenerBaseDatosContainerFrb();

        public string ObtenerCasaMatriz()
        {
            var itemResult = _db.CONFIG.FirstOrDefault();
            return itemResult == null ? null : itemResult.NEG_CODIGO_CASA_MATRIZ_COD;
        }

        public string ObtenerCodigoCliente()
        {
            var itemResult = _db.SISTEMA.FirstOrDefault();
            return itemResult == null ? null : itemResult.NUMERO_CLIENTE;
        }

        public CONFIG ObtenerConfiguracionFe()
        {
            return _db.CONFIG.FirstOrDefault();
        }

        public EMPRESA ObtenerDatosNegocio()
        {
            return _db.EMPRESA.FirstOrDefault();
        }

        public string ObtenerCedula()
        {
            var itemResult = _db.CONFIG.FirstOrDefault();
            return itemResult == null ? null : itemResult.CFE_IDENTIFICACION_NBR;
        }

    }
}
