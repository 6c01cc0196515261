/*
 * Holds one row of an article import, where each property maps to a grid column (indexes 0 to 26)
 * and, for most properties, to a nullable XML element. Each setter cleans the incoming value as it
 * arrives. String columns pass through MascarasUtil.TextFormateado. Percentages are kept from 0 to
 * below 1000 and reduced to two decimals by FormateaPorcentaje, and several numeric columns turn
 * an empty value into 0, or into 100 for MaxDesc. Many setters leave the previous value in place
 * when the input is out of range, so the last valid assignment is the one kept. PrecioFinal is
 * recomputed on every read by CalcularPrecio, which uses the normalized backing fields, the
 * configured default tax and, when CodImp2 is set, a par_impuesto lookup.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Linq;
using System.Xml.Serialization;

namespace PuntoVentas.Inventario.Models
{
    public class ImportarArticulosAlternativa
    {
        public int id;

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 0, TituloColumna = "Es Servicio")]
        public bool? EsServicio { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 1, TituloColumna = "Estilo")]
        public string Codigo2
        {
            get { return _codigo2; }
            // Unlike the other code columns this passes false as the third argument to
            // TextFormateado; a null cell is stored as null.
            set { _codigo2 = value == null ? null : MascarasUtil.TextFormateado(100, value.ToString(), false); }
        }

        private string _codigo2 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 2, TituloColumna = "Color")]
        public string Codigo3
        {
            get { return _codProducto3; }
            // A null value stays null; any other value goes through TextFormateado with 100 and
            // true, the same call most code columns below use.
            set { _codProducto3 = value == null ? null : MascarasUtil.TextFormateado(100, value.ToString(), true); }
        }

        private string _codProducto3 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 3, TituloColumna = "Talla")]
        public string Codigo4
        {
            get { return _codProducto4; }
            set { _codProducto4 = value == null ? null : MascarasUtil.TextFormateado(100, value.ToString(), true); }
        }

        private string _codProducto4 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 4, TituloColumna = "Cód.Departamento")]
        public string CodDepartamento
        {
            get { return _coddepartamento; }
            set { _coddepartamento = value == null ? null : MascarasUtil.TextFormateado(100, value.ToString(), true); }
        }

        private string _coddepartamento { get; set; }

        [ColumnaGrid(Index = 5, TituloColumna = "Cód.Artículo")]
        public string CodArticulo
        {
            get { return _codarticulo; }
            set { _codarticulo = value == null ? null : MascarasUtil.TextFormateado(100, value.ToString(), true); }
        }

        private string _codarticulo { get; set; }

        [ColumnaGrid(Index = 6, TituloColumna = "Nombre Art.")]
        public string NombreArticulo
        {
            // Reading always yields the name built from Estilo, Color and Talla separated by
            // spaces, whatever was assigned; for example "A1", "Rojo" and "M" give "A1 Rojo M",
            // and a null part adds nothing between its spaces.
            get { return Codigo2 + " " + Codigo3 + " " + Codigo4; }
            set { _nombrearticulo = value == null ? null : MascarasUtil.TextFormateado(200, value.ToString(), true); }
        }

        private string _nombrearticulo { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 7, TituloColumna = "Gravado")]
        public bool? Gravado { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 8, TituloColumna = "IV Porcentaje")]
        public decimal? IviPercent
        {
            get { return _ivipercent; }
            set
            {
                decimal number = 0;
                // Only a present value that parses back from its own string form and lies in [0,
                // 1000) is stored, rounded by FormateaPorcentaje; for example 13.456 becomes
                // 13.46, while 1000 or -5 leave the previous percentage untouched.
                if (value.HasValue && decimal.TryParse(value.ToString(), out number))
                {
                    if ((number < 1000) && (number >= 0))
                    {
                        _ivipercent = FormateaPorcentaje(value.ToString());
                    }
                }
                else if (!value.HasValue || value.ToString() == string.Empty)
                {
                    // A null value clears both the percentage and Gravado, so a Gravado set before
                    // a null percent is lost; CalcularPrecio then falls back to the configured
                    // default tax.
                    _ivipercent = null;
                    Gravado = null;
                }
            }
        }

        private decimal? _ivipercent { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 9, TituloColumna = "Cód.Impto 2")]
        public string CodImp2
        {
            get { return _codimp2; }
            set { _codimp2 = value == null ? null : MascarasUtil.TextFormateado(100, value.ToString(), true); }
        }

        private string _codimp2 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 10, TituloColumna = "Impuesto 2")]
        public decimal? Impuesto2
        {
            get { return _impuesto2; }
            set
            {
                decimal number = 0;
                // Uses the same range check and rounding as IviPercent, but a null or out-of-range
                // value keeps the previous amount instead of clearing it.
                if (value.HasValue && decimal.TryParse(value.ToString(), out number))
                {
                    if ((number < 1000) && (number >= 0))
                    {
                        _impuesto2 = FormateaPorcentaje(value.ToString());
                    }
                }
            }
        }

        private decimal? _impuesto2 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 11, TituloColumna = "Cód.Proveedor")]
        public string CodProveedor
        {
            get { return _codproveedor; }
            set { _codproveedor = value == null ? null : MascarasUtil.TextFormateado(100, value.ToString(), true); }
        }

        private string _codproveedor { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 12, TituloColumna = "Cód.Bodega")]
        public string CodBodega
        {
            get { return _codbodega; }
            set { _codbodega = value == null ? null : MascarasUtil.TextFormateado(100, value.ToString(), true); }
        }

        private string _codbodega { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 13, TituloColumna = "Existencias")]
        public decimal? Stock
        {
            get { return _stock; }
            set
            {
                decimal number = 0;
                // A null value formats as an empty string, which fails to parse, so number stays 0
                // and an empty cell is stored as 0 rather than null.
                decimal.TryParse(value.ToString(), out number);
                _stock = number;
            }
        }

        private decimal? _stock { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 14, TituloColumna = "Base Cálculo")]
        public string BaseCalculo
        {
            get { return _basecalculo; }
            set
            {
                int valor;
                // Only text that parses to 1, 2 or 3 is kept, as written; null, non-numeric text
                // or other numbers such as "4" store null, which makes CalcularPrecio return 0.
                int.TryParse(value, out valor);
                if (valor >= 1 && valor <= 3)
                {
                    _basecalculo = value;
                }
                else
                {
                    _basecalculo = null;
                }
            }
        }

        private string _basecalculo { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 15, TituloColumna = "Coeficiente 1(%)")]
        public decimal? Coeficiente1
        {
            get { return _coeficiente1; }
            set
            {
                decimal number = 0;
                // Accepted exactly as Impuesto2 is; Coeficiente2 below follows the same rule.
                if (value.HasValue && decimal.TryParse(value.ToString(), out number))
                {
                    if ((number < 1000) && (number >= 0))
                    {
                        _coeficiente1 = FormateaPorcentaje(value.ToString());
                    }
                }
            }
        }

        private decimal? _coeficiente1 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 16, TituloColumna = "Coeficiente 2(%)")]
        public decimal? Coeficiente2
        {
            get { return _coeficiente2; }
            set
            {
                decimal number = 0;
                if (value.HasValue && decimal.TryParse(value.ToString(), out number))
                {
                    if ((number < 1000) && (number >= 0))
                    {
                        _coeficiente2 = FormateaPorcentaje(value.ToString());
                    }
                }
            }
        }

        private decimal? _coeficiente2 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 17, TituloColumna = "Redondeo")]
        public int? Redondeo
        {
            get { return _redondeo; }
            set
            {
                int valor;
                // A null value parses as 0 and is stored as 0; integers from -2 to 2 are stored,
                // and anything else leaves the previous value, which CalcularPrecio passes to
                // RedondearPrecio.
                int.TryParse(value.ToString(), out valor);
                if (valor >= -2 && valor <= 2)
                {
                    _redondeo = valor;
                }
            }
        }

        private int? _redondeo { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 18, TituloColumna = "Suma Fija")]
        public decimal? SumaFija
        {
            get { return _sumafija; }
            set
            {
                decimal number = 0;
                // A null value becomes 0, while a negative amount is ignored and the previous
                // value kept; PrecioVenta and PrecioCompra below use the same rule.
                decimal.TryParse(value.ToString(), out number);
                if (number >= 0)
                {
                    _sumafija = number;
                }
            }
        }

        private decimal? _sumafija { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 19, TituloColumna = "Precio Venta")]
        public decimal? PrecioVenta
        {
            get { return _precioventa; }
            set
            {
                decimal number = 0;
                decimal.TryParse(value.ToString(), out number);
                if (number >= 0)
                {
                    _precioventa = number;
                }
            }
        }

        private decimal? _precioventa { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 20, TituloColumna = "Máx.Descuento")]
        public decimal? MaxDesc
        {
            get { return _maxdesc; }
            set
            {
                // max is the fallback: a null value, or one outside 0 to 100, stores 100.
                int max = 100;
                decimal number = 0;
                if (value.HasValue && decimal.TryParse(value.ToString(), out number))
                {
                    if ((number <= 100) && (number >= 0))
                    {
                        decimal x;
                        // Zero returns early because "#.##" formats it as an empty string, which
                        // Convert.ToDecimal cannot parse.
                        if (number == 0) { x = 0; _maxdesc = x; return; }

                        x = Convert.ToDecimal(value);
                        // Other values are rounded to two decimals through their "#.##" text form;
                        // for example 12.3456 becomes 12.35.
                        _maxdesc = Convert.ToDecimal(x.ToString("#.##"));
                    }
                    else
                    {
                        _maxdesc = max;
                    }
                }
                else if (!value.HasValue || value.ToString() == string.Empty)
                {
                    _maxdesc = max;
                }
            }
        }

        private decimal? _maxdesc { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 21, TituloColumna = "Actualiza existencia")]
        public bool? Actualiza { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 22, TituloColumna = "Venta al Peso")]
        public bool? VentaPeso { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 23, TituloColumna = "Precio Compra")]
        public decimal? PrecioCompra
        {
            get { return _preciocompra; }
            set
            {
                decimal number = 0;
                decimal.TryParse(value.ToString(), out number);
                if (number >= 0)
                {
                    _preciocompra = number;
                }
            }
        }

        private decimal? _preciocompra { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 24, TituloColumna = "Ud.Medida")]
        public string UMedida
        {
            get { return _umedida; }
            set { _umedida = value == null ? null : MascarasUtil.TextFormateado(4, value.ToString(), true); }
        }

        private string _umedida { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 25, TituloColumna = "N° Serie")]
        public string NSerie
        {
            get { return _nserie; }
            set { _nserie = value == null ? null : MascarasUtil.TextFormateado(40, value.ToString(), true); }
        }

        private string _nserie { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 26, TituloColumna = "Precio manual sin impuesto inlcuido")]
        public bool? ImpuestoIncluido { get; set; }

        /// <summary>
        /// Computed on every read, and the empty setter discards any value assigned to it; each
        /// read with CodImp2 set also creates a ControladorGenerico and queries par_impuesto.
        /// </summary>
        public decimal? PrecioFinal { get { return CalcularPrecio(); } set { } }

        public bool ConflictoTallas { get; set; }

        public bool NuevoDato { get; set; }

        [XmlElement(IsNullable = true)]
        public string CodProducto { get { return CodArticulo; } }
        private string _codProducto { get; set; }

        [XmlElement(IsNullable = true)]
        public string NombreProducto { get { return NombreArticulo; } }
        private string _nombreproducto { get; set; }

        /// <summary>
        /// Converts the text back to a decimal and rounds it to two decimals; the setters only call
        /// it with values from 0 to below 1000.
        /// </summary>
        private decimal FormateaPorcentaje(string value)
        {
            decimal number = System.Convert.ToDecimal(value);

            // "#.##" would render zero as an empty string that cannot be converted back.
            if (number == 0)
                return 0;

            string val = number.ToString("#.##");
            // For example 999.998 formats as "1000" and is stored as 999.99, so the result stays
            // inside the setters' range.
            val = val == "1000" ? "999.99" : val;

            return System.Convert.ToDecimal(val);
        }

        /// <summary>
        /// Returns 0 when BaseCalculo is null or matches none of "1", "2" or "3"; otherwise it
        /// delegates to TipoCalculoPrecio and rounds the result with Redondeo.
        /// </summary>
        private decimal CalcularPrecio()
        {
            decimal precio = 0, ivipercent = 0;
            decimal impuesto2 = 0;
            decimal precioSinImpuesto;

            // A null IviPercent falls back to the default tax percentage from the configuration
            // instance.
            ivipercent = IviPercent ?? Configuracion.Core.Configuracion.Instancia(false).Localizacion.ImpuestoPorDefecto.Porcentaje;

            // The second tax counts only when CodImp2 matches a par_impuesto row by
            // imp_codigo_cod; in that case Impuesto2 is used, or the catalogue percentage if
            // Impuesto2 is null. An unmatched code yields 0 even if Impuesto2 holds a value, and
            // with CodImp2 null Impuesto2 is not used.
            if (CodImp2 != null)
            {
                var controladorGenerico = new ControladorGenerico<par_impuesto>(false, true);
                par_impuesto impuesto = controladorGenerico.ConexionDB.par_impuesto.Where(x => x.imp_codigo_cod.Equals(CodImp2)).FirstOrDefault();

                if (impuesto != null)
                {
                    impuesto2 = Impuesto2 ?? impuesto.imp_porcentaje_por;
                }
                else
                {
                    impuesto2 = (decimal)0;
                }
            }

            // precioSinImpuesto holds the sum of the two percentages, not a price; for example 13
            // + 2 gives 15.
            precioSinImpuesto = System.Convert.ToDecimal(ivipercent + impuesto2);

            if (_basecalculo != null)
            {
                // Backing fields are read directly, so every input is the value the setters
                // already normalized; missing numbers count as 0, and a null Gravado or
                // ImpuestoIncluido counts as false.
                decimal preciocompra = _preciocompra ?? 0;
                bool gravado = Gravado.HasValue && Gravado.Value;
                decimal porcentaje = _coeficiente1 ?? 0;
                decimal porcentaje2 = _coeficiente2 ?? 0;
                decimal sumaFija = _sumafija ?? 0;
                decimal precioventa = _precioventa ?? 0;
                bool IncluirImpuesto = ImpuestoIncluido.HasValue && ImpuestoIncluido.Value;

                int redondeo = _redondeo ?? 0;

                if (_basecalculo == "1")
                {
                    // Bases 1 and 3 take the same path here: the purchase price with both
                    // coefficients and the fixed sum, always passing true as the last argument.
                    decimal calculoprecio = TipoCalculoPrecio.CalcularPrecio(gravado, preciocompra, porcentaje, porcentaje2, sumaFija, precioSinImpuesto, true);
                    precio = TipoCalculoPrecio.RedondearPrecio(redondeo, calculoprecio);
                }
                else if (_basecalculo == "2")
                {
                    // Base 2 starts from the sale price with zero coefficients and a zero fixed
                    // sum, and passes ImpuestoIncluido as the last argument.
                    precio = TipoCalculoPrecio.RedondearPrecio(redondeo, TipoCalculoPrecio.CalcularPrecio(gravado, precioventa, (decimal)0, (decimal)0, (decimal)0, precioSinImpuesto, IncluirImpuesto));
                }
                else if (_basecalculo == "3")
                {
                    precio = TipoCalculoPrecio.RedondearPrecio(redondeo, TipoCalculoPrecio.CalcularPrecio(gravado, preciocompra, porcentaje, porcentaje2, sumaFija, precioSinImpuesto, true));
                }
            }

            return precio;
        }
    }
}
