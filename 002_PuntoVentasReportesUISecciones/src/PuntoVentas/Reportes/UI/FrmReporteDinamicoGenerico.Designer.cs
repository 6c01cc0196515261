namespace PuntoVentas.Reportes.UI
{
    partial class FrmReporteDinamicoGenerico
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
            this.components = new System.ComponentModel.Container();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlFiltros = new DevExpress.XtraEditors.PanelControl();
            this.lstColumnas = new DevExpress.XtraEditors.ListBoxControl();
            this.gridColumnsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdDatos = new DevExpress.XtraGrid.GridControl();
            this.viewDatos = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumnsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.btnExportar);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(1008, 74);
            this.panelControl3.TabIndex = 3;
            // 
            // btnExportar
            // 
            this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExportar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExportar.Image = global::PuntoVentas.Reportes.Properties.Resources._18_Exportar;
            this.btnExportar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportar.Location = new System.Drawing.Point(943, 11);
            this.btnExportar.Margin = new System.Windows.Forms.Padding(2);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(54, 54);
            this.btnExportar.TabIndex = 10;
            this.btnExportar.ToolTip = "Guardar los cambios realizados";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // pnlFiltros
            // 
            this.pnlFiltros.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltros.Location = new System.Drawing.Point(0, 74);
            this.pnlFiltros.Name = "pnlFiltros";
            this.pnlFiltros.Size = new System.Drawing.Size(1008, 70);
            this.pnlFiltros.TabIndex = 4;
            // 
            // lstColumnas
            // 
            this.lstColumnas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lstColumnas.DataSource = this.gridColumnsBindingSource;
            this.lstColumnas.DisplayMember = "Caption";
            this.lstColumnas.Location = new System.Drawing.Point(12, 150);
            this.lstColumnas.Name = "lstColumnas";
            this.lstColumnas.Size = new System.Drawing.Size(161, 399);
            this.lstColumnas.TabIndex = 6;
            this.lstColumnas.ValueMember = "FieldName";
            this.lstColumnas.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.lstColumnas_DrawItem);
            this.lstColumnas.DoubleClick += new System.EventHandler(this.lstColumnas_DoubleClick);
            this.lstColumnas.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lstColumnas_MouseDown);
            this.lstColumnas.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lstColumnas_MouseMove);
            // 
            // gridColumnsBindingSource
            // 
            this.gridColumnsBindingSource.DataSource = typeof(DevExpress.XtraGrid.Columns.GridColumn);
            // 
            // grdDatos
            // 
            this.grdDatos.AllowDrop = true;
            this.grdDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdDatos.Location = new System.Drawing.Point(179, 150);
            this.grdDatos.MainView = this.viewDatos;
            this.grdDatos.Name = "grdDatos";
            this.grdDatos.Size = new System.Drawing.Size(817, 399);
            this.grdDatos.TabIndex = 7;
            this.grdDatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDatos});
            this.grdDatos.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdDatos_DragDrop);
            this.grdDatos.DragOver += new System.Windows.Forms.DragEventHandler(this.grdDatos_DragOver);
            // 
            // viewDatos
            // 
            this.viewDatos.GridControl = this.grdDatos;
            this.viewDatos.Name = "viewDatos";
            this.viewDatos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.viewDatos.OptionsMenu.ShowGroupSummaryEditorItem = true;
            this.viewDatos.OptionsView.ShowFooter = true;
            this.viewDatos.ColumnPositionChanged += new System.EventHandler(this.viewDatos_ColumnPositionChanged);
            // 
            // FrmReporteDinamicoGenerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 561);
            this.Controls.Add(this.grdDatos);
            this.Controls.Add(this.lstColumnas);
            this.Controls.Add(this.pnlFiltros);
            this.Controls.Add(this.panelControl3);
            this.Name = "FrmReporteDinamicoGenerico";
            this.Text = "FrmReporteDinamicoGenerico";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridColumnsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDatos)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        private DevExpress.XtraEditors.PanelControl pnlFiltros;
        private DevExpress.XtraEditors.ListBoxControl lstColumnas;
        private DevExpress.XtraGrid.GridControl grdDatos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDatos;
        private System.Windows.Forms.BindingSource gridColumnsBindingSource;
    }
}
