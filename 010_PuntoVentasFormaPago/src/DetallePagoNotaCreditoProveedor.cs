/*
 * Pays with supplier credit notes; the payment amount is always the total applied from the notes
 * it holds.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace PuntoVentas.FormaPago {
    public class DetallePagoNotaCreditoProveedor {
        #region Propiedades

        /// <summary>
        /// Recomputed on each read: an empty list gives 0, and notes with 40 and 25 applied give
        /// 65.
        /// </summary>
        public decimal Monto { get { return NotasCredito.Sum(n => n.ImporteUtilizado); } }

        public List<NotaCredito> NotasCredito { get; set; }

        #endregion Propiedades

        public DetallePagoNotaCreditoProveedor() {
            NotasCredito = new List<NotaCredito>();
        }

        /// <summary>
        /// Deep copy: each note is cloned, so changing ImporteUtilizado on the copy leaves the
        /// original's Monto untouched.
        /// </summary>
        internal DetallePagoNotaCreditoProveedor Clone() {
            DetallePagoNotaCreditoProveedor detalle = new DetallePagoNotaCreditoProveedor();
            NotasCredito.ForEach(n => detalle.NotasCredito.Add(n.Clone()));
            return detalle;
        }
    }
}
