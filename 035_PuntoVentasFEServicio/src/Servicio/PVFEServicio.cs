using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.ConsumoWs.Functions;
using PuntoVentas.FE.Servicio.Classes;
using PuntoVentas.FE.Servicio.Functions;
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.ServiceProcess;
using System.Timers;

namespace PuntoVentas.FE.Servicio
{
    /// <summary>
    /// The electronic-invoicing service: at start it puts back to pending what a stopped run left
    /// in process; then, on each tick of Parameters.config's interval (timer, in milliseconds), when
    /// electronic invoicing is on, it takes the new documents from the sales views, sends the
    /// pending ones and the receptions (with the sender of the ApiVersion setting), and asks the
    /// state of those sent.
    /// </summary>
    public class PVFEServicio : ServiceBase
    {
        public const string NOMBRE = "PVFEServicio";
        private Timer _timer;
        private bool _ejecutando;

        public PVFEServicio()
        {
            ServiceName = NOMBRE;
        }

        protected override void OnStart(string[] args)
        {
            new FDocumento().CambiarEstadoProcesoAPendiente();
            _timer = new Timer(Convert.ToDouble(Parametro("timer")));
            _timer.Elapsed += OnTimer;
            _timer.Start();
        }

        protected override void OnStop()
        {
            _timer?.Stop();
        }

        /// <summary>
        /// A tick that comes while the last one still runs is skipped.
        /// </summary>
        private async void OnTimer(object sender, ElapsedEventArgs e)
        {
            if (_ejecutando) return;
            _ejecutando = true;
            try
            {
                ApiVersionSingleton.ApiVersion = (ApiVersion)Enum.Parse(typeof(ApiVersion), Parametro("ApiVersion"));
                if (!FDependecyInjection.CrearInyeccion(new FSBaseDatos().ObtenerTipoBaseDatos()).UtilizaFE())
                    return;
                await new FDocumento().ProcesoRecepcionEnvioDocumentos();
                await new FEstado().ProcesoEstadoDocumentos();
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
            }
            finally
            {
                _ejecutando = false;
            }
        }

        private static string Parametro(string clave)
        {
            var map = new ExeConfigurationFileMap { ExeConfigFilename = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Parameters.config" };
            return ConfigurationManager.OpenMappedExeConfiguration(map, ConfigurationUserLevel.None).AppSettings.Settings[clave].Value;
        }
    }
}
