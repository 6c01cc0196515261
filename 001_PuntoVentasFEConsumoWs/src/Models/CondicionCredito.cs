/*
 * Carries the terms of a credit sale as plain properties with no computation; nothing here derives
 * InteresCorriente or MontoCuota from the other values.
 */
using System;

namespace PuntoVentas.FE.ConsumoWs.Models
{
    public class CondicionCredito
    {
        private string _condiciones;

        public string condiciones
        {
            get { return _condiciones; }
            set { _condiciones = value; }
        }

        /// <summary>
        /// Defaults to 0 until set; no range is enforced.
        /// </summary>
        private int _CantidadCuotas;

        public int CantidadCuotas
        {
            get { return _CantidadCuotas; }
            set { _CantidadCuotas = value; }
        }

        /// <summary>
        /// A float, unlike the decimal amounts, so combining it with them needs an explicit cast.
        /// </summary>
        private float _PorcentajeInteresCorriente;

        public float PorcentajeInteresCorriente
        {
            get { return _PorcentajeInteresCorriente; }
            set { _PorcentajeInteresCorriente = value; }
        }


        private decimal _InteresCorriente;

        public decimal InteresCorriente
        {
            get { return _InteresCorriente; }
            set { _InteresCorriente = value; }
        }

        private string _FrecuenciaPago;

        public string FrecuenciaPago
        {
            get { return _FrecuenciaPago; }
            set { _FrecuenciaPago = value; }
        }

        /// <summary>
        /// A DateTime value type, so an unset instance reads as DateTime.MinValue rather than null.
        /// </summary>
        private DateTime _ProximoPago;

        public DateTime ProximoPago
        {
            get { return _ProximoPago; }
            set { _ProximoPago = value; }
        }

        private decimal _MontoCuota;

        public decimal MontoCuota
        {
            get { return _MontoCuota; }
            set { _MontoCuota = value; }
        }
    }
}
