using System.ServiceProcess;
using System.Threading.Tasks;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Common.Util
{
    public class ConsultaServiciosActivos
    {
        /// <summary>
        /// Sirve para verificar el estado del servicio que se recibe como parámetro.
        /// Ejm: No estoy seguro de que el nombre del servicio esta en espanol pero se
        /// puede ver como parámetro de: "services.msc", por Menu -> Servicios
        /// </summary>
        /// <param name="servicio">Nombre del servicio a verificar</param>
        public async Task<string> EstadoServicio(string servicio)
        {
            var estado = await Task.Run(() =>
            {
                var ipLocal = GestorCadenaConexion.GetLocalIPAddress(System.Environment.MachineName);

                // Compares the local IP with the server name value as they are.
                if (ipLocal != GestorCadenaConexion.NombreMaquinaServidor)
                    return "Running";

                // Status is read once. Transitional states are reported as they are and not waited
                // on.
                ServiceController sc = new ServiceController(servicio, GestorCadenaConexion.NombreMaquinaServidor);
                switch (sc.Status)
                {
                    case ServiceControllerStatus.Running:
                        return "Running";
                    case ServiceControllerStatus.Stopped:
                        return "Stopped";
                    case ServiceControllerStatus.Paused:
                        return "Paused";
                    case ServiceControllerStatus.StopPending:
                        return "Stopping";
                    case ServiceControllerStatus.StartPending:
                        return "Starting";
                    default:
                        return "Status Changing";
                }

            });
            return estado;
        }

    }
}
