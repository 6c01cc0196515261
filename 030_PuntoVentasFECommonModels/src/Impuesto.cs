namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// Tax on a line, with an optional exemption.
    /// </summary>
    public class Impuesto
    {
        private decimal _Monto;

        /// <summary>
        /// Impuesto: Tipo por impuesto
        ///  Impuesto General sobre las Ventas	01
        /// Impuesto Selectivo de Consumo	02
        /// Impuesto Único a los combustibles	03
        /// Impuesto específico de Bebidas Alcohólicas	04
        /// Impuesto específico sobre las bebidas envasadas sin contenido alcohólico y jabones de tocador	05
        /// Impuesto Específico al Cemento	06
        /// Impuesto Ad-Valorem	07
        /// Otros	99
        /// </summary>
        public string Codigo { get; set; }

        /// <summary>
        /// Tarifa de impuesto.
        /// </summary>
        public decimal Tarifa { get; set; }

        /// <summary>
        /// Monto Total de Impuesto / CalculoCRC de IVA
        /// </summary>
        public decimal Monto
        {
            // Reads round to 5 decimals with banker's rounding, e.g. 1.234565 becomes 1.23456; the
            // stored value keeps full precision.
            get => System.Math.Round(_Monto, 5);
            set => _Monto = value;
        }

        /// <summary>
        /// Optional; null means no exemption on this tax.
        /// </summary>
        public Exoneracion Exoneracion { get; set; }
    }
}
