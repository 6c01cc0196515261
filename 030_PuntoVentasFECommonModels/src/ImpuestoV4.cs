namespace PuntoVentas.FE.Common.Models
{
    /// <summary>
    /// V4 tax adding a rate code and a VAT factor.
    /// </summary>
    public class ImpuestoV4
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
        /// CodigoTarifa corresponde a un código que determina el tipo de tarifa que se está utilizando en la operación:
        /// Tarifa 0% (Exento)	01
        /// Tarifa Reducida 1%	02
        /// Tarifa Reducida 2%	03
        /// Tarifa 4%	04
        /// Tarifa Transitoria 0%	05
        /// Tarifa Transitoria 4%	06
        /// Tarifa Transitoria 8%	07
        /// Tarifa General 8%	08
        /// </summary>
        public string CodigoTarifa { get; set; }

        /// <summary>
        /// Tarifa de impuesto.
        /// </summary>
        public decimal Tarifa { get; set; }

        /// <summary>
        /// Monto con decimales a utilizar para calcular el impuesto resultante.
        /// </summary>
        public string FactorIVA { get; set; }

        /// <summary>
        /// Monto Total de Impuesto / CalculoCRC de IVA
        /// </summary>
        public decimal Monto
        {
            // Reads round to 5 decimals using MidpointRounding.ToEven, so 0.000015 gives 0.00002
            // and 0.000025 gives 0.00002.
            get => System.Math.Round(_Monto, 5);
            set => _Monto = value;
        }

        /// <summary>
        /// Optional exemption on this tax.
        /// </summary>
        public ExoneracionV4 Exoneracion { get; set; }
    }
}
