using System.Runtime.CompilerServices;
using System.ServiceProcess;

// The tests send through the document sender itself (FEnvioDatosV3).
[assembly: InternalsVisibleTo("PuntoVentas.Tests")]

namespace PuntoVentas.FE.Servicio
{
    static class Program
    {
        /// <summary>
        /// The electronic-invoicing service (PVFEServicio), which the main program looks for.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new ServiceBase[]
            {
                new PVFEServicio()
            });
        }
    }
}
