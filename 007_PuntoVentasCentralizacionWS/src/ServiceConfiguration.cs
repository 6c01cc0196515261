/*
 * Loads this service's settings and keeps its sync state. The constructor reads the first
 * `con_centralizacion` row through a generic controller, along with the API URL from appSettings.
 * The row provides the enable flag, credentials, frequency and the token, which is saved back
 * encrypted. Two versions are persisted in `PuntoVentas.exe.config` through `AppConfig`:
 * "LastVersionDB" for local change tracking and "LastVersionAPI" for the server. The current
 * change-tracking version is read from the database.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Configuration;
using System.Linq;

namespace PuntoVentas.Centralizacion.WS
{
    class ServiceConfiguration
    {
        private ControladorGenerico<con_centralizacion> _controlador;

        public con_centralizacion centralizacion
        {
            get;
            private set;
        }

        public RetailerConfigurationModel RetailerConfiguration
        {
            get;
            set;
        }
        public string _url = "";
        public ServiceConfiguration() {
            LoadData();
        }
        void LoadData()
        {
            _controlador = Utils.GetGenricController<con_centralizacion>();
            // `FirstOrDefault` gives null when the table is empty; `UseService` then returns
            // false, and token saving is skipped.
            centralizacion = _controlador.GetFuenteDatos().FirstOrDefault();
            _url = ConfigurationManager.AppSettings["APIURLCentralizacion"];

        }
        public bool UseService()
        {
            // Enabled only when the flag equals 1; a null row or a null flag counts as 0.
            return (centralizacion?.cct_utiliza_centralizacion_boo ?? 0) == 1;
        }

        internal void SaveAccessToken(string token)
        {
            // A null or empty token is ignored, so a failed token request never overwrites the
            // stored one.
            if(centralizacion != null && !string.IsNullOrEmpty(token))
            {
                centralizacion.cct_token_accesso_cre = new PasswordHash().EncriptarTexto(token);
                // Persists the modified entity through the controller; the message it returns is
                // discarded.
                _controlador.AceptarCambios(out string Mensaje);
            }
        }
        /// <summary>
        /// Without an argument it stores the database's current change-tracking version.
        /// </summary>
        public void UpdateLastVersion(long? version = null)
        {
            if(version is null)
            {
                version = GetLastVersionDB();
            }
            AppConfig.AddOrUpdateAppSettings("LastVersionDB", version.ToString());
        }
        internal long GetLastVersionAPIDB()
        {
            try
            {
                // A missing key reads as "0", and a non-numeric value is caught and also becomes
                // 0.
                return Convert.ToInt64(AppConfig.GetKeyValue("LastVersionAPI"));
            }
            catch
            {
                return 0;
            }

        }
        internal long GetLastVersion()
        {
            // Unlike `GetLastVersionAPIDB`, a non-numeric value throws here; `OnTimer` catches and
            // logs it.
            return Convert.ToInt64(AppConfig.GetKeyValue("LastVersionDB"));
        }
        internal void UpdateAPILastVersion(long? lastAPIVersion)
        {
            if(lastAPIVersion is null)
            {
                return;
            }
            AppConfig.AddOrUpdateAppSettings("LastVersionAPI", lastAPIVersion.Value.ToString());
        }
        internal long GetLastVersionDB()
        {
            // Returns SQL Server's `CHANGE_TRACKING_CURRENT_VERSION()`, or 0 if the query yields
            // no row.
            return _controlador.ConexionDB.Database.SqlQuery<long>("DECLARE @next_baseline bigint   select @next_baseline= CHANGE_TRACKING_CURRENT_VERSION() select @next_baseline").FirstOrDefault();
        }
    }
}
