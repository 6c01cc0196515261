/*
 * Carries the fiscal header data printed on Honduran tax tickets. Plain text fields are returned
 * as stored, while RTN, CAI and FechaFinalCai keep raw values and their getters wrap them in
 * StringFormsUtil format strings, so reading them yields labelled text rather than the raw value.
 * The two CAI range bounds are write-only numbers kept as strings and read back only through
 * RangosCai.
 */
using PuntoVentas.Common;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Impresion.Modelos
{
    public class EncabezadoInfoImpositivaHn
    {
        public string RazonSocial { get; set; }
        public string NombreComercial { get; set; }
        public string DireccionCasaMatriz { get; set; }
        public string DireccionComercio { get; set; }
        public string telefono { get; set; }
        public string correo { get; set; }
        public string documento { get; set; }

        private string _RTN;
        public string RTN 
        {
            get
            {
                return string.Format(StringFormsUtil._impRTN, _RTN);
            }
            set { _RTN = value; }
        }

        private string _CAI;
        private string _FechaFinalCai;
        private string _RangoInicialCai;
        private string _RangoFinalCai;

        /// <summary>
        /// If a bound was never set, its slot formats as empty text, since string.Format writes
        /// null arguments as empty.
        /// </summary>
        public string RangosCai
        {
            get 
            {
                return string.Format(StringFormsUtil._impDesdeHasta, _RangoInicialCai, _RangoFinalCai);
            }
        }

        /// <summary>
        /// Write-only: setting 1000 stores "1000" for RangosCai, and there is no getter.
        /// </summary>
        public long RangoInicialCai
        {
            set { _RangoInicialCai = value.ToString(); }
        }

        public long RangoFinalCai
        {
            set { _RangoFinalCai = value.ToString(); }
        }

        public string FechaFinalCai
        {
            get
            {
                return string.Format(StringFormsUtil._impFechaLimitEmisionCai, _FechaFinalCai);
            }
            set { _FechaFinalCai = value; }
        }

        public string CAI
        {
            get
            {
                return string.Format(StringFormsUtil._impCAI, _CAI);
            }
            set { _CAI = value; }
        }
    }
}
