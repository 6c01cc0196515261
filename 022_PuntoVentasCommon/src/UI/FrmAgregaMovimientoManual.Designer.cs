namespace PuntoVentas.Common.UI
{
    partial class FrmAgregaMovimientoManual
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAgregaMovimientoManual));
            this.lblFechaValor = new DevExpress.XtraEditors.LabelControl();
            this.lblFecha = new DevExpress.XtraEditors.LabelControl();
            this.lblMotivo = new DevExpress.XtraEditors.LabelControl();
            this.lblImporte = new DevExpress.XtraEditors.LabelControl();
            this.lblConcepto = new DevExpress.XtraEditors.LabelControl();
            this.grpAccion = new DevExpress.XtraEditors.GroupControl();
            this.rdAccion = new DevExpress.XtraEditors.RadioGroup();
            this.glkeMotivo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.cajmotivoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtImporte = new DevExpress.XtraEditors.TextEdit();
            this.mConcepto = new DevExpress.XtraEditors.MemoEdit();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.repRetiroReintegro = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.grpAccion)).BeginInit();
            this.grpAccion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdAccion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeMotivo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajmotivoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConcepto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRetiroReintegro)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFechaValor
            // 
            this.lblFechaValor.Location = new System.Drawing.Point(65, 24);
            this.lblFechaValor.Name = "lblFechaValor";
            this.lblFechaValor.Size = new System.Drawing.Size(123, 13);
            this.lblFechaValor.TabIndex = 0;
            this.lblFechaValor.Text = "01/02/2016 00:00:00:00:";
            // 
            // lblFecha
            // 
            this.lblFecha.Location = new System.Drawing.Point(17, 24);
            this.lblFecha.Name = "lblFecha";
            this.lblFecha.Size = new System.Drawing.Size(29, 13);
            this.lblFecha.TabIndex = 1;
            this.lblFecha.Text = "Fecha";
            // 
            // lblMotivo
            // 
            this.lblMotivo.Location = new System.Drawing.Point(17, 131);
            this.lblMotivo.Name = "lblMotivo";
            this.lblMotivo.Size = new System.Drawing.Size(32, 13);
            this.lblMotivo.TabIndex = 2;
            this.lblMotivo.Text = "Motivo";
            // 
            // lblImporte
            // 
            this.lblImporte.Location = new System.Drawing.Point(17, 166);
            this.lblImporte.Name = "lblImporte";
            this.lblImporte.Size = new System.Drawing.Size(38, 13);
            this.lblImporte.TabIndex = 3;
            this.lblImporte.Text = "Importe";
            // 
            // lblConcepto
            // 
            this.lblConcepto.Location = new System.Drawing.Point(17, 200);
            this.lblConcepto.Name = "lblConcepto";
            this.lblConcepto.Size = new System.Drawing.Size(46, 13);
            this.lblConcepto.TabIndex = 4;
            this.lblConcepto.Text = "Concepto";
            // 
            // grpAccion
            // 
            this.grpAccion.Controls.Add(this.rdAccion);
            this.grpAccion.Location = new System.Drawing.Point(12, 43);
            this.grpAccion.Name = "grpAccion";
            this.grpAccion.Size = new System.Drawing.Size(260, 79);
            this.grpAccion.TabIndex = 5;
            this.grpAccion.Text = "Acción de movimiento";
            // 
            // rdAccion
            // 
            this.rdAccion.EditValue = 0;
            this.rdAccion.Location = new System.Drawing.Point(5, 23);
            this.rdAccion.Name = "rdAccion";
            this.rdAccion.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.rdAccion.Properties.Appearance.Options.UseBackColor = true;
            this.rdAccion.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Reintegro de dinero"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Retiro de dinero")});
            this.rdAccion.Size = new System.Drawing.Size(238, 51);
            this.rdAccion.TabIndex = 0;
            this.rdAccion.EditValueChanged += new System.EventHandler(this.rdAccion_EditValueChanged);
            // 
            // glkeMotivo
            // 
            this.glkeMotivo.Location = new System.Drawing.Point(81, 128);
            this.glkeMotivo.Name = "glkeMotivo";
            this.glkeMotivo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkeMotivo.Properties.DataSource = this.cajmotivoBindingSource;
            this.glkeMotivo.Properties.DisplayMember = "mtv_nombre_nbr";
            this.glkeMotivo.Properties.NullText = "";
            this.glkeMotivo.Properties.ValueMember = "mtv_id_idt";
            this.glkeMotivo.Properties.View = this.gridLookUpEdit1View;
            this.glkeMotivo.Size = new System.Drawing.Size(191, 20);
            this.glkeMotivo.TabIndex = 6;
            // 
            // cajmotivoBindingSource
            // 
            this.cajmotivoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_motivo);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMotivo});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colMotivo
            // 
            this.colMotivo.Caption = "gridColumn1";
            this.colMotivo.FieldName = "mtv_nombre_nbr";
            this.colMotivo.Name = "colMotivo";
            this.colMotivo.OptionsColumn.ShowCaption = false;
            this.colMotivo.Visible = true;
            this.colMotivo.VisibleIndex = 0;
            // 
            // txtImporte
            // 
            this.txtImporte.Location = new System.Drawing.Point(81, 163);
            this.txtImporte.Name = "txtImporte";
            this.txtImporte.Properties.Mask.EditMask = "#################0.0000;";
            this.txtImporte.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtImporte.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtImporte.Size = new System.Drawing.Size(191, 20);
            this.txtImporte.TabIndex = 7;
            this.txtImporte.Leave += new System.EventHandler(this.txtImporte_Leave);
            // 
            // mConcepto
            // 
            this.mConcepto.Location = new System.Drawing.Point(81, 199);
            this.mConcepto.Name = "mConcepto";
            this.mConcepto.Properties.MaxLength = 300;
            this.mConcepto.Size = new System.Drawing.Size(191, 96);
            this.mConcepto.TabIndex = 8;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(59, 317);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(75, 23);
            this.btnAceptar.TabIndex = 9;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(150, 317);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(75, 23);
            this.btnCancelar.TabIndex = 10;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // repRetiroReintegro
            // 
            this.repRetiroReintegro.ReportResourceString = resources.GetString("repRetiroReintegro.ReportResourceString");
            // 
            // FrmAgregaMovimientoManual
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(284, 345);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.mConcepto);
            this.Controls.Add(this.txtImporte);
            this.Controls.Add(this.glkeMotivo);
            this.Controls.Add(this.grpAccion);
            this.Controls.Add(this.lblConcepto);
            this.Controls.Add(this.lblImporte);
            this.Controls.Add(this.lblMotivo);
            this.Controls.Add(this.lblFecha);
            this.Controls.Add(this.lblFechaValor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAgregaMovimientoManual";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuevo movimiento de caja";
            ((System.ComponentModel.ISupportInitialize)(this.grpAccion)).EndInit();
            this.grpAccion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rdAccion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeMotivo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajmotivoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtImporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mConcepto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repRetiroReintegro)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFechaValor;
        private DevExpress.XtraEditors.LabelControl lblFecha;
        private DevExpress.XtraEditors.LabelControl lblMotivo;
        private DevExpress.XtraEditors.LabelControl lblImporte;
        private DevExpress.XtraEditors.LabelControl lblConcepto;
        private DevExpress.XtraEditors.GroupControl grpAccion;
        private DevExpress.XtraEditors.RadioGroup rdAccion;
        private DevExpress.XtraEditors.GridLookUpEdit glkeMotivo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit txtImporte;
        private DevExpress.XtraEditors.MemoEdit mConcepto;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private System.Windows.Forms.BindingSource cajmotivoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivo;
        FastReport.Report repRetiroReintegro;
    }
}
