namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Tax authority resolution number and date.
    /// </summary>
    public class Normativa
    {
        /// <summary>
        /// Numero de resolucion-autorizacion de Hacienda
        /// </summary>
        public string NumeroResolucion { get; set; }

        /// <summary>
        /// Fecha de la resolución
        /// </summary>
        public string FechaResolucion { get; set; }

        /// <summary>
        /// The date and key of the document the resolution is given for.
        /// </summary>
        public string FechaEmision { get; set; }
        public string NumeroConsecutivo { get; set; }

    }
}
