/*
 * Formats and parses amounts and quantities, and sets numeric, percent and e-mail masks on
 * DevExpress text editors. The decimal counts for amounts and quantities are read once from the
 * first con_personalizar row and cached in static fields. Every formatter and mask method goes
 * through CargarDecimales first, so a changed setting only takes effect in a new process. String
 * inputs are parsed leniently and fall back to zero.
 */
using System;
using System.Globalization;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Mascaras y formatos de montos, cantidades, porcentajes y correos. Los decimales de montos
    /// y cantidades son los de la configuracion de personalizacion (con_personalizar); 2 si no hay.
    /// </summary>
    public static class MascarasUtil
    {
        /// <summary>
        /// Both are null until the first load and are always set together afterwards. Only
        /// _decimalesMonto is checked to decide whether loading already happened.
        /// </summary>
        private static int? _decimalesMonto, _decimalesCantidad;

        private static void CargarDecimales()
        {
            if (_decimalesMonto != null)
                return;
            try
            {
                using (var db = new ControladorGenerico<con_personalizar>())
                {
                    var p = db.GetFuenteDatos().FirstOrDefault();
                    // With no row in the table, both counts default to 2.
                    _decimalesMonto = p != null ? p.psl_decimales_monto_cte : 2;
                    _decimalesCantidad = p != null ? p.psl_decimales_cantidad_cte : 2;
                }
            }
            catch (Exception)
            {
                // Any exception while reading leaves both counts at 2. The .Value calls below
                // therefore never see null, and later calls do not try the database again.
                _decimalesMonto = _decimalesCantidad = 2;
            }
        }

        public static int DecimalesMontoReporte() { CargarDecimales(); return _decimalesMonto.Value; }

        public static int DecimalesCantidadReporte() { CargarDecimales(); return _decimalesCantidad.Value; }

        /// <summary>Formato numerico de cantidades, p. ej. "n2".</summary>
        public static string SeteaDecimalesCantidad() => "n" + DecimalesCantidadReporte();

        private static decimal ADecimal(string valor)
        {
            decimal d;
            // The current culture wins when both cultures accept the text, so such text is read
            // with local separators. Null or text that neither culture parses gives 0.
            if (decimal.TryParse(valor, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ||
                decimal.TryParse(valor, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                return d;
            return 0m;
        }

        /// <summary>Monto con separadores y los decimales configurados, precedido del simbolo.</summary>
        public static string ToMaskedString(this string valor, string simbolo = "", string formato = "C5")
            => (simbolo ?? "") + ToMaskedString(ADecimal(valor));

        /// <summary>
        /// The N format adds group separators and rounds to the configured places. For example,
        /// 1234.5 with 2 amount decimals gives "1,234.50" under an en-US culture.
        /// </summary>
        public static string ToMaskedString(this decimal valor) => valor.ToString("N" + DecimalesMontoReporte());

        /// <summary>
        /// A null amount is formatted as zero, for example "0.00" with 2 decimals.
        /// </summary>
        public static string ToMaskedString(this decimal? valor) => ToMaskedString(valor ?? 0m);

        public static string ToMaskedCantString(this string valor, string simbolo = "")
            => (simbolo ?? "") + ToMaskedCantString(ADecimal(valor));

        public static string ToMaskedCantString(this decimal valor) => valor.ToString("N" + DecimalesCantidadReporte());

        /// <summary>Monto redondeado a los decimales configurados.</summary>
        public static decimal ToMaskedDecimal(decimal valor) => Math.Round(valor, DecimalesMontoReporte());

        /// <summary>
        /// Null stays null instead of becoming zero, unlike the string formatters.
        /// </summary>
        public static decimal? ToMaskedDecimal(decimal? valor) => valor.HasValue ? ToMaskedDecimal(valor.Value) : (decimal?)null;

        public static decimal MascaraDecimal(decimal valor) => ToMaskedDecimal(valor);

        /// <summary>
        /// Texto cortado al ancho (null como vacío), como TicketFactura.TextFormateado: los tiquetes
        /// lo alinean con su formato de columnas y los códigos y nombres que se guardan o se buscan
        /// (importaciones, proveedores) no llevan relleno.
        /// </summary>
        public static string TextFormateado(int ancho, string texto, bool alineaDerecha = false)
        {
            texto = texto ?? "";
            // Text is only ever cut, never padded. For example, width 5 and "ABCDEFG" give
            // "ABCDE", while "AB" is returned unchanged. A negative width throws from Substring.
            return texto.Length > ancho ? texto.Substring(0, ancho) : texto;
        }

        private static void MascaraNumerica(RepositoryItemTextEdit editor, string mascara, bool usaMascaraComoFormato)
        {
            editor.Mask.MaskType = MaskType.Numeric;
            editor.Mask.EditMask = mascara;
            // When true, the mask string also formats the value while the editor is not focused.
            editor.Mask.UseMaskAsDisplayFormat = usaMascaraComoFormato;
        }

        public static void AplicaMascaraImporte(RepositoryItemTextEdit editor, bool usaMascaraComoFormato = true)
            => MascaraNumerica(editor, "n" + DecimalesMontoReporte(), usaMascaraComoFormato);

        public static void AplicaMascaraImporte(TextEdit editor, bool usaMascaraComoFormato = true)
            => AplicaMascaraImporte(editor.Properties, usaMascaraComoFormato);

        public static void AplicaMascaraCantidadesDecimales(RepositoryItemTextEdit editor)
            => MascaraNumerica(editor, SeteaDecimalesCantidad(), true);

        public static void AplicaMascaraCantidadesDecimales(TextEdit editor) => AplicaMascaraCantidadesDecimales(editor.Properties);

        public static void AplicaMascaraPorcentaje(RepositoryItemTextEdit editor) => MascaraNumerica(editor, "P2", true);

        public static void AplicaMascaraPorcentaje(TextEdit editor) => AplicaMascaraPorcentaje(editor.Properties);

        public static void AplicaMascaraCorreo(TextEdit editor) => AplicaMascaraCorreo(editor.Properties);

        public static void AplicaMascaraCorreo(RepositoryItemTextEdit editor)
        {
            editor.Mask.MaskType = MaskType.RegEx;
            // The whole text must be one or more word characters, dots, plus or minus signs, then
            // an @, then a domain label followed by at least one dot-separated label.
            editor.Mask.EditMask = @"[\w.+-]+@[\w-]+(\.[\w-]+)+";
        }
    }
}
