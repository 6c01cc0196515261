namespace PuntoVentas.Common.UI
{
    partial class FormularioImportaExcelGenerico<TEntidad>
        where TEntidad : class, new()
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

        private void InitializeComponent()
        {
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnGenrarPlanilla = new DevExpress.XtraEditors.SimpleButton();
            this.btnCargarPlanilla = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscaPlanilla = new DevExpress.XtraEditors.SimpleButton();
            this.edtRuta = new DevExpress.XtraEditors.TextEdit();
            this.grdDatos = new DevExpress.XtraGrid.GridControl();
            this.viewDatos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ofdAbrirExcel = new System.Windows.Forms.OpenFileDialog();
            this.sfdGuardarArchivo = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRuta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnCancelar);
            this.panelControl1.Controls.Add(this.btnAceptar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(642, 74);
            this.panelControl1.TabIndex = 1;
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Image = global::PuntoVentas.Common.Properties.Resources._46_Cancelar;
            this.btnCancelar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCancelar.Location = new System.Drawing.Point(516, 12);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(54, 54);
            this.btnCancelar.TabIndex = 21;
            // 
            // btnAceptar
            // 
            this.btnAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptar.Image = global::PuntoVentas.Common.Properties.Resources._45_Aceptar;
            this.btnAceptar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAceptar.Location = new System.Drawing.Point(576, 12);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(54, 54);
            this.btnAceptar.TabIndex = 22;
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnGenrarPlanilla);
            this.panelControl2.Controls.Add(this.btnCargarPlanilla);
            this.panelControl2.Controls.Add(this.btnBuscaPlanilla);
            this.panelControl2.Controls.Add(this.edtRuta);
            this.panelControl2.Controls.Add(this.grdDatos);
            this.panelControl2.Location = new System.Drawing.Point(0, 80);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(642, 422);
            this.panelControl2.TabIndex = 2;
            // 
            // btnGenrarPlanilla
            // 
            this.btnGenrarPlanilla.Location = new System.Drawing.Point(481, 25);
            this.btnGenrarPlanilla.Name = "btnGenrarPlanilla";
            this.btnGenrarPlanilla.Size = new System.Drawing.Size(113, 20);
            this.btnGenrarPlanilla.TabIndex = 5;
            this.btnGenrarPlanilla.Text = "simpleButton3";
            this.btnGenrarPlanilla.Click += new System.EventHandler(this.btnGenrarPlanilla_Click);
            // 
            // btnCargarPlanilla
            // 
            this.btnCargarPlanilla.Enabled = false;
            this.btnCargarPlanilla.Location = new System.Drawing.Point(361, 25);
            this.btnCargarPlanilla.Name = "btnCargarPlanilla";
            this.btnCargarPlanilla.Size = new System.Drawing.Size(113, 20);
            this.btnCargarPlanilla.TabIndex = 4;
            this.btnCargarPlanilla.Text = "simpleButton2";
            this.btnCargarPlanilla.Click += new System.EventHandler(this.btnCargarPlanilla_Click);
            // 
            // btnBuscaPlanilla
            // 
            this.btnBuscaPlanilla.Location = new System.Drawing.Point(254, 25);
            this.btnBuscaPlanilla.Name = "btnBuscaPlanilla";
            this.btnBuscaPlanilla.Size = new System.Drawing.Size(96, 20);
            this.btnBuscaPlanilla.TabIndex = 3;
            this.btnBuscaPlanilla.Text = "simpleButton1";
            this.btnBuscaPlanilla.Click += new System.EventHandler(this.btnBuscaPlanilla_Click);
            // 
            // edtRuta
            // 
            this.edtRuta.Location = new System.Drawing.Point(12, 25);
            this.edtRuta.Name = "edtRuta";
            this.edtRuta.Size = new System.Drawing.Size(236, 20);
            this.edtRuta.TabIndex = 2;
            this.edtRuta.EditValueChanged += new System.EventHandler(this.edtRuta_EditValueChanged);
            // 
            // grdDatos
            // 
            this.grdDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDatos.Location = new System.Drawing.Point(12, 74);
            this.grdDatos.MainView = this.viewDatos;
            this.grdDatos.Name = "grdDatos";
            this.grdDatos.Size = new System.Drawing.Size(618, 336);
            this.grdDatos.TabIndex = 1;
            this.grdDatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDatos});
            // 
            // viewDatos
            // 
            this.viewDatos.GridControl = this.grdDatos;
            this.viewDatos.Name = "viewDatos";
            this.viewDatos.OptionsMenu.EnableColumnMenu = false;
            this.viewDatos.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewDatos.OptionsView.ShowGroupPanel = false;
            this.viewDatos.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.viewDatos_CustomDrawColumnHeader);
            // 
            // sfdGuardarArchivo
            // 
            this.sfdGuardarArchivo.Filter = "Excel Files|*.xlsx|Excel 97 -2003|*.xls";
            // 
            // FormularioImportaExcelGenerico
            // 
            this.AcceptButton = this.btnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(642, 514);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.MinimumSize = new System.Drawing.Size(658, 531);
            this.Name = "FormularioImportaExcelGenerico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " ";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edtRuta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDatos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnGenrarPlanilla;
        private DevExpress.XtraEditors.SimpleButton btnCargarPlanilla;
        private DevExpress.XtraEditors.SimpleButton btnBuscaPlanilla;
        private DevExpress.XtraEditors.TextEdit edtRuta;
        private DevExpress.XtraGrid.GridControl grdDatos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDatos;
        private System.Windows.Forms.OpenFileDialog ofdAbrirExcel;
        private System.Windows.Forms.SaveFileDialog sfdGuardarArchivo;
    }
}
