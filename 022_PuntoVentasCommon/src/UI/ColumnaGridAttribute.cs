/*
 * A property attribute carrying grid column settings: title, position, width, tooltip, a
 * full-description flag, quantity, amount and percentage flags, and a length.
 */
using System;

namespace PuntoVentas.Common.UI
{
    [AttributeUsage(AttributeTargets.Property)]
    public class ColumnaGridAttribute : Attribute
    {
        public string TituloColumna { get; set; }
        public int Index { get; set; }
        public int AnchoColumna { get; set; }
        public string Tootip { get; set; }
        public bool DescripcionCompleta = false;

        public ColumnaGridAttribute()
        {
            TituloColumna = "";
            Index = 0;
            AnchoColumna = 0;
            UsaCantidad = false;
        }

        public bool UsaCantidad { get; set; }
        public bool UsaMonto { get; set; }
        public bool UsaPorcentaje { get; set; }


        /// <summary>
        /// The width is stored as its absolute value, so -120 becomes 120, and int.MinValue makes
        /// Math.Abs throw OverflowException. The Usa flags and Longitud keep their default values
        /// here.
        /// </summary>
        public ColumnaGridAttribute(string titulo, int index = 0, int anchoColumna = 0, string tooltip = "")
        {
            TituloColumna = titulo;
            Index = index;
            AnchoColumna = System.Convert.ToInt32(System.Math.Abs(anchoColumna));
            Tootip = tooltip;
        }
        public int Longitud { get; set; }
    }
}
