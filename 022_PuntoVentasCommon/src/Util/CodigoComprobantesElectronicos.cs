/*
 * Electronic voucher codes with values 1, 3 and 4; 2 has no member.
 */
namespace PuntoVentas.Common.Util
{
    public enum CodigoComprobantesElectronicos
    {
         FacturaElectronica = 1,
         TiqueteElectronico = 4,
         NotaCreditoElectronica = 3
    }
}
