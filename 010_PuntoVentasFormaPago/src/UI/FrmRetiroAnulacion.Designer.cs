namespace PuntoVentas.FormaPago.UI
{
    partial class FrmRetiroAnulacion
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
            this.btnVolver = new DevExpress.XtraEditors.SimpleButton();
            this.grpMonto = new DevExpress.XtraEditors.GroupControl();
            this.lblMonto = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoCambio = new DevExpress.XtraEditors.LabelControl();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.grdRetiro = new DevExpress.XtraGrid.GridControl();
            this.retiroAnulacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewRetiros = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoPago = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colSeleccionaTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rptCheck = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdRetiroDocumento = new DevExpress.XtraGrid.GridControl();
            this.reversaPagosAnulacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewReversos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmReversa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkReversa = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmReversaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMontoReversa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtMontoReversa = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.grpTotalCancelado = new DevExpress.XtraEditors.GroupControl();
            this.lblTotalPagado = new DevExpress.XtraEditors.LabelControl();
            this.memMotivoAnulacion = new DevExpress.XtraEditors.MemoEdit();
            this.lblMotivoAnulacion = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grpMonto)).BeginInit();
            this.grpMonto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdRetiro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.retiroAnulacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRetiros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCheck)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRetiroDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reversaPagosAnulacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReversos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReversa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoReversa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotalCancelado)).BeginInit();
            this.grpTotalCancelado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memMotivoAnulacion.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVolver
            // 
            this.btnVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVolver.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVolver.Location = new System.Drawing.Point(211, 513);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(163, 32);
            this.btnVolver.TabIndex = 6;
            this.btnVolver.Click += new System.EventHandler(this.btnVolver_Click);
            // 
            // grpMonto
            // 
            this.grpMonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMonto.Controls.Add(this.lblMonto);
            this.grpMonto.Location = new System.Drawing.Point(12, 14);
            this.grpMonto.Name = "grpMonto";
            this.grpMonto.Size = new System.Drawing.Size(376, 80);
            this.grpMonto.TabIndex = 13;
            this.grpMonto.Text = "groupControl1";
            // 
            // lblMonto
            // 
            this.lblMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblMonto.Location = new System.Drawing.Point(20, 20);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(351, 45);
            this.lblMonto.TabIndex = 0;
            this.lblMonto.Text = "label                                                                                                Control1";
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipoCambio.Location = new System.Drawing.Point(191, 112);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new System.Drawing.Size(0, 13);
            this.lblTipoCambio.TabIndex = 16;
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(16, 112);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(28, 13);
            this.lblMoneda.TabIndex = 15;
            this.lblMoneda.Text = "label1";
            // 
            // grdRetiro
            // 
            this.grdRetiro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRetiro.DataSource = this.retiroAnulacionBindingSource;
            this.grdRetiro.Location = new System.Drawing.Point(12, 137);
            this.grdRetiro.MainView = this.viewRetiros;
            this.grdRetiro.Name = "grdRetiro";
            this.grdRetiro.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtMonto,
            this.cmbTipoPago,
            this.rptCheck});
            this.grdRetiro.Size = new System.Drawing.Size(376, 96);
            this.grdRetiro.TabIndex = 17;
            this.grdRetiro.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRetiros});
            // 
            // retiroAnulacionBindingSource
            // 
            this.retiroAnulacionBindingSource.DataSource = typeof(RetiroAnulacion);
            this.retiroAnulacionBindingSource.CurrentChanged += new System.EventHandler(this.retiroAnulacionBindingSource_CurrentChanged);
            // 
            // viewRetiros
            // 
            this.viewRetiros.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmFormaPago,
            this.clmMonto,
            this.colSeleccionaTotal});
            this.viewRetiros.GridControl = this.grdRetiro;
            this.viewRetiros.Name = "viewRetiros";
            this.viewRetiros.OptionsMenu.EnableColumnMenu = false;
            this.viewRetiros.OptionsView.ShowGroupPanel = false;
            this.viewRetiros.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewRetiros_CustomColumnDisplayText);
            this.viewRetiros.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewRetiros_ValidatingEditor);
            // 
            // clmFormaPago
            // 
            this.clmFormaPago.Caption = "gridColumn1";
            this.clmFormaPago.ColumnEdit = this.cmbTipoPago;
            this.clmFormaPago.FieldName = "IdTipoPago";
            this.clmFormaPago.Name = "clmFormaPago";
            this.clmFormaPago.OptionsColumn.AllowEdit = false;
            this.clmFormaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFormaPago.OptionsColumn.AllowMove = false;
            this.clmFormaPago.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmFormaPago.OptionsFilter.AllowFilter = false;
            this.clmFormaPago.Visible = true;
            this.clmFormaPago.VisibleIndex = 0;
            this.clmFormaPago.Width = 119;
            // 
            // cmbTipoPago
            // 
            this.cmbTipoPago.AutoHeight = false;
            this.cmbTipoPago.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoPago.DisplayMember = "tpg_nombre_nbr";
            this.cmbTipoPago.Name = "cmbTipoPago";
            this.cmbTipoPago.ValueMember = "tpg_id_idt";
            this.cmbTipoPago.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "tpg_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // clmMonto
            // 
            this.clmMonto.Caption = "gridColumn2";
            this.clmMonto.ColumnEdit = this.edtMonto;
            this.clmMonto.FieldName = "Monto";
            this.clmMonto.Name = "clmMonto";
            this.clmMonto.OptionsColumn.AllowEdit = false;
            this.clmMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonto.OptionsColumn.AllowMove = false;
            this.clmMonto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonto.OptionsFilter.AllowFilter = false;
            this.clmMonto.Visible = true;
            this.clmMonto.VisibleIndex = 1;
            this.clmMonto.Width = 211;
            // 
            // edtMonto
            // 
            this.edtMonto.AutoHeight = false;
            this.edtMonto.Name = "edtMonto";
            // 
            // colSeleccionaTotal
            // 
            this.colSeleccionaTotal.Caption = "     ";
            this.colSeleccionaTotal.ColumnEdit = this.rptCheck;
            this.colSeleccionaTotal.FieldName = "seleccionada";
            this.colSeleccionaTotal.Name = "colSeleccionaTotal";
            this.colSeleccionaTotal.OptionsColumn.AllowMove = false;
            this.colSeleccionaTotal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colSeleccionaTotal.OptionsFilter.AllowFilter = false;
            this.colSeleccionaTotal.Visible = true;
            this.colSeleccionaTotal.VisibleIndex = 2;
            this.colSeleccionaTotal.Width = 28;
            // 
            // rptCheck
            // 
            this.rptCheck.AutoHeight = false;
            this.rptCheck.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rptCheck.Name = "rptCheck";
            this.rptCheck.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rptCheck_EditValueChanging);
            // 
            // grdRetiroDocumento
            // 
            this.grdRetiroDocumento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdRetiroDocumento.DataSource = this.reversaPagosAnulacionBindingSource;
            this.grdRetiroDocumento.Location = new System.Drawing.Point(12, 321);
            this.grdRetiroDocumento.MainView = this.viewReversos;
            this.grdRetiroDocumento.Name = "grdRetiroDocumento";
            this.grdRetiroDocumento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtMontoReversa,
            this.edtDocumento,
            this.chkReversa});
            this.grdRetiroDocumento.Size = new System.Drawing.Size(376, 67);
            this.grdRetiroDocumento.TabIndex = 17;
            this.grdRetiroDocumento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewReversos});
            // 
            // reversaPagosAnulacionBindingSource
            // 
            this.reversaPagosAnulacionBindingSource.DataSource = typeof(ReversaPagosAnulacion);
            this.reversaPagosAnulacionBindingSource.CurrentChanged += new System.EventHandler(this.reversaPagosAnulacionBindingSource_CurrentChanged);
            // 
            // viewReversos
            // 
            this.viewReversos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmReversa,
            this.clmReversaPago,
            this.clmMontoReversa,
            this.clmDocumento});
            this.viewReversos.GridControl = this.grdRetiroDocumento;
            this.viewReversos.Name = "viewReversos";
            this.viewReversos.OptionsView.ShowGroupPanel = false;
            this.viewReversos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewReversos_ValidatingEditor);
            // 
            // clmReversa
            // 
            this.clmReversa.Caption = " ";
            this.clmReversa.ColumnEdit = this.chkReversa;
            this.clmReversa.FieldName = "Reversa";
            this.clmReversa.Name = "clmReversa";
            this.clmReversa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReversa.OptionsColumn.AllowMove = false;
            this.clmReversa.OptionsFilter.AllowFilter = false;
            this.clmReversa.Visible = true;
            this.clmReversa.VisibleIndex = 0;
            this.clmReversa.Width = 25;
            // 
            // chkReversa
            // 
            this.chkReversa.AutoHeight = false;
            this.chkReversa.Name = "chkReversa";
            // 
            // clmReversaPago
            // 
            this.clmReversaPago.FieldName = "Texto";
            this.clmReversaPago.Name = "clmReversaPago";
            this.clmReversaPago.OptionsColumn.AllowEdit = false;
            this.clmReversaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmReversaPago.OptionsColumn.AllowMove = false;
            this.clmReversaPago.OptionsFilter.AllowFilter = false;
            this.clmReversaPago.Visible = true;
            this.clmReversaPago.VisibleIndex = 1;
            this.clmReversaPago.Width = 120;
            // 
            // clmMontoReversa
            // 
            this.clmMontoReversa.ColumnEdit = this.edtMontoReversa;
            this.clmMontoReversa.FieldName = "Monto";
            this.clmMontoReversa.Name = "clmMontoReversa";
            this.clmMontoReversa.OptionsColumn.AllowEdit = false;
            this.clmMontoReversa.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMontoReversa.OptionsColumn.AllowMove = false;
            this.clmMontoReversa.OptionsFilter.AllowFilter = false;
            this.clmMontoReversa.Visible = true;
            this.clmMontoReversa.VisibleIndex = 2;
            this.clmMontoReversa.Width = 85;
            // 
            // edtMontoReversa
            // 
            this.edtMontoReversa.AutoHeight = false;
            this.edtMontoReversa.Name = "edtMontoReversa";
            // 
            // clmDocumento
            // 
            this.clmDocumento.ColumnEdit = this.edtDocumento;
            this.clmDocumento.FieldName = "Documento";
            this.clmDocumento.Name = "clmDocumento";
            this.clmDocumento.OptionsColumn.AllowEdit = false;
            this.clmDocumento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDocumento.OptionsColumn.AllowMove = false;
            this.clmDocumento.OptionsFilter.AllowFilter = false;
            this.clmDocumento.Visible = true;
            this.clmDocumento.VisibleIndex = 3;
            this.clmDocumento.Width = 112;
            // 
            // edtDocumento
            // 
            this.edtDocumento.AutoHeight = false;
            this.edtDocumento.MaxLength = 100;
            this.edtDocumento.Name = "edtDocumento";
            // 
            // btnPagar
            // 
            this.btnPagar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPagar.Location = new System.Drawing.Point(26, 513);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(163, 32);
            this.btnPagar.TabIndex = 21;
            this.btnPagar.Text = "simpleButton1";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // grpTotalCancelado
            // 
            this.grpTotalCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTotalCancelado.Controls.Add(this.lblTotalPagado);
            this.grpTotalCancelado.Location = new System.Drawing.Point(12, 394);
            this.grpTotalCancelado.Name = "grpTotalCancelado";
            this.grpTotalCancelado.Size = new System.Drawing.Size(376, 80);
            this.grpTotalCancelado.TabIndex = 22;
            this.grpTotalCancelado.Text = "groupControl1";
            // 
            // lblTotalPagado
            // 
            this.lblTotalPagado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPagado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblTotalPagado.Location = new System.Drawing.Point(20, 23);
            this.lblTotalPagado.Name = "lblTotalPagado";
            this.lblTotalPagado.Size = new System.Drawing.Size(351, 45);
            this.lblTotalPagado.TabIndex = 0;
            this.lblTotalPagado.Text = "labelControl1";
            // 
            // memMotivoAnulacion
            // 
            this.memMotivoAnulacion.Location = new System.Drawing.Point(12, 261);
            this.memMotivoAnulacion.Name = "memMotivoAnulacion";
            this.memMotivoAnulacion.Size = new System.Drawing.Size(376, 50);
            this.memMotivoAnulacion.TabIndex = 23;
            // 
            // lblMotivoAnulacion
            // 
            this.lblMotivoAnulacion.Location = new System.Drawing.Point(9, 242);
            this.lblMotivoAnulacion.Name = "lblMotivoAnulacion";
            this.lblMotivoAnulacion.Size = new System.Drawing.Size(119, 13);
            this.lblMotivoAnulacion.TabIndex = 24;
            this.lblMotivoAnulacion.Text = "Concepto  de  anulacion:";
            // 
            // FrmRetiroAnulacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 554);
            this.Controls.Add(this.lblMotivoAnulacion);
            this.Controls.Add(this.memMotivoAnulacion);
            this.Controls.Add(this.btnVolver);
            this.Controls.Add(this.btnPagar);
            this.Controls.Add(this.grpTotalCancelado);
            this.Controls.Add(this.grdRetiroDocumento);
            this.Controls.Add(this.grdRetiro);
            this.Controls.Add(this.lblTipoCambio);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.grpMonto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRetiroAnulacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmRetiroAnulacion";
            this.Shown += new System.EventHandler(this.FrmRetiroAnulacion_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grpMonto)).EndInit();
            this.grpMonto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdRetiro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.retiroAnulacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRetiros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCheck)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdRetiroDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reversaPagosAnulacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewReversos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReversa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMontoReversa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotalCancelado)).EndInit();
            this.grpTotalCancelado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memMotivoAnulacion.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnVolver;
        private DevExpress.XtraEditors.GroupControl grpMonto;
        private DevExpress.XtraEditors.LabelControl lblMonto;
        private DevExpress.XtraEditors.LabelControl lblTipoCambio;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraGrid.GridControl grdRetiro;
        private DevExpress.XtraGrid.Views.Grid.GridView viewRetiros;
        private DevExpress.XtraGrid.GridControl grdRetiroDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView viewReversos;
        private DevExpress.XtraEditors.SimpleButton btnPagar;
        private DevExpress.XtraEditors.GroupControl grpTotalCancelado;
        private DevExpress.XtraEditors.LabelControl lblTotalPagado;
        private DevExpress.XtraGrid.Columns.GridColumn clmFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbTipoPago;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private System.Windows.Forms.BindingSource retiroAnulacionBindingSource;
        private System.Windows.Forms.BindingSource reversaPagosAnulacionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmReversa;
        private DevExpress.XtraGrid.Columns.GridColumn clmReversaPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmMontoReversa;
        private DevExpress.XtraGrid.Columns.GridColumn clmDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtMontoReversa;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkReversa;
        private DevExpress.XtraEditors.MemoEdit memMotivoAnulacion;
        private DevExpress.XtraEditors.LabelControl lblMotivoAnulacion;
        private DevExpress.XtraGrid.Columns.GridColumn colSeleccionaTotal;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rptCheck;
    }
}
