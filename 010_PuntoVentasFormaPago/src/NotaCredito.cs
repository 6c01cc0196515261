/*
 * Tracks a credit note's amount and how much of it has been applied, deriving its balance and used
 * state from those two values.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace PuntoVentas.FormaPago {
    public class NotaCredito {    
        public Guid IdNotaCredito { get; set; }
        /// <summary>
        /// True as soon as any positive amount is applied; zero counts as unused.
        /// </summary>
        public bool Utilizada { get { return ImporteUtilizado > 0; } }
        public string Comprobante { get; set; }
        public DateTime Fecha { get; set; }
        public decimal Importe { get; set; }
        public decimal ImporteUtilizado { get; set; }
        /// <summary>
        /// For example, an Importe of 100 with 30 applied leaves 70.
        /// </summary>
        public decimal Saldo { get { return Importe - ImporteUtilizado; } }

        /// <summary>
        /// Copies only the stored values; Utilizada and Saldo recompute from them on the copy.
        /// </summary>
        internal NotaCredito Clone() {
            return new NotaCredito() {
                Comprobante = this.Comprobante,
                Fecha = this.Fecha,
                IdNotaCredito = this.IdNotaCredito,
                Importe = this.Importe,
                ImporteUtilizado = this.ImporteUtilizado
            };
        }
    }
}
