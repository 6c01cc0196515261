namespace PuntoVentas.Reportes.UI.Secciones.Inventario.Reportes
{
    partial class ReporteBeneficiosPorPromocion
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReporteBeneficiosPorPromocion));
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiarPromocion = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarPromocion = new DevExpress.XtraEditors.SimpleButton();
            this.lblPromocion = new DevExpress.XtraEditors.LabelControl();
            this.edtPromocion = new DevExpress.XtraEditors.TextEdit();
            this.lblTipoProm = new DevExpress.XtraEditors.LabelControl();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.chcomboEstado = new global::PuntoVentas.Common.UI.CheckedCmbCYLERIX();
            this.lblBeneficio = new DevExpress.XtraEditors.LabelControl();
            this.lblCupon = new DevExpress.XtraEditors.LabelControl();
            this.lblDescuento = new DevExpress.XtraEditors.LabelControl();
            this.chkCupon = new DevExpress.XtraEditors.CheckEdit();
            this.chkDescuento = new DevExpress.XtraEditors.CheckEdit();
            this.btnLimpiarRegalias = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarRegalias = new DevExpress.XtraEditors.SimpleButton();
            this.lblRegalias = new DevExpress.XtraEditors.LabelControl();
            this.edtRegalias = new DevExpress.XtraEditors.TextEdit();
            this.reporteBeneficiosPromocion = new FastReport.Report();
            this.bindingSourceBeneficios = new System.Windows.Forms.BindingSource();
            this.lkeTipoPromocion = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invpromociontipoBindingSource = new System.Windows.Forms.BindingSource();
            this.grdViewTipo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltipo = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.edtPromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcomboEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCupon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRegalias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBeneficiosPromocion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeneficios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoPromocion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociontipoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).BeginInit();
            this.SuspendLayout();
            // 
            // btnResetearFiltro
            // 
            this.btnResetearFiltro.Location = new System.Drawing.Point(344, 206);
            this.btnResetearFiltro.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(126, 28);
            this.btnResetearFiltro.TabIndex = 61;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            // 
            // btnImprimirReporte
            // 
            this.btnImprimirReporte.Location = new System.Drawing.Point(211, 206);
            this.btnImprimirReporte.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(126, 28);
            this.btnImprimirReporte.TabIndex = 60;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            // 
            // btnLimpiarPromocion
            // 
            this.btnLimpiarPromocion.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarPromocion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarPromocion.Location = new System.Drawing.Point(442, 21);
            this.btnLimpiarPromocion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarPromocion.Name = "btnLimpiarPromocion";
            this.btnLimpiarPromocion.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarPromocion.TabIndex = 95;
            this.btnLimpiarPromocion.Text = "simpleButton9";
            this.btnLimpiarPromocion.ToolTip = "prom";
            this.btnLimpiarPromocion.Click += new System.EventHandler(this.btnLimpiarPromocion_Click);
            // 
            // btnBuscarPromocion
            // 
            this.btnBuscarPromocion.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarPromocion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarPromocion.Location = new System.Drawing.Point(408, 21);
            this.btnBuscarPromocion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarPromocion.Name = "btnBuscarPromocion";
            this.btnBuscarPromocion.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarPromocion.TabIndex = 94;
            this.btnBuscarPromocion.Text = "simpleButton1";
            this.btnBuscarPromocion.ToolTip = "prom";
            this.btnBuscarPromocion.Click += new System.EventHandler(this.btnBuscarPromocion_Click);
            // 
            // lblPromocion
            // 
            this.lblPromocion.Location = new System.Drawing.Point(68, 27);
            this.lblPromocion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPromocion.Name = "lblPromocion";
            this.lblPromocion.Size = new System.Drawing.Size(60, 16);
            this.lblPromocion.TabIndex = 93;
            this.lblPromocion.Text = "Promoción";
            // 
            // edtPromocion
            // 
            this.edtPromocion.Location = new System.Drawing.Point(132, 22);
            this.edtPromocion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtPromocion.Name = "edtPromocion";
            this.edtPromocion.Properties.ReadOnly = true;
            this.edtPromocion.Size = new System.Drawing.Size(269, 22);
            this.edtPromocion.TabIndex = 92;
            // 
            // lblTipoProm
            // 
            this.lblTipoProm.Location = new System.Drawing.Point(23, 60);
            this.lblTipoProm.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoProm.Name = "lblTipoProm";
            this.lblTipoProm.Size = new System.Drawing.Size(107, 16);
            this.lblTipoProm.TabIndex = 97;
            this.lblTipoProm.Text = "Tipo de Promoción";
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(86, 133);
            this.lblEstado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(38, 16);
            this.lblEstado.TabIndex = 99;
            this.lblEstado.Text = "Estado";
            // 
            // chcomboEstado
            // 
            this.chcomboEstado.EditValue = "";
            this.chcomboEstado.Location = new System.Drawing.Point(132, 129);
            this.chcomboEstado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chcomboEstado.Name = "chcomboEstado";
            this.chcomboEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chcomboEstado.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.CheckedListBoxItem[] {
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(1)), "Activos"),
            new DevExpress.XtraEditors.Controls.CheckedListBoxItem(((short)(0)), "Inactivos")});
            this.chcomboEstado.Size = new System.Drawing.Size(337, 22);
            this.chcomboEstado.TabIndex = 98;
            // 
            // lblBeneficio
            // 
            this.lblBeneficio.Location = new System.Drawing.Point(68, 167);
            this.lblBeneficio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBeneficio.Name = "lblBeneficio";
            this.lblBeneficio.Size = new System.Drawing.Size(57, 16);
            this.lblBeneficio.TabIndex = 101;
            this.lblBeneficio.Text = "Beneficios";
            // 
            // lblCupon
            // 
            this.lblCupon.Location = new System.Drawing.Point(287, 167);
            this.lblCupon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCupon.Name = "lblCupon";
            this.lblCupon.Size = new System.Drawing.Size(36, 16);
            this.lblCupon.TabIndex = 140;
            this.lblCupon.Text = "Cupón";
            // 
            // lblDescuento
            // 
            this.lblDescuento.Location = new System.Drawing.Point(164, 167);
            this.lblDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDescuento.Name = "lblDescuento";
            this.lblDescuento.Size = new System.Drawing.Size(59, 16);
            this.lblDescuento.TabIndex = 139;
            this.lblDescuento.Text = "Descuento";
            // 
            // chkCupon
            // 
            this.chkCupon.Location = new System.Drawing.Point(247, 164);
            this.chkCupon.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkCupon.Name = "chkCupon";
            this.chkCupon.Properties.Caption = "";
            this.chkCupon.Properties.ValueChecked = ((byte)(1));
            this.chkCupon.Properties.ValueUnchecked = ((byte)(0));
            this.chkCupon.Size = new System.Drawing.Size(33, 19);
            this.chkCupon.TabIndex = 138;
            // 
            // chkDescuento
            // 
            this.chkDescuento.Location = new System.Drawing.Point(132, 164);
            this.chkDescuento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkDescuento.Name = "chkDescuento";
            this.chkDescuento.Properties.Caption = "";
            this.chkDescuento.Properties.ValueChecked = ((byte)(1));
            this.chkDescuento.Properties.ValueUnchecked = ((byte)(0));
            this.chkDescuento.Size = new System.Drawing.Size(41, 19);
            this.chkDescuento.TabIndex = 137;
            // 
            // btnLimpiarRegalias
            // 
            this.btnLimpiarRegalias.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarRegalias.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarRegalias.Location = new System.Drawing.Point(442, 90);
            this.btnLimpiarRegalias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLimpiarRegalias.Name = "btnLimpiarRegalias";
            this.btnLimpiarRegalias.Size = new System.Drawing.Size(27, 28);
            this.btnLimpiarRegalias.TabIndex = 136;
            this.btnLimpiarRegalias.Text = "simpleButton9";
            this.btnLimpiarRegalias.Click += new System.EventHandler(this.btnLimpiarRegalias_Click);
            // 
            // btnBuscarRegalias
            // 
            this.btnBuscarRegalias.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarRegalias.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarRegalias.Location = new System.Drawing.Point(408, 90);
            this.btnBuscarRegalias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarRegalias.Name = "btnBuscarRegalias";
            this.btnBuscarRegalias.Size = new System.Drawing.Size(27, 28);
            this.btnBuscarRegalias.TabIndex = 135;
            this.btnBuscarRegalias.Text = "simpleButton1";
            this.btnBuscarRegalias.Click += new System.EventHandler(this.btnBuscarRegalias_Click);
            // 
            // lblRegalias
            // 
            this.lblRegalias.Location = new System.Drawing.Point(26, 96);
            this.lblRegalias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRegalias.Name = "lblRegalias";
            this.lblRegalias.Size = new System.Drawing.Size(102, 16);
            this.lblRegalias.TabIndex = 134;
            this.lblRegalias.Text = "Artículos/Regalias";
            // 
            // edtRegalias
            // 
            this.edtRegalias.Location = new System.Drawing.Point(132, 91);
            this.edtRegalias.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRegalias.Name = "edtRegalias";
            this.edtRegalias.Properties.ReadOnly = true;
            this.edtRegalias.Size = new System.Drawing.Size(269, 22);
            this.edtRegalias.TabIndex = 133;
            // 
            // reporteBeneficiosPromocion
            // 
            this.reporteBeneficiosPromocion.ReportResourceString = resources.GetString("reporteBeneficiosPromocion.ReportResourceString");
            this.reporteBeneficiosPromocion.RegisterData(this.bindingSourceBeneficios, "bindingSourceBeneficios");
            // 
            // bindingSourceBeneficios
            // 
            this.bindingSourceBeneficios.DataSource = typeof(global::PuntoVentas.EntidadesAccesoDatos.sp_rep_DetallePromociones_Result);
            // 
            // lkeTipoPromocion
            // 
            this.lkeTipoPromocion.Location = new System.Drawing.Point(132, 57);
            this.lkeTipoPromocion.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lkeTipoPromocion.Name = "lkeTipoPromocion";
            this.lkeTipoPromocion.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.lkeTipoPromocion.Properties.Appearance.Options.UseBackColor = true;
            this.lkeTipoPromocion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkeTipoPromocion.Properties.DataSource = this.invpromociontipoBindingSource;
            this.lkeTipoPromocion.Properties.DisplayMember = "prm_nombre_nbr";
            this.lkeTipoPromocion.Properties.NullText = "Todos";
            this.lkeTipoPromocion.Properties.ValueMember = "prt_id_idt";
            this.lkeTipoPromocion.Properties.View = this.grdViewTipo;
            this.lkeTipoPromocion.Size = new System.Drawing.Size(337, 22);
            this.lkeTipoPromocion.TabIndex = 141;
            this.lkeTipoPromocion.ToolTip = "Tipo de promoción";
            // 
            // invpromociontipoBindingSource
            // 
            this.invpromociontipoBindingSource.DataSource = typeof(global::PuntoVentas.EntidadesAccesoDatos.inv_promocion_tipo);
            // 
            // grdViewTipo
            // 
            this.grdViewTipo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltipo});
            this.grdViewTipo.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdViewTipo.Name = "grdViewTipo";
            this.grdViewTipo.OptionsCustomization.AllowColumnMoving = false;
            this.grdViewTipo.OptionsCustomization.AllowFilter = false;
            this.grdViewTipo.OptionsCustomization.AllowGroup = false;
            this.grdViewTipo.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdViewTipo.OptionsFilter.AllowFilterEditor = false;
            this.grdViewTipo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdViewTipo.OptionsView.ShowGroupPanel = false;
            // 
            // coltipo
            // 
            this.coltipo.Caption = "Tipo";
            this.coltipo.FieldName = "prm_nombre_nbr";
            this.coltipo.Name = "coltipo";
            this.coltipo.Visible = true;
            this.coltipo.VisibleIndex = 0;
            // 
            // ReporteBeneficiosPorPromocion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 292);
            this.Controls.Add(this.lkeTipoPromocion);
            this.Controls.Add(this.lblCupon);
            this.Controls.Add(this.lblDescuento);
            this.Controls.Add(this.chkCupon);
            this.Controls.Add(this.chkDescuento);
            this.Controls.Add(this.btnLimpiarRegalias);
            this.Controls.Add(this.btnBuscarRegalias);
            this.Controls.Add(this.lblRegalias);
            this.Controls.Add(this.edtRegalias);
            this.Controls.Add(this.lblBeneficio);
            this.Controls.Add(this.lblEstado);
            this.Controls.Add(this.chcomboEstado);
            this.Controls.Add(this.lblTipoProm);
            this.Controls.Add(this.btnLimpiarPromocion);
            this.Controls.Add(this.btnBuscarPromocion);
            this.Controls.Add(this.lblPromocion);
            this.Controls.Add(this.edtPromocion);
            this.Controls.Add(this.btnResetearFiltro);
            this.Controls.Add(this.btnImprimirReporte);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ReporteBeneficiosPorPromocion";
            this.Text = "ReporteBeneficiosPorPromocion";
            ((System.ComponentModel.ISupportInitialize)(this.edtPromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chcomboEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCupon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRegalias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBeneficiosPromocion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceBeneficios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkeTipoPromocion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invpromociontipoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdViewTipo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarPromocion;
        private DevExpress.XtraEditors.SimpleButton btnBuscarPromocion;
        private DevExpress.XtraEditors.LabelControl lblPromocion;
        private DevExpress.XtraEditors.TextEdit edtPromocion;
        private DevExpress.XtraEditors.LabelControl lblTipoProm;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private global::PuntoVentas.Common.UI.CheckedCmbCYLERIX chcomboEstado;
        private DevExpress.XtraEditors.LabelControl lblBeneficio;
        private DevExpress.XtraEditors.LabelControl lblCupon;
        private DevExpress.XtraEditors.LabelControl lblDescuento;
        private DevExpress.XtraEditors.CheckEdit chkCupon;
        private DevExpress.XtraEditors.CheckEdit chkDescuento;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarRegalias;
        private DevExpress.XtraEditors.SimpleButton btnBuscarRegalias;
        private DevExpress.XtraEditors.LabelControl lblRegalias;
        private DevExpress.XtraEditors.TextEdit edtRegalias;
        private FastReport.Report reporteBeneficiosPromocion;
        private System.Windows.Forms.BindingSource bindingSourceBeneficios;
        private DevExpress.XtraEditors.GridLookUpEdit lkeTipoPromocion;
        private DevExpress.XtraGrid.Views.Grid.GridView grdViewTipo;
        private DevExpress.XtraGrid.Columns.GridColumn coltipo;
        private System.Windows.Forms.BindingSource invpromociontipoBindingSource;
    }
}
