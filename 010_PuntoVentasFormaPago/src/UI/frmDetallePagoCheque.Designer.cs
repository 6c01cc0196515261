using System.Windows.Forms;
namespace PuntoVentas.FormaPago.UI
{
    partial class frmDetallePagoCheque
    {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        const int CP_NOCLOSE_BUTTON = 0x200;

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDetallePagoCheque));
            this.btnVolver = new DevExpress.XtraEditors.SimpleButton();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.lblBanco = new DevExpress.XtraEditors.LabelControl();
            this.edtNumeroCheque = new DevExpress.XtraEditors.TextEdit();
            this.lblNumeroChuque = new DevExpress.XtraEditors.LabelControl();
            this.edtMonto = new DevExpress.XtraEditors.TextEdit();
            this.lblMontoCancelar = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoCambioMonto = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoCambio = new DevExpress.XtraEditors.LabelControl();
            this.cmbBancos = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewBanco = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreBanco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbMonedas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCheque.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBancos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBanco)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonedas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonedas)).BeginInit();
            this.SuspendLayout();
            // 
            // btnVolver
            // 
            this.btnVolver.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnVolver.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVolver.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnVolver.Location = new System.Drawing.Point(134, 189);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(100, 32);
            this.btnVolver.TabIndex = 6;
            this.btnVolver.Click += new System.EventHandler(this.btnVolver_Click);
            // 
            // btnContinuar
            // 
            this.btnContinuar.Location = new System.Drawing.Point(26, 189);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(100, 32);
            this.btnContinuar.TabIndex = 5;
            this.btnContinuar.Text = "simpleButton1";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // lblBanco
            // 
            this.lblBanco.Location = new System.Drawing.Point(1, 135);
            this.lblBanco.Name = "lblBanco";
            this.lblBanco.Size = new System.Drawing.Size(96, 13);
            this.lblBanco.TabIndex = 32;
            this.lblBanco.Text = "label           Control2";
            // 
            // edtNumeroCheque
            // 
            this.edtNumeroCheque.Location = new System.Drawing.Point(103, 106);
            this.edtNumeroCheque.Name = "edtNumeroCheque";
            this.edtNumeroCheque.Properties.MaxLength = 100;
            this.edtNumeroCheque.Size = new System.Drawing.Size(150, 20);
            this.edtNumeroCheque.TabIndex = 3;
            // 
            // lblNumeroChuque
            // 
            this.lblNumeroChuque.Location = new System.Drawing.Point(1, 109);
            this.lblNumeroChuque.Name = "lblNumeroChuque";
            this.lblNumeroChuque.Size = new System.Drawing.Size(96, 13);
            this.lblNumeroChuque.TabIndex = 33;
            this.lblNumeroChuque.Text = "label           Control2";
            // 
            // edtMonto
            // 
            this.edtMonto.Location = new System.Drawing.Point(103, 80);
            this.edtMonto.Name = "edtMonto";
            this.edtMonto.Size = new System.Drawing.Size(150, 20);
            this.edtMonto.TabIndex = 2;
            this.edtMonto.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtMonto_EditValueChanging);
            // 
            // lblMontoCancelar
            // 
            this.lblMontoCancelar.Location = new System.Drawing.Point(1, 83);
            this.lblMontoCancelar.Name = "lblMontoCancelar";
            this.lblMontoCancelar.Size = new System.Drawing.Size(96, 13);
            this.lblMontoCancelar.TabIndex = 30;
            this.lblMontoCancelar.Text = "label           Control2";
            // 
            // lblTipoCambioMonto
            // 
            this.lblTipoCambioMonto.Location = new System.Drawing.Point(103, 51);
            this.lblTipoCambioMonto.Name = "lblTipoCambioMonto";
            this.lblTipoCambioMonto.Size = new System.Drawing.Size(63, 13);
            this.lblTipoCambioMonto.TabIndex = 29;
            this.lblTipoCambioMonto.Text = "labelControl2";
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.Location = new System.Drawing.Point(16, 51);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new System.Drawing.Size(81, 13);
            this.lblTipoCambio.TabIndex = 28;
            this.lblTipoCambio.Text = "label      Control1";
            // 
            // cmbBancos
            // 
            this.cmbBancos.EditValue = "";
            this.cmbBancos.Location = new System.Drawing.Point(103, 132);
            this.cmbBancos.Name = "cmbBancos";
            this.cmbBancos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBancos.Properties.DisplayMember = "ban_nombre_nbr";
            this.cmbBancos.Properties.NullText = "";
            this.cmbBancos.Properties.ValueMember = "ban_id_idt";
            this.cmbBancos.Properties.View = this.viewBanco;
            this.cmbBancos.Size = new System.Drawing.Size(150, 20);
            this.cmbBancos.TabIndex = 4;
            // 
            // viewBanco
            // 
            this.viewBanco.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreBanco});
            this.viewBanco.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewBanco.Name = "viewBanco";
            this.viewBanco.OptionsMenu.EnableColumnMenu = false;
            this.viewBanco.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewBanco.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreBanco
            // 
            this.clmNombreBanco.Caption = "gridColumn1";
            this.clmNombreBanco.FieldName = "ban_nombre_nbr";
            this.clmNombreBanco.Name = "clmNombreBanco";
            this.clmNombreBanco.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreBanco.OptionsColumn.AllowMove = false;
            this.clmNombreBanco.OptionsFilter.AllowFilter = false;
            this.clmNombreBanco.Visible = true;
            this.clmNombreBanco.VisibleIndex = 0;
            // 
            // cmbMonedas
            // 
            this.cmbMonedas.EditValue = "";
            this.cmbMonedas.Location = new System.Drawing.Point(103, 15);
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
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(34, 18);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(63, 13);
            this.lblMoneda.TabIndex = 25;
            this.lblMoneda.Text = "labelControl1";
            // 
            // frmDetallePagoCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnVolver;
            this.ClientSize = new System.Drawing.Size(259, 236);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.lblBanco);
            this.Controls.Add(this.edtNumeroCheque);
            this.Controls.Add(this.lblNumeroChuque);
            this.Controls.Add(this.edtMonto);
            this.Controls.Add(this.lblMontoCancelar);
            this.Controls.Add(this.lblTipoCambioMonto);
            this.Controls.Add(this.lblTipoCambio);
            this.Controls.Add(this.cmbBancos);
            this.Controls.Add(this.cmbMonedas);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.btnVolver);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDetallePagoCheque";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmDetallePagoCheque";
            ((System.ComponentModel.ISupportInitialize)(this.edtNumeroCheque.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBancos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewBanco)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMonedas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonedas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnVolver;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraEditors.LabelControl lblBanco;
        private DevExpress.XtraEditors.TextEdit edtNumeroCheque;
        private DevExpress.XtraEditors.LabelControl lblNumeroChuque;
        private DevExpress.XtraEditors.TextEdit edtMonto;
        private DevExpress.XtraEditors.LabelControl lblMontoCancelar;
        private DevExpress.XtraEditors.LabelControl lblTipoCambioMonto;
        private DevExpress.XtraEditors.LabelControl lblTipoCambio;
        private DevExpress.XtraEditors.GridLookUpEdit cmbBancos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewBanco;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreBanco;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMonedas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreMoneda;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
    }
}
