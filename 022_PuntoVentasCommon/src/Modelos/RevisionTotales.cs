/*
 * Compares a currency's remembered amount with the amount entered. It classifies the gap as
 * surplus, shortage or none, and gives its size as a positive value.
 */
using System;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Common.Modelos
{
    public class RevisionTotales
    {
        public Guid IDMoneda { get; set; }
        public string NombreMoneda { get; set; }
        public string Simbolo { get; set; }
        public decimal? valorMemoria { get; set; }
        public decimal? valorDigitado { get; set; }
        /// <summary>
        /// Any code other than 1 shows the shortage text, including 0 when a value is missing and 3
        /// when both values match.
        /// </summary>
        public string TipoDiferenciaNombre
        {
            get
            {
                switch (TipoDiferencia)
                {
                    case 1:
                        return StringFormsUtil.cjAMsjSobrante;
                    case 2:
                    default:
                        return StringFormsUtil.cjAMsjFaltante;
                }
            }
        }

        /// <summary>
        /// Never negative when both values exist: a surplus is entered minus remembered, and a
        /// shortage is remembered minus entered. Example: remembered 100 and entered 90 gives type
        /// 2 and a difference of 10. Returns -1 when either value is null.
        /// </summary>
        public decimal valorDiferencia
        {
            get
            {
                switch (TipoDiferencia)
                {
                    case 1:
                        return Convert.ToDecimal(valorDigitado - valorMemoria);
                    case 2:
                        return Convert.ToDecimal(valorMemoria - valorDigitado);
                    case 3:
                        return 0;
                    default:
                        return -1;
                }
            }
        }
        /// <summary>
        /// Posibles valores: 0 Sin definir, 1 Sobrante, 2 Faltante, 3 Sin diferencias.
        /// </summary>
        public short TipoDiferencia
        {
            get
            {
                // Both values must be present; a null in either one yields 0.
                if (valorMemoria != null && valorDigitado != null)
                {
                    if (valorDigitado > valorMemoria)
                    {
                        return 1;
                    }
                    else if (valorDigitado < valorMemoria)
                    {
                        return 2;
                    }
                    else
                    {
                        return 3;
                    }
                }
                else
                    return 0;
            }
        }
    }
}
