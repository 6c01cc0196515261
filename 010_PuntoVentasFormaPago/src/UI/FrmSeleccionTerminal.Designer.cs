namespace PuntoVentas.FormaPago.UI
{
    partial class FrmSeleccionTerminal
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
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreMoneda = new DevExpress.XtraEditors.LabelControl();
            this.lblAfiliado = new DevExpress.XtraEditors.LabelControl();
            this.cmbAfiliado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.conafiliadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lstTerminales = new DevExpress.XtraEditors.ListBoxControl();
            this.permisoTerminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblFormaPago = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAutorizar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAfiliado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conafiliadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstTerminales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoTerminalBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(45, 30);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(48, 13);
            this.lblMoneda.TabIndex = 0;
            this.lblMoneda.Text = "lblMoneda";
            // 
            // lblNombreMoneda
            // 
            this.lblNombreMoneda.Location = new System.Drawing.Point(109, 30);
            this.lblNombreMoneda.Name = "lblNombreMoneda";
            this.lblNombreMoneda.Size = new System.Drawing.Size(63, 13);
            this.lblNombreMoneda.TabIndex = 0;
            this.lblNombreMoneda.Text = "labelControl1";
            // 
            // lblAfiliado
            // 
            this.lblAfiliado.Location = new System.Drawing.Point(30, 58);
            this.lblAfiliado.Name = "lblAfiliado";
            this.lblAfiliado.Size = new System.Drawing.Size(63, 13);
            this.lblAfiliado.TabIndex = 0;
            this.lblAfiliado.Text = "labelControl1";
            // 
            // cmbAfiliado
            // 
            this.cmbAfiliado.Location = new System.Drawing.Point(109, 55);
            this.cmbAfiliado.Name = "cmbAfiliado";
            this.cmbAfiliado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAfiliado.Properties.DataSource = this.conafiliadoBindingSource;
            this.cmbAfiliado.Properties.DisplayMember = "caf_nombre_nbr";
            this.cmbAfiliado.Properties.NullText = "";
            this.cmbAfiliado.Properties.ValueMember = "caf_id_idt";
            this.cmbAfiliado.Properties.View = this.gridLookUpEdit1View;
            this.cmbAfiliado.Size = new System.Drawing.Size(200, 20);
            this.cmbAfiliado.TabIndex = 0;
            this.cmbAfiliado.EditValueChanged += new System.EventHandler(this.cmbAfiliado_EditValueChanged);
            // 
            // conafiliadoBindingSource
            // 
            this.conafiliadoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_afiliado);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "caf_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lstTerminales
            // 
            this.lstTerminales.DataSource = this.permisoTerminalBindingSource;
            this.lstTerminales.DisplayMember = "NombreProducto";
            this.lstTerminales.Location = new System.Drawing.Point(12, 107);
            this.lstTerminales.Name = "lstTerminales";
            this.lstTerminales.Size = new System.Drawing.Size(310, 248);
            this.lstTerminales.TabIndex = 1;
            this.lstTerminales.ValueMember = "IdTerminal";
            this.lstTerminales.SelectedValueChanged += new System.EventHandler(this.lstTerminales_SelectedValueChanged);
            // 
            // permisoTerminalBindingSource
            // 
            this.permisoTerminalBindingSource.DataSource = typeof(PuntoVentas.Seguridad.Modelos.PermisoTerminal);
            // 
            // lblFormaPago
            // 
            this.lblFormaPago.Location = new System.Drawing.Point(12, 88);
            this.lblFormaPago.Name = "lblFormaPago";
            this.lblFormaPago.Size = new System.Drawing.Size(63, 13);
            this.lblFormaPago.TabIndex = 3;
            this.lblFormaPago.Text = "labelControl4";
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(195, 368);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(100, 31);
            this.btnCancelar.TabIndex = 3;
            this.btnCancelar.Text = "simpleButton1";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAutorizar
            // 
            this.btnAutorizar.Enabled = false;
            this.btnAutorizar.Location = new System.Drawing.Point(39, 368);
            this.btnAutorizar.Name = "btnAutorizar";
            this.btnAutorizar.Size = new System.Drawing.Size(150, 31);
            this.btnAutorizar.TabIndex = 2;
            this.btnAutorizar.Text = "simpleButton1";
            this.btnAutorizar.Click += new System.EventHandler(this.btnAutorizar_Click);
            // 
            // FrmSeleccionTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 411);
            this.Controls.Add(this.btnAutorizar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.lblFormaPago);
            this.Controls.Add(this.lstTerminales);
            this.Controls.Add(this.cmbAfiliado);
            this.Controls.Add(this.lblAfiliado);
            this.Controls.Add(this.lblNombreMoneda);
            this.Controls.Add(this.lblMoneda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSeleccionTerminal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmSeleccionTerminal";
            ((System.ComponentModel.ISupportInitialize)(this.cmbAfiliado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conafiliadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstTerminales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.permisoTerminalBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.LabelControl lblNombreMoneda;
        private DevExpress.XtraEditors.LabelControl lblAfiliado;
        private DevExpress.XtraEditors.GridLookUpEdit cmbAfiliado;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.ListBoxControl lstTerminales;
        private DevExpress.XtraEditors.LabelControl lblFormaPago;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAutorizar;
        private System.Windows.Forms.BindingSource conafiliadoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource permisoTerminalBindingSource;
    }
}
