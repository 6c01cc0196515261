/*
 * Holds summary totals as nullable decimals, plus currency, COMPROBANTE and TIPOCOMPROBANTE
 * strings, each a get/set property over a private field. No total is derived from another here:
 * TOTALVENTANETA, TOTALCOMPROBANTE and the rest are stored exactly as set, so consistency between
 * them depends entirely on whoever fills the object.
 */
namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class VIEW_FE_RESUMEN_FACTURA
    {
        private string _codigomoneda;
        /// <summary>
        /// TIPOCAMBIO is nullable, so converting with TOTALCOMPROBANTE * TIPOCAMBIO yields null,
        /// not zero, when either side is null.
        /// </summary>
        private decimal? _tipocambio;
        private decimal? _totalservgravados;
        private decimal? _totalservexentos;
        private decimal? _totalmercanciasgravadas;
        private decimal? _totalmercanciasexentas;
        private decimal? _totalgravado;
        private decimal? _totalexento;
        private decimal? _totalventa;
        /// <summary>
        /// When recomputing totals, with TOTALVENTA 100 and TOTALDESCUENTOS null, TOTALVENTA -
        /// TOTALDESCUENTOS is null rather than 100, so missing parts need GetValueOrDefault()
        /// first. Decimal keeps 100.10 - 0.10 at exactly 100.00, with no binary rounding.
        /// </summary>
        private decimal? _totaldescuentos;
        private decimal? _totalventaneta;
        private decimal? _totalimpuesto;
        private decimal? _totalcomprobante;
        private string _comprobante;
        private string _tipoComprobante;

        public string CODIGOMONEDA
        {
            get => _codigomoneda;
            set => _codigomoneda = value;
        }

        public decimal? TIPOCAMBIO
        {
            get => _tipocambio;
            set => _tipocambio = value;
        }

        public decimal? TOTALSERVGRAVADOS
        {
            get => _totalservgravados;
            set => _totalservgravados = value;
        }

        public decimal? TOTALSERVEXENTOS
        {
            get => _totalservexentos;
            set => _totalservexentos = value;
        }

        public decimal? TOTALMERCANCIASGRAVADAS
        {
            get => _totalmercanciasgravadas;
            set => _totalmercanciasgravadas = value;
        }

        public decimal? TOTALMERCANCIASEXENTAS
        {
            get => _totalmercanciasexentas;
            set => _totalmercanciasexentas = value;
        }

        public decimal? TOTALGRAVADO
        {
            get => _totalgravado;
            set => _totalgravado = value;
        }

        public decimal? TOTALEXENTO
        {
            get => _totalexento;
            set => _totalexento = value;
        }

        public decimal? TOTALVENTA
        {
            get => _totalventa;
            set => _totalventa = value;
        }

        public decimal? TOTALDESCUENTOS
        {
            get => _totaldescuentos;
            set => _totaldescuentos = value;
        }

        public decimal? TOTALVENTANETA
        {
            get => _totalventaneta;
            set => _totalventaneta = value;
        }

        public decimal? TOTALIMPUESTO
        {
            get => _totalimpuesto;
            set => _totalimpuesto = value;
        }

        public decimal? TOTALCOMPROBANTE
        {
            get => _totalcomprobante;
            set => _totalcomprobante = value;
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
