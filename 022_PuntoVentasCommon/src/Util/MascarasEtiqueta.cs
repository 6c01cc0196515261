using DevExpress.XtraEditors;

namespace PuntoVentas.Common.Util
{
    public static class MascarasEtiqueta
    {
        /// <summary>Da al texto de la etiqueta el formato de monto (con el simbolo dado).</summary>
        public static void ToMaskedLblString(this LabelControl etiqueta, string simbolo = "")
        {
            etiqueta.Text = etiqueta.Text.ToMaskedString(simbolo);
        }
    }
}
