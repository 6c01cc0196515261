/*
 * Shows one sale in a fixed-size dialog with no editable fields: header labels, the sold lines
 * with their serial numbers, the payment methods, a one-row totals grid and the sale's comment.
 * The constructor gets the sale, its lines and its payments, and runs setup in a fixed order:
 * designer controls, captions and tooltips, masks and label layout, data binding, icon, then
 * button permissions. Grid events on the payments view fill the unbound document, issuer and
 * frequency values and adjust the display text of the due date and frequency. The return and
 * reprint buttons only act through the owning FrmPrincipalVentas. A button in the taxes column
 * header opens a tax detail window.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Ventas.UI
{
    public partial class FrmDetalleVenta : XtraForm
    {
        /// <summary>
        /// Created on the first request from the taxes header button and reused on later requests,
        /// so repeated clicks show the same window again.
        /// </summary>
        private FrmDetalleImpuestos formDetalleImpuesto;
        private view_principal_ventas venta;
        /// <summary>
        /// Starts as true but is always overwritten by the constructor argument. It is one of three
        /// conditions that CargarPermisos combines to enable the return button.
        /// </summary>
        private Boolean PermiteDevolver = true;

        public FrmDetalleVenta(view_principal_ventas venta, List<fac_factura_detalle> detalles, List<view_formas_pago> formasPago, Boolean permiteDevolver)
        {
            this.venta = venta;
            this.PermiteDevolver = permiteDevolver;
            // Every later setup call touches controls that are created here, so this must run
            // first.
            InitializeComponent();
            AsignarTextosControles();
            // Runs after the captions are assigned, so each value label is placed from the width
            // its caption label has at that point.
            CargarControles();
            CargarDatos(venta, detalles, formasPago);
            CargarIcono();
            // Runs last and reads the venta field, which is set at the top of the constructor.
            CargarPermisos();
            
            // Attaches to the taxes column header of the totals view. The next call puts an icon
            // button there that calls MostrarDetalleImpuestos when clicked.
            ColumnHeaderExtender extenderColumna = new ColumnHeaderExtender(
                        viewResumen,
                        clmImpuestos);

            extenderColumna.AddCustomButton(Common.Properties.Resources.typical_detail_icon, MostrarDetalleImpuestos);
           
            
        }
        /// <summary>
        /// Opens the tax breakdown of this sale's invoice, using the invoice id and the ID of the
        /// Factura voucher type. The window is built only once and shown again on later calls.
        /// </summary>
        public void MostrarDetalleImpuestos()
        {
            if (formDetalleImpuesto == null)
            {
                formDetalleImpuesto = new FrmDetalleImpuestos(venta.fac_id_idt, FormaPago.TipoComprobante.ObtenerTipoComprbante(TiposComprobante.Factura).ID, false);
            }

            formDetalleImpuesto.Show();

            // Places the window so its bottom-right corner sits at the mouse pointer. With the
            // pointer at (900, 600) and a 400x300 window, the location becomes (500, 300). It is
            // moved after Show, so it may appear briefly at its default spot first.
            Point pto = System.Windows.Forms.Cursor.Position;
            formDetalleImpuesto.Location = new Point(pto.X - formDetalleImpuesto.Size.Width, pto.Y - formDetalleImpuesto.Size.Height);
        }

        private void CargarPermisos()
        {
            // Returns need all three: the logged-in user's return permission, a sale that is not
            // voided (fac_anulado_boo equal to 0), and the caller's permiteDevolver flag. If any
            // one fails, the button stays disabled for the life of the form unless
            // btnDevolucion_Click changes it.
            btnDevolucion.Enabled = GestorUsuarios.UsuarioLogeado.DevolucionVenta() && venta.fac_anulado_boo == 0 && PermiteDevolver;
            // Reprinting depends only on the user's permission, not on whether the sale is voided.
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ReimprimirVenta();
        }

        private void CargarIcono() {
            this.Icon = Common.Properties.Resources.PV7;
        }

        private void CargarDatos(view_principal_ventas venta, List<fac_factura_detalle> detalles, List<view_formas_pago> formasPago)
        {
            // The voucher number is shown with its whitespace removed. The electronic voucher
            // below gets the same treatment.
            lblComprobante.Text = StringUtil.RemoveWhitespace(venta.fac_comprobante_cpb);
            lblCliente.Text = venta.cli_nombre_dsc;
            lblVendedor.Text = venta.vnd_nombre_nbr;
            lblTransporte.Text = venta.fac_transporte_dsc;
            lblPais.Text = venta.pas_nombre_nbr;
            // The date is shown as day/month/four-digit year, and the time of day is dropped.
            lblFecha.Text = venta.fac_fecha_hora_tmp.ToString("dd/MM/yyyy");
            memComentarios.Text = venta.fac_comentario_dsl;
            lblComprobanteFE.Text = StringUtil.RemoveWhitespace(venta.ComprobanteFE);
            // The caller's lists replace the element types set as DataSource in the designer, so
            // the grids show exactly the rows passed in.
            facfacturadetalleBindingSource.DataSource = detalles;
            viewformaspagoBindingSource.DataSource = formasPago;
            // The single sale object is added to the totals source, so the totals grid has exactly
            // one row holding this sale's amounts.
            viewprincipalventasBindingSource.Add(venta);


        }

        private void CargarControles()
        {
            // Masks go on the repository editors, not on the columns. Every column that uses an
            // editor (quantity, line amounts, payment amount, totals) picks up the mask.
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte1, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte2, false);
            ValidacionUtil.PintarLineas(viewDetalle);
            ValidacionUtil.PintarLineas(viewFormasPago);
            ValidacionUtil.PintarLineas(viewResumen);
            ValidacionUtil.PintarLineas(viewSerie);

            // Stops the value labels from resizing with their text, so they keep the size the
            // designer gave them.
            lblComprobante.AutoSizeMode = LabelAutoSizeMode.None;
            lblComprobanteFE.AutoSizeMode = LabelAutoSizeMode.None;
            lblCliente.AutoSizeMode = LabelAutoSizeMode.None;
            lblVendedor.AutoSizeMode = LabelAutoSizeMode.None;
            lblTransporte.AutoSizeMode = LabelAutoSizeMode.None;
            lblPais.AutoSizeMode = LabelAutoSizeMode.None;
            lblFecha.AutoSizeMode = LabelAutoSizeMode.None;

            // Each value label starts 6 pixels right of its caption, on the same row. With the
            // caption at X=6 and 115 pixels wide, the value goes at X=127. This overrides the
            // fixed X the designer gave each value label.
            lblComprobante.Location = new Point(lblTextoComprobante.Location.X + lblTextoComprobante.Width + 6, lblTextoComprobante.Location.Y);
            lblCliente.Location = new Point(lblTextoCliente.Location.X + lblTextoCliente.Width + 6, lblTextoCliente.Location.Y);
            lblVendedor.Location = new Point(lblTextoVendedor.Location.X + lblTextoVendedor.Width + 6, lblTextoVendedor.Location.Y);
            lblTransporte.Location = new Point(lbltextoTrasnporte.Location.X + lbltextoTrasnporte.Width + 6, lbltextoTrasnporte.Location.Y);
            lblPais.Location = new Point(lblTextoPais.Location.X + lblTextoPais.Width + 6, lblTextoPais.Location.Y);
            lblFecha.Location = new Point(lblTextoFecha.Location.X + lblTextoFecha.Width + 6, lblTextoFecha.Location.Y);
            lblComprobanteFE.Location = new Point(lblTextoComprobanteFE.Location.X + lblTextoComprobanteFE.Width + 6, lblTextoComprobanteFE.Location.Y);

            // One bold font, taken from the DevExpress default family and size, is shared by all
            // seven value labels so they stand out from their captions.
            var font = new Font(AppearanceObject.DefaultFont.FontFamily, AppearanceObject.DefaultFont.Size, FontStyle.Bold);
            lblComprobante.Font = font;
            lblCliente.Font = font;
            lblVendedor.Font = font;
            lblTransporte.Font = font;
            lblPais.Font = font;
            lblFecha.Font = font;
            lblComprobanteFE.Font = font;

            // When electronic invoicing is off in the configuration, both the caption and the
            // value of the electronic voucher are hidden. The value is still assigned in
            // CargarDatos.
            if (Configuracion.Core.Configuracion.Instancia().FacturaElectronica.UtilizaFacturaElectronica == false)
            {
                lblTextoComprobanteFE.Visible = false;
                lblComprobanteFE.Visible = false;
            }
        }

        private void AsignarTextosControles()
        {
            // The shared label styling is applied to every control in the header panel before the
            // texts and tooltips below are set.
            DisenoLabels.CambiaPropiedadesLabel(pnlCabecera.Controls);

            lblTextoComprobante.ToolTip = StringFormsUtil._venToolTipLblTextoComprobante;
            lblTextoPais.ToolTip = StringFormsUtil._venToolTipLblTextoPais;
            lblTextoFecha.ToolTip = StringFormsUtil._venToolTipLblTextoFecha;
            lblTextoCliente.ToolTip = StringFormsUtil._venToolTipLblTextoCliente;
            lblTextoVendedor.ToolTip = StringFormsUtil._venToolTipLblTextoVendedor;
            tabDetalle.Tooltip = StringFormsUtil._venToolTipTabDetalle;
            clmCodigo.ToolTip = StringFormsUtil._venToolTipClmCodigo;
            clmArticulo.ToolTip = StringFormsUtil._venToolTipClmArticulo;
            clmCantidad.ToolTip = StringFormsUtil._venToolTipClmCantidad;
            clmPrecioUnitario.ToolTip = StringFormsUtil._venToolTipClmPrecioUnitario;
            clmDescuento.ToolTip = StringFormsUtil._venToolTipClmDescuento;
            clmTotal.ToolTip = StringFormsUtil._venToolTipClmTotal;
            clmComentario.ToolTip = StringFormsUtil._venToolTipClmComentario;
            clmSubtotalSinDesc.ToolTip = StringFormsUtil._venToolTipClmSubtotalSinDesc;
            clmPorcentajeDesc.ToolTip = StringFormsUtil._venToolTipClmPorcentajeDesc;
            clmMontoDesc.ToolTip = StringFormsUtil._venToolTipClmMontoDesc;
            clmSubtotalConDesc.ToolTip = StringFormsUtil._venToolTipClmSubtotalConDesc;
            clmImpuestos.ToolTip = StringFormsUtil._venToolTipClmImpuestos;
            clmTotalGeneral.ToolTip = StringFormsUtil._venToolTipClmTotalGeneral;
            memComentarios.ToolTip = StringFormsUtil._venToolTipMemComentarios;
            btnDevolucion.ToolTip = StringFormsUtil._venToolTipBtnDevolucion;
            btnImprimir.ToolTip = StringFormsUtil._venToolTipBtnImprimir;
            btnCerrar.ToolTip = StringFormsUtil._venToolTipBtnCerrar;
            clmFormaPago.ToolTip = StringFormsUtil._venToolTipClmFormaPago;
            clmMonto.ToolTip = StringFormsUtil._venToolTipClmMonto;
            clmDocumento.ToolTip = StringFormsUtil._venToolTipClmDocumento;
            clmEmisor.ToolTip = StringFormsUtil._venToolTipClmEmisor;
            clmCoutas.ToolTip = StringFormsUtil._venToolTipClmCouta;
            clmFechaPrimerPago.ToolTip = StringFormsUtil._venToolTipClmFechaPrimerPago;
            clmFrecuenciaPago.ToolTip = StringFormsUtil._venToolTipClmFrecuenciaPago;
            clmFechaVencimiento.ToolTip = StringFormsUtil._venToolTipClmFechaVencimiento;
            clmNumeroSerie.ToolTip = StringFormsUtil._venToolTipClmNumeroSerie;
            lblTextoComprobanteFE.ToolTip = StringFormsUtil._venToolTipLblTextoComprobanteFE;

            lblTextoComprobante.Text = StringFormsUtil._gebLblComprobante;
            lblTextoCliente.Text = StringFormsUtil._venTextLblCliente;
            lblTextoVendedor.Text = StringFormsUtil._venTextLblVendedor;
            lbltextoTrasnporte.Text = StringFormsUtil._venTextLbltextoTrasnporte;
            lblTextoPais.Text = StringFormsUtil._venTextLblTextoPais;
            lblTextoFecha.Text = StringFormsUtil._venTextLblTextoFecha;
            tabDetalle.Text = StringFormsUtil._venTextTabDetalle;
            lblTextoComprobanteFE.Text = StringFormsUtil._gebLblComprobanteFE;

            clmCodigo.Caption = StringFormsUtil._venTextClmDetalleCodigo;
            clmArticulo.Caption = StringFormsUtil._venTextClmDetalleNombre;
            clmCantidad.Caption = StringFormsUtil._genTextCantidad;
            clmPrecioUnitario.Caption = StringFormsUtil._venTextClmPrecioUnitario;
            clmDescuento.Caption = StringFormsUtil._venTextClmDescuento;
            clmTotal.Caption = StringFormsUtil._venTextClmTotal;
            clmComentario.Caption = StringFormsUtil._venTextClmComentario;
            clmFormaPago.Caption = StringFormsUtil._venTextClmFormaPago;
            clmMonto.Caption = StringFormsUtil._venTextClmMonto;
            clmDocumento.Caption = StringFormsUtil._venTextClmDocumento;
            clmEmisor.Caption = StringFormsUtil._venTextClmEmisor;
            clmCoutas.Caption = StringFormsUtil._venTextClmCuotas;
            clmFechaPrimerPago.Caption = StringFormsUtil._venTextClmFechaPrimerPago;
            clmFrecuenciaPago.Caption = StringFormsUtil._venTextClmFrecuenciaPago;
            clmFechaVencimiento.Caption = StringFormsUtil._venTextClmFechaVencimiento;
            clmSubtotalSinDesc.Caption = StringFormsUtil._venTextClmSubtotalSinDesc;
            clmPorcentajeDesc.Caption = StringFormsUtil._venTextClmPorcentajeDesc;
            clmMontoDesc.Caption = StringFormsUtil._venTextClmMontoDesc;
            clmSubtotalConDesc.Caption = StringFormsUtil._venTextClmSubtotalConDesc;
            clmImpuestos.Caption = StringFormsUtil._venTextClmImpuestos;
            clmTotalGeneral.Caption = StringFormsUtil._venTextClmTotalGeneral;
            tabFormasPago.Text = StringFormsUtil._venTextTabFormasPago;
            // The comments caption reuses the text of the line comment column.
            lblTextoComentarios.Text = StringFormsUtil._venTextClmComentario;
            clmNumeroSerie.Caption = StringFormsUtil._venTextClmNumeroSerie;

            btnCerrar.Text = StringFormsUtil._genTextoBotonCerrar;
            btnDevolucion.Text = StringFormsUtil._genTextoBotonDevolver;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;

            // The dialog title comes from the same string table as every other caption here.
            this.Text = StringFormsUtil._venTitDetalleVenta;
        }

        // ***********************************************
        // EVENTOS
        // ***********************************************

        private void viewFormasPago_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only rows of type view_formas_pago are handled, and only when the grid reads a
            // value. Writes to the unbound columns are ignored.
            var item = e.Row as view_formas_pago;
            if (item != null)
            {
                if (e.IsGetData)
                {
                    if (e.Column == clmDocumento)
                    {
                        // Payment codes are stored as text, so each is compared with the enum's
                        // integer value turned into a string. For example, a card row shows its
                        // card number, a cash row shows nothing, and any other type shows its
                        // document code.
                        if (item.tpg_codigo_cod == ((int)TiposPago.Tarjeta).ToString())
                        {
                            e.Value = item.fpg_numero_tarjeta_cod;
                        }
                        else if (item.tpg_codigo_cod == ((int)TiposPago.Efectivo).ToString())
                        {
                            e.Value = string.Empty;
                        }
                        else
                        {
                            e.Value = item.fpg_documento_cod;
                        }
                    }
                    else if (e.Column == clmFrecuenciaPago)
                    {
                        // The frequency name is looked up from the numeric frequency field, not
                        // taken from the column's bound field.
                        e.Value = NombreFrecuencia.ObtieneNombreFrecuencia(item.fpg_frecuencia_cte);
                    }
                    else if (e.Column == clmEmisor)
                    {
                        // Cheques and credit installments show the bank name. Every other payment
                        // type shows the issuer name.
                        if (item.tpg_codigo_cod == ((int)TiposPago.Cheque).ToString() ||
                            item.tpg_codigo_cod == ((int)TiposPago.CuotaCredito).ToString())
                        {
                            e.Value = item.ban_nombre_nbr;
                        }
                        else
                        {
                            e.Value = item.emt_nombre_nbr;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// If the owner is missing or is not FrmPrincipalVentas, the click does nothing. After the
        /// return, the button takes on the owner's return-button state, so the dialog matches the
        /// main form.
        /// </summary>
        private void btnDevolucion_Click(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                var parent = Owner as FrmPrincipalVentas;
                if (parent != null)
                {
                    parent.DevolverVenta(venta);
                    btnDevolucion.Enabled = parent.BtnDevolverEnabled;
                }
            }
        }

        /// <summary>
        /// Reprinting is handed to the owning main form. If there is no owner of that type, the
        /// click does nothing.
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            if (Owner != null)
            {
                var parent = Owner as FrmPrincipalVentas;
                if (parent != null)
                {
                    parent.ImprimirFactura(venta);
                }
            }
        }

        /// <summary>
        /// Marks a detail row as empty when its line has no serial numbers. The expand button then
        /// shows only for lines that have serials. A null row is also treated as empty.
        /// </summary>
        private void viewDetalle_MasterRowEmpty(object sender, MasterRowEmptyEventArgs e)
        {
            var detalle = viewDetalle.GetRow(e.RowHandle) as fac_factura_detalle;
            if (detalle != null)
            {
                e.IsEmpty = detalle.fac_detalle_series.Count == 0;
            }
            else
            {
                e.IsEmpty = true;
            }
        }

        /// <summary>
        /// Supplies the serial numbers of the expanded line as a list for the child view.
        /// </summary>
        private void viewDetalle_MasterRowGetChildList(object sender, MasterRowGetChildListEventArgs e)
        {
            var detalle = viewDetalle.GetRow(e.RowHandle) as fac_factura_detalle;
            if (detalle != null)
            {
                // The grid gets a new list built from the line's serial collection, not the
                // collection itself.
                e.ChildList = detalle.fac_detalle_series.ToList();
            }
        }

        private void viewDetalle_MasterRowGetRelationCount(object sender, MasterRowGetRelationCountEventArgs e)
        {
            // Each line has exactly one child relation, the serial numbers. Whether it is empty is
            // decided in viewDetalle_MasterRowEmpty.
            e.RelationCount = 1;
        }

        private void viewDetalle_MasterRowGetRelationName(object sender, MasterRowGetRelationNameEventArgs e)
        {
            // This name must equal the RelationName of the grid level whose template is viewSerie.
            // If it differs, expanded lines do not use the serial view.
            e.RelationName = "serie";
        }

        /// <summary>
        /// The dependent cell is read through the row handle of the underlying list row, so it
        /// works after sorting as well.
        /// </summary>
        private void viewFormasPago_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == clmFechaVencimiento)
            {
                // A payment with no first payment date shows a blank due date, whatever the due
                // date value is.
                var valorFechaPrimerPago = viewFormasPago.GetRowCellValue(viewFormasPago.GetRowHandle(e.ListSourceRowIndex), clmFechaPrimerPago);
                if (valorFechaPrimerPago == null)
                {
                    e.DisplayText = string.Empty;
                }
            }
            if (e.Column == clmFrecuenciaPago)
            {
                var valorFechaPrimerPago = viewFormasPago.GetRowCellValue(viewFormasPago.GetRowHandle(e.ListSourceRowIndex), clmFechaPrimerPago);
                // When there is no frequency but a first payment date exists, the frequency column
                // shows the due-date text from the string table.
                if (e.Value == null && valorFechaPrimerPago != null)
                {
                    e.DisplayText = StringFormsUtil._fpaTextVencimiento;
                }
            }
        }
    }
}
