/*
 * Runs as a Windows service that periodically synchronises point-of-sale data with a remote API.
 * The constructor builds one `ServiceConfiguration` and passes it, together with the action event
 * log, to both `HttpManager` and `WebApiManager`. It also stops the service when `HttpManager`
 * reports repeated authorization failures. `OnStart` checks that centralisation is enabled, makes
 * sure a token is stored, loads the retailer configuration and starts a timer. Each tick then
 * exchanges data using the version numbers kept in the config file and saves the new ones.
 */
using PuntoVentas.Centralizacion.WS.Properties;
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using System.Net.Http;
using System.ServiceProcess;
using System.Timers;

namespace PuntoVentas.Centralizacion.WS
{
    public partial class CentralizadorService : ServiceBase
    {
        ServiceConfiguration _serviceConfiguration;
        HttpManager _httpManager;
        WebApiManager _apiManager;
        private bool _executingTimer;
        public const string EVENT_LOG_SOURCE = "PuntoVentasCentralizacion";
        public const string EVENT_LOG_ACTION = "ActionLog";

        public CentralizadorService()
        {
            InitializeComponent();
            // Replaces the designer-created log with one bound to the "ActionLog" log and this
            // service's source. Both managers receive this instance.
            actionEventLog = new EventLog(EVENT_LOG_ACTION, ".", EVENT_LOG_SOURCE);
            // Creating an event source needs administrative rights, so this only succeeds when the
            // process has them.
            if (!EventLog.SourceExists(EVENT_LOG_SOURCE))
            {
                EventLog.CreateEventSource(EVENT_LOG_SOURCE, EVENT_LOG_ACTION);
            }
            _serviceConfiguration = new ServiceConfiguration();
            _httpManager = new HttpManager(_serviceConfiguration, actionEventLog);
            _apiManager = new WebApiManager(_httpManager, actionEventLog, _serviceConfiguration);
            _httpManager.OnTriesFail += _httpManager_OnTriesFail;
            
        }

        private void _httpManager_OnTriesFail(object sender, EventArgs e)
        {
            Stop();
        }

        /// <summary>
        /// The flag skips a tick while an earlier run is still going; it is reset even when a run
        /// fails, so later ticks still run.
        /// </summary>
        private async void OnTimer(object sender, ElapsedEventArgs e)
        {
            if (_executingTimer) return;
            _executingTimer = true;
            try
            {
            long lastVersion = _serviceConfiguration.GetLastVersion();
            // Read before sending, so if `SendDataProcess` returns no version the stored value is
            // the change-tracking version as it stood at the start of the tick.
            long lastVersionDB = _serviceConfiguration.GetLastVersionDB();
            // Fetched before the pull, so the API version saved at the end is the one the server
            // reported before this tick's data was requested.
            long? currentAPIVersion = _httpManager.GetLastAPIVersion().Result;
            long lastAPIVersion = _serviceConfiguration.GetLastVersionAPIDB();
            _apiManager.GetDataProcess(lastAPIVersion);
            long? version = await _apiManager.SendDataProcess(lastVersion);
            // Example: if `lastVersionDB` is 500 and `SendDataProcess` returns null, 500 is saved;
            // if it returns 480, 480 is saved.
            _serviceConfiguration.UpdateLastVersion(version is null ? lastVersionDB : version.Value);
            // A null API version leaves the stored "LastVersionAPI" unchanged, because
            // `UpdateAPILastVersion` returns early on null.
            _serviceConfiguration.UpdateAPILastVersion(currentAPIVersion);
            }
            catch (Exception ex)
            {
                actionEventLog.WriteEntry(ex.ToString(), EventLogEntryType.Error);
            }
            finally
            {
                _executingTimer = false;
            }
        }
        /// <summary>
        /// Lets code outside the service host run the start logic, with null arguments.
        /// </summary>
        public void star()
        {
            OnStart(null);
        }
        protected override void OnStart(string[] args)
        {
            
            if (!_serviceConfiguration.UseService())
            {
                Stop();
                return;
            }

            // A token is requested only when none is stored. `SaveAccessToken` ignores a null or
            // empty result, so a failed request leaves the field empty.
            if (string.IsNullOrEmpty(_serviceConfiguration.centralizacion.cct_token_accesso_cre))
            {
                _serviceConfiguration.SaveAccessToken(_httpManager.GetAccessToken().Result);
            }

            _serviceConfiguration.RetailerConfiguration = _httpManager.GetData<RetailerConfigurationModel>("/api/Retailer/GetConfiguraion").Result;
            
            Timer timer = new Timer()
            {
                Interval = _serviceConfiguration.centralizacion.cct_frecuencia_cte * 60 * 1000,
            };
            timer.Elapsed += OnTimer;
            timer.Start();
        }

        protected override void OnStop()
        {
        }
    }
}
