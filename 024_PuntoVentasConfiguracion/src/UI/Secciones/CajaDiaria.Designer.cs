namespace PuntoVentas.Configuracion.UI.Secciones
{
    partial class CajaDiaria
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridMonedas = new DevExpress.XtraGrid.GridControl();
            this.concajadiariamonedaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colcdm_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcdm_nombre_moneda_nbr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcdm_tipo_moneda_cte = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeTiposMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.tiposMonedaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewTiposMoneda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTiposMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmon_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colcdm_valor_imp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtValorMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colpar_moneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkeMonedas = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.parmonedaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdViewParMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDenominacionM = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.spnCajas = new DevExpress.XtraEditors.SpinEdit();
            this.lblNumero = new DevExpress.XtraEditors.LabelControl();
            this.btnAgregaMoneda = new DevExpress.XtraEditors.SimpleButton();
            this.chkMuestraDiferenciasArqueo = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbrirCajon = new DevExpress.XtraEditors.CheckEdit();
            this.chkFacturaSin = new DevExpress.XtraEditors.CheckEdit();
            this.chkCajasSeparadas = new DevExpress.XtraEditors.CheckEdit();
            this.chkRealizaArqueo = new DevExpress.XtraEditors.CheckEdit();
            this.chkImpCierreResumido = new DevExpress.XtraEditors.CheckEdit();
            this.chkImpCierre = new DevExpress.XtraEditors.CheckEdit();
            this.chkAbrirCajonR = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.concajadiariamonedaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTiposMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiposMonedaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTiposMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewParMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnCajas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraDiferenciasArqueo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirCajon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturaSin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCajasSeparadas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealizaArqueo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpCierreResumido.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpCierre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirCajonR.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridMonedas
            // 
            this.gridMonedas.DataSource = this.concajadiariamonedaBindingSource;
            this.gridMonedas.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMonedas.Location = new System.Drawing.Point(37, 268);
            this.gridMonedas.MainView = this.grdViewMonedas;
            this.gridMonedas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridMonedas.Name = "gridMonedas";
            this.gridMonedas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarMoneda,
            this.lkeMonedas,
            this.lkeTiposMoneda,
            this.edtNombreMoneda,
            this.edtValorMoneda});
            this.gridMonedas.Size = new System.Drawing.Size(575, 208);
            this.gridMonedas.TabIndex = 8;
            this.gridMonedas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdViewMonedas});
            // 
            // concajadiariamonedaBindingSource
            // 
            this.concajadiariamonedaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_caja_diaria_moneda);
            // 
            // grdViewMonedas
            // 
            this.grdViewMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colcdm_id_idt,
            this.colcdm_nombre_moneda_nbr,
            this.colcdm_tipo_moneda_cte,
            this.colmon_id_idt,
            this.colcdm_valor_imp,
            this.colpar_moneda,
            this.colEliminar});
            this.grdViewMonedas.GridControl = this.gridMonedas;
            this.grdViewMonedas.Name = "grdViewMonedas";
            this.grdViewMonedas.OptionsNavigation.AutoFocusNewRow = true;
            this.grdViewMonedas.OptionsView.ShowGroupPanel = false;
            this.grdViewMonedas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.grdViewMonedas_InvalidRowException);
            this.grdViewMonedas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdViewMonedas_ValidateRow);
            // 
            // colcdm_id_idt
            // 
            this.colcdm_id_idt.FieldName = "cdm_id_idt";
            this.colcdm_id_idt.Name = "colcdm_id_idt";
            // 
            // colcdm_nombre_moneda_nbr
            // 
            this.colcdm_nombre_moneda_nbr.Caption = "Descripcion";
            this.colcdm_nombre_moneda_nbr.ColumnEdit = this.edtNombreMoneda;
            this.colcdm_nombre_moneda_nbr.FieldName = "cdm_nombre_moneda_nbr";
            this.colcdm_nombre_moneda_nbr.Name = "colcdm_nombre_moneda_nbr";
            this.colcdm_nombre_moneda_nbr.OptionsFilter.AllowFilter = false;
            this.colcdm_nombre_moneda_nbr.Visible = true;
            this.colcdm_nombre_moneda_nbr.VisibleIndex = 0;
            this.colcdm_nombre_moneda_nbr.Width = 212;
            // 
            // edtNombreMoneda
            // 
            this.edtNombreMoneda.AutoHeight = false;
            this.edtNombreMoneda.MaxLength = 40;
            this.edtNombreMoneda.Name = "edtNombreMoneda";
            // 
            // colcdm_tipo_moneda_cte
            // 
            this.colcdm_tipo_moneda_cte.Caption = "Tipo Moneda";
            this.colcdm_tipo_moneda_cte.ColumnEdit = this.lkeTiposMoneda;
            this.colcdm_tipo_moneda_cte.FieldName = "cdm_tipo_moneda_cte";
            this.colcdm_tipo_moneda_cte.Name = "colcdm_tipo_moneda_cte";
            this.colcdm_tipo_moneda_cte.OptionsFilter.AllowFilter = false;
            this.colcdm_tipo_moneda_cte.Visible = true;
            this.colcdm_tipo_moneda_cte.VisibleIndex = 1;
            this.colcdm_tipo_moneda_cte.Width = 176;
            // 
            // lkeTiposMoneda
            // 
            this.lkeTiposMoneda.AutoHeight = false;
            this.lkeTiposMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTiposMoneda.DataSource = this.tiposMonedaBindingSource;
            this.lkeTiposMoneda.DisplayMember = "NombreMoneda";
            this.lkeTiposMoneda.Name = "lkeTiposMoneda";
            this.lkeTiposMoneda.ValueMember = "CodigoMoneda";
            this.lkeTiposMoneda.View = this.grdViewTiposMoneda;
            // 
            // tiposMonedaBindingSource
            // 
            this.tiposMonedaBindingSource.DataSource = typeof(PuntoVentas.Configuracion.Models.TiposMoneda);
            // 
            // grdViewTiposMoneda
            // 
            this.grdViewTiposMoneda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTiposMoneda});
            this.grdViewTiposMoneda.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTiposMoneda.Name = "grdViewTiposMoneda";
            this.grdViewTiposMoneda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTiposMoneda.OptionsView.ShowColumnHeaders = false;
            this.grdViewTiposMoneda.OptionsView.ShowGroupPanel = false;
            // 
            // colTiposMoneda
            // 
            this.colTiposMoneda.FieldName = "NombreMoneda";
            this.colTiposMoneda.Name = "colTiposMoneda";
            this.colTiposMoneda.OptionsFilter.AllowFilter = false;
            this.colTiposMoneda.Visible = true;
            this.colTiposMoneda.VisibleIndex = 0;
            // 
            // colmon_id_idt
            // 
            this.colmon_id_idt.FieldName = "mon_id_idt";
            this.colmon_id_idt.Name = "colmon_id_idt";
            // 
            // colcdm_valor_imp
            // 
            this.colcdm_valor_imp.Caption = "Valor";
            this.colcdm_valor_imp.ColumnEdit = this.edtValorMoneda;
            this.colcdm_valor_imp.FieldName = "cdm_valor_imp";
            this.colcdm_valor_imp.Name = "colcdm_valor_imp";
            this.colcdm_valor_imp.OptionsFilter.AllowFilter = false;
            this.colcdm_valor_imp.Visible = true;
            this.colcdm_valor_imp.VisibleIndex = 3;
            this.colcdm_valor_imp.Width = 136;
            // 
            // edtValorMoneda
            // 
            this.edtValorMoneda.AutoHeight = false;
            this.edtValorMoneda.Name = "edtValorMoneda";
            // 
            // colpar_moneda
            // 
            this.colpar_moneda.Caption = "Denominacion";
            this.colpar_moneda.ColumnEdit = this.lkeMonedas;
            this.colpar_moneda.FieldName = "mon_id_idt";
            this.colpar_moneda.Name = "colpar_moneda";
            this.colpar_moneda.OptionsFilter.AllowFilter = false;
            this.colpar_moneda.Visible = true;
            this.colpar_moneda.VisibleIndex = 2;
            this.colpar_moneda.Width = 162;
            // 
            // lkeMonedas
            // 
            this.lkeMonedas.AutoHeight = false;
            this.lkeMonedas.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeMonedas.DataSource = this.parmonedaBindingSource;
            this.lkeMonedas.DisplayMember = "mon_nombre_nbr";
            this.lkeMonedas.Name = "lkeMonedas";
            this.lkeMonedas.NullText = "";
            this.lkeMonedas.ValueMember = "mon_id_idt";
            this.lkeMonedas.View = this.grdViewParMonedas;
            // 
            // parmonedaBindingSource
            // 
            this.parmonedaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // grdViewParMonedas
            // 
            this.grdViewParMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDenominacionM});
            this.grdViewParMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewParMonedas.Name = "grdViewParMonedas";
            this.grdViewParMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewParMonedas.OptionsView.ShowColumnHeaders = false;
            this.grdViewParMonedas.OptionsView.ShowGroupPanel = false;
            // 
            // colDenominacionM
            // 
            this.colDenominacionM.FieldName = "mon_nombre_nbr";
            this.colDenominacionM.Name = "colDenominacionM";
            this.colDenominacionM.OptionsColumn.ReadOnly = true;
            this.colDenominacionM.OptionsFilter.AllowFilter = false;
            this.colDenominacionM.Visible = true;
            this.colDenominacionM.VisibleIndex = 0;
            // 
            // colEliminar
            // 
            this.colEliminar.ColumnEdit = this.btnEliminarMoneda;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.OptionsFilter.AllowFilter = false;
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 4;
            this.colEliminar.Width = 26;
            // 
            // btnEliminarMoneda
            // 
            this.btnEliminarMoneda.AutoHeight = false;
            this.btnEliminarMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarMoneda.Name = "btnEliminarMoneda";
            this.btnEliminarMoneda.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarMoneda.Click += new System.EventHandler(this.btnEliminarMoneda_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.chkAbrirCajonR);
            this.panelControl1.Controls.Add(this.spnCajas);
            this.panelControl1.Controls.Add(this.lblNumero);
            this.panelControl1.Controls.Add(this.btnAgregaMoneda);
            this.panelControl1.Controls.Add(this.chkMuestraDiferenciasArqueo);
            this.panelControl1.Controls.Add(this.chkAbrirCajon);
            this.panelControl1.Controls.Add(this.chkFacturaSin);
            this.panelControl1.Controls.Add(this.chkCajasSeparadas);
            this.panelControl1.Controls.Add(this.chkRealizaArqueo);
            this.panelControl1.Controls.Add(this.chkImpCierreResumido);
            this.panelControl1.Controls.Add(this.chkImpCierre);
            this.panelControl1.Controls.Add(this.gridMonedas);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(667, 491);
            this.panelControl1.TabIndex = 1;
            this.panelControl1.Leave += new System.EventHandler(this.panelControl1_Leave);
            // 
            // spnCajas
            // 
            this.spnCajas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCajas.Location = new System.Drawing.Point(386, 111);
            this.spnCajas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.spnCajas.Name = "spnCajas";
            this.spnCajas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCajas.Properties.IsFloatValue = false;
            this.spnCajas.Properties.Mask.EditMask = "N00";
            this.spnCajas.Properties.MaxLength = 5;
            this.spnCajas.Properties.MaxValue = new decimal(new int[] {
            32767,
            0,
            0,
            0});
            this.spnCajas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCajas.Size = new System.Drawing.Size(97, 22);
            this.spnCajas.TabIndex = 5;
            this.spnCajas.Visible = false;
            this.spnCajas.Leave += new System.EventHandler(this.spnCajas_Leave);
            // 
            // lblNumero
            // 
            this.lblNumero.Location = new System.Drawing.Point(266, 114);
            this.lblNumero.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(97, 16);
            this.lblNumero.TabIndex = 8;
            this.lblNumero.Text = "Número de cajas";
            this.lblNumero.Visible = false;
            // 
            // btnAgregaMoneda
            // 
            this.btnAgregaMoneda.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
            this.btnAgregaMoneda.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregaMoneda.Location = new System.Drawing.Point(619, 268);
            this.btnAgregaMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAgregaMoneda.Name = "btnAgregaMoneda";
            this.btnAgregaMoneda.Size = new System.Drawing.Size(23, 25);
            this.btnAgregaMoneda.TabIndex = 9;
            this.btnAgregaMoneda.Click += new System.EventHandler(this.btnAgregaMoneda_Click);
            // 
            // chkMuestraDiferenciasArqueo
            // 
            this.chkMuestraDiferenciasArqueo.Location = new System.Drawing.Point(37, 234);
            this.chkMuestraDiferenciasArqueo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkMuestraDiferenciasArqueo.Name = "chkMuestraDiferenciasArqueo";
            this.chkMuestraDiferenciasArqueo.Properties.Caption = "Muestra las diferencias de efectivo en el arqueo de caja";
            this.chkMuestraDiferenciasArqueo.Size = new System.Drawing.Size(616, 20);
            this.chkMuestraDiferenciasArqueo.TabIndex = 7;
            // 
            // chkAbrirCajon
            // 
            this.chkAbrirCajon.Location = new System.Drawing.Point(37, 172);
            this.chkAbrirCajon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAbrirCajon.Name = "chkAbrirCajon";
            this.chkAbrirCajon.Properties.Caption = "Abrir cajón al realizar arqueo de caja";
            this.chkAbrirCajon.Size = new System.Drawing.Size(616, 20);
            this.chkAbrirCajon.TabIndex = 7;
            // 
            // chkFacturaSin
            // 
            this.chkFacturaSin.Location = new System.Drawing.Point(37, 141);
            this.chkFacturaSin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkFacturaSin.Name = "chkFacturaSin";
            this.chkFacturaSin.Properties.Caption = "Permitir facturar sin realizar apertura de caja diaria";
            this.chkFacturaSin.Size = new System.Drawing.Size(616, 20);
            this.chkFacturaSin.TabIndex = 6;
            // 
            // chkCajasSeparadas
            // 
            this.chkCajasSeparadas.Location = new System.Drawing.Point(37, 111);
            this.chkCajasSeparadas.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCajasSeparadas.Name = "chkCajasSeparadas";
            this.chkCajasSeparadas.Properties.Caption = "Trabajar con cajas separadas";
            this.chkCajasSeparadas.Size = new System.Drawing.Size(208, 20);
            this.chkCajasSeparadas.TabIndex = 4;
            this.chkCajasSeparadas.CheckStateChanged += new System.EventHandler(this.chkCajasSeparadas_CheckStateChanged);
            // 
            // chkRealizaArqueo
            // 
            this.chkRealizaArqueo.Location = new System.Drawing.Point(37, 79);
            this.chkRealizaArqueo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkRealizaArqueo.Name = "chkRealizaArqueo";
            this.chkRealizaArqueo.Properties.Caption = "Realizar arqueo al cierre";
            this.chkRealizaArqueo.Size = new System.Drawing.Size(616, 20);
            this.chkRealizaArqueo.TabIndex = 3;
            // 
            // chkImpCierreResumido
            // 
            this.chkImpCierreResumido.Location = new System.Drawing.Point(37, 49);
            this.chkImpCierreResumido.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkImpCierreResumido.Name = "chkImpCierreResumido";
            this.chkImpCierreResumido.Properties.Caption = "Imprimir el cierre de caja en forma resumida";
            this.chkImpCierreResumido.Size = new System.Drawing.Size(616, 20);
            this.chkImpCierreResumido.TabIndex = 2;
            // 
            // chkImpCierre
            // 
            this.chkImpCierre.Location = new System.Drawing.Point(37, 18);
            this.chkImpCierre.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkImpCierre.Name = "chkImpCierre";
            this.chkImpCierre.Properties.Caption = "Imprimir el cierre de caja";
            this.chkImpCierre.Size = new System.Drawing.Size(616, 20);
            this.chkImpCierre.TabIndex = 1;
            // 
            // chkAbrirCajonR
            // 
            this.chkAbrirCajonR.Location = new System.Drawing.Point(37, 203);
            this.chkAbrirCajonR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkAbrirCajonR.Name = "chkAbrirCajonR";
            this.chkAbrirCajonR.Properties.Caption = "Abrir cajón al realizar retiros o reintegros en la caja diaria";
            this.chkAbrirCajonR.Size = new System.Drawing.Size(616, 20);
            this.chkAbrirCajonR.TabIndex = 10;
            // 
            // CajaDiaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 491);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "CajaDiaria";
            this.Text = "CajaDiaria";
            this.Shown += new System.EventHandler(this.CajaDiaria_Shown);
            this.Leave += new System.EventHandler(this.CajaDiaria_Leave);
            ((System.ComponentModel.ISupportInitialize)(this.gridMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.concajadiariamonedaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTiposMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tiposMonedaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTiposMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtValorMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewParMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnCajas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMuestraDiferenciasArqueo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirCajon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFacturaSin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCajasSeparadas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRealizaArqueo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpCierreResumido.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkImpCierre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAbrirCajonR.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridMonedas;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewMonedas;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblNumero;
        private DevExpress.XtraEditors.SpinEdit spnCajas;
        private DevExpress.XtraEditors.CheckEdit chkAbrirCajon;
        private DevExpress.XtraEditors.CheckEdit chkFacturaSin;
        private DevExpress.XtraEditors.CheckEdit chkCajasSeparadas;
        private DevExpress.XtraEditors.CheckEdit chkRealizaArqueo;
        private DevExpress.XtraEditors.CheckEdit chkImpCierreResumido;
        private DevExpress.XtraEditors.CheckEdit chkImpCierre;
        private System.Windows.Forms.BindingSource concajadiariamonedaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colcdm_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colcdm_nombre_moneda_nbr;
        private DevExpress.XtraGrid.Columns.GridColumn colcdm_tipo_moneda_cte;
        private DevExpress.XtraGrid.Columns.GridColumn colmon_id_idt;
        private DevExpress.XtraGrid.Columns.GridColumn colcdm_valor_imp;
        private DevExpress.XtraGrid.Columns.GridColumn colpar_moneda;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarMoneda;
        private DevExpress.XtraEditors.SimpleButton btnAgregaMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lkeMonedas;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewParMonedas;
        private System.Windows.Forms.BindingSource parmonedaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDenominacionM;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit lkeTiposMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTiposMoneda;
        private System.Windows.Forms.BindingSource tiposMonedaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTiposMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombreMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtValorMoneda;
        private DevExpress.XtraEditors.CheckEdit chkMuestraDiferenciasArqueo;
        private DevExpress.XtraEditors.CheckEdit chkAbrirCajonR;
    }
}
