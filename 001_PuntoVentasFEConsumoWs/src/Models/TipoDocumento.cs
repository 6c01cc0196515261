/*
 * Numbers document types 1 to 4, matching the "01" to "04" codes Generador reads from
 * NumeroConsecutivo.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class TipoDocumento
    {
        public enum EnumTipoDocumento
        {
            /// <summary>
            /// The aliases below share these values, so Enum.ToString may return either name.
            /// </summary>
            FE = 1,
            ND = 2,
            NC = 3,
            TE = 4,

            // Names 017 and 032 use for the same codes.
            FacturaElectronica = FE,
            NotaDebito = ND,
            NotaCredito = NC,
            TiqueteElectronico = TE,
            NotaDebitoElectronica = ND,
            NotaCreditoElectronica = NC
        }
    }
}
