/*
 * Shows a read-only view of one proforma: a header of caption/value label pairs, a grid of its
 * detail lines, a one-row summary grid of totals, and the proforma's comment. The constructor runs
 * the setup in a fixed order. Captions and tooltips come first, because CargarControles places
 * each value label from its caption label's width. Data binding and edit masks follow, then the
 * form icon. Last, a button is added to the taxes column header of the summary grid. It opens a
 * tax-detail form for this proforma, and that form is created once and reused.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;

namespace PuntoVentas.Ventas.UI
{
    public partial class FrmDetalleProforma : XtraForm
    {
        /// <summary>
        /// Kept so MostrarDetalleImpuestos can read the proforma id after the constructor returns.
        /// </summary>
        fac_proforma proforma;
        /// <summary>
        /// Null until the first click on the taxes header button. After that the same instance is
        /// shown again instead of being rebuilt.
        /// </summary>
        FrmDetalleImpuestos formDetalleImpuesto;
        /// <summary>
        /// CargarDatos reads proforma.cli_cliente, fac_vendedor and zon_pais without null checks.
        /// These related objects must already be loaded, or the constructor throws a
        /// NullReferenceException.
        /// </summary>
        public FrmDetalleProforma(fac_proforma proforma, List<fac_proforma_detalle> detalles)
        {
            this.proforma = proforma;
            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            CargarDatos(proforma, detalles);
            CargarIcono();
            // The extender puts a custom button in the header of clmImpuestos inside viewResumen.
            // Clicking it calls MostrarDetalleImpuestos.
            var extender = new ColumnHeaderExtender(viewResumen, clmImpuestos);
            extender.AddCustomButton(Common.Properties.Resources.typical_detail_icon,
                                               MostrarDetalleImpuestos);
        }

        /// <summary>
        /// Opens the tax breakdown for this proforma's id, using the ID of the Factura receipt type
        /// and false as the last argument. The form is placed so that its bottom-right corner sits
        /// at the mouse cursor. For example, with the cursor at (800, 600) and a 300x200 form, the
        /// location becomes (500, 400). Near the top-left of the screen the result can be negative.
        /// </summary>
        public void MostrarDetalleImpuestos()
        {
            if (formDetalleImpuesto == null)
            {
                formDetalleImpuesto = new FrmDetalleImpuestos(proforma.prf_id_idt,
                                                              TipoComprobante
                                                                  .ObtenerTipoComprbante(
                                                                      TiposComprobante.Factura).ID, false);
            }
            // Show is modeless, so the tax form stays open beside this dialog while the user keeps
            // working.
            formDetalleImpuesto.Show();
            Point positionCursor = Cursor.Position;
            formDetalleImpuesto.Location = new Point(positionCursor.X - formDetalleImpuesto.Size.Width,
                                                     positionCursor.Y - formDetalleImpuesto.Size.Height);
        }
        /// <summary>
        /// Fills the header labels from the proforma and binds the two grids. Dates are shown with
        /// ToShortDateString, so their format follows the current culture. The edit masks are
        /// applied after binding, on repository items that several columns share.
        /// repositoryItemTxtImporte formats price, discount and line total.
        /// repositoryItemTxtImporte2 formats every summary column except the discount percentage,
        /// which has no editor set.
        /// </summary>
        void CargarDatos(fac_proforma proforma, List<fac_proforma_detalle> detalles)
        {
            lblComprobante.Text = proforma.prf_comprobante_cpb;
            lblCliente.Text = proforma.cli_cliente.cli_nombre_dsc;
            lblVendedor.Text = proforma.fac_vendedor.vnd_nombre_nbr;
            lblTransporte.Text = proforma.prf_transporte_dsc;
            lblPais.Text = proforma.zon_pais.pas_nombre_nbr;
            lblFecha.Text = proforma.prf_fecha_hora_tmp.ToShortDateString();
            lblVigencia.Text = proforma.pfr_fecha_vencimiento_tmp.ToShortDateString();
            lblAtencion.Text = proforma.prf_atencion_a_dsc;
            lblCondiciones.Text = proforma.prf_condiciones_pago_dsc;
            lblTiempoEntrega.Text = proforma.prf_tiempo_entrega_dsc;
            memComentarios.Text = proforma.prf_comentario_dsl;
            // The detail grid shows the caller's list directly, so any change the list receives
            // also appears in the grid.
            facproformadetalleBindingSource.DataSource = detalles;
            // The single proforma is added as the only item, so the summary grid shows exactly one
            // row of totals. Calling this method again would add a second row.
            facproformaBindingSource.Add(proforma);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte2, false);
        }

        /// <summary>
        /// The shared label styling runs first on every control in pnlCabecera. The specific
        /// tooltips and texts set after it then take effect. The comments caption reuses the text
        /// of the detail grid's comment column.
        /// </summary>
        void AsignarTextosControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(pnlCabecera.Controls);
            lblTextoComprobante.ToolTip = StringFormsUtil._venToolTipLblTextoComprobanteProforma;
            lblTextoPais.ToolTip = StringFormsUtil._venToolTipLblTextoPaisProforma;
            lblTextoFecha.ToolTip = StringFormsUtil._venToolTipLblTextoFechaProforma;
            lblTextoCliente.ToolTip = StringFormsUtil._venToolTipLblTextoClienteProforma;
            lblTextoVendedor.ToolTip = StringFormsUtil._venToolTipLblTextoVendedorProforma;
            lblTextVigencia.ToolTip = StringFormsUtil._venToolTipLblTextVigenciarProforma;
            lblTextoAtencia.ToolTip = StringFormsUtil._venToolTipLblTextoAtenciaProforma;
            lblTextoCondiciones.ToolTip = StringFormsUtil._venToolTipLblTextoCondicionesProforma;
            lblTextoTiempoEntrega.ToolTip = StringFormsUtil._venToolTipLblTextoTiempoEntregaProforma;
            tabDetalle.Tooltip = StringFormsUtil._venToolTipTabDetalleProforma;
            clmCodigo.ToolTip = StringFormsUtil._venToolTipClmCodigo;
            clmArticulo.ToolTip = StringFormsUtil._venToolTipClmArticulo;
            clmCantidad.ToolTip = StringFormsUtil._venToolTipClmCantidadProforma;
            clmPrecioUnitario.ToolTip = StringFormsUtil._venToolTipClmPrecioUnitario;
            clmDescuento.ToolTip = StringFormsUtil._venToolTipClmDescuento;
            clmTotal.ToolTip = StringFormsUtil._venToolTipClmTotal;
            clmComentario.ToolTip = StringFormsUtil._venToolTipClmComentario;
            clmSubtotalSinDesc.ToolTip = StringFormsUtil._venToolTipClmSubtotalSinDesc;
            clmPorcentajeDesc.ToolTip = StringFormsUtil._venToolTipClmPorcentajeDescProfoma;
            clmMontoDesc.ToolTip = StringFormsUtil._venToolTipClmMontoDescProforma;
            clmSubtotalConDesc.ToolTip = StringFormsUtil._venToolTipClmSubtotalConDesc;
            clmImpuestos.ToolTip = StringFormsUtil._venToolTipClmImpuestosProforma;
            clmTotalGeneral.ToolTip = StringFormsUtil._venToolTipClmTotalGeneralProforma;
            memComentarios.ToolTip = StringFormsUtil._venToolTipMemComentariosProforma;
            btnCerrar.ToolTip = StringFormsUtil._venToolTipBtnCerrar;
            lblTextoComprobante.Text = StringFormsUtil._gebLblComprobante;
            lblTextoCliente.Text = StringFormsUtil._venTextLblCliente;
            lblTextoVendedor.Text = StringFormsUtil._venTextLblVendedor;
            lbltextoTrasnporte.Text = StringFormsUtil._venTextLbltextoTrasnporte;
            lblTextoPais.Text = StringFormsUtil._venTextLblTextoPais;
            lblTextoFecha.Text = StringFormsUtil._venTextLblTextoFecha;
            lblTextVigencia.Text = StringFormsUtil._venTextLblTextVigencia;
            lblTextoAtencia.Text = StringFormsUtil._venTextLblTextoAtencia;
            lblTextoCondiciones.Text = StringFormsUtil._venTextLblTextoCondiciones;
            lblTextoTiempoEntrega.Text = StringFormsUtil._venTextLblTextoTiempoEntrega;
            tabDetalle.Text = StringFormsUtil._venTextTabDetalle;
            clmCodigo.Caption = StringFormsUtil._venTextClmDetalleCodigo;
            clmArticulo.Caption = StringFormsUtil._venTextClmDetalleNombre;
            clmCantidad.Caption = StringFormsUtil._genTextCantidad;
            clmPrecioUnitario.Caption = StringFormsUtil._venTextClmPrecioUnitario;
            clmDescuento.Caption = StringFormsUtil._venTextClmDescuento;
            clmTotal.Caption = StringFormsUtil._venTextClmTotal;
            clmComentario.Caption = StringFormsUtil._venTextClmComentario;
            clmSubtotalSinDesc.Caption = StringFormsUtil._venTextClmSubtotalSinDesc;
            clmPorcentajeDesc.Caption = StringFormsUtil._venTextClmPorcentajeDesc;
            clmMontoDesc.Caption = StringFormsUtil._venTextClmMontoDesc;
            clmSubtotalConDesc.Caption = StringFormsUtil._venTextClmSubtotalConDesc;
            clmImpuestos.Caption = StringFormsUtil._venTextClmImpuestos;
            clmTotalGeneral.Caption = StringFormsUtil._venTextClmTotalGeneral;
            lblTextoComentarios.Text = StringFormsUtil._venTextClmComentario;
            btnCerrar.Text = StringFormsUtil._genTextoBotonCerrar;
            Text = StringFormsUtil._venTitDetalleProforma;
        }

        /// <summary>
        /// Draws grid lines on both views. It then places each value label 6 pixels to the right of
        /// its caption label, on the same line. For example, lblTextoComprobante at X 23 with width
        /// 88 puts lblComprobante at X 117. The caption widths come from the texts that
        /// AsignarTextosControles set earlier, so this method must run after it.
        /// </summary>
        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewDetalle);
            ValidacionUtil.PintarLineas(viewResumen);
            // With the default auto-size mode, each value label grows to fit its text instead of
            // keeping the 63x13 size set in the designer.
            lblComprobante.AutoSizeMode = LabelAutoSizeMode.Default;
            lblCliente.AutoSizeMode = LabelAutoSizeMode.Default;
            lblVendedor.AutoSizeMode = LabelAutoSizeMode.Default;
            lblTransporte.AutoSizeMode = LabelAutoSizeMode.Default;
            lblPais.AutoSizeMode = LabelAutoSizeMode.Default;
            lblFecha.AutoSizeMode = LabelAutoSizeMode.Default;
            lblVigencia.AutoSizeMode = LabelAutoSizeMode.Default;
            lblAtencion.AutoSizeMode = LabelAutoSizeMode.Default;
            lblCondiciones.AutoSizeMode = LabelAutoSizeMode.Default;
            lblTiempoEntrega.AutoSizeMode = LabelAutoSizeMode.Default;

            lblComprobante.Location = new Point(lblTextoComprobante.Location.X + lblTextoComprobante.Width + 6, lblTextoComprobante.Location.Y);
            lblCliente.Location = new Point(lblTextoCliente.Location.X + lblTextoCliente.Width + 6, lblTextoCliente.Location.Y);
            lblVendedor.Location = new Point(lblTextoVendedor.Location.X + lblTextoVendedor.Width + 6, lblTextoVendedor.Location.Y);
            lblTransporte.Location = new Point(lbltextoTrasnporte.Location.X + lbltextoTrasnporte.Width + 6,
                                               lbltextoTrasnporte.Location.Y);
            lblPais.Location = new Point(lblTextoPais.Location.X + lblTextoPais.Width + 6, lblTextoPais.Location.Y);
            lblFecha.Location = new Point(lblTextoFecha.Location.X + lblTextoFecha.Width + 6, lblTextoFecha.Location.Y);
            lblVigencia.Location = new Point(lblTextVigencia.Location.X + lblTextVigencia.Width + 6, lblTextVigencia.Location.Y);
            lblAtencion.Location = new Point(lblTextoAtencia.Location.X + lblTextoAtencia.Width + 6, lblTextoAtencia.Location.Y);
            lblCondiciones.Location = new Point(lblTextoCondiciones.Location.X + lblTextoCondiciones.Width + 6, lblTextoCondiciones.Location.Y);
            lblTiempoEntrega.Location = new Point(lblTextoTiempoEntrega.Location.X + lblTextoTiempoEntrega.Width + 6, lblTextoTiempoEntrega.Location.Y);
            // A single bold font is built from the DevExpress default font's family and size. All
            // ten value labels share this one instance.
            Font fuenteEtiqeutaValor = new Font(AppearanceObject.DefaultFont.FontFamily,AppearanceObject.DefaultFont.Size, FontStyle.Bold);

            lblComprobante.Font = fuenteEtiqeutaValor;
            lblCliente.Font = fuenteEtiqeutaValor;
            lblVendedor.Font = fuenteEtiqeutaValor;
            lblTransporte.Font = fuenteEtiqeutaValor;
            lblPais.Font = fuenteEtiqeutaValor;
            lblFecha.Font = fuenteEtiqeutaValor;
            lblVigencia.Font = fuenteEtiqeutaValor;
            lblAtencion.Font = fuenteEtiqeutaValor;
            lblCondiciones.Font = fuenteEtiqeutaValor;
            lblTiempoEntrega.Font = fuenteEtiqeutaValor;


        }

        /// <summary>
        /// Replaces the default form icon with the PV7 icon from the shared Common resources.
        /// </summary>
        void CargarIcono()
        {
            Icon = Common.Properties.Resources.PV7;
        }
    }
}
