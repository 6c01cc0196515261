using FastReport;
using MoreLinq;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Reportes.Properties;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    
    public class ReporteLotesVencimiento : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Department ids chosen in the search helper. An empty array means
        /// ConsultarLotesVencimiento adds no department condition; the same holds for articulos and
        /// bodegas.
        /// </summary>
        private Guid[] departamentos = new Guid[0];
        private Guid[] articulos = new Guid[0];
        /// <summary>
        /// Starts empty, but the constructor may preset it to the warehouse whose code is "0".
        /// </summary>
        private Guid[] bodegas = new Guid[0];
        /// <summary>
        /// Relative path, resolved against the process's current directory, to the layout loaded on
        /// every print.
        /// </summary>
        private const string REPORTE = @".\reportes\inv_ReporteLotesVencimiento.frx";
        private BuscadorDepartamento buscadorDepartamento;
        private BuscadorArticulo buscadorArticulo;

        private BuscadorBodega buscadorBodega;

        /// <summary>
        /// Re-entry guard for ImprimirReporte. It is set before the await and cleared on both
        /// success and exception, so a second click during a running query is ignored.
        /// </summary>
        private bool emitiendoReporte;

        private IContainer components;

        private SimpleButton btnBodegaDesdeLimpiar;

        private SimpleButton btnBodegaBuscarDesde;

        private SimpleButton btnLimpiarDepartamento;

        private LabelControl lblBodega;

        private TextEdit edtBodega;

        private SimpleButton btnBuscarDepartamento;

        private LabelControl lblDepartamento;

        private TextEdit edtDepartamento;

        private TextEdit edtArticulo;

        private LabelControl lblArticulo;

        private SimpleButton btnBuscarArticulo;

        private SimpleButton btnLimpiarArticulo;
        private DateEdit dtpFechaHasta;
        private LabelControl lblFechaVencimiento;

        private SimpleButton btnResetearFiltro;

        private SimpleButton btnImprimirReporte;

        private Report repLotesVencimiento;

        private BindingSource bsReporteLotes;

        public ReporteLotesVencimiento()
        {
            // Must run first, because the initializers and the date default below write into
            // controls it creates.
            this.InitializeComponent();
            this.InicializarBuscadorDepartamento();
            this.InicializarBuscadorArticulos();
            this.InicializarBuscadorBodegas();
            // The filter compares FechaVencimiento <= this value including its time. At 14:30 on
            // day D, a lot expiring at D 00:00 is included and one expiring at D+1 is not.
            this.dtpFechaHasta.DateTime = DateTime.Now;
            this.AsignarTextosAControles();
        }

        private void AsignarTextosAControles()
        {
            // Replaces the designer's placeholder texts, such as "simpleButton11", with the shared
            // report strings.
            this.btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            this.btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.btnBuscarDepartamento.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnBuscarArticulo.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnLimpiarDepartamento.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.btnLimpiarArticulo.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.lblDepartamento.Text = StringFormsUtil._repDepartamento;
            this.lblArticulo.Text = StringFormsUtil._repArticulo;
            this.btnBodegaBuscarDesde.ToolTip = StringFormsUtil._repToolTipBusqueda;
            this.btnBodegaDesdeLimpiar.ToolTip = StringFormsUtil._repToolTipELiminaBusqueda;
            this.lblBodega.Text = StringFormsUtil._repBodega;
            this.lblFechaVencimiento.Text = StringFormsUtil._repFechaVencimiento;
            this.btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            this.btnResetearFiltro.Text = StringFormsUtil._repResetear;
            this.dtpFechaHasta.ToolTip = StringFormsUtil._repFechaVencimiento;
        }

        private void InicializarBuscadorDepartamento()
        {
            this.buscadorDepartamento = new BuscadorDepartamento();
            BuscadorDepartamento buscador = this.buscadorDepartamento;
            buscador.EventoResultadoBusqueda = (ResultadoBusqueda)Delegate.Combine(buscador.EventoResultadoBusqueda, new ResultadoBusqueda(delegate(Guid[] ids, string[] descripciones)
            {
                this.departamentos = ids;
                string text = "";
                string[] array = descripciones;
                for (int i = 0; i < array.Length; i++)
                {
                    string str = array[i];
                    text = text + str + " , ";
                }
                this.edtDepartamento.Text = text;
            }));
        }

        private void InicializarBuscadorArticulos()
        {
            this.buscadorArticulo = new BuscadorArticulo();
            BuscadorArticulo buscador = this.buscadorArticulo;
            buscador.EventoResultadoBusqueda = (ResultadoBusqueda)Delegate.Combine(buscador.EventoResultadoBusqueda, new ResultadoBusqueda(delegate(Guid[] ids, string[] descripciones)
            {
                this.articulos = ids;
                string text = "";
                string[] array = descripciones;
                for (int i = 0; i < array.Length; i++)
                {
                    string str = array[i];
                    text = text + str + " , ";
                }
                this.edtArticulo.Text = text;
            }));
        }

        private void InicializarBuscadorBodegas()
        {
            // Preselects the warehouse with code "0", so the first report is limited to it by
            // default. If none exists, bodegas stays empty and all warehouses are included.
            inv_bodega inv_bodega = (from b in new ControladorGenerico<inv_bodega>(true, true).GetFuenteDatos()
                                        where b.bod_codigo_cod.Equals("0")
                                        select b).FirstOrDefault<inv_bodega>();
            if (inv_bodega != null)
            {
                this.bodegas = new Guid[]
                {
                    inv_bodega.bod_id_idt
                };
                // Uses a "code - description" format, unlike the joined list a later search
                // produces.
                this.edtBodega.Text = inv_bodega.bod_codigo_cod + " - " + inv_bodega.bod_descripcion_dsc;
            }
            this.buscadorBodega = new BuscadorBodega();
            BuscadorBodega buscador = this.buscadorBodega;
            buscador.EventoResultadoBusqueda = (ResultadoBusqueda)Delegate.Combine(buscador.EventoResultadoBusqueda, new ResultadoBusqueda(delegate(Guid[] ids, string[] descripciones)
            {
                this.bodegas = ids;
                string text = "";
                string[] array = descripciones;
                for (int i = 0; i < array.Length; i++)
                {
                    string str = array[i];
                    text = text + str + " , ";
                }
                this.edtBodega.Text = text;
            }));
        }

        /// <summary>
        /// Reuses the clear-button handlers, which ignore their sender and arguments, so passing
        /// null is harmless. The date then returns to now.
        /// </summary>
        private void ResetearFiltro()
        {
            this.btnLimpiarDepartamento_Click(null, null);
            
            this.btnLimpiarArticulo_Click(null, null);

            this.dtpFechaHasta.DateTime = System.DateTime.Now; 
        }

        /// <summary>
        /// async void because it is started from a click handler. After the await, execution
        /// resumes on the UI thread, so binding and showing the report touch controls on the thread
        /// that owns them. Exceptions are caught and written to the console so the guard flag is
        /// always reset.
        /// </summary>
        private async void ImprimirReporte()
        {
            if (!this.emitiendoReporte)
            {
                this.emitiendoReporte = true;
                try
                {
                    // Runs the database query on the thread pool so the form stays responsive
                    // while it executes.
                    List<view_reporte_lotes_vencimiento> lista = await Task.Run<List<view_reporte_lotes_vencimiento>>(() => this.ConsultarLotesVencimiento());
                    this.bsReporteLotes.DataSource = lista;
                    // CargarEncabezado must follow Load so the title and filter summary are
                    // applied to the freshly loaded layout.
                    this.repLotesVencimiento.Load(REPORTE);
                    this.repLotesVencimiento.CargarEncabezado("Reporte de lotes de vencimiento", this.ConseguirFiltroAplicado());
                    this.repLotesVencimiento.Show();
                    this.emitiendoReporte = false;
                }
                catch (Exception ex)
                {
                    this.emitiendoReporte = false;
                    Console.WriteLine(ex.Message);
                }
            }
        }

        /// <summary>
        /// Composes Where clauses on a new database instance's view. Nothing executes until ToList,
        /// so the conditions combine with AND into a single query. With departments {D1}, no
        /// warehouses and items {A1,A2}, the result is rows due on or before the cutoff, in D1, for
        /// A1 or A2, in any warehouse.
        /// </summary>
        private List<view_reporte_lotes_vencimiento> ConsultarLotesVencimiento()
        {
            IQueryable<view_reporte_lotes_vencimiento> consulta = from r in DataBaseProvider.GetNewDBInstance(default(TracingData), true).view_reporte_lotes_vencimiento
                                                                  where r.FechaVencimiento <= this.dtpFechaHasta.DateTime
                                                                  select r;
            if (this.departamentos.Count<Guid>() > 0)
            { 
                consulta = from r in consulta
                           where r.IdDepartamento != null && this.departamentos.Contains((Guid)r.IdDepartamento)
                           select r;
            }
            if (this.bodegas.Count<Guid>() > 0)
            {
                consulta = from r in consulta
                           where this.bodegas.Contains(r.IdBodega)
                           select r;
            }
            if(this.articulos.Count<Guid>() > 0)
            {
                consulta = from r in consulta
                           where this.articulos.Contains(r.IdArticulo)
                           select r;
            }
            return consulta.ToList<view_reporte_lotes_vencimiento>();
        }

        private string ConseguirFiltroAplicado()
        {
            return string.Format("Departamentos: {0}, Bodegas:{1}, Articulos: {2}.", 
                                    this.edtDepartamento.Text.Length > 0 ? this.edtDepartamento.Text : "Todos",
                                    this.edtBodega.Text.Length > 0 ? this.edtBodega.Text : "Todos",
                                    this.edtArticulo.Text.Length > 0 ? this.edtArticulo.Text : "Todos");
        }

        private void btnBuscarDepartamento_Click(object sender, EventArgs e)
        {
            this.buscadorDepartamento.Buscar();
        }

        private void btnLimpiarDepartamento_Click(object sender, EventArgs e)
        {
            // Clears the ids, the text and the helper's own selection together, so the stored ids
            // and the displayed descriptions stay in step.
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

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            this.ResetearFiltro();
        }

        private void btnBodegaBuscarDesde_Click(object sender, EventArgs e)
        {
            this.buscadorBodega.Buscar();
        }

        private void btnBodegaDesdeLimpiar_Click(object sender, EventArgs e)
        {
            // After clearing, the report covers all warehouses, unlike the code "0" default set at
            // construction.
            this.bodegas = new Guid[0];
            this.edtBodega.ResetText();
            this.buscadorBodega.LimpiarSeleccion();
        }

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            this.ImprimirReporte();
        }

        protected override void Dispose(bool disposing)
        {
            // components holds bsReporteLotes, which was created with that container.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It also registers bsReporteLotes with the report under the name
        /// "bsReporteLotes", so the list that ImprimirReporte assigns to the binding source is the
        /// data the report reads.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteLotesVencimiento));
            this.btnBodegaDesdeLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnBodegaBuscarDesde = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.edtBodega = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarDepartamento = new DevExpress.XtraEditors.SimpleButton();
            this.lblDepartamento = new DevExpress.XtraEditors.LabelControl();
            this.edtDepartamento = new DevExpress.XtraEditors.TextEdit();
            this.edtArticulo = new DevExpress.XtraEditors.TextEdit();
            this.lblArticulo = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.dtpFechaHasta = new DevExpress.XtraEditors.DateEdit();
            this.lblFechaVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.repLotesVencimiento = new FastReport.Report();
            this.bsReporteLotes = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLotesVencimiento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteLotes)).BeginInit();
            this.SuspendLayout();
            // 
            // btnBodegaDesdeLimpiar
            // 
            this.btnBodegaDesdeLimpiar.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnBodegaDesdeLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBodegaDesdeLimpiar.Location = new System.Drawing.Point(278, 88);
            this.btnBodegaDesdeLimpiar.Name = "btnBodegaDesdeLimpiar";
            this.btnBodegaDesdeLimpiar.Size = new System.Drawing.Size(23, 23);
            this.btnBodegaDesdeLimpiar.TabIndex = 108;
            this.btnBodegaDesdeLimpiar.Text = "simpleButton11";
            this.btnBodegaDesdeLimpiar.Click += new System.EventHandler(this.btnBodegaDesdeLimpiar_Click);
            // 
            // btnBodegaBuscarDesde
            // 
            this.btnBodegaBuscarDesde.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBodegaBuscarDesde.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBodegaBuscarDesde.Location = new System.Drawing.Point(249, 88);
            this.btnBodegaBuscarDesde.Name = "btnBodegaBuscarDesde";
            this.btnBodegaBuscarDesde.Size = new System.Drawing.Size(23, 23);
            this.btnBodegaBuscarDesde.TabIndex = 107;
            this.btnBodegaBuscarDesde.Text = "simpleButton3";
            this.btnBodegaBuscarDesde.Click += new System.EventHandler(this.btnBodegaBuscarDesde_Click);
            // 
            // btnLimpiarDepartamento
            // 
            this.btnLimpiarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarDepartamento.Location = new System.Drawing.Point(278, 44);
            this.btnLimpiarDepartamento.Name = "btnLimpiarDepartamento";
            this.btnLimpiarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarDepartamento.TabIndex = 106;
            this.btnLimpiarDepartamento.Text = "simpleButton9";
            this.btnLimpiarDepartamento.Click += new System.EventHandler(this.btnLimpiarDepartamento_Click);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(12, 73);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(46, 13);
            this.lblBodega.TabIndex = 105;
            this.lblBodega.Text = "lblBodega";
            // 
            // edtBodega
            // 
            this.edtBodega.Location = new System.Drawing.Point(12, 90);
            this.edtBodega.Name = "edtBodega";
            this.edtBodega.Properties.ReadOnly = true;
            this.edtBodega.Size = new System.Drawing.Size(231, 20);
            this.edtBodega.TabIndex = 104;
            // 
            // btnBuscarDepartamento
            // 
            this.btnBuscarDepartamento.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarDepartamento.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarDepartamento.Location = new System.Drawing.Point(249, 44);
            this.btnBuscarDepartamento.Name = "btnBuscarDepartamento";
            this.btnBuscarDepartamento.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarDepartamento.TabIndex = 103;
            this.btnBuscarDepartamento.Text = "simpleButton1";
            this.btnBuscarDepartamento.Click += new System.EventHandler(this.btnBuscarDepartamento_Click);
            // 
            // lblDepartamento
            // 
            this.lblDepartamento.Location = new System.Drawing.Point(12, 26);
            this.lblDepartamento.Name = "lblDepartamento";
            this.lblDepartamento.Size = new System.Drawing.Size(79, 13);
            this.lblDepartamento.TabIndex = 102;
            this.lblDepartamento.Text = "lblDepartamento";
            // 
            // edtDepartamento
            // 
            this.edtDepartamento.Location = new System.Drawing.Point(12, 45);
            this.edtDepartamento.Name = "edtDepartamento";
            this.edtDepartamento.Properties.ReadOnly = true;
            this.edtDepartamento.Size = new System.Drawing.Size(231, 20);
            this.edtDepartamento.TabIndex = 101;
            // 
            // edtArticulo
            // 
            this.edtArticulo.Location = new System.Drawing.Point(12, 137);
            this.edtArticulo.Name = "edtArticulo";
            this.edtArticulo.Properties.ReadOnly = true;
            this.edtArticulo.Size = new System.Drawing.Size(231, 20);
            this.edtArticulo.TabIndex = 104;
            // 
            // lblArticulo
            // 
            this.lblArticulo.Location = new System.Drawing.Point(12, 120);
            this.lblArticulo.Name = "lblArticulo";
            this.lblArticulo.Size = new System.Drawing.Size(46, 13);
            this.lblArticulo.TabIndex = 105;
            this.lblArticulo.Text = "lblArticulo";
            // 
            // btnBuscarArticulo
            // 
            this.btnBuscarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarArticulo.Location = new System.Drawing.Point(249, 135);
            this.btnBuscarArticulo.Name = "btnBuscarArticulo";
            this.btnBuscarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnBuscarArticulo.TabIndex = 107;
            this.btnBuscarArticulo.Text = "simpleButton3";
            this.btnBuscarArticulo.Click += new System.EventHandler(this.btnBuscarArticulo_Click);
            // 
            // btnLimpiarArticulo
            // 
            this.btnLimpiarArticulo.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarArticulo.Location = new System.Drawing.Point(278, 135);
            this.btnLimpiarArticulo.Name = "btnLimpiarArticulo";
            this.btnLimpiarArticulo.Size = new System.Drawing.Size(23, 23);
            this.btnLimpiarArticulo.TabIndex = 108;
            this.btnLimpiarArticulo.Text = "simpleButton11";
            this.btnLimpiarArticulo.Click += new System.EventHandler(this.btnLimpiarArticulo_Click);
            // 
            // dtpFechaHasta
            // 
            this.dtpFechaHasta.EditValue = null;
            this.dtpFechaHasta.Location = new System.Drawing.Point(12, 194);
            this.dtpFechaHasta.Name = "dtpFechaHasta";
            this.dtpFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaHasta.Size = new System.Drawing.Size(117, 20);
            this.dtpFechaHasta.TabIndex = 109;
            // 
            // lblFechaVencimiento
            // 
            this.lblFechaVencimiento.Location = new System.Drawing.Point(12, 175);
            this.lblFechaVencimiento.Name = "lblFechaVencimiento";
            this.lblFechaVencimiento.Size = new System.Drawing.Size(96, 13);
            this.lblFechaVencimiento.TabIndex = 105;
            this.lblFechaVencimiento.Text = "lblFechaVencimiento";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(158, 237);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 111;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(44, 237);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 110;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // repLotesVencimiento
            // 
            this.repLotesVencimiento.ReportResourceString = resources.GetString("repLotesVencimiento.ReportResourceString");
            this.repLotesVencimiento.RegisterData(this.bsReporteLotes, "bsReporteLotes");
            // 
            // bsReporteLotes
            // 
            this.bsReporteLotes.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.view_reporte_lotes_vencimiento);
            // 
            // ReporteLotesVencimiento
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 313);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.dtpFechaHasta);
            this.Controls.Add(this.btnLimpiarArticulo);
            this.Controls.Add(this.btnBodegaDesdeLimpiar);
            this.Controls.Add(this.btnBuscarArticulo);
            this.Controls.Add(this.btnBodegaBuscarDesde);
            this.Controls.Add(this.btnLimpiarDepartamento);
            this.Controls.Add(this.lblFechaVencimiento);
            this.Controls.Add(this.lblArticulo);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.edtArticulo);
            this.Controls.Add(this.edtBodega);
            this.Controls.Add(this.btnBuscarDepartamento);
            this.Controls.Add(this.lblDepartamento);
            this.Controls.Add(this.edtDepartamento);
            this.Name = "ReporteLotesVencimiento";
            this.Text = "ReporteLotesVencimiento";
            ((System.ComponentModel.ISupportInitialize)(this.edtBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLotesVencimiento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsReporteLotes)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
