/*
 * Installation tools find this class through RunInstaller(true). The constructor adds one process
 * installer and one service installer, and the Automatic start type makes Windows start the
 * service at boot without anyone signing in.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;

namespace PuntoVentas.FE.Servicio
{
    /// <summary>
    /// Registers the service as PVFEServicio, the name the main program asks for, under LocalSystem.
    /// </summary>
    [RunInstaller(true)]
    public class ProjectInstaller : Installer
    {
        public ProjectInstaller()
        {
            Installers.AddRange(new Installer[]
            {
                new ServiceProcessInstaller { Account = ServiceAccount.LocalSystem },
                new ServiceInstaller
                {
                    ServiceName = PVFEServicio.NOMBRE,
                    DisplayName = PVFEServicio.NOMBRE,
                    Description = "Envía a Hacienda los comprobantes electrónicos del punto de ventas y consulta su estado",
                    StartType = ServiceStartMode.Automatic
                }
            });
        }
    }
}
