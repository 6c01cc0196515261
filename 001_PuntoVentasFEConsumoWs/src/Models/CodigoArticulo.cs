/*
 * Pairs a code type with a code value as two plain string properties, both null until set.
 */
namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class CodigoArticulo
    {
        private string _Tipo;
        public string Tipo {
            get { return _Tipo; }
            set { _Tipo = value; }
        }
        private string _Codigo;
        public string Codigo
        {
            get { return _Codigo; }
            set { _Codigo = value; }
        }

    }
}
