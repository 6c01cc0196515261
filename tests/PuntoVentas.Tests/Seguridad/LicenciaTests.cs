/*
 * Checks the trial licence rules of Validador. The first test builds a CondicionLicencia from the
 * stored SISTEMA row, decrypting each column with PasswordHash and reading dates in es-ES format.
 * It then expects a trial whose remaining days are 15 minus the days between the index date and
 * the last date. The second test builds the condition by hand and shows the count going negative
 * instead of stopping at zero.
 */
using System;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;
using Xunit;

namespace PuntoVentas.Tests.Seguridad
{
    [Collection("BaseDatos")]
    public class LicenciaTests
    {
        /// <summary>
        /// The dates are parsed with the es-ES culture, so the stored text is read day before
        /// month.
        /// </summary>
        static CondicionLicencia Condicion(SISTEMA s, PasswordHash pvs)
        {
            // As ControlFlujoLicencia.IniciarFlujo builds it from the SISTEMA row.
            return new CondicionLicencia
            {
                EstadoLicencia = pvs.DesencriptarTexto(s.LICENCIA_ESTADO),
                FechaIndice = Convert.ToDateTime(pvs.DesencriptarTexto(s.FECHA_INDICE), new System.Globalization.CultureInfo("es-ES")),
                UltimaFecha = Convert.ToDateTime(pvs.DesencriptarTexto(s.ULTIMA_FECHA), new System.Globalization.CultureInfo("es-ES")),
                TipoLicencia = pvs.DesencriptarTexto(s.TIPO_LICENCIA),
                Serial = pvs.DesencriptarTexto(s.SERIAL_SISTEMA),
                FechaVencimiento = DateTime.Now,
                UltimaConexion = DateTime.MinValue
            };
        }

        [Fact]
        public void FreshInstallIsATrialWithItsFifteenDays()
        {
            // The first SISTEMA row is the install's stored licence state.
            SISTEMA sistema = new ControladorGenerico<SISTEMA>(true, true).GetFuenteDatos().FirstOrDefault();
            Assert.NotNull(sistema);
            var condicion = Condicion(sistema, new PasswordHash());

            var licencia = new Validador().Validar(condicion);

            Assert.True(licencia.EsDemo);
            // Remaining days are 15 minus the whole days elapsed, for example 15 − 3 = 12.
            Assert.Equal(15 - (int)(condicion.UltimaFecha - condicion.FechaIndice).TotalDays, licencia.DiasRestanDemo);
            Assert.Equal(Versiones.Demo, VersionPV7.VersionLic);
            Assert.NotNull(sistema.MAX_USUARIOS);
        }

        [Fact]
        public void TrialDaysRunOutAfterFifteenDays()
        {
            var condicion = new CondicionLicencia { EstadoLicencia = "", FechaIndice = DateTime.Today.AddDays(-20), UltimaFecha = DateTime.Today };
            var licencia = new Validador().Validar(condicion);
            Assert.True(licencia.EsDemo);
            // 20 days elapsed gives 15 − 20 = −5. The count is not clamped at zero.
            Assert.Equal(-5, licencia.DiasRestanDemo);
        }
    }
}
