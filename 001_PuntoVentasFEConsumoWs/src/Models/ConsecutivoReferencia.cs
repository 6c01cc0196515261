/*
 * Pairs a consecutivo string with a clave string as plain properties, both null until set, with no
 * check that they match each other.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class ConsecutivoReferencia
    {
        private string _consecutivo;

        public string consecutivo
        {
            get { return _consecutivo; }
            set { _consecutivo = value; }
        }
        private string _clave;

        public string clave
        {
            get { return _clave; }
            set { _clave = value; }
        }
        
    }
}
