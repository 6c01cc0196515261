using PuntoVentas.EntidadesAccesoDatos;
using Xunit;
using Config = PuntoVentas.Configuracion.Core.Configuracion;

namespace PuntoVentas.Tests.Configuracion
{
    [Collection("BaseDatos")]
    public class ConfiguracionTests
    {
        [Fact]
        public void FreshInstallConfigurationLoadsForCostaRica()
        {
            Assert.Equal(PaisEjecutando.CostaRica, Config.CargarPaisSistema());

            var config = Config.Instancia(true);

            Assert.Equal(PaisEjecutando.CostaRica, PaisSistema.Pais);
            Assert.NotNull(config.Localizacion.MonedaPrincipal);
            Assert.NotNull(config.Localizacion.MonedaSecundaria);
            Assert.True(config.CajaDiaria.FacturaSinApertura);
            Assert.False(config.FacturaElectronica.UtilizaFacturaElectronica);
            Assert.False(config.Centralizacion.Centraliza);
            Assert.NotNull(config.Facturacion.VendedorPorDefecto);
        }
    }
}
