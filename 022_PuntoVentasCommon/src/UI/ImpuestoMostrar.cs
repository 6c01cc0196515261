namespace PuntoVentas.Common.UI
{
    /// <summary>Total de un impuesto en el detalle de impuestos: abreviatura y monto.</summary>
    public class ImpuestoMostrar
    {
        public string abreviatura { get; set; }
        public decimal monto { get; set; }
    }
}
