/*
 * Shows one prefactura read-only: header labels, a grid of its line items, a one-row totals grid
 * with a button for the tax breakdown, and its comment text. The constructor stores the entity,
 * builds the controls, replaces the designer placeholder texts, fills header, details and totals,
 * then enables the buttons from the logged user's permissions. Reimprimir prints the prefactura by
 * id and exchange rate. Facturar passes the prefactura id through static members of
 * AccesoMetodosExpuestos, opens the billing module tab and closes this form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using Resources = PuntoVentas.Common.Properties.Resources;

namespace PuntoVentas.Ventas.UI
{
    public partial class FrmDetallePrefactura : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// The prefactura on display; every load method and both button handlers read it.
        /// </summary>
        private PuntoVentas.EntidadesAccesoDatos.fac_prefactura _Prefactura;
        /// <summary>
        /// Tax breakdown window, created on the first click of the header button and reused on
        /// later clicks.
        /// </summary>
        private FrmDetalleImpuestos formDetalleImpuesto;
        /// <summary>
        /// Checked before printing and reset to false in the print handler's catch block.
        /// </summary>
        bool imprimiendo;

        public FrmDetallePrefactura(PuntoVentas.EntidadesAccesoDatos.fac_prefactura prefactura)
        {
            // Assigned before anything else because every load method below dereferences it.
            this._Prefactura = prefactura;
            InitializeComponent();
            AsignarTextoControles();
            CargarEncabezado();
            CargaDetalles();
            CargaTotales();
             // Puts a custom button in the taxes column header of the totals grid; clicking it
             // opens the tax breakdown.
             new ColumnHeaderExtender(viewResumen, clmImpuestos).AddCustomButton(Resources.typical_detail_icon, () =>
                                                            {
                                                                MostrarDetalleImpuestos();
                                                            });
            HabilitaBotones();
        }

        /// <summary>
        /// Facturar needs all four conditions: a prefactura exists, pre_facturada_boo is 0,
        /// pre_anulada_boo is not 1, and the user has FacturarPrefactura. For example, facturada 0
        /// and anulada 1 leaves it disabled. Reimprimir depends only on the print permission.
        /// </summary>
        private void HabilitaBotones()
        {
            var porFacturar = _Prefactura;
            var usu = GestorUsuarios.UsuarioLogeado;
            usu.AnularPrefactura();
            var permisoFacturar = usu.FacturarPrefactura();
            var permisoImprimir = usu.ImprimirPrefactura();
            btnFacturar.Enabled = porFacturar != null && porFacturar.pre_facturada_boo == 0 && porFacturar.pre_anulada_boo!=1 && permisoFacturar;
            btnImprimir.Enabled = permisoImprimir;
        }

        private void AsignarTextoControles()
        {
            // One bold font, built from the DevExpress default family and size, is shared by all
            // value labels.
            var font = new System.Drawing.Font(DevExpress.Utils.AppearanceObject.DefaultFont.FontFamily, DevExpress.Utils.AppearanceObject.DefaultFont.Size, System.Drawing.FontStyle.Bold);
           lblComprobante.Font = font;
           lblCliente.Font = font;
           lblVendedor.Font = font;
           lblTransporte.Font = font;
           lblPais.Font = font;
           lblFecha.Font = font;
           lblVencimiento.Font = font;
           lblProcesada.Font = font;
            lblFactura.Font = font;


            btnCerrar.ToolTip = StringFormsUtil.prfacbtnCerrarTT;
            btnCerrar.Text = StringFormsUtil.prfacbtnTxtCerrar;
            btnFacturar.Text = StringFormsUtil.prfacbtnTxtFacturar;
            btnImprimir.Text = StringFormsUtil.prfacbtnTxtImprimir;
            btnImprimir.ToolTip = StringFormsUtil.prfacbtnImprimirTT;
            btnFacturar.ToolTip = StringFormsUtil.prfacbtnFacturarTT;

            lblTextoComprobante.Text = StringFormsUtil.prfactxtPrefactura;
            lblTextoFactura.Text = StringFormsUtil.prfactxtFactura;
            lblTextoFecha.Text = StringFormsUtil.prfactxtFechaEmision;
            lblTextoVencimiento.Text = StringFormsUtil.prfactxtFechaVence;
            lblTextoCliente.Text = StringFormsUtil.prfactxtCliente;
            lblTextoVendedor.Text = StringFormsUtil.prfactxtVendedor;
            lblTextoPais.Text = StringFormsUtil.prfactxtPais;
            lbltextoTrasnporte.Text = StringFormsUtil.prfactxtTransporte;
            lblTextoProcesada.Text = StringFormsUtil.prfactxtProcesada;

            lblTextoComprobante.ToolTip = StringFormsUtil.prfacttPrefactura;
            lblTextoFactura.ToolTip = StringFormsUtil.prfacttFactura;
            lblTextoFecha.ToolTip = StringFormsUtil.prfacttFechaEmision;
            lblTextoVencimiento.ToolTip = StringFormsUtil.prfacttFechaVence;
            lblTextoCliente.ToolTip = StringFormsUtil.prfacttCliente;
            lblTextoVendedor.ToolTip = StringFormsUtil.prfacttVendedor;
            lblTextoPais.ToolTip = StringFormsUtil.prfacttPais;
            lbltextoTrasnporte.ToolTip = StringFormsUtil.prfacttTransporte;
            lblTextoProcesada.ToolTip = StringFormsUtil.prfacttProcesada;
            tabDetalle.Text = StringFormsUtil.prfactxtDetallePrefa;

            // Masks on the repository items format the amount and percentage cells of both grids;
            // the second argument is passed as false for both amount masks.
            MascarasUtil.AplicaMascaraImporte(repositoryItemTextImporte,false);
            MascarasUtil.AplicaMascaraImporte(repositoryItemImporte,false);
            MascarasUtil.AplicaMascaraPorcentaje(repositoryItemPorcentaje);

            colArt.Caption= StringFormsUtil.prfaccolArticulo;
            colCodigo.Caption= StringFormsUtil.prfaccolCodigo;
            colPrecio.Caption= StringFormsUtil.prfaccolPrecio;
            colDesc.Caption= StringFormsUtil.prfaccolDescuento;
            colTotal.Caption= StringFormsUtil.prfaccolTotal;
            ColComentarios.Caption = StringFormsUtil.prfaccolComentarios;
            colArt.ToolTip = StringFormsUtil.prfaccolTTArticulo;
            colCodigo.ToolTip = StringFormsUtil.prfaccolTTCodigo;
            colPrecio.ToolTip = StringFormsUtil.prfaccolTTPrecio;
            colDesc.ToolTip = StringFormsUtil.prfaccolTTDescuento;
            colTotal.ToolTip = StringFormsUtil.prfaccolTTTotal;
            ColComentarios.ToolTip = StringFormsUtil.prfaccolTTComentarios;


            clmSubtotalSinDesc.Caption = StringFormsUtil._venTextClmSubtotalSinDesc;
            clmPorcentajeDesc.Caption  = StringFormsUtil._venTextClmPorcentajeDesc;
            clmMontoDesc.Caption       = StringFormsUtil._venTextClmMontoDesc;
            clmSubtotalConDesc.Caption = StringFormsUtil._venTextClmSubtotalConDesc;
            clmImpuestos.Caption       = StringFormsUtil._venTextClmImpuestos;
            clmTotalGeneral.Caption    = StringFormsUtil._venTextClmTotalGeneral;
            lblTextoComentarios.Text = StringFormsUtil.prfactxtComentarios;

            clmSubtotalSinDesc.ToolTip = StringFormsUtil.prfacclmTTSubtotal;
            clmPorcentajeDesc.ToolTip = StringFormsUtil.prfacclmTTDescuento;
            clmMontoDesc.ToolTip = StringFormsUtil.prfacclmTTMontoDesc;
            clmSubtotalConDesc.ToolTip = StringFormsUtil.prfacclmTTSubtotalDescuento;
            clmImpuestos.ToolTip = StringFormsUtil.prfacclmTTImpuestos;
            clmTotalGeneral.ToolTip = StringFormsUtil.prfacclmTTTotal;
            lblTextoComentarios.ToolTip = StringFormsUtil.prfacclmTTComentariosPref;

            Text = StringFormsUtil.prfacFrmTxt;

            // The payment-method tab stays hidden, so only the detail tab shows.
            tabFormasPago.PageVisible = false;

            ValidacionUtil.PintarLineas(viewDetalles);
            ValidacionUtil.PintarLineas(viewResumen);

        }

        /// <summary>
        /// Zero maps to the "no" text and any other value maps to "yes". For example, 0 gives no,
        /// while 1 or 2 give yes.
        /// </summary>
        private string RevisaProcesada(int valor)
        {
            var texto = StringFormsUtil.prfactxtNo;
            if (valor != 0)
                texto = StringFormsUtil.prfactxtSi;
           return texto;
        }

        private void CargarEncabezado()
        {
            // Reads cli_cliente, fac_vendedor and zon_pais directly, so the passed entity must
            // have them loaded. A null one throws here.
            lblComprobante.Text = _Prefactura.pre_comprobante_cpb;
            // Runs a data query to turn the stored factura id into its comprobante number.
            lblFactura.Text = Factura(_Prefactura.fac_id_idt);
            lblCliente.Text = _Prefactura.cli_cliente.cli_nombre_dsc;
            lblVendedor.Text = _Prefactura.fac_vendedor.vnd_nombre_nbr;
            lblTransporte.Text = _Prefactura.pre_transporte_dsc;
            lblPais.Text = _Prefactura.zon_pais.pas_nombre_nbr;
            // Both dates are shown as two-digit day and month and a four-digit year.
            lblFecha.Text = _Prefactura.pre_fecha_hora_tmp.ToString("dd/MM/yyyy");
            lblVencimiento.Text = _Prefactura.pre_fecha_vencimiento_fch.ToString("dd/MM/yyyy");
            lblProcesada.Text = RevisaProcesada(_Prefactura.pre_facturada_boo);
        }

        private void CargaDetalles()
        {
            // The grid is bound to a list built from the detail collection at load time.
            facprefacturadetalleBindingSource.DataSource = _Prefactura.fac_prefactura_detalle.ToList();
        }

        private void CargaTotales()
        {
            // A single object set as the data source becomes a one-item list, so the totals grid
            // shows exactly one row.
            facprefacturaBindingSource.DataSource = _Prefactura;
            memComentarios.Text = _Prefactura.pre_comentario_dsl;
        }

        /// <summary>
        /// Returns the comprobante of the first fac_factura whose id matches. If no row matches, it
        /// returns an empty string, so the label shows blank.
        /// </summary>
        private string Factura(Guid? idFactura)
        {
            ControladorGenerico<fac_factura> cgp = new ControladorGenerico<fac_factura>(false, true);
            fac_factura factura = cgp.GetFuenteDatos().Where(x => x.fac_id_idt == idFactura).FirstOrDefault();
            if (factura == null)
                return string.Empty;
            return factura.fac_comprobante_cpb;
        }

        public void MostrarDetalleImpuestos()
        {
            if (formDetalleImpuesto == null)
            {
                // The window is built with the prefactura id and the comprobante type id for
                // EmitirPrefactura.
                formDetalleImpuesto = new FrmDetalleImpuestos(this._Prefactura.pre_id_idt, TipoComprobante.ObtenerTipoComprbante(TiposComprobante.EmitirPrefactura).ID, false);
            }
            formDetalleImpuesto.Show();
            System.Drawing.Point cursorPosition = System.Windows.Forms.Cursor.Position;
            // Location is set after Show so the window's bottom-right corner lands on the cursor.
            // With the cursor at (800,600) and a 300x200 window, it goes to (500,400).
            formDetalleImpuesto.Location = new System.Drawing.Point(
                cursorPosition.X - formDetalleImpuesto.Size.Width,
                cursorPosition.Y - formDetalleImpuesto.Size.Height);
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

            try
            {
                if (!imprimiendo)
                {
                    var prefactura = _Prefactura;
                    if (prefactura == null) return;
                    // Prints using the id and the exchange rate stored on the prefactura.
                    new DocumentoPrefactura().ImprimirPrefacturaGrafica(prefactura.pre_id_idt, prefactura.pre_tipo_cambio_imp);
                }
            }
            catch
            {
                // Any printing exception is swallowed here, so a failed print shows no message and
                // the form stays open.
                imprimiendo = false;
            }

        }

        private void FacturarPrefactura()
        {
            var porFacturar = _Prefactura;

            // The id is stored for the billing module before the permission check, so it is set
            // even when the check below fails.
            if (porFacturar != null) AccesoMetodosExpuestos.idPrefactura = porFacturar.pre_id_idt;
            else return;

            if (GestorUsuarios.UsuarioLogeado.tienePermiso(Modulo.FACTURACION, (int)Permisos.Cargar))
            {
                ControladorGenerico<seg_funcionalidad> cg = new ControladorGenerico<seg_funcionalidad>(true, true);
                // Needs a seg_funcionalidad row with the FACTURACION code. Without one, seg is
                // null and the next property access throws.
                seg_funcionalidad seg = cg.GetFuenteDatos().Where(x => x.fun_codigo_cte == Modulo.FACTURACION).FirstOrDefault();

                Modulo modulo = new Modulo();
                modulo.Id = seg.fun_id_idt;
                modulo.Codigo = Modulo.FACTURACION;
                modulo.Nombre = seg.fun_nombre_nbr;
                modulo.Id = seg.fun_id_idt;

                // Set before AgregarTabFormulario so the flag is already in place when the billing
                // tab is added.
                AccesoMetodosExpuestos.LLamandoFormulario = true;
                AccesoMetodosExpuestos.AgregarTabFormulario(modulo, GestorUsuarios.UsuarioLogeado);
                
                // Closes only after the billing tab was requested. Without the Cargar permission,
                // nothing visible happens and the form stays open.
                Close();

            }
        }

        private void btnFacturar_Click(object sender, EventArgs e)
        {
            // The button is enabled only under the conditions in HabilitaBotones, but
            // FacturarPrefactura checks the billing permission again itself.
            FacturarPrefactura();
        }

    }
}
