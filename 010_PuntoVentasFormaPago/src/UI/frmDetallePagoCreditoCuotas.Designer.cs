namespace PuntoVentas.FormaPago.UI
{
    partial class frmDetallePagoCreditoCuotas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetallePagoCreditoCuotas));
            this.lblMontoCredito = new DevExpress.XtraEditors.LabelControl();
            this.lblCuotas = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.glkeMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridViewMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipoCambioValor = new DevExpress.XtraEditors.LabelControl();
            this.txtMonto = new DevExpress.XtraEditors.TextEdit();
            this.spnCuotas = new DevExpress.XtraEditors.SpinEdit();
            this.btnVolver = new DevExpress.XtraEditors.SimpleButton();
            this.spnDias = new DevExpress.XtraEditors.SpinEdit();
            this.lblDias = new DevExpress.XtraEditors.LabelControl();
            this.lblFrecuencia = new DevExpress.XtraEditors.LabelControl();
            this.glkeFrecuencia = new DevExpress.XtraEditors.GridLookUpEdit();
            this.facfrecuenciacuotaBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewFrecuencia = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFrecuncia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpVencimiento = new DevExpress.XtraEditors.CustomDateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCuotas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeFrecuencia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfrecuenciacuotaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFrecuencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVencimiento.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVencimiento.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMontoCredito
            // 
            this.lblMontoCredito.Location = new System.Drawing.Point(35, 27);
            this.lblMontoCredito.Name = "lblMontoCredito";
            this.lblMontoCredito.Size = new System.Drawing.Size(66, 13);
            this.lblMontoCredito.TabIndex = 2;
            this.lblMontoCredito.Text = "Monto credito";
            // 
            // lblCuotas
            // 
            this.lblCuotas.Location = new System.Drawing.Point(35, 55);
            this.lblCuotas.Name = "lblCuotas";
            this.lblCuotas.Size = new System.Drawing.Size(34, 13);
            this.lblCuotas.TabIndex = 3;
            this.lblCuotas.Text = "Cuotas";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(35, 108);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(57, 13);
            this.lblFecha.TabIndex = 4;
            this.lblFecha.Text = "Vencimiento";
            // 
            // btnContinuar
            // 
            this.btnContinuar.Location = new System.Drawing.Point(26, 192);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(100, 32);
            this.btnContinuar.TabIndex = 17;
            this.btnContinuar.Text = "Continuar";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // glkeMoneda
            // 
            this.glkeMoneda.EditValue = "";
            this.glkeMoneda.Enabled = false;
            this.glkeMoneda.Location = new System.Drawing.Point(332, 78);
            this.glkeMoneda.Name = "glkeMoneda";
            this.glkeMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.glkeMoneda.Properties.NullText = "";
            this.glkeMoneda.Properties.ValueMember = "mon_id_idt";
            this.glkeMoneda.Properties.View = this.gridViewMonedas;
            this.glkeMoneda.Size = new System.Drawing.Size(100, 20);
            this.glkeMoneda.TabIndex = 6;
            this.glkeMoneda.Visible = false;
            this.glkeMoneda.EditValueChanged += new System.EventHandler(this.glkeMoneda_EditValueChanged);
            this.glkeMoneda.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glkeMoneda_EditValueChanging);
            // 
            // gridViewMonedas
            // 
            this.gridViewMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMoneda});
            this.gridViewMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewMonedas.Name = "gridViewMonedas";
            this.gridViewMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewMonedas.OptionsView.ShowGroupPanel = false;
            // 
            // colMoneda
            // 
            this.colMoneda.FieldName = "mon_nombre_nbr";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.Visible = true;
            this.colMoneda.VisibleIndex = 0;
            // 
            // lblTipoCambioValor
            // 
            this.lblTipoCambioValor.Enabled = false;
            this.lblTipoCambioValor.Location = new System.Drawing.Point(332, 111);
            this.lblTipoCambioValor.Name = "lblTipoCambioValor";
            this.lblTipoCambioValor.Size = new System.Drawing.Size(16, 13);
            this.lblTipoCambioValor.TabIndex = 7;
            this.lblTipoCambioValor.Text = "0.0";
            this.lblTipoCambioValor.Visible = false;
            // 
            // txtMonto
            // 
            this.txtMonto.Location = new System.Drawing.Point(124, 24);
            this.txtMonto.Name = "txtMonto";
            this.txtMonto.Properties.Appearance.Options.UseTextOptions = true;
            this.txtMonto.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtMonto.Size = new System.Drawing.Size(100, 20);
            this.txtMonto.TabIndex = 8;
            this.txtMonto.Leave += new System.EventHandler(this.txtMonto_Leave);
            // 
            // spnCuotas
            // 
            this.spnCuotas.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCuotas.Location = new System.Drawing.Point(124, 52);
            this.spnCuotas.Name = "spnCuotas";
            this.spnCuotas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCuotas.Properties.Mask.EditMask = "#####;";
            this.spnCuotas.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnCuotas.Properties.MaxValue = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.spnCuotas.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCuotas.Size = new System.Drawing.Size(100, 20);
            this.spnCuotas.TabIndex = 10;
            this.spnCuotas.EditValueChanged += new System.EventHandler(this.spnCuotas_EditValueChanged);
            this.spnCuotas.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnCuotas_EditValueChanging);
            // 
            // btnVolver
            // 
            this.btnVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVolver.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVolver.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(132, 192);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(100, 32);
            this.btnVolver.TabIndex = 19;
            this.btnVolver.Click += new System.EventHandler(this.btnVolver_Click);
            // 
            // spnDias
            // 
            this.spnDias.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnDias.Location = new System.Drawing.Point(124, 79);
            this.spnDias.Name = "spnDias";
            this.spnDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnDias.Properties.Mask.EditMask = "#######;";
            this.spnDias.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.spnDias.Properties.MaxValue = new decimal(new int[] {
            735000,
            0,
            0,
            0});
            this.spnDias.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnDias.Size = new System.Drawing.Size(100, 20);
            this.spnDias.TabIndex = 12;
            this.spnDias.EditValueChanged += new System.EventHandler(this.spnDias_EditValueChanged);
            this.spnDias.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spnDias_EditValueChanging);
            // 
            // lblDias
            // 
            this.lblDias.Location = new System.Drawing.Point(35, 82);
            this.lblDias.Name = "lblDias";
            this.lblDias.Size = new System.Drawing.Size(20, 13);
            this.lblDias.TabIndex = 13;
            this.lblDias.Text = "Dias";
            // 
            // lblFrecuencia
            // 
            this.lblFrecuencia.Location = new System.Drawing.Point(35, 136);
            this.lblFrecuencia.Name = "lblFrecuencia";
            this.lblFrecuencia.Size = new System.Drawing.Size(52, 13);
            this.lblFrecuencia.TabIndex = 14;
            this.lblFrecuencia.Text = "Frecuencia";
            // 
            // glkeFrecuencia
            // 
            this.glkeFrecuencia.EditValue = "";
            this.glkeFrecuencia.Location = new System.Drawing.Point(124, 133);
            this.glkeFrecuencia.Name = "glkeFrecuencia";
            this.glkeFrecuencia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeFrecuencia.Properties.DataSource = this.facfrecuenciacuotaBindingSource;
            this.glkeFrecuencia.Properties.DisplayMember = "fcu_nombre_nbr";
            this.glkeFrecuencia.Properties.NullText = "";
            this.glkeFrecuencia.Properties.ValueMember = "fcu_id_idt";
            this.glkeFrecuencia.Properties.View = this.gridViewFrecuencia;
            this.glkeFrecuencia.Size = new System.Drawing.Size(100, 20);
            this.glkeFrecuencia.TabIndex = 15;
            this.glkeFrecuencia.EditValueChanged += new System.EventHandler(this.glkeFrecuencia_EditValueChanged);
            this.glkeFrecuencia.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glkeFrecuencia_EditValueChanging);
            // 
            // facfrecuenciacuotaBindingSource
            // 
            this.facfrecuenciacuotaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_frecuencia_cuota);
            // 
            // gridViewFrecuencia
            // 
            this.gridViewFrecuencia.ActiveFilterEnabled = false;
            this.gridViewFrecuencia.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFrecuncia});
            this.gridViewFrecuencia.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewFrecuencia.Name = "gridViewFrecuencia";
            this.gridViewFrecuencia.OptionsFilter.AllowFilterEditor = false;
            this.gridViewFrecuencia.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewFrecuencia.OptionsView.ShowGroupPanel = false;
            // 
            // colFrecuncia
            // 
            this.colFrecuncia.Caption = "gridColumn1";
            this.colFrecuncia.FieldName = "fcu_nombre_nbr";
            this.colFrecuncia.Name = "colFrecuncia";
            this.colFrecuncia.OptionsColumn.ReadOnly = true;
            this.colFrecuncia.Visible = true;
            this.colFrecuncia.VisibleIndex = 0;
            // 
            // dtpVencimiento
            // 
            this.dtpVencimiento.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.dtpVencimiento.EditValue = new System.DateTime(((long)(0)));
            this.dtpVencimiento.Location = new System.Drawing.Point(124, 105);
            this.dtpVencimiento.Name = "dtpVencimiento";
            this.dtpVencimiento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpVencimiento.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpVencimiento.Size = new System.Drawing.Size(100, 20);
            this.dtpVencimiento.TabIndex = 13;
            this.dtpVencimiento.EditValueChanged += new System.EventHandler(this.dtpVencimiento_EditValueChanged);
            this.dtpVencimiento.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtpVencimiento_EditValueChanging);
            // 
            // frmDetallePagoCreditoCuotas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVolver;
            this.ClientSize = new System.Drawing.Size(259, 236);
            this.Controls.Add(this.glkeFrecuencia);
            this.Controls.Add(this.lblFrecuencia);
            this.Controls.Add(this.lblDias);
            this.Controls.Add(this.spnDias);
            this.Controls.Add(this.btnVolver);
            this.Controls.Add(this.dtpVencimiento);
            this.Controls.Add(this.spnCuotas);
            this.Controls.Add(this.txtMonto);
            this.Controls.Add(this.lblTipoCambioValor);
            this.Controls.Add(this.glkeMoneda);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.lblCuotas);
            this.Controls.Add(this.lblMontoCredito);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetallePagoCreditoCuotas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.glkeMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCuotas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeFrecuencia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facfrecuenciacuotaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFrecuencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVencimiento.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpVencimiento.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMontoCredito;
        private DevExpress.XtraEditors.LabelControl lblCuotas;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraEditors.GridLookUpEdit glkeMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMonedas;
        private DevExpress.XtraEditors.LabelControl lblTipoCambioValor;
        private DevExpress.XtraEditors.TextEdit txtMonto;
        private DevExpress.XtraEditors.SpinEdit spnCuotas;
        private DevExpress.XtraEditors.CustomDateEdit dtpVencimiento;
        private DevExpress.XtraEditors.SimpleButton btnVolver;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraEditors.SpinEdit spnDias;
        private DevExpress.XtraEditors.LabelControl lblDias;
        private DevExpress.XtraEditors.LabelControl lblFrecuencia;
        private DevExpress.XtraEditors.GridLookUpEdit glkeFrecuencia;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewFrecuencia;
        private System.Windows.Forms.BindingSource facfrecuenciacuotaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colFrecuncia;
    }
}
