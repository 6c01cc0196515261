/*
 * Pairs a currency code with its exchange rate, kept as a decimal.
 */
namespace PuntoVentas.FE.Common.Models
{
    public class CodigoTipoMoneda
    {
        public string CodigoMoneda { get; set; }
        public decimal TipoCambio { get; set; }
    }
}
