/*
 * Decides a licence's state from a CondicionLicencia. Validar stores the condition as the shared
 * instance and treats an empty EstadoLicencia as a demo. It decodes the serial to set the edition
 * in VersionPV7 and to check the system id. For non-perpetual licences it turns the days since the
 * last connection and the days until expiry into one EstadoValidacion. Every call mutates and
 * returns the same Licencia field, so values from an earlier call stay unless they are
 * overwritten.
 */
using System;
using System.Configuration;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Licencia
{
    public class Validador
    {
        Licencia licencia = new Licencia();

        public Licencia Validar(CondicionLicencia condicion)
        {
            // This must come first, because EsDemo and the Serial lookup below read the shared
            // instance, not the parameter.
            CondicionLicencia.instancia = condicion;
            // Reset because the Licencia field persists across calls.
            licencia.Estado = EstadoValidacion.Valido;

            // A demo returns after fixing the edition to Demo, skipping the serial and date
            // checks.
            if (EsDemo())
            {
                VersionPV7.TipoLicencia("D");
                return licencia;
            }

            if (licencia.Estado == EstadoValidacion.ConexionLicServerFallida)
            {
                return licencia;
            }

            // Building the Serial also sets VersionPV7's edition from the serial's second
            // character, which the next check reads.
            Serial serial = new Serial(CondicionLicencia.instancia.Serial);
            if (VersionPV7.VersionLic == Versiones.Unsupported)
            {
                licencia.Estado = EstadoValidacion.licenciaDistintaAPV7;
                return licencia;
            }

            // Only a decoded system id of 31 passes. A serial whose parsing threw has id 0 and is
            // rejected here.
            if (serial._idSitema != 31)
            {

                licencia.Estado = EstadoValidacion.licenciaDistintaAPV7;
                return licencia;
            }

            // Perpetual licences skip all the date checks below and keep Estado as Valido.
            licencia.LicenciaPerpetua = CondicionLicencia.instancia.TipoLicencia == "P" ? true : false;
            licencia.LicenciaActiva = (CondicionLicencia.instancia.EstadoLicencia != null && CondicionLicencia.instancia.EstadoLicencia == "A") ? true : false;

            // Both day calculations must set EstadoConexion and EstadoLicencia before
            // EstableceEstadoCaducable combines them.
            if(!licencia.LicenciaPerpetua)
            {
                ObtenerUltimaConexion(condicion.UltimaConexion);
                ObtenerDiasCaducables(condicion.FechaVencimiento);
                EstableceEstadoCaducable();
            }

            return licencia;
        }

        /// <summary>
        /// An expired licence wins regardless of connection. Otherwise an exceeded no-connection
        /// limit blocks, and for a licence 0–14 days from expiry any other band gives VenceEnDias.
        /// For example, 10 days left and 20 days since contact yields VenceEnDias.
        /// </summary>
        private void EstableceEstadoCaducable()
        {
            if (licencia.EstadoLicencia == EstadoLicencia.LicenciaVencida)
            {
                licencia.Estado = EstadoValidacion.VencimientoAlcanzado;
                return;
            }

            if (licencia.EstadoLicencia == EstadoLicencia.LicenciaVigente && licencia.EstadoConexion == EstadoConexionLicencia.LimiteSuperado)
            {
                licencia.Estado = EstadoValidacion.BloqueoAlcanzado;
                return;
            }

            if (licencia.EstadoLicencia == EstadoLicencia.LicenciaVigente && licencia.EstadoConexion == EstadoConexionLicencia.PeriodoPermitido)
            {
                licencia.Estado = EstadoValidacion.Valido;
                return;
            }

            if (licencia.EstadoLicencia == EstadoLicencia.LicenciaVigente && licencia.EstadoConexion == EstadoConexionLicencia.PeriodoGraciaAvisos)
            {
                licencia.Estado = EstadoValidacion.BloqueoEnDias;
                return;
            }

            if (licencia.EstadoLicencia == EstadoLicencia.LicenciaPorVencer && licencia.EstadoConexion == EstadoConexionLicencia.LimiteSuperado)
            {
                licencia.Estado = EstadoValidacion.BloqueoAlcanzado;
                return;
            }

            if (licencia.EstadoLicencia == EstadoLicencia.LicenciaPorVencer && licencia.EstadoConexion == EstadoConexionLicencia.PeriodoPermitido)
            {
                licencia.Estado = EstadoValidacion.VenceEnDias;
                return;
            }

            if (licencia.EstadoLicencia == EstadoLicencia.LicenciaPorVencer && licencia.EstadoConexion == EstadoConexionLicencia.PeriodoGraciaAvisos)
            {
                licencia.Estado = EstadoValidacion.VenceEnDias;
            }
        }

        private void ObtenerUltimaConexion(DateTime ultimaConex)
        {
            // Counts whole calendar days since the last connection. A contact 20 days ago gives
            // 20, which falls in the 15–29 warning band.
            licencia.DiasGraciaDesc = Convert.ToInt32((DateTime.Now.Date - ultimaConex.Date).TotalDays);

            if (licencia.DiasGraciaDesc > Licencia.MAX_DIAS_NO_CONEX)
            {
                licencia.EstadoConexion = EstadoConexionLicencia.LimiteSuperado;
            }
            else if (Licencia.DIAS_AVISO_INACTIVACION <= licencia.DiasGraciaDesc && licencia.DiasGraciaDesc < Licencia.MAX_DIAS_NO_CONEX)
            {
                licencia.EstadoConexion = EstadoConexionLicencia.PeriodoGraciaAvisos;
            }
            else if (licencia.DiasGraciaDesc < Licencia.DIAS_AVISO_INACTIVACION)
            {
                licencia.EstadoConexion = EstadoConexionLicencia.PeriodoPermitido;
            }
        }

        private void ObtenerDiasCaducables(DateTime fechaVence)
        {
            // Counts calendar days until expiry. Expiring today gives 0, which is still
            // LicenciaPorVencer, while yesterday gives -1, which is LicenciaVencida.
            licencia.DiasDisponibles = Convert.ToInt32((fechaVence.Date - DateTime.Now.Date).TotalDays);

            if (licencia.DiasDisponibles < 0)
            {
                licencia.EstadoLicencia = EstadoLicencia.LicenciaVencida;
            }
            else if (Licencia.EFECTIVIDAD_VENCIMIENTO <= licencia.DiasDisponibles && licencia.DiasDisponibles < Licencia.DIAS_AVISO_INACTIVACION)
            {
                licencia.EstadoLicencia = EstadoLicencia.LicenciaPorVencer;
            }
            else if (licencia.DiasDisponibles >= Licencia.DIAS_AVISO_INACTIVACION)
            {
                licencia.EstadoLicencia = EstadoLicencia.LicenciaVigente;
            }
        }

        /// <summary>
        /// Asks the server, whose host and port come from app settings, for a hardware fingerprint.
        /// It sends a one-line Test ping, then a two-line request whose joined reply is stored. Any
        /// null reply marks the connection as failed.
        /// </summary>
        private void ConsultaHuellaHardware()
        {
            TcpClientIndy conexMthBd = new TcpClientIndy(ConfigurationManager.AppSettings["SerialServerHost"].ToString(), Convert.ToInt32(ConfigurationManager.AppSettings["SerialServerPort"]));
            var respPing = conexMthBd.EnviarPeticion("Test", 1);

            if (respPing != null)
            {
                var respSerie = conexMthBd.EnviarPeticion("EnviaSerieMotheryMicro", 2);
                if (respSerie != null)
                {
                    licencia.UltimaHuellaObtenida = respSerie;
                    return;
                }
            }

            licencia.Estado = EstadoValidacion.ConexionLicServerFallida;
        }

        /// <summary>
        /// A null or empty EstadoLicencia means a trial. The remaining days are 15, or 30 in
        /// Argentina, minus the whole days between FechaIndice and UltimaFecha. So 10.7 days used
        /// leaves 5 outside Argentina, and the count can go negative. Called before Validar,
        /// Instancia() supplies an empty object, which counts as a demo.
        /// </summary>
        public bool EsDemo()
        {
            if (CondicionLicencia.Instancia().EstadoLicencia == null || CondicionLicencia.Instancia().EstadoLicencia == String.Empty)
            {
                licencia.EsDemo = true;
                double DiasOcupados = (CondicionLicencia.Instancia().UltimaFecha - CondicionLicencia.Instancia().FechaIndice).TotalDays;
                if (PaisSistema.Pais != PaisEjecutando.Argentina)
                {
                    licencia.DiasRestanDemo = 15 - (int)DiasOcupados;
                }
                else
                {
                    licencia.DiasRestanDemo = 30 - (int)DiasOcupados;
                }
            }
            else
            {
                licencia.EsDemo = false;
            }
            return licencia.EsDemo;
        }
    }
}
