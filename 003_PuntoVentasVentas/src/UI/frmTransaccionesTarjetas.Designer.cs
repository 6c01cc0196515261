namespace PuntoVentas.Ventas.UI
{
    partial class frmTransaccionesTarjetas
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
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdVentas = new DevExpress.XtraGrid.GridControl();
            this.factransaccionestarjetaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewTransacciones = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltrt_numero_tarjeta_cod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrt_autorizacion_cod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrt_referencia_cod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltrt_fecha_hora_creado_tmp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coltrt_anulado_boo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkVentaAnulada = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.coltrt_importe_imp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colcon_terminal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnCierre = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.glkEstado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.estadoTransaccionesTarjetaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewEstado = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkTerminal = new DevExpress.XtraEditors.GridLookUpEdit();
            this.conterminalBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewTerminal = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTerminal = new DevExpress.XtraEditors.LabelControl();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.ttEstado = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factransaccionestarjetaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTransacciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoTransaccionesTarjetaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTerminal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conterminalBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTerminal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // grdVentas
            // 
            this.grdVentas.Cursor = System.Windows.Forms.Cursors.Default;
            this.grdVentas.DataSource = this.factransaccionestarjetaBindingSource;
            this.grdVentas.Location = new System.Drawing.Point(22, 33);
            this.grdVentas.MainView = this.viewTransacciones;
            this.grdVentas.Name = "grdVentas";
            this.grdVentas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkVentaAnulada,
            this.repositoryItemTxtImporte,
            this.repositoryItemTxtCantidad,
            this.repositoryItemTextEdit1});
            this.grdVentas.Size = new System.Drawing.Size(707, 434);
            this.grdVentas.TabIndex = 6;
            this.grdVentas.ToolTipController = this.ttEstado;
            this.grdVentas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTransacciones});
            // 
            // factransaccionestarjetaBindingSource
            // 
            this.factransaccionestarjetaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_transacciones_tarjeta);
            this.factransaccionestarjetaBindingSource.CurrentChanged += new System.EventHandler(this.factransaccionestarjetaBindingSource_CurrentChanged);
            // 
            // viewTransacciones
            // 
            this.viewTransacciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltrt_numero_tarjeta_cod,
            this.coltrt_autorizacion_cod,
            this.coltrt_referencia_cod,
            this.coltrt_fecha_hora_creado_tmp,
            this.coltrt_anulado_boo,
            this.coltrt_importe_imp,
            this.colcon_terminal});
            this.viewTransacciones.GridControl = this.grdVentas;
            this.viewTransacciones.Name = "viewTransacciones";
            this.viewTransacciones.OptionsDetail.ShowDetailTabs = false;
            this.viewTransacciones.OptionsMenu.EnableColumnMenu = false;
            this.viewTransacciones.OptionsView.ShowGroupPanel = false;
            // 
            // coltrt_numero_tarjeta_cod
            // 
            this.coltrt_numero_tarjeta_cod.FieldName = "trt_numero_tarjeta_cod";
            this.coltrt_numero_tarjeta_cod.Name = "coltrt_numero_tarjeta_cod";
            this.coltrt_numero_tarjeta_cod.OptionsColumn.AllowEdit = false;
            this.coltrt_numero_tarjeta_cod.OptionsColumn.AllowMove = false;
            this.coltrt_numero_tarjeta_cod.OptionsFilter.AllowFilter = false;
            this.coltrt_numero_tarjeta_cod.Visible = true;
            this.coltrt_numero_tarjeta_cod.VisibleIndex = 3;
            this.coltrt_numero_tarjeta_cod.Width = 78;
            // 
            // coltrt_autorizacion_cod
            // 
            this.coltrt_autorizacion_cod.FieldName = "trt_autorizacion_cod";
            this.coltrt_autorizacion_cod.Name = "coltrt_autorizacion_cod";
            this.coltrt_autorizacion_cod.OptionsColumn.AllowEdit = false;
            this.coltrt_autorizacion_cod.OptionsColumn.AllowMove = false;
            this.coltrt_autorizacion_cod.OptionsFilter.AllowFilter = false;
            this.coltrt_autorizacion_cod.Visible = true;
            this.coltrt_autorizacion_cod.VisibleIndex = 4;
            this.coltrt_autorizacion_cod.Width = 139;
            // 
            // coltrt_referencia_cod
            // 
            this.coltrt_referencia_cod.FieldName = "trt_referencia_cod";
            this.coltrt_referencia_cod.Name = "coltrt_referencia_cod";
            // 
            // coltrt_fecha_hora_creado_tmp
            // 
            this.coltrt_fecha_hora_creado_tmp.ColumnEdit = this.repositoryItemTextEdit1;
            this.coltrt_fecha_hora_creado_tmp.FieldName = "trt_fecha_hora_creado_tmp";
            this.coltrt_fecha_hora_creado_tmp.Name = "coltrt_fecha_hora_creado_tmp";
            this.coltrt_fecha_hora_creado_tmp.OptionsColumn.AllowEdit = false;
            this.coltrt_fecha_hora_creado_tmp.OptionsColumn.AllowMove = false;
            this.coltrt_fecha_hora_creado_tmp.OptionsFilter.AllowFilter = false;
            this.coltrt_fecha_hora_creado_tmp.Visible = true;
            this.coltrt_fecha_hora_creado_tmp.VisibleIndex = 2;
            this.coltrt_fecha_hora_creado_tmp.Width = 119;
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // coltrt_anulado_boo
            // 
            this.coltrt_anulado_boo.ColumnEdit = this.chkVentaAnulada;
            this.coltrt_anulado_boo.FieldName = "trt_anulado_boo";
            this.coltrt_anulado_boo.Name = "coltrt_anulado_boo";
            this.coltrt_anulado_boo.OptionsColumn.AllowEdit = false;
            this.coltrt_anulado_boo.OptionsColumn.AllowMove = false;
            this.coltrt_anulado_boo.OptionsFilter.AllowFilter = false;
            this.coltrt_anulado_boo.Visible = true;
            this.coltrt_anulado_boo.VisibleIndex = 0;
            this.coltrt_anulado_boo.Width = 64;
            // 
            // chkVentaAnulada
            // 
            this.chkVentaAnulada.AutoHeight = false;
            this.chkVentaAnulada.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.chkVentaAnulada.Name = "chkVentaAnulada";
            this.chkVentaAnulada.PictureChecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoAnul;
            this.chkVentaAnulada.PictureUnchecked = global::PuntoVentas.Ventas.Properties.Resources.PedidoPros;
            this.chkVentaAnulada.ValueChecked = ((byte)(1));
            this.chkVentaAnulada.ValueUnchecked = ((byte)(0));
            // 
            // coltrt_importe_imp
            // 
            this.coltrt_importe_imp.ColumnEdit = this.repositoryItemTxtImporte;
            this.coltrt_importe_imp.FieldName = "trt_importe_imp";
            this.coltrt_importe_imp.Name = "coltrt_importe_imp";
            this.coltrt_importe_imp.OptionsColumn.AllowEdit = false;
            this.coltrt_importe_imp.OptionsColumn.AllowMove = false;
            this.coltrt_importe_imp.OptionsFilter.AllowFilter = false;
            this.coltrt_importe_imp.Visible = true;
            this.coltrt_importe_imp.VisibleIndex = 5;
            this.coltrt_importe_imp.Width = 165;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // colcon_terminal
            // 
            this.colcon_terminal.FieldName = "con_terminal.ctr_terminal_cod";
            this.colcon_terminal.Name = "colcon_terminal";
            this.colcon_terminal.OptionsColumn.AllowEdit = false;
            this.colcon_terminal.OptionsColumn.AllowMove = false;
            this.colcon_terminal.OptionsFilter.AllowFilter = false;
            this.colcon_terminal.Visible = true;
            this.colcon_terminal.VisibleIndex = 1;
            this.colcon_terminal.Width = 124;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAnular);
            this.panelControl1.Controls.Add(this.btnCierre);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(784, 74);
            this.panelControl1.TabIndex = 9;
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Image = global::PuntoVentas.Ventas.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(602, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 6;
            this.btnAnular.ToolTip = "Agregar nueva familia de tallas";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnCierre
            // 
            this.btnCierre.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCierre.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCierre.Image = global::PuntoVentas.Ventas.Properties.Resources._92_Cierre_Tarjetas;
            this.btnCierre.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCierre.Location = new System.Drawing.Point(718, 11);
            this.btnCierre.Margin = new System.Windows.Forms.Padding(2);
            this.btnCierre.Name = "btnCierre";
            this.btnCierre.Size = new System.Drawing.Size(54, 54);
            this.btnCierre.TabIndex = 8;
            this.btnCierre.ToolTip = "Borrar familia de tallas del sistema";
            this.btnCierre.Click += new System.EventHandler(this.btnCierre_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.Ventas.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnImprimir.Location = new System.Drawing.Point(660, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 7;
            this.btnImprimir.ToolTip = "Guardar los cambios realizados";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlPrincipal.Controls.Add(this.glkEstado);
            this.pnlPrincipal.Controls.Add(this.glkTerminal);
            this.pnlPrincipal.Controls.Add(this.grdVentas);
            this.pnlPrincipal.Controls.Add(this.lblTerminal);
            this.pnlPrincipal.Controls.Add(this.lblEstado);
            this.pnlPrincipal.Controls.Add(this.dtpHasta);
            this.pnlPrincipal.Controls.Add(this.lblHasta);
            this.pnlPrincipal.Controls.Add(this.dtpDesde);
            this.pnlPrincipal.Controls.Add(this.lblDesde);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 79);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 470);
            this.pnlPrincipal.TabIndex = 10;
            // 
            // glkEstado
            // 
            this.glkEstado.EditValue = "";
            this.glkEstado.Location = new System.Drawing.Point(612, 7);
            this.glkEstado.Name = "glkEstado";
            this.glkEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkEstado.Properties.DataSource = this.estadoTransaccionesTarjetaBindingSource;
            this.glkEstado.Properties.DisplayMember = "Tipo";
            this.glkEstado.Properties.NullText = "";
            this.glkEstado.Properties.ValueMember = "Codigo";
            this.glkEstado.Properties.View = this.viewEstado;
            this.glkEstado.Size = new System.Drawing.Size(116, 20);
            this.glkEstado.TabIndex = 109;
            this.glkEstado.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // estadoTransaccionesTarjetaBindingSource
            // 
            this.estadoTransaccionesTarjetaBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.EstadoTransaccionesTarjeta);
            // 
            // viewEstado
            // 
            this.viewEstado.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.viewEstado.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewEstado.Name = "viewEstado";
            this.viewEstado.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewEstado.OptionsView.ShowColumnHeaders = false;
            this.viewEstado.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn1";
            this.gridColumn2.FieldName = "Tipo";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // glkTerminal
            // 
            this.glkTerminal.EditValue = "";
            this.glkTerminal.Location = new System.Drawing.Point(444, 7);
            this.glkTerminal.Name = "glkTerminal";
            this.glkTerminal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTerminal.Properties.DataSource = this.conterminalBindingSource;
            this.glkTerminal.Properties.DisplayMember = "ctr_terminal_cod";
            this.glkTerminal.Properties.NullText = "";
            this.glkTerminal.Properties.ValueMember = "ctr_id_idt";
            this.glkTerminal.Properties.View = this.viewTerminal;
            this.glkTerminal.Size = new System.Drawing.Size(123, 20);
            this.glkTerminal.TabIndex = 108;
            this.glkTerminal.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // conterminalBindingSource
            // 
            this.conterminalBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_terminal);
            // 
            // viewTerminal
            // 
            this.viewTerminal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.viewTerminal.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTerminal.Name = "viewTerminal";
            this.viewTerminal.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTerminal.OptionsView.ShowColumnHeaders = false;
            this.viewTerminal.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "ctr_terminal_cod";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lblTerminal
            // 
            this.lblTerminal.Location = new System.Drawing.Point(398, 10);
            this.lblTerminal.Name = "lblTerminal";
            this.lblTerminal.Size = new System.Drawing.Size(40, 13);
            this.lblTerminal.TabIndex = 107;
            this.lblTerminal.Text = "Terminal";
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(573, 10);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(33, 13);
            this.lblEstado.TabIndex = 107;
            this.lblEstado.Text = "Estado";
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(269, 7);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 2;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            this.dtpHasta.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtpDesde_EditValueChanging);
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(203, 10);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(60, 13);
            this.lblHasta.TabIndex = 4;
            this.lblHasta.Text = "Fecha Hasta";
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(89, 7);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            this.dtpDesde.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dtpDesde_EditValueChanging);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(21, 10);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(62, 13);
            this.lblDesde.TabIndex = 2;
            this.lblDesde.Text = "Fecha Desde";
            // 
            // ttEstado
            // 
            this.ttEstado.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttEstado_GetActiveObjectInfo);
            // 
            // frmTransaccionesTarjetas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "frmTransaccionesTarjetas";
            this.Resize += new System.EventHandler(this.frmTransaccionesTarjetas_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factransaccionestarjetaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTransacciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVentaAnulada)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadoTransaccionesTarjetaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTerminal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conterminalBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTerminal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private DevExpress.XtraEditors.SimpleButton btnCierre;
        private DevExpress.XtraEditors.SimpleButton btnImprimir;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl grdVentas;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTransacciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkVentaAnulada;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtImporte;
        private DevExpress.XtraEditors.LabelControl lblTerminal;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.CustomDateEdit dtpHasta;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.CustomDateEdit dtpDesde;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private DevExpress.XtraEditors.GridLookUpEdit glkEstado;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstado;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.GridLookUpEdit glkTerminal;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTerminal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.BindingSource factransaccionestarjetaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn coltrt_numero_tarjeta_cod;
        private DevExpress.XtraGrid.Columns.GridColumn coltrt_autorizacion_cod;
        private DevExpress.XtraGrid.Columns.GridColumn coltrt_referencia_cod;
        private DevExpress.XtraGrid.Columns.GridColumn coltrt_fecha_hora_creado_tmp;
        private DevExpress.XtraGrid.Columns.GridColumn coltrt_anulado_boo;
        private DevExpress.XtraGrid.Columns.GridColumn coltrt_importe_imp;
        private DevExpress.XtraGrid.Columns.GridColumn colcon_terminal;
        private System.Windows.Forms.BindingSource conterminalBindingSource;
        private System.Windows.Forms.BindingSource estadoTransaccionesTarjetaBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.Utils.ToolTipController ttEstado;
    }
}
