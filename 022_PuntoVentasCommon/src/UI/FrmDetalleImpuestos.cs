/*
 * Shows a small read-only text box listing taxes as aligned "name : amount" lines, one per line.
 * The constructors that take arguments choose a loader: sale tax details by voucher and voucher
 * type, purchase taxes by purchase, or a temporary purchase whose per-line taxes are added up per
 * tax. A public method fills the box from an in-memory summary list instead. Closing and losing
 * focus only hide the form, so one instance can be shown again, and text changes clear any
 * selection and may turn on a scrollbar.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;

#endregion

namespace PuntoVentas.Common.UI
{
    public partial class FrmDetalleImpuestos : XtraForm
    {
        private bool applicationStart = true;

        #region Constructor

        public FrmDetalleImpuestos()
        {
            InitializeComponent();
            CargarIcono();
        }

        /// <summary>
        /// When ComprobanteCompra is false, both ids filter the sale tax details; when true, the
        /// purchase loader is used instead.
        /// </summary>
        public FrmDetalleImpuestos(Guid IdComprobante, Guid IdTipoComprobante, bool ComprobanteCompra = false)
        {
            InitializeComponent();

            if (!ComprobanteCompra)
            {
                CargarImpuestos(IdComprobante, IdTipoComprobante);
            }
            else
            {
                CargarImpuestosCompra(IdComprobante, IdTipoComprobante);
            }

            // Runs after loading and sets the icon and the window title, replacing the title set
            // by the designer.
            CargarIcono();
        }

        public FrmDetalleImpuestos(Guid idComprobante)
        {
            InitializeComponent();
            CargarImpuestos(idComprobante);
            CargarIcono();
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Resets the text first, so a repeated call replaces the earlier list rather than adding
        /// to it; an empty list leaves the box blank.
        /// </summary>
        public void CargarMemoImpuestosFacturaTemporal(List<DetalleImpuestoResumen> datos)
        {
            memo.ResetText();

            if (datos.Count > 0)
            {
                // The first column is as wide as the longest name, and the second is as wide as
                // the longest ticket-formatted amount.
                int maxLengthDescripcion = datos.Max(d => d.Nombre.Length);
                int maxLengthImporte =
                    datos.Max(d => d.Importe.ToStringTicket().Length);

                // With names "IVA" and "IIBB" and a widest amount of 6 characters, the format is
                // "{0,-4} : {1,6}", giving "IVA  : " followed by the amount right-aligned;
                // string.Format does not cut values longer than the width.
                string format = "{0,-" + maxLengthDescripcion + "} : {1," + maxLengthImporte + "}";

                foreach (DetalleImpuestoResumen detalle in datos)
                {
                    memo.Text += string.Format(
                        format, detalle.Nombre, MascarasUtil.ToMaskedString(detalle.Importe.ToString(), "", "C5")) +
                                 "\r\n";
                }

                // Clears the selection left by the repeated Text assignments.
                memo.DeselectAll();
            }
        }

        private void CargarIcono()
        {
            Icon = Resources.PV7;
            Text = StringFormsUtil._genTitFormImpuestos;
        }

        #endregion

        #region CargaDatos

        /// <summary>
        /// Eager-loads par_impuesto so each row's abbreviation is read without another query, and
        /// writes one line per detail row with no grouping by tax.
        /// </summary>
        private void CargarImpuestos(Guid IdComprobante, Guid IdTipoComprobante)
        {
            ControladorGenerico<fac_detalle_impuesto> db = new ControladorGenerico<fac_detalle_impuesto>(true, true);
            List<fac_detalle_impuesto> lst =
                db.GetFuenteDatos().Include(d => d.par_impuesto).Where(
                    d =>
                        d.dim_comprobante_idt == IdComprobante &&
                        d.tco_id_idt == IdTipoComprobante).ToList();
            if (lst.Count > 0)
            {
                // The second column's width comes from the longest ticket-formatted percentage,
                // while the printed value is the masked dim_monto_imp.
                int maxLengthImpuesto = lst.Max(d => d.par_impuesto.imp_abreviatura_abr.Length);
                int maxLengthPorcentaje =
                    lst.Max(d => d.dim_porcentaje_prc.ToStringTicket().Length);

                string format = "{0,-" + maxLengthImpuesto + "} : {1," + maxLengthPorcentaje + "}";

                foreach (fac_detalle_impuesto impuesto in lst)
                {
                    memo.Text += string.Format(
                        format, impuesto.par_impuesto.imp_abreviatura_abr,
                        MascarasUtil.ToMaskedString(impuesto.dim_monto_imp.ToString(), "", "C5")) +
                                 "\r\n";
                }
            }
        }

        /// <summary>
        /// Filters through each tax row's purchase detail to its purchase id, and writes one line
        /// per tax row.
        /// </summary>
        private void CargarImpuestosCompra(Guid IdComprobante, Guid IdTipoComprobante)
        {
            ControladorGenerico<com_compra_impuesto> db = new ControladorGenerico<com_compra_impuesto>(true, true);
            List<com_compra_impuesto> lst =
                db.GetFuenteDatos().Include(d => d.par_impuesto).Where(
                    d =>
                        d.com_compra_detalle.com_id_idt == IdComprobante).ToList();
            if (lst.Count > 0)
            {
                // As in the sale loader, the width comes from the percentage text while the
                // printed value is cim_importe_total_imp.
                int maxLengthImpuesto = lst.Max(d => d.par_impuesto.imp_abreviatura_abr.Length);
                int maxLengthPorcentaje =
                    lst.Max(d => d.cim_porcentaje_prc.ToStringTicket().Length);

                string format = "{0,-" + maxLengthImpuesto + "} : {1," + maxLengthPorcentaje + "}";

                foreach (com_compra_impuesto impuesto in lst)
                {
                    memo.Text += string.Format(
                        format, impuesto.par_impuesto.imp_abreviatura_abr,
                        MascarasUtil.ToMaskedString(impuesto.cim_importe_total_imp.ToString(), "", "C5")) +
                                 "\r\n";
                }
            }
        }

        /// <summary>
        /// Loads the temporary purchase lines together with their tax rows and each row's tax by
        /// string Include paths, then prints one total per distinct tax.
        /// </summary>
        private void CargarImpuestos(Guid IdCompra)
        {
            ControladorGenerico<com_temporal_compra_detalle> db = new ControladorGenerico<com_temporal_compra_detalle>(true, true);
            List<com_temporal_compra_detalle> lstFactura = db.ConexionDB.com_temporal_compra_detalle
                                                    .Include("com_temporal_detalle_impuesto")
                                                    .Include("com_temporal_detalle_impuesto.par_impuesto")
                                                    .Where(x => x.tce_id_idt == IdCompra).ToList();

            // With no lines there is nothing to show, and the box keeps whatever text it already
            // had.
            if (lstFactura.Count == 0) return;

            List<com_temporal_detalle_impuesto> lstAllImpuestos = new List<com_temporal_detalle_impuesto>();
            List<Guid> lstIdImpuesto = new List<Guid>();

            if (lstFactura.Count > 0)
            {
                int maxLengthImpuesto = 0;
                int maxLengthPorcentaje = 0;

                foreach (com_temporal_compra_detalle detalle in lstFactura)
                {
                    foreach (com_temporal_detalle_impuesto imp in detalle.com_temporal_detalle_impuesto)
                    {
                        // Widths are tracked across the tax rows of every line, so all totals
                        // share one column layout.
                        if (imp.par_impuesto.imp_abreviatura_abr.Length > maxLengthImpuesto) maxLengthImpuesto = imp.par_impuesto.imp_abreviatura_abr.Length;
                        if (imp.tdi_porcentaje_prc.ToStringTicket().Length > maxLengthPorcentaje) maxLengthPorcentaje = imp.tdi_porcentaje_prc.ToStringTicket().Length;

                        lstAllImpuestos.Add(imp);
                        lstIdImpuesto.Add(imp.imp_id_idt);
                    }

                }


                //Elimino los repetidos del array lstIdImpuesto
                lstIdImpuesto =
                    lstIdImpuesto.GroupBy(p => new { p })
                              .Select(lst => new Guid(lst.Key.p.ToString())).ToList();

                // Holds one abbreviation and summed amount per distinct tax, in the order the ids
                // were first met.
                List<ImpuestoMostrar> lstImpuestoMostrar = new List<ImpuestoMostrar>();

                // The count is read once into l while the list shrinks, and each pass takes the
                // first id left and then removes it. With ids [A,B], A rows of 10 and 5 and one B
                // row of 3, pass one gives A = 15 and pass two gives B = 3.
                for (int i = 0, l = lstIdImpuesto.Count; i < l; i++)
                {
                    Guid idn = lstIdImpuesto.FirstOrDefault();
                    decimal sum = lstAllImpuestos
                                    .Where(p => p.imp_id_idt == idn)
                                    .Select(p => p.tdi_importe_total_imp)
                                    .ToList()
                                    .Sum(x => x);

                    // The abbreviation is taken from the first row of that tax; the id came from
                    // these rows, so a match exists.
                    string abre = lstAllImpuestos.Where(x => x.imp_id_idt == idn)
                                    .FirstOrDefault()
                                    .par_impuesto
                                    .imp_abreviatura_abr;

                    ImpuestoMostrar imp = new ImpuestoMostrar
                   {
                       abreviatura = abre,
                       monto = sum
                   };

                    lstImpuestoMostrar.Add(imp);
                    lstIdImpuesto.Remove(idn);
                }

                // Uses the widths gathered across all rows, not across the summed totals.
                string format = "{0,-" + maxLengthImpuesto + "} : {1," + maxLengthPorcentaje + "}";

                foreach (ImpuestoMostrar imp in lstImpuestoMostrar)
                {
                    memo.Text += string.Format(
                        format, imp.abreviatura,
                        MascarasUtil.ToMaskedString(imp.monto.ToString(), "", "C5")) +
                                 "\r\n";
                }
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Losing activation hides the form, so it acts like a popup that disappears when the user
        /// clicks elsewhere.
        /// </summary>
        private void FrmDetalleImpuestos_Deactivate(object sender, EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Every close request is cancelled and the form is hidden instead, so the instance and its
        /// loaded text stay available for another Show.
        /// </summary>
        private void FrmDetalleImpuestos_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }

        private void memo_EditValueChanged(object sender, EventArgs e)
        {
            // Past 63 characters a vertical scrollbar is turned on; nothing here turns it off
            // again when the text gets shorter.
            if (memo.Text.Length > 63)
            {
                memo.Properties.ScrollBars = ScrollBars.Vertical;
            }

            Deselecciona(sender);
        }

        private void Deselecciona(object sender)
        {
            // The local memo hides the field; a sender that is not a MemoEdit is ignored.
            MemoEdit memo = sender as MemoEdit;
            if (memo != null)
                memo.SelectionLength = 0;
        }

        private void DeshabilitarFoco()
        {
        }

        /// <summary>
        /// Showing the form can select the text in the focused box, so the selection is cleared
        /// here.
        /// </summary>
        private void FrmDetalleImpuestos_Shown(object sender, EventArgs e)
        {
            Deselecciona(memo);
        }

        /// <summary>
        /// Runs on every hide and show, so a reused instance comes back without selected text.
        /// </summary>
        private void FrmDetalleImpuestos_VisibleChanged(object sender, EventArgs e)
        {
            Deselecciona(memo);
        }

        #endregion
    }
}
