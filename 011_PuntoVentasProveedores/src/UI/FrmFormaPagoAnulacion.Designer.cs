namespace PuntoVentas.Proveedores.UI
{
    partial class FrmFormaPagoAnulacion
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
            this.lblTipoCambio = new DevExpress.XtraEditors.LabelControl();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.grpMonto = new DevExpress.XtraEditors.GroupControl();
            this.lblMonto = new DevExpress.XtraEditors.LabelControl();
            this.grdMetodos = new DevExpress.XtraGrid.GridControl();
            this.pagosAnulacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewMetodos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoPago = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDocumento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbBancos = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmSeleccionada = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rptCheckSeleccionada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grpCambio = new DevExpress.XtraEditors.GroupControl();
            this.lblCambio = new DevExpress.XtraEditors.LabelControl();
            this.grpTotalCancelado = new DevExpress.XtraEditors.GroupControl();
            this.lblTotalPagado = new DevExpress.XtraEditors.LabelControl();
            this.btnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.grpAceptar = new DevExpress.XtraEditors.GroupControl();
            this.radioMoneda = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.grpMonto)).BeginInit();
            this.grpMonto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMetodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagosAnulacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMetodos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBancos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCheckSeleccionada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCambio)).BeginInit();
            this.grpCambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotalCancelado)).BeginInit();
            this.grpTotalCancelado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAceptar)).BeginInit();
            this.grpAceptar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioMoneda.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVolver
            // 
            this.btnVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVolver.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(212, 76);
            this.btnVolver.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(190, 39);
            this.btnVolver.TabIndex = 5;
            this.btnVolver.Text = "Cancelar";
            this.btnVolver.Click += new System.EventHandler(this.btnVolver_Click);
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipoCambio.Location = new System.Drawing.Point(204, 135);
            this.lblTipoCambio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new System.Drawing.Size(0, 16);
            this.lblTipoCambio.TabIndex = 14;
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(14, 135);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(34, 16);
            this.lblMoneda.TabIndex = 13;
            this.lblMoneda.Text = "label1";
            // 
            // grpMonto
            // 
            this.grpMonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMonto.Controls.Add(this.lblMonto);
            this.grpMonto.Location = new System.Drawing.Point(14, 15);
            this.grpMonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpMonto.Name = "grpMonto";
            this.grpMonto.Size = new System.Drawing.Size(420, 98);
            this.grpMonto.TabIndex = 12;
            this.grpMonto.Text = "groupControl1";
            // 
            // lblMonto
            // 
            this.lblMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMonto.Location = new System.Drawing.Point(5, 25);
            this.lblMonto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(409, 55);
            this.lblMonto.TabIndex = 0;
            this.lblMonto.Text = "label                                                                                                Control1";
            // 
            // grdMetodos
            // 
            this.grdMetodos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMetodos.DataSource = this.pagosAnulacionBindingSource;
            this.grdMetodos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdMetodos.Location = new System.Drawing.Point(14, 166);
            this.grdMetodos.MainView = this.viewMetodos;
            this.grdMetodos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdMetodos.Name = "grdMetodos";
            this.grdMetodos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbBancos,
            this.edtMonto,
            this.edtDocumento,
            this.cmbTipoPago,
            this.rptCheckSeleccionada});
            this.grdMetodos.Size = new System.Drawing.Size(420, 143);
            this.grdMetodos.TabIndex = 0;
            this.grdMetodos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMetodos});
            // 
            // pagosAnulacionBindingSource
            // 
            this.pagosAnulacionBindingSource.DataSource = typeof(PuntoVentas.Proveedores.Modelos.PagosAnulacion);
            this.pagosAnulacionBindingSource.CurrentChanged += new System.EventHandler(this.pagosAnulacionBindingSource_CurrentChanged);
            // 
            // viewMetodos
            // 
            this.viewMetodos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmFormaPago,
            this.clmMonto,
            this.clmDocumento,
            this.clmBanco,
            this.clmSeleccionada});
            this.viewMetodos.GridControl = this.grdMetodos;
            this.viewMetodos.Name = "viewMetodos";
            this.viewMetodos.OptionsMenu.EnableColumnMenu = false;
            this.viewMetodos.OptionsView.ShowGroupPanel = false;
            this.viewMetodos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewMetodos_CellValueChanged);
            this.viewMetodos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewMetodos_ValidatingEditor);
            // 
            // clmFormaPago
            // 
            this.clmFormaPago.Caption = "gridColumn1";
            this.clmFormaPago.ColumnEdit = this.cmbTipoPago;
            this.clmFormaPago.FieldName = "TipoPago";
            this.clmFormaPago.Name = "clmFormaPago";
            this.clmFormaPago.OptionsColumn.AllowEdit = false;
            this.clmFormaPago.OptionsColumn.AllowFocus = false;
            this.clmFormaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFormaPago.OptionsColumn.AllowMove = false;
            this.clmFormaPago.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmFormaPago.OptionsFilter.AllowFilter = false;
            this.clmFormaPago.Visible = true;
            this.clmFormaPago.VisibleIndex = 0;
            this.clmFormaPago.Width = 82;
            // 
            // cmbTipoPago
            // 
            this.cmbTipoPago.AutoHeight = false;
            this.cmbTipoPago.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoPago.DisplayMember = "tpg_nombre_nbr";
            this.cmbTipoPago.Name = "cmbTipoPago";
            this.cmbTipoPago.ValueMember = "tpg_id_idt";
            this.cmbTipoPago.View = this.gridView1;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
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
            this.clmMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonto.OptionsColumn.AllowMove = false;
            this.clmMonto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonto.OptionsFilter.AllowFilter = false;
            this.clmMonto.Visible = true;
            this.clmMonto.VisibleIndex = 1;
            this.clmMonto.Width = 124;
            // 
            // edtMonto
            // 
            this.edtMonto.AutoHeight = false;
            this.edtMonto.Name = "edtMonto";
            // 
            // clmDocumento
            // 
            this.clmDocumento.ColumnEdit = this.edtDocumento;
            this.clmDocumento.FieldName = "Documento";
            this.clmDocumento.Name = "clmDocumento";
            this.clmDocumento.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDocumento.OptionsColumn.AllowMove = false;
            this.clmDocumento.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmDocumento.OptionsFilter.AllowFilter = false;
            this.clmDocumento.Visible = true;
            this.clmDocumento.VisibleIndex = 2;
            this.clmDocumento.Width = 82;
            // 
            // edtDocumento
            // 
            this.edtDocumento.AutoHeight = false;
            this.edtDocumento.MaxLength = 100;
            this.edtDocumento.Name = "edtDocumento";
            // 
            // clmBanco
            // 
            this.clmBanco.ColumnEdit = this.cmbBancos;
            this.clmBanco.FieldName = "Banco";
            this.clmBanco.Name = "clmBanco";
            this.clmBanco.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmBanco.OptionsColumn.AllowMove = false;
            this.clmBanco.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmBanco.OptionsFilter.AllowFilter = false;
            this.clmBanco.Visible = true;
            this.clmBanco.VisibleIndex = 3;
            this.clmBanco.Width = 81;
            // 
            // cmbBancos
            // 
            this.cmbBancos.AutoHeight = false;
            this.cmbBancos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBancos.DisplayMember = "ban_nombre_nbr";
            this.cmbBancos.Name = "cmbBancos";
            this.cmbBancos.ValueMember = "ban_id_idt";
            this.cmbBancos.View = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "ban_nombre_nbr";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // clmSeleccionada
            // 
            this.clmSeleccionada.Caption = "    ";
            this.clmSeleccionada.ColumnEdit = this.rptCheckSeleccionada;
            this.clmSeleccionada.FieldName = "Seleccionada";
            this.clmSeleccionada.Name = "clmSeleccionada";
            this.clmSeleccionada.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmSeleccionada.OptionsColumn.AllowMove = false;
            this.clmSeleccionada.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmSeleccionada.OptionsFilter.AllowFilter = false;
            this.clmSeleccionada.Visible = true;
            this.clmSeleccionada.VisibleIndex = 4;
            this.clmSeleccionada.Width = 31;
            // 
            // rptCheckSeleccionada
            // 
            this.rptCheckSeleccionada.AutoHeight = false;
            this.rptCheckSeleccionada.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.rptCheckSeleccionada.Name = "rptCheckSeleccionada";
            this.rptCheckSeleccionada.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.rptCheckSeleccionada_EditValueChanging);
            // 
            // grpCambio
            // 
            this.grpCambio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCambio.Controls.Add(this.lblCambio);
            this.grpCambio.Location = new System.Drawing.Point(14, 422);
            this.grpCambio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpCambio.Name = "grpCambio";
            this.grpCambio.Size = new System.Drawing.Size(420, 98);
            this.grpCambio.TabIndex = 18;
            this.grpCambio.Text = "groupControl2";
            // 
            // lblCambio
            // 
            this.lblCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCambio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCambio.Location = new System.Drawing.Point(5, 28);
            this.lblCambio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCambio.Name = "lblCambio";
            this.lblCambio.Size = new System.Drawing.Size(409, 55);
            this.lblCambio.TabIndex = 0;
            this.lblCambio.Text = "labelControl2";
            // 
            // grpTotalCancelado
            // 
            this.grpTotalCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTotalCancelado.Controls.Add(this.lblTotalPagado);
            this.grpTotalCancelado.Location = new System.Drawing.Point(14, 316);
            this.grpTotalCancelado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpTotalCancelado.Name = "grpTotalCancelado";
            this.grpTotalCancelado.Size = new System.Drawing.Size(420, 98);
            this.grpTotalCancelado.TabIndex = 17;
            this.grpTotalCancelado.Text = "groupControl1";
            // 
            // lblTotalPagado
            // 
            this.lblTotalPagado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPagado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalPagado.Location = new System.Drawing.Point(5, 28);
            this.lblTotalPagado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTotalPagado.Name = "lblTotalPagado";
            this.lblTotalPagado.Size = new System.Drawing.Size(409, 55);
            this.lblTotalPagado.TabIndex = 0;
            this.lblTotalPagado.Text = "labelControl1";
            // 
            // btnPagar
            // 
            this.btnPagar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPagar.Enabled = false;
            this.btnPagar.Location = new System.Drawing.Point(15, 76);
            this.btnPagar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(190, 39);
            this.btnPagar.TabIndex = 4;
            this.btnPagar.Text = "simpleButton1";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // grpAceptar
            // 
            this.grpAceptar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpAceptar.Controls.Add(this.radioMoneda);
            this.grpAceptar.Controls.Add(this.btnPagar);
            this.grpAceptar.Controls.Add(this.btnVolver);
            this.grpAceptar.Location = new System.Drawing.Point(14, 539);
            this.grpAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpAceptar.Name = "grpAceptar";
            this.grpAceptar.ShowCaption = false;
            this.grpAceptar.Size = new System.Drawing.Size(419, 126);
            this.grpAceptar.TabIndex = 19;
            this.grpAceptar.Text = "groupControl1";
            // 
            // radioMoneda
            // 
            this.radioMoneda.EditValue = 0;
            this.radioMoneda.Location = new System.Drawing.Point(3, 4);
            this.radioMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioMoneda.Name = "radioMoneda";
            this.radioMoneda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioMoneda.Properties.Appearance.Options.UseBackColor = true;
            this.radioMoneda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioMoneda.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Moneda Principal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Moneda Secundaria")});
            this.radioMoneda.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radioMoneda.Size = new System.Drawing.Size(181, 54);
            this.radioMoneda.TabIndex = 13;
            // 
            // FrmFormaPagoAnulacion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(448, 668);
            this.ControlBox = false;
            this.Controls.Add(this.grpAceptar);
            this.Controls.Add(this.grpCambio);
            this.Controls.Add(this.grpTotalCancelado);
            this.Controls.Add(this.grdMetodos);
            this.Controls.Add(this.lblTipoCambio);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.grpMonto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFormaPagoAnulacion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmFormaPagoAnulacion";
            ((System.ComponentModel.ISupportInitialize)(this.grpMonto)).EndInit();
            this.grpMonto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMetodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagosAnulacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMetodos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBancos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptCheckSeleccionada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpCambio)).EndInit();
            this.grpCambio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTotalCancelado)).EndInit();
            this.grpTotalCancelado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAceptar)).EndInit();
            this.grpAceptar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioMoneda.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnVolver;
        private DevExpress.XtraEditors.LabelControl lblTipoCambio;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.GroupControl grpMonto;
        private DevExpress.XtraEditors.LabelControl lblMonto;
        private DevExpress.XtraGrid.GridControl grdMetodos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMetodos;
        private DevExpress.XtraEditors.GroupControl grpCambio;
        private DevExpress.XtraEditors.LabelControl lblCambio;
        private DevExpress.XtraEditors.GroupControl grpTotalCancelado;
        private DevExpress.XtraEditors.LabelControl lblTotalPagado;
        private DevExpress.XtraGrid.Columns.GridColumn clmFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonto;
        private DevExpress.XtraGrid.Columns.GridColumn clmDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn clmBanco;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbTipoPago;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtDocumento;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbBancos;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private System.Windows.Forms.BindingSource pagosAnulacionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.SimpleButton btnPagar;
        private DevExpress.XtraEditors.GroupControl grpAceptar;
        private DevExpress.XtraEditors.RadioGroup radioMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn clmSeleccionada;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rptCheckSeleccionada;
    }
}
