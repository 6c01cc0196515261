/*
 * Records the document behind a tax exemption as plain properties; the class computes nothing.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class Exoneracion
    {
        private string _TipoDocumento;

        public string TipoDocumento
        {
            get { return _TipoDocumento; }
            set { _TipoDocumento = value; }
        }
        private string _NumeroDocumento;

        public string NumeroDocumento
        {
            get { return _NumeroDocumento; }
            set { _NumeroDocumento = value; }
        }
        private string _NombreInstitucion;

        public string NombreInstitucion
        {
            get { return _NombreInstitucion; }
            set { _NombreInstitucion = value; }
        }
        /// <summary>
        /// A string, so its date format is left to whoever sets it.
        /// </summary>
        private string _FechaEmision;

        public string FechaEmision
        {
            get { return _FechaEmision; }
            set { _FechaEmision = value; }
        }
        /// <summary>
        /// Stored independently of PorcentajeCompra; nothing recalculates one from the other.
        /// </summary>
        private decimal _MontoImpuesto;

        public decimal MontoImpuesto
        {
            get { return _MontoImpuesto; }
            set { _MontoImpuesto = value; }
        }
        /// <summary>
        /// An int, so only whole percentages fit; nothing limits it to 0 to 100.
        /// </summary>
        private int _PorcentajeCompra;

        public int PorcentajeCompra
        {
            get { return _PorcentajeCompra; }
            set { _PorcentajeCompra = value; }
        }

    }
}
