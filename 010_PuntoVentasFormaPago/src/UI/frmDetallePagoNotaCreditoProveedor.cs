/*
 * Lets the user choose supplier credit notes to cover an amount by ticking rows in a grid. The
 * constructor keeps clones of the incoming notes and detail, then binds the notes that are either
 * free or already in the detail. Each tick assigns or clears a note's used amount against the
 * remaining balance and refreshes the total label and the Continue button. Continue writes the
 * detail and its total into the payment and closes with OK. Cancel, once confirmed, restores the
 * used amounts and the detail's contents from the clones.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

#endregion

namespace PuntoVentas.FormaPago.UI
{
    public partial class frmDetallePagoNotaCreditoProveedor : XtraForm
    {
        /// <summary>
        /// Stays an empty detail unless the constructor receives one, in which case it holds a
        /// clone that Volver uses to rebuild the selection.
        /// </summary>
        private readonly DetallePagoNotaCreditoProveedor DetalleOriginal = new DetallePagoNotaCreditoProveedor();
        private DetallePagoNotaCreditoProveedor Detalle;
        public List<NotaCredito> NotasUsadasDetalle = new List<NotaCredito>();
        private Pago pago;

        private decimal MontoACancelar;
        private List<NotaCredito> NotasCredito;
        /// <summary>
        /// Clones of every incoming note, taken before any edit. The notes in NotasCredito are the
        /// caller's own objects and are changed in place, so Volver reads the prior
        /// ImporteUtilizado from here by IdNotaCredito.
        /// </summary>
        private List<NotaCredito> NotasCreditoOriginal;

        public frmDetallePagoNotaCreditoProveedor(Pago pago, DetallePagoNotaCreditoProveedor detalle,
                                                  decimal montoACancelar, List<NotaCredito> notasCredito)
        {
            NotasCredito = notasCredito;
            NotasCreditoOriginal = new List<NotaCredito>();
            NotasCredito.ForEach(n => NotasCreditoOriginal.Add(n.Clone()));
            MontoACancelar = montoACancelar;
            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            Detalle = detalle;
            if (detalle != null)
            {
                DetalleOriginal = detalle.Clone();
            }
            this.pago = pago;
            CargarListaNotas();
        }

        /// <summary>
        /// When no detail was given, an empty one is created so that the selection handlers and
        /// CalcularTotalNotas always have a Detalle to work with.
        /// </summary>
        private void CargarListaNotas()
        {
            if (Detalle == null)
            {
                Detalle = new DetallePagoNotaCreditoProveedor();
            }
            // Notes used elsewhere are hidden, but notes already in this detail stay visible so
            // their tick can be cleared.
            notaCreditoBindingSource.DataSource =
                NotasCredito.Where(n => Detalle.NotasCredito.Contains(n) || !n.Utilizada).ToList();
        }

        private void CargarControles()
        {
            lblTotal.Font = new Font(lblTotal.Font, FontStyle.Bold);
            ValidacionUtil.PintarLineas(viewNotas);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
        }


        #region AsignarTextosControles

        private void AsignarTextosControles()
        {
            Text = StringFormsUtil._fpaTextTitFormaPagoNotaCredito;

            clmNotaComprobante.Caption = StringFormsUtil._fpaTextClmNotaComprobante;
            clmNotaFecha.Caption = StringFormsUtil._genLblFecha;
            clmNotaImporte.Caption = StringFormsUtil._fpaTextClmNotaImporte;
            btnContinuar.Text = StringFormsUtil._fpaTextBtnContinuar;
            btnVolver.Text = StringFormsUtil._genTextBtnCancelar;


            clmNotaUtilizada.ToolTip = StringFormsUtil._fpaToolTipClmNotaUtilizada;
            clmNotaComprobante.ToolTip = StringFormsUtil._fpaToolTipClmNotaComprobante;
            clmNotaFecha.ToolTip = StringFormsUtil._fpaToolTipClmNotaFecha;
            clmNotaImporte.ToolTip = StringFormsUtil._fpaToolTipClmNotaImporte;

            btnVolver.ToolTip = StringFormsUtil._fpaToolTipBtnVolver;
            btnContinuar.ToolTip = StringFormsUtil._fpaTextBtnContinuar;
        }

        #endregion

        private void CalcularTotalNotas()
        {
            lblTotal.Text = StringFormsUtil._fpaTextLblTotalNotasCredito + " " +
                MascarasUtil.ToMaskedString(Detalle.Monto.ToString(), "", "C5");
        }

        private void Volver()
        {
            FrmDialogo frmDialogo = new FrmDialogo();
            DialogResult dialog = frmDialogo.Show
                (StringFormsUtil._genTitMsjCYLERIX,
                 StringFormsUtil._fpaMsjConfVolver, FrmDialogo.ImagenDialogo.Interrogacion,
                 FrmDialogo.BotonDialogo.SiNo);

            // Only this answer undoes the edits. Any other answer sets None, which cancels the
            // close that btnVolver's designer DialogResult of Cancel would otherwise cause.
            if (dialog == DialogResult.OK)
            {
                //Quito los importes utiizados de las notas de credito
                foreach (NotaCredito nota in NotasCredito)
                {
                    nota.ImporteUtilizado =
                        NotasCreditoOriginal.Where(n => n.IdNotaCredito == nota.IdNotaCredito).FirstOrDefault().
                            ImporteUtilizado;
                }
                //Limpio las notas de credito usadas
                Detalle.NotasCredito.ForEach(n => n.ImporteUtilizado = 0);
                // The order matters. Amounts first come back from the snapshot, then the current
                // selection is zeroed and emptied, and then the notes of the saved detail get
                // their saved amounts, so those last values win.
                Detalle.NotasCredito.RemoveAll(n => true);

                //Cargo las notas de credito salvadas
                foreach (var det in DetalleOriginal.NotasCredito)
                {
                    var notaCredito = NotasCredito.Where(n => n.IdNotaCredito == det.IdNotaCredito).First();

                    notaCredito.ImporteUtilizado = det.ImporteUtilizado;
                    Detalle.NotasCredito.Add(notaCredito);
                }

                DialogResult = DialogResult.Cancel;
            }
            else DialogResult = DialogResult.None;
        }


        private void GuardarDetalles()
        {
            // The total goes through the mask formatting and is parsed back, so pago.Monto holds
            // the formatted value rather than the raw sum.
            pago.Monto = Convert.ToDecimal(MascarasUtil.ToMaskedString(Detalle.Monto));
            pago.Detalles = Detalle;
            DialogResult = DialogResult.OK;
        }

        #region Eventos

        private void btnVolver_Click(object sender, EventArgs e)
        {
            Volver();
        }

        private void chkNotautilizada_EditValueChanging(object sender, ChangingEventArgs e)
        {
            NotaCredito notaCredito = notaCreditoBindingSource.Current as NotaCredito;


            // A tick on a free note adds it to the detail. Clearing a tick, or ticking a note that
            // is already Utilizada, goes to the else branch and removes the note.
            if ((bool)e.NewValue && !notaCredito.Utilizada)
            {
                // Remaining balance. For example, MontoACancelar 100, pago.Monto 0 and
                // Detalle.Monto 70 give a resto of 30.
                decimal resto = -Detalle.Monto + MontoACancelar + pago.Monto;

                //Si ya se utilizo todo el dinero no se puede agregar mas notas de credito
                if (resto <= 0)
                {
                    // Cancelling the change keeps the checkbox unticked, and the note is left
                    // untouched.
                    e.Cancel = true;
                    FrmDialogo frd = new FrmDialogo();
                    frd.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fpaMsjTotalNotasAlcanzado,
                             FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                // The note covers at most the remaining balance. With a resto of 30, a note of 50
                // uses 30, while a note of 20 uses all 20.
                notaCredito.ImporteUtilizado = notaCredito.Importe < resto ? notaCredito.Importe : resto;
                Detalle.NotasCredito.Add(notaCredito);
            }
            else
            {
                notaCredito.ImporteUtilizado = 0;
                Detalle.NotasCredito.Remove(notaCredito);
            }

            CalcularTotalNotas();
            // Continue is enabled only while at least one note is selected.
            btnContinuar.Enabled = Detalle.NotasCredito.Count >= 1;
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            GuardarDetalles();
        }

        private void viewNotas_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == clmNotaUtilizada)
            {
                NotaCredito nota = e.Row as NotaCredito;
                // The tick column is unbound and only supplies values. Its state always reflects
                // the note's Utilizada flag, which is why the changing handler edits the note
                // itself rather than the cell value.
                if (e.IsGetData)
                    e.Value = nota.Utilizada;
            }
        }

        #endregion
    }
}
