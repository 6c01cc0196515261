namespace PuntoVentas.Facturacion.UI
{
    partial class FrmSeleccionComprobanteProcesar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdctrlComprobantes = new DevExpress.XtraGrid.GridControl();
            this.bsComprobantes = new System.Windows.Forms.BindingSource();
            this.grdComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCliente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdColMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.edtBusquedaCliente = new DevExpress.XtraEditors.TextEdit();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.edtDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.edtHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBusquedaCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            this.SuspendLayout();
            // 
            // grdctrlComprobantes
            // 
            this.grdctrlComprobantes.DataSource = this.bsComprobantes;
            // 
            // grdctrlComprobantes.EmbeddedNavigator
            // 
            this.grdctrlComprobantes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlComprobantes.Location = new System.Drawing.Point(10, 68);
            this.grdctrlComprobantes.MainView = this.grdComprobantes;
            this.grdctrlComprobantes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlComprobantes.Name = "grdctrlComprobantes";
            this.grdctrlComprobantes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtImporte});
            this.grdctrlComprobantes.Size = new System.Drawing.Size(579, 239);
            this.grdctrlComprobantes.TabIndex = 12;
            this.grdctrlComprobantes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdComprobantes});
            // 
            // bsComprobantes
            // 
            this.bsComprobantes.DataSource = typeof(PuntoVentas.Facturacion.Models.ComprobanteBusquedaProcesar);
            // 
            // grdComprobantes
            // 
            this.grdComprobantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolFecha,
            this.grdcolCliente,
            this.grdcolComprobante,
            this.grdColMonto});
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
            this.grdcolFecha.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.grdcolFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdcolFecha.FieldName = "Fecha";
            this.grdcolFecha.MaxWidth = 90;
            this.grdcolFecha.MinWidth = 90;
            this.grdcolFecha.Name = "grdcolFecha";
            this.grdcolFecha.OptionsColumn.AllowEdit = false;
            this.grdcolFecha.Visible = true;
            this.grdcolFecha.VisibleIndex = 0;
            this.grdcolFecha.Width = 90;
            // 
            // grdcolCliente
            // 
            this.grdcolCliente.Caption = "Cliente";
            this.grdcolCliente.FieldName = "Cliente";
            this.grdcolCliente.Name = "grdcolCliente";
            this.grdcolCliente.OptionsColumn.AllowEdit = false;
            this.grdcolCliente.Visible = true;
            this.grdcolCliente.VisibleIndex = 1;
            // 
            // grdcolComprobante
            // 
            this.grdcolComprobante.Caption = "Comprobante";
            this.grdcolComprobante.FieldName = "Comprobante";
            this.grdcolComprobante.MaxWidth = 120;
            this.grdcolComprobante.Name = "grdcolComprobante";
            this.grdcolComprobante.OptionsColumn.AllowEdit = false;
            this.grdcolComprobante.Visible = true;
            this.grdcolComprobante.VisibleIndex = 2;
            // 
            // grdColMonto
            // 
            this.grdColMonto.Caption = "Monto";
            this.grdColMonto.ColumnEdit = this.repositoryItemTxtImporte;
            this.grdColMonto.DisplayFormat.FormatString = "n2";
            this.grdColMonto.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdColMonto.FieldName = "Monto";
            this.grdColMonto.MaxWidth = 130;
            this.grdColMonto.Name = "grdColMonto";
            this.grdColMonto.OptionsColumn.AllowEdit = false;
            this.grdColMonto.Visible = true;
            this.grdColMonto.VisibleIndex = 3;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(302, 312);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(70, 30);
            this.btnCancelar.TabIndex = 11;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(227, 312);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(70, 30);
            this.btnAceptar.TabIndex = 10;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // edtBusquedaCliente
            // 
            this.edtBusquedaCliente.Location = new System.Drawing.Point(10, 46);
            this.edtBusquedaCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtBusquedaCliente.Name = "edtBusquedaCliente";
            this.edtBusquedaCliente.Properties.MaxLength = 40;
            this.edtBusquedaCliente.Properties.NullValuePrompt = "Buscar por cliente ...";
            this.edtBusquedaCliente.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtBusquedaCliente.Properties.ReadOnly = true;
            this.edtBusquedaCliente.Size = new System.Drawing.Size(579, 20);
            this.edtBusquedaCliente.TabIndex = 13;
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(412, 10);
            this.edtComprobante.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.MaxLength = 12;
            this.edtComprobante.Size = new System.Drawing.Size(177, 20);
            this.edtComprobante.TabIndex = 14;
            this.edtComprobante.Leave += new System.EventHandler(this.edtComprobante_Leave);
            // 
            // edtDesde
            // 
            this.edtDesde.EditValue = null;
            this.edtDesde.Location = new System.Drawing.Point(54, 10);
            this.edtDesde.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtDesde.Name = "edtDesde";
            this.edtDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtDesde.Size = new System.Drawing.Size(86, 20);
            this.edtDesde.TabIndex = 15;
            this.edtDesde.EditValueChanged += new System.EventHandler(this.edtDesde_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(10, 12);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(30, 13);
            this.labelControl1.TabIndex = 16;
            this.labelControl1.Text = "Desde";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(169, 12);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(28, 13);
            this.labelControl2.TabIndex = 18;
            this.labelControl2.Text = "Hasta";
            // 
            // edtHasta
            // 
            this.edtHasta.EditValue = null;
            this.edtHasta.Location = new System.Drawing.Point(212, 10);
            this.edtHasta.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtHasta.Name = "edtHasta";
            this.edtHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtHasta.Size = new System.Drawing.Size(86, 20);
            this.edtHasta.TabIndex = 17;
            this.edtHasta.EditValueChanged += new System.EventHandler(this.edtHasta_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(330, 12);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(65, 13);
            this.labelControl3.TabIndex = 19;
            this.labelControl3.Text = "Comprobante";
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // FrmSeleccionComprobanteProcesar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(599, 352);
            this.ControlBox = false;
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.edtHasta);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.edtDesde);
            this.Controls.Add(this.edtComprobante);
            this.Controls.Add(this.edtBusquedaCliente);
            this.Controls.Add(this.grdctrlComprobantes);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximumSize = new System.Drawing.Size(717, 480);
            this.MinimumSize = new System.Drawing.Size(715, 472);
            this.Name = "FrmSeleccionComprobanteProcesar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmSeleccionComprobanteProcesar";
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBusquedaCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdctrlComprobantes;
        private DevExpress.XtraGrid.Views.Grid.GridView grdComprobantes;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.TextEdit edtBusquedaCliente;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.CustomDateEdit edtDesde;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CustomDateEdit edtHasta;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolFecha;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCliente;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn grdColMonto;
        private System.Windows.Forms.BindingSource bsComprobantes;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;

    }
}
