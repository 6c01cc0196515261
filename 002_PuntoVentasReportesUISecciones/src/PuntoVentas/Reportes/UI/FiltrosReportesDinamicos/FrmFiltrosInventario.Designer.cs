namespace PuntoVentas.Reportes.UI.FiltrosReportesDinamicos
{
    partial class FrmFiltrosInventario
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbBodegas = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invbodegaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.chkServicios = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this._dataSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodegas.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServicios.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // cmbBodegas
            //
            this.cmbBodegas.Location = new System.Drawing.Point(99, 25);
            this.cmbBodegas.Name = "cmbBodegas";
            this.cmbBodegas.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBodegas.Properties.DataSource = this.invbodegaBindingSource;
            this.cmbBodegas.Properties.DisplayMember = "bod_descripcion_dsc";
            this.cmbBodegas.Properties.NullText = "";
            this.cmbBodegas.Properties.ValueMember = "bod_id_idt";
            this.cmbBodegas.Properties.View = this.gridLookUpEdit1View;
            this.cmbBodegas.Size = new System.Drawing.Size(200, 20);
            this.cmbBodegas.TabIndex = 0;
            this.cmbBodegas.EditValueChanged += new System.EventHandler(this.cmbBodegas_EditValueChanged);
            //
            // invbodegaBindingSource
            //
            this.invbodegaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_bodega);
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
            this.gridColumn1.FieldName = "bod_descripcion_dsc";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            //
            // lblBodega
            //
            this.lblBodega.Location = new System.Drawing.Point(57, 28);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(36, 13);
            this.lblBodega.TabIndex = 1;
            this.lblBodega.Text = "Bodega";
            //
            // chkServicios
            // 
            this.chkServicios.Location = new System.Drawing.Point(316, 26);
            this.chkServicios.Name = "chkServicios";
            this.chkServicios.Properties.Caption = "checkEdit1";
            this.chkServicios.Size = new System.Drawing.Size(303, 19);
            this.chkServicios.TabIndex = 2;
            this.chkServicios.CheckedChanged += new System.EventHandler(this.chkServicios_CheckedChanged);
            // 
            // FrmFiltrosInventario
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 70);
            this.Controls.Add(this.chkServicios);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.cmbBodegas);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmFiltrosInventario";
            this.Text = "FrmFiltrosInventario";
            ((System.ComponentModel.ISupportInitialize)(this._dataSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBodegas.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invbodegaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkServicios.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.GridLookUpEdit cmbBodegas;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private System.Windows.Forms.BindingSource invbodegaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.CheckEdit chkServicios;
    }
}
