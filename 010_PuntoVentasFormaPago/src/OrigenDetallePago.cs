namespace PuntoVentas.Common.Enums
{
    public static class Enumeradores
    {
        /// <summary>
        /// Where the cash of a payment comes from (DetallePagoEfectivo.Origen): 1 is taken out of
        /// the daily cash box, 2 from other funds.
        /// </summary>
        public enum OrigenDetallePago
        {
            DescuentoDeCajaDiaria = 1,
            Cambio = 2
        }
    }
}
