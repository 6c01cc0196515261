namespace PuntoVentas.Configuracion.UI
{
    partial class FrmConfiguracionConsecutivos
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfiguracionConsecutivos));
            this.panelBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnAutoriza = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblMensaje = new DevExpress.XtraEditors.LabelControl();
            this.lblInformacion = new DevExpress.XtraEditors.LabelControl();
            this.grdCosecutivos = new DevExpress.XtraGrid.GridControl();
            this.consecutivoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewConsecutivos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmTipoComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmConsecutivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmAjustar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnAjustarConsecutivo = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).BeginInit();
            this.panelBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCosecutivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.consecutivoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConsecutivos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAjustarConsecutivo)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBotones
            // 
            this.panelBotones.Controls.Add(this.btnAutoriza);
            this.panelBotones.Controls.Add(this.btnGuardar);
            this.panelBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBotones.Location = new System.Drawing.Point(0, 0);
            this.panelBotones.Name = "panelBotones";
            this.panelBotones.Size = new System.Drawing.Size(784, 74);
            this.panelBotones.TabIndex = 101;
            // 
            // btnAutoriza
            // 
            this.btnAutoriza.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAutoriza.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAutoriza.Image = ((System.Drawing.Image)(resources.GetObject("btnAutoriza.Image")));
            this.btnAutoriza.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAutoriza.Location = new System.Drawing.Point(645, 11);
            this.btnAutoriza.Margin = new System.Windows.Forms.Padding(2);
            this.btnAutoriza.Name = "btnAutoriza";
            this.btnAutoriza.Size = new System.Drawing.Size(70, 54);
            this.btnAutoriza.TabIndex = 101;
            this.btnAutoriza.Click += new System.EventHandler(this.btnAutoriza_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardar.Enabled = false;
            this.btnGuardar.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardar.Image")));
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(719, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 102;
            this.btnGuardar.ToolTip = "Agregar nueva familia de colores";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.lblMensaje);
            this.pnlPrincipal.Controls.Add(this.lblInformacion);
            this.pnlPrincipal.Controls.Add(this.grdCosecutivos);
            this.pnlPrincipal.Enabled = false;
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 469);
            this.pnlPrincipal.TabIndex = 102;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Location = new System.Drawing.Point(85, 27);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(63, 13);
            this.lblMensaje.TabIndex = 2;
            this.lblMensaje.Text = "labelControl2";
            // 
            // lblInformacion
            // 
            this.lblInformacion.Location = new System.Drawing.Point(5, 27);
            this.lblInformacion.Name = "lblInformacion";
            this.lblInformacion.Size = new System.Drawing.Size(63, 13);
            this.lblInformacion.TabIndex = 1;
            this.lblInformacion.Text = "labelControl1";
            // 
            // grdCosecutivos
            // 
            this.grdCosecutivos.DataSource = this.consecutivoBindingSource;
            this.grdCosecutivos.Location = new System.Drawing.Point(5, 46);
            this.grdCosecutivos.MainView = this.viewConsecutivos;
            this.grdCosecutivos.Name = "grdCosecutivos";
            this.grdCosecutivos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnAjustarConsecutivo});
            this.grdCosecutivos.Size = new System.Drawing.Size(750, 418);
            this.grdCosecutivos.TabIndex = 0;
            this.grdCosecutivos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewConsecutivos});
            // 
            // consecutivoBindingSource
            // 
            this.consecutivoBindingSource.DataSource = typeof(PuntoVentas.Common.Util.Consecutivo);
            this.consecutivoBindingSource.PositionChanged += new System.EventHandler(this.consecutivoBindingSource_PositionChanged);
            // 
            // viewConsecutivos
            // 
            this.viewConsecutivos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmTipoComprobante,
            this.clmConsecutivo,
            this.clmAjustar});
            this.viewConsecutivos.GridControl = this.grdCosecutivos;
            this.viewConsecutivos.Name = "viewConsecutivos";
            this.viewConsecutivos.OptionsMenu.EnableColumnMenu = false;
            this.viewConsecutivos.OptionsView.ShowGroupPanel = false;
            this.viewConsecutivos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewConsecutivos_ValidatingEditor);
            this.viewConsecutivos.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.viewConsecutivos_InvalidValueException);
            // 
            // clmTipoComprobante
            // 
            this.clmTipoComprobante.Caption = "gridColumn1";
            this.clmTipoComprobante.FieldName = "TipoComprobante";
            this.clmTipoComprobante.Name = "clmTipoComprobante";
            this.clmTipoComprobante.OptionsColumn.AllowEdit = false;
            this.clmTipoComprobante.OptionsColumn.AllowMove = false;
            this.clmTipoComprobante.OptionsFilter.AllowFilter = false;
            this.clmTipoComprobante.Visible = true;
            this.clmTipoComprobante.VisibleIndex = 0;
            this.clmTipoComprobante.Width = 323;
            // 
            // clmConsecutivo
            // 
            this.clmConsecutivo.Caption = "gridColumn2";
            this.clmConsecutivo.FieldName = "ConsecutivoEnmascarado";
            this.clmConsecutivo.Name = "clmConsecutivo";
            this.clmConsecutivo.OptionsColumn.AllowMove = false;
            this.clmConsecutivo.OptionsFilter.AllowFilter = false;
            this.clmConsecutivo.Visible = true;
            this.clmConsecutivo.VisibleIndex = 1;
            this.clmConsecutivo.Width = 326;
            // 
            // clmAjustar
            // 
            this.clmAjustar.Caption = "gridColumn3";
            this.clmAjustar.ColumnEdit = this.btnAjustarConsecutivo;
            this.clmAjustar.Name = "clmAjustar";
            this.clmAjustar.OptionsColumn.AllowMove = false;
            this.clmAjustar.OptionsFilter.AllowFilter = false;
            this.clmAjustar.Visible = true;
            this.clmAjustar.VisibleIndex = 2;
            this.clmAjustar.Width = 131;
            // 
            // btnAjustarConsecutivo
            // 
            this.btnAjustarConsecutivo.AutoHeight = false;
            this.btnAjustarConsecutivo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
            this.btnAjustarConsecutivo.Name = "btnAjustarConsecutivo";
            this.btnAjustarConsecutivo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnAjustarConsecutivo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAjustarConsecutivo_ButtonClick);
            // 
            // FrmConfiguracionConsecutivos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelBotones);
            this.Name = "FrmConfiguracionConsecutivos";
            this.Text = "FrmConfiguracionConsecutivos";
            this.Resize += new System.EventHandler(this.FrmConfiguracionConsecutivos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).EndInit();
            this.panelBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdCosecutivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.consecutivoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConsecutivos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnAjustarConsecutivo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBotones;
        private DevExpress.XtraEditors.SimpleButton btnAutoriza;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.LabelControl lblMensaje;
        private DevExpress.XtraEditors.LabelControl lblInformacion;
        private DevExpress.XtraGrid.GridControl grdCosecutivos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewConsecutivos;
        private DevExpress.XtraGrid.Columns.GridColumn clmTipoComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn clmConsecutivo;
        private DevExpress.XtraGrid.Columns.GridColumn clmAjustar;
        private System.Windows.Forms.BindingSource consecutivoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnAjustarConsecutivo;
    }
}
