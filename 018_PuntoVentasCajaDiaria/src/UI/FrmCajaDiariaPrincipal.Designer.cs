namespace PuntoVentas.CajaDiaria.UI
{
    partial class FrmCajaDiariaPrincipal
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCajaDiariaPrincipal));
            this.gridViewFormaPago = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoFp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoCambio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdCajaDiaria = new DevExpress.XtraGrid.GridControl();
            this.cajcajadiariaBindingSourceMemoria = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewCajaDiaria = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdFecha = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcepto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.memoConcepto = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnApertura = new DevExpress.XtraEditors.SimpleButton();
            this.btnArqueo = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimir = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.dtpDesde = new DevExpress.XtraEditors.CustomDateEdit();
            this.dtpHasta = new DevExpress.XtraEditors.CustomDateEdit();
            this.srhUsuario = new DevExpress.XtraEditors.SearchControl();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.lblNcaja = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoMov = new DevExpress.XtraEditors.LabelControl();
            this.glkNCaja = new DevExpress.XtraEditors.GridLookUpEdit();
            this.conCajaIdBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glkeViewNcaja = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCaja = new DevExpress.XtraGrid.Columns.GridColumn();
            this.concajadiarianumerocajaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glkTipoMov = new DevExpress.XtraEditors.GridLookUpEdit();
            this.factipocomprobanteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glkViewTp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMov = new DevExpress.XtraGrid.Columns.GridColumn();
            this.srhComprobante = new DevExpress.XtraEditors.SearchControl();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.glkTipoSaldo = new DevExpress.XtraEditors.GridLookUpEdit();
            this.factipopagoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clNmbPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipoSaldo = new DevExpress.XtraEditors.LabelControl();
            this.rpListadoCajDetallado = new FastReport.Report();
            this.cajcajadiariahistoricoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajcajadiariaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.cajcajadiariahistoricoencabezadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rpListadoCajResumido = new FastReport.Report();
            this.repImprimirCajaDiaria = new FastReport.Report();
            this.cajcajadiariaReporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repResumidoMemoria = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormaPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCajaDiaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariaBindingSourceMemoria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCajaDiaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdFecha)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoConcepto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhUsuario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkNCaja.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conCajaIdBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeViewNcaja)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.concajadiarianumerocajaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoMov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factipocomprobanteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkViewTp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoSaldo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.factipopagoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpListadoCajDetallado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoencabezadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpListadoCajResumido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImprimirCajaDiaria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariaReporteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repResumidoMemoria)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewFormaPago
            // 
            this.gridViewFormaPago.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFormaPago,
            this.colMontoFp,
            this.colMoneda,
            this.colTipoCambio});
            this.gridViewFormaPago.GridControl = this.grdCajaDiaria;
            this.gridViewFormaPago.Name = "gridViewFormaPago";
            this.gridViewFormaPago.OptionsMenu.EnableColumnMenu = false;
            this.gridViewFormaPago.OptionsView.ShowGroupPanel = false;
            // 
            // colFormaPago
            // 
            this.colFormaPago.Caption = "Forma de pago";
            this.colFormaPago.FieldName = "nombreFP";
            this.colFormaPago.Name = "colFormaPago";
            this.colFormaPago.OptionsColumn.AllowEdit = false;
            this.colFormaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colFormaPago.OptionsColumn.AllowMove = false;
            this.colFormaPago.OptionsColumn.ReadOnly = true;
            this.colFormaPago.OptionsFilter.AllowFilter = false;
            this.colFormaPago.Visible = true;
            this.colFormaPago.VisibleIndex = 0;
            // 
            // colMontoFp
            // 
            this.colMontoFp.Caption = "Monto";
            this.colMontoFp.ColumnEdit = this.repositoryItemTxtImporte;
            this.colMontoFp.FieldName = "montoFP";
            this.colMontoFp.Name = "colMontoFp";
            this.colMontoFp.OptionsColumn.AllowEdit = false;
            this.colMontoFp.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMontoFp.OptionsColumn.AllowMove = false;
            this.colMontoFp.OptionsColumn.ReadOnly = true;
            this.colMontoFp.OptionsFilter.AllowFilter = false;
            this.colMontoFp.Visible = true;
            this.colMontoFp.VisibleIndex = 1;
            // 
            // repositoryItemTxtImporte
            // 
            this.repositoryItemTxtImporte.AutoHeight = false;
            this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
            // 
            // colMoneda
            // 
            this.colMoneda.Caption = "gridColumn1";
            this.colMoneda.FieldName = "moneda";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.OptionsColumn.AllowEdit = false;
            this.colMoneda.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colMoneda.OptionsColumn.AllowMove = false;
            this.colMoneda.OptionsFilter.AllowFilter = false;
            this.colMoneda.Visible = true;
            this.colMoneda.VisibleIndex = 2;
            // 
            // colTipoCambio
            // 
            this.colTipoCambio.Caption = "gridColumn2";
            this.colTipoCambio.ColumnEdit = this.repositoryItemTxtImporte;
            this.colTipoCambio.FieldName = "tipoCambio";
            this.colTipoCambio.Name = "colTipoCambio";
            this.colTipoCambio.OptionsColumn.AllowEdit = false;
            this.colTipoCambio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.colTipoCambio.OptionsColumn.AllowMove = false;
            this.colTipoCambio.OptionsFilter.AllowFilter = false;
            this.colTipoCambio.Visible = true;
            this.colTipoCambio.VisibleIndex = 3;
            // 
            // grdCajaDiaria
            // 
            this.grdCajaDiaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.grdCajaDiaria.DataSource = this.cajcajadiariaBindingSourceMemoria;
            gridLevelNode1.LevelTemplate = this.gridViewFormaPago;
            gridLevelNode1.RelationName = "FormaPago";
            this.grdCajaDiaria.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdCajaDiaria.Location = new System.Drawing.Point(12, 88);
            this.grdCajaDiaria.MainView = this.gridViewCajaDiaria;
            this.grdCajaDiaria.Name = "grdCajaDiaria";
            this.grdCajaDiaria.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpdFecha,
            this.memoConcepto,
            this.repositoryItemTxtImporte});
            this.grdCajaDiaria.Size = new System.Drawing.Size(1001, 202);
            this.grdCajaDiaria.TabIndex = 6;
            this.grdCajaDiaria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCajaDiaria,
            this.gridViewFormaPago});
            this.grdCajaDiaria.Click += new System.EventHandler(this.grdCajaDiaria_Click);
            // 
            // cajcajadiariaBindingSourceMemoria
            // 
            this.cajcajadiariaBindingSourceMemoria.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_ObtieneCajaDiaria_Result);
            // 
            // gridViewCajaDiaria
            // 
            this.gridViewCajaDiaria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFecha,
            this.colEstado,
            this.colTipoMov,
            this.colUsuario,
            this.colComprobante,
            this.colImpTotal,
            this.colSaldo,
            this.colConcepto});
            this.gridViewCajaDiaria.GridControl = this.grdCajaDiaria;
            this.gridViewCajaDiaria.Name = "gridViewCajaDiaria";
            this.gridViewCajaDiaria.OptionsDetail.ShowDetailTabs = false;
            this.gridViewCajaDiaria.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCajaDiaria.OptionsView.ShowGroupPanel = false;
            this.gridViewCajaDiaria.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCajaDiaria_CustomDrawCell);
            this.gridViewCajaDiaria.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridViewCajaDiaria_MasterRowGetChildList);
            this.gridViewCajaDiaria.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridViewCajaDiaria_MasterRowGetRelationName);
            this.gridViewCajaDiaria.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridViewCajaDiaria_MasterRowGetRelationCount);
            this.gridViewCajaDiaria.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCajaDiaria_FocusedRowChanged);
            this.gridViewCajaDiaria.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewCajaDiaria_CustomUnboundColumnData);
            // 
            // colFecha
            // 
            this.colFecha.Caption = "Fecha";
            this.colFecha.ColumnEdit = this.rpdFecha;
            this.colFecha.FieldName = "cad_fecha_hora_tmp";
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowEdit = false;
            this.colFecha.OptionsColumn.AllowMove = false;
            this.colFecha.OptionsColumn.ReadOnly = true;
            this.colFecha.OptionsFilter.AllowFilter = false;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 1;
            this.colFecha.Width = 85;
            // 
            // rpdFecha
            // 
            this.rpdFecha.AutoHeight = false;
            this.rpdFecha.Mask.EditMask = "f";
            this.rpdFecha.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.rpdFecha.Name = "rpdFecha";
            // 
            // colEstado
            // 
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "caj_anulado_boo";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowEdit = false;
            this.colEstado.OptionsColumn.AllowMove = false;
            this.colEstado.OptionsColumn.ReadOnly = true;
            this.colEstado.OptionsFilter.AllowFilter = false;
            this.colEstado.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 0;
            this.colEstado.Width = 42;
            // 
            // colTipoMov
            // 
            this.colTipoMov.Caption = "Tipo Movimiento";
            this.colTipoMov.FieldName = "tco_nombre_nbr";
            this.colTipoMov.Name = "colTipoMov";
            this.colTipoMov.OptionsColumn.AllowEdit = false;
            this.colTipoMov.OptionsColumn.AllowMove = false;
            this.colTipoMov.OptionsColumn.ReadOnly = true;
            this.colTipoMov.OptionsFilter.AllowFilter = false;
            this.colTipoMov.Visible = true;
            this.colTipoMov.VisibleIndex = 2;
            this.colTipoMov.Width = 105;
            // 
            // colUsuario
            // 
            this.colUsuario.Caption = "Usuario";
            this.colUsuario.FieldName = "usr_nombre_nbr";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.OptionsColumn.AllowEdit = false;
            this.colUsuario.OptionsColumn.AllowMove = false;
            this.colUsuario.OptionsColumn.ReadOnly = true;
            this.colUsuario.OptionsFilter.AllowFilter = false;
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 7;
            this.colUsuario.Width = 82;
            // 
            // colComprobante
            // 
            this.colComprobante.Caption = "Comprobante";
            this.colComprobante.FieldName = "cad_comprobante_cpb";
            this.colComprobante.Name = "colComprobante";
            this.colComprobante.OptionsColumn.AllowEdit = false;
            this.colComprobante.OptionsColumn.AllowMove = false;
            this.colComprobante.OptionsColumn.ReadOnly = true;
            this.colComprobante.OptionsFilter.AllowFilter = false;
            this.colComprobante.Visible = true;
            this.colComprobante.VisibleIndex = 3;
            this.colComprobante.Width = 86;
            // 
            // colImpTotal
            // 
            this.colImpTotal.Caption = "Imp. Total";
            this.colImpTotal.ColumnEdit = this.repositoryItemTxtImporte;
            this.colImpTotal.FieldName = "cad_importe_imp";
            this.colImpTotal.Name = "colImpTotal";
            this.colImpTotal.OptionsColumn.AllowEdit = false;
            this.colImpTotal.OptionsColumn.AllowMove = false;
            this.colImpTotal.OptionsColumn.ReadOnly = true;
            this.colImpTotal.OptionsFilter.AllowFilter = false;
            this.colImpTotal.Visible = true;
            this.colImpTotal.VisibleIndex = 4;
            this.colImpTotal.Width = 88;
            // 
            // colSaldo
            // 
            this.colSaldo.Caption = "Saldo";
            this.colSaldo.ColumnEdit = this.repositoryItemTxtImporte;
            this.colSaldo.FieldName = "saldo";
            this.colSaldo.Name = "colSaldo";
            this.colSaldo.OptionsColumn.AllowEdit = false;
            this.colSaldo.OptionsColumn.AllowMove = false;
            this.colSaldo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colSaldo.OptionsColumn.ReadOnly = true;
            this.colSaldo.OptionsFilter.AllowFilter = false;
            this.colSaldo.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colSaldo.Visible = true;
            this.colSaldo.VisibleIndex = 5;
            this.colSaldo.Width = 80;
            // 
            // colConcepto
            // 
            this.colConcepto.Caption = "Concepto";
            this.colConcepto.ColumnEdit = this.memoConcepto;
            this.colConcepto.FieldName = "cad_descripcion_dsl";
            this.colConcepto.Name = "colConcepto";
            this.colConcepto.OptionsColumn.AllowMove = false;
            this.colConcepto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colConcepto.OptionsColumn.ReadOnly = true;
            this.colConcepto.OptionsFilter.AllowFilter = false;
            this.colConcepto.Visible = true;
            this.colConcepto.VisibleIndex = 6;
            this.colConcepto.Width = 108;
            // 
            // memoConcepto
            // 
            this.memoConcepto.AutoHeight = false;
            this.memoConcepto.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.memoConcepto.MaxLength = 300;
            this.memoConcepto.Name = "memoConcepto";
            this.memoConcepto.ShowIcon = false;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnApertura);
            this.panelControl1.Controls.Add(this.btnArqueo);
            this.panelControl1.Controls.Add(this.btnImprimir);
            this.panelControl1.Controls.Add(this.btnAnular);
            this.panelControl1.Controls.Add(this.btnAgregar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1025, 74);
            this.panelControl1.TabIndex = 44;
            // 
            // btnApertura
            // 
            this.btnApertura.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApertura.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnApertura.Image = global::PuntoVentas.CajaDiaria.Properties.Resources.AbrirCajaDiaria;
            this.btnApertura.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnApertura.Location = new System.Drawing.Point(967, 11);
            this.btnApertura.Margin = new System.Windows.Forms.Padding(2);
            this.btnApertura.Name = "btnApertura";
            this.btnApertura.Size = new System.Drawing.Size(54, 54);
            this.btnApertura.TabIndex = 12;
            this.btnApertura.ToolTip = "Agregar nueva familia de tallas";
            this.btnApertura.Click += new System.EventHandler(this.btnApertura_Click);
            // 
            // btnArqueo
            // 
            this.btnArqueo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArqueo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnArqueo.Image = global::PuntoVentas.CajaDiaria.Properties.Resources.ArqueoCajaDiaria;
            this.btnArqueo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnArqueo.Location = new System.Drawing.Point(909, 11);
            this.btnArqueo.Margin = new System.Windows.Forms.Padding(2);
            this.btnArqueo.Name = "btnArqueo";
            this.btnArqueo.Size = new System.Drawing.Size(54, 54);
            this.btnArqueo.TabIndex = 11;
            this.btnArqueo.ToolTip = "Agregar nueva familia de tallas";
            this.btnArqueo.Click += new System.EventHandler(this.btnArqueo_Click);
            // 
            // btnImprimir
            // 
            this.btnImprimir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImprimir.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnImprimir.Image = global::PuntoVentas.CajaDiaria.Properties.Resources._14_Imprimir;
            this.btnImprimir.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnImprimir.Location = new System.Drawing.Point(851, 11);
            this.btnImprimir.Margin = new System.Windows.Forms.Padding(2);
            this.btnImprimir.Name = "btnImprimir";
            this.btnImprimir.Size = new System.Drawing.Size(54, 54);
            this.btnImprimir.TabIndex = 10;
            this.btnImprimir.ToolTip = "Agregar nueva familia de tallas";
            this.btnImprimir.Click += new System.EventHandler(this.btnImprimir_Click);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAnular.Enabled = false;
            this.btnAnular.Image = global::PuntoVentas.CajaDiaria.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAnular.Location = new System.Drawing.Point(793, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 8;
            this.btnAnular.ToolTip = "Agregar nueva familia de tallas";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregar.Image = global::PuntoVentas.CajaDiaria.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregar.Location = new System.Drawing.Point(735, 11);
            this.btnAgregar.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 7;
            this.btnAgregar.ToolTip = "Agregar nueva familia de tallas";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // dtpDesde
            // 
            this.dtpDesde.EditValue = null;
            this.dtpDesde.Location = new System.Drawing.Point(105, 17);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpDesde.Size = new System.Drawing.Size(100, 20);
            this.dtpDesde.TabIndex = 0;
            this.dtpDesde.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // dtpHasta
            // 
            this.dtpHasta.EditValue = null;
            this.dtpHasta.Location = new System.Drawing.Point(105, 43);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpHasta.Size = new System.Drawing.Size(100, 20);
            this.dtpHasta.TabIndex = 1;
            this.dtpHasta.EditValueChanged += new System.EventHandler(this.dtpDesde_EditValueChanged);
            // 
            // srhUsuario
            // 
            this.srhUsuario.Location = new System.Drawing.Point(242, 17);
            this.srhUsuario.Name = "srhUsuario";
            this.srhUsuario.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhUsuario.Size = new System.Drawing.Size(362, 20);
            this.srhUsuario.TabIndex = 2;
            this.srhUsuario.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhUsuario_KeyPress);
            // 
            // lblDesde
            // 
            this.lblDesde.Location = new System.Drawing.Point(69, 20);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 49;
            this.lblDesde.Text = "Desde";
            // 
            // lblHasta
            // 
            this.lblHasta.Location = new System.Drawing.Point(71, 46);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 50;
            this.lblHasta.Text = "Hasta";
            // 
            // lblNcaja
            // 
            this.lblNcaja.Location = new System.Drawing.Point(909, 20);
            this.lblNcaja.Name = "lblNcaja";
            this.lblNcaja.Size = new System.Drawing.Size(35, 13);
            this.lblNcaja.TabIndex = 51;
            this.lblNcaja.Text = "N° caja";
            // 
            // lblTipoMov
            // 
            this.lblTipoMov.Location = new System.Drawing.Point(639, 46);
            this.lblTipoMov.Name = "lblTipoMov";
            this.lblTipoMov.Size = new System.Drawing.Size(77, 13);
            this.lblTipoMov.TabIndex = 52;
            this.lblTipoMov.Text = "Tipo movimiento";
            // 
            // glkNCaja
            // 
            this.glkNCaja.Location = new System.Drawing.Point(953, 17);
            this.glkNCaja.Name = "glkNCaja";
            this.glkNCaja.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkNCaja.Properties.DataSource = this.conCajaIdBindingSource;
            this.glkNCaja.Properties.DisplayMember = "valor";
            this.glkNCaja.Properties.NullText = "";
            this.glkNCaja.Properties.ValueMember = "idConCaja";
            this.glkNCaja.Properties.View = this.glkeViewNcaja;
            this.glkNCaja.Size = new System.Drawing.Size(60, 20);
            this.glkNCaja.TabIndex = 4;
            this.glkNCaja.EditValueChanged += new System.EventHandler(this.glkNCaja_EditValueChanged);
            // 
            // conCajaIdBindingSource
            // 
            this.conCajaIdBindingSource.DataSource = typeof(PuntoVentas.CajaDiaria.Modelos.ConCajaId);
            // 
            // glkeViewNcaja
            // 
            this.glkeViewNcaja.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCaja});
            this.glkeViewNcaja.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.glkeViewNcaja.Name = "glkeViewNcaja";
            this.glkeViewNcaja.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.glkeViewNcaja.OptionsView.ShowGroupPanel = false;
            // 
            // colCaja
            // 
            this.colCaja.FieldName = "valor";
            this.colCaja.Name = "colCaja";
            this.colCaja.OptionsColumn.ShowCaption = false;
            this.colCaja.OptionsFilter.AllowFilter = false;
            this.colCaja.Visible = true;
            this.colCaja.VisibleIndex = 0;
            // 
            // concajadiarianumerocajaBindingSource
            // 
            this.concajadiarianumerocajaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_caja_diaria_numero_caja);
            // 
            // glkTipoMov
            // 
            this.glkTipoMov.Location = new System.Drawing.Point(730, 43);
            this.glkTipoMov.Name = "glkTipoMov";
            this.glkTipoMov.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoMov.Properties.DataSource = this.factipocomprobanteBindingSource;
            this.glkTipoMov.Properties.DisplayMember = "tco_nombre_nbr";
            this.glkTipoMov.Properties.NullText = "";
            this.glkTipoMov.Properties.ValueMember = "tco_id_idt";
            this.glkTipoMov.Properties.View = this.glkViewTp;
            this.glkTipoMov.Size = new System.Drawing.Size(148, 20);
            this.glkTipoMov.TabIndex = 5;
            this.glkTipoMov.EditValueChanged += new System.EventHandler(this.glkNCaja_EditValueChanged);
            // 
            // factipocomprobanteBindingSource
            // 
            this.factipocomprobanteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_tipo_comprobante);
            // 
            // glkViewTp
            // 
            this.glkViewTp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMov});
            this.glkViewTp.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.glkViewTp.Name = "glkViewTp";
            this.glkViewTp.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.glkViewTp.OptionsView.ShowGroupPanel = false;
            // 
            // colMov
            // 
            this.colMov.FieldName = "tco_nombre_nbr";
            this.colMov.Name = "colMov";
            this.colMov.OptionsColumn.ShowCaption = false;
            this.colMov.OptionsFilter.AllowFilter = false;
            this.colMov.Visible = true;
            this.colMov.VisibleIndex = 0;
            // 
            // srhComprobante
            // 
            this.srhComprobante.Location = new System.Drawing.Point(242, 43);
            this.srhComprobante.Name = "srhComprobante";
            this.srhComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhComprobante.Size = new System.Drawing.Size(362, 20);
            this.srhComprobante.TabIndex = 3;
            this.srhComprobante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhUsuario_KeyPress);
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panelPrincipal.Controls.Add(this.glkTipoSaldo);
            this.panelPrincipal.Controls.Add(this.lblTipoSaldo);
            this.panelPrincipal.Controls.Add(this.srhComprobante);
            this.panelPrincipal.Controls.Add(this.grdCajaDiaria);
            this.panelPrincipal.Controls.Add(this.glkTipoMov);
            this.panelPrincipal.Controls.Add(this.glkNCaja);
            this.panelPrincipal.Controls.Add(this.lblTipoMov);
            this.panelPrincipal.Controls.Add(this.lblNcaja);
            this.panelPrincipal.Controls.Add(this.lblHasta);
            this.panelPrincipal.Controls.Add(this.lblDesde);
            this.panelPrincipal.Controls.Add(this.srhUsuario);
            this.panelPrincipal.Controls.Add(this.dtpHasta);
            this.panelPrincipal.Controls.Add(this.dtpDesde);
            this.panelPrincipal.Location = new System.Drawing.Point(0, 79);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(1025, 318);
            this.panelPrincipal.TabIndex = 57;
            // 
            // glkTipoSaldo
            // 
            this.glkTipoSaldo.EditValue = "";
            this.glkTipoSaldo.Location = new System.Drawing.Point(730, 17);
            this.glkTipoSaldo.Name = "glkTipoSaldo";
            this.glkTipoSaldo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoSaldo.Properties.DataSource = this.factipopagoBindingSource;
            this.glkTipoSaldo.Properties.DisplayMember = "tpg_nombre_nbr";
            this.glkTipoSaldo.Properties.NullText = "";
            this.glkTipoSaldo.Properties.ValueMember = "tpg_id_idt";
            this.glkTipoSaldo.Properties.View = this.gridLookUpEdit1View;
            this.glkTipoSaldo.Size = new System.Drawing.Size(148, 20);
            this.glkTipoSaldo.TabIndex = 54;
            this.glkTipoSaldo.EditValueChanged += new System.EventHandler(this.glkNCaja_EditValueChanged);
            // 
            // factipopagoBindingSource
            // 
            this.factipopagoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_tipo_pago);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clNmbPago});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // clNmbPago
            // 
            this.clNmbPago.Caption = "gridColumn1";
            this.clNmbPago.FieldName = "tpg_nombre_nbr";
            this.clNmbPago.Name = "clNmbPago";
            this.clNmbPago.Visible = true;
            this.clNmbPago.VisibleIndex = 0;
            // 
            // lblTipoSaldo
            // 
            this.lblTipoSaldo.Location = new System.Drawing.Point(641, 20);
            this.lblTipoSaldo.Name = "lblTipoSaldo";
            this.lblTipoSaldo.Size = new System.Drawing.Size(75, 13);
            this.lblTipoSaldo.TabIndex = 53;
            this.lblTipoSaldo.Text = "Saldo a mostrar";
            // 
            // rpListadoCajDetallado
            // 
            this.rpListadoCajDetallado.ReportResourceString = resources.GetString("rpListadoCajDetallado.ReportResourceString");
            this.rpListadoCajDetallado.RegisterData(this.cajcajadiariahistoricoBindingSource, "cajcajadiariahistoricoBindingSource");
            // 
            // cajcajadiariahistoricoBindingSource
            // 
            this.cajcajadiariahistoricoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_caja_diaria_historico);
            // 
            // cajcajadiariaBindingSource
            // 
            this.cajcajadiariaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_caja_diaria);
            // 
            // cajcajadiariahistoricoencabezadoBindingSource
            // 
            this.cajcajadiariahistoricoencabezadoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_caja_diaria_historico_encabezado);
            // 
            // rpListadoCajResumido
            // 
            this.rpListadoCajResumido.ReportResourceString = resources.GetString("rpListadoCajResumido.ReportResourceString");
            // 
            // repImprimirCajaDiaria
            // 
            this.repImprimirCajaDiaria.ReportResourceString = resources.GetString("repImprimirCajaDiaria.ReportResourceString");
            this.repImprimirCajaDiaria.RegisterData(this.cajcajadiariaBindingSource, "cajcajadiariaBindingSource");
            // 
            // cajcajadiariaReporteBindingSource
            // 
            this.cajcajadiariaReporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_caja_diaria);
            // 
            // repResumidoMemoria
            // 
            this.repResumidoMemoria.ReportResourceString = resources.GetString("repResumidoMemoria.ReportResourceString");
            // 
            // FrmCajaDiariaPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 409);
            this.Controls.Add(this.panelPrincipal);
            this.Controls.Add(this.panelControl1);
            this.Name = "FrmCajaDiariaPrincipal";
            this.Text = "FrmCajaDiariaPrincipal";
            this.Shown += new System.EventHandler(this.FrmCajaDiariaPrincipal_Shown);
            this.Resize += new System.EventHandler(this.FrmCajaDiariaPrincipal_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewFormaPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdCajaDiaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariaBindingSourceMemoria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCajaDiaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdFecha)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoConcepto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhUsuario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkNCaja.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conCajaIdBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkeViewNcaja)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.concajadiarianumerocajaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoMov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factipocomprobanteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkViewTp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoSaldo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.factipopagoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpListadoCajDetallado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoencabezadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpListadoCajResumido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repImprimirCajaDiaria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariaReporteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repResumidoMemoria)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
