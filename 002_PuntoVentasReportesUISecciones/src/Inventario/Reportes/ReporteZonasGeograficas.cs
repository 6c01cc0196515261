using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteZonasGeograficas : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<zon_zona_geografica> controlador;
        private ControladorGenerico<zon_pais> ctrlPais;
        private ControladorGenerico<zon_zona_administrativa> ctrlZonaAdmin;

        private const string REPORTE = @".\reportes\seg_ReporteZonasGeograficas.frx";
        /// <summary>
        /// Set while GenerarReporte is running so that repeated clicks return at once; it is
        /// cleared both after the report is shown and in the catch.
        /// </summary>
        private bool emitiendoReporte = false;

        private System.ComponentModel.IContainer components = null;
        private LabelControl lblPais;
        private SimpleButton btnResetearFiltro;
        private SimpleButton btnImprimirReporte;
        private System.Windows.Forms.BindingSource bsZonasGeograficas;
        private FastReport.Report rptZonasGeograficas;
        private LabelControl labelControl1;
        private GridLookUpEdit cmbPais;
        private GridView cboGridPais;
        private System.Windows.Forms.BindingSource bsPaises;
        private GridColumn colpas_nombre_nbr;
        private System.Windows.Forms.BindingSource bsZonasAdmin;
        private GridLookUpEdit cmbZonaAdmin;
        private GridView gridView1;
        private GridColumn colZonaAdminNombre;

        public ReporteZonasGeograficas()
        {
            InitializeComponent();
            // The three controllers must exist before InicializarFiltros, because the filter lists
            // are read through them.
            controlador = new ControladorGenerico<zon_zona_geografica>(false, true);
            ctrlPais = new ControladorGenerico<zon_pais>(false, true);
            ctrlZonaAdmin = new ControladorGenerico<zon_zona_administrativa>(false, true);

            AsignarTextosAControles();
            InicializarFiltros();
        }

        #region Private Functions

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            lblPais.Text = StringFormsUtil._repPais;

            cmbPais.ToolTip = StringFormsUtil._segTooltipFiltroPais;
            cmbZonaAdmin.ToolTip = StringFormsUtil._segTooltipFiltroZonaAdmin;
        }

        private void InicializarFiltros()
        {
            bsPaises.DataSource = ObtenerPaises();
            bsZonasAdmin.DataSource = ObtenerZonasAdministrativas();

            SetEditValueByIndex(cmbPais, 0);
            SetEditValueByIndex(cmbZonaAdmin, 0);
        }

        private List<zon_pais> ObtenerPaises()
        {
            // Only countries with pas_estado_boo equal to 1 are kept, sorted by name; the
            // placeholder is inserted ahead of them so it stays at index 0 whatever the sort
            // order.
            var result = ctrlPais.GetFuenteDatos().Where(paises => paises.pas_estado_boo == 1).OrderBy(paises => paises.pas_nombre_nbr).ToList();
            var OpcionTodos = new zon_pais
            {
                pas_id_idt = Guid.Empty,
                pas_nombre_nbr = "Todos"
            };
            var paisesConTodos = new List<zon_pais> { OpcionTodos };
            paisesConTodos.AddRange(result);
            return paisesConTodos;
        }

        private List<zon_zona_administrativa> ObtenerZonasAdministrativas(Guid? idPais = null)
        {
            var query = ctrlZonaAdmin.GetFuenteDatos();
            var result = new List<zon_zona_administrativa>()
            {
                new zon_zona_administrativa{ zad_id_idt = Guid.Empty, zad_descripcion_dsc = "Todos" }
            };

            if (idPais.HasValue)
            {
                var zonasDelPais = query
                    .Where(zonasAdmin => zonasAdmin.pas_id_idt == idPais).OrderBy(zonasAdmin => zonasAdmin.zad_descripcion_dsc).ToList();
                result.AddRange(zonasDelPais);
                return result;
            }
            var zonas = query.OrderBy(zonasAdmin => zonasAdmin.zad_descripcion_dsc).ToList();
            result.AddRange(zonas);
            return result;
        }
        #endregion

        #region Botones Accion

        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            ResetearFiltros();
        }

        private void ResetearFiltros()
        {
            SetEditValueByIndex(cmbPais, 0);
            SetEditValueByIndex(cmbZonaAdmin, 0);
        }

        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;

            emitiendoReporte = true;
            try
            {
                // The query runs off the UI thread. After the await, the code continues on the
                // form's synchronization context to bind the data and show the report.
                var res = await Task.Run(FetchVista);
                bsZonasGeograficas.DataSource = res;
                // The layout is read from the relative path in REPORTE on each print, so the path
                // is resolved against the process working directory.
                rptZonasGeograficas.Load(REPORTE);

                var filtroAplicado = $"País: {ConseguirFiltroAplicado(cmbPais)}, Zona Administrativa: {ConseguirFiltroAplicado(cmbZonaAdmin)}";
                rptZonasGeograficas.CargarEncabezado("Catálogo de zonas geográficas", filtroAplicado);
                rptZonasGeograficas.Prepare();
                rptZonasGeograficas.Show(MdiParent);
                emitiendoReporte = false;
            }
            catch (Exception e)
            {
                emitiendoReporte = false;
                Console.WriteLine(e.Message);
            }
        }
        #endregion

        private string ConseguirFiltroAplicado(GridLookUpEdit cmb)
        {
            return cmb.Properties.GetDisplayText(cmb.EditValue);
        }

        /// <summary>
        /// Returns false at the first item that is not fully Checked. It returns true when every
        /// item is checked and also when the list is empty.
        /// </summary>
        public bool AllItemsAreChecked(CheckedComboBoxEdit edit)
        {
            foreach (DevExpress.XtraEditors.Controls.CheckedListBoxItem item in edit.Properties.Items)
            {
                if (item.CheckState != System.Windows.Forms.CheckState.Checked)
                {
                    return false;
                }
            }
            return true;
        }

        #region SelectedChanged

        private void cmbPais_EditValueChanged(object sender, EventArgs e)
        {
            var comboBase = (GridLookUpEdit)sender;

            if (!(comboBase is null))
            {
                // A null value, which AllowNullInput permits, leaves the zone list as it is.
                if (comboBase.EditValue == null) return;
                var idPais = (Guid)comboBase.EditValue;
                bsZonasAdmin.DataSource = idPais != Guid.Empty ? ObtenerZonasAdministrativas(idPais) : ObtenerZonasAdministrativas();
                cmbZonaAdmin.EditValue = cmbZonaAdmin.Properties.GetKeyValue(0);
            }
        }

        #endregion

        #region Generate Report Methods
        private void SetEditValueByIndex(GridLookUpEdit edit, int index)
        {
            // GetKeyValue returns the ValueMember of the row at that index in the bound list. For
            // index 0 this is Guid.Empty from the placeholder.
            var value = edit.Properties.GetKeyValue(index);
            edit.EditValue = value;
        }

        private List<sp_rep_ReporteZonasGeograficas_Result> FetchVista()
        {
            var tracing = new TracingData
            {
                idFuncionabilidad = 1,
                idPermiso = 1
            };
            var valuePais = cmbPais.EditValue;
            var valueZonaAdmin = cmbZonaAdmin.EditValue;

            var db = DataBaseProvider.GetNewDBInstance(tracing, true);
            var idPais = "";
            var idZonaAdmin = "";

            // A null or Guid.Empty selection stays an empty string. Any other id is sent as text
            // wrapped in single quotes.
            if (valuePais != null && (Guid)valuePais != System.Guid.Empty)
            {
                idPais = $"'{valuePais}'";
            }
            if (valueZonaAdmin != null && (Guid)valueZonaAdmin != System.Guid.Empty)
            {
                idZonaAdmin = $"'{valueZonaAdmin}'";
            }
            return db.sp_rep_ReporteZonasGeograficas(idPais, idZonaAdmin).ToList();
        }
        #endregion

        #region Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds cmbPais and cmbZonaAdmin to bsPaises and bsZonasAdmin, with the ids as ValueMember
        /// and the names as DisplayMember. Registers bsZonasGeograficas with the report under the
        /// name "bsZonasGeograficas". Wires the two button clicks; cmbPais is the only lookup with
        /// a change handler.
        /// </summary>
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteZonasGeograficas));
            this.lblPais = new LabelControl();
            this.btnResetearFiltro = new SimpleButton();
            this.btnImprimirReporte = new SimpleButton();
            this.bsZonasGeograficas = new System.Windows.Forms.BindingSource();
            this.rptZonasGeograficas = new FastReport.Report();
            this.bsPaises = new System.Windows.Forms.BindingSource();
            this.labelControl1 = new LabelControl();
            this.cmbPais = new GridLookUpEdit();
            this.cboGridPais = new GridView();
            this.colpas_nombre_nbr = new GridColumn();
            this.bsZonasAdmin = new System.Windows.Forms.BindingSource();
            this.cmbZonaAdmin = new GridLookUpEdit();
            this.gridView1 = new GridView();
            this.colZonaAdminNombre = new GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonasGeograficas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZonasGeograficas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridPais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonasAdmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZonaAdmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblPais
            // 
            this.lblPais.Location = new System.Drawing.Point(12, 12);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(19, 13);
            this.lblPais.TabIndex = 6;
            this.lblPais.Text = "País";
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(126, 102);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 50;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(12, 102);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // bsZonasGeograficas
            // 
            this.bsZonasGeograficas.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteZonasGeograficas_Result);
            // 
            // rptZonasGeograficas
            // 
            this.rptZonasGeograficas.ReportResourceString = resources.GetString("rptZonasGeograficas.ReportResourceString");
            this.rptZonasGeograficas.RegisterData(this.bsZonasGeograficas, "bsZonasGeograficas");
            // 
            // bsPaises
            // 
            this.bsPaises.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 57);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(95, 13);
            this.labelControl1.TabIndex = 52;
            this.labelControl1.Text = "Zona Administrativa";
            // 
            // cmbPais
            // 
            this.cmbPais.EditValue = "";
            this.cmbPais.Location = new System.Drawing.Point(12, 31);
            this.cmbPais.Name = "cmbPais";
            this.cmbPais.Properties.AllowMouseWheel = false;
            this.cmbPais.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbPais.Properties.AutoComplete = false;
            this.cmbPais.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbPais.Properties.DataSource = this.bsPaises;
            this.cmbPais.Properties.DisplayMember = "pas_nombre_nbr";
            this.cmbPais.Properties.NullText = "Todos";
            this.cmbPais.Properties.ShowFooter = false;
            this.cmbPais.Properties.ValueMember = "pas_id_idt";
            this.cmbPais.Properties.View = this.cboGridPais;
            this.cmbPais.Size = new System.Drawing.Size(214, 20);
            this.cmbPais.TabIndex = 55;
            this.cmbPais.EditValueChanged += new System.EventHandler(this.cmbPais_EditValueChanged);
            // 
            // cboGridPais
            // 
            this.cboGridPais.Columns.AddRange(new GridColumn[] {
            this.colpas_nombre_nbr});
            this.cboGridPais.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.cboGridPais.Name = "cboGridPais";
            this.cboGridPais.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cboGridPais.OptionsView.ShowColumnHeaders = false;
            this.cboGridPais.OptionsView.ShowGroupPanel = false;
            this.cboGridPais.OptionsView.ShowIndicator = false;
            // 
            // colpas_nombre_nbr
            // 
            this.colpas_nombre_nbr.FieldName = "pas_nombre_nbr";
            this.colpas_nombre_nbr.Name = "colpas_nombre_nbr";
            this.colpas_nombre_nbr.Visible = true;
            this.colpas_nombre_nbr.VisibleIndex = 0;
            // 
            // bsZonasAdmin
            // 
            this.bsZonasAdmin.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona_administrativa);
            // 
            // cmbZonaAdmin
            // 
            this.cmbZonaAdmin.EditValue = "Todos";
            this.cmbZonaAdmin.Location = new System.Drawing.Point(12, 76);
            this.cmbZonaAdmin.Name = "cmbZonaAdmin";
            this.cmbZonaAdmin.Properties.AllowMouseWheel = false;
            this.cmbZonaAdmin.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbZonaAdmin.Properties.AutoComplete = false;
            this.cmbZonaAdmin.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbZonaAdmin.Properties.DataSource = this.bsZonasAdmin;
            this.cmbZonaAdmin.Properties.DisplayMember = "zad_descripcion_dsc";
            this.cmbZonaAdmin.Properties.NullText = "Todos";
            this.cmbZonaAdmin.Properties.ShowFooter = false;
            this.cmbZonaAdmin.Properties.ValueMember = "zad_id_idt";
            this.cmbZonaAdmin.Properties.View = this.gridView1;
            this.cmbZonaAdmin.Size = new System.Drawing.Size(214, 20);
            this.cmbZonaAdmin.TabIndex = 56;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new GridColumn[] {
            this.colZonaAdminNombre});
            this.gridView1.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colZonaAdminNombre
            // 
            this.colZonaAdminNombre.Caption = "Nombre";
            this.colZonaAdminNombre.FieldName = "zad_descripcion_dsc";
            this.colZonaAdminNombre.Name = "colZonaAdminNombre";
            this.colZonaAdminNombre.Visible = true;
            this.colZonaAdminNombre.VisibleIndex = 0;
            // 
            // ReporteZonasGeograficas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 261);
            this.Controls.Add(this.cmbZonaAdmin);
            this.Controls.Add(this.cmbPais);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.lblPais);
            this.Name = "ReporteZonasGeograficas";
            this.Text = "ReporteZonasGeograficas";
            ((System.ComponentModel.ISupportInitialize)(this.bsZonasGeograficas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptZonasGeograficas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridPais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsZonasAdmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbZonaAdmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
