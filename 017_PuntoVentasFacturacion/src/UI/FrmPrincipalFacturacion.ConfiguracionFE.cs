using System.Threading.Tasks;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        /// <summary>Indices de las imagenes de imgListComprobantes.</summary>
        private enum ImagenesComprobanteListBox
        {
            FacturaInactiva = 0,        // FacturaGris
            FacturaConDatos = 1,        // FacturaRoja
            FacturaActivaSinDatos = 2   // FacturaVerde
        }

        /// <summary>Valor de Servicio de una linea o articulo que es un servicio (0: articulo).</summary>
        private enum Servicio
        {
            Servicio = 1
        }

        /// <summary>
        /// Los catalogos de factura electronica (tipos de identificacion, de comprobante, monedas)
        /// estan en la configuracion del sistema; con refrescar se vuelven a leer de la base.
        /// </summary>
        private Task ConsultarCatalogosFE(bool refrescar)
        {
            return refrescar ? Task.Run(() => Configuracion.Core.Configuracion.Instancia(true)) : Task.CompletedTask;
        }

        /// <summary>Toma la configuracion de factura electronica vigente para la pantalla.</summary>
        private Task ConsultarConfiguracionFE(bool refrescar)
        {
            return Task.Run(() => _config = Configuracion.Core.Configuracion.Instancia(refrescar));
        }

        /// <summary>
        /// Con la configuracion cargada se verifican los consecutivos electronicos y, si no estan
        /// verificados, se realinean.
        /// </summary>
        private Task ProcesarConfiguracionFE()
        {
            return ValidaConsecutivosElectronicos();
        }
    }
}
