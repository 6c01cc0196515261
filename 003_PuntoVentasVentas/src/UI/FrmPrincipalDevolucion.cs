/*
 * Lists sales returns (fac_devolucion) in a master-detail grid and reprints the selected one. The
 * grid can be filtered by date range, client, seller, voided state and receipt text. The
 * constructor prepares the controls, the captions and the print permission, and the Shown handler
 * then sets IsShowing and runs the first query. Every filter change ends in
 * CargarListaDevoluciones, either through the shared EditValueChanged handler or through the
 * client and seller property setters, and that method does nothing while IsShowing is false.
 * Detail lines and their articles are fetched for a row only when that row is expanded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PuntoVentas.Ventas.UI
{
    /// <summary>
    /// Formuario principal de busqueda de devoluciones
    /// </summary>
    public class FrmPrincipalDevolucion : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Gate for CargarListaDevoluciones. It stays false until the form is shown, so the filter
        /// changes made during construction run no query. LimpiarFiltros also clears it while it
        /// resets several filters, so the list reloads once instead of once per filter.
        /// </summary>
        private bool IsShowing;
        /// <summary>
        /// Gets o sets the cliente.
        /// </summary>
        public cli_cliente clienteSeleccionado
        {
            get
            {
                // With no client chosen, a placeholder whose id is Guid.Empty is returned, so
                // callers can read cli_id_idt without a null check and the query can treat that id
                // as "no client filter".
                if (cliente == null)
                    return new cli_cliente() { cli_id_idt = Guid.Empty };
                return cliente;
            }

            set
            {
                // Assigning a client reloads the list at once. Assigning null only clears the text
                // box and runs no query, which is why LimpiarFiltros reloads explicitly
                // afterwards.
                cliente = value;
                if (cliente != null)
                {
                    edtCliente.Text = cliente.cli_nombre_dsc;
                    CargarListaDevoluciones();
                }
                else
                    edtCliente.Text = string.Empty;
            }
        }

        /// <summary>
        /// Backing field for clienteSeleccionado; null means no client filter.
        /// </summary>
        cli_cliente cliente;

        private bool _permisoImprimirDevolucion;

        /// <summary>
        /// Gets or sets the vendedor.
        /// </summary>
        public fac_vendedor vendedorSeleccionado
        {
            get
            {
                // Same placeholder pattern as the client getter: the Guid.Empty id means "no
                // seller filter".
                if (vendedor == null)
                    return new fac_vendedor() { vnd_id_idt = Guid.Empty };
                return vendedor;
            }

            set
            {
                // As with the client setter, only a non-null seller triggers a reload.
                vendedor = value;
                if (vendedor != null)
                {
                    edtVendedor.Text = vendedor.vnd_nombre_nbr;
                    CargarListaDevoluciones();                    
                }
                else
                    edtVendedor.Text = string.Empty;
            }
        }

        /// <summary>
        /// Backing field for vendedorSeleccionado; null means no seller filter.
        /// </summary>
        fac_vendedor vendedor;

        /// <summary>
        /// Shared data access object: it supplies the base query for the list and loads the detail
        /// lines on demand when a row is expanded.
        /// </summary>
        private ControladorGenerico<fac_devolucion> controlador = new ControladorGenerico<fac_devolucion>(true, true);
        /// <summary>
        /// Inicializa una nueva instancia de la clase <see cref="FrmPrincipalDevolucion"/>.
        /// </summary>
        public FrmPrincipalDevolucion()
        {
            // The controls must exist before the helpers below configure them.
            InitializeComponent();
            this.CargaControles();
            AsignarTextosControles();
            // Runs last, so the Enabled state it sets on the print button is not overwritten by
            // the setup steps above.
            CargarPermisos();
        }

        #region Métodos
        private void CargarPermisos()
        {
            // The reprint button is enabled only when the logged-in user has the print-return
            // permission. The check runs once, when the form is built.
            this.btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ImprimirDevolucion();
        }
        private void CargaControles()
        {
            ValidacionUtil.PintarLineas(this.viewDevoluciones);
            ValidacionUtil.PintarLineas(this.viewDetalleDevolucion);
            // Setting these dates fires the shared EditValueChanged handler. That handler adjusts
            // the date limits, but CargarListaDevoluciones returns early because IsShowing is
            // still false.
            this.dtpDesde.DateTime = DateTime.Now;
            this.dtpHasta.DateTime = DateTime.Now;            
            MascarasUtil.AplicaMascaraImporte(edtImporte, false);
            MascarasUtil.AplicaMascaraImporte(edtCantidad, false);

            ValidacionUtil.MejorTamanoColumna(cmbBuscaEstado);
            cmbBuscaEstado.EditValue = TipoVistaRecibo.Todos;
            // Limits the receipt search text to 12 characters.
            this.edtComprobante.Properties.MaxLength = 12;
        }

        private void AsignarTextosControles()
        {
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;

            // Applies the shared label styling first; the specific label texts assigned after it
            // are the ones that remain.
            DisenoLabels.CambiaPropiedadesLabel(Controls);
            lblDesde.Text = StringFormsUtil._genLblFiltroFechaDesde;
            lblHasta.Text = StringFormsUtil._genLblFiltroFechaHasta;
            lblComprobante.Text = StringFormsUtil._gebLblComprobante;
            lblCliente.Text = StringFormsUtil._genLblFiltroFechaCliente;
            lblVendedor.Text = StringFormsUtil._genLblFiltroFechaVendedor;
            lblEstado.Text = StringFormsUtil._genLblFiltroFechaEstado;

            this.clmEstadoDevolucion.Caption = StringFormsUtil._apaTextPrinEstado;
            this.clmFechaDevolucion.Caption = StringFormsUtil._devTextFechaCreacion;
            this.clmComprobanteDevolucion.Caption = StringFormsUtil._gebLblComprobante;
            this.clmClienteDevolucion.Caption = StringFormsUtil._apaTextPrinCliente;
            this.clmSubtotalDevolucion.Caption = StringFormsUtil._devTextSubtotalDev;
            this.clmImporteImpuesto.Caption = StringFormsUtil._devTextImpuestoDev;
            this.clmImporteTotalDevolucion.Caption = StringFormsUtil._devTextImporteTotalDev;

            this.clmCodigoArticulo.Caption = StringFormsUtil._devTextImporteCodigoArticuloDevDet;
            this.clmNombreArticulo.Caption = StringFormsUtil._venTextClmNombreArticulo;
            this.clmPrecioUnitario.Caption = StringFormsUtil._invlblPrecioUnitario;
            this.clmCantidad.Caption = StringFormsUtil._genTextCantidad;
            this.clmImporteTotal.Caption = StringFormsUtil._devTextImporteTotalDev;

            this.btnRefrescar.ToolTip = StringFormsUtil._apaToolTipPriLimpiarFiltros;
            this.btnImprimir.ToolTip = StringFormsUtil._devToolTipReimprimirDev;

            this.dtpDesde.ToolTip = StringFormsUtil._devToolTipBuscaDesdeFecha;
            this.dtpHasta.ToolTip = StringFormsUtil._devToolTipBuscaHastaFecha;
            this.edtCliente.ToolTip = StringFormsUtil._devToolTipBuscaCliente;
            this.btnElegirCliente.ToolTip = StringFormsUtil._devToolTipBuscaCliente;
            this.edtVendedor.ToolTip = StringFormsUtil._devToolTipBuscaVendedor;
            this.btnElegirVendedor.ToolTip = StringFormsUtil._devToolTipBuscaVendedor;
            this.edtComprobante.ToolTip = StringFormsUtil._devToolTipBuscaComprobante;
            this.cmbBuscaEstado.ToolTip = StringFormsUtil._devToolTipBuscaEstado;

            this.clmEstadoDevolucion.ToolTip = StringFormsUtil._devToolTipClmEstadoDev;
            this.clmFechaDevolucion.ToolTip = StringFormsUtil._devToolTipClmFechaCreacionDev;
            this.clmComprobanteDevolucion.ToolTip = StringFormsUtil._devToolTipClmComprobanteDev;
            this.clmClienteDevolucion.ToolTip = StringFormsUtil._devToolTipClmNombreCliente;
            this.clmSubtotalDevolucion.ToolTip = StringFormsUtil._devToolTipClmSubtotal;
            this.clmImporteImpuesto.ToolTip = StringFormsUtil._devToolTipClmImpuestos;
            this.clmImporteTotalDevolucion.ToolTip = StringFormsUtil._devToolTipClmTotalDev;

            this.clmCodigoArticulo.ToolTip = StringFormsUtil._devToolTipClmCodigoArticulo;
            this.clmNombreArticulo.ToolTip = StringFormsUtil._venToolTipClmDetalleNombre;
            this.clmPrecioUnitario.ToolTip = StringFormsUtil._devToolTipClmPrecioUnitario;
            this.clmCantidad.ToolTip = StringFormsUtil._devToolTipClmCantidad;
            this.clmImporteTotal.ToolTip = StringFormsUtil._devToolTipClmImporteTotalDet;

            edtCliente.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptCli;
            edtVendedor.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptVend;
            edtComprobante.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptComp;
            // Options for the state lookup. cmbBuscaEstado shows Texto and stores Tipo, so
            // EditValue ends up as the TipoVistaRecibo of the chosen row.
            List<VistaRecibo> data = new List<VistaRecibo>();
            data.Add(new VistaRecibo(TipoVistaRecibo.Todos, StringFormsUtil._proOpcVistaTodos));
            data.Add(new VistaRecibo(TipoVistaRecibo.Anulados, StringFormsUtil._proOpcVistaAnulados));
            data.Add(new VistaRecibo(TipoVistaRecibo.NoAnulados, StringFormsUtil._proOpcVistaNoAnulados));
            vistaReciboBindingSource.DataSource = data;

        }

        /// <summary>
        /// Builds one query from all the current filters, runs it, and binds the result ordered by
        /// receipt. Filters left at their "none" value add no condition.
        /// </summary>
        private void CargarListaDevoluciones()
        {
            if(IsShowing)
            {
                // The lower bound is the HoraMinima value of the Desde date.
                DateTime desde = dtpDesde.DateTime.HoraMinima();
                // The upper bound is one day past the HoraMinima value of the Hasta date, and the
                // comparison below includes that bound. For example, Hasta set to the 10th gives a
                // limit at the 11th.
                DateTime hasta = dtpHasta.DateTime.HoraMinima().AddDays(1);
                int filtroEstado = (int)(TipoVistaRecibo)cmbBuscaEstado.EditValue;
                // The receipt text is trimmed and upper-cased before it is matched as a substring.
                string comprobante = edtComprobante.Text.ToUpper().Trim();

                // The client is included because the grid's client column reads
                // cli_cliente.cli_nombre_dsc. The invoice is included because the seller filter
                // goes through fac_factura.vnd_id_idt.
                IQueryable<fac_devolucion> query = controlador.GetFuenteDatos().Include(d => d.cli_cliente).Include(d => d.fac_factura);
                query = query.Where(d => d.dev_fecha_hora_tmp >= desde && d.dev_fecha_hora_tmp <= hasta);
                if(this.clienteSeleccionado.cli_id_idt != Guid.Empty)
                    query = query.Where(a => a.cli_id_idt == this.clienteSeleccionado.cli_id_idt);

                if(this.vendedorSeleccionado.vnd_id_idt != Guid.Empty)
                    query = query.Where(a => a.fac_factura.vnd_id_idt == this.vendedorSeleccionado.vnd_id_idt);

                if (filtroEstado != (int)TipoVistaRecibo.Todos)
                {
                    if (filtroEstado == (int)TipoVistaRecibo.Anulados || filtroEstado == (int)TipoVistaRecibo.NoAnulados)
                        query = query.Where(d => d.dev_anulado_boo == filtroEstado);                        
                }

                // An empty receipt text adds no condition; any other text becomes a Contains match
                // on dev_comprobante_cpb.
                if (comprobante != string.Empty)
                {
                    query = query.Where(d => d.dev_comprobante_cpb.Contains(comprobante));
                }

                // ToList runs the query now, and the binding source receives a materialized list
                // ordered by receipt.
                facdevolucionBindingSource.DataSource = query.OrderBy(a => a.dev_comprobante_cpb).ToList();
            }            
            
        }

        /// <summary>
        /// Resets every filter to its default and then reloads once.
        /// </summary>
        private void LimpiarFiltros()
        {
            // Suppresses the reloads that the date, state and receipt change events would
            // otherwise start one by one.
            this.IsShowing = false;
            this.dtpDesde.DateTime = DateTime.Now;
            this.dtpHasta.DateTime = DateTime.Now;
            // Setting null clears the text box without querying; the client filter disappears
            // because the getter falls back to its placeholder.
            clienteSeleccionado = null;
            vendedorSeleccionado = null;
            this.edtComprobante.Text = string.Empty;
            this.cmbBuscaEstado.EditValue = TipoVistaRecibo.Todos;
            // The flag is restored before the explicit reload, because CargarListaDevoluciones
            // does nothing while it is false.
            this.IsShowing = true;
            this.CargarListaDevoluciones();            
        }

        private void BuscarCliente()
        {
            BusquedaCliente objclase = new BusquedaCliente();
            // The search form opens with the result of an empty search and runs
            // EventoBusquedaCliente again for each new search term. The chosen row comes back
            // through DatoSeleccionadoCliente.
            FormularioBusquedaGenerico<BusquedaCliente> frm = new FormularioBusquedaGenerico<BusquedaCliente>(objclase.EventoBusquedaCliente(""));
            frm.OnBusquedaRequerida += new FormularioBusquedaGenerico<BusquedaCliente>.EventoBusqueda(objclase.EventoBusquedaCliente);
            frm.OnDatoSeleccionado += new FormularioBusquedaGenerico<BusquedaCliente>.EventoSeleccionado(DatoSeleccionadoCliente);
            frm.Text = StringFormsUtil._genTextBuscarCliente;
            frm.ShowDialog();
        }

        /// <summary>
        /// método para buscar los vendedores
        /// </summary>
        public void BuscarVendedor()
        {
            BusquedaVendedor objclase = new BusquedaVendedor();
            // Same flow as BuscarCliente, but for sellers; the chosen row is applied by
            // DatoSeleccionadoVendedor.
            FormularioBusquedaGenerico<BusquedaVendedor> frm = new FormularioBusquedaGenerico<BusquedaVendedor>(objclase.EventoBusquedaVendedor(""));
            frm.OnBusquedaRequerida += new FormularioBusquedaGenerico<BusquedaVendedor>.EventoBusqueda(objclase.EventoBusquedaVendedor);
            frm.OnDatoSeleccionado += new FormularioBusquedaGenerico<BusquedaVendedor>.EventoSeleccionado(DatoSeleccionadoVendedor);
            frm.Text = StringFormsUtil._genTextBuscarVendedor;
            frm.ShowDialog();
        }

        /// <summary>
        /// Reprints a return from its receipt number, either as a ticket (asynchronous) or as a
        /// full report. A null row does nothing.
        /// </summary>
        private void ReImprimirDevolucion(fac_devolucion devolucion)
        {
            if (devolucion == null)
                return;


            var conf = Configuracion.Core.Configuracion.Instancia();
            // When the configuration asks for a choice, the user's pick decides the format, and
            // the printer setting further down is not consulted.
            if (conf.Impresion.SeleccionaTipoImpresion)
            {
                // Only TicketMedio leads to the ticket; any other choice prints the report.
                if( SeleccionaTipoImpresion.SeleccionarTipo() == TipoImpresion.TicketMedio)
                {
                    new TicketComprobanteDevolucion(devolucion.dev_comprobante_cpb).ImprimirAsync();
                    return;
                }
                new DocumentoDevolucionVenta(devolucion.dev_comprobante_cpb).ImprimirReporte();
                return;
            }
                    
            // With no prompt configured, the ticket-printer setting alone chooses the format.
            if (conf.Impresion.UtilizaImpresoraTickets)
            {
                new TicketComprobanteDevolucion(devolucion.dev_comprobante_cpb).ImprimirAsync();
            }
            else
            {
                new DocumentoDevolucionVenta(devolucion.dev_comprobante_cpb).ImprimirReporte();                
            }
           
        }
        #endregion

        #region Funciones

        /// <summary>
        /// Turns the selected search row into a minimal seller entity holding only its id, name and
        /// code.
        /// </summary>
        bool DatoSeleccionadoVendedor(BusquedaVendedor seleccionado)
        {
            // Re-selecting the current seller changes nothing, so the setter does not run and the
            // list is not reloaded.
            if (this.vendedorSeleccionado.vnd_id_idt != seleccionado.Id)
            {
                this.vendedorSeleccionado = new fac_vendedor()
                                                {
                                                    vnd_id_idt = seleccionado.Id,
                                                    vnd_nombre_nbr = seleccionado.Nombre,
                                                    vnd_codigo_cod = seleccionado.Codigo
                                                };
            }
            // Returns true in both branches.
            return true;
        }

        /// <summary>
        /// Same as DatoSeleccionadoVendedor, but for the client filter.
        /// </summary>
        bool DatoSeleccionadoCliente(BusquedaCliente seleccionado)
        {
            if (this.clienteSeleccionado.cli_id_idt != seleccionado.Id)
            {
                this.clienteSeleccionado = new cli_cliente()
                                                {
                                                    cli_id_idt = seleccionado.Id,
                                                    cli_nombre_dsc = seleccionado.Nombre,
                                                    cli_codigo_cod = seleccionado.Codigo
                                                };
            }
            return true;
        }
        #endregion

        #region Eventos
        private void FrmPrincipalDevolucion_Shown(object sender, EventArgs e)
        {
            // The first real load happens here, once the form is visible; from now on every filter
            // change reloads the list.
            this.IsShowing = true;
            this.CargarListaDevoluciones();            
            this.dtpDesde.Focus();
        }

        /// <summary>
        /// Shared by both date editors, the state lookup and the receipt box, so any filter edit
        /// ends here.
        /// </summary>
        private void dtpDesde_EditValueChanged(object sender, EventArgs e)
        {
            // Keeps the range consistent: with Desde set to the 5th and Hasta to the 10th, Desde
            // can go no later than the 10th and Hasta no earlier than the 5th.
            dtpDesde.Properties.MaxValue = dtpHasta.DateTime;
            dtpHasta.Properties.MinValue = dtpDesde.DateTime;
            this.CargarListaDevoluciones();
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            this.LimpiarFiltros();
        }

        private void btnElegirCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        private void btnElegirVendedor_Click(object sender, EventArgs e)
        {
            BuscarVendedor();
        }

        /// <summary>
        /// Wired to the Enter event of both the client and the seller box. It makes the box
        /// read-only while it has focus, so the value comes from the search button.
        /// </summary>
        private void edtCliente_Enter(object sender, EventArgs e)
        {
            ((sender as TextEdit).Properties).ReadOnly = true;
        }
        /// <summary>
        /// Wired to the Leave event of both boxes; it removes the read-only state that the Enter
        /// handler set.
        /// </summary>
        private void edtVendedor_Leave(object sender, EventArgs e)
        {
            ((sender as TextEdit).Properties).ReadOnly = false;
        }

        private void FrmPrincipalDevolucion_Resize(object sender, EventArgs e)
        {
            // Keeps the filter and grid panel centered when the form is resized.
            PuntoVentas.Common.Util.Alineado.CentrarPanel(this.pnlPrincipal);
        }

        private void viewDevoluciones_MasterRowGetChildList(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventArgs e)
        {
            // Uses the row being expanded. The item lines and their articles are loaded
            // only when a row is expanded, because the detail columns read inv_articulo fields.
            fac_devolucion devolucion = this.viewDevoluciones.GetRow(e.RowHandle) as fac_devolucion;
            if (devolucion != null)
            {
                this.controlador.CargarDetalle(devolucion, d => d.fac_devolucion_detalle, false);
                this.controlador.CargarPropiedad(devolucion.fac_devolucion_detalle, d => d.inv_articulo);
                e.ChildList = devolucion.fac_devolucion_detalle.ToList();
            }
        }

        /// <summary>
        /// Each return has exactly one detail relation.
        /// </summary>
        private void viewDevoluciones_MasterRowGetRelationCount(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventArgs e)
        {
            e.RelationCount = 1;
        }

        private void viewDevoluciones_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            // The name must match the RelationName of the grid level node, so the expanded rows
            // render with viewDetalleDevolucion.
            e.RelationName = "detalle";
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {

            // Current is the focused return. It is null when the list is empty, and
            // ReImprimirDevolucion returns without printing in that case.
            var row = facdevolucionBindingSource.Current as fac_devolucion;
            ReImprimirDevolucion(row);
        }
        #endregion

        #region Código generado por el Diseñador de Windows Forms

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.TextEdit edtVendedor;
        private DevExpress.XtraEditors.TextEdit edtCliente;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBuscaEstado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl grdDevoluciones;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDetalleDevolucion;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstadoDevolucion;
        private DevExpress.XtraGrid.Columns.GridColumn clmCodigoArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn clmPrecioUnitario;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn clmCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteTotal;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDevoluciones;
        private DevExpress.XtraGrid.Columns.GridColumn clmEstadoDevolucion;
        private DevExpress.XtraGrid.Columns.GridColumn clmFechaDevolucion;
        private DevExpress.XtraGrid.Columns.GridColumn clmComprobanteDevolucion;
        private DevExpress.XtraGrid.Columns.GridColumn clmClienteDevolucion;
        private DevExpress.XtraGrid.Columns.GridColumn clmSubtotalDevolucion;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteImpuesto;
        private DevExpress.XtraGrid.Columns.GridColumn clmImporteTotalDevolucion;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.LabelControl lblVendedor;
        private DevExpress.XtraEditors.LabelControl lblCliente;
        private DevExpress.XtraEditors.SimpleButton btnElegirVendedor;
        private DevExpress.XtraEditors.SimpleButton btnElegirCliente;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private System.Windows.Forms.BindingSource facdevolucionBindingSource;
        private System.Windows.Forms.BindingSource vistaReciboBindingSource;

        /// <summary>
        /// Limpia los recursos que se estén utilizando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the components container, which holds the two binding sources, and then
            // lets the base form release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls and wires the events. The date editors, the state
        /// lookup and the receipt box all raise the one shared filter handler. The client and
        /// seller boxes share the Enter and Leave handlers. The grid's detail level is bound to the
        /// relation name "detalle".
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.viewDetalleDevolucion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmCodigoArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmNombreArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmImporteTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdDevoluciones = new DevExpress.XtraGrid.GridControl();
            this.facdevolucionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewDevoluciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmEstadoDevolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstadoDevolucion = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmFechaDevolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmComprobanteDevolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmClienteDevolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSubtotalDevolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImporteImpuesto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmImporteTotalDevolucion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.edtCliente = new DevExpress.XtraEditors.TextEdit();
            this.cmbBuscaEstado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.vistaReciboBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.btnElegirVendedor = new DevExpress.XtraEditors.SimpleButton();
            this.btnElegirCliente = new DevExpress.XtraEditors.SimpleButton();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleDevolucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facdevolucionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoDevolucion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuscaEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaReciboBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // viewDetalleDevolucion
            // 
            this.viewDetalleDevolucion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCodigoArticulo,
            this.clmNombreArticulo,
            this.clmPrecioUnitario,
            this.clmCantidad,
            this.clmImporteTotal});
            this.viewDetalleDevolucion.GridControl = this.grdDevoluciones;
            this.viewDetalleDevolucion.Name = "viewDetalleDevolucion";
            this.viewDetalleDevolucion.OptionsBehavior.ReadOnly = true;
            this.viewDetalleDevolucion.OptionsMenu.EnableColumnMenu = false;
            this.viewDetalleDevolucion.OptionsView.ShowGroupPanel = false;
            // 
            // clmCodigoArticulo
            // 
            this.clmCodigoArticulo.Caption = "gridColumn1";
            this.clmCodigoArticulo.FieldName = "inv_articulo.art_sku_cod";
            this.clmCodigoArticulo.Name = "clmCodigoArticulo";
            this.clmCodigoArticulo.OptionsColumn.AllowEdit = false;
            this.clmCodigoArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmCodigoArticulo.OptionsColumn.AllowMove = false;
            this.clmCodigoArticulo.OptionsFilter.AllowFilter = false;
            this.clmCodigoArticulo.Visible = true;
            this.clmCodigoArticulo.VisibleIndex = 0;
            // 
            // clmNombreArticulo
            // 
            this.clmNombreArticulo.Caption = "gridColumn2";
            this.clmNombreArticulo.FieldName = "inv_articulo.art_nombre_nbr";
            this.clmNombreArticulo.Name = "clmNombreArticulo";
            this.clmNombreArticulo.OptionsColumn.AllowEdit = false;
            this.clmNombreArticulo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreArticulo.OptionsColumn.AllowMove = false;
            this.clmNombreArticulo.OptionsFilter.AllowFilter = false;
            this.clmNombreArticulo.Visible = true;
            this.clmNombreArticulo.VisibleIndex = 1;
            this.clmNombreArticulo.Width = 162;
            // 
            // clmPrecioUnitario
            // 
            this.clmPrecioUnitario.Caption = "gridColumn3";
            this.clmPrecioUnitario.ColumnEdit = this.edtImporte;
            this.clmPrecioUnitario.FieldName = "ded_precio_unitario_imp";
            this.clmPrecioUnitario.Name = "clmPrecioUnitario";
            this.clmPrecioUnitario.OptionsColumn.AllowEdit = false;
            this.clmPrecioUnitario.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmPrecioUnitario.OptionsColumn.AllowMove = false;
            this.clmPrecioUnitario.OptionsFilter.AllowFilter = false;
            this.clmPrecioUnitario.Visible = true;
            this.clmPrecioUnitario.VisibleIndex = 2;
            this.clmPrecioUnitario.Width = 100;
            // 
            // edtImporte
            // 
            this.edtImporte.AutoHeight = false;
            this.edtImporte.Name = "edtImporte";
            // 
            // clmCantidad
            // 
            this.clmCantidad.Caption = "gridColumn4";
            this.clmCantidad.ColumnEdit = this.edtCantidad;
            this.clmCantidad.FieldName = "ded_cantidad_ctd";
            this.clmCantidad.Name = "clmCantidad";
            this.clmCantidad.OptionsColumn.AllowMove = false;
            this.clmCantidad.OptionsFilter.AllowFilter = false;
            this.clmCantidad.Visible = true;
            this.clmCantidad.VisibleIndex = 3;
            this.clmCantidad.Width = 100;
            // 
            // edtCantidad
            // 
            this.edtCantidad.AutoHeight = false;
            this.edtCantidad.Name = "edtCantidad";
            // 
            // clmImporteTotal
            // 
            this.clmImporteTotal.Caption = "gridColumn5";
            this.clmImporteTotal.ColumnEdit = this.edtImporte;
            this.clmImporteTotal.FieldName = "ded_importe_total_imp";
            this.clmImporteTotal.Name = "clmImporteTotal";
            this.clmImporteTotal.OptionsColumn.AllowMove = false;
            this.clmImporteTotal.OptionsFilter.AllowFilter = false;
            this.clmImporteTotal.Visible = true;
            this.clmImporteTotal.VisibleIndex = 4;
            this.clmImporteTotal.Width = 100;
            // 
            // grdDevoluciones
            // 
            this.grdDevoluciones.DataSource = this.facdevolucionBindingSource;
            gridLevelNode1.LevelTemplate = this.viewDetalleDevolucion;
            gridLevelNode1.RelationName = "detalle";
            this.grdDevoluciones.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdDevoluciones.Location = new System.Drawing.Point(23, 65);
            this.grdDevoluciones.MainView = this.viewDevoluciones;
            this.grdDevoluciones.Name = "grdDevoluciones";
            this.grdDevoluciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEstadoDevolucion,
            this.edtImporte,
            this.edtCantidad});
            this.grdDevoluciones.Size = new System.Drawing.Size(707, 405);
            this.grdDevoluciones.TabIndex = 7;
            this.grdDevoluciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDevoluciones,
            this.viewDetalleDevolucion});
            // 
            // facdevolucionBindingSource
            // 
            this.facdevolucionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_devolucion);
            // 
            // viewDevoluciones
            // 
            this.viewDevoluciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmEstadoDevolucion,
            this.clmFechaDevolucion,
            this.clmComprobanteDevolucion,
            this.clmClienteDevolucion,
            this.clmSubtotalDevolucion,
            this.clmImporteImpuesto,
            this.clmImporteTotalDevolucion});
            this.viewDevoluciones.GridControl = this.grdDevoluciones;
            this.viewDevoluciones.Name = "viewDevoluciones";
            this.viewDevoluciones.OptionsBehavior.ReadOnly = true;
            this.viewDevoluciones.OptionsDetail.ShowDetailTabs = false;
            this.viewDevoluciones.OptionsMenu.EnableColumnMenu = false;
            this.viewDevoluciones.OptionsView.ShowGroupPanel = false;
            this.viewDevoluciones.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewDevoluciones_MasterRowGetChildList);
            this.viewDevoluciones.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewDevoluciones_MasterRowGetRelationName);
            this.viewDevoluciones.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewDevoluciones_MasterRowGetRelationCount);
            // 
            // clmEstadoDevolucion
            // 
            this.clmEstadoDevolucion.Caption = "gridColumn1";
            this.clmEstadoDevolucion.ColumnEdit = this.chkEstadoDevolucion;
            this.clmEstadoDevolucion.FieldName = "dev_anulado_boo";
            this.clmEstadoDevolucion.Name = "clmEstadoDevolucion";
            this.clmEstadoDevolucion.OptionsColumn.AllowEdit = false;
            this.clmEstadoDevolucion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmEstadoDevolucion.OptionsColumn.AllowMove = false;
            this.clmEstadoDevolucion.OptionsFilter.AllowFilter = false;
            this.clmEstadoDevolucion.Visible = true;
            this.clmEstadoDevolucion.VisibleIndex = 0;
            this.clmEstadoDevolucion.Width = 44;
            // 
            // chkEstadoDevolucion
            // 
            this.chkEstadoDevolucion.AutoHeight = false;
            this.chkEstadoDevolucion.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style15;
            this.chkEstadoDevolucion.Name = "chkEstadoDevolucion";
            this.chkEstadoDevolucion.PictureChecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoAnul;
            this.chkEstadoDevolucion.PictureUnchecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoPros;
            this.chkEstadoDevolucion.ValueChecked = ((byte)(1));
            this.chkEstadoDevolucion.ValueUnchecked = ((byte)(0));
            // 
            // clmFechaDevolucion
            // 
            this.clmFechaDevolucion.Caption = "gridColumn2";
            this.clmFechaDevolucion.FieldName = "dev_fecha_hora_tmp";
            this.clmFechaDevolucion.Name = "clmFechaDevolucion";
            this.clmFechaDevolucion.OptionsColumn.AllowEdit = false;
            this.clmFechaDevolucion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFechaDevolucion.OptionsColumn.AllowMove = false;
            this.clmFechaDevolucion.OptionsFilter.AllowFilter = false;
            this.clmFechaDevolucion.Visible = true;
            this.clmFechaDevolucion.VisibleIndex = 1;
            this.clmFechaDevolucion.Width = 98;
            // 
            // clmComprobanteDevolucion
            // 
            this.clmComprobanteDevolucion.Caption = "gridColumn3";
            this.clmComprobanteDevolucion.FieldName = "dev_comprobante_cpb";
            this.clmComprobanteDevolucion.Name = "clmComprobanteDevolucion";
            this.clmComprobanteDevolucion.OptionsColumn.AllowEdit = false;
            this.clmComprobanteDevolucion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmComprobanteDevolucion.OptionsColumn.AllowMove = false;
            this.clmComprobanteDevolucion.OptionsFilter.AllowFilter = false;
            this.clmComprobanteDevolucion.Visible = true;
            this.clmComprobanteDevolucion.VisibleIndex = 2;
            this.clmComprobanteDevolucion.Width = 95;
            // 
            // clmClienteDevolucion
            // 
            this.clmClienteDevolucion.Caption = "gridColumn4";
            this.clmClienteDevolucion.FieldName = "cli_cliente.cli_nombre_dsc";
            this.clmClienteDevolucion.Name = "clmClienteDevolucion";
            this.clmClienteDevolucion.OptionsColumn.AllowEdit = false;
            this.clmClienteDevolucion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmClienteDevolucion.OptionsColumn.AllowMove = false;
            this.clmClienteDevolucion.OptionsFilter.AllowFilter = false;
            this.clmClienteDevolucion.Visible = true;
            this.clmClienteDevolucion.VisibleIndex = 3;
            this.clmClienteDevolucion.Width = 142;
            // 
            // clmSubtotalDevolucion
            // 
            this.clmSubtotalDevolucion.Caption = "gridColumn5";
            this.clmSubtotalDevolucion.ColumnEdit = this.edtImporte;
            this.clmSubtotalDevolucion.FieldName = "dev_importe_subtotal_imp";
            this.clmSubtotalDevolucion.Name = "clmSubtotalDevolucion";
            this.clmSubtotalDevolucion.OptionsColumn.AllowEdit = false;
            this.clmSubtotalDevolucion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSubtotalDevolucion.OptionsColumn.AllowMove = false;
            this.clmSubtotalDevolucion.OptionsFilter.AllowFilter = false;
            this.clmSubtotalDevolucion.Visible = true;
            this.clmSubtotalDevolucion.VisibleIndex = 4;
            this.clmSubtotalDevolucion.Width = 98;
            // 
            // clmImporteImpuesto
            // 
            this.clmImporteImpuesto.Caption = "gridColumn1";
            this.clmImporteImpuesto.ColumnEdit = this.edtImporte;
            this.clmImporteImpuesto.FieldName = "dev_importe_impuestos_imp";
            this.clmImporteImpuesto.Name = "clmImporteImpuesto";
            this.clmImporteImpuesto.OptionsColumn.AllowEdit = false;
            this.clmImporteImpuesto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteImpuesto.OptionsColumn.AllowMove = false;
            this.clmImporteImpuesto.OptionsFilter.AllowFilter = false;
            this.clmImporteImpuesto.Visible = true;
            this.clmImporteImpuesto.VisibleIndex = 5;
            this.clmImporteImpuesto.Width = 98;
            // 
            // clmImporteTotalDevolucion
            // 
            this.clmImporteTotalDevolucion.Caption = "gridColumn2";
            this.clmImporteTotalDevolucion.ColumnEdit = this.edtImporte;
            this.clmImporteTotalDevolucion.FieldName = "dev_importe_total_imp";
            this.clmImporteTotalDevolucion.Name = "clmImporteTotalDevolucion";
            this.clmImporteTotalDevolucion.OptionsColumn.AllowEdit = false;
            this.clmImporteTotalDevolucion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmImporteTotalDevolucion.OptionsColumn.AllowMove = false;
            this.clmImporteTotalDevolucion.OptionsFilter.AllowFilter = false;
            this.clmImporteTotalDevolucion.Visible = true;
            this.clmImporteTotalDevolucion.VisibleIndex = 6;
            this.clmImporteTotalDevolucion.Width = 101;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.edtVendedor);
            this.pnlPrincipal.Controls.Add(this.edtCliente);
            this.pnlPrincipal.Controls.Add(this.cmbBuscaEstado);
            this.pnlPrincipal.Controls.Add(this.grdDevoluciones);
            this.pnlPrincipal.Controls.Add(this.edtComprobante);
            this.pnlPrincipal.Controls.Add(this.lblComprobante);
            this.pnlPrincipal.Controls.Add(this.lblEstado);
            this.pnlPrincipal.Controls.Add(this.lblVendedor);
            this.pnlPrincipal.Controls.Add(this.lblCliente);
            this.pnlPrincipal.Controls.Add(this.btnElegirVendedor);
            this.pnlPrincipal.Controls.Add(this.btnElegirCliente);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 79);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 476);
            this.pnlPrincipal.TabIndex = 13;
            // 
            // edtVendedor
            // 
            this.edtVendedor.Location = new System.Drawing.Point(269, 39);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtVendedor.Size = new System.Drawing.Size(174, 20);
            this.edtVendedor.TabIndex = 112;
            this.edtVendedor.TabStop = false;
            this.edtVendedor.Enter += new System.EventHandler(this.edtCliente_Enter);
            this.edtVendedor.Leave += new System.EventHandler(this.edtVendedor_Leave);
            // 
            // edtCliente
            // 
            this.edtCliente.Location = new System.Drawing.Point(269, 7);
            this.edtCliente.Name = "edtCliente";
            this.edtCliente.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtCliente.Size = new System.Drawing.Size(174, 20);
            this.edtCliente.TabIndex = 111;
            this.edtCliente.TabStop = false;
            this.edtCliente.Enter += new System.EventHandler(this.edtCliente_Enter);
            this.edtCliente.Leave += new System.EventHandler(this.edtVendedor_Leave);
            // 
            // cmbBuscaEstado
            // 
            this.cmbBuscaEstado.EditValue = "";
            this.cmbBuscaEstado.Location = new System.Drawing.Point(556, 39);
            this.cmbBuscaEstado.Name = "cmbBuscaEstado";
            this.cmbBuscaEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBuscaEstado.Properties.DataSource = this.vistaReciboBindingSource;
            this.cmbBuscaEstado.Properties.DisplayMember = "Texto";
            this.cmbBuscaEstado.Properties.NullText = "";
            this.cmbBuscaEstado.Properties.ValueMember = "Tipo";
            this.cmbBuscaEstado.Properties.View = this.gridLookUpEdit1View;
            this.cmbBuscaEstado.Size = new System.Drawing.Size(174, 20);
            this.cmbBuscaEstado.TabIndex = 6;
            this.cmbBuscaEstado.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // vistaReciboBindingSource
            // 
            this.vistaReciboBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.VistaRecibo);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "Texto";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(556, 7);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtComprobante.Size = new System.Drawing.Size(174, 20);
            this.edtComprobante.TabIndex = 5;
            this.edtComprobante.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(478, 10);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(72, 13);
            this.lblComprobante.TabIndex = 107;
            this.lblComprobante.Text = "label   Control2";
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(487, 42);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(63, 13);
            this.lblEstado.TabIndex = 107;
            this.lblEstado.Text = "labelControl2";
            // 
            // lblVendedor
            // 
            this.lblVendedor.Location = new System.Drawing.Point(200, 42);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(63, 13);
            this.lblVendedor.TabIndex = 107;
            this.lblVendedor.Text = "labelControl2";
            // 
            // lblCliente
            // 
            this.lblCliente.Location = new System.Drawing.Point(200, 10);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(63, 13);
            this.lblCliente.TabIndex = 106;
            this.lblCliente.Text = "labelControl1";
            // 
            // btnElegirVendedor
            // 
            this.btnElegirVendedor.Image = global::PuntoVentas.Ventas.Properties.Resources._13_Busqueda;
            this.btnElegirVendedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirVendedor.Location = new System.Drawing.Point(449, 39);
            this.btnElegirVendedor.Name = "btnElegirVendedor";
            this.btnElegirVendedor.Size = new System.Drawing.Size(20, 20);
            this.btnElegirVendedor.TabIndex = 4;
            this.btnElegirVendedor.Text = "btnVerDepartamentos";
            this.btnElegirVendedor.Click += new System.EventHandler(this.btnElegirVendedor_Click);
            // 
            // btnElegirCliente
            // 
            this.btnElegirCliente.Image = global::PuntoVentas.Ventas.Properties.Resources._13_Busqueda;
            this.btnElegirCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnElegirCliente.Location = new System.Drawing.Point(449, 7);
            this.btnElegirCliente.Name = "btnElegirCliente";
            this.btnElegirCliente.Size = new System.Drawing.Size(20, 20);
            this.btnElegirCliente.TabIndex = 2;
            this.btnElegirCliente.Text = "btnVerDepartamentos";
            this.btnElegirCliente.Click += new System.EventHandler(this.btnElegirCliente_Click);
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(70, 39);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 1;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(23, 42);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(41, 13);
            this.lblHasta.TabIndex = 4;
            this.lblHasta.Text = "Control1";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(70, 7);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(23, 10);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(41, 13);
            this.lblDesde.TabIndex = 2;
            this.lblDesde.Text = "Control1";
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 74);
            this.panelControl1.TabIndex = 12;
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Ventas.Properties.Resources._64_Limpiar;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(720, 11);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(54, 54);
            this.btnRefrescar.TabIndex = 11;
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(662, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // FrmPrincipalDevolucion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmPrincipalDevolucion";
            this.Text = "FrmPrincipalDevolucion";
            this.Shown += new System.EventHandler(this.FrmPrincipalDevolucion_Shown);
            this.Resize += new System.EventHandler(this.FrmPrincipalDevolucion_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.viewDetalleDevolucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facdevolucionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoDevolucion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBuscaEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vistaReciboBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
