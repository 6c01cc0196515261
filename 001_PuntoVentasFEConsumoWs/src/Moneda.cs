/*
 * Lists currency codes found in stored document summaries, through a database context opened when
 * Moneda is constructed.
 */
namespace PuntoVentas.FE.ConsumoWs
{
    using PuntoVentas.FE.AdministradorDb.Db;
    using PuntoVentas.FE.AdministradorDb.Functions;
    using PuntoVentas.FE.ConsumoWs.Models;
    using System.Collections.Generic;
    using System.Linq;

    public class Moneda
    {
        private PVSFEEntities _dbPvsfe;

        public Moneda()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        public List<MonedaModelo> ObtenerListaMonedas()
        {
            // Grouping uses the raw stored code, and trimming and uppercasing happen afterwards in
            // MonedaModelo's setter.
            return _dbPvsfe.fae_resumen_documento.GroupBy(x => x.dtr_codigo_moneda_cod)
                .Select(x => new MonedaModelo { AbreviaturaMoneda = x.Key }).ToList();
        }
    }
}
