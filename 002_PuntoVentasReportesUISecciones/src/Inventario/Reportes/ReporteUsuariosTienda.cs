/*
 * Builds a FastReport of users per store, filtered by three multi-select combos for user, profile
 * and store. The constructor fills each combo from its own generic controller, sorted by name,
 * with the entity id as value and a comma as separator. On print, GenerarReporte turns the checked
 * ids of each combo into Guids. It formats them with StringUtil.FormatearIdsParaSP and calls
 * sp_rep_ReporteUsuariosTiendas on a worker thread. It then binds the rows and shows the report
 * under a header that names the applied filters. The emitiendoReporte flag blocks overlapping
 * runs, and the reset button unchecks every item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using System.Threading.Tasks;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    public class ReporteUsuariosTienda : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
    {
        #region Atributos

        private ControladorGenerico<seg_usuario> controlador_usuario;
        private ControladorGenerico<seg_perfil> controlador_perfil;
        private ControladorGenerico<seg_tienda> controlador_tienda;

        private const string REPORTE = ".\\reportes\\seg_ReporteUsuariosTienda.frx";

        /// <summary>
        /// Set for the duration of a run; cleared on both success and failure so the print button
        /// keeps working.
        /// </summary>
        private bool emitiendoReporte = false;

        #endregion

        #region Constructores

        public ReporteUsuariosTienda()
        {
            InitializeComponent();

            controlador_usuario = new ControladorGenerico<seg_usuario>(false, true);
            controlador_perfil = new ControladorGenerico<seg_perfil>(false, true);
            controlador_tienda = new ControladorGenerico<seg_tienda>(false, true);

            cargaDataSources();
            AsignarTextosAControles();
        }

        #endregion

        #region Metodos

        private void AsignarTextosAControles()
        {
            btnImprimirReporte.ToolTip = StringFormsUtil._repToolTipImprimir;
            btnResetearFiltro.ToolTip = StringFormsUtil._repToolTipResetear;

            btnImprimirReporte.Text = StringFormsUtil._repImprimir;
            btnResetearFiltro.Text = StringFormsUtil._repResetear;

            ccbeUsuario.ToolTip = StringFormsUtil._segTooltipFiltroUsuario;
            ccbePerfil.ToolTip = StringFormsUtil._segTooltipFiltroPerfile;
            ccbeTienda.ToolTip = StringFormsUtil._segTooltipFiltroTienda;

            ccbeUsuario.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
            ccbePerfil.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
            ccbeTienda.Properties.SelectAllItemCaption = StringFormsUtil._genTextEditMenuSelectAll;
        }

        /// <summary>
        /// Runs after InitializeComponent and overrides its setup; the designer points ccbeUsuario
        /// at bindingSource1, and that is replaced here by the user list. The comma set as
        /// SeparatorChar is the character GenerarReporte splits EditValue on.
        /// </summary>
        private void cargaDataSources()
        {
            ccbeUsuario.Properties.DisplayMember = "usr_nombre_nbr";
            ccbeUsuario.Properties.ValueMember = "usr_id_idt";
            ccbeUsuario.Properties.SeparatorChar = ',';
            ccbeUsuario.Properties.DataSource = ObtenerUsuarios();

            ccbePerfil.Properties.DisplayMember = "pfl_nombre_nbr";
            ccbePerfil.Properties.ValueMember = "pfl_id_idt";
            ccbePerfil.Properties.SeparatorChar = ',';
            ccbePerfil.Properties.DataSource = ObtenerPerfiles();

            ccbeTienda.Properties.DisplayMember = "tda_nombre_nbr";
            ccbeTienda.Properties.ValueMember = "tda_id_idt";
            ccbeTienda.Properties.SeparatorChar = ',';
            ccbeTienda.Properties.DataSource = ObtenerTiendas();
        }

        /// <summary>
        /// Each Obtener method reads all rows synchronously during construction and orders them by
        /// the same name field the combo displays.
        /// </summary>
        private List<seg_usuario> ObtenerUsuarios()
        {
            return controlador_usuario.GetFuenteDatos().OrderBy(usuario => usuario.usr_nombre_nbr).ToList();
        }

        private List<seg_perfil> ObtenerPerfiles()
        {
            return controlador_perfil.GetFuenteDatos().OrderBy(perfil => perfil.pfl_nombre_nbr).ToList();
        }

        private List<seg_tienda> ObtenerTiendas()
        {
            return controlador_tienda.GetFuenteDatos().OrderBy(tienda => tienda.tda_nombre_nbr).ToList();
        }
        #endregion

        #region Eventos
        private void btnImprimirReporte_Click(object sender, EventArgs e)
        {
            GenerarReporte();
        }

        /// <summary>
        /// Unchecks every item in all three combos so the next run starts with no selection.
        /// </summary>
        private void btnResetearFiltro_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < ccbeUsuario.Properties.Items.Count; i++)
            {
                ccbeUsuario.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }

            for (int i = 0; i < ccbeTienda.Properties.Items.Count; i++)
            {
                ccbeTienda.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }

            for (int i = 0; i < ccbePerfil.Properties.Items.Count; i++)
            {
                ccbePerfil.Properties.Items[i].CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }
        #endregion


        #region Metodos
        /// <summary>
        /// async void because the click handler starts it; the early return drops clicks that
        /// arrive while a previous run has not yet finished.
        /// </summary>
        private async void GenerarReporte()
        {
            if (emitiendoReporte)
                return;

            emitiendoReporte = true;

            try
            {
                var usuariosTiendas = await Task.Run(() => {
                    // The context from GetNewDBInstance is created inside the worker, so each run
                    // opens its own instance with this tracing data.
                    TracingData tracingData = new TracingData
                    {
                        idFuncionabilidad = 1,
                        idPermiso = 1
                    };

                    var arrayPerfiles = ccbePerfil.EditValue;
                    var arrayTiendas = ccbeTienda.EditValue;
                    var arrayUsuarios = ccbeUsuario.EditValue;


                    CYLERIXEntities context = DataBaseProvider.GetNewDBInstance(tracingData, true);

                    // Convert.ToString turns a null EditValue into an empty string, which the
                    // Length checks below treat as no filter.
                    var stringPerfiles = Convert.ToString(arrayPerfiles);
                    var stringTiendas = Convert.ToString(arrayTiendas);
                    var stringUsuarios = Convert.ToString(arrayUsuarios);

                    // With two profiles checked, the string holds two Guid texts joined by commas;
                    // each is parsed back to a Guid and the array goes to FormatearIdsParaSP. An
                    // empty string becomes an empty argument. A part that does not parse throws,
                    // and the outer catch resets the flag and logs the message.
                    string identidadesPerfil = stringPerfiles.Length > 0 ? StringUtil.FormatearIdsParaSP(stringPerfiles.Split(',').Select(s => Guid.Parse(s)).ToArray()) : "";
                    string identidadesUsuario = stringUsuarios.Length > 0 ? StringUtil.FormatearIdsParaSP(stringUsuarios.Split(',').Select(s => Guid.Parse(s)).ToArray()) : "";
                    string identidadesTienda = stringTiendas.Length > 0 ? StringUtil.FormatearIdsParaSP(stringTiendas.Split(',').Select(s => Guid.Parse(s)).ToArray()) : "";

                    // ToList runs the procedure inside the worker so the rows are materialized
                    // before the await returns; arguments go in the order store, user, profile.
                    return context.sp_rep_ReporteUsuariosTiendas(identidadesTienda, identidadesUsuario, identidadesPerfil).ToList();
                });

                // The report reads this source under the name "bindingSource1" registered in
                // InitializeComponent.
                bindingSource1.DataSource = usuariosTiendas;

                rptUsuariosTienda.Load(REPORTE);
                String informacion = String.Format("Usuario: {0}, Perfil: {1}, Tienda: {2}", ConseguirFiltroAplicado(ccbeUsuario), ConseguirFiltroAplicado(ccbePerfil), ConseguirFiltroAplicado(ccbeTienda));
                rptUsuariosTienda.CargarEncabezado("Usuarios por Tienda", informacion);
               
                rptUsuariosTienda.Prepare();

                rptUsuariosTienda.Show();
                emitiendoReporte = false;
            }
            catch (Exception e)
            {
                emitiendoReporte = false;
                Console.WriteLine(e.Message);
            }
        }

        private String ConseguirFiltroAplicado(CheckedComboBoxEdit ccbe)
        {
            List<String> filtros = new List<String>();

            filtros.Add(Convert.ToString(ccbe.EditValue).Length > 0 && !AllItemsAreChecked(ccbe) ? ccbe.Properties.GetDisplayText(ccbe.EditValue) : "Todos");

            String informacion = "";

            for (int i = 0; i < filtros.Count; i++)
            {
                informacion += filtros[i];

                if (i < filtros.Count - 1)
                {
                    informacion += " || ";
                }
            }

            return informacion;
        }

        /// <summary>
        /// True when no item is Unchecked or Indeterminate, and also when the combo has no items;
        /// the first item that is not Checked ends the loop with false.
        /// </summary>
        public bool AllItemsAreChecked(DevExpress.XtraEditors.CheckedComboBoxEdit edit)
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

        #endregion Metodos

        #region Diseñador

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl lblUsuario;
        private DevExpress.XtraEditors.LabelControl lblPerfil;
        private DevExpress.XtraEditors.LabelControl lblTienda;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX ccbeUsuario;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX ccbePerfil;
        private PuntoVentas.Common.UI.CheckedCmbCYLERIX ccbeTienda;
        private System.Windows.Forms.BindingSource bindingSource1;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private FastReport.Report rptUsuariosTienda;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Only ccbeUsuario gets AllowMultiSelect here, and its DataSource stays bindingSource1
        /// until cargaDataSources replaces it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteUsuariosTienda));
            this.lblUsuario = new DevExpress.XtraEditors.LabelControl();
            this.lblPerfil = new DevExpress.XtraEditors.LabelControl();
            this.lblTienda = new DevExpress.XtraEditors.LabelControl();
            this.ccbeUsuario = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.bindingSource1 = new System.Windows.Forms.BindingSource();
            this.ccbePerfil = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.ccbeTienda = new PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.rptUsuariosTienda = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbePerfil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeTienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptUsuariosTienda)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUsuario
            // 
            this.lblUsuario.Location = new System.Drawing.Point(29, 11);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Size = new System.Drawing.Size(36, 13);
            this.lblUsuario.TabIndex = 2;
            this.lblUsuario.Text = "Usuario";
            // 
            // lblPerfil
            // 
            this.lblPerfil.Location = new System.Drawing.Point(29, 56);
            this.lblPerfil.Name = "lblPerfil";
            this.lblPerfil.Size = new System.Drawing.Size(24, 13);
            this.lblPerfil.TabIndex = 3;
            this.lblPerfil.Text = "Perfil";
            // 
            // lblTienda
            // 
            this.lblTienda.Location = new System.Drawing.Point(29, 101);
            this.lblTienda.Name = "lblTienda";
            this.lblTienda.Size = new System.Drawing.Size(32, 13);
            this.lblTienda.TabIndex = 4;
            this.lblTienda.Text = "Tienda";
            // 
            // ccbeUsuario
            // 
            this.ccbeUsuario.Location = new System.Drawing.Point(29, 30);
            this.ccbeUsuario.Name = "ccbeUsuario";
            this.ccbeUsuario.Properties.AllowMultiSelect = true;
            this.ccbeUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeUsuario.Properties.DataSource = this.bindingSource1;
            this.ccbeUsuario.Size = new System.Drawing.Size(214, 20);
            this.ccbeUsuario.TabIndex = 5;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteUsuariosTiendas_Result);
            // 
            // ccbePerfil
            // 
            this.ccbePerfil.Location = new System.Drawing.Point(29, 75);
            this.ccbePerfil.Name = "ccbePerfil";
            this.ccbePerfil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbePerfil.Size = new System.Drawing.Size(214, 20);
            this.ccbePerfil.TabIndex = 6;
            // 
            // ccbeTienda
            // 
            this.ccbeTienda.Location = new System.Drawing.Point(29, 120);
            this.ccbeTienda.Name = "ccbeTienda";
            this.ccbeTienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ccbeTienda.Size = new System.Drawing.Size(214, 20);
            this.ccbeTienda.TabIndex = 7;
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(143, 146);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(100, 23);
            this.btnResetearFiltro.TabIndex = 50;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(29, 146);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(108, 23);
            this.btnImprimirReporte.TabIndex = 49;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // rptUsuariosTienda
            // 
            this.rptUsuariosTienda.ReportResourceString = resources.GetString("rptUsuariosTienda.ReportResourceString");
            this.rptUsuariosTienda.RegisterData(this.bindingSource1, "bindingSource1");
            // 
            // ReporteUsuariosTienda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(713, 389);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Controls.Add(this.ccbeTienda);
            this.Controls.Add(this.ccbePerfil);
            this.Controls.Add(this.ccbeUsuario);
            this.Controls.Add(this.lblTienda);
            this.Controls.Add(this.lblPerfil);
            this.Controls.Add(this.lblUsuario);
            this.Name = "ReporteUsuariosTienda";
            this.Text = "ReporteUsuariosTienda";
            ((System.ComponentModel.ISupportInitialize)(this.ccbeUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbePerfil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ccbeTienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptUsuariosTienda)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
