/*
 * Provides the fixed set of voucher formats: three options valued 0, 1 and 2.
 */
using System.Collections.Generic;

namespace PuntoVentas.Common.Modelos
{
    public class TipoVoucher
    {
        public string Tipo { get; set; }
        public int Valor { get; set; }

        public TipoVoucher()
        {
       }
        /// <summary>
        /// Builds a new list on each call in A, B, C order. The numeric value is what identifies
        /// the chosen format.
        /// </summary>
        public List<TipoVoucher> ListaFormatos()
        {
            List<TipoVoucher> lista = new List<TipoVoucher>();
            TipoVoucher opcionA = new TipoVoucher(){ Tipo="Opción A", Valor=0};
            TipoVoucher opcionB = new TipoVoucher(){ Tipo="Opción B", Valor=1};
            TipoVoucher opcionC = new TipoVoucher() { Tipo = "Opción C", Valor = 2 };

            lista.Add(opcionA);
            lista.Add(opcionB);
            lista.Add(opcionC);
            return lista;
        }
    }
}
