namespace PuntoVentas.Configuracion.UI
{
    partial class FrmConfiguracionCAI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConfiguracionCAI));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnAutoriza = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tpTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tpFactura = new DevExpress.XtraTab.XtraTabPage();
            this.grdRangosCAIFactura = new DevExpress.XtraGrid.GridControl();
            this.RangosCAIFacturaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ViewRangosCaiFactura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfac_cca_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfac_tco_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfac_cca_cai_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCaiFAC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colfac_cca_rango_inicial_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoInicialFAC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colfac_cca_rango_final_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoFinalFAC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colfac_cca_fecha_inicial_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaInicialFAC = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colfac_cca_fecha_final_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaFinalFAC = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colfac_cca_activo_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfac_tipo_comprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfac_btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarFAC = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAgregarCaiFactura = new DevExpress.XtraEditors.SimpleButton();
            this.tpNotaCredito = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarCaiNC = new DevExpress.XtraEditors.SimpleButton();
            this.grdRangosCAINC = new DevExpress.XtraGrid.GridControl();
            this.RangosCAINCBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ViewRangosCaiNC = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnc_cca_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnc_tco_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnc_cca_cai_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCaiNC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colnc_cca_rango_inicial_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoInicialNC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colnc_cca_rango_final_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoFinalNC = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colnc_cca_fecha_inicial_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaInicialNC = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colnc_cca_fecha_final_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaFinalNC = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colnc_cca_activo_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnc_fac_tipo_comprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnc_btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarNC = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tpNotaDebito = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarCaiND = new DevExpress.XtraEditors.SimpleButton();
            this.grdRangosCAIND = new DevExpress.XtraGrid.GridControl();
            this.RangosCAINDBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewRangosCaiND = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colnd_cca_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnd_tco_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnd_cca_cai_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCaiND = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colnd_cca_rango_inicial_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoInicialND = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colnd_cca_rango_final_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoFinalND = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colnd_cca_fecha_inicial_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaInicialND = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colnd_cca_fecha_final_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaFinalND = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colnd_cca_activo_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnd_fac_tipo_comprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colnd_btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarND = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tpRemision = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarCaiRemision = new DevExpress.XtraEditors.SimpleButton();
            this.grdRangosCAIRemision = new DevExpress.XtraGrid.GridControl();
            this.RangosCAIRemisionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewRangosCaiRemision = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colrms_cca_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrms_tco_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrms_cca_cai_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCaiRMS = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colrms_cca_rango_inicial_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoInicialRMS = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colrms_cca_rango_final_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoFinalRMS = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colrms_cca_fecha_inicial_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaInicialRMS = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colrms_cca_fecha_final_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaFinalRMS = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colrms_cca_activo_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrms_fac_tipo_comprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrms_btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarRMS = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.tpRecibo = new DevExpress.XtraTab.XtraTabPage();
            this.btnAgregarCaiRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.grdRangosCAIRecibo = new DevExpress.XtraGrid.GridControl();
            this.RangosCAIReciboBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewRangosCaiRecibo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colrcb_cca_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrcb_tco_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrcb_cca_cai_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCaiRCB = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colrcb_cca_rango_inicial_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoInicialRCB = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colrcb_cca_rango_final_ctg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRangoFinalRCB = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colrcb_cca_fecha_inicial_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaInicialRCB = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colrcb_cca_fecha_final_fch = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpFechaFinalRCB = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colrcb_cca_activo_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrcb_fac_tipo_comprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colrcb_btnEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarRCB = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).BeginInit();
            this.panelBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tpTabControl)).BeginInit();
            this.tpTabControl.SuspendLayout();
            this.tpFactura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAIFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAIFacturaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewRangosCaiFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiFAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialFAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalFAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialFAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialFAC.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalFAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalFAC.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarFAC)).BeginInit();
            this.tpNotaCredito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAINC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAINCBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewRangosCaiNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialNC.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalNC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalNC.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarNC)).BeginInit();
            this.tpNotaDebito.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAIND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAINDBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRangosCaiND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialND.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalND)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalND.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarND)).BeginInit();
            this.tpRemision.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAIRemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAIRemisionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRangosCaiRemision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiRMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialRMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalRMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialRMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialRMS.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalRMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalRMS.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRMS)).BeginInit();
            this.tpRecibo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAIRecibo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAIReciboBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRangosCaiRecibo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiRCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialRCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalRCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialRCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialRCB.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalRCB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalRCB.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRCB)).BeginInit();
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
            this.btnAutoriza.TabIndex = 0;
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
            this.btnGuardar.TabIndex = 1;
            this.btnGuardar.ToolTip = "Agregar nueva familia de colores";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.tpTabControl);
            this.pnlPrincipal.Enabled = false;
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 469);
            this.pnlPrincipal.TabIndex = 102;
            // 
            // tpTabControl
            // 
            this.tpTabControl.Location = new System.Drawing.Point(18, 15);
            this.tpTabControl.Name = "tpTabControl";
            this.tpTabControl.SelectedTabPage = this.tpFactura;
            this.tpTabControl.Size = new System.Drawing.Size(726, 436);
            this.tpTabControl.TabIndex = 2;
            this.tpTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpFactura,
            this.tpNotaCredito,
            this.tpNotaDebito,
            this.tpRemision,
            this.tpRecibo});
            this.tpTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tpTabControl_SelectedPageChanged);
            // 
            // tpFactura
            // 
            this.tpFactura.Controls.Add(this.grdRangosCAIFactura);
            this.tpFactura.Controls.Add(this.btnAgregarCaiFactura);
            this.tpFactura.Name = "tpFactura";
            this.tpFactura.Size = new System.Drawing.Size(720, 408);
            this.tpFactura.Text = "xtraTabPage1";
            // 
            // grdRangosCAIFactura
            // 
            this.grdRangosCAIFactura.DataSource = this.RangosCAIFacturaBindingSource;
            this.grdRangosCAIFactura.Location = new System.Drawing.Point(11, 21);
            this.grdRangosCAIFactura.MainView = this.ViewRangosCaiFactura;
            this.grdRangosCAIFactura.Name = "grdRangosCAIFactura";
            this.grdRangosCAIFactura.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarFAC,
            this.dtpFechaInicialFAC,
            this.dtpFechaFinalFAC,
            this.edtCaiFAC,
            this.edtRangoInicialFAC,
            this.edtRangoFinalFAC});
            this.grdRangosCAIFactura.Size = new System.Drawing.Size(679, 373);
            this.grdRangosCAIFactura.TabIndex = 3;
            this.grdRangosCAIFactura.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewRangosCaiFactura});
            // 
            // RangosCAIFacturaBindingSource
            // 
            this.RangosCAIFacturaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_configuracion_cai);
            // 
            // ViewRangosCaiFactura
            // 
            this.ViewRangosCaiFactura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfac_cca_id_idt,
            this.colfac_tco_id_idt,
            this.colfac_cca_cai_dsc,
            this.colfac_cca_rango_inicial_ctg,
            this.colfac_cca_rango_final_ctg,
            this.colfac_cca_fecha_inicial_fch,
            this.colfac_cca_fecha_final_fch,
            this.colfac_cca_activo_boo,
            this.colfac_tipo_comprobante,
            this.colfac_btnEliminar});
            this.ViewRangosCaiFactura.GridControl = this.grdRangosCAIFactura;
            this.ViewRangosCaiFactura.Name = "ViewRangosCaiFactura";
            this.ViewRangosCaiFactura.OptionsMenu.EnableColumnMenu = false;
            this.ViewRangosCaiFactura.OptionsNavigation.AutoFocusNewRow = true;
            this.ViewRangosCaiFactura.OptionsView.ShowGroupPanel = false;
            this.ViewRangosCaiFactura.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ViewConfiguracionCai_ShowingEditor);
            this.ViewRangosCaiFactura.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.ViewConfiguracionCai_InvalidRowException);
            this.ViewRangosCaiFactura.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ViewConfiguracionCai_ValidateRow);
            // 
            // colfac_cca_id_idt
            // 
            this.colfac_cca_id_idt.FieldName = "cca_id_idt";
            this.colfac_cca_id_idt.Name = "colfac_cca_id_idt";
            // 
            // colfac_tco_id_idt
            // 
            this.colfac_tco_id_idt.FieldName = "tco_id_idt";
            this.colfac_tco_id_idt.Name = "colfac_tco_id_idt";
            // 
            // colfac_cca_cai_dsc
            // 
            this.colfac_cca_cai_dsc.ColumnEdit = this.edtCaiFAC;
            this.colfac_cca_cai_dsc.FieldName = "cca_cai_dsc";
            this.colfac_cca_cai_dsc.Name = "colfac_cca_cai_dsc";
            this.colfac_cca_cai_dsc.OptionsColumn.AllowMove = false;
            this.colfac_cca_cai_dsc.OptionsFilter.AllowFilter = false;
            this.colfac_cca_cai_dsc.Visible = true;
            this.colfac_cca_cai_dsc.VisibleIndex = 0;
            this.colfac_cca_cai_dsc.Width = 101;
            // 
            // edtCaiFAC
            // 
            this.edtCaiFAC.AutoHeight = false;
            this.edtCaiFAC.MaxLength = 150;
            this.edtCaiFAC.Name = "edtCaiFAC";
            // 
            // colfac_cca_rango_inicial_ctg
            // 
            this.colfac_cca_rango_inicial_ctg.ColumnEdit = this.edtRangoInicialFAC;
            this.colfac_cca_rango_inicial_ctg.FieldName = "cca_rango_inicial_ctg";
            this.colfac_cca_rango_inicial_ctg.Name = "colfac_cca_rango_inicial_ctg";
            this.colfac_cca_rango_inicial_ctg.OptionsColumn.AllowMove = false;
            this.colfac_cca_rango_inicial_ctg.OptionsFilter.AllowFilter = false;
            this.colfac_cca_rango_inicial_ctg.Visible = true;
            this.colfac_cca_rango_inicial_ctg.VisibleIndex = 1;
            this.colfac_cca_rango_inicial_ctg.Width = 112;
            // 
            // edtRangoInicialFAC
            // 
            this.edtRangoInicialFAC.AutoHeight = false;
            this.edtRangoInicialFAC.Mask.EditMask = "n0";
            this.edtRangoInicialFAC.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoInicialFAC.MaxLength = 8;
            this.edtRangoInicialFAC.Name = "edtRangoInicialFAC";
            // 
            // colfac_cca_rango_final_ctg
            // 
            this.colfac_cca_rango_final_ctg.ColumnEdit = this.edtRangoFinalFAC;
            this.colfac_cca_rango_final_ctg.FieldName = "cca_rango_final_ctg";
            this.colfac_cca_rango_final_ctg.Name = "colfac_cca_rango_final_ctg";
            this.colfac_cca_rango_final_ctg.OptionsColumn.AllowMove = false;
            this.colfac_cca_rango_final_ctg.OptionsFilter.AllowFilter = false;
            this.colfac_cca_rango_final_ctg.Visible = true;
            this.colfac_cca_rango_final_ctg.VisibleIndex = 2;
            this.colfac_cca_rango_final_ctg.Width = 108;
            // 
            // edtRangoFinalFAC
            // 
            this.edtRangoFinalFAC.AutoHeight = false;
            this.edtRangoFinalFAC.Mask.EditMask = "n0";
            this.edtRangoFinalFAC.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoFinalFAC.MaxLength = 8;
            this.edtRangoFinalFAC.Name = "edtRangoFinalFAC";
            // 
            // colfac_cca_fecha_inicial_fch
            // 
            this.colfac_cca_fecha_inicial_fch.ColumnEdit = this.dtpFechaInicialFAC;
            this.colfac_cca_fecha_inicial_fch.FieldName = "cca_fecha_inicial_fch";
            this.colfac_cca_fecha_inicial_fch.Name = "colfac_cca_fecha_inicial_fch";
            this.colfac_cca_fecha_inicial_fch.OptionsColumn.AllowMove = false;
            this.colfac_cca_fecha_inicial_fch.OptionsFilter.AllowFilter = false;
            this.colfac_cca_fecha_inicial_fch.Visible = true;
            this.colfac_cca_fecha_inicial_fch.VisibleIndex = 3;
            this.colfac_cca_fecha_inicial_fch.Width = 118;
            // 
            // dtpFechaInicialFAC
            // 
            this.dtpFechaInicialFAC.AutoHeight = false;
            this.dtpFechaInicialFAC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialFAC.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialFAC.Name = "dtpFechaInicialFAC";
            // 
            // colfac_cca_fecha_final_fch
            // 
            this.colfac_cca_fecha_final_fch.ColumnEdit = this.dtpFechaFinalFAC;
            this.colfac_cca_fecha_final_fch.FieldName = "cca_fecha_final_fch";
            this.colfac_cca_fecha_final_fch.Name = "colfac_cca_fecha_final_fch";
            this.colfac_cca_fecha_final_fch.OptionsColumn.AllowMove = false;
            this.colfac_cca_fecha_final_fch.OptionsFilter.AllowFilter = false;
            this.colfac_cca_fecha_final_fch.Visible = true;
            this.colfac_cca_fecha_final_fch.VisibleIndex = 4;
            this.colfac_cca_fecha_final_fch.Width = 107;
            // 
            // dtpFechaFinalFAC
            // 
            this.dtpFechaFinalFAC.AutoHeight = false;
            this.dtpFechaFinalFAC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalFAC.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalFAC.Name = "dtpFechaFinalFAC";
            // 
            // colfac_cca_activo_boo
            // 
            this.colfac_cca_activo_boo.FieldName = "cca_activo_boo";
            this.colfac_cca_activo_boo.Name = "colfac_cca_activo_boo";
            // 
            // colfac_tipo_comprobante
            // 
            this.colfac_tipo_comprobante.FieldName = "fac_tipo_comprobante";
            this.colfac_tipo_comprobante.Name = "colfac_tipo_comprobante";
            this.colfac_tipo_comprobante.OptionsColumn.AllowMove = false;
            this.colfac_tipo_comprobante.OptionsFilter.AllowFilter = false;
            this.colfac_tipo_comprobante.Width = 99;
            // 
            // colfac_btnEliminar
            // 
            this.colfac_btnEliminar.Caption = "gridColmun1";
            this.colfac_btnEliminar.ColumnEdit = this.btnEliminarFAC;
            this.colfac_btnEliminar.Name = "colfac_btnEliminar";
            this.colfac_btnEliminar.OptionsColumn.AllowMove = false;
            this.colfac_btnEliminar.OptionsFilter.AllowFilter = false;
            this.colfac_btnEliminar.Visible = true;
            this.colfac_btnEliminar.VisibleIndex = 5;
            this.colfac_btnEliminar.Width = 47;
            // 
            // btnEliminarFAC
            // 
            this.btnEliminarFAC.AutoHeight = false;
            this.btnEliminarFAC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarFAC.Name = "btnEliminarFAC";
            this.btnEliminarFAC.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarFAC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // btnAgregarCaiFactura
            // 
            this.btnAgregarCaiFactura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarCaiFactura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarCaiFactura.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarCaiFactura.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarCaiFactura.Location = new System.Drawing.Point(696, 21);
            this.btnAgregarCaiFactura.Name = "btnAgregarCaiFactura";
            this.btnAgregarCaiFactura.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarCaiFactura.TabIndex = 18;
            this.btnAgregarCaiFactura.Click += new System.EventHandler(this.btnAgregarCai_Click);
            // 
            // tpNotaCredito
            // 
            this.tpNotaCredito.Controls.Add(this.btnAgregarCaiNC);
            this.tpNotaCredito.Controls.Add(this.grdRangosCAINC);
            this.tpNotaCredito.Name = "tpNotaCredito";
            this.tpNotaCredito.Size = new System.Drawing.Size(720, 408);
            this.tpNotaCredito.Text = "xtraTabPage2";
            // 
            // btnAgregarCaiNC
            // 
            this.btnAgregarCaiNC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarCaiNC.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarCaiNC.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarCaiNC.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarCaiNC.Location = new System.Drawing.Point(696, 21);
            this.btnAgregarCaiNC.Name = "btnAgregarCaiNC";
            this.btnAgregarCaiNC.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarCaiNC.TabIndex = 21;
            this.btnAgregarCaiNC.Click += new System.EventHandler(this.btnAgregarCai_Click);
            // 
            // grdRangosCAINC
            // 
            this.grdRangosCAINC.DataSource = this.RangosCAINCBindingSource;
            this.grdRangosCAINC.Location = new System.Drawing.Point(11, 21);
            this.grdRangosCAINC.MainView = this.ViewRangosCaiNC;
            this.grdRangosCAINC.Name = "grdRangosCAINC";
            this.grdRangosCAINC.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarNC,
            this.dtpFechaInicialNC,
            this.dtpFechaFinalNC,
            this.edtCaiNC,
            this.edtRangoInicialNC,
            this.edtRangoFinalNC});
            this.grdRangosCAINC.Size = new System.Drawing.Size(679, 373);
            this.grdRangosCAINC.TabIndex = 5;
            this.grdRangosCAINC.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ViewRangosCaiNC});
            // 
            // RangosCAINCBindingSource
            // 
            this.RangosCAINCBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_configuracion_cai);
            // 
            // ViewRangosCaiNC
            // 
            this.ViewRangosCaiNC.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnc_cca_id_idt,
            this.colnc_tco_id_idt,
            this.colnc_cca_cai_dsc,
            this.colnc_cca_rango_inicial_ctg,
            this.colnc_cca_rango_final_ctg,
            this.colnc_cca_fecha_inicial_fch,
            this.colnc_cca_fecha_final_fch,
            this.colnc_cca_activo_boo,
            this.colnc_fac_tipo_comprobante,
            this.colnc_btnEliminar});
            this.ViewRangosCaiNC.GridControl = this.grdRangosCAINC;
            this.ViewRangosCaiNC.Name = "ViewRangosCaiNC";
            this.ViewRangosCaiNC.OptionsMenu.EnableColumnMenu = false;
            this.ViewRangosCaiNC.OptionsNavigation.AutoFocusNewRow = true;
            this.ViewRangosCaiNC.OptionsView.ShowGroupPanel = false;
            this.ViewRangosCaiNC.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ViewConfiguracionCai_ShowingEditor);
            this.ViewRangosCaiNC.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.ViewConfiguracionCai_InvalidRowException);
            this.ViewRangosCaiNC.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ViewConfiguracionCai_ValidateRow);
            // 
            // colnc_cca_id_idt
            // 
            this.colnc_cca_id_idt.FieldName = "cca_id_idt";
            this.colnc_cca_id_idt.Name = "colnc_cca_id_idt";
            // 
            // colnc_tco_id_idt
            // 
            this.colnc_tco_id_idt.FieldName = "tco_id_idt";
            this.colnc_tco_id_idt.Name = "colnc_tco_id_idt";
            // 
            // colnc_cca_cai_dsc
            // 
            this.colnc_cca_cai_dsc.ColumnEdit = this.edtCaiNC;
            this.colnc_cca_cai_dsc.FieldName = "cca_cai_dsc";
            this.colnc_cca_cai_dsc.Name = "colnc_cca_cai_dsc";
            this.colnc_cca_cai_dsc.OptionsColumn.AllowMove = false;
            this.colnc_cca_cai_dsc.OptionsFilter.AllowFilter = false;
            this.colnc_cca_cai_dsc.Visible = true;
            this.colnc_cca_cai_dsc.VisibleIndex = 0;
            this.colnc_cca_cai_dsc.Width = 101;
            // 
            // edtCaiNC
            // 
            this.edtCaiNC.AutoHeight = false;
            this.edtCaiNC.MaxLength = 150;
            this.edtCaiNC.Name = "edtCaiNC";
            // 
            // colnc_cca_rango_inicial_ctg
            // 
            this.colnc_cca_rango_inicial_ctg.ColumnEdit = this.edtRangoInicialNC;
            this.colnc_cca_rango_inicial_ctg.FieldName = "cca_rango_inicial_ctg";
            this.colnc_cca_rango_inicial_ctg.Name = "colnc_cca_rango_inicial_ctg";
            this.colnc_cca_rango_inicial_ctg.OptionsColumn.AllowMove = false;
            this.colnc_cca_rango_inicial_ctg.OptionsFilter.AllowFilter = false;
            this.colnc_cca_rango_inicial_ctg.Visible = true;
            this.colnc_cca_rango_inicial_ctg.VisibleIndex = 1;
            this.colnc_cca_rango_inicial_ctg.Width = 112;
            // 
            // edtRangoInicialNC
            // 
            this.edtRangoInicialNC.AutoHeight = false;
            this.edtRangoInicialNC.Mask.EditMask = "n0";
            this.edtRangoInicialNC.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoInicialNC.MaxLength = 8;
            this.edtRangoInicialNC.Name = "edtRangoInicialNC";
            // 
            // colnc_cca_rango_final_ctg
            // 
            this.colnc_cca_rango_final_ctg.ColumnEdit = this.edtRangoFinalNC;
            this.colnc_cca_rango_final_ctg.FieldName = "cca_rango_final_ctg";
            this.colnc_cca_rango_final_ctg.Name = "colnc_cca_rango_final_ctg";
            this.colnc_cca_rango_final_ctg.OptionsColumn.AllowMove = false;
            this.colnc_cca_rango_final_ctg.OptionsFilter.AllowFilter = false;
            this.colnc_cca_rango_final_ctg.Visible = true;
            this.colnc_cca_rango_final_ctg.VisibleIndex = 2;
            this.colnc_cca_rango_final_ctg.Width = 108;
            // 
            // edtRangoFinalNC
            // 
            this.edtRangoFinalNC.AutoHeight = false;
            this.edtRangoFinalNC.Mask.EditMask = "n0";
            this.edtRangoFinalNC.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoFinalNC.MaxLength = 8;
            this.edtRangoFinalNC.Name = "edtRangoFinalNC";
            // 
            // colnc_cca_fecha_inicial_fch
            // 
            this.colnc_cca_fecha_inicial_fch.ColumnEdit = this.dtpFechaInicialNC;
            this.colnc_cca_fecha_inicial_fch.FieldName = "cca_fecha_inicial_fch";
            this.colnc_cca_fecha_inicial_fch.Name = "colnc_cca_fecha_inicial_fch";
            this.colnc_cca_fecha_inicial_fch.OptionsColumn.AllowMove = false;
            this.colnc_cca_fecha_inicial_fch.OptionsFilter.AllowFilter = false;
            this.colnc_cca_fecha_inicial_fch.Visible = true;
            this.colnc_cca_fecha_inicial_fch.VisibleIndex = 3;
            this.colnc_cca_fecha_inicial_fch.Width = 118;
            // 
            // dtpFechaInicialNC
            // 
            this.dtpFechaInicialNC.AutoHeight = false;
            this.dtpFechaInicialNC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialNC.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialNC.Name = "dtpFechaInicialNC";
            // 
            // colnc_cca_fecha_final_fch
            // 
            this.colnc_cca_fecha_final_fch.ColumnEdit = this.dtpFechaFinalNC;
            this.colnc_cca_fecha_final_fch.FieldName = "cca_fecha_final_fch";
            this.colnc_cca_fecha_final_fch.Name = "colnc_cca_fecha_final_fch";
            this.colnc_cca_fecha_final_fch.OptionsColumn.AllowMove = false;
            this.colnc_cca_fecha_final_fch.OptionsFilter.AllowFilter = false;
            this.colnc_cca_fecha_final_fch.Visible = true;
            this.colnc_cca_fecha_final_fch.VisibleIndex = 4;
            this.colnc_cca_fecha_final_fch.Width = 107;
            // 
            // dtpFechaFinalNC
            // 
            this.dtpFechaFinalNC.AutoHeight = false;
            this.dtpFechaFinalNC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalNC.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalNC.Name = "dtpFechaFinalNC";
            // 
            // colnc_cca_activo_boo
            // 
            this.colnc_cca_activo_boo.FieldName = "cca_activo_boo";
            this.colnc_cca_activo_boo.Name = "colnc_cca_activo_boo";
            // 
            // colnc_fac_tipo_comprobante
            // 
            this.colnc_fac_tipo_comprobante.FieldName = "fac_tipo_comprobante";
            this.colnc_fac_tipo_comprobante.Name = "colnc_fac_tipo_comprobante";
            // 
            // colnc_btnEliminar
            // 
            this.colnc_btnEliminar.Caption = "gridColumn2";
            this.colnc_btnEliminar.ColumnEdit = this.btnEliminarNC;
            this.colnc_btnEliminar.Name = "colnc_btnEliminar";
            this.colnc_btnEliminar.OptionsColumn.AllowMove = false;
            this.colnc_btnEliminar.OptionsFilter.AllowFilter = false;
            this.colnc_btnEliminar.Visible = true;
            this.colnc_btnEliminar.VisibleIndex = 5;
            this.colnc_btnEliminar.Width = 47;
            // 
            // btnEliminarNC
            // 
            this.btnEliminarNC.AutoHeight = false;
            this.btnEliminarNC.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnEliminarNC.Name = "btnEliminarNC";
            this.btnEliminarNC.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarNC.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // tpNotaDebito
            // 
            this.tpNotaDebito.Controls.Add(this.btnAgregarCaiND);
            this.tpNotaDebito.Controls.Add(this.grdRangosCAIND);
            this.tpNotaDebito.Name = "tpNotaDebito";
            this.tpNotaDebito.Size = new System.Drawing.Size(720, 408);
            this.tpNotaDebito.Text = "xtraTabPage3";
            // 
            // btnAgregarCaiND
            // 
            this.btnAgregarCaiND.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarCaiND.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarCaiND.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarCaiND.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarCaiND.Location = new System.Drawing.Point(696, 21);
            this.btnAgregarCaiND.Name = "btnAgregarCaiND";
            this.btnAgregarCaiND.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarCaiND.TabIndex = 21;
            this.btnAgregarCaiND.Click += new System.EventHandler(this.btnAgregarCai_Click);
            // 
            // grdRangosCAIND
            // 
            this.grdRangosCAIND.DataSource = this.RangosCAINDBindingSource;
            this.grdRangosCAIND.Location = new System.Drawing.Point(11, 21);
            this.grdRangosCAIND.MainView = this.viewRangosCaiND;
            this.grdRangosCAIND.Name = "grdRangosCAIND";
            this.grdRangosCAIND.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarND,
            this.dtpFechaInicialND,
            this.dtpFechaFinalND,
            this.edtCaiND,
            this.edtRangoInicialND,
            this.edtRangoFinalND});
            this.grdRangosCAIND.Size = new System.Drawing.Size(679, 373);
            this.grdRangosCAIND.TabIndex = 7;
            this.grdRangosCAIND.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRangosCaiND});
            // 
            // RangosCAINDBindingSource
            // 
            this.RangosCAINDBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_configuracion_cai);
            // 
            // viewRangosCaiND
            // 
            this.viewRangosCaiND.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnd_cca_id_idt,
            this.colnd_tco_id_idt,
            this.colnd_cca_cai_dsc,
            this.colnd_cca_rango_inicial_ctg,
            this.colnd_cca_rango_final_ctg,
            this.colnd_cca_fecha_inicial_fch,
            this.colnd_cca_fecha_final_fch,
            this.colnd_cca_activo_boo,
            this.colnd_fac_tipo_comprobante,
            this.colnd_btnEliminar});
            this.viewRangosCaiND.GridControl = this.grdRangosCAIND;
            this.viewRangosCaiND.Name = "viewRangosCaiND";
            this.viewRangosCaiND.OptionsMenu.EnableColumnMenu = false;
            this.viewRangosCaiND.OptionsNavigation.AutoFocusNewRow = true;
            this.viewRangosCaiND.OptionsView.ShowGroupPanel = false;
            this.viewRangosCaiND.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ViewConfiguracionCai_ShowingEditor);
            this.viewRangosCaiND.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.ViewConfiguracionCai_InvalidRowException);
            this.viewRangosCaiND.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ViewConfiguracionCai_ValidateRow);
            // 
            // colnd_cca_id_idt
            // 
            this.colnd_cca_id_idt.FieldName = "cca_id_idt";
            this.colnd_cca_id_idt.Name = "colnd_cca_id_idt";
            // 
            // colnd_tco_id_idt
            // 
            this.colnd_tco_id_idt.FieldName = "tco_id_idt";
            this.colnd_tco_id_idt.Name = "colnd_tco_id_idt";
            // 
            // colnd_cca_cai_dsc
            // 
            this.colnd_cca_cai_dsc.ColumnEdit = this.edtCaiND;
            this.colnd_cca_cai_dsc.FieldName = "cca_cai_dsc";
            this.colnd_cca_cai_dsc.Name = "colnd_cca_cai_dsc";
            this.colnd_cca_cai_dsc.OptionsColumn.AllowMove = false;
            this.colnd_cca_cai_dsc.OptionsFilter.AllowFilter = false;
            this.colnd_cca_cai_dsc.Visible = true;
            this.colnd_cca_cai_dsc.VisibleIndex = 0;
            this.colnd_cca_cai_dsc.Width = 101;
            // 
            // edtCaiND
            // 
            this.edtCaiND.AutoHeight = false;
            this.edtCaiND.MaxLength = 150;
            this.edtCaiND.Name = "edtCaiND";
            // 
            // colnd_cca_rango_inicial_ctg
            // 
            this.colnd_cca_rango_inicial_ctg.ColumnEdit = this.edtRangoInicialND;
            this.colnd_cca_rango_inicial_ctg.FieldName = "cca_rango_inicial_ctg";
            this.colnd_cca_rango_inicial_ctg.Name = "colnd_cca_rango_inicial_ctg";
            this.colnd_cca_rango_inicial_ctg.OptionsColumn.AllowMove = false;
            this.colnd_cca_rango_inicial_ctg.OptionsFilter.AllowFilter = false;
            this.colnd_cca_rango_inicial_ctg.Visible = true;
            this.colnd_cca_rango_inicial_ctg.VisibleIndex = 1;
            this.colnd_cca_rango_inicial_ctg.Width = 112;
            // 
            // edtRangoInicialND
            // 
            this.edtRangoInicialND.AutoHeight = false;
            this.edtRangoInicialND.Mask.EditMask = "n0";
            this.edtRangoInicialND.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoInicialND.MaxLength = 8;
            this.edtRangoInicialND.Name = "edtRangoInicialND";
            // 
            // colnd_cca_rango_final_ctg
            // 
            this.colnd_cca_rango_final_ctg.ColumnEdit = this.edtRangoFinalND;
            this.colnd_cca_rango_final_ctg.FieldName = "cca_rango_final_ctg";
            this.colnd_cca_rango_final_ctg.Name = "colnd_cca_rango_final_ctg";
            this.colnd_cca_rango_final_ctg.OptionsColumn.AllowMove = false;
            this.colnd_cca_rango_final_ctg.OptionsFilter.AllowFilter = false;
            this.colnd_cca_rango_final_ctg.Visible = true;
            this.colnd_cca_rango_final_ctg.VisibleIndex = 2;
            this.colnd_cca_rango_final_ctg.Width = 108;
            // 
            // edtRangoFinalND
            // 
            this.edtRangoFinalND.AutoHeight = false;
            this.edtRangoFinalND.Mask.EditMask = "n0";
            this.edtRangoFinalND.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoFinalND.MaxLength = 8;
            this.edtRangoFinalND.Name = "edtRangoFinalND";
            // 
            // colnd_cca_fecha_inicial_fch
            // 
            this.colnd_cca_fecha_inicial_fch.ColumnEdit = this.dtpFechaInicialND;
            this.colnd_cca_fecha_inicial_fch.FieldName = "cca_fecha_inicial_fch";
            this.colnd_cca_fecha_inicial_fch.Name = "colnd_cca_fecha_inicial_fch";
            this.colnd_cca_fecha_inicial_fch.OptionsColumn.AllowMove = false;
            this.colnd_cca_fecha_inicial_fch.OptionsFilter.AllowFilter = false;
            this.colnd_cca_fecha_inicial_fch.Visible = true;
            this.colnd_cca_fecha_inicial_fch.VisibleIndex = 3;
            this.colnd_cca_fecha_inicial_fch.Width = 118;
            // 
            // dtpFechaInicialND
            // 
            this.dtpFechaInicialND.AutoHeight = false;
            this.dtpFechaInicialND.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialND.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialND.Name = "dtpFechaInicialND";
            // 
            // colnd_cca_fecha_final_fch
            // 
            this.colnd_cca_fecha_final_fch.ColumnEdit = this.dtpFechaFinalND;
            this.colnd_cca_fecha_final_fch.FieldName = "cca_fecha_final_fch";
            this.colnd_cca_fecha_final_fch.Name = "colnd_cca_fecha_final_fch";
            this.colnd_cca_fecha_final_fch.OptionsColumn.AllowMove = false;
            this.colnd_cca_fecha_final_fch.OptionsFilter.AllowFilter = false;
            this.colnd_cca_fecha_final_fch.Visible = true;
            this.colnd_cca_fecha_final_fch.VisibleIndex = 4;
            this.colnd_cca_fecha_final_fch.Width = 107;
            // 
            // dtpFechaFinalND
            // 
            this.dtpFechaFinalND.AutoHeight = false;
            this.dtpFechaFinalND.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalND.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalND.Name = "dtpFechaFinalND";
            // 
            // colnd_cca_activo_boo
            // 
            this.colnd_cca_activo_boo.FieldName = "cca_activo_boo";
            this.colnd_cca_activo_boo.Name = "colnd_cca_activo_boo";
            // 
            // colnd_fac_tipo_comprobante
            // 
            this.colnd_fac_tipo_comprobante.FieldName = "fac_tipo_comprobante";
            this.colnd_fac_tipo_comprobante.Name = "colnd_fac_tipo_comprobante";
            // 
            // colnd_btnEliminar
            // 
            this.colnd_btnEliminar.Caption = "gridColumn1";
            this.colnd_btnEliminar.ColumnEdit = this.btnEliminarND;
            this.colnd_btnEliminar.Name = "colnd_btnEliminar";
            this.colnd_btnEliminar.OptionsColumn.AllowMove = false;
            this.colnd_btnEliminar.OptionsFilter.AllowFilter = false;
            this.colnd_btnEliminar.Visible = true;
            this.colnd_btnEliminar.VisibleIndex = 5;
            this.colnd_btnEliminar.Width = 47;
            // 
            // btnEliminarND
            // 
            this.btnEliminarND.AutoHeight = false;
            this.btnEliminarND.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.btnEliminarND.Name = "btnEliminarND";
            this.btnEliminarND.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarND.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // tpRemision
            // 
            this.tpRemision.Controls.Add(this.btnAgregarCaiRemision);
            this.tpRemision.Controls.Add(this.grdRangosCAIRemision);
            this.tpRemision.Name = "tpRemision";
            this.tpRemision.Size = new System.Drawing.Size(720, 408);
            this.tpRemision.Text = "xtraTabPage4";
            // 
            // btnAgregarCaiRemision
            // 
            this.btnAgregarCaiRemision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarCaiRemision.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarCaiRemision.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarCaiRemision.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarCaiRemision.Location = new System.Drawing.Point(696, 21);
            this.btnAgregarCaiRemision.Name = "btnAgregarCaiRemision";
            this.btnAgregarCaiRemision.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarCaiRemision.TabIndex = 21;
            this.btnAgregarCaiRemision.Click += new System.EventHandler(this.btnAgregarCai_Click);
            // 
            // grdRangosCAIRemision
            // 
            this.grdRangosCAIRemision.DataSource = this.RangosCAIRemisionBindingSource;
            this.grdRangosCAIRemision.Location = new System.Drawing.Point(11, 21);
            this.grdRangosCAIRemision.MainView = this.viewRangosCaiRemision;
            this.grdRangosCAIRemision.Name = "grdRangosCAIRemision";
            this.grdRangosCAIRemision.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarRMS,
            this.dtpFechaInicialRMS,
            this.dtpFechaFinalRMS,
            this.edtRangoInicialRMS,
            this.edtRangoFinalRMS,
            this.edtCaiRMS});
            this.grdRangosCAIRemision.Size = new System.Drawing.Size(679, 373);
            this.grdRangosCAIRemision.TabIndex = 8;
            this.grdRangosCAIRemision.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRangosCaiRemision});
            // 
            // RangosCAIRemisionBindingSource
            // 
            this.RangosCAIRemisionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_configuracion_cai);
            // 
            // viewRangosCaiRemision
            // 
            this.viewRangosCaiRemision.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colrms_cca_id_idt,
            this.colrms_tco_id_idt,
            this.colrms_cca_cai_dsc,
            this.colrms_cca_rango_inicial_ctg,
            this.colrms_cca_rango_final_ctg,
            this.colrms_cca_fecha_inicial_fch,
            this.colrms_cca_fecha_final_fch,
            this.colrms_cca_activo_boo,
            this.colrms_fac_tipo_comprobante,
            this.colrms_btnEliminar});
            this.viewRangosCaiRemision.GridControl = this.grdRangosCAIRemision;
            this.viewRangosCaiRemision.Name = "viewRangosCaiRemision";
            this.viewRangosCaiRemision.OptionsMenu.EnableColumnMenu = false;
            this.viewRangosCaiRemision.OptionsNavigation.AutoFocusNewRow = true;
            this.viewRangosCaiRemision.OptionsView.ShowGroupPanel = false;
            this.viewRangosCaiRemision.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ViewConfiguracionCai_ShowingEditor);
            this.viewRangosCaiRemision.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.ViewConfiguracionCai_InvalidRowException);
            this.viewRangosCaiRemision.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ViewConfiguracionCai_ValidateRow);
            // 
            // colrms_cca_id_idt
            // 
            this.colrms_cca_id_idt.FieldName = "cca_id_idt";
            this.colrms_cca_id_idt.Name = "colrms_cca_id_idt";
            // 
            // colrms_tco_id_idt
            // 
            this.colrms_tco_id_idt.FieldName = "tco_id_idt";
            this.colrms_tco_id_idt.Name = "colrms_tco_id_idt";
            // 
            // colrms_cca_cai_dsc
            // 
            this.colrms_cca_cai_dsc.ColumnEdit = this.edtCaiRMS;
            this.colrms_cca_cai_dsc.FieldName = "cca_cai_dsc";
            this.colrms_cca_cai_dsc.Name = "colrms_cca_cai_dsc";
            this.colrms_cca_cai_dsc.OptionsColumn.AllowMove = false;
            this.colrms_cca_cai_dsc.OptionsFilter.AllowFilter = false;
            this.colrms_cca_cai_dsc.Visible = true;
            this.colrms_cca_cai_dsc.VisibleIndex = 0;
            this.colrms_cca_cai_dsc.Width = 101;
            // 
            // edtCaiRMS
            // 
            this.edtCaiRMS.AutoHeight = false;
            this.edtCaiRMS.MaxLength = 150;
            this.edtCaiRMS.Name = "edtCaiRMS";
            // 
            // colrms_cca_rango_inicial_ctg
            // 
            this.colrms_cca_rango_inicial_ctg.ColumnEdit = this.edtRangoInicialRMS;
            this.colrms_cca_rango_inicial_ctg.FieldName = "cca_rango_inicial_ctg";
            this.colrms_cca_rango_inicial_ctg.Name = "colrms_cca_rango_inicial_ctg";
            this.colrms_cca_rango_inicial_ctg.OptionsColumn.AllowMove = false;
            this.colrms_cca_rango_inicial_ctg.OptionsFilter.AllowFilter = false;
            this.colrms_cca_rango_inicial_ctg.Visible = true;
            this.colrms_cca_rango_inicial_ctg.VisibleIndex = 1;
            this.colrms_cca_rango_inicial_ctg.Width = 112;
            // 
            // edtRangoInicialRMS
            // 
            this.edtRangoInicialRMS.AutoHeight = false;
            this.edtRangoInicialRMS.Mask.EditMask = "n0";
            this.edtRangoInicialRMS.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoInicialRMS.MaxLength = 8;
            this.edtRangoInicialRMS.Name = "edtRangoInicialRMS";
            // 
            // colrms_cca_rango_final_ctg
            // 
            this.colrms_cca_rango_final_ctg.ColumnEdit = this.edtRangoFinalRMS;
            this.colrms_cca_rango_final_ctg.FieldName = "cca_rango_final_ctg";
            this.colrms_cca_rango_final_ctg.Name = "colrms_cca_rango_final_ctg";
            this.colrms_cca_rango_final_ctg.OptionsColumn.AllowMove = false;
            this.colrms_cca_rango_final_ctg.OptionsFilter.AllowFilter = false;
            this.colrms_cca_rango_final_ctg.Visible = true;
            this.colrms_cca_rango_final_ctg.VisibleIndex = 2;
            this.colrms_cca_rango_final_ctg.Width = 108;
            // 
            // edtRangoFinalRMS
            // 
            this.edtRangoFinalRMS.AutoHeight = false;
            this.edtRangoFinalRMS.Mask.EditMask = "n0";
            this.edtRangoFinalRMS.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoFinalRMS.MaxLength = 8;
            this.edtRangoFinalRMS.Name = "edtRangoFinalRMS";
            // 
            // colrms_cca_fecha_inicial_fch
            // 
            this.colrms_cca_fecha_inicial_fch.ColumnEdit = this.dtpFechaInicialRMS;
            this.colrms_cca_fecha_inicial_fch.FieldName = "cca_fecha_inicial_fch";
            this.colrms_cca_fecha_inicial_fch.Name = "colrms_cca_fecha_inicial_fch";
            this.colrms_cca_fecha_inicial_fch.OptionsColumn.AllowMove = false;
            this.colrms_cca_fecha_inicial_fch.OptionsFilter.AllowFilter = false;
            this.colrms_cca_fecha_inicial_fch.Visible = true;
            this.colrms_cca_fecha_inicial_fch.VisibleIndex = 3;
            this.colrms_cca_fecha_inicial_fch.Width = 118;
            // 
            // dtpFechaInicialRMS
            // 
            this.dtpFechaInicialRMS.AutoHeight = false;
            this.dtpFechaInicialRMS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialRMS.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialRMS.Name = "dtpFechaInicialRMS";
            // 
            // colrms_cca_fecha_final_fch
            // 
            this.colrms_cca_fecha_final_fch.ColumnEdit = this.dtpFechaFinalRMS;
            this.colrms_cca_fecha_final_fch.FieldName = "cca_fecha_final_fch";
            this.colrms_cca_fecha_final_fch.Name = "colrms_cca_fecha_final_fch";
            this.colrms_cca_fecha_final_fch.OptionsColumn.AllowMove = false;
            this.colrms_cca_fecha_final_fch.OptionsFilter.AllowFilter = false;
            this.colrms_cca_fecha_final_fch.Visible = true;
            this.colrms_cca_fecha_final_fch.VisibleIndex = 4;
            this.colrms_cca_fecha_final_fch.Width = 107;
            // 
            // dtpFechaFinalRMS
            // 
            this.dtpFechaFinalRMS.AutoHeight = false;
            this.dtpFechaFinalRMS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalRMS.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalRMS.Name = "dtpFechaFinalRMS";
            // 
            // colrms_cca_activo_boo
            // 
            this.colrms_cca_activo_boo.FieldName = "cca_activo_boo";
            this.colrms_cca_activo_boo.Name = "colrms_cca_activo_boo";
            // 
            // colrms_fac_tipo_comprobante
            // 
            this.colrms_fac_tipo_comprobante.FieldName = "fac_tipo_comprobante";
            this.colrms_fac_tipo_comprobante.Name = "colrms_fac_tipo_comprobante";
            // 
            // colrms_btnEliminar
            // 
            this.colrms_btnEliminar.Caption = "gridColumn1";
            this.colrms_btnEliminar.ColumnEdit = this.btnEliminarRMS;
            this.colrms_btnEliminar.Name = "colrms_btnEliminar";
            this.colrms_btnEliminar.OptionsColumn.AllowMove = false;
            this.colrms_btnEliminar.OptionsFilter.AllowFilter = false;
            this.colrms_btnEliminar.Visible = true;
            this.colrms_btnEliminar.VisibleIndex = 5;
            this.colrms_btnEliminar.Width = 47;
            // 
            // btnEliminarRMS
            // 
            this.btnEliminarRMS.AutoHeight = false;
            this.btnEliminarRMS.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.btnEliminarRMS.Name = "btnEliminarRMS";
            this.btnEliminarRMS.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarRMS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // tpRecibo
            // 
            this.tpRecibo.Controls.Add(this.btnAgregarCaiRecibo);
            this.tpRecibo.Controls.Add(this.grdRangosCAIRecibo);
            this.tpRecibo.Name = "tpRecibo";
            this.tpRecibo.Size = new System.Drawing.Size(720, 408);
            this.tpRecibo.Text = "xtraTabPage5";
            // 
            // btnAgregarCaiRecibo
            // 
            this.btnAgregarCaiRecibo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarCaiRecibo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarCaiRecibo.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarCaiRecibo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAgregarCaiRecibo.Location = new System.Drawing.Point(696, 21);
            this.btnAgregarCaiRecibo.Name = "btnAgregarCaiRecibo";
            this.btnAgregarCaiRecibo.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarCaiRecibo.TabIndex = 21;
            this.btnAgregarCaiRecibo.Click += new System.EventHandler(this.btnAgregarCai_Click);
            // 
            // grdRangosCAIRecibo
            // 
            this.grdRangosCAIRecibo.DataSource = this.RangosCAIReciboBindingSource;
            this.grdRangosCAIRecibo.Location = new System.Drawing.Point(11, 21);
            this.grdRangosCAIRecibo.MainView = this.viewRangosCaiRecibo;
            this.grdRangosCAIRecibo.Name = "grdRangosCAIRecibo";
            this.grdRangosCAIRecibo.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarRCB,
            this.dtpFechaInicialRCB,
            this.dtpFechaFinalRCB,
            this.edtCaiRCB,
            this.edtRangoInicialRCB,
            this.edtRangoFinalRCB});
            this.grdRangosCAIRecibo.Size = new System.Drawing.Size(679, 373);
            this.grdRangosCAIRecibo.TabIndex = 20;
            this.grdRangosCAIRecibo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRangosCaiRecibo});
            // 
            // RangosCAIReciboBindingSource
            // 
            this.RangosCAIReciboBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_configuracion_cai);
            // 
            // viewRangosCaiRecibo
            // 
            this.viewRangosCaiRecibo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colrcb_cca_id_idt,
            this.colrcb_tco_id_idt,
            this.colrcb_cca_cai_dsc,
            this.colrcb_cca_rango_inicial_ctg,
            this.colrcb_cca_rango_final_ctg,
            this.colrcb_cca_fecha_inicial_fch,
            this.colrcb_cca_fecha_final_fch,
            this.colrcb_cca_activo_boo,
            this.colrcb_fac_tipo_comprobante,
            this.colrcb_btnEliminar});
            this.viewRangosCaiRecibo.GridControl = this.grdRangosCAIRecibo;
            this.viewRangosCaiRecibo.Name = "viewRangosCaiRecibo";
            this.viewRangosCaiRecibo.OptionsMenu.EnableColumnMenu = false;
            this.viewRangosCaiRecibo.OptionsNavigation.AutoFocusNewRow = true;
            this.viewRangosCaiRecibo.OptionsView.ShowGroupPanel = false;
            this.viewRangosCaiRecibo.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.ViewConfiguracionCai_ShowingEditor);
            this.viewRangosCaiRecibo.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.ViewConfiguracionCai_InvalidRowException);
            this.viewRangosCaiRecibo.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.ViewConfiguracionCai_ValidateRow);
            // 
            // colrcb_cca_id_idt
            // 
            this.colrcb_cca_id_idt.FieldName = "cca_id_idt";
            this.colrcb_cca_id_idt.Name = "colrcb_cca_id_idt";
            // 
            // colrcb_tco_id_idt
            // 
            this.colrcb_tco_id_idt.FieldName = "tco_id_idt";
            this.colrcb_tco_id_idt.Name = "colrcb_tco_id_idt";
            // 
            // colrcb_cca_cai_dsc
            // 
            this.colrcb_cca_cai_dsc.ColumnEdit = this.edtCaiRCB;
            this.colrcb_cca_cai_dsc.FieldName = "cca_cai_dsc";
            this.colrcb_cca_cai_dsc.Name = "colrcb_cca_cai_dsc";
            this.colrcb_cca_cai_dsc.OptionsColumn.AllowMove = false;
            this.colrcb_cca_cai_dsc.OptionsFilter.AllowFilter = false;
            this.colrcb_cca_cai_dsc.Visible = true;
            this.colrcb_cca_cai_dsc.VisibleIndex = 0;
            this.colrcb_cca_cai_dsc.Width = 101;
            // 
            // edtCaiRCB
            // 
            this.edtCaiRCB.AutoHeight = false;
            this.edtCaiRCB.MaxLength = 150;
            this.edtCaiRCB.Name = "edtCaiRCB";
            // 
            // colrcb_cca_rango_inicial_ctg
            // 
            this.colrcb_cca_rango_inicial_ctg.ColumnEdit = this.edtRangoInicialRCB;
            this.colrcb_cca_rango_inicial_ctg.FieldName = "cca_rango_inicial_ctg";
            this.colrcb_cca_rango_inicial_ctg.Name = "colrcb_cca_rango_inicial_ctg";
            this.colrcb_cca_rango_inicial_ctg.OptionsColumn.AllowMove = false;
            this.colrcb_cca_rango_inicial_ctg.OptionsFilter.AllowFilter = false;
            this.colrcb_cca_rango_inicial_ctg.Visible = true;
            this.colrcb_cca_rango_inicial_ctg.VisibleIndex = 1;
            this.colrcb_cca_rango_inicial_ctg.Width = 112;
            // 
            // edtRangoInicialRCB
            // 
            this.edtRangoInicialRCB.AutoHeight = false;
            this.edtRangoInicialRCB.Mask.EditMask = "n0";
            this.edtRangoInicialRCB.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoInicialRCB.MaxLength = 8;
            this.edtRangoInicialRCB.Name = "edtRangoInicialRCB";
            // 
            // colrcb_cca_rango_final_ctg
            // 
            this.colrcb_cca_rango_final_ctg.ColumnEdit = this.edtRangoFinalRCB;
            this.colrcb_cca_rango_final_ctg.FieldName = "cca_rango_final_ctg";
            this.colrcb_cca_rango_final_ctg.Name = "colrcb_cca_rango_final_ctg";
            this.colrcb_cca_rango_final_ctg.OptionsColumn.AllowMove = false;
            this.colrcb_cca_rango_final_ctg.OptionsFilter.AllowFilter = false;
            this.colrcb_cca_rango_final_ctg.Visible = true;
            this.colrcb_cca_rango_final_ctg.VisibleIndex = 2;
            this.colrcb_cca_rango_final_ctg.Width = 108;
            // 
            // edtRangoFinalRCB
            // 
            this.edtRangoFinalRCB.AutoHeight = false;
            this.edtRangoFinalRCB.Mask.EditMask = "n0";
            this.edtRangoFinalRCB.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtRangoFinalRCB.MaxLength = 8;
            this.edtRangoFinalRCB.Name = "edtRangoFinalRCB";
            // 
            // colrcb_cca_fecha_inicial_fch
            // 
            this.colrcb_cca_fecha_inicial_fch.ColumnEdit = this.dtpFechaInicialRCB;
            this.colrcb_cca_fecha_inicial_fch.FieldName = "cca_fecha_inicial_fch";
            this.colrcb_cca_fecha_inicial_fch.Name = "colrcb_cca_fecha_inicial_fch";
            this.colrcb_cca_fecha_inicial_fch.OptionsColumn.AllowMove = false;
            this.colrcb_cca_fecha_inicial_fch.OptionsFilter.AllowFilter = false;
            this.colrcb_cca_fecha_inicial_fch.Visible = true;
            this.colrcb_cca_fecha_inicial_fch.VisibleIndex = 3;
            this.colrcb_cca_fecha_inicial_fch.Width = 118;
            // 
            // dtpFechaInicialRCB
            // 
            this.dtpFechaInicialRCB.AutoHeight = false;
            this.dtpFechaInicialRCB.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialRCB.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaInicialRCB.Name = "dtpFechaInicialRCB";
            // 
            // colrcb_cca_fecha_final_fch
            // 
            this.colrcb_cca_fecha_final_fch.ColumnEdit = this.dtpFechaFinalRCB;
            this.colrcb_cca_fecha_final_fch.FieldName = "cca_fecha_final_fch";
            this.colrcb_cca_fecha_final_fch.Name = "colrcb_cca_fecha_final_fch";
            this.colrcb_cca_fecha_final_fch.OptionsColumn.AllowMove = false;
            this.colrcb_cca_fecha_final_fch.OptionsFilter.AllowFilter = false;
            this.colrcb_cca_fecha_final_fch.Visible = true;
            this.colrcb_cca_fecha_final_fch.VisibleIndex = 4;
            this.colrcb_cca_fecha_final_fch.Width = 107;
            // 
            // dtpFechaFinalRCB
            // 
            this.dtpFechaFinalRCB.AutoHeight = false;
            this.dtpFechaFinalRCB.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalRCB.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFechaFinalRCB.Name = "dtpFechaFinalRCB";
            // 
            // colrcb_cca_activo_boo
            // 
            this.colrcb_cca_activo_boo.FieldName = "cca_activo_boo";
            this.colrcb_cca_activo_boo.Name = "colrcb_cca_activo_boo";
            // 
            // colrcb_fac_tipo_comprobante
            // 
            this.colrcb_fac_tipo_comprobante.FieldName = "fac_tipo_comprobante";
            this.colrcb_fac_tipo_comprobante.Name = "colrcb_fac_tipo_comprobante";
            // 
            // colrcb_btnEliminar
            // 
            this.colrcb_btnEliminar.Caption = "gridColumn1";
            this.colrcb_btnEliminar.ColumnEdit = this.btnEliminarRCB;
            this.colrcb_btnEliminar.Name = "colrcb_btnEliminar";
            this.colrcb_btnEliminar.OptionsColumn.AllowMove = false;
            this.colrcb_btnEliminar.OptionsFilter.AllowFilter = false;
            this.colrcb_btnEliminar.Visible = true;
            this.colrcb_btnEliminar.VisibleIndex = 5;
            this.colrcb_btnEliminar.Width = 47;
            // 
            // btnEliminarRCB
            // 
            this.btnEliminarRCB.AutoHeight = false;
            this.btnEliminarRCB.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", null, null, true)});
            this.btnEliminarRCB.Name = "btnEliminarRCB";
            this.btnEliminarRCB.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarRCB.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminar_ButtonClick);
            // 
            // FrmConfiguracionCAI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelBotones);
            this.KeyPreview = true;
            this.Name = "FrmConfiguracionCAI";
            this.Text = "Configuracion CAI";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmConfiguracionCAI_KeyDown);
            this.Resize += new System.EventHandler(this.FrmConfiguracionConsecutivos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelBotones)).EndInit();
            this.panelBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tpTabControl)).EndInit();
            this.tpTabControl.ResumeLayout(false);
            this.tpFactura.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAIFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAIFacturaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewRangosCaiFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiFAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialFAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalFAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialFAC.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialFAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalFAC.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalFAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarFAC)).EndInit();
            this.tpNotaCredito.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAINC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAINCBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewRangosCaiNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialNC.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalNC.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalNC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarNC)).EndInit();
            this.tpNotaDebito.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAIND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAINDBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRangosCaiND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialND.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalND.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalND)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarND)).EndInit();
            this.tpRemision.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAIRemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAIRemisionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRangosCaiRemision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiRMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialRMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalRMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialRMS.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialRMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalRMS.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalRMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRMS)).EndInit();
            this.tpRecibo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRangosCAIRecibo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RangosCAIReciboBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRangosCaiRecibo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCaiRCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoInicialRCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRangoFinalRCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialRCB.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaInicialRCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalRCB.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFechaFinalRCB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRCB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelBotones;
        private DevExpress.XtraEditors.SimpleButton btnAutoriza;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private System.Windows.Forms.BindingSource RangosCAIFacturaBindingSource;
        private DevExpress.XtraTab.XtraTabControl tpTabControl;
        private DevExpress.XtraTab.XtraTabPage tpFactura;
        private DevExpress.XtraGrid.GridControl grdRangosCAIFactura;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewRangosCaiFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_cca_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_tco_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_cca_cai_dsc;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCaiFAC;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_cca_rango_inicial_ctg;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoInicialFAC;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_cca_rango_final_ctg;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoFinalFAC;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_cca_fecha_inicial_fch;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaInicialFAC;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_cca_fecha_final_fch;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaFinalFAC;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_cca_activo_boo;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_tipo_comprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colfac_btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarFAC;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarNC;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCaiFactura;
        private DevExpress.XtraTab.XtraTabPage tpNotaCredito;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCaiNC;
        private DevExpress.XtraGrid.GridControl grdRangosCAINC;
        private System.Windows.Forms.BindingSource RangosCAINCBindingSource;
        private DevExpress.XtraTab.XtraTabPage tpNotaDebito;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCaiND;
        private DevExpress.XtraGrid.GridControl grdRangosCAIND;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRangosCaiND;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_cca_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_tco_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_cca_cai_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_cca_rango_inicial_ctg;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_cca_rango_final_ctg;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_cca_fecha_inicial_fch;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_cca_fecha_final_fch;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_cca_activo_boo;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_fac_tipo_comprobante;
        private DevExpress.XtraTab.XtraTabPage tpRemision;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCaiRemision;
        private DevExpress.XtraGrid.GridControl grdRangosCAIRemision;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRangosCaiRemision;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_cca_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_tco_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_cca_cai_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_cca_rango_inicial_ctg;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_cca_rango_final_ctg;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_cca_fecha_inicial_fch;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_cca_fecha_final_fch;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_cca_activo_boo;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_fac_tipo_comprobante;
        private DevExpress.XtraTab.XtraTabPage tpRecibo;
        private DevExpress.XtraEditors.SimpleButton btnAgregarCaiRecibo;
        private DevExpress.XtraGrid.GridControl grdRangosCAIRecibo;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRangosCaiRecibo;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_cca_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_tco_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_cca_cai_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_cca_rango_inicial_ctg;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_cca_rango_final_ctg;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_cca_fecha_inicial_fch;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_cca_fecha_final_fch;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_cca_activo_boo;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_fac_tipo_comprobante;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewRangosCaiNC;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_cca_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_tco_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_cca_cai_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_cca_rango_inicial_ctg;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_cca_rango_final_ctg;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_cca_fecha_inicial_fch;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_cca_fecha_final_fch;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_cca_activo_boo;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_fac_tipo_comprobante;
        private System.Windows.Forms.BindingSource RangosCAINDBindingSource;
        private System.Windows.Forms.BindingSource RangosCAIRemisionBindingSource;
        private System.Windows.Forms.BindingSource RangosCAIReciboBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaInicialNC;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaFinalNC;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCaiNC;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoInicialNC;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoFinalNC;
        private DevExpress.XtraGrid.Columns.GridColumn colnd_btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarND;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaInicialND;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaFinalND;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCaiND;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoInicialND;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoFinalND;
        private DevExpress.XtraGrid.Columns.GridColumn colnc_btnEliminar;
        private DevExpress.XtraGrid.Columns.GridColumn colrms_btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarRMS;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaInicialRMS;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaFinalRMS;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoInicialRMS;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoFinalRMS;
        private DevExpress.XtraGrid.Columns.GridColumn colrcb_btnEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarRCB;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaInicialRCB;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtpFechaFinalRCB;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCaiRCB;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoInicialRCB;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtRangoFinalRCB;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCaiRMS;
    }
}
