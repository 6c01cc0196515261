/*
 * Service entry point. It runs `CentralizadorService` with this AppDomain reading
 * `PuntoVentas.exe.config` from the base directory, and restores the previous config file once
 * `ServiceBase.Run` returns.
 */
using System;
using System.ServiceProcess;

namespace PuntoVentas.Centralizacion.WS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            using (AppConfig.Change(AppDomain.CurrentDomain.BaseDirectory + "\\" + "PuntoVentas.exe.config")){
            ServiceBase.Run(new ServiceBase[]
            {
                new CentralizadorService()
            });
            }
        }
    }
}
