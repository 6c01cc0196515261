namespace PuntoVentas.FE.ConsumoWs.Models
{
    /// <summary>
    /// Receiver message of schema 4.3 (sent to the API's v3 route): the 4.2 fields plus the
    /// activity code and the tax credit the receiver claims.
    /// </summary>
    public class MensajeReceptorV4 : MensajeReceptor
    {
        public string CodigoActividad { get; set; }
        public string CondicionImpuesto { get; set; }
        public decimal? MontoTotalImpuestoAcreditar { get; set; }
        public decimal? MontoTotalDeGastoAplicable { get; set; }
    }
}
