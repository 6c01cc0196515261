/*
 * Describes one payment to reverse when a sale is annulled: its amount, document, payment type and
 * display text.
 */
using System;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.FormaPago
{
    public class ReversaPagosAnulacion

    {
        #region Propiedades

        public Boolean Reversa { get; set; }

        public String Texto { get; set; }

        public Decimal Monto { get; set; }

        public string Documento { get; set; }

        public Guid IdTipoPago { get; set; }

        public bool Modificable { get; set; }
        #endregion

        #region Constructores

        /// <summary>
        /// New entries default to being reversed and editable.
        /// </summary>
        public ReversaPagosAnulacion()
        {
            Reversa = true;
            Modificable = true;
        }


        #endregion
    }
}
