using System.Threading.Tasks;

namespace PuntoVentas.FE.Servicio.Interface
{
    /// <summary>
    /// Envío a la API de los documentos y recepciones pendientes (FEnvioDatosV2 o FEnvioDatosV3).
    /// </summary>
    public interface IFEnvioDatos
    {
        Task EnviarDatosRecepcion();

        Task EnviaDatosDocumento();
    }
}
