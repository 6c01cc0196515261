namespace PuntoVentas.Facturacion.UI
{
    partial class FrmSeleccionApartado
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.grdctrlComprobantes = new DevExpress.XtraGrid.GridControl();
            this.facapartadoBindingSource = new System.Windows.Forms.BindingSource();
            this.grdComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdColSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.srhBuscaComprobante = new DevExpress.XtraEditors.SearchControl();
            this.srhBuscaCliente = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facapartadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCliente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(331, 13);
            this.lblComprobante.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(65, 13);
            this.lblComprobante.TabIndex = 29;
            this.lblComprobante.Text = "Comprobante";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(167, 13);
            this.lblHasta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 28;
            this.lblHasta.Text = "Hasta";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(212, 10);
            this.dtpHasta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(86, 20);
            this.dtpHasta.TabIndex = 1;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.Filtros_EditValueChanged);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(10, 13);
            this.lblDesde.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 26;
            this.lblDesde.Text = "Desde";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(54, 10);
            this.dtpDesde.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(86, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.Filtros_EditValueChanged);
            // 
            // grdctrlComprobantes
            // 
            this.grdctrlComprobantes.DataSource = this.facapartadoBindingSource;
            this.grdctrlComprobantes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlComprobantes.Location = new System.Drawing.Point(10, 68);
            this.grdctrlComprobantes.MainView = this.grdComprobantes;
            this.grdctrlComprobantes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlComprobantes.Name = "grdctrlComprobantes";
            this.grdctrlComprobantes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte});
            this.grdctrlComprobantes.Size = new System.Drawing.Size(579, 239);
            this.grdctrlComprobantes.TabIndex = 4;
            this.grdctrlComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdComprobantes});
            // 
            // facapartadoBindingSource
            // 
            this.facapartadoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_apartado);
            // 
            // grdComprobantes
            // 
            this.grdComprobantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolFecha,
            this.grdcolCliente,
            this.grdcolComprobante,
            this.grdColMonto,
            this.grdColSaldo});
            this.grdComprobantes.GridControl = this.grdctrlComprobantes;
            this.grdComprobantes.Name = "grdComprobantes";
            this.grdComprobantes.OptionsBehavior.Editable = false;
            this.grdComprobantes.OptionsCustomization.AllowColumnMoving = false;
            this.grdComprobantes.OptionsCustomization.AllowColumnResizing = false;
            this.grdComprobantes.OptionsCustomization.AllowFilter = false;
            this.grdComprobantes.OptionsCustomization.AllowGroup = false;
            this.grdComprobantes.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdComprobantes.OptionsCustomization.AllowRowSizing = true;
            this.grdComprobantes.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolFecha
            // 
            this.grdcolFecha.Caption = "Fecha";
            this.grdcolFecha.FieldName = "apa_fecha_hora_tmp";
            this.grdcolFecha.MaxWidth = 90;
            this.grdcolFecha.MinWidth = 90;
            this.grdcolFecha.Name = "grdcolFecha";
            this.grdcolFecha.OptionsColumn.AllowEdit = false;
            this.grdcolFecha.OptionsColumn.AllowMove = false;
            this.grdcolFecha.OptionsFilter.AllowFilter = false;
            this.grdcolFecha.Visible = true;
            this.grdcolFecha.VisibleIndex = 0;
            this.grdcolFecha.Width = 90;
            // 
            // grdcolCliente
            // 
            this.grdcolCliente.Caption = "Cliente";
            this.grdcolCliente.FieldName = "cli_cliente.cli_nombre_dsc";
            this.grdcolCliente.Name = "grdcolCliente";
            this.grdcolCliente.OptionsColumn.AllowEdit = false;
            this.grdcolCliente.OptionsColumn.AllowMove = false;
            this.grdcolCliente.OptionsFilter.AllowFilter = false;
            this.grdcolCliente.Visible = true;
            this.grdcolCliente.VisibleIndex = 1;
            this.grdcolCliente.Width = 149;
            // 
            // grdcolComprobante
            // 
            this.grdcolComprobante.Caption = "Comprobante";
            this.grdcolComprobante.FieldName = "apa_comprobante_cpb";
            this.grdcolComprobante.MaxWidth = 120;
            this.grdcolComprobante.Name = "grdcolComprobante";
            this.grdcolComprobante.OptionsColumn.AllowEdit = false;
            this.grdcolComprobante.OptionsColumn.AllowMove = false;
            this.grdcolComprobante.OptionsFilter.AllowFilter = false;
            this.grdcolComprobante.Visible = true;
            this.grdcolComprobante.VisibleIndex = 2;
            this.grdcolComprobante.Width = 100;
            // 
            // grdColMonto
            // 
            this.grdColMonto.Caption = "Monto";
            this.grdColMonto.ColumnEdit = this.repositoryItemTxtImporte;
            this.grdColMonto.FieldName = "apa_importe_total_imp";
            this.grdColMonto.MaxWidth = 130;
            this.grdColMonto.Name = "grdColMonto";
            this.grdColMonto.OptionsColumn.AllowEdit = false;
            this.grdColMonto.OptionsColumn.AllowMove = false;
            this.grdColMonto.OptionsFilter.AllowFilter = false;
            this.grdColMonto.Visible = true;
            this.grdColMonto.VisibleIndex = 3;
            this.grdColMonto.Width = 101;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // grdColSaldo
            // 
            this.grdColSaldo.Caption = "gridColumn1";
            this.grdColSaldo.ColumnEdit = this.repositoryItemTxtImporte;
            this.grdColSaldo.FieldName = "apa_saldo_imp";
            this.grdColSaldo.Name = "grdColSaldo";
            this.grdColSaldo.OptionsColumn.AllowEdit = false;
            this.grdColSaldo.OptionsColumn.AllowMove = false;
            this.grdColSaldo.OptionsFilter.AllowFilter = false;
            this.grdColSaldo.Visible = true;
            this.grdColSaldo.VisibleIndex = 4;
            this.grdColSaldo.Width = 121;
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(302, 312);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 6;
            this.btnCancelar.Text = "Cancelar";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(227, 312);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(70, 30);
            this.btnAceptar.TabIndex = 5;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // srhBuscaComprobante
            // 
            this.srhBuscaComprobante.Location = new System.Drawing.Point(412, 10);
            this.srhBuscaComprobante.Name = "srhBuscaComprobante";
            this.srhBuscaComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaComprobante.Size = new System.Drawing.Size(177, 20);
            this.srhBuscaComprobante.TabIndex = 2;
            this.srhBuscaComprobante.EditValueChanged += new System.EventHandler(this.Filtros_EditValueChanged);
            // 
            // srhBuscaCliente
            // 
            this.srhBuscaCliente.Location = new System.Drawing.Point(10, 46);
            this.srhBuscaCliente.Name = "srhBuscaCliente";
            this.srhBuscaCliente.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaCliente.Size = new System.Drawing.Size(579, 20);
            this.srhBuscaCliente.TabIndex = 3;
            this.srhBuscaCliente.EditValueChanged += new System.EventHandler(this.Filtros_EditValueChanged);
            // 
            // FrmSeleccionApartado
            // 
            this.AcceptButton = this.btnAceptar;
            this.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(599, 352);
            this.Controls.Add(this.srhBuscaCliente);
            this.Controls.Add(this.srhBuscaComprobante);
            this.Controls.Add(this.lblComprobante);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.grdctrlComprobantes);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionApartado";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmSeleccionApartado";
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facapartadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCliente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraGrid.GridControl grdctrlComprobantes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdComprobantes;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolFecha;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCliente;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn grdColMonto;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SearchControl srhBuscaComprobante;
        private DevExpress.XtraEditors.SearchControl srhBuscaCliente;
        private System.Windows.Forms.BindingSource facapartadoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn grdColSaldo;
    }
}
