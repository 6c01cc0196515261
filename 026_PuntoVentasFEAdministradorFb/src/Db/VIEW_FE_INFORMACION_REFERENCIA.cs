/*
 * Holds seven string values for a reference entry as plain get/set properties backed by private
 * fields. None is validated or converted, and every one starts null. FECHAEMISION stays a string,
 * so any date parsing or range check falls to the code that reads it.
 */
namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class VIEW_FE_INFORMACION_REFERENCIA
    {
        private string _tipodoc;
        private string _numero;
        private string _fechaemision;
        private string _codigo;
        private string _razon;
        private string _comprobante;
        private string _tipoComprobante;

        public string TIPODOC
        {
            get => _tipodoc;
            set => _tipodoc = value;
        }

        public string NUMERO
        {
            get => _numero;
            set => _numero = value;
        }

        public string FECHAEMISION
        {
            get => _fechaemision;
            set => _fechaemision = value;
        }

        public string CODIGO
        {
            get => _codigo;
            set => _codigo = value;
        }

        public string RAZON
        {
            get => _razon;
            set => _razon = value;
        }

        public string COMPROBANTE
        {
            get => _comprobante;
            set => _comprobante = value;
        }

        public string TIPOCOMPROBANTE
        {
            get => _tipoComprobante;
            set => _tipoComprobante = value;
        }
    }
}
