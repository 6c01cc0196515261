/*
 * Builds a filtered report of article movements on a DevExpress form and shows it through
 * FastReport. Each search dialog raises an event with the chosen ids and descriptions; the ids go
 * into one Guid array field and the descriptions into a read-only text box. On print, the dates
 * are checked, each non-empty array is turned into a procedure argument, and
 * sp_rep_MovimientosArticulos runs on a background task. The rows then feed bindingSource1, which
 * the report reads. The clear buttons empty one filter each, reset calls all of them, and the
 * emitiendoReporte flag blocks a second run while one is in progress.
 */
using MoreLinq;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using PuntoVentas.Common.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    //Nombre de objetos interfaz y datos
    // Reporte de Movimientos de artículos => ReporteMovimientosArticulos
    // sp_rep_MovimientosArticulos_Result 
    //inv_ReporteMovimientoArticulos.frx 
    public class ReporteMovimientosArticulos : FormularioUsuarioAutenticado
    { 
        /// <summary>
        /// Used only by CargaTipos to fetch the movement types listed in lkeTipoMov.
        /// </summary>
        private CtrlMovInventario _controladorMovsInv = new CtrlMovInventario();
        //Busqueda por depto
        private BuscadorDepartamento buscadorDepartamento;
        /// <summary>
        /// Selected department ids. An empty array means no id list is built, so GenerarReporte
        /// passes an empty string for this filter.
        /// </summary>
        System.Guid[] departamentos = new Guid[0];

        //Busqueda por usuario
        private BuscadorUsuario buscadorUsuario;
        /// <summary>
        /// Selected user ids. These are replaced by each search result and emptied by
        /// btnLimpiarUsuario_Click.
        /// </summary>
        System.Guid[] usuarios = new Guid[0];

        //Busqueda por bodega
        private BuscadorBodega buscadorBodega;
        /// <summary>
        /// Selected warehouse ids, sent to the procedure as its filtroBodDesde argument.
        /// </summary>
        System.Guid[] bodegas = new Guid[0];

        //Busqueda por producto
        private BuscadorProducto buscadorProducto;
        System.Guid[] productos = new Guid[0];

        //Busqueda por artículos
        private BuscadorArticulo buscadorArticulo;
        System.Guid[] articulos = new Guid[0];

        /// <summary>
        /// The path is relative, so the file is looked up from the process's current directory each
        /// time a report is generated.
        /// </summary>
        private const string REPORTE = @".\reportes\inv_ReporteMovimientoArticulos.frx";

        /// <summary>
        /// InitializeComponent must run first, because every later step writes to controls it
        /// creates. InicializarFechas fires dtpInicio_EditValueChanged, which sets the first
        /// min/max bounds on the date editors.
        /// </summary>
        public ReporteMovimientosArticulos()
        {
            InitializeComponent();
            InicializarBuscadorDepartamento();
            InicializarBuscadorProductos();
            InicializarBuscadorArticulos();
            InicializarBuscadorBodegas();
            InicializarBuscadorUsuarios();
            InicializarFechas();
            AsignarTextosAControles();
            CargaTipos();
        }
        private void InicializarFechas()
        {
            // The chained assignment gives both editors the same moment. By default the report
            // therefore covers the current day.
            dtpInicio.EditValue = dtpFin.EditValue = System.DateTime.Now;
        }

        private void InicializarBuscadorUsuarios()
        {
            this.buscadorUsuario = new BuscadorUsuario();
            // Each result replaces the previous ids rather than adding to them. Every description
            // is followed by " , ", so ["A","B"] displays as "A , B , ".
            this.buscadorUsuario.EventoResultadoBusqueda += delegate(Guid[] ids, String[] descripciones)
            {
                this.usuarios = ids;
                String descripcionesAMostrar = "";
                foreach (String desc in descripciones)
                {
                    descripcionesAMostrar += desc + " , ";
                }
                // This text is what ConseguirFiltroAplicado later prints in the report header.
                this.edtUsuario.Text = descripcionesAMostrar;
            };
        }

        private void InicializarBuscadorBodegas()
        {
            this.buscadorBodega = new BuscadorBodega();
            this.buscadorBodega.EventoResultadoBusqueda += delegate(Guid[] ids, String[] descripciones)
            {
                this.bodegas = ids;
                String descripcionesAMostrar = "";
                foreach (String desc in descripciones)
                {
                    descripcionesAMostrar += desc + " , ";
                }
                this.edtBodega.Text = descripcionesAMostrar;
            };
        }
        private void InicializarBuscadorProductos()
        {
            this.buscadorProducto = new BuscadorProducto();
            this.buscadorProducto.EventoResultadoBusqueda += delegate(Guid[] ids, String[] descripciones)
            {
                this.productos = ids;
                String descripcionesAMostrar = "";
                foreach (String desc in descripciones)
                {
                    descripcionesAMostrar += desc + " , ";
                }
                this.edtProductos.Text = descripcionesAMostrar;
            };
        }
        private void InicializarBuscadorArticulos()
        {
            this.buscadorArticulo = new BuscadorArticulo();
            this.buscadorArticulo.EventoResultadoBusqueda += delegate(Guid[] ids, String[] descripciones)
            {
                this.articulos = ids;
                String descripcionesAMostrar = "";
                foreach (String desc in descripciones)
                {
                    descripcionesAMostrar += desc + " , ";
                }
                this.edtArticulo.Text = descripcionesAMostrar;
            };
        }
        private void InicializarBuscadorDepartamento()
        {
            this.buscadorDepartamento = new BuscadorDepartamento();
            this.buscadorDepartamento.EventoResultadoBusqueda += delegate(Guid[] ids, String[] descripciones)
            {
                this.departamentos = ids;
                String descripcionesAMostrar = "";
                foreach (String desc in descripciones)
                {
                    descripcionesAMostrar += desc + " , ";
                }
                this.edtDepartamento.Text = descripcionesAMostrar;
            };
        }
            
        public void CargaTipos() {
            // lkeTipoMov shows tma_nombre_nbr from these rows and stores tma_id_idt as its
            // EditValue, as set in InitializeComponent.
            bsTiposDeMovimiento.DataSource  = _controladorMovsInv.TipoMovs();  
        }

        /// <summary>
        /// Replaces the designer's default texts and tooltips with the strings held in
        /// StringFormsUtil.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarProducto.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarArticulo.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBodegaBuscarDesde.ToolTip = StringFormsUtil._repToolTipBusqueda;
            btnBuscarUsuario.ToolTip = StringFormsUtil._repToolTipBusqueda;

            btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarProducto.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarArticulo.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnBodegaDesdeLimpiar.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            btnLimpiarUsuario.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;

            lblDepartamento.Text = StringFormsUtil._repDepartamento;
            lblArticulo.Text = StringFormsUtil._repArticulo;
            lblProducto.Text = StringFormsUtil._repProducto;
            lblBodegaDesde.Text = StringFormsUtil._repBodega;
            lblUsuario.Text = StringFormsUtil._repUsuarios;
            lblTipoMov.Text = StringFormsUtil._repTipoMovimiento;
            lblDesde.Text = StringFormsUtil._invTextLblFechaDesdeMovInv;
            lblHasta.Text = StringFormsUtil._invTextLblFechaHastaMovInv;
            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            lkeTipoMov.ToolTip = StringFormsUtil._segTooltipFiltroTipoMovimiento;
            
        }

        /// <summary>
        /// Opens the department search. Its result arrives through the handler attached in
        /// InicializarBuscadorDepartamento.
        /// </summary>
        private void btnBuscarDepartamento_Click(object sender, EventArgs e)
        {
            this.buscadorDepartamento.Buscar();
        }

        /// <summary>
        /// Clears all three places that hold the filter: the id array, the text shown in the
        /// header, and the searcher's own selection.
        /// </summary>
        private void btnLimpiarDepartamento_Click(object sender, EventArgs e)
        {
            this.departamentos = new Guid[0];
            this.edtDepartamento.ResetText();
            this.buscadorDepartamento.LimpiarSeleccion();
            
        }

        private void btnBuscarArticulo_Click(object sender, EventArgs e)
        {
            this.buscadorArticulo.Buscar();
        }

        private void btnLimpiarArticulo_Click(object sender, EventArgs e)
        {
            this.articulos = new Guid[0];
            this.edtArticulo.ResetText();
            this.buscadorArticulo.LimpiarSeleccion();
        }
        
        /// <summary>
        /// GenerarReporte is async void, so this click returns at the first await.
        /// </summary>
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }
        /// <summary>
        /// Set after validation passes and cleared on both the success and the catch path. A click
        /// while the query is awaited returns at once.
        /// </summary>
        bool emitiendoReporte = false;
        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;

            // A failed date check returns before the flag is set, so no reset is needed on this
            // path.
            if (!ValidarFiltroFecha())
                return;

            //Status para indicar que se esta emitiendo el reporte
            emitiendoReporte = true;
            try
            {
                string filtroDepto = "";
                string filtroProd = "";
                string filtroArt = "";
                string filtroBodDesde = "";
                string filtroUsuario = "";
                DateTime FechD, FechHR, FechH;

                // FormatearIdsParaSP is only called for non-empty arrays; an empty selection stays
                // "".
                if (departamentos.Length != 0)
                    filtroDepto = StringUtil.FormatearIdsParaSP(departamentos);
                if (productos.Length != 0)
                    filtroProd = StringUtil.FormatearIdsParaSP(productos);
                if (articulos.Length != 0)
                    filtroArt = StringUtil.FormatearIdsParaSP(articulos);
                if (bodegas.Length != 0)
                    filtroBodDesde = StringUtil.FormatearIdsParaSP(bodegas);
                if (usuarios.Length != 0)
                    filtroUsuario = StringUtil.FormatearIdsParaSP(usuarios);

                // The end date is moved forward one day before HoraMinima is applied. An end date
                // D therefore yields an upper bound on day D+1, while the start keeps its own day.
                FechD = DateUtil.HoraMinima(dtpInicio.DateTime);
                FechHR = dtpFin.DateTime;
                FechH = DateUtil.HoraMinima(FechHR.AddDays(1));

                // Both bounds are wrapped in single quotes and written with a 24-hour clock, for
                // example '2020-01-31 00:00:00' style text.
                string filtroFechaD = string.Format("'{0}'", FechD.ToString("yyyy-MM-dd HH:mm:ss"));
                string filtroFechaH = string.Format("'{0}'", FechH.ToString("yyyy-MM-dd HH:mm:ss"));


                string filtrolkeTipoMov = "";
                object EditVal =  lkeTipoMov.EditValue;
                // The unboxing cast requires EditValue to be a Guid. Any other type throws, and
                // the catch below reports it. A null value or Guid.Empty leaves the filter as "".
                if (EditVal != null && ((Guid)EditVal) != Guid.Empty)
                {
                    filtrolkeTipoMov = string.Format("'{0}'", EditVal);
                }

                // ToList runs inside Task.Run, so the procedure call and the row reading happen
                // off the UI thread. The continuation resumes on the form's context, so the lines
                // after it can touch controls.
                List<sp_rep_MovimientosArticulos_Result> datos = await Task.Run(
                    () => DataBaseProvider.GetNewDBInstance(new TracingData { idFuncionabilidad = 1, idPermiso = 1 }, true).
                    sp_rep_MovimientosArticulos( filtroDepto, filtroProd , filtroArt, filtroBodDesde, filtroUsuario, filtroFechaD, filtroFechaH, filtrolkeTipoMov
                        ).ToList());
                // bindingSource1 was registered with the report under the name "bindingSource1" in
                // InitializeComponent. That registration is how these rows reach the report.
                bindingSource1.DataSource = datos;
                // Loading the file on every run replaces the definition embedded through
                // ReportResourceString.
                reporteListadoGeneral.Load(REPORTE);

                reporteListadoGeneral.CargarEncabezado("Reporte de Movimientos de Artículos", ConseguirFiltroAplicado());

                // Prepare(false) builds the pages from scratch instead of appending to earlier
                // ones. The preview window then opens with the MDI parent as owner.
                reporteListadoGeneral.Prepare(false);
                reporteListadoGeneral.Show(this.MdiParent);
                // Reached only after Show returns. Any exception before this point goes to the
                // catch, which also clears the flag.
                emitiendoReporte = false;
            }
            catch (Exception ex)
            {
                // Debo bajar status
                emitiendoReporte = false;
                // Any failure in the query or the report writes the message to the console and
                // tells the user in a dialog.
                Console.WriteLine(ex.Message);
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjErrorGenerarReporte, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
            
        }

        private string ConseguirFiltroAplicado()
        {
            return String.Format("Departamento: {0}, Productos: {1}, Artículos: {2}, Bodega Desde: {3},Usuarios: {4},  Fecha desde: {5}, Fecha hasta: {6}, Tipo de Movimiento: {7}.",
                (edtDepartamento.Text.Length > 0) ? edtDepartamento.Text : "Todos",
                (edtProductos.Text.Length > 0) ? edtProductos.Text : "Todos",
                (edtArticulo.Text.Length > 0) ? edtArticulo.Text : "Todos", 
                (edtBodega.Text.Length > 0) ? edtBodega.Text : "Todos",
                (edtUsuario.Text.Length > 0) ? edtUsuario.Text : "Todos",
                dtpInicio.Text, dtpFin.Text, ConseguirFiltroAplicado(lkeTipoMov));
        }

        /// <summary>
        /// Returns the text the lookup displays for its current EditValue, which is the movement
        /// type name.
        /// </summary>
        private string ConseguirFiltroAplicado(GridLookUpEdit cmb)
        {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        
        /// <summary>
        /// Returns false with no message when either editor is empty. The start is compared at
        /// midnight against the last millisecond of the end day, so the same day for both is valid.
        /// A start of the 6th with an end of the 5th shows the alert.
        /// </summary>
        private bool ValidarFiltroFecha()
        {
            if (dtpInicio.EditValue != null && dtpFin.EditValue != null)
            {
                DateTime di = Convert.ToDateTime(dtpInicio.EditValue).Date;
                DateTime df = Convert.ToDateTime(dtpFin.EditValue).Date.AddDays(1).AddMilliseconds(-1);
                if (di > df)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertFechaIniInvalidMovInv, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    return false;
                }
                return true;
            }
            return false;
        }

        private void btnBuscarProducto_Click(object sender, EventArgs e)
        {
            this.buscadorProducto.Buscar();
        }

        private void btnBodegaBuscarDesde_Click(object sender, EventArgs e)
        {
            this.buscadorBodega.Buscar();
        }

        private void btnLimpiarProducto_Click(object sender, EventArgs e)
        {
            this.productos = new Guid[0];
            this.edtProductos.ResetText();
            this.buscadorProducto.LimpiarSeleccion();
        }

        private void btnBodegaDesdeLimpiar_Click(object sender, EventArgs e)
        {
            this.bodegas = new Guid[0];
            this.edtBodega.ResetText();
            this.buscadorBodega.LimpiarSeleccion();
        }

        private void btnBuscarUsuario_Click(object sender, EventArgs e)
        {
            this.buscadorUsuario.Buscar();
        }

        private void btnLimpiarUsuario_Click(object sender, EventArgs e)
        {
            this.usuarios = new Guid[0];
            this.edtUsuario.ResetText();
            this.buscadorUsuario.LimpiarSeleccion();
        }
        
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            btnLimpiarUsuario_Click(this, e);
            btnLimpiarArticulo_Click(this, e);
            btnBodegaDesdeLimpiar_Click(this, e);
            btnLimpiarDepartamento_Click(this, e);
            btnLimpiarProducto_Click(this, e);

            InicializarFechas();
            lkeTipoMov.EditValue = lkeTipoMov.Properties.GetKeyValue(0);
        }
        /// <summary>
        /// Wired to EditValueChanged on both date editors, so each change makes each editor the
        /// limit of the other.
        /// </summary>
        private void dtpInicio_EditValueChanged(Object sender, EventArgs e)
        {
            dtpFin.Properties.MinValue = dtpInicio.DateTime;
            dtpInicio.Properties.MaxValue = dtpFin.DateTime;
        }

        /// <summary>
        /// Holds designer components so that Dispose can release them.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and binds lkeTipoMov to bsTiposDeMovimiento through
        /// grdViewMovimiento. It also registers bindingSource1 with the report. The initial
        /// dtpInicio value of DateTime(0) and the null dtpFin are replaced by InicializarFechas.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteMovimientosArticulos));
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoMov = new DevExpress.XtraEditors.LabelControl();
            this.lkeTipoMov = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsTiposDeMovimiento = new System.Windows.Forms.BindingSource();
            this.grdViewMovimiento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipomov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnLimpiarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblBodegaDesde = new DevExpress.XtraEditors.LabelControl();
            this.edtBodega = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarProducto = new DevExpress.XtraEditors.SimpleButton();
            this.lblProducto = new DevExpress.XtraEditors.LabelControl();
            this.edtProductos = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.btnBodegaDesdeLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnBodegaBuscarDesde = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarUsuario = new DevExpress.XtraEditors.SimpleButton();
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.edtUsuario = new DevExpress.XtraEditors.TextEdit();
            this.reporteListadoGeneral = new FastReport.Report();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTiposDeMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMovimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProductos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(236, 236);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(350, 236);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(108, 23);
            this.btnResetearFiltro.TabIndex = 59;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = new System.DateTime(0L);
            this.dtpInicio.Location = new System.Drawing.Point(110, 188);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(100, 20);
            this.dtpInicio.TabIndex = 71;
            this.dtpInicio.ToolTip = "Seleccione la fecha inicial";
            this.dtpInicio.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(250, 188);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(100, 20);
            this.dtpFin.TabIndex = 72;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            this.dtpFin.EditValueChanged += new System.EventHandler(this.dtpInicio_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(74, 191);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 73;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(216, 191);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 75;
            this.lblHasta.Text = "Hasta";
            // 
            // lblTipoMov
            // 
            this.lblTipoMov.Location = new System.Drawing.Point(27, 165);
            this.lblTipoMov.Name = "lblTipoMov";
            this.lblTipoMov.Size = new System.Drawing.Size(77, 13);
            this.lblTipoMov.TabIndex = 76;
            this.lblTipoMov.Text = "Tipo movimiento";
            // 
            // lkeTipoMov
            // 
            this.lkeTipoMov.Location = new System.Drawing.Point(110, 162);
            this.lkeTipoMov.Name = "lkeTipoMov";
            this.lkeTipoMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTipoMov.Properties.DataSource = this.bsTiposDeMovimiento;
            this.lkeTipoMov.Properties.DisplayMember = "tma_nombre_nbr";
            this.lkeTipoMov.Properties.NullText = "Todos";
            this.lkeTipoMov.Properties.ValueMember = "tma_id_idt";
            this.lkeTipoMov.Properties.View = this.grdViewMovimiento;
            this.lkeTipoMov.Size = new System.Drawing.Size(347, 20);
            this.lkeTipoMov.TabIndex = 74;
            this.lkeTipoMov.ToolTip = "Filtrar artículos por movimiento";
            // 
            // bsTiposDeMovimiento
            // 
            this.bsTiposDeMovimiento.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_moviento_articulo);
            // 
            // grdViewMovimiento
            // 
            this.grdViewMovimiento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltipomov});
            this.grdViewMovimiento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewMovimiento.Name = "grdViewMovimiento";
            this.grdViewMovimiento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewMovimiento.OptionsView.ShowColumnHeaders = false;
            this.grdViewMovimiento.OptionsView.ShowGroupPanel = false;
            this.grdViewMovimiento.OptionsView.ShowIndicator = false;
            // 
            // coltipomov
            // 
            this.coltipomov.Caption = "Movimiento";
            this.coltipomov.FieldName = "tma_nombre_nbr";
            this.coltipomov.Name = "coltipomov";
            this.coltipomov.Visible = true;
            this.coltipomov.VisibleIndex = 0;
            // 
            // btnLimpiarArticulo
            // 
            this.btnLimpiarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulo.Location = new System.Drawing.Point(435, 74);
            this.btnLimpiarArticulo.Name = "btnLimpiarArticulo";
            this.btnLimpiarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarArticulo.TabIndex = 93;
            this.btnLimpiarArticulo.Text = "simpleButton11";
            this.btnLimpiarArticulo.Click += new System.EventHandler(this.btnLimpiarArticulo_Click);
            // 
            // btnLimpiarProducto
            // 
            this.btnLimpiarProducto.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarProducto.Location = new System.Drawing.Point(435, 49);
            this.btnLimpiarProducto.Name = "btnLimpiarProducto";
            this.btnLimpiarProducto.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarProducto.TabIndex = 92;
            this.btnLimpiarProducto.Text = "simpleButton10";
            this.btnLimpiarProducto.Click += new System.EventHandler(this.btnLimpiarProducto_Click);
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(435, 22);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarDepartamento.TabIndex = 91;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // lblBodegaDesde
            // 
            this.lblBodegaDesde.Location = new System.Drawing.Point(68, 111);
            this.lblBodegaDesde.Name = "lblBodegaDesde";
            this.lblBodegaDesde.Size = new System.Drawing.Size(36, 13);
            this.lblBodegaDesde.TabIndex = 89;
            this.lblBodegaDesde.Text = "Bodega";
            // 
            // edtBodega
            // 
            this.edtBodega.Location = new System.Drawing.Point(110, 104);
            this.edtBodega.Name = "edtBodega";
            this.edtBodega.Properties.ReadOnly = true;
            this.edtBodega.Size = new System.Drawing.Size(290, 20);
            this.edtBodega.TabIndex = 88;
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(406, 75);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarArticulo.TabIndex = 87;
            this.btnBuscarArticulo.Text = "simpleButton3";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(68, 81);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(36, 13);
            this.lblArticulo.TabIndex = 86;
            this.lblArticulo.Text = "Artículo";
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(110, 78);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(290, 20);
            this.edtArticulo.TabIndex = 85;
            // 
            // btnBuscarProducto
            // 
            this.btnBuscarProducto.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarProducto.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarProducto.Location = new System.Drawing.Point(406, 49);
            this.btnBuscarProducto.Name = "btnBuscarProducto";
            this.btnBuscarProducto.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarProducto.TabIndex = 84;
            this.btnBuscarProducto.Text = "simpleButton2";
            this.btnBuscarProducto.Click += new System.EventHandler(this.btnBuscarProducto_Click);
            // 
            // lblProducto
            // 
            this.lblProducto.Location = new System.Drawing.Point(61, 54);
            this.lblProducto.Name = "lblProducto";
            this.lblProducto.Size = new System.Drawing.Size(43, 13);
            this.lblProducto.TabIndex = 83;
            this.lblProducto.Text = "Producto";
            // 
            // edtProductos
            // 
            this.edtProductos.Location = new System.Drawing.Point(110, 51);
            this.edtProductos.Name = "edtProductos";
            this.edtProductos.Properties.ReadOnly = true;
            this.edtProductos.Size = new System.Drawing.Size(290, 20);
            this.edtProductos.TabIndex = 82;
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(406, 22);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarDepartamento.TabIndex = 81;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(35, 26);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(69, 13);
            this.lblDepartamento.TabIndex = 80;
            this.lblDepartamento.Text = "Departamento";
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(110, 23);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(290, 20);
            this.edtDepartamento.TabIndex = 79;
            // 
            // btnBodegaDesdeLimpiar
            // 
            this.btnBodegaDesdeLimpiar.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnBodegaDesdeLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBodegaDesdeLimpiar.Location = new System.Drawing.Point(435, 101);
            this.btnBodegaDesdeLimpiar.Name = "btnBodegaDesdeLimpiar";
            this.btnBodegaDesdeLimpiar.Size = new System.Drawing.Size(23, 23);
            this.btnBodegaDesdeLimpiar.TabIndex = 100;
            this.btnBodegaDesdeLimpiar.Text = "simpleButton11";
            this.btnBodegaDesdeLimpiar.Click += new System.EventHandler(this.btnBodegaDesdeLimpiar_Click);
            // 
            // btnBodegaBuscarDesde
            // 
            this.btnBodegaBuscarDesde.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBodegaBuscarDesde.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBodegaBuscarDesde.Location = new System.Drawing.Point(406, 101);
            this.btnBodegaBuscarDesde.Name = "btnBodegaBuscarDesde";
            this.btnBodegaBuscarDesde.Size = new System.Drawing.Size(23, 23);
            this.btnBodegaBuscarDesde.TabIndex = 99;
            this.btnBodegaBuscarDesde.Text = "simpleButton3";
            this.btnBodegaBuscarDesde.Click += new System.EventHandler(this.btnBodegaBuscarDesde_Click);
            // 
            // btnLimpiarUsuario
            // 
            this.btnLimpiarUsuario.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarUsuario.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarUsuario.Location = new System.Drawing.Point(435, 131);
            this.btnLimpiarUsuario.Name = "btnLimpiarUsuario";
            this.btnLimpiarUsuario.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarUsuario.TabIndex = 108;
            this.btnLimpiarUsuario.Text = "simpleButton11";
            this.btnLimpiarUsuario.Click += new System.EventHandler(this.btnLimpiarUsuario_Click);
            // 
            // btnBuscarUsuario
            // 
            this.btnBuscarUsuario.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarUsuario.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarUsuario.Location = new System.Drawing.Point(406, 131);
            this.btnBuscarUsuario.Name = "btnBuscarUsuario";
            this.btnBuscarUsuario.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarUsuario.TabIndex = 107;
            this.btnBuscarUsuario.Text = "simpleButton3";
            this.btnBuscarUsuario.Click += new System.EventHandler(this.btnBuscarUsuario_Click);
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(68, 136);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 106;
            this.lblUsuario.Text = "Usuario";
            // 
            // edtUsuario
            // 
            this.edtUsuario.Location = new System.Drawing.Point(110, 134);
            this.edtUsuario.Name = "edtUsuario";
            this.edtUsuario.Properties.ReadOnly = true;
            this.edtUsuario.Size = new System.Drawing.Size(290, 20);
            this.edtUsuario.TabIndex = 105;
            // 
            // reporteListadoGeneral
            // 
            this.reporteListadoGeneral.ReportResourceString = resources.GetString("reporteListadoGeneral.ReportResourceString");
            this.reporteListadoGeneral.RegisterData(this.bindingSource1, "bindingSource1");
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_MovimientosArticulos_Result);
            // 
            // ReporteMovimientosArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(516, 295);
            this.Controls.Add(this.btnLimpiarUsuario);
            this.Controls.Add(this.btnBuscarUsuario);
            this.Controls.Add(this.lblUsuario);
            this.Controls.Add(this.edtUsuario);
            this.Controls.Add(this.btnBodegaDesdeLimpiar);
            this.Controls.Add(this.btnBodegaBuscarDesde);
            this.Controls.Add(this.btnLimpiarArticulo);
            this.Controls.Add(this.btnLimpiarProducto);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.lblBodegaDesde);
            this.Controls.Add(this.edtBodega);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.btnBuscarProducto);
            this.Controls.Add(this.lblProducto);
            this.Controls.Add(this.edtProductos);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Controls.Add(this.dtpInicio);
            this.Controls.Add(this.dtpFin);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.lblTipoMov);
            this.Controls.Add(this.lkeTipoMov);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Name = "ReporteMovimientosArticulos";
            this.Text = "Reporte de Movimientos de Artículos";
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsTiposDeMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMovimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtProductos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteListadoGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.LabelControl lblTipoMov;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTipoMov;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewMovimiento;
        private DevExpress.XtraGrid.Columns.GridColumn coltipomov;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarArticulo;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarProducto;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblBodegaDesde;
        private DevExpress.XtraEditors.TextEdit edtBodega;
        private DevExpress.XtraEditors.SimpleButton btnBuscarArticulo;
        private DevExpress.XtraEditors.LabelControl lblArticulo;
        private DevExpress.XtraEditors.TextEdit edtArticulo;
        private DevExpress.XtraEditors.SimpleButton btnBuscarProducto;
        private DevExpress.XtraEditors.LabelControl lblProducto;
        private DevExpress.XtraEditors.TextEdit edtProductos;
        private DevExpress.XtraEditors.SimpleButton btnBuscarDepartamento;
        private DevExpress.XtraEditors.LabelControl lblDepartamento;
        private DevExpress.XtraEditors.TextEdit edtDepartamento;
        private DevExpress.XtraEditors.SimpleButton btnBodegaDesdeLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnBodegaBuscarDesde;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarUsuario;
        private DevExpress.XtraEditors.SimpleButton btnBuscarUsuario;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.TextEdit edtUsuario;
        /// <summary>
        /// Reused for every print: it is reloaded from REPORTE and prepared again on each call to
        /// GenerarReporte.
        /// </summary>
        private FastReport.Report reporteListadoGeneral;
        private System.Windows.Forms.BindingSource bindingSource1;
        /// <summary>
        /// Filled by CargaTipos and used as the lookup's data source; its type set in the designer
        /// only describes the columns.
        /// </summary>
        private System.Windows.Forms.BindingSource bsTiposDeMovimiento;
    }
}
