/*
 * Configures DevExpress text editors with a numeric mask of thousands separators and four
 * decimals, and formats decimals as strings in the same shape. The decimal overloads take the sign
 * off, hand the absolute value's text to the string overload, and put "-" back in front. The
 * string overload does the formatting through one shared invariant culture.
 */
using System;
using System.Globalization;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace FacturacionElectronica.Util
{
    public static class Mascara
    {
        /// <summary>
        /// Cloned because the invariant culture itself is read-only, and the string overload sets a
        /// property on this copy's number format.
        /// </summary>
        private static readonly CultureInfo CultInfo = (CultureInfo) CultureInfo.InvariantCulture.Clone();

        public static void AplicaMascaraImportePV6(this RepositoryItemTextEdit textEdit)
        {
            textEdit.MaxLength = 18;
            textEdit.Mask.EditMask = "###,###,###,###,#0.0000;";
            textEdit.Mask.UseMaskAsDisplayFormat = true;
            textEdit.Mask.MaskType = MaskType.Numeric;
            textEdit.Mask.ShowPlaceHolders = false;
            textEdit.Mask.PlaceHolder = '0';
            // The plain TextEdit overload uses Optimistic auto-complete here.
            textEdit.Mask.AutoComplete = AutoCompleteType.None;
        }

        public static void AplicaMascaraImportePV6(this DevExpress.XtraEditors.TextEdit textEdit)
        {
            textEdit.Properties.MaxLength = 18;
            textEdit.Properties.Mask.EditMask = "###,###,###,###,#0.0000;";
            textEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEdit.Properties.Mask.MaskType = MaskType.Numeric;
            textEdit.Properties.Mask.ShowPlaceHolders = false;
            textEdit.Properties.Mask.PlaceHolder = '0';
            textEdit.Properties.Mask.AutoComplete = AutoCompleteType.Optimistic;
        }

        public static string ToMaskedStringPV6(this decimal? valor)
        {
            // A null value formats like zero, giving "0.0000".
            if (!valor.HasValue)
                return "0".ToMaskedStringPV6();

            var esNegativo = valor < 0
                                 ? true
                                 : false;

            if (esNegativo)
                valor = Math.Abs(Convert.ToDecimal(valor));

            return (esNegativo
                        ? "-"
                        : string.Empty) + valor.ToString().ToMaskedStringPV6();
        }

        public static string ToMaskedStringPV6(this decimal valor)
        {
            var esNegativo = valor < 0
                                 ? true
                                 : false;

            if (esNegativo)
                valor = Math.Abs(Convert.ToDecimal(valor));

            return (esNegativo
                        ? "-"
                        : string.Empty) + valor.ToString().ToMaskedStringPV6();
        }

        public static string ToMaskedStringPV6(this string valor)
        {
            CultInfo.NumberFormat.CurrencyNegativePattern = 2;
            // "C4" gives four decimals after the culture's currency symbol, so "1234.5" becomes
            // "¤1,234.5000".
            var valorMascarado = Convert.ToDecimal(valor).ToString("C4", CultInfo);
            // Drops the one-character currency symbol, leaving "1,234.5000".
            return valorMascarado.Substring(1, valorMascarado.Length - 1);
        }
    }
}
