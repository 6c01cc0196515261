namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Identification type and number of a party.
    /// </summary>
    public class Identificacion
    {
        /// <summary>
        /// 	Tipo de identificación del receptor, según tabla 5.3.4
        /// </summary>
        public string Tipo { get; set; }

        /// <summary>
        /// Número de identificación, máximo 12.
        /// </summary>
        public string Numero { get; set; }
    }
}
