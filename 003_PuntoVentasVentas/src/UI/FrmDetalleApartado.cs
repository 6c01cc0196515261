/*
 * Shows one layaway record (fac_apartado) read-only: header labels, a line-item grid and a one-row
 * totals grid, with a reprint button and a tax-detail popup. The constructor needs its steps in
 * order: InitializeComponent creates the binding sources that CargarDatos fills, CargarControles
 * reads _apartado, and AsignarTextosControles replaces the designer's placeholder captions. Amount
 * labels are reformatted in Shown, after binding has set their text. Reprinting is handed to the
 * owning FrmPrincipalApartados, and tax details open in a FrmDetalleImpuestos that is created once
 * and kept in formDetalleImpuestos.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common;
using PuntoVentas.FormaPago;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using MoreLinq;
using PuntoVentas.Seguridad.Core;
using System.Linq.Expressions;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Ventas.UI
{
    public partial class FrmDetalleApartado : XtraForm
    {
        #region Atributos
        /// <summary>
        /// The record on display. It is set once in the constructor and read by every later step,
        /// including the tax popup and the reprint.
        /// </summary>
        private fac_apartado _apartado;
        /// <summary>
        /// Used only in CargarDatos, to ask for the fac_factura property of the record before its
        /// invoice number is read.
        /// </summary>
        private ControladorGenerico<fac_apartado> _controlador;
        /// <summary>
        /// Stays null until the first click on the taxes header button. After that the same
        /// instance is shown again.
        /// </summary>
        private FrmDetalleImpuestos  formDetalleImpuesto = null;
        #endregion

        #region Constructor
        public FrmDetalleApartado(fac_apartado apartado,ControladorGenerico<fac_apartado>  controlador)
        {
            _apartado = apartado;
            _controlador = controlador;
            InitializeComponent();
            CargarDatos();
            CargarControles();
            AsignarTextosControles();
            // Whether reprinting is allowed depends only on the logged-in user, not on the
            // record's state.
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ImprimirApartado();
        }

        private void CargarControles()
        {
            // The header button added to clmImpuestos calls MostrarDetalleImpuestos. viewResumen
            // is bound to the single fac_apartado, so it has one row and that button is the only
            // way to reach the tax popup.
            ValidacionUtil.PintarLineas(viewDetalle);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte, false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemTxtImporte2, false);
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
            new ColumnHeaderExtender(viewResumen, clmImpuestos).AddCustomButton(Resources.typical_detail_icon, MostrarDetalleImpuestos);
            // One bold Font, built from lblCancelado's font, is shared by all ten value labels. A
            // change to that label's font therefore reaches all of them.
            Font fontLblBold = new Font(lblCancelado.Font, FontStyle.Bold);
            lblComprobante.Font = fontLblBold;
            lblComprobanteFactura.Font = fontLblBold;
            lblFecha.Font = fontLblBold;
            lblFechaVencimiento.Font = fontLblBold;
            lblNombreCliente.Font = fontLblBold;
            lblNombreVendedor.Font = fontLblBold;
            lblTotal.Font = fontLblBold;
            lblMontoCobrado.Font = fontLblBold;
            lblMontoSaldo.Font = fontLblBold;
            lblCancelado.Font = fontLblBold;
            DisenoLabels.asignaPropiedadLabel(lblTextoComprobante);
            DisenoLabels.asignaPropiedadLabel(lblTextoComprobanteFactura);
            DisenoLabels.asignaPropiedadLabel(lblTextoFecha);
            DisenoLabels.asignaPropiedadLabel(lblTextoFechaVencimiento);
            DisenoLabels.asignaPropiedadLabel(lblTextoCliente);
            DisenoLabels.asignaPropiedadLabel(lblTextoVendedor);
            DisenoLabels.asignaPropiedadLabel(lblTextoTotal);
            DisenoLabels.asignaPropiedadLabel(lblTextoCobrado);
            DisenoLabels.asignaPropiedadLabel(lblTextoSaldo);
            DisenoLabels.asignaPropiedadLabel(lblTextoCancelado);
            Icon = Resources.PV7;
            // Only the value 1 shows the cancelled marker. Any other value, including 0, hides
            // both labels.
            lblCancelado.Visible = lblTextoCancelado.Visible = (_apartado.apa_cancelado_boo == 1 ? true : false);
        }
        public void MostrarDetalleImpuestos()
        {
            // The popup is built from apa_id_idt at first use. Later calls reuse it without
            // rebuilding, so it keeps whatever it loaded the first time.
            if (formDetalleImpuesto == null)
            {
                var tipo = TipoComprobante.ObtenerTipoComprbante(TiposComprobante.EmitirApartado);
                formDetalleImpuesto = new FrmDetalleImpuestos(_apartado.apa_id_idt, tipo.ID, false);
            }
            formDetalleImpuesto.Show();
            Point punto = Cursor.Position;
            // The popup is placed so its bottom-right corner sits at the cursor. For example, with
            // the cursor at (900, 600) and a 300×200 form, Location becomes (600, 400). The form
            // is moved after Show, so it first appears at its default place.
            formDetalleImpuesto.Location = new Point(punto.X - formDetalleImpuesto.Size.Width, punto.Y - formDetalleImpuesto.Size.Height);
        }
        /// <summary>
        /// Muestra los datos del apartado
        /// </summary>
        private void CargarDatos()
        {
            // This runs before lblComprobanteFactura reads fac_factura below. The null-conditional
            // still gives null text if the property stays empty.
            _controlador.CargarPropiedad(_apartado, a => a.fac_factura);
            // The grid gets a list copied at load time. Items added to or removed from
            // fac_apartado_detalle later are not shown until this runs again.
            facapartadodetalleBindingSource.DataSource = _apartado.fac_apartado_detalle.ToList();
            facapartadoBindingSource.DataSource = _apartado;
            // Mono's Binding doesn't follow a path through a navigation property ("cli_cliente.cli_nombre_dsc"):
            // those labels kept their designer text "labelControl1"; they take the values here.
            lblNombreCliente.Text = _apartado.cli_cliente?.cli_nombre_dsc;
            // A missing vendor or invoice leaves the label text null rather than throwing.
            lblNombreVendedor.Text = _apartado.fac_vendedor?.vnd_nombre_nbr;
            lblComprobanteFactura.Text = _apartado.fac_factura?.fac_comprobante_cpb;
        }
        /// <summary>
        /// Asigna los nombres, textos, y nombres de los titulos de los componentes.
        /// </summary>
        private void AsignarTextosControles()
        {
            // Each label pair is a caption (lblTexto…) plus a bound value label. Only the captions
            // and the column headers get text here, while the value labels keep their bound or
            // loaded values.
            lblTextoComprobante.Text = StringFormsUtil._facTextFrmAbonoComprobante;
            lblTextoComprobanteFactura.Text = StringFormsUtil._apatextDetNumerofactura;
            lblTextoFecha.Text = StringFormsUtil._genLblFecha;
            lblTextoFechaVencimiento.Text = StringFormsUtil._apaTextPrinFechaVencimiento;
            lblTextoCliente.Text = StringFormsUtil._facTextFrmAbonoCliente;
            lblTextoVendedor.Text = StringFormsUtil._genLblFiltroFechaVendedor;
            lblTextoTotal.Text = StringFormsUtil._apaTextDetTotalApartado;
            lblTextoCobrado.Text = StringFormsUtil._apaTextDetCobrado;
            lblTextoSaldo.Text = StringFormsUtil._facTextAboApaSaldo;
            lblTextoCancelado.Text = StringFormsUtil._apaTextDetCancelado;
            // lblCancelado has no binding, so its text is the same fixed string as its caption.
            // Its visibility, set in CargarControles, is what signals a cancelled record.
            lblCancelado.Text = StringFormsUtil._apaTextDetCancelado;
            btnCerrar.Text = StringFormsUtil._genTextoBotonCerrar;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            tabDetalle.Text = StringFormsUtil._apaTextDetTabDetalle;
            clmCodigo.Caption = StringFormsUtil._venTextClmDetalleCodigo;
            clmArticulo.Caption = StringFormsUtil._venTextClmDetalleNombre;
            clmCantidad.Caption = StringFormsUtil._genTextCantidad;
            clmPrecioUnitario.Caption = StringFormsUtil._venTextClmPrecioUnitario;
            clmDescuento.Caption = StringFormsUtil._venTextClmDescuento;
            clmTotal.Caption = StringFormsUtil._venTextClmTotal;
            clmComentario.Caption = StringFormsUtil._venTextClmComentario;
            clmSubtotalSinDesc.Caption = StringFormsUtil._venTextClmSubtotalSinDesc;
            clmPorcentajeDesc.Caption = StringFormsUtil._venTextClmPorcentajeDesc;
            clmSubtotalConDesc.Caption = StringFormsUtil._venTextClmSubtotalConDesc;
            clmImpuestos.Caption = StringFormsUtil._venTextClmImpuestos;
            clmTotalGeneral.Caption = StringFormsUtil._venTextClmTotalGeneral;
            // The comments caption reuses the column's comment string, so renaming one renames
            // both.
            lblTextoComentarios.Text = StringFormsUtil._venTextClmComentario;
            Text = StringFormsUtil._apaTitDetalleApartado;
            clmCodigo.ToolTip = StringFormsUtil._venToolTipClmCodigo;
            clmArticulo.ToolTip = StringFormsUtil._venToolTipClmArticulo;
            clmCantidad.ToolTip = StringFormsUtil._apaToolTipClmCantidadApartado;
            clmPrecioUnitario.ToolTip = StringFormsUtil._venToolTipClmPrecioUnitario;
            clmDescuento.ToolTip = StringFormsUtil._venToolTipClmDescuento;
            clmTotal.ToolTip = StringFormsUtil._venToolTipClmTotal;
            clmComentario.ToolTip = StringFormsUtil._apaToolTipClmComentario;
            clmSubtotalSinDesc.ToolTip = StringFormsUtil._venToolTipClmSubtotalSinDesc;
            clmPorcentajeDesc.ToolTip = StringFormsUtil._apaToolTipClmPorcentajeDesc;
            clmSubtotalConDesc.ToolTip = StringFormsUtil._venToolTipClmSubtotalConDesc;
            clmImpuestos.ToolTip = StringFormsUtil._apaToolTipClmImpuestos;
            clmTotalGeneral.ToolTip = StringFormsUtil._apaToolTipClmTotalGeneral;
            memComentarios.ToolTip = StringFormsUtil._apaToolTipMemComentarios;
            lblComprobante.ToolTip = StringFormsUtil._apaToolTipDetComprobante;
            lblComprobanteFactura.ToolTip = StringFormsUtil._apaToolTipDetComproFactura;
            lblFecha.ToolTip = StringFormsUtil._apaToolTipDetFecha;
            lblFechaVencimiento.ToolTip = StringFormsUtil._apaToolTipDetFechaVencimiento;
            lblNombreCliente.ToolTip = StringFormsUtil._apaToolTipDetCliente;
            lblNombreVendedor.ToolTip = StringFormsUtil._apaToolTipDetVendedor;
            lblTotal.ToolTip = StringFormsUtil._apaToolTipDetTotal;
            lblMontoCobrado.ToolTip = StringFormsUtil._apaToolTipDetCobrado;
            lblMontoSaldo.ToolTip = StringFormsUtil._apaToolTipDetSaldo;
            lblCancelado.ToolTip = StringFormsUtil._apaToolTipDetCancelado;
            btnCerrar.ToolTip = StringFormsUtil._genTooltipBtnCerrar;
            btnImprimir.ToolTip = StringFormsUtil._apaToolTipPriReimprimirAbono;
        }

        private void FrmDetalleApartado_Shown(object sender, EventArgs e)
        {
            // Only the three amount labels are masked. This runs in Shown so that their bound text
            // is already there to reformat.
            lblTotal.ToMaskedLblString();
            lblMontoCobrado.ToMaskedLblString();
            lblMontoSaldo.ToMaskedLblString();
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // Reprinting works only when this form's Owner is a FrmPrincipalApartados. With any
            // other owner or none, the click does nothing.
            var frm = this.Owner as FrmPrincipalApartados;
            if (frm != null)
            {
                frm.ImprimirApartado(_apartado);
            }
        }

        #endregion
    }
}
