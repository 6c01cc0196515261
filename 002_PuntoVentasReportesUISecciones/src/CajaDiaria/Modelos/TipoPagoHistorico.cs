namespace PuntoVentas.Reportes.UI.Secciones.CajaDiaria.Modelos
{
    /// <summary>
    /// This class created to resolve the define types that go in report
    /// </summary>
    public class TipoPagoHistorico
    {
        /// <summary>
        /// Property names and types form the report's field binding; renaming breaks report lookup.
        /// </summary>
        public string nombreFP { get; set; }
        public decimal montoFP { get; set; }

        public string tipo { get; set; }
        public short accion { get; set; }
    }
}
