using System;
using System.IO;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.Servicio.Functions;

namespace PuntoVentas.Tests.FacturacionElectronica
{
    static class Parametros
    {
        /// <summary>
        /// The FE libraries read Parameters.config beside themselves, as it stands beside the
        /// program; xunit runs shadow copies, each assembly in a folder of its own.
        /// </summary>
        public static void JuntoALasLibrerias()
        {
            string origen = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parameters.config");
            foreach (var libreria in new[] { typeof(BaseDatos).Assembly, typeof(LDocumento).Assembly, typeof(FDocumento).Assembly })
            {
                string destino = Path.Combine(Path.GetDirectoryName(libreria.Location), "Parameters.config");
                if (destino != origen) File.Copy(origen, destino, true);
            }
        }
    }
}
