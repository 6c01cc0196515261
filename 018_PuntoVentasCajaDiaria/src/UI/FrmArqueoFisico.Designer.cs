namespace PuntoVentas.CajaDiaria.UI
{
    partial class FrmArqueoFisico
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmArqueoFisico));
            this.gridViewChildTipoMoneda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ccolTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdTotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ccolCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpdCantidadLista = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.ccolValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ccolNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTipoMoneda = new DevExpress.XtraGrid.GridControl();
            this.spArqueoFisicoResultBindingSource = new System.Windows.Forms.BindingSource();
            this.gridViewTipoMoneda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colidMonedaProviene = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombrePadre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdTotalesMoneda = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewMoneda = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandMoneda = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIdMoneda = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNombreMoneda = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpdCantidadTMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdTotalesTarjeta = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewTarjeta = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandTarjeta = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIdMoneda1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNombreMoneda1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpdTotalTarjeta = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdTotalesCheque = new DevExpress.XtraGrid.GridControl();
            this.bandedGridViewCheque = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandCheque = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIdMoneda2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNombreMoneda2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotal2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rpdTotalCheque = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.totalesMonedaBindingSource = new System.Windows.Forms.BindingSource();
            this.btnCerrar = new DevExpress.XtraEditors.SimpleButton();
            this.btnArqueo = new DevExpress.XtraEditors.SimpleButton();
            this.rptArqueoFisico = new FastReport.Report();
            this.arqueoFisicoBindingSource = new System.Windows.Forms.BindingSource();
            this.cajcajadiariahistoricoencabezadoBindingSource = new System.Windows.Forms.BindingSource();
            this.caj_ArqueoFisicosinDB = new FastReport.Report();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChildTipoMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCantidadLista)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTipoMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spArqueoFisicoResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTipoMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotalesMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCantidadTMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotalesTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdTotalTarjeta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotalesCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdTotalCheque)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalesMonedaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptArqueoFisico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arqueoFisicoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoencabezadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caj_ArqueoFisicosinDB)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewChildTipoMoneda
            // 
            this.gridViewChildTipoMoneda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ccolTotal,
            this.ccolCantidad,
            this.ccolValor,
            this.ccolNombre});
            this.gridViewChildTipoMoneda.GridControl = this.grdTipoMoneda;
            this.gridViewChildTipoMoneda.Name = "gridViewChildTipoMoneda";
            this.gridViewChildTipoMoneda.OptionsView.ShowGroupPanel = false;
            this.gridViewChildTipoMoneda.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewChildTipoMoneda_CellValueChanged);
            // 
            // ccolTotal
            // 
            this.ccolTotal.Caption = "Total";
            this.ccolTotal.ColumnEdit = this.rpdTotal;
            this.ccolTotal.FieldName = "Total";
            this.ccolTotal.Name = "ccolTotal";
            this.ccolTotal.OptionsColumn.ReadOnly = true;
            this.ccolTotal.OptionsFilter.AllowFilter = false;
            this.ccolTotal.Visible = true;
            this.ccolTotal.VisibleIndex = 3;
            // 
            // rpdTotal
            // 
            this.rpdTotal.AutoHeight = false;
            this.rpdTotal.Mask.UseMaskAsDisplayFormat = true;
            this.rpdTotal.Name = "rpdTotal";
            // 
            // ccolCantidad
            // 
            this.ccolCantidad.Caption = "Cantidad";
            this.ccolCantidad.ColumnEdit = this.rpdCantidadLista;
            this.ccolCantidad.FieldName = "Cantidad";
            this.ccolCantidad.Name = "ccolCantidad";
            this.ccolCantidad.OptionsFilter.AllowFilter = false;
            this.ccolCantidad.Visible = true;
            this.ccolCantidad.VisibleIndex = 2;
            // 
            // rpdCantidadLista
            // 
            this.rpdCantidadLista.AutoHeight = false;
            this.rpdCantidadLista.Mask.UseMaskAsDisplayFormat = true;
            this.rpdCantidadLista.Name = "rpdCantidadLista";
            // 
            // ccolValor
            // 
            this.ccolValor.Caption = "Valor";
            this.ccolValor.ColumnEdit = this.rpdTotal;
            this.ccolValor.FieldName = "Valor";
            this.ccolValor.Name = "ccolValor";
            this.ccolValor.OptionsColumn.ReadOnly = true;
            this.ccolValor.OptionsFilter.AllowFilter = false;
            this.ccolValor.Visible = true;
            this.ccolValor.VisibleIndex = 1;
            // 
            // ccolNombre
            // 
            this.ccolNombre.Caption = "Nombre";
            this.ccolNombre.FieldName = "NombreDenominacion";
            this.ccolNombre.Name = "ccolNombre";
            this.ccolNombre.OptionsColumn.ReadOnly = true;
            this.ccolNombre.OptionsFilter.AllowFilter = false;
            this.ccolNombre.Visible = true;
            this.ccolNombre.VisibleIndex = 0;
            // 
            // grdTipoMoneda
            // 
            this.grdTipoMoneda.DataSource = this.spArqueoFisicoResultBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewChildTipoMoneda;
            gridLevelNode1.RelationName = "Denominaciones";
            this.grdTipoMoneda.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdTipoMoneda.Location = new System.Drawing.Point(12, 58);
            this.grdTipoMoneda.MainView = this.gridViewTipoMoneda;
            this.grdTipoMoneda.Name = "grdTipoMoneda";
            this.grdTipoMoneda.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpdCantidadLista,
            this.rpdTotal});
            this.grdTipoMoneda.Size = new System.Drawing.Size(650, 180);
            this.grdTipoMoneda.TabIndex = 0;
            this.grdTipoMoneda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTipoMoneda,
            this.gridViewChildTipoMoneda});
            // 
            // spArqueoFisicoResultBindingSource
            // 
            this.spArqueoFisicoResultBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_Arqueo_Fisico_Result);
            // 
            // gridViewTipoMoneda
            // 
            this.gridViewTipoMoneda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colidMonedaProviene,
            this.colNombrePadre});
            this.gridViewTipoMoneda.GridControl = this.grdTipoMoneda;
            this.gridViewTipoMoneda.GroupFormat = " [#image]{1}";
            this.gridViewTipoMoneda.Name = "gridViewTipoMoneda";
            this.gridViewTipoMoneda.OptionsDetail.ShowDetailTabs = false;
            this.gridViewTipoMoneda.OptionsView.ShowColumnHeaders = false;
            this.gridViewTipoMoneda.OptionsView.ShowGroupPanel = false;
            this.gridViewTipoMoneda.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.gridViewTipoMoneda_MasterRowGetChildList);
            this.gridViewTipoMoneda.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.gridViewTipoMoneda_MasterRowGetRelationName);
            this.gridViewTipoMoneda.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.gridViewTipoMoneda_MasterRowGetRelationCount);
            // 
            // colidMonedaProviene
            // 
            this.colidMonedaProviene.FieldName = "idMonedaProviene";
            this.colidMonedaProviene.Name = "colidMonedaProviene";
            // 
            // colNombrePadre
            // 
            this.colNombrePadre.FieldName = "NombrePadre";
            this.colNombrePadre.Name = "colNombrePadre";
            this.colNombrePadre.OptionsColumn.ReadOnly = true;
            this.colNombrePadre.OptionsFilter.AllowFilter = false;
            this.colNombrePadre.Visible = true;
            this.colNombrePadre.VisibleIndex = 0;
            // 
            // grdTotalesMoneda
            // 
            this.grdTotalesMoneda.Location = new System.Drawing.Point(12, 244);
            this.grdTotalesMoneda.MainView = this.bandedGridViewMoneda;
            this.grdTotalesMoneda.Name = "grdTotalesMoneda";
            this.grdTotalesMoneda.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpdCantidadTMoneda});
            this.grdTotalesMoneda.Size = new System.Drawing.Size(650, 113);
            this.grdTotalesMoneda.TabIndex = 1;
            this.grdTotalesMoneda.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewMoneda});
            // 
            // bandedGridViewMoneda
            // 
            this.bandedGridViewMoneda.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandMoneda});
            this.bandedGridViewMoneda.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIdMoneda,
            this.colNombreMoneda,
            this.colTotal});
            this.bandedGridViewMoneda.GridControl = this.grdTotalesMoneda;
            this.bandedGridViewMoneda.Name = "bandedGridViewMoneda";
            this.bandedGridViewMoneda.OptionsView.ShowGroupPanel = false;
            // 
            // gridBandMoneda
            // 
            this.gridBandMoneda.Caption = "Totales por moneda";
            this.gridBandMoneda.Columns.Add(this.colIdMoneda);
            this.gridBandMoneda.Columns.Add(this.colNombreMoneda);
            this.gridBandMoneda.Columns.Add(this.colTotal);
            this.gridBandMoneda.Name = "gridBandMoneda";
            this.gridBandMoneda.VisibleIndex = 0;
            this.gridBandMoneda.Width = 150;
            // 
            // colIdMoneda
            // 
            this.colIdMoneda.FieldName = "IdMoneda";
            this.colIdMoneda.Name = "colIdMoneda";
            // 
            // colNombreMoneda
            // 
            this.colNombreMoneda.FieldName = "NombreMoneda";
            this.colNombreMoneda.Name = "colNombreMoneda";
            this.colNombreMoneda.OptionsColumn.ReadOnly = true;
            this.colNombreMoneda.OptionsFilter.AllowFilter = false;
            this.colNombreMoneda.Visible = true;
            // 
            // colTotal
            // 
            this.colTotal.ColumnEdit = this.rpdCantidadTMoneda;
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.OptionsColumn.ReadOnly = true;
            this.colTotal.OptionsFilter.AllowFilter = false;
            this.colTotal.Visible = true;
            // 
            // rpdCantidadTMoneda
            // 
            this.rpdCantidadTMoneda.AutoHeight = false;
            this.rpdCantidadTMoneda.Mask.UseMaskAsDisplayFormat = true;
            this.rpdCantidadTMoneda.Name = "rpdCantidadTMoneda";
            // 
            // grdTotalesTarjeta
            // 
            this.grdTotalesTarjeta.Location = new System.Drawing.Point(12, 363);
            this.grdTotalesTarjeta.MainView = this.bandedGridViewTarjeta;
            this.grdTotalesTarjeta.Name = "grdTotalesTarjeta";
            this.grdTotalesTarjeta.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpdTotalTarjeta});
            this.grdTotalesTarjeta.Size = new System.Drawing.Size(650, 112);
            this.grdTotalesTarjeta.TabIndex = 2;
            this.grdTotalesTarjeta.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewTarjeta});
            // 
            // bandedGridViewTarjeta
            // 
            this.bandedGridViewTarjeta.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandTarjeta});
            this.bandedGridViewTarjeta.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIdMoneda1,
            this.colNombreMoneda1,
            this.colTotal1});
            this.bandedGridViewTarjeta.GridControl = this.grdTotalesTarjeta;
            this.bandedGridViewTarjeta.Name = "bandedGridViewTarjeta";
            this.bandedGridViewTarjeta.OptionsView.ShowGroupPanel = false;
            // 
            // gridBandTarjeta
            // 
            this.gridBandTarjeta.Caption = "Totales por tarjeta";
            this.gridBandTarjeta.Columns.Add(this.colIdMoneda1);
            this.gridBandTarjeta.Columns.Add(this.colNombreMoneda1);
            this.gridBandTarjeta.Columns.Add(this.colTotal1);
            this.gridBandTarjeta.Name = "gridBandTarjeta";
            this.gridBandTarjeta.VisibleIndex = 0;
            this.gridBandTarjeta.Width = 150;
            // 
            // colIdMoneda1
            // 
            this.colIdMoneda1.FieldName = "IdMoneda";
            this.colIdMoneda1.Name = "colIdMoneda1";
            this.colIdMoneda1.OptionsFilter.AllowFilter = false;
            // 
            // colNombreMoneda1
            // 
            this.colNombreMoneda1.FieldName = "NombreMoneda";
            this.colNombreMoneda1.Name = "colNombreMoneda1";
            this.colNombreMoneda1.OptionsColumn.ReadOnly = true;
            this.colNombreMoneda1.OptionsFilter.AllowFilter = false;
            this.colNombreMoneda1.Visible = true;
            // 
            // colTotal1
            // 
            this.colTotal1.ColumnEdit = this.rpdTotalTarjeta;
            this.colTotal1.FieldName = "Total";
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.OptionsFilter.AllowFilter = false;
            this.colTotal1.Visible = true;
            // 
            // rpdTotalTarjeta
            // 
            this.rpdTotalTarjeta.AutoHeight = false;
            this.rpdTotalTarjeta.Mask.UseMaskAsDisplayFormat = true;
            this.rpdTotalTarjeta.Name = "rpdTotalTarjeta";
            // 
            // grdTotalesCheque
            // 
            this.grdTotalesCheque.Location = new System.Drawing.Point(12, 481);
            this.grdTotalesCheque.MainView = this.bandedGridViewCheque;
            this.grdTotalesCheque.Name = "grdTotalesCheque";
            this.grdTotalesCheque.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpdTotalCheque});
            this.grdTotalesCheque.Size = new System.Drawing.Size(650, 112);
            this.grdTotalesCheque.TabIndex = 3;
            this.grdTotalesCheque.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.bandedGridViewCheque});
            // 
            // bandedGridViewCheque
            // 
            this.bandedGridViewCheque.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandCheque});
            this.bandedGridViewCheque.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colIdMoneda2,
            this.colNombreMoneda2,
            this.colTotal2});
            this.bandedGridViewCheque.GridControl = this.grdTotalesCheque;
            this.bandedGridViewCheque.Name = "bandedGridViewCheque";
            this.bandedGridViewCheque.OptionsView.ShowGroupPanel = false;
            // 
            // gridBandCheque
            // 
            this.gridBandCheque.Caption = "Totales por cheque";
            this.gridBandCheque.Columns.Add(this.colIdMoneda2);
            this.gridBandCheque.Columns.Add(this.colNombreMoneda2);
            this.gridBandCheque.Columns.Add(this.colTotal2);
            this.gridBandCheque.Name = "gridBandCheque";
            this.gridBandCheque.VisibleIndex = 0;
            this.gridBandCheque.Width = 150;
            // 
            // colIdMoneda2
            // 
            this.colIdMoneda2.FieldName = "IdMoneda";
            this.colIdMoneda2.Name = "colIdMoneda2";
            // 
            // colNombreMoneda2
            // 
            this.colNombreMoneda2.FieldName = "NombreMoneda";
            this.colNombreMoneda2.Name = "colNombreMoneda2";
            this.colNombreMoneda2.OptionsColumn.ReadOnly = true;
            this.colNombreMoneda2.OptionsFilter.AllowFilter = false;
            this.colNombreMoneda2.Visible = true;
            // 
            // colTotal2
            // 
            this.colTotal2.ColumnEdit = this.rpdTotalCheque;
            this.colTotal2.FieldName = "Total";
            this.colTotal2.Name = "colTotal2";
            this.colTotal2.OptionsFilter.AllowFilter = false;
            this.colTotal2.Visible = true;
            // 
            // rpdTotalCheque
            // 
            this.rpdTotalCheque.AutoHeight = false;
            this.rpdTotalCheque.Mask.UseMaskAsDisplayFormat = true;
            this.rpdTotalCheque.Name = "rpdTotalCheque";
            // 
            // totalesMonedaBindingSource
            // 
            this.totalesMonedaBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.TotalesMoneda);
            // 
            // btnCerrar
            // 
            this.btnCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCerrar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnCerrar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCerrar.Image = global::PuntoVentas.CajaDiaria.Properties.Resources._65_Cerrar;
            this.btnCerrar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnCerrar.Location = new System.Drawing.Point(630, 11);
            this.btnCerrar.Margin = new System.Windows.Forms.Padding(2);
            this.btnCerrar.Name = "btnCerrar";
            this.btnCerrar.Size = new System.Drawing.Size(32, 32);
            this.btnCerrar.TabIndex = 15;
            this.btnCerrar.ToolTip = "Cerrar formulario";
            this.btnCerrar.Click += new System.EventHandler(this.btnCerrar_Click);
            // 
            // btnArqueo
            // 
            this.btnArqueo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnArqueo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnArqueo.Image = global::PuntoVentas.CajaDiaria.Properties.Resources._45_Aceptar;
            this.btnArqueo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnArqueo.Location = new System.Drawing.Point(594, 11);
            this.btnArqueo.Margin = new System.Windows.Forms.Padding(2);
            this.btnArqueo.Name = "btnArqueo";
            this.btnArqueo.Size = new System.Drawing.Size(32, 32);
            this.btnArqueo.TabIndex = 14;
            this.btnArqueo.ToolTip = "Procesar arqueo";
            this.btnArqueo.Click += new System.EventHandler(this.btnArqueo_Click);
            // 
            // rptArqueoFisico
            // 
            this.rptArqueoFisico.ReportResourceString = resources.GetString("rptArqueoFisico.ReportResourceString");
            this.rptArqueoFisico.RegisterData(this.arqueoFisicoBindingSource, "arqueoFisicoBindingSource");
            // 
            // arqueoFisicoBindingSource
            // 
            this.arqueoFisicoBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.ArqueoFisico);
            // 
            // cajcajadiariahistoricoencabezadoBindingSource
            // 
            this.cajcajadiariahistoricoencabezadoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.caj_caja_diaria_historico_encabezado);
            // 
            // caj_ArqueoFisicosinDB
            // 
            this.caj_ArqueoFisicosinDB.ReportResourceString = resources.GetString("caj_ArqueoFisicosinDB.ReportResourceString");
            this.caj_ArqueoFisicosinDB.RegisterData(this.arqueoFisicoBindingSource, "arqueoFisicoBindingSource");
            // 
            // FrmArqueoFisico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCerrar;
            this.ClientSize = new System.Drawing.Size(674, 595);
            this.Controls.Add(this.btnCerrar);
            this.Controls.Add(this.btnArqueo);
            this.Controls.Add(this.grdTotalesCheque);
            this.Controls.Add(this.grdTotalesTarjeta);
            this.Controls.Add(this.grdTotalesMoneda);
            this.Controls.Add(this.grdTipoMoneda);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmArqueoFisico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Arqueo";
            this.Shown += new System.EventHandler(this.FrmArqueoFisico_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewChildTipoMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCantidadLista)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTipoMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spArqueoFisicoResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewTipoMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotalesMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdCantidadTMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotalesTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdTotalTarjeta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTotalesCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bandedGridViewCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpdTotalCheque)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalesMonedaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptArqueoFisico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arqueoFisicoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cajcajadiariahistoricoencabezadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caj_ArqueoFisicosinDB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdTipoMoneda;
        private DevExpress.XtraGrid.GridControl grdTotalesMoneda;
        private DevExpress.XtraGrid.GridControl grdTotalesTarjeta;
        private DevExpress.XtraGrid.GridControl grdTotalesCheque;
        private System.Windows.Forms.BindingSource spArqueoFisicoResultBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewTipoMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colidMonedaProviene;
        private DevExpress.XtraGrid.Columns.GridColumn colNombrePadre;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewChildTipoMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn ccolTotal;
        private DevExpress.XtraGrid.Columns.GridColumn ccolCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn ccolValor;
        private DevExpress.XtraGrid.Columns.GridColumn ccolNombre;
        private System.Windows.Forms.BindingSource totalesMonedaBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewMoneda;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandMoneda;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdMoneda;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNombreMoneda;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotal;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewTarjeta;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandTarjeta;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdMoneda1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNombreMoneda1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotal1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView bandedGridViewCheque;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandCheque;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdMoneda2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNombreMoneda2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotal2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdCantidadLista;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdCantidadTMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdTotalTarjeta;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdTotalCheque;
        private DevExpress.XtraEditors.SimpleButton btnCerrar;
        private DevExpress.XtraEditors.SimpleButton btnArqueo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rpdTotal;
        private FastReport.Report rptArqueoFisico;
        private System.Windows.Forms.BindingSource arqueoFisicoBindingSource;
        private System.Windows.Forms.BindingSource cajcajadiariahistoricoencabezadoBindingSource;
        private FastReport.Report caj_ArqueoFisicosinDB;
    }
}
