namespace PuntoVentas.FormaPago.UI
{
    partial class frmDetallePagoEfectivoProveedor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetallePagoEfectivoProveedor));
            this.btnVolver = new DevExpress.XtraEditors.SimpleButton();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.lblMontoCancelar = new DevExpress.XtraEditors.LabelControl();
            this.cmbMonedas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpOrigen = new DevExpress.XtraEditors.GroupControl();
            this.rbuOtros = new System.Windows.Forms.RadioButton();
            this.rbuCajaDiaria = new System.Windows.Forms.RadioButton();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.edtMonto = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonedas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigen)).BeginInit();
            this.grpOrigen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVolver
            // 
            this.btnVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnVolver.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVolver.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(131, 191);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(100, 32);
            this.btnVolver.TabIndex = 5;
            this.btnVolver.Click += new System.EventHandler(this.btnVolver_Click);
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(25, 24);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(63, 13);
            this.lblMoneda.TabIndex = 13;
            this.lblMoneda.Text = "labelControl1";
            // 
            // lblMontoCancelar
            // 
            this.lblMontoCancelar.Location = new System.Drawing.Point(-8, 61);
            this.lblMontoCancelar.Name = "lblMontoCancelar";
            this.lblMontoCancelar.Size = new System.Drawing.Size(96, 13);
            this.lblMontoCancelar.TabIndex = 14;
            this.lblMontoCancelar.Text = "label           Control2";
            // 
            // cmbMonedas
            // 
            this.cmbMonedas.EditValue = "";
            this.cmbMonedas.Location = new System.Drawing.Point(94, 21);
            this.cmbMonedas.Name = "cmbMonedas";
            this.cmbMonedas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMonedas.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMonedas.Properties.NullText = "";
            this.cmbMonedas.Properties.ValueMember = "mon_id_idt";
            this.cmbMonedas.Properties.View = this.viewMonedas;
            this.cmbMonedas.Size = new System.Drawing.Size(150, 20);
            this.cmbMonedas.TabIndex = 1;
            this.cmbMonedas.EditValueChanged += new System.EventHandler(this.cmbMonedas_EditValueChanged);
            this.cmbMonedas.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbMonedas_EditValueChanging);
            // 
            // viewMonedas
            // 
            this.viewMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreMoneda});
            this.viewMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewMonedas.Name = "viewMonedas";
            this.viewMonedas.OptionsMenu.EnableColumnMenu = false;
            this.viewMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewMonedas.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreMoneda
            // 
            this.clmNombreMoneda.Caption = "gridColumn1";
            this.clmNombreMoneda.FieldName = "mon_nombre_nbr";
            this.clmNombreMoneda.Name = "clmNombreMoneda";
            this.clmNombreMoneda.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreMoneda.OptionsColumn.AllowMove = false;
            this.clmNombreMoneda.OptionsFilter.AllowFilter = false;
            this.clmNombreMoneda.Visible = true;
            this.clmNombreMoneda.VisibleIndex = 0;
            // 
            // grpOrigen
            // 
            this.grpOrigen.Controls.Add(this.rbuOtros);
            this.grpOrigen.Controls.Add(this.rbuCajaDiaria);
            this.grpOrigen.Location = new System.Drawing.Point(12, 93);
            this.grpOrigen.Name = "grpOrigen";
            this.grpOrigen.Size = new System.Drawing.Size(232, 75);
            this.grpOrigen.TabIndex = 3;
            this.grpOrigen.Text = "groupControl1";
            // 
            // rbuOtros
            // 
            this.rbuOtros.AutoSize = true;
            this.rbuOtros.Location = new System.Drawing.Point(19, 46);
            this.rbuOtros.Name = "rbuOtros";
            this.rbuOtros.Size = new System.Drawing.Size(87, 17);
            this.rbuOtros.TabIndex = 4;
            this.rbuOtros.TabStop = true;
            this.rbuOtros.Text = "radioButton2";
            this.rbuOtros.UseVisualStyleBackColor = true;
            // 
            // rbuCajaDiaria
            // 
            this.rbuCajaDiaria.AutoSize = true;
            this.rbuCajaDiaria.Location = new System.Drawing.Point(19, 23);
            this.rbuCajaDiaria.Name = "rbuCajaDiaria";
            this.rbuCajaDiaria.Size = new System.Drawing.Size(87, 17);
            this.rbuCajaDiaria.TabIndex = 3;
            this.rbuCajaDiaria.TabStop = true;
            this.rbuCajaDiaria.Text = "radioButton1";
            this.rbuCajaDiaria.UseVisualStyleBackColor = true;
            // 
            // btnContinuar
            // 
            this.btnContinuar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnContinuar.Location = new System.Drawing.Point(25, 191);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(100, 32);
            this.btnContinuar.TabIndex = 4;
            this.btnContinuar.Text = "simpleButton1";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // edtMonto
            // 
            this.edtMonto.Location = new System.Drawing.Point(94, 58);
            this.edtMonto.Name = "edtMonto";
            this.edtMonto.Size = new System.Drawing.Size(150, 20);
            this.edtMonto.TabIndex = 2;
            this.edtMonto.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtMonto_EditValueChanging);
            // 
            // frmDetallePagoEfectivoProveedor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVolver;
            this.ClientSize = new System.Drawing.Size(259, 236);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.grpOrigen);
            this.Controls.Add(this.cmbMonedas);
            this.Controls.Add(this.lblMontoCancelar);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.btnVolver);
            this.Controls.Add(this.edtMonto);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetallePagoEfectivoProveedor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDetallePagoEfectivoProveedor";
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonedas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOrigen)).EndInit();
            this.grpOrigen.ResumeLayout(false);
            this.grpOrigen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnVolver;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.LabelControl lblMontoCancelar;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMonedas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMonedas;
        private DevExpress.XtraEditors.GroupControl grpOrigen;
        private System.Windows.Forms.RadioButton rbuOtros;
        private System.Windows.Forms.RadioButton rbuCajaDiaria;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreMoneda;
        private DevExpress.XtraEditors.TextEdit edtMonto;
    }
}
