/*
 * Lists debit notes in a read-only grid, filtered by a date range, an optional receipt-number
 * fragment and an optional client, and reprints the focused note. The constructor builds the
 * controls, sets their texts and formats, and applies the user's permissions. Every filter change
 * calls CargarListaNotasDebito, but that method does nothing until IsShowing is set in the Shown
 * handler. Picking a client in the generic search dialog sets clienteSeleccionado, whose setter
 * reloads the list. Query results are ordered by receipt and handed to the binding source that
 * feeds the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Seguridad.Core;
using System.Data.Entity;

namespace PuntoVentas.Clientes.IU
{
    public class FrmNotasDebito : FormularioUsuarioAutenticado
    {
        #region Atributos

        /// <summary>
        /// Provides the base query through GetFuenteDatos, which CargarListaNotasDebito narrows
        /// with the filters.
        /// </summary>
        private readonly ControladorGenerico<cli_nota_debito> controlador = new ControladorGenerico<cli_nota_debito>(true, true);
        /// <summary>
        /// Gate for CargarListaNotasDebito. While it is false, filter events raised during
        /// construction or while LimpiarFiltros resets the filters do not hit the database.
        /// </summary>
        private bool IsShowing;
        #endregion

        #region Controles

        private IContainer components;
        private PanelControl panelControl1;
        private SimpleButton btnRefrescar;
        private SimpleButton btnImprimir;
        private SimpleButton btnAnular;
        private PanelControl pnlPrincipal;
        private SearchControl srhBuscarComprobante;
        private GridControl grdNotasCredito;
        private GridView viewNotasDebito;
        private GridColumn clmNotaAnulada;
        private RepositoryItemCheckEdit chkAplicada;
        private GridColumn clmNotaFecha;
        private GridColumn clmNotaComprobante;
        private GridColumn clmNotaNombreCliente;
        private GridColumn clmNotaTotal;
        private RepositoryItemTextEdit edtImporte;
        private GridColumn clmNotaDescripcion;
        private GridView viewPagos;
        private GridColumn clmPagoFecha;
        private GridColumn clmPagoTipo;
        private GridColumn clmPagoComprobante;
        private GridColumn clmPagoMonto;
        private SimpleButton btnElegirCliente;
        private TextEdit edtCliente;
        private CustomDateEdit dtpDesde;
        private LabelControl lblDesde;
        private CustomDateEdit dtpHasta;
        private LabelControl lblHasta;
        private BindingSource clinotadebitoBindingSource;
        private LabelControl lblComprobante;
        private LabelControl lblCliente;

        #endregion

        #region Propiedades

        /// <summary>
        /// Backing field; null means no client filter is active.
        /// </summary>
        private cli_cliente cliente;
        private cli_cliente clienteSeleccionado
        {
            // Returns a placeholder with Guid.Empty instead of null, so callers can compare
            // cli_id_idt without a null check. Guid.Empty stands for "all clients".
            get
            {
                if (cliente == null)
                {
                    return new cli_cliente { cli_id_idt = Guid.Empty };
                }
                return cliente;
            }
            // A non-null client shows its name and reloads the list at once. Null only clears the
            // text and leaves reloading to the caller, as LimpiarFiltros does.
            set
            {
                cliente = value;
                if (cliente != null)
                {
                    edtCliente.Text = cliente.cli_nombre_dsc;
                    CargarListaNotasDebito();
                }
                else
                {
                    edtCliente.Text = string.Empty;
                }
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor de la pantalla
        /// </summary>
        public FrmNotasDebito()
        {
            // The order matters: controls must exist before CargarControles and
            // AsignarTextosControles touch them. Setting the dates in CargarControles raises
            // EditValueChanged, which is ignored because IsShowing is still false.
            InitializeComponent();
            CargarControles();
            AsignarTextosControles();
            CargarPermisos();
        }
        #endregion

        #region Metodos

        private void CargarPermisos()
        {
            // Each button is enabled or disabled according to the logged-in user's rights, once at
            // construction.
            btnAnular.Enabled = GestorUsuarios.UsuarioLogeado.AnularNotaDebito();
            btnImprimir.Enabled = GestorUsuarios.UsuarioLogeado.ReimprimirNotaDebito();
        }

        /// <summary>
        /// Asigna los textos estandar a los controles
        /// </summary>
        private void AsignarTextosControles()
        {
            // Applies the shared label styling to the form's controls before individual texts are
            // set.
            DisenoLabels.CambiaPropiedadesLabel(Controls);
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            lblCliente.Text = StringFormsUtil._genLblFiltroFechaCliente;
            lblComprobante.Text = StringFormsUtil._gebLblComprobante;
            btnImprimir.Text = StringFormsUtil._genTextoBotonReimprimir;
            btnRefrescar.Text = StringFormsUtil._genTextoBotonLimpiar;
            btnAnular.Text = StringFormsUtil._genTextoBotonAnular;
            edtCliente.Properties.NullValuePrompt = StringFormsUtil._venNullvaluepromptCli;
            srhBuscarComprobante.Properties.NullValuePrompt = StringFormsUtil._vncFiltroComprobante;
            clmNotaAnulada.Caption = StringFormsUtil._genLblFiltroFechaEstado;
            clmNotaFecha.Caption = StringFormsUtil._cliNDTextFechaCreacion;
            clmNotaNombreCliente.Caption = StringFormsUtil._cliNDTextCliente;
            clmNotaComprobante.Caption = StringFormsUtil._gebLblComprobante;
            clmNotaTotal.Caption = StringFormsUtil._cliNDTextImporte;
            clmNotaDescripcion.Caption = StringFormsUtil._cliNDTextDescripcion;

            btnAnular.ToolTip = StringFormsUtil._cliNDToolTipAnularND;
            btnImprimir.ToolTip = StringFormsUtil._cliNDToolTipReimprimirrND;
            btnRefrescar.ToolTip = StringFormsUtil._invTooltipRefrescarFiltroRMI;
            dtpDesde.ToolTip = StringFormsUtil._cliNDToolTipFiltrarDesde;
            dtpHasta.ToolTip = StringFormsUtil._cliNDToolTipFiltrarHasta;
            edtCliente.ToolTip = StringFormsUtil._cliNDToolTipFiltrarCliente;
            btnElegirCliente.ToolTip = StringFormsUtil._cliNDToolTipBuscarClientes;
            srhBuscarComprobante.ToolTip = StringFormsUtil._cliNDToolTipFiltrarComprobante;
            clmNotaAnulada.ToolTip = StringFormsUtil._cliNDToolTipEstado;
            clmNotaFecha.ToolTip = StringFormsUtil._cliNDToolTipFecha;
            clmNotaNombreCliente.ToolTip = StringFormsUtil._cliNDToolTipCliente;
            clmNotaComprobante.ToolTip = StringFormsUtil._cliNDToolTipComprobante;
            clmNotaTotal.ToolTip = StringFormsUtil._cliNDToolTipImporte;
            clmNotaDescripcion.ToolTip = StringFormsUtil._cliNDToolTipDescripcion;
        }

        /// <summary>
        /// Inicializa los valores y formatos de los controles
        /// </summary>
        private void CargarControles()
        {
            // The same amount editor is used by both the note total column and the payment amount
            // column, so the mask applies to both.
            MascarasUtil.AplicaMascaraImporte(edtImporte, false);
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            // The grid view is passed to ValidacionUtil.PintarLineas.
            ValidacionUtil.PintarLineas(viewNotasDebito);
        }


        /// <summary>
        /// Carga la lista de notas de debito segun los filtros seleccionados
        /// </summary>
        private void CargarListaNotasDebito()
        {
            // Skipped until the form has been shown, or during a filter reset.
            if (IsShowing)
            {
                DateTime desde = dtpDesde.DateTime.HoraMinima();
                // The upper bound is one day past the Hasta value, so notes later on the Hasta
                // date still fall inside the range. For example, Hasta on the 10th gives a bound
                // of the 11th.
                DateTime hasta = dtpHasta.DateTime.HoraMinima().AddDays(1);
                // The receipt text is uppercased and trimmed, so input containing only spaces adds
                // no receipt filter.
                string comprobante = srhBuscarComprobante.Text.ToUpper().Trim();

                // Include loads each note's client, which the client-name column reads through the
                // path cli_cliente.cli_nombre_dsc.
                IQueryable<cli_nota_debito> consulta = controlador.GetFuenteDatos().Include(n => n.cli_cliente).Where(n => n.cnd_fecha_hora_tmp >= desde && n.cnd_fecha_hora_tmp <= hasta);
                if (comprobante != string.Empty)
                {
                    // Substring match, so a fragment of the receipt number is enough.
                    consulta = consulta.Where(n=> n.cnd_comprobante_cpb.Contains(comprobante));
                }
                if (clienteSeleccionado.cli_id_idt != Guid.Empty)
                {
                    // Applied only when a real client is selected; the placeholder's Guid.Empty
                    // skips this filter.
                    consulta = consulta.Where(a => a.cli_id_idt == clienteSeleccionado.cli_id_idt);
                }
                // ToList runs the query now, and the binding source receives the materialized
                // list.
                clinotadebitoBindingSource.DataSource = consulta.OrderBy(n => n.cnd_comprobante_cpb).ToList();
            }
        }

        /// <summary>
        /// Refrescar los valores de los filtros y realizar una nueva busqueda
        /// </summary>
        private void LimpiarFiltros()
        {
            // Suppresses reloads while the dates change, so the list is queried exactly once at
            // the end with every filter reset.
            IsShowing = false;
            dtpDesde.DateTime = DateTime.Now;
            dtpHasta.DateTime = DateTime.Now;
            // Assigning null clears the client text without reloading.
            clienteSeleccionado = null;
            srhBuscarComprobante.Text = string.Empty;
            IsShowing = true;
            CargarListaNotasDebito();
        }

        /// <summary>
        /// Realiza la llamada al buscador generico de cliente
        /// </summary>
        private void BuscarCliente()
        {
            var modeloBusqueda = new BusquedaCliente();
            // The dialog opens with the results of an empty search. Later searches are delegated
            // to the same model through OnBusquedaRequerida.
            FormularioBusquedaGenerico<BusquedaCliente> frmBuscar = new FormularioBusquedaGenerico<BusquedaCliente>(modeloBusqueda.EventoBusquedaCliente(""));
            frmBuscar.OnBusquedaRequerida += modeloBusqueda.EventoBusquedaCliente;
            frmBuscar.OnDatoSeleccionado += DatoSeleccionadoCliente;
            frmBuscar.Text = StringFormsUtil._genTextBuscarCliente;
            // Modal. DatoSeleccionadoCliente runs from inside the dialog when a row is chosen.
            frmBuscar.ShowDialog();
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Evento que indica que la pantalla ha sido mostrada
        /// </summary>
        private void FrmNotasDebito_Shown(object sender, EventArgs e)
        {
            // Enables loading and runs the first query with today's dates.
            IsShowing = true;
            CargarListaNotasDebito();
        }

        /// <summary>
        /// Evento que centra el panel principal al cambiar el tamano de la pantalla
        /// </summary>
        private void FrmNotasDebito_Resize(object sender, EventArgs e)
        {
            // Keeps the fixed-width main panel centred when the form is resized.
            Alineado.CentrarPanel(pnlPrincipal);
        }       

        /// <summary>
        /// Evento que captura los cambios de valor de los filtros
        /// </summary>
        private void dtpDesde_EditValueChanged(object sender, EventArgs e)
        {
            // Each date bounds the other, so Desde cannot exceed Hasta. This handler is also
            // attached to dtpHasta and to the receipt search box, so any filter change refreshes
            // the list.
            dtpDesde.Properties.MaxValue = dtpHasta.DateTime;
            dtpHasta.Properties.MinValue = dtpDesde.DateTime;
            CargarListaNotasDebito();
        } 
        #region PanelInferior

        /// <summary>
        /// Evento que realiza la limpieza de los filtros
        /// </summary>
        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            LimpiarFiltros();
        }

        #endregion

        #region SuperiorIzquierda

        /// <summary>
        /// Evento que realiza la llamada a la pantalla generica de busqueda de clientes
        /// </summary>
        private void btnElegirCliente_Click(object sender, EventArgs e)
        {
            BuscarCliente();
        }

        /// <summary>
        /// Evento de datos seleccionados en el buscador de clientes
        /// </summary>
        private bool DatoSeleccionadoCliente(BusquedaCliente seleccionado)
        {
            // Choosing the client that is already selected does not rebuild it or reload the list.
            if (clienteSeleccionado.cli_id_idt != seleccionado.Id)
            {
                // Only the id, name and code from the search result are copied. The id drives the
                // filter and the name fills edtCliente through the setter.
                clienteSeleccionado = new cli_cliente
                {
                    cli_id_idt = seleccionado.Id,
                    cli_nombre_dsc = seleccionado.Nombre, 
                    cli_codigo_cod = seleccionado.Codigo
                };
            }
            // The handler returns true for every selection.
            return true;
        }

        /// <summary>
        /// Evento que deshabilita el cambio de informacion con el usuario
        /// </summary>
        private void edtCliente_Enter(object sender, EventArgs e)
        {
            (sender as TextEdit).Properties.ReadOnly = true;
        }

        /// <summary>
        /// Evento que habilita el cambio de informacion con el usuario
        /// </summary>
        private void edtCliente_Leave(object sender, EventArgs e)
        {
            (sender as TextEdit).Properties.ReadOnly = false;
        } 

        #endregion

        #region SuperiorDerecha

        /// <summary>
        /// Evento que reimprime la nota de debito seleccionada
        /// </summary>
        private void btnImprimir_Click(object sender, EventArgs e)
        {
            // No focused row yields null, and nothing is printed.
            cli_nota_debito notaDebito = viewNotasDebito.GetFocusedRow() as cli_nota_debito;
            if (notaDebito != null)
            {
                // Only the note's id is passed; the document object is built from that id.
                new DocumentoNotaDebito(notaDebito.cnd_id_idt).GenerarDocumento();
            }
        }
        #endregion
        #endregion

        #region Disenador

        /// <summary>
        /// Releases the designer container and the components registered with it, then the base
        /// form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. The grid binds to clinotadebitoBindingSource with viewNotasDebito
        /// as the main view, and viewPagos is also registered on it. The annulled column maps byte
        /// values 1 and 0 to two images. Shown, Resize, the three filter editors and two of the
        /// buttons are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panelControl1 = new PanelControl();
            btnAnular = new SimpleButton();
            btnRefrescar = new SimpleButton();
            btnImprimir = new SimpleButton();
            pnlPrincipal = new PanelControl();
            lblComprobante = new LabelControl();
            lblCliente = new LabelControl();
            srhBuscarComprobante = new SearchControl();
            grdNotasCredito = new GridControl();
            clinotadebitoBindingSource = new BindingSource(components);
            viewNotasDebito = new GridView();
            clmNotaAnulada = new GridColumn();
            chkAplicada = new RepositoryItemCheckEdit();
            clmNotaFecha = new GridColumn();
            clmNotaNombreCliente = new GridColumn();
            clmNotaComprobante = new GridColumn();
            clmNotaTotal = new GridColumn();
            edtImporte = new RepositoryItemTextEdit();
            clmNotaDescripcion = new GridColumn();
            viewPagos = new GridView();
            clmPagoFecha = new GridColumn();
            clmPagoTipo = new GridColumn();
            clmPagoComprobante = new GridColumn();
            clmPagoMonto = new GridColumn();
            btnElegirCliente = new SimpleButton();
            edtCliente = new TextEdit();
            dtpDesde = new CustomDateEdit();
            lblDesde = new LabelControl();
            dtpHasta = new CustomDateEdit();
            lblHasta = new LabelControl();
            ((ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((ISupportInitialize)pnlPrincipal).BeginInit();
            pnlPrincipal.SuspendLayout();
            ((ISupportInitialize)srhBuscarComprobante.Properties).BeginInit();
            ((ISupportInitialize)grdNotasCredito).BeginInit();
            ((ISupportInitialize)clinotadebitoBindingSource).BeginInit();
            ((ISupportInitialize)viewNotasDebito).BeginInit();
            ((ISupportInitialize)chkAplicada).BeginInit();
            ((ISupportInitialize)edtImporte).BeginInit();
            ((ISupportInitialize)viewPagos).BeginInit();
            ((ISupportInitialize)edtCliente.Properties).BeginInit();
            ((ISupportInitialize)dtpDesde.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtpDesde.Properties).BeginInit();
            ((ISupportInitialize)dtpHasta.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)dtpHasta.Properties).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.Controls.Add(btnAnular);
            panelControl1.Controls.Add(btnRefrescar);
            panelControl1.Controls.Add(btnImprimir);
            panelControl1.Dock = DockStyle.Top;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Margin = new System.Windows.Forms.Padding(2);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(784, 76);
            panelControl1.TabIndex = 48;
            // 
            // btnAnular
            // 
            btnAnular.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnAnular.BackgroundImageLayout = ImageLayout.Center;
            btnAnular.Image = global::PuntoVentas.Clientes.Properties.Resources._27_Anular;
            btnAnular.ImageLocation = ImageLocation.MiddleCenter;
            btnAnular.Location = new System.Drawing.Point(603, 11);
            btnAnular.Margin = new System.Windows.Forms.Padding(2);
            btnAnular.Name = "btnAnular";
            btnAnular.Size = new System.Drawing.Size(54, 54);
            btnAnular.TabIndex = 1;
            btnAnular.ToolTip = "Agregar nueva familia de tallas";
            // 
            // btnRefrescar
            // 
            btnRefrescar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefrescar.BackgroundImageLayout = ImageLayout.Center;
            btnRefrescar.Image = global::PuntoVentas.Clientes.Properties.Resources._64_Limpiar;
            btnRefrescar.ImageLocation = ImageLocation.MiddleCenter;
            btnRefrescar.Location = new System.Drawing.Point(718, 11);
            btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            btnRefrescar.Name = "btnRefrescar";
            btnRefrescar.Size = new System.Drawing.Size(54, 54);
            btnRefrescar.TabIndex = 3;
            btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            btnRefrescar.Click += new EventHandler(btnRefrescar_Click);
            // 
            // btnImprimir
            // 
            btnImprimir.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnImprimir.BackgroundImageLayout = ImageLayout.Center;
            btnImprimir.Image = global::PuntoVentas.Clientes.Properties.Resources._14_Imprimir;
            btnImprimir.ImageLocation = ImageLocation.MiddleCenter;
            btnImprimir.Location = new System.Drawing.Point(661, 11);
            btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            btnImprimir.Name = "btnImprimir";
            btnImprimir.Size = new System.Drawing.Size(54, 54);
            btnImprimir.TabIndex = 2;
            btnImprimir.ToolTip = "Guardar los cambios realizados";
            btnImprimir.Click += new EventHandler(btnImprimir_Click);
            // 
            // pnlPrincipal
            // 
            pnlPrincipal.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            pnlPrincipal.BorderStyle = BorderStyles.NoBorder;
            pnlPrincipal.Controls.Add(lblComprobante);
            pnlPrincipal.Controls.Add(lblCliente);
            pnlPrincipal.Controls.Add(srhBuscarComprobante);
            pnlPrincipal.Controls.Add(grdNotasCredito);
            pnlPrincipal.Controls.Add(btnElegirCliente);
            pnlPrincipal.Controls.Add(edtCliente);
            pnlPrincipal.Controls.Add(dtpDesde);
            pnlPrincipal.Controls.Add(lblDesde);
            pnlPrincipal.Controls.Add(dtpHasta);
            pnlPrincipal.Controls.Add(lblHasta);
            pnlPrincipal.Location = new System.Drawing.Point(12, 95);
            pnlPrincipal.Name = "pnlPrincipal";
            pnlPrincipal.Size = new System.Drawing.Size(760, 454);
            pnlPrincipal.TabIndex = 49;
            // 
            // lblComprobante
            // 
            lblComprobante.Location = new System.Drawing.Point(171, 33);
            lblComprobante.Name = "lblComprobante";
            lblComprobante.Size = new System.Drawing.Size(72, 13);
            lblComprobante.TabIndex = 105;
            lblComprobante.Text = "label   Control1";
            // 
            // lblCliente
            // 
            lblCliente.Location = new System.Drawing.Point(180, 7);
            lblCliente.Name = "lblCliente";
            lblCliente.Size = new System.Drawing.Size(63, 13);
            lblCliente.TabIndex = 105;
            lblCliente.Text = "labelControl1";
            // 
            // srhBuscarComprobante
            // 
            srhBuscarComprobante.Location = new System.Drawing.Point(249, 30);
            srhBuscarComprobante.Name = "srhBuscarComprobante";
            srhBuscarComprobante.Properties.Buttons.AddRange(new EditorButton[] {
                new ClearButton(),
                new SearchButton()});
            srhBuscarComprobante.Size = new System.Drawing.Size(266, 20);
            srhBuscarComprobante.TabIndex = 8;
            srhBuscarComprobante.EditValueChanged += new EventHandler(dtpDesde_EditValueChanged);
            // 
            // grdNotasCredito
            // 
            grdNotasCredito.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            grdNotasCredito.DataSource = clinotadebitoBindingSource;
            grdNotasCredito.Location = new System.Drawing.Point(3, 67);
            grdNotasCredito.MainView = viewNotasDebito;
            grdNotasCredito.Name = "grdNotasCredito";
            grdNotasCredito.RepositoryItems.AddRange(new RepositoryItem[] {
                edtImporte,
                chkAplicada});
            grdNotasCredito.Size = new System.Drawing.Size(754, 356);
            grdNotasCredito.TabIndex = 9;
            grdNotasCredito.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                viewNotasDebito,
                viewPagos});
            // 
            // clinotadebitoBindingSource
            // 
            clinotadebitoBindingSource.DataSource = typeof(cli_nota_debito);
            // 
            // viewNotasDebito
            // 
            viewNotasDebito.Columns.AddRange(new GridColumn[] {
                clmNotaAnulada,
                clmNotaFecha,
                clmNotaNombreCliente,
                clmNotaComprobante,
                clmNotaTotal,
                clmNotaDescripcion});
            viewNotasDebito.GridControl = grdNotasCredito;
            viewNotasDebito.Name = "viewNotasDebito";
            viewNotasDebito.OptionsBehavior.ReadOnly = true;
            viewNotasDebito.OptionsDetail.ShowDetailTabs = false;
            viewNotasDebito.OptionsMenu.EnableColumnMenu = false;
            viewNotasDebito.OptionsView.ShowGroupPanel = false;
            // 
            // clmNotaAnulada
            // 
            clmNotaAnulada.Caption = " ";
            clmNotaAnulada.ColumnEdit = chkAplicada;
            clmNotaAnulada.FieldName = "cnd_anulada_boo";
            clmNotaAnulada.Name = "clmNotaAnulada";
            clmNotaAnulada.OptionsColumn.AllowEdit = false;
            clmNotaAnulada.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmNotaAnulada.OptionsColumn.AllowMove = false;
            clmNotaAnulada.OptionsFilter.AllowFilter = false;
            clmNotaAnulada.Visible = true;
            clmNotaAnulada.VisibleIndex = 0;
            clmNotaAnulada.Width = 59;
            // 
            // chkAplicada
            // 
            chkAplicada.AutoHeight = false;
            chkAplicada.CheckStyle = CheckStyles.UserDefined;
            chkAplicada.Name = "chkAplicada";
            chkAplicada.PictureChecked = global::PuntoVentas.Clientes.Properties.Resources.PedidoAnul;
            chkAplicada.PictureUnchecked = global::PuntoVentas.Clientes.Properties.Resources.PedidoPros;
            chkAplicada.ValueChecked = (byte)1;
            chkAplicada.ValueUnchecked = (byte)0;
            // 
            // clmNotaFecha
            // 
            clmNotaFecha.Caption = "gridColumn2";
            clmNotaFecha.FieldName = "cnd_fecha_hora_tmp";
            clmNotaFecha.Name = "clmNotaFecha";
            clmNotaFecha.OptionsColumn.AllowEdit = false;
            clmNotaFecha.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmNotaFecha.OptionsColumn.AllowMove = false;
            clmNotaFecha.OptionsFilter.AllowFilter = false;
            clmNotaFecha.Visible = true;
            clmNotaFecha.VisibleIndex = 1;
            clmNotaFecha.Width = 99;
            // 
            // clmNotaNombreCliente
            // 
            clmNotaNombreCliente.Caption = "gridColumn4";
            clmNotaNombreCliente.FieldName = "cli_cliente.cli_nombre_dsc";
            clmNotaNombreCliente.Name = "clmNotaNombreCliente";
            clmNotaNombreCliente.OptionsColumn.AllowEdit = false;
            clmNotaNombreCliente.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmNotaNombreCliente.OptionsColumn.AllowMove = false;
            clmNotaNombreCliente.OptionsFilter.AllowFilter = false;
            clmNotaNombreCliente.Visible = true;
            clmNotaNombreCliente.VisibleIndex = 2;
            clmNotaNombreCliente.Width = 170;
            // 
            // clmNotaComprobante
            // 
            clmNotaComprobante.Caption = "gridColumn3";
            clmNotaComprobante.FieldName = "cnd_comprobante_cpb";
            clmNotaComprobante.Name = "clmNotaComprobante";
            clmNotaComprobante.OptionsColumn.AllowEdit = false;
            clmNotaComprobante.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmNotaComprobante.OptionsColumn.AllowMove = false;
            clmNotaComprobante.OptionsFilter.AllowFilter = false;
            clmNotaComprobante.Visible = true;
            clmNotaComprobante.VisibleIndex = 3;
            clmNotaComprobante.Width = 145;
            // 
            // clmNotaTotal
            // 
            clmNotaTotal.Caption = "gridColumn5";
            clmNotaTotal.ColumnEdit = edtImporte;
            clmNotaTotal.FieldName = "cnd_importe_imp";
            clmNotaTotal.Name = "clmNotaTotal";
            clmNotaTotal.OptionsColumn.AllowEdit = false;
            clmNotaTotal.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmNotaTotal.OptionsColumn.AllowMove = false;
            clmNotaTotal.OptionsFilter.AllowFilter = false;
            clmNotaTotal.Visible = true;
            clmNotaTotal.VisibleIndex = 4;
            clmNotaTotal.Width = 110;
            // 
            // edtImporte
            // 
            edtImporte.AutoHeight = false;
            edtImporte.Name = "edtImporte";
            // 
            // clmNotaDescripcion
            // 
            clmNotaDescripcion.Caption = "gridColumn6";
            clmNotaDescripcion.FieldName = "cnd_descripcion_dsc";
            clmNotaDescripcion.Name = "clmNotaDescripcion";
            clmNotaDescripcion.OptionsColumn.AllowEdit = false;
            clmNotaDescripcion.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmNotaDescripcion.OptionsColumn.AllowMove = false;
            clmNotaDescripcion.OptionsFilter.AllowFilter = false;
            clmNotaDescripcion.Visible = true;
            clmNotaDescripcion.VisibleIndex = 5;
            clmNotaDescripcion.Width = 99;
            // 
            // viewPagos
            // 
            viewPagos.Columns.AddRange(new GridColumn[] {
                clmPagoFecha,
                clmPagoTipo,
                clmPagoComprobante,
                clmPagoMonto});
            viewPagos.GridControl = grdNotasCredito;
            viewPagos.Name = "viewPagos";
            viewPagos.OptionsMenu.EnableColumnMenu = false;
            viewPagos.OptionsView.ShowGroupPanel = false;
            // 
            // clmPagoFecha
            // 
            clmPagoFecha.Caption = "gridColumn1";
            clmPagoFecha.FieldName = "ncp_fecha_fch";
            clmPagoFecha.Name = "clmPagoFecha";
            clmPagoFecha.OptionsColumn.AllowEdit = false;
            clmPagoFecha.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmPagoFecha.OptionsColumn.AllowMove = false;
            clmPagoFecha.OptionsFilter.AllowFilter = false;
            clmPagoFecha.Visible = true;
            clmPagoFecha.VisibleIndex = 0;
            clmPagoFecha.Width = 180;
            // 
            // clmPagoTipo
            // 
            clmPagoTipo.Caption = "gridColumn2";
            clmPagoTipo.FieldName = "fac_tipo_comprobante.tco_nombre_nbr";
            clmPagoTipo.Name = "clmPagoTipo";
            clmPagoTipo.OptionsColumn.AllowEdit = false;
            clmPagoTipo.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmPagoTipo.OptionsColumn.AllowMove = false;
            clmPagoTipo.OptionsFilter.AllowFilter = false;
            clmPagoTipo.Visible = true;
            clmPagoTipo.VisibleIndex = 1;
            clmPagoTipo.Width = 180;
            // 
            // clmPagoComprobante
            // 
            clmPagoComprobante.Caption = "gridColumn3";
            clmPagoComprobante.FieldName = "ComprobanteSistema.Comprobante";
            clmPagoComprobante.Name = "clmPagoComprobante";
            clmPagoComprobante.OptionsColumn.AllowEdit = false;
            clmPagoComprobante.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmPagoComprobante.OptionsColumn.AllowMove = false;
            clmPagoComprobante.OptionsFilter.AllowFilter = false;
            clmPagoComprobante.Visible = true;
            clmPagoComprobante.VisibleIndex = 2;
            clmPagoComprobante.Width = 180;
            // 
            // clmPagoMonto
            // 
            clmPagoMonto.Caption = "gridColumn4";
            clmPagoMonto.ColumnEdit = edtImporte;
            clmPagoMonto.FieldName = "ncp_importe_total_imp";
            clmPagoMonto.Name = "clmPagoMonto";
            clmPagoMonto.OptionsColumn.AllowEdit = false;
            clmPagoMonto.OptionsColumn.AllowGroup = DefaultBoolean.False;
            clmPagoMonto.OptionsColumn.AllowMove = false;
            clmPagoMonto.OptionsFilter.AllowFilter = false;
            clmPagoMonto.Visible = true;
            clmPagoMonto.VisibleIndex = 3;
            clmPagoMonto.Width = 196;
            // 
            // btnElegirCliente
            // 
            btnElegirCliente.Image = global::PuntoVentas.Clientes.Properties.Resources._13_Busqueda;
            btnElegirCliente.ImageLocation = ImageLocation.TopLeft;
            btnElegirCliente.Location = new System.Drawing.Point(737, 4);
            btnElegirCliente.Name = "btnElegirCliente";
            btnElegirCliente.Size = new System.Drawing.Size(20, 20);
            btnElegirCliente.TabIndex = 6;
            btnElegirCliente.Text = "btnVerDepartamentos";
            btnElegirCliente.Click += new EventHandler(btnElegirCliente_Click);
            // 
            // edtCliente
            // 
            edtCliente.Location = new System.Drawing.Point(249, 4);
            edtCliente.Name = "edtCliente";
            edtCliente.Properties.NullValuePromptShowForEmptyValue = true;
            edtCliente.Size = new System.Drawing.Size(482, 20);
            edtCliente.TabIndex = 5;
            edtCliente.Enter += new EventHandler(edtCliente_Enter);
            edtCliente.Leave += new EventHandler(edtCliente_Leave);
            // 
            // dtpDesde
            // 
            dtpDesde.EditValue = null;
            dtpDesde.Location = new System.Drawing.Point(50, 4);
            dtpDesde.Name = "dtpDesde";
            dtpDesde.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dtpDesde.Size = new System.Drawing.Size(100, 20);
            dtpDesde.TabIndex = 4;
            dtpDesde.EditValueChanged += new EventHandler(dtpDesde_EditValueChanged);
            // 
            // lblDesde
            // 
            lblDesde.Location = new System.Drawing.Point(3, 7);
            lblDesde.Name = "lblDesde";
            lblDesde.Size = new System.Drawing.Size(41, 13);
            lblDesde.TabIndex = 0;
            lblDesde.Text = "Control1";
            // 
            // dtpHasta
            // 
            dtpHasta.EditValue = null;
            dtpHasta.Location = new System.Drawing.Point(50, 30);
            dtpHasta.Name = "dtpHasta";
            dtpHasta.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            dtpHasta.Size = new System.Drawing.Size(100, 20);
            dtpHasta.TabIndex = 7;
            dtpHasta.EditValueChanged += new EventHandler(dtpDesde_EditValueChanged);
            // 
            // lblHasta
            // 
            lblHasta.Location = new System.Drawing.Point(3, 33);
            lblHasta.Name = "lblHasta";
            lblHasta.Size = new System.Drawing.Size(41, 13);
            lblHasta.TabIndex = 0;
            lblHasta.Text = "Control1";
            // 
            // FrmNotasDebito
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(784, 561);
            Controls.Add(pnlPrincipal);
            Controls.Add(panelControl1);
            Name = "FrmNotasDebito";
            Text = "FrmNotasDebito";
            Shown += new EventHandler(FrmNotasDebito_Shown);
            Resize += new EventHandler(FrmNotasDebito_Resize);
            ((ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((ISupportInitialize)pnlPrincipal).EndInit();
            pnlPrincipal.ResumeLayout(false);
            pnlPrincipal.PerformLayout();
            ((ISupportInitialize)srhBuscarComprobante.Properties).EndInit();
            ((ISupportInitialize)grdNotasCredito).EndInit();
            ((ISupportInitialize)clinotadebitoBindingSource).EndInit();
            ((ISupportInitialize)viewNotasDebito).EndInit();
            ((ISupportInitialize)chkAplicada).EndInit();
            ((ISupportInitialize)edtImporte).EndInit();
            ((ISupportInitialize)viewPagos).EndInit();
            ((ISupportInitialize)edtCliente.Properties).EndInit();
            ((ISupportInitialize)dtpDesde.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtpDesde.Properties).EndInit();
            ((ISupportInitialize)dtpHasta.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)dtpHasta.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
