/*
 * Holds one row of an article import, serialized to XML and shown in grid columns 0 to 30. Text
 * setters pass values through MascarasUtil.TextFormateado with a length limit. Numeric setters
 * parse, range-check and round, and several keep the previous value when input is out of range.
 * PrecioFinal is computed on every read by CalcularPrecio from the validated backing fields, the
 * configured default tax and a par_impuesto lookup. Reading it, including during XML
 * serialization, which covers public read/write properties, can therefore query the database.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;
using PuntoVentas.Configuracion.Core;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Inventario.Models
{
    #region Clases requeridas para documento Importar Artículos

    public class ImportarArticulos
    {
        /// <summary>
        /// Public field with no attributes; XmlSerializer still writes public fields, but it gets
        /// no grid column.
        /// </summary>
        public int id;

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 0, TituloColumna = "Cód.Producto")]
        public String CodProducto
        {
            get
            {
                return _codProducto;
            }
            set
            {
                // Limited to 100 characters through TextFormateado. A null code is stored as
                // null.
                _codProducto = value == null ? null : Common.Util.MascarasUtil.TextFormateado(100, value, true);
            }
        }
        /// <summary>
        /// Private auto-property used as backing store; it only receives null or the value
        /// formatted by CodProducto's setter. The other underscore members below follow the same
        /// pattern.
        /// </summary>
        private String _codProducto { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 1, TituloColumna = "Nombre Prod.")]
        public String NombreProducto
        {
            get
            {
                return _nombreproducto;
            }
            set
            {
                _nombreproducto = value == null ? null : Common.Util.MascarasUtil.TextFormateado(200, value, true);
            }
        }
        private String _nombreproducto { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 2, TituloColumna = "Es Servicio")]
        public bool? EsServicio { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 3, TituloColumna = "Cód.Departamento")]
        public String CodDepartamento
        {
            get
            {
                return _coddepartamento;
            }
            set
            {
                _coddepartamento = value == null ? null : Common.Util.MascarasUtil.TextFormateado(100, value, true);
            }
        }
        private String _coddepartamento { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 4, TituloColumna = "Cód.Artículo")]
        public String CodArticulo
        {
            get
            {
                return _codarticulo;
            }
            set
            {
                _codarticulo = value == null ? null : Common.Util.MascarasUtil.TextFormateado(100, value, true);
            }
        }
        private String _codarticulo { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 5, TituloColumna = "Nombre Art.")]
        public String NombreArticulo
        {
            get
            {
                return _nombrearticulo;
            }
            set
            {
                _nombrearticulo = value == null ? null : Common.Util.MascarasUtil.TextFormateado(200, value, true);
            }
        }
        private String _nombrearticulo { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 6, TituloColumna = "Gravado")]
        public bool? Gravado { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 7, TituloColumna = "IV Porcentaje")]
        public decimal? IviPercent
        {
            get
            {
                return _ivipercent;
            }
            set
            {
                decimal tmp = 0;
                // A value in [0, 1000) is rounded by FormateaPorcentaje, so 13.456 becomes 13.46.
                // A value outside that range, such as 1500 or -5, is ignored and the previous
                // percentage stays.
                if (value != null && Decimal.TryParse(value.ToString(), out tmp))
                {
                    if (tmp < 1000 && tmp >= 0)
                        _ivipercent = FormateaPorcentaje(value.ToString());
                }
                else if (value == null || value.ToString() == String.Empty)
                {
                    // Clearing the percentage also clears Gravado, so CalcularPrecio then uses the
                    // configured default tax and treats the row as not gravado.
                    _ivipercent = null;
                    this.Gravado = null;
                }
            }
        }
        private decimal? _ivipercent { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 8, TituloColumna = "Cód.Impto 2")]
        public String CodImp2
        {
            get
            {
                return _codimp2;
            }
            set
            {
                _codimp2 = value == null ? null : Common.Util.MascarasUtil.TextFormateado(100, value, true);
            }
        }
        private String _codimp2 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 9, TituloColumna = "Impuesto 2")]
        public decimal? Impuesto2
        {
            get
            {
                return _impuesto2;
            }
            set
            {
                decimal tmp = 0;
                // Same [0, 1000) rule and rounding as IviPercent, but null is ignored here rather
                // than clearing the field, so an assigned percentage can't be removed through this
                // setter.
                if (value != null && Decimal.TryParse(value.ToString(), out tmp)
                    && tmp < 1000 && tmp >= 0)
                {
                    _impuesto2 = FormateaPorcentaje(value.ToString());
                }
            }
        }
        private decimal? _impuesto2 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 10, TituloColumna = "Cód.Proveedor")]
        public String CodProveedor
        {
            get
            {
                return _codproveedor;
            }
            set
            {
                _codproveedor = value == null ? null : Common.Util.MascarasUtil.TextFormateado(100, value, true);
            }
        }
        private String _codproveedor { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 11, TituloColumna = "Cód.Bodega")]
        public String CodBodega
        {
            get
            {
                return _codbodega;
            }
            set
            {
                _codbodega = value == null ? null : Common.Util.MascarasUtil.TextFormateado(100, value, true);
            }
        }
        private String _codbodega { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 12, TituloColumna = "Existencias")]
        public decimal? Stock
        {
            get
            {
                return _stock;
            }
            set
            {
                decimal tmp = 0;
                // A null Stock yields an empty string from Nullable.ToString, which fails to
                // parse, so it is stored as 0; negative values are kept as given.
                Decimal.TryParse(value.ToString(), out tmp);
                _stock = tmp;
            }
        }
        private decimal? _stock { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 13, TituloColumna = "Base Cálculo")]
        public String BaseCalculo
        {
            get
            {
                return _basecalculo;
            }
            set
            {
                int tmp = 0;
                // The original text is stored, not the parsed number, and CalcularPrecio matches
                // only the exact strings "1", "2" and "3". Anything that doesn't parse to 1
                // through 3, including null or non-numeric text, stores null, which makes
                // PrecioFinal 0.
                Int32.TryParse(value, out tmp);
                if (tmp >= 1 && tmp <= 3)
                {
                    _basecalculo = value;
                }
                else
                {
                    _basecalculo = null;
                }
            }
        }
        private String _basecalculo { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 14, TituloColumna = "Coeficiente 1(%)")]
        public decimal? Coeficiente1
        {
            get
            {
                return _coeficiente1;
            }
            set
            {
                decimal tmp = 0;
                // Same [0, 1000) rule and two-decimal rounding as Impuesto2; null and out-of-range
                // values leave the previous coefficient.
                if (value != null && Decimal.TryParse(value.ToString(), out tmp)
                    && tmp < 1000 && tmp >= 0)
                {
                    _coeficiente1 = FormateaPorcentaje(value.ToString());
                }
            }
        }
        private decimal? _coeficiente1 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 15, TituloColumna = "Coeficiente 2(%)")]
        public decimal? Coeficiente2
        {
            get
            {
                return _coeficiente2;
            }
            set
            {
                decimal tmp = 0;
                // Identical rule to Coeficiente1.
                if (value != null && Decimal.TryParse(value.ToString(), out tmp)
                    && tmp < 1000 && tmp >= 0)
                {
                    _coeficiente2 = FormateaPorcentaje(value.ToString());
                }
            }
        }
        private decimal? _coeficiente2 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 16, TituloColumna = "Redondeo")]
        public int? Redondeo
        {
            get
            {
                return _redondeo;
            }
            set
            {
                int tmp = 0;
                // Null gives an empty string, which fails to parse, so it stores 0. Values outside
                // -2 to 2, such as 3, are ignored and the previous setting stays. CalcularPrecio
                // hands this value to TipoCalculoPrecio.RedondearPrecio.
                Int32.TryParse(value.ToString(), out tmp);
                if (tmp >= -2 && tmp <= 2)
                {
                    _redondeo = tmp;
                }
            }
        }
        private int? _redondeo { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 17, TituloColumna = "Suma Fija")]
        public decimal? SumaFija
        {
            get
            {
                return _sumafija;
            }
            set
            {
                decimal tmp = 0;
                // Null is stored as 0 because its ToString is empty and fails to parse; negative
                // amounts are ignored. No rounding is applied, unlike the percentage fields.
                Decimal.TryParse(value.ToString(), out tmp);
                if (tmp >= 0)
                {
                    _sumafija = tmp;
                }
            }
        }
        private decimal? _sumafija { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 18, TituloColumna = "Precio Venta")]
        public decimal? PrecioVenta
        {
            get
            {
                return _precioventa;
            }
            set
            {
                decimal tmp = 0;
                // Same null-to-0 and non-negative rule as SumaFija.
                Decimal.TryParse(value.ToString(), out tmp);
                if (tmp >= 0)
                {
                    _precioventa = tmp;
                }
            }
        }
        private decimal? _precioventa { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 19, TituloColumna = "Máx.Descuento")]
        public decimal? MaxDesc
        {
            get
            {
                return _maxdesc;
            }
            set
            {
                // Percentages in [0, 100] are rounded to two decimals, so 12.347 becomes 12.35 and
                // 0 stays 0. Anything above 100 or below 0, and null, becomes the default 100.
                Int32 PorcDefault = 100;
                decimal tmp = 0;
                if (value != null && Decimal.TryParse(value.ToString(), out tmp))
                {
                    if (tmp <= 100 && tmp >= 0)
                    {
                        // Zero is handled apart because "#.##" formats 0 as an empty string, which
                        // Convert.ToDecimal can't parse.
                        _maxdesc = Decimal.Zero == tmp ? Decimal.Zero : Convert.ToDecimal(Convert.ToDecimal(value).ToString("#.##"));
                    }
                    else
                    {
                        _maxdesc = PorcDefault;
                    }
                }
                else if (value == null || value.ToString() == String.Empty)
                {
                    _maxdesc = PorcDefault;
                }
            }
        }
        private decimal? _maxdesc { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 20, TituloColumna = "Actualiza existencia")]
        public bool? Actualiza { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 21, TituloColumna = "Venta al Peso")]
        public bool? VentaPeso { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 22, TituloColumna = "Precio Compra")]
        public decimal? PrecioCompra
        {
            get
            {
                return _preciocompra;
            }
            set
            {
                decimal tmp = 0;
                // Same null-to-0 and non-negative rule as SumaFija and PrecioVenta.
                Decimal.TryParse(value.ToString(), out tmp);
                if (tmp >= 0)
                {
                    _preciocompra = tmp;
                }
            }
        }
        private decimal? _preciocompra { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 23, TituloColumna = "Código 2")]
        public String Codigo2
        {
            get
            {
                return _codigo2;
            }
            set
            {
                // Unlike the other code fields, the third TextFormateado argument here is false.
                _codigo2 = value == null ? null : Common.Util.MascarasUtil.TextFormateado(100, value, false);
            }
        }
        private String _codigo2 { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 24, TituloColumna = "Ud.Medida")]
        public String UMedida
        {
            get
            {
                return _umedida;
            }
            set
            {
                _umedida = value == null ? null : Common.Util.MascarasUtil.TextFormateado(4, value, true);
            }
        }
        private String _umedida { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 25, TituloColumna = "N° Serie")]
        public String NSerie
        {
            get
            {
                return _nserie;
            }
            set
            {
                _nserie = value == null ? null : Common.Util.MascarasUtil.TextFormateado(40, value, true);
            }
        }
        private String _nserie { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 26, TituloColumna = "Precio manual sin impuesto inlcuido")]
        public bool? ImpuestoIncluido { get; set; }

        /// <summary>
        /// The size and color fields are stored without any formatting or length limit.
        /// </summary>
        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 27, TituloColumna = "Familia Talla")]
        public String FamiliaTalla { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 28, TituloColumna = "Talla")]
        public String Talla { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 29, TituloColumna = "Familia Color")]
        public String FamiliaColor { get; set; }

        [XmlElement(IsNullable = true)]
        [ColumnaGrid(Index = 30, TituloColumna = "Color")]
        public String Color { get; set; }

        [XmlElement(IsNullable = true)]
        public decimal? PrecioFinal { get { return CalcularPrecio(); } set { } }

        /// <summary>
        /// Has no XmlElement or ColumnaGrid attribute and gets no grid column; nothing in this
        /// class reads or sets it.
        /// </summary>
        public bool ConflictoTallas { get; set; }

        #region Métodos Auxliares

        /// <summary>
        /// Rounds a percentage given as text to at most two decimals by formatting it and parsing
        /// it back in the current culture.
        /// </summary>
        private decimal FormateaPorcentaje(string value)
        {
            // Formatea el %
            decimal Porcentajeini = Convert.ToDecimal(value);

            // Zero returns early because "#.##" renders 0 as an empty string.
            if (Porcentajeini == 0)
                return 0;

            string NumeroConvertido = Porcentajeini.ToString("#.##");
            // Values from 999.995 up round to "1000"; mapping that to 999.99 keeps the result
            // inside the setters' below-1000 range.
            NumeroConvertido = NumeroConvertido == "1000" ? "999.99" : NumeroConvertido;
            return Convert.ToDecimal(NumeroConvertido);
        }

        /// <summary>
        /// Combines the tax percentages with the stored pricing fields and dispatches on the
        /// base-calculation code; without a matching BaseCalculo it returns 0.
        /// </summary>
        private decimal CalcularPrecio()
        {
            decimal precio = 0;
            decimal impuestototal = 0;
            decimal ivipercent = 0;
            decimal impuesto2 = 0;
            // A missing IVI percentage falls back to the default tax of the current localization
            // configuration.
            if (this.IviPercent == null)
            {
                ivipercent = Configuracion.Core.Configuracion.Instancia(false).Localizacion.ImpuestoPorDefecto.Porcentaje;
            }
            else
            {
                ivipercent = (decimal)this.IviPercent;
            }
            if (this.CodImp2 != null)
            {
                // Each call creates a new ControladorGenerico and queries par_impuesto for the
                // first row whose code equals CodImp2, so each read of PrecioFinal reaches the
                // database when CodImp2 is set.
                var imp2 = new ControladorGenerico<par_impuesto>(false, true).ConexionDB.par_impuesto.Where(x => x.imp_codigo_cod.Equals(this.CodImp2)).FirstOrDefault();
                if (imp2 != null)
                {
                    // An explicit Impuesto2 overrides the table percentage. An unknown code
                    // contributes 0 even if Impuesto2 was set.
                    impuesto2 = (this.Impuesto2 == null) ? imp2.imp_porcentaje_por : (decimal)this.Impuesto2;
                }
                else
                {
                    impuesto2 = 0;
                }
            }
            // The percentages are added, so IVI 13 and a second tax of 2 give 15.
            impuestototal = Convert.ToDecimal(ivipercent + impuesto2);
            if (this._basecalculo != null)
            {
                // Reads the backing fields, which hold only setter-validated values. Each null
                // becomes 0, and a null Gravado or ImpuestoIncluido counts as false.
                decimal precioc = this._preciocompra == null ? 0 : (decimal)this._preciocompra;
                // grav is never null, so the casts below only unwrap it.
                Boolean? grav = this.Gravado == null || (Boolean)this.Gravado == false ? false : true;
                decimal coef1 = this._coeficiente1 == null ? 0 : (decimal)this._coeficiente1;
                decimal coef2 = this._coeficiente2 == null ? 0 : (decimal)this._coeficiente2;
                decimal sumaf = this._sumafija == null ? 0 : (decimal)this._sumafija;
                decimal preciov = this._precioventa == null ? 0 : (decimal)this._precioventa;
                Boolean ImpIncl = this.ImpuestoIncluido == null || this.ImpuestoIncluido == false ? false : true;
                int redond = this._redondeo == null ? 0 : (int)this._redondeo;

                // Bases 1 and 3 make the same call: purchase price with both coefficients and the
                // fixed sum, last argument true.
                if (this._basecalculo == "1")
                {
                    decimal prec = TipoCalculoPrecio.CalcularPrecio(
                        (Boolean)grav, precioc, coef1, coef2, sumaf, impuestototal, true);
                    // The result is rounded with the Redondeo setting, which the setter keeps
                    // within -2 to 2.
                    precio = TipoCalculoPrecio.RedondearPrecio(redond, prec);
                }
                else if (this._basecalculo == "2")
                {
                    // Base 2 starts from the sale price with zero coefficients and no fixed sum,
                    // and passes ImpuestoIncluido as the last argument.
                    decimal prec = TipoCalculoPrecio.CalcularPrecio(
                        (Boolean)grav, preciov, 0, 0, 0, impuestototal, ImpIncl);
                    precio = TipoCalculoPrecio.RedondearPrecio(redond, prec);
                }
                else if (this._basecalculo == "3")
                {
                    decimal prec = TipoCalculoPrecio.CalcularPrecio(
                        (Boolean)grav, precioc, coef1, coef2, sumaf, impuestototal, true);
                    precio = TipoCalculoPrecio.RedondearPrecio(redond, prec);
                }
            }
            return precio;
        }

        #endregion
    }

    #endregion

}
