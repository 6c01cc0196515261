using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Layout;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Common;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;

namespace PuntoVentas.Proveedores.UI
{
    public partial class FrmProveedoresPrincipal : FormularioUsuarioAutenticado
    {
        #region Metodos

    /// <summary>
    /// Designer-generated layout. The pay-records grid expands each account row into a child view
    /// through the "view_pagos_cuenta_pagar_proveedor" relation, which the MasterRow handlers must
    /// supply.
    /// </summary>
    private void InitializeComponent() {
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
      this.viewAbonoCuentaPagar = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmAbonoCuentaComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmAbonoCuentaTipo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmAbnonoCuentaMonto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemTxtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.grdCuentasPagarProveedor = new DevExpress.XtraGrid.GridControl();
      this.comcuentapagarproveedorBindingSource = new System.Windows.Forms.BindingSource();
      this.viewCuentaPorPagar = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmCuentaPagarComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmCuentaPagarMonto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmCuentaPagarSaldo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmCuentaPagarFecha = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmCuentaPagarPagar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnPagarCuenta = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
      this.lstProveedores = new DevExpress.XtraEditors.ListBoxControl();
      this.comproveedorBindingSource = new System.Windows.Forms.BindingSource();
      this.srhBuscaProveedor = new DevExpress.XtraEditors.SearchControl();
      this.tbcTabControl = new DevExpress.XtraTab.XtraTabControl();
      this.tabInfoProveedor = new DevExpress.XtraTab.XtraTabPage();
      this.edtRtnProveedor = new DevExpress.XtraEditors.TextEdit();
      this.lblRtn = new DevExpress.XtraEditors.LabelControl();
      this.chkExentoProveedor = new DevExpress.XtraEditors.CheckEdit();
      this.memObservacionesProveedor = new DevExpress.XtraEditors.MemoEdit();
      this.lblObservacionesProveedores = new DevExpress.XtraEditors.LabelControl();
      this.cmbCategoriaProveedor = new DevExpress.XtraEditors.GridLookUpEdit();
      this.comcategoriaproveedorBindingSource = new System.Windows.Forms.BindingSource();
      this.viewCategoriaProveedor = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmNombreCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
      this.edtContactoProveedor = new DevExpress.XtraEditors.TextEdit();
      this.dtpFechaProveedor = new DevExpress.XtraEditors.CustomDateEdit();
      this.edtCedulaProveedor = new DevExpress.XtraEditors.TextEdit();
      this.edtCodigoProveedor = new DevExpress.XtraEditors.TextEdit();
      this.edtNombreCompleto = new DevExpress.XtraEditors.TextEdit();
      this.lblCategoriaProveedor = new DevExpress.XtraEditors.LabelControl();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.lblFechaProveedor = new DevExpress.XtraEditors.LabelControl();
      this.lblContactoProveedor = new DevExpress.XtraEditors.LabelControl();
      this.lblCedulaProveedor = new DevExpress.XtraEditors.LabelControl();
      this.lblCodigoProveedor = new DevExpress.XtraEditors.LabelControl();
      this.lblNombreCompleto = new DevExpress.XtraEditors.LabelControl();
      this.tabComunicacionProveedor = new DevExpress.XtraTab.XtraTabPage();
      this.btnAgregaComunicacion = new DevExpress.XtraEditors.SimpleButton();
      this.grdComunicacionproveedor = new DevExpress.XtraGrid.GridControl();
      this.comproveedorcomunicacionBindingSource = new System.Windows.Forms.BindingSource();
      this.viewComunicacion = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmComunicacionTipo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.cmbTipoComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
      this.partipocomunicacionBindingSource = new System.Windows.Forms.BindingSource();
      this.viewTipoComunicacion = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.cmlNombreTipoComunicacion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmComunicacionContacto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.edtComunicacionContacto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.clmComunicacionDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
      this.edtComunicacionDetalle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.clmComunicacionBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnBorraComunicacion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.srhBuscaContactoProveedor = new DevExpress.XtraEditors.SearchControl();
      this.tabDirecciones = new DevExpress.XtraTab.XtraTabPage();
      this.btnAgregaDireccion = new DevExpress.XtraEditors.SimpleButton();
      this.grdDirecciones = new DevExpress.XtraGrid.GridControl();
      this.comproveedordireccionBindingSource = new System.Windows.Forms.BindingSource();
      this.viewDirecciones = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmDireccionesPais = new DevExpress.XtraGrid.Columns.GridColumn();
      this.cmbPais = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
      this.zonpaisBindingSource = new System.Windows.Forms.BindingSource();
      this.viewPaises = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmNombrePais = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmDireccionesZonaAdmi = new DevExpress.XtraGrid.Columns.GridColumn();
      this.trlZonaGeografica = new DevExpress.XtraEditors.Repository.RepositoryItemTreeListLookUpEdit();
      this.zonzonageograficaBindingSource = new System.Windows.Forms.BindingSource();
      this.repositoryItemTreeListLookUpEdit1TreeList = new DevExpress.XtraTreeList.TreeList();
      this.clmZonaGeografica = new DevExpress.XtraTreeList.Columns.TreeListColumn();
      this.clmDireccionesOtraSena = new DevExpress.XtraGrid.Columns.GridColumn();
      this.memOtraSena = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
      this.clmDireccionesResidencia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.cmbResidencia = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
      this.zontipodireccionBindingSource = new System.Windows.Forms.BindingSource();
      this.viewTipoDireccion = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmNombreTipoDireccion = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmDireccionesBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnEliminaDireccion = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.srhBuscaDireccion = new DevExpress.XtraEditors.SearchControl();
      this.tabCuentaBancaria = new DevExpress.XtraTab.XtraTabPage();
      this.btnAgregaCuentaBancaria = new DevExpress.XtraEditors.SimpleButton();
      this.grdCuentaBancaria = new DevExpress.XtraGrid.GridControl();
      this.comcuentabancariaproveedorBindingSource = new System.Windows.Forms.BindingSource();
      this.viewCuentaBanacaria = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmCuentaBancariaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
      this.edtCuentaNombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.clmCuentaBancariaBanco = new DevExpress.XtraGrid.Columns.GridColumn();
      this.edtBancoNombre = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.clmCuentaBancariaCuentaCorriente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.edtNumerosCuentas = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.clmCuentaBancariaCuentaCliente = new DevExpress.XtraGrid.Columns.GridColumn();
      this.clmCuentaBancariaBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnEliminaEliminaCuentaBancaria = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.cmbBancos = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
      this.parbancoBindingSource = new System.Windows.Forms.BindingSource();
      this.viewBancos = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.clmNombreBanco = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.srhBuscaCuentaBancaria = new DevExpress.XtraEditors.SearchControl();
      this.tabCuentasPorPagar = new DevExpress.XtraTab.XtraTabPage();
      this.chkMostarPorCobrar = new DevExpress.XtraEditors.CheckEdit();
      this.lblSaldo = new DevExpress.XtraEditors.LabelControl();
      this.dtpBuscaFechaHasta = new DevExpress.XtraEditors.CustomDateEdit();
      this.dtpBuscaFechaDesde = new DevExpress.XtraEditors.CustomDateEdit();
      this.lblFechaHasta = new DevExpress.XtraEditors.LabelControl();
      this.lblFechaDesde = new DevExpress.XtraEditors.LabelControl();
      this.srhBuscaCuentaPagar = new DevExpress.XtraEditors.SearchControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.btnImportar = new DevExpress.XtraEditors.SimpleButton();
      this.btnAgregarNuevoProveedor = new DevExpress.XtraEditors.SimpleButton();
      this.btnEliminarProveedor = new DevExpress.XtraEditors.SimpleButton();
      this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
      ((System.ComponentModel.ISupportInitialize)(this.viewAbonoCuentaPagar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdCuentasPagarProveedor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comcuentapagarproveedorBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewCuentaPorPagar)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnPagarCuenta)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
      this.pnlPrincipal.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.lstProveedores)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comproveedorBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).BeginInit();
      this.tbcTabControl.SuspendLayout();
      this.tabInfoProveedor.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtRtnProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkExentoProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memObservacionesProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comcategoriaproveedorBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewCategoriaProveedor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtContactoProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpFechaProveedor.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpFechaProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCedulaProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCodigoProveedor.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtNombreCompleto.Properties)).BeginInit();
      this.tabComunicacionProveedor.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdComunicacionproveedor)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comproveedorcomunicacionBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewComunicacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoComunicacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.partipocomunicacionBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewTipoComunicacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtComunicacionContacto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtComunicacionDetalle)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnBorraComunicacion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaContactoProveedor.Properties)).BeginInit();
      this.tabDirecciones.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdDirecciones)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comproveedordireccionBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewDirecciones)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbPais)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zonpaisBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewPaises)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.trlZonaGeografica)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zonzonageograficaBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEdit1TreeList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memOtraSena)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbResidencia)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.zontipodireccionBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewTipoDireccion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnEliminaDireccion)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaDireccion.Properties)).BeginInit();
      this.tabCuentaBancaria.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.grdCuentaBancaria)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.comcuentabancariaproveedorBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewCuentaBanacaria)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCuentaNombre)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtBancoNombre)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtNumerosCuentas)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnEliminaEliminaCuentaBancaria)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbBancos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.parbancoBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewBancos)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCuentaBancaria.Properties)).BeginInit();
      this.tabCuentasPorPagar.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkMostarPorCobrar.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCuentaPagar.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // viewAbonoCuentaPagar
      // 
      this.viewAbonoCuentaPagar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmAbonoCuentaComprobante,
            this.clmAbonoCuentaTipo,
            this.clmAbnonoCuentaMonto});
      this.viewAbonoCuentaPagar.GridControl = this.grdCuentasPagarProveedor;
      this.viewAbonoCuentaPagar.Name = "viewAbonoCuentaPagar";
      this.viewAbonoCuentaPagar.OptionsMenu.EnableColumnMenu = false;
      this.viewAbonoCuentaPagar.OptionsView.ShowGroupPanel = false;
      this.viewAbonoCuentaPagar.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewAbonoCuentaPagar_CustomUnboundColumnData);
      // 
      // clmAbonoCuentaComprobante
      // 
      this.clmAbonoCuentaComprobante.Caption = "gridColumn6";
      this.clmAbonoCuentaComprobante.FieldName = "comprobante";
      this.clmAbonoCuentaComprobante.Name = "clmAbonoCuentaComprobante";
      this.clmAbonoCuentaComprobante.OptionsColumn.AllowEdit = false;
      this.clmAbonoCuentaComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmAbonoCuentaComprobante.OptionsColumn.AllowMove = false;
      this.clmAbonoCuentaComprobante.OptionsColumn.AllowSize = false;
      this.clmAbonoCuentaComprobante.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmAbonoCuentaComprobante.OptionsFilter.AllowFilter = false;
      this.clmAbonoCuentaComprobante.Visible = true;
      this.clmAbonoCuentaComprobante.VisibleIndex = 0;
      // 
      // clmAbonoCuentaTipo
      // 
      this.clmAbonoCuentaTipo.Caption = "gridColumn7";
      this.clmAbonoCuentaTipo.FieldName = "gridColumn7";
      this.clmAbonoCuentaTipo.Name = "clmAbonoCuentaTipo";
      this.clmAbonoCuentaTipo.OptionsColumn.AllowEdit = false;
      this.clmAbonoCuentaTipo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmAbonoCuentaTipo.OptionsColumn.AllowMove = false;
      this.clmAbonoCuentaTipo.OptionsColumn.AllowSize = false;
      this.clmAbonoCuentaTipo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmAbonoCuentaTipo.OptionsFilter.AllowFilter = false;
      this.clmAbonoCuentaTipo.UnboundType = DevExpress.Data.UnboundColumnType.String;
      this.clmAbonoCuentaTipo.Visible = true;
      this.clmAbonoCuentaTipo.VisibleIndex = 1;
      // 
      // clmAbnonoCuentaMonto
      // 
      this.clmAbnonoCuentaMonto.Caption = "gridColumn8";
      this.clmAbnonoCuentaMonto.ColumnEdit = this.repositoryItemTxtImporte;
      this.clmAbnonoCuentaMonto.FieldName = "monto";
      this.clmAbnonoCuentaMonto.Name = "clmAbnonoCuentaMonto";
      this.clmAbnonoCuentaMonto.OptionsColumn.AllowEdit = false;
      this.clmAbnonoCuentaMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmAbnonoCuentaMonto.OptionsColumn.AllowMove = false;
      this.clmAbnonoCuentaMonto.OptionsColumn.AllowSize = false;
      this.clmAbnonoCuentaMonto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmAbnonoCuentaMonto.OptionsFilter.AllowFilter = false;
      this.clmAbnonoCuentaMonto.Visible = true;
      this.clmAbnonoCuentaMonto.VisibleIndex = 2;
      // 
      // repositoryItemTxtImporte
      // 
      this.repositoryItemTxtImporte.AutoHeight = false;
      this.repositoryItemTxtImporte.Name = "repositoryItemTxtImporte";
      // 
      // grdCuentasPagarProveedor
      // 
      this.grdCuentasPagarProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.grdCuentasPagarProveedor.DataSource = this.comcuentapagarproveedorBindingSource;
      gridLevelNode1.LevelTemplate = this.viewAbonoCuentaPagar;
      gridLevelNode1.RelationName = "view_pagos_cuenta_pagar_proveedor";
      this.grdCuentasPagarProveedor.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      this.grdCuentasPagarProveedor.Location = new System.Drawing.Point(3, 91);
      this.grdCuentasPagarProveedor.MainView = this.viewCuentaPorPagar;
      this.grdCuentasPagarProveedor.Name = "grdCuentasPagarProveedor";
      this.grdCuentasPagarProveedor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnPagarCuenta,
            this.repositoryItemTxtImporte});
      this.grdCuentasPagarProveedor.Size = new System.Drawing.Size(515, 205);
      this.grdCuentasPagarProveedor.TabIndex = 42;
      this.grdCuentasPagarProveedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCuentaPorPagar,
            this.viewAbonoCuentaPagar});
      this.grdCuentasPagarProveedor.Click += new System.EventHandler(this.grdCuentasPagarProveedor_Click);
      // 
      // comcuentapagarproveedorBindingSource
      // 
      this.comcuentapagarproveedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_cuenta_pagar_proveedor);
      this.comcuentapagarproveedorBindingSource.CurrentChanged += new System.EventHandler(this.comcuentapagarproveedorBindingSource_CurrentChanged);
      // 
      // viewCuentaPorPagar
      // 
      this.viewCuentaPorPagar.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCuentaPagarComprobante,
            this.clmCuentaPagarMonto,
            this.clmCuentaPagarSaldo,
            this.clmCuentaPagarFecha,
            this.clmCuentaPagarPagar});
      this.viewCuentaPorPagar.GridControl = this.grdCuentasPagarProveedor;
      this.viewCuentaPorPagar.Name = "viewCuentaPorPagar";
      this.viewCuentaPorPagar.OptionsDetail.ShowDetailTabs = false;
      this.viewCuentaPorPagar.OptionsMenu.EnableColumnMenu = false;
      this.viewCuentaPorPagar.OptionsMenu.EnableGroupPanelMenu = false;
      this.viewCuentaPorPagar.OptionsView.ShowGroupPanel = false;
      this.viewCuentaPorPagar.MasterRowEmpty += new DevExpress.XtraGrid.Views.Grid.MasterRowEmptyEventHandler(this.viewCuentaPorPagar_MasterRowEmpty);
      this.viewCuentaPorPagar.MasterRowGetChildList += new DevExpress.XtraGrid.Views.Grid.MasterRowGetChildListEventHandler(this.viewCuentaPorPagar_MasterRowGetChildList);
      this.viewCuentaPorPagar.MasterRowGetRelationName += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventHandler(this.viewCuentaPorPagar_MasterRowGetRelationName);
      this.viewCuentaPorPagar.MasterRowGetRelationCount += new DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationCountEventHandler(this.viewCuentaPorPagar_MasterRowGetRelationCount);
      // 
      // clmCuentaPagarComprobante
      // 
      this.clmCuentaPagarComprobante.FieldName = "com_compra.com_comprobante_visual_nbr";
      this.clmCuentaPagarComprobante.Name = "clmCuentaPagarComprobante";
      this.clmCuentaPagarComprobante.OptionsColumn.AllowEdit = false;
      this.clmCuentaPagarComprobante.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarComprobante.OptionsColumn.AllowMove = false;
      this.clmCuentaPagarComprobante.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarComprobante.OptionsFilter.AllowFilter = false;
      this.clmCuentaPagarComprobante.Visible = true;
      this.clmCuentaPagarComprobante.VisibleIndex = 1;
      this.clmCuentaPagarComprobante.Width = 94;
      // 
      // clmCuentaPagarMonto
      // 
      this.clmCuentaPagarMonto.ColumnEdit = this.repositoryItemTxtImporte;
      this.clmCuentaPagarMonto.FieldName = "cpp_monto_imp";
      this.clmCuentaPagarMonto.Name = "clmCuentaPagarMonto";
      this.clmCuentaPagarMonto.OptionsColumn.AllowEdit = false;
      this.clmCuentaPagarMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarMonto.OptionsColumn.AllowMove = false;
      this.clmCuentaPagarMonto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarMonto.OptionsFilter.AllowFilter = false;
      this.clmCuentaPagarMonto.Visible = true;
      this.clmCuentaPagarMonto.VisibleIndex = 2;
      this.clmCuentaPagarMonto.Width = 115;
      // 
      // clmCuentaPagarSaldo
      // 
      this.clmCuentaPagarSaldo.Caption = "gridColumn1";
      this.clmCuentaPagarSaldo.ColumnEdit = this.repositoryItemTxtImporte;
      this.clmCuentaPagarSaldo.FieldName = "cpp_saldo_imp";
      this.clmCuentaPagarSaldo.Name = "clmCuentaPagarSaldo";
      this.clmCuentaPagarSaldo.OptionsColumn.AllowEdit = false;
      this.clmCuentaPagarSaldo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarSaldo.OptionsColumn.AllowMove = false;
      this.clmCuentaPagarSaldo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarSaldo.OptionsFilter.AllowFilter = false;
      this.clmCuentaPagarSaldo.Visible = true;
      this.clmCuentaPagarSaldo.VisibleIndex = 3;
      this.clmCuentaPagarSaldo.Width = 115;
      // 
      // clmCuentaPagarFecha
      // 
      this.clmCuentaPagarFecha.FieldName = "com_compra.com_fecha_hora_tmp";
      this.clmCuentaPagarFecha.Name = "clmCuentaPagarFecha";
      this.clmCuentaPagarFecha.OptionsColumn.AllowEdit = false;
      this.clmCuentaPagarFecha.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarFecha.OptionsColumn.AllowMove = false;
      this.clmCuentaPagarFecha.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarFecha.OptionsFilter.AllowFilter = false;
      this.clmCuentaPagarFecha.Visible = true;
      this.clmCuentaPagarFecha.VisibleIndex = 0;
      this.clmCuentaPagarFecha.Width = 90;
      // 
      // clmCuentaPagarPagar
      // 
      this.clmCuentaPagarPagar.Caption = " ";
      this.clmCuentaPagarPagar.ColumnEdit = this.btnPagarCuenta;
      this.clmCuentaPagarPagar.Name = "clmCuentaPagarPagar";
      this.clmCuentaPagarPagar.OptionsColumn.AllowMove = false;
      this.clmCuentaPagarPagar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaPagarPagar.OptionsFilter.AllowFilter = false;
      this.clmCuentaPagarPagar.Visible = true;
      this.clmCuentaPagarPagar.VisibleIndex = 4;
      this.clmCuentaPagarPagar.Width = 83;
      // 
      // btnPagarCuenta
      // 
      this.btnPagarCuenta.AutoHeight = false;
      this.btnPagarCuenta.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph)});
      this.btnPagarCuenta.Name = "btnPagarCuenta";
      this.btnPagarCuenta.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.btnPagarCuenta.Click += new System.EventHandler(this.btnPagarCuenta_Click);
      // 
      // pnlPrincipal
      // 
      this.pnlPrincipal.Controls.Add(this.tbcTabControl);
      this.pnlPrincipal.Controls.Add(this.lstProveedores);
      this.pnlPrincipal.Controls.Add(this.srhBuscaProveedor);
      this.pnlPrincipal.Location = new System.Drawing.Point(0, 79);
      this.pnlPrincipal.Name = "pnlPrincipal";
      this.pnlPrincipal.Size = new System.Drawing.Size(784, 393);
      this.pnlPrincipal.TabIndex = 0;
      // 
      // lstProveedores
      // 
      this.lstProveedores.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.lstProveedores.DataSource = this.comproveedorBindingSource;
      this.lstProveedores.DisplayMember = "pro_nombre_nbr";
      this.lstProveedores.Location = new System.Drawing.Point(30, 62);
      this.lstProveedores.Name = "lstProveedores";
      this.lstProveedores.Size = new System.Drawing.Size(200, 313);
      this.lstProveedores.TabIndex = 1;
      this.lstProveedores.ValueMember = "pro_id_idt";
      // 
      // comproveedorBindingSource
      // 
      this.comproveedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_proveedor);
      this.comproveedorBindingSource.CurrentChanged += new System.EventHandler(this.comproveedorBindingSource_CurrentChanged);
      // 
      // srhBuscaProveedor
      // 
      this.srhBuscaProveedor.Location = new System.Drawing.Point(30, 30);
      this.srhBuscaProveedor.Name = "srhBuscaProveedor";
      this.srhBuscaProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
      this.srhBuscaProveedor.Properties.MaxLength = 100;
      this.srhBuscaProveedor.Size = new System.Drawing.Size(200, 20);
      this.srhBuscaProveedor.TabIndex = 0;
      this.srhBuscaProveedor.EditValueChanged += new System.EventHandler(this.srhBuscaProveedor_EditValueChanged);
      // 
      // tbcTabControl
      // 
      this.tbcTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.tbcTabControl.Location = new System.Drawing.Point(245, 33);
      this.tbcTabControl.Name = "tbcTabControl";
      this.tbcTabControl.SelectedTabPage = this.tabInfoProveedor;
      this.tbcTabControl.Size = new System.Drawing.Size(527, 342);
      this.tbcTabControl.TabIndex = 2;
      this.tbcTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabInfoProveedor,
            this.tabComunicacionProveedor,
            this.tabDirecciones,
            this.tabCuentaBancaria,
            this.tabCuentasPorPagar});
      this.tbcTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tbcTabControl_SelectedPageChanging);
      this.tbcTabControl.Enter += new System.EventHandler(this.tbcTabControl_Enter);
      // 
      // tabInfoProveedor
      // 
      this.tabInfoProveedor.Controls.Add(this.edtRtnProveedor);
      this.tabInfoProveedor.Controls.Add(this.lblRtn);
      this.tabInfoProveedor.Controls.Add(this.chkExentoProveedor);
      this.tabInfoProveedor.Controls.Add(this.memObservacionesProveedor);
      this.tabInfoProveedor.Controls.Add(this.lblObservacionesProveedores);
      this.tabInfoProveedor.Controls.Add(this.cmbCategoriaProveedor);
      this.tabInfoProveedor.Controls.Add(this.edtContactoProveedor);
      this.tabInfoProveedor.Controls.Add(this.dtpFechaProveedor);
      this.tabInfoProveedor.Controls.Add(this.edtCedulaProveedor);
      this.tabInfoProveedor.Controls.Add(this.edtCodigoProveedor);
      this.tabInfoProveedor.Controls.Add(this.edtNombreCompleto);
      this.tabInfoProveedor.Controls.Add(this.lblCategoriaProveedor);
      this.tabInfoProveedor.Controls.Add(this.labelControl6);
      this.tabInfoProveedor.Controls.Add(this.lblFechaProveedor);
      this.tabInfoProveedor.Controls.Add(this.lblContactoProveedor);
      this.tabInfoProveedor.Controls.Add(this.lblCedulaProveedor);
      this.tabInfoProveedor.Controls.Add(this.lblCodigoProveedor);
      this.tabInfoProveedor.Controls.Add(this.lblNombreCompleto);
      this.tabInfoProveedor.Name = "tabInfoProveedor";
      this.tabInfoProveedor.Size = new System.Drawing.Size(521, 314);
      this.tabInfoProveedor.Text = "xtraTabPage1";
      // 
      // edtRtnProveedor
      // 
      this.edtRtnProveedor.Location = new System.Drawing.Point(306, 94);
      this.edtRtnProveedor.Name = "edtRtnProveedor";
      this.edtRtnProveedor.Properties.Mask.EditMask = "\\d+";
      this.edtRtnProveedor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.edtRtnProveedor.Properties.MaxLength = 14;
      this.edtRtnProveedor.Size = new System.Drawing.Size(100, 20);
      this.edtRtnProveedor.TabIndex = 15;
      // 
      // lblRtn
      // 
      this.lblRtn.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblRtn.Location = new System.Drawing.Point(228, 97);
      this.lblRtn.Name = "lblRtn";
      this.lblRtn.Size = new System.Drawing.Size(72, 13);
      this.lblRtn.TabIndex = 14;
      this.lblRtn.Text = "label  Control 8";
      // 
      // chkExentoProveedor
      // 
      this.chkExentoProveedor.Location = new System.Drawing.Point(121, 184);
      this.chkExentoProveedor.Name = "chkExentoProveedor";
      this.chkExentoProveedor.Properties.Caption = "checkEdit1";
      this.chkExentoProveedor.Size = new System.Drawing.Size(200, 19);
      this.chkExentoProveedor.TabIndex = 8;
      // 
      // memObservacionesProveedor
      // 
      this.memObservacionesProveedor.Location = new System.Drawing.Point(121, 237);
      this.memObservacionesProveedor.Name = "memObservacionesProveedor";
      this.memObservacionesProveedor.Properties.MaxLength = 300;
      this.memObservacionesProveedor.Size = new System.Drawing.Size(285, 60);
      this.memObservacionesProveedor.TabIndex = 9;
      // 
      // lblObservacionesProveedores
      // 
      this.lblObservacionesProveedores.Location = new System.Drawing.Point(25, 239);
      this.lblObservacionesProveedores.Name = "lblObservacionesProveedores";
      this.lblObservacionesProveedores.Size = new System.Drawing.Size(90, 13);
      this.lblObservacionesProveedores.TabIndex = 13;
      this.lblObservacionesProveedores.Text = "labelCon         trol1";
      // 
      // cmbCategoriaProveedor
      // 
      this.cmbCategoriaProveedor.EditValue = "";
      this.cmbCategoriaProveedor.Location = new System.Drawing.Point(121, 158);
      this.cmbCategoriaProveedor.Name = "cmbCategoriaProveedor";
      this.cmbCategoriaProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbCategoriaProveedor.Properties.DataSource = this.comcategoriaproveedorBindingSource;
      this.cmbCategoriaProveedor.Properties.DisplayMember = "cap_nombre_nbr";
      this.cmbCategoriaProveedor.Properties.NullText = "";
      this.cmbCategoriaProveedor.Properties.ValueMember = "cap_id_idt";
      this.cmbCategoriaProveedor.Properties.View = this.viewCategoriaProveedor;
      this.cmbCategoriaProveedor.Size = new System.Drawing.Size(285, 20);
      this.cmbCategoriaProveedor.TabIndex = 7;
      // 
      // comcategoriaproveedorBindingSource
      // 
      this.comcategoriaproveedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_categoria_proveedor);
      // 
      // viewCategoriaProveedor
      // 
      this.viewCategoriaProveedor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreCategoria});
      this.viewCategoriaProveedor.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.viewCategoriaProveedor.Name = "viewCategoriaProveedor";
      this.viewCategoriaProveedor.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.viewCategoriaProveedor.OptionsView.ShowGroupPanel = false;
      // 
      // clmNombreCategoria
      // 
      this.clmNombreCategoria.Caption = " ";
      this.clmNombreCategoria.FieldName = "cap_nombre_nbr";
      this.clmNombreCategoria.Name = "clmNombreCategoria";
      this.clmNombreCategoria.OptionsColumn.AllowEdit = false;
      this.clmNombreCategoria.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmNombreCategoria.OptionsColumn.AllowMove = false;
      this.clmNombreCategoria.OptionsColumn.AllowSize = false;
      this.clmNombreCategoria.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmNombreCategoria.OptionsFilter.AllowFilter = false;
      this.clmNombreCategoria.Visible = true;
      this.clmNombreCategoria.VisibleIndex = 0;
      // 
      // edtContactoProveedor
      // 
      this.edtContactoProveedor.Location = new System.Drawing.Point(121, 126);
      this.edtContactoProveedor.Name = "edtContactoProveedor";
      this.edtContactoProveedor.Properties.MaxLength = 150;
      this.edtContactoProveedor.Size = new System.Drawing.Size(285, 20);
      this.edtContactoProveedor.TabIndex = 6;
      // 
      // dtpFechaProveedor
      // 
      this.dtpFechaProveedor.EditValue = null;
      this.dtpFechaProveedor.Location = new System.Drawing.Point(121, 94);
      this.dtpFechaProveedor.Name = "dtpFechaProveedor";
      this.dtpFechaProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtpFechaProveedor.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtpFechaProveedor.Size = new System.Drawing.Size(100, 20);
      this.dtpFechaProveedor.TabIndex = 5;
      // 
      // edtCedulaProveedor
      // 
      this.edtCedulaProveedor.Location = new System.Drawing.Point(306, 62);
      this.edtCedulaProveedor.Name = "edtCedulaProveedor";
      this.edtCedulaProveedor.Properties.Mask.EditMask = "\\d+";
      this.edtCedulaProveedor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
      this.edtCedulaProveedor.Properties.MaxLength = 150;
      this.edtCedulaProveedor.Size = new System.Drawing.Size(100, 20);
      this.edtCedulaProveedor.TabIndex = 4;
      // 
      // edtCodigoProveedor
      // 
      this.edtCodigoProveedor.Location = new System.Drawing.Point(121, 62);
      this.edtCodigoProveedor.Name = "edtCodigoProveedor";
      this.edtCodigoProveedor.Properties.MaxLength = 100;
      this.edtCodigoProveedor.Size = new System.Drawing.Size(100, 20);
      this.edtCodigoProveedor.TabIndex = 3;
      // 
      // edtNombreCompleto
      // 
      this.edtNombreCompleto.Location = new System.Drawing.Point(121, 30);
      this.edtNombreCompleto.Name = "edtNombreCompleto";
      this.edtNombreCompleto.Properties.MaxLength = 40;
      this.edtNombreCompleto.Size = new System.Drawing.Size(285, 20);
      this.edtNombreCompleto.TabIndex = 2;
      // 
      // lblCategoriaProveedor
      // 
      this.lblCategoriaProveedor.Location = new System.Drawing.Point(52, 161);
      this.lblCategoriaProveedor.Name = "lblCategoriaProveedor";
      this.lblCategoriaProveedor.Size = new System.Drawing.Size(63, 13);
      this.lblCategoriaProveedor.TabIndex = 6;
      this.lblCategoriaProveedor.Text = "labelControl7";
      // 
      // labelControl6
      // 
      this.labelControl6.Location = new System.Drawing.Point(30, 209);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(445, 13);
      this.labelControl6.TabIndex = 5;
      this.labelControl6.Text = "__________________________________________________________________________";
      // 
      // lblFechaProveedor
      // 
      this.lblFechaProveedor.Location = new System.Drawing.Point(25, 97);
      this.lblFechaProveedor.Name = "lblFechaProveedor";
      this.lblFechaProveedor.Size = new System.Drawing.Size(90, 13);
      this.lblFechaProveedor.TabIndex = 4;
      this.lblFechaProveedor.Text = "labelCo         ntrol5";
      // 
      // lblContactoProveedor
      // 
      this.lblContactoProveedor.Location = new System.Drawing.Point(52, 129);
      this.lblContactoProveedor.Name = "lblContactoProveedor";
      this.lblContactoProveedor.Size = new System.Drawing.Size(63, 13);
      this.lblContactoProveedor.TabIndex = 3;
      this.lblContactoProveedor.Text = "labelControl4";
      // 
      // lblCedulaProveedor
      // 
      this.lblCedulaProveedor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.lblCedulaProveedor.Location = new System.Drawing.Point(231, 65);
      this.lblCedulaProveedor.Name = "lblCedulaProveedor";
      this.lblCedulaProveedor.Size = new System.Drawing.Size(69, 13);
      this.lblCedulaProveedor.TabIndex = 2;
      this.lblCedulaProveedor.Text = "label  Control3";
      // 
      // lblCodigoProveedor
      // 
      this.lblCodigoProveedor.Location = new System.Drawing.Point(52, 65);
      this.lblCodigoProveedor.Name = "lblCodigoProveedor";
      this.lblCodigoProveedor.Size = new System.Drawing.Size(63, 13);
      this.lblCodigoProveedor.TabIndex = 1;
      this.lblCodigoProveedor.Text = "labelControl2";
      // 
      // lblNombreCompleto
      // 
      this.lblNombreCompleto.Location = new System.Drawing.Point(30, 30);
      this.lblNombreCompleto.Name = "lblNombreCompleto";
      this.lblNombreCompleto.Size = new System.Drawing.Size(85, 13);
      this.lblNombreCompleto.TabIndex = 0;
      this.lblNombreCompleto.Text = "Nombre Completo";
      // 
      // tabComunicacionProveedor
      // 
      this.tabComunicacionProveedor.Controls.Add(this.btnAgregaComunicacion);
      this.tabComunicacionProveedor.Controls.Add(this.grdComunicacionproveedor);
      this.tabComunicacionProveedor.Controls.Add(this.srhBuscaContactoProveedor);
      this.tabComunicacionProveedor.Name = "tabComunicacionProveedor";
      this.tabComunicacionProveedor.Size = new System.Drawing.Size(521, 314);
      this.tabComunicacionProveedor.Text = "xtraTabPage2";
      // 
      // btnAgregaComunicacion
      // 
      this.btnAgregaComunicacion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAgregaComunicacion.Image = global::PuntoVentas.Proveedores.Properties.Resources._07_Agregar;
      this.btnAgregaComunicacion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnAgregaComunicacion.Location = new System.Drawing.Point(487, 66);
      this.btnAgregaComunicacion.Name = "btnAgregaComunicacion";
      this.btnAgregaComunicacion.Size = new System.Drawing.Size(20, 20);
      this.btnAgregaComunicacion.TabIndex = 12;
      this.btnAgregaComunicacion.Click += new System.EventHandler(this.btnAgregaComunicacion_Click);
      // 
      // grdComunicacionproveedor
      // 
      this.grdComunicacionproveedor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.grdComunicacionproveedor.DataSource = this.comproveedorcomunicacionBindingSource;
      this.grdComunicacionproveedor.Location = new System.Drawing.Point(30, 66);
      this.grdComunicacionproveedor.MainView = this.viewComunicacion;
      this.grdComunicacionproveedor.Name = "grdComunicacionproveedor";
      this.grdComunicacionproveedor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbTipoComunicacion,
            this.btnBorraComunicacion,
            this.edtComunicacionContacto,
            this.edtComunicacionDetalle});
      this.grdComunicacionproveedor.Size = new System.Drawing.Size(451, 249);
      this.grdComunicacionproveedor.TabIndex = 11;
      this.grdComunicacionproveedor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewComunicacion});
      // 
      // comproveedorcomunicacionBindingSource
      // 
      this.comproveedorcomunicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_proveedor_comunicacion);
      this.comproveedorcomunicacionBindingSource.CurrentChanged += new System.EventHandler(this.comproveedorcomunicacionBindingSource_CurrentChanged);
      // 
      // viewComunicacion
      // 
      this.viewComunicacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmComunicacionTipo,
            this.clmComunicacionContacto,
            this.clmComunicacionDetalle,
            this.clmComunicacionBorrar});
      this.viewComunicacion.GridControl = this.grdComunicacionproveedor;
      this.viewComunicacion.Name = "viewComunicacion";
      this.viewComunicacion.OptionsMenu.EnableColumnMenu = false;
      this.viewComunicacion.OptionsNavigation.AutoFocusNewRow = true;
      this.viewComunicacion.OptionsView.ShowGroupPanel = false;
      this.viewComunicacion.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewComunicacion_InvalidRowException);
      this.viewComunicacion.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewComunicacion_ValidateRow);
      // 
      // clmComunicacionTipo
      // 
      this.clmComunicacionTipo.Caption = "gridColumn1";
      this.clmComunicacionTipo.ColumnEdit = this.cmbTipoComunicacion;
      this.clmComunicacionTipo.FieldName = "tmc_id_idt";
      this.clmComunicacionTipo.Name = "clmComunicacionTipo";
      this.clmComunicacionTipo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmComunicacionTipo.OptionsColumn.AllowMove = false;
      this.clmComunicacionTipo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.clmComunicacionTipo.OptionsFilter.AllowFilter = false;
      this.clmComunicacionTipo.Visible = true;
      this.clmComunicacionTipo.VisibleIndex = 0;
      this.clmComunicacionTipo.Width = 108;
      // 
      // cmbTipoComunicacion
      // 
      this.cmbTipoComunicacion.AutoHeight = false;
      this.cmbTipoComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbTipoComunicacion.DataSource = this.partipocomunicacionBindingSource;
      this.cmbTipoComunicacion.DisplayMember = "tcm_descripcion_dsc";
      this.cmbTipoComunicacion.Name = "cmbTipoComunicacion";
      this.cmbTipoComunicacion.NullText = "";
      this.cmbTipoComunicacion.ValueMember = "tcm_id_idt";
      this.cmbTipoComunicacion.View = this.viewTipoComunicacion;
      this.cmbTipoComunicacion.EditValueChanged += new System.EventHandler(this.cmbTipoComunicacion_EditValueChanged);
      // 
      // partipocomunicacionBindingSource
      // 
      this.partipocomunicacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_tipo_comunicacion);
      // 
      // viewTipoComunicacion
      // 
      this.viewTipoComunicacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.cmlNombreTipoComunicacion});
      this.viewTipoComunicacion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.viewTipoComunicacion.Name = "viewTipoComunicacion";
      this.viewTipoComunicacion.OptionsMenu.EnableColumnMenu = false;
      this.viewTipoComunicacion.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.viewTipoComunicacion.OptionsView.ShowGroupPanel = false;
      // 
      // cmlNombreTipoComunicacion
      // 
      this.cmlNombreTipoComunicacion.Caption = " ";
      this.cmlNombreTipoComunicacion.FieldName = "tcm_descripcion_dsc";
      this.cmlNombreTipoComunicacion.Name = "cmlNombreTipoComunicacion";
      this.cmlNombreTipoComunicacion.OptionsColumn.AllowEdit = false;
      this.cmlNombreTipoComunicacion.OptionsColumn.AllowFocus = false;
      this.cmlNombreTipoComunicacion.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.cmlNombreTipoComunicacion.OptionsColumn.AllowMove = false;
      this.cmlNombreTipoComunicacion.OptionsColumn.AllowSize = false;
      this.cmlNombreTipoComunicacion.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.cmlNombreTipoComunicacion.OptionsFilter.AllowFilter = false;
      this.cmlNombreTipoComunicacion.Visible = true;
      this.cmlNombreTipoComunicacion.VisibleIndex = 0;
      // 
      // clmComunicacionContacto
      // 
      this.clmComunicacionContacto.Caption = "gridColumn2";
      this.clmComunicacionContacto.ColumnEdit = this.edtComunicacionContacto;
      this.clmComunicacionContacto.FieldName = "pcm_comunicacion_dsl";
      this.clmComunicacionContacto.Name = "clmComunicacionContacto";
      this.clmComunicacionContacto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmComunicacionContacto.OptionsColumn.AllowMove = false;
      this.clmComunicacionContacto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.clmComunicacionContacto.OptionsFilter.AllowFilter = false;
      this.clmComunicacionContacto.Visible = true;
      this.clmComunicacionContacto.VisibleIndex = 1;
      this.clmComunicacionContacto.Width = 108;
      // 
      // edtComunicacionContacto
      // 
      this.edtComunicacionContacto.AutoHeight = false;
      this.edtComunicacionContacto.MaxLength = 300;
      this.edtComunicacionContacto.Name = "edtComunicacionContacto";
      // 
      // clmComunicacionDetalle
      // 
      this.clmComunicacionDetalle.Caption = "gridColumn3";
      this.clmComunicacionDetalle.ColumnEdit = this.edtComunicacionDetalle;
      this.clmComunicacionDetalle.FieldName = "pcm_observacion_dsl";
      this.clmComunicacionDetalle.Name = "clmComunicacionDetalle";
      this.clmComunicacionDetalle.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmComunicacionDetalle.OptionsColumn.AllowMove = false;
      this.clmComunicacionDetalle.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.clmComunicacionDetalle.OptionsFilter.AllowFilter = false;
      this.clmComunicacionDetalle.Visible = true;
      this.clmComunicacionDetalle.VisibleIndex = 2;
      this.clmComunicacionDetalle.Width = 108;
      // 
      // edtComunicacionDetalle
      // 
      this.edtComunicacionDetalle.AutoHeight = false;
      this.edtComunicacionDetalle.MaxLength = 300;
      this.edtComunicacionDetalle.Name = "edtComunicacionDetalle";
      // 
      // clmComunicacionBorrar
      // 
      this.clmComunicacionBorrar.Caption = "gridColumn4";
      this.clmComunicacionBorrar.ColumnEdit = this.btnBorraComunicacion;
      this.clmComunicacionBorrar.Name = "clmComunicacionBorrar";
      this.clmComunicacionBorrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmComunicacionBorrar.OptionsColumn.AllowMove = false;
      this.clmComunicacionBorrar.OptionsColumn.AllowSize = false;
      this.clmComunicacionBorrar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
      this.clmComunicacionBorrar.OptionsFilter.AllowFilter = false;
      this.clmComunicacionBorrar.Visible = true;
      this.clmComunicacionBorrar.VisibleIndex = 3;
      this.clmComunicacionBorrar.Width = 20;
      // 
      // btnBorraComunicacion
      // 
      this.btnBorraComunicacion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Proveedores.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
      this.btnBorraComunicacion.Name = "btnBorraComunicacion";
      this.btnBorraComunicacion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.btnBorraComunicacion.Click += new System.EventHandler(this.btnBorraComunicacion_Click);
      // 
      // srhBuscaContactoProveedor
      // 
      this.srhBuscaContactoProveedor.Location = new System.Drawing.Point(30, 30);
      this.srhBuscaContactoProveedor.Name = "srhBuscaContactoProveedor";
      this.srhBuscaContactoProveedor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
      this.srhBuscaContactoProveedor.Size = new System.Drawing.Size(451, 20);
      this.srhBuscaContactoProveedor.TabIndex = 10;
      this.srhBuscaContactoProveedor.EditValueChanged += new System.EventHandler(this.srhBuscaContactoProveedor_EditValueChanged);
      // 
      // tabDirecciones
      // 
      this.tabDirecciones.Controls.Add(this.btnAgregaDireccion);
      this.tabDirecciones.Controls.Add(this.grdDirecciones);
      this.tabDirecciones.Controls.Add(this.srhBuscaDireccion);
      this.tabDirecciones.Name = "tabDirecciones";
      this.tabDirecciones.Size = new System.Drawing.Size(521, 314);
      this.tabDirecciones.Text = "xtraTabPage3";
      // 
      // btnAgregaDireccion
      // 
      this.btnAgregaDireccion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAgregaDireccion.Image = global::PuntoVentas.Proveedores.Properties.Resources._07_Agregar;
      this.btnAgregaDireccion.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnAgregaDireccion.Location = new System.Drawing.Point(487, 66);
      this.btnAgregaDireccion.Name = "btnAgregaDireccion";
      this.btnAgregaDireccion.Size = new System.Drawing.Size(20, 20);
      this.btnAgregaDireccion.TabIndex = 23;
      this.btnAgregaDireccion.Click += new System.EventHandler(this.btnAgregaDireccion_Click);
      // 
      // grdDirecciones
      // 
      this.grdDirecciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.grdDirecciones.DataSource = this.comproveedordireccionBindingSource;
      this.grdDirecciones.Location = new System.Drawing.Point(30, 66);
      this.grdDirecciones.MainView = this.viewDirecciones;
      this.grdDirecciones.Name = "grdDirecciones";
      this.grdDirecciones.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminaDireccion,
            this.cmbPais,
            this.trlZonaGeografica,
            this.cmbResidencia,
            this.memOtraSena});
      this.grdDirecciones.Size = new System.Drawing.Size(451, 239);
      this.grdDirecciones.TabIndex = 22;
      this.grdDirecciones.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDirecciones});
      // 
      // comproveedordireccionBindingSource
      // 
      this.comproveedordireccionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_proveedor_direccion);
      this.comproveedordireccionBindingSource.CurrentChanged += new System.EventHandler(this.comproveedordireccionBindingSource_CurrentChanged);
      // 
      // viewDirecciones
      // 
      this.viewDirecciones.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmDireccionesPais,
            this.clmDireccionesZonaAdmi,
            this.clmDireccionesOtraSena,
            this.clmDireccionesResidencia,
            this.clmDireccionesBorrar});
      this.viewDirecciones.GridControl = this.grdDirecciones;
      this.viewDirecciones.Name = "viewDirecciones";
      this.viewDirecciones.OptionsCustomization.AllowColumnMoving = false;
      this.viewDirecciones.OptionsCustomization.AllowFilter = false;
      this.viewDirecciones.OptionsCustomization.AllowGroup = false;
      this.viewDirecciones.OptionsCustomization.AllowQuickHideColumns = false;
      this.viewDirecciones.OptionsMenu.EnableColumnMenu = false;
      this.viewDirecciones.OptionsNavigation.AutoFocusNewRow = true;
      this.viewDirecciones.OptionsView.ShowGroupPanel = false;
      this.viewDirecciones.ShownEditor += new System.EventHandler(this.viewDirecciones_ShownEditor);
      this.viewDirecciones.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewDirecciones_InvalidRowException);
      this.viewDirecciones.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewDirecciones_ValidateRow);
      this.viewDirecciones.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewDirecciones_CustomUnboundColumnData);
      // 
      // clmDireccionesPais
      // 
      this.clmDireccionesPais.Caption = "gridColumn1";
      this.clmDireccionesPais.ColumnEdit = this.cmbPais;
      this.clmDireccionesPais.FieldName = "IdPais";
      this.clmDireccionesPais.Name = "clmDireccionesPais";
      this.clmDireccionesPais.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.clmDireccionesPais.OptionsColumn.AllowMove = false;
      this.clmDireccionesPais.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmDireccionesPais.OptionsFilter.AllowFilter = false;
      this.clmDireccionesPais.Visible = true;
      this.clmDireccionesPais.VisibleIndex = 0;
      this.clmDireccionesPais.Width = 88;
      // 
      // cmbPais
      // 
      this.cmbPais.AutoHeight = false;
      this.cmbPais.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbPais.DataSource = this.zonpaisBindingSource;
      this.cmbPais.DisplayMember = "pas_nombre_nbr";
      this.cmbPais.Name = "cmbPais";
      this.cmbPais.NullText = "";
      this.cmbPais.ValueMember = "pas_id_idt";
      this.cmbPais.View = this.viewPaises;
      this.cmbPais.EditValueChanged += new System.EventHandler(this.cmbPais_EditValueChanged);
      // 
      // zonpaisBindingSource
      // 
      this.zonpaisBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_pais);
      // 
      // viewPaises
      // 
      this.viewPaises.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombrePais});
      this.viewPaises.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.viewPaises.Name = "viewPaises";
      this.viewPaises.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.viewPaises.OptionsView.ShowGroupPanel = false;
      // 
      // clmNombrePais
      // 
      this.clmNombrePais.Caption = "clmNombrePais";
      this.clmNombrePais.FieldName = "pas_nombre_nbr";
      this.clmNombrePais.Name = "clmNombrePais";
      this.clmNombrePais.OptionsColumn.AllowEdit = false;
      this.clmNombrePais.OptionsColumn.AllowFocus = false;
      this.clmNombrePais.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmNombrePais.OptionsColumn.AllowMove = false;
      this.clmNombrePais.OptionsFilter.AllowFilter = false;
      this.clmNombrePais.Visible = true;
      this.clmNombrePais.VisibleIndex = 0;
      // 
      // clmDireccionesZonaAdmi
      // 
      this.clmDireccionesZonaAdmi.Caption = "gridColumn2";
      this.clmDireccionesZonaAdmi.ColumnEdit = this.trlZonaGeografica;
      this.clmDireccionesZonaAdmi.FieldName = "zge_id_idt";
      this.clmDireccionesZonaAdmi.Name = "clmDireccionesZonaAdmi";
      this.clmDireccionesZonaAdmi.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.clmDireccionesZonaAdmi.OptionsColumn.AllowMove = false;
      this.clmDireccionesZonaAdmi.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmDireccionesZonaAdmi.OptionsFilter.AllowFilter = false;
      this.clmDireccionesZonaAdmi.Visible = true;
      this.clmDireccionesZonaAdmi.VisibleIndex = 1;
      this.clmDireccionesZonaAdmi.Width = 88;
      // 
      // trlZonaGeografica
      // 
      this.trlZonaGeografica.AutoHeight = false;
      this.trlZonaGeografica.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.trlZonaGeografica.DataSource = this.zonzonageograficaBindingSource;
      this.trlZonaGeografica.DisplayMember = "zge_descripcion_dsc";
      this.trlZonaGeografica.Name = "trlZonaGeografica";
      this.trlZonaGeografica.NullText = "";
      this.trlZonaGeografica.TreeList = this.repositoryItemTreeListLookUpEdit1TreeList;
      this.trlZonaGeografica.ValueMember = "zge_id_idt";
      this.trlZonaGeografica.Popup += new System.EventHandler(this.trlZonaGeografica_Popup);
      // 
      // zonzonageograficaBindingSource
      // 
      this.zonzonageograficaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_zona_geografica);
      // 
      // repositoryItemTreeListLookUpEdit1TreeList
      // 
      this.repositoryItemTreeListLookUpEdit1TreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.clmZonaGeografica});
      this.repositoryItemTreeListLookUpEdit1TreeList.DataSource = this.zonzonageograficaBindingSource;
      this.repositoryItemTreeListLookUpEdit1TreeList.KeyFieldName = "zge_id_idt";
      this.repositoryItemTreeListLookUpEdit1TreeList.Location = new System.Drawing.Point(0, 0);
      this.repositoryItemTreeListLookUpEdit1TreeList.Name = "repositoryItemTreeListLookUpEdit1TreeList";
      this.repositoryItemTreeListLookUpEdit1TreeList.OptionsBehavior.EnableFiltering = true;
      this.repositoryItemTreeListLookUpEdit1TreeList.OptionsView.ShowIndentAsRowStyle = true;
      this.repositoryItemTreeListLookUpEdit1TreeList.ParentFieldName = "zge_id_padre_idt";
      this.repositoryItemTreeListLookUpEdit1TreeList.Size = new System.Drawing.Size(400, 200);
      this.repositoryItemTreeListLookUpEdit1TreeList.TabIndex = 0;
      // 
      // clmZonaGeografica
      // 
      this.clmZonaGeografica.Caption = "treeListColumn1";
      this.clmZonaGeografica.FieldName = "zge_descripcion_dsc";
      this.clmZonaGeografica.Name = "clmZonaGeografica";
      this.clmZonaGeografica.Visible = true;
      this.clmZonaGeografica.VisibleIndex = 0;
      // 
      // clmDireccionesOtraSena
      // 
      this.clmDireccionesOtraSena.Caption = "gridColumn3";
      this.clmDireccionesOtraSena.ColumnEdit = this.memOtraSena;
      this.clmDireccionesOtraSena.FieldName = "pdi_direccion_dsl";
      this.clmDireccionesOtraSena.Name = "clmDireccionesOtraSena";
      this.clmDireccionesOtraSena.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.clmDireccionesOtraSena.OptionsColumn.AllowMove = false;
      this.clmDireccionesOtraSena.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmDireccionesOtraSena.OptionsFilter.AllowFilter = false;
      this.clmDireccionesOtraSena.Visible = true;
      this.clmDireccionesOtraSena.VisibleIndex = 2;
      this.clmDireccionesOtraSena.Width = 88;
      // 
      // memOtraSena
      // 
      this.memOtraSena.AutoHeight = false;
      this.memOtraSena.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.memOtraSena.MaxLength = 300;
      this.memOtraSena.Name = "memOtraSena";
      this.memOtraSena.ShowIcon = false;
      // 
      // clmDireccionesResidencia
      // 
      this.clmDireccionesResidencia.Caption = "gridColumn4";
      this.clmDireccionesResidencia.ColumnEdit = this.cmbResidencia;
      this.clmDireccionesResidencia.FieldName = "tdr_id_idt";
      this.clmDireccionesResidencia.Name = "clmDireccionesResidencia";
      this.clmDireccionesResidencia.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.clmDireccionesResidencia.OptionsColumn.AllowMove = false;
      this.clmDireccionesResidencia.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmDireccionesResidencia.OptionsFilter.AllowFilter = false;
      this.clmDireccionesResidencia.Visible = true;
      this.clmDireccionesResidencia.VisibleIndex = 3;
      this.clmDireccionesResidencia.Width = 88;
      // 
      // cmbResidencia
      // 
      this.cmbResidencia.AutoHeight = false;
      this.cmbResidencia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbResidencia.DataSource = this.zontipodireccionBindingSource;
      this.cmbResidencia.DisplayMember = "tdr_descripcion_dsc";
      this.cmbResidencia.Name = "cmbResidencia";
      this.cmbResidencia.NullText = "";
      this.cmbResidencia.ValueMember = "tdr_id_idt";
      this.cmbResidencia.View = this.viewTipoDireccion;
      // 
      // zontipodireccionBindingSource
      // 
      this.zontipodireccionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.zon_tipo_direccion);
      // 
      // viewTipoDireccion
      // 
      this.viewTipoDireccion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreTipoDireccion});
      this.viewTipoDireccion.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.viewTipoDireccion.Name = "viewTipoDireccion";
      this.viewTipoDireccion.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.viewTipoDireccion.OptionsView.ShowGroupPanel = false;
      // 
      // clmNombreTipoDireccion
      // 
      this.clmNombreTipoDireccion.Caption = "gridColumn2";
      this.clmNombreTipoDireccion.FieldName = "tdr_descripcion_dsc";
      this.clmNombreTipoDireccion.Name = "clmNombreTipoDireccion";
      this.clmNombreTipoDireccion.Visible = true;
      this.clmNombreTipoDireccion.VisibleIndex = 0;
      // 
      // clmDireccionesBorrar
      // 
      this.clmDireccionesBorrar.Caption = "gridColumn5";
      this.clmDireccionesBorrar.ColumnEdit = this.btnEliminaDireccion;
      this.clmDireccionesBorrar.Name = "clmDireccionesBorrar";
      this.clmDireccionesBorrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
      this.clmDireccionesBorrar.OptionsColumn.AllowMove = false;
      this.clmDireccionesBorrar.OptionsColumn.AllowSize = false;
      this.clmDireccionesBorrar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmDireccionesBorrar.OptionsFilter.AllowFilter = false;
      this.clmDireccionesBorrar.Visible = true;
      this.clmDireccionesBorrar.VisibleIndex = 4;
      this.clmDireccionesBorrar.Width = 20;
      // 
      // btnEliminaDireccion
      // 
      this.btnEliminaDireccion.AutoHeight = false;
      this.btnEliminaDireccion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Proveedores.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
      this.btnEliminaDireccion.Name = "btnEliminaDireccion";
      this.btnEliminaDireccion.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.btnEliminaDireccion.Click += new System.EventHandler(this.btnEliminaDireccion_Click);
      // 
      // srhBuscaDireccion
      // 
      this.srhBuscaDireccion.Location = new System.Drawing.Point(30, 30);
      this.srhBuscaDireccion.Name = "srhBuscaDireccion";
      this.srhBuscaDireccion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
      this.srhBuscaDireccion.Size = new System.Drawing.Size(451, 20);
      this.srhBuscaDireccion.TabIndex = 13;
      this.srhBuscaDireccion.EditValueChanged += new System.EventHandler(this.srhBuscaDireccion_EditValueChanged);
      // 
      // tabCuentaBancaria
      // 
      this.tabCuentaBancaria.Controls.Add(this.btnAgregaCuentaBancaria);
      this.tabCuentaBancaria.Controls.Add(this.grdCuentaBancaria);
      this.tabCuentaBancaria.Controls.Add(this.srhBuscaCuentaBancaria);
      this.tabCuentaBancaria.Name = "tabCuentaBancaria";
      this.tabCuentaBancaria.Size = new System.Drawing.Size(521, 314);
      this.tabCuentaBancaria.Text = "xtraTabPage4";
      // 
      // btnAgregaCuentaBancaria
      // 
      this.btnAgregaCuentaBancaria.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAgregaCuentaBancaria.Image = global::PuntoVentas.Proveedores.Properties.Resources._07_Agregar;
      this.btnAgregaCuentaBancaria.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
      this.btnAgregaCuentaBancaria.Location = new System.Drawing.Point(487, 66);
      this.btnAgregaCuentaBancaria.Name = "btnAgregaCuentaBancaria";
      this.btnAgregaCuentaBancaria.Size = new System.Drawing.Size(20, 20);
      this.btnAgregaCuentaBancaria.TabIndex = 26;
      this.btnAgregaCuentaBancaria.Click += new System.EventHandler(this.btnAgregaCuentaBancaria_Click);
      // 
      // grdCuentaBancaria
      // 
      this.grdCuentaBancaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
      this.grdCuentaBancaria.DataSource = this.comcuentabancariaproveedorBindingSource;
      this.grdCuentaBancaria.Location = new System.Drawing.Point(30, 66);
      this.grdCuentaBancaria.MainView = this.viewCuentaBanacaria;
      this.grdCuentaBancaria.Name = "grdCuentaBancaria";
      this.grdCuentaBancaria.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbBancos,
            this.btnEliminaEliminaCuentaBancaria,
            this.edtCuentaNombre,
            this.edtNumerosCuentas,
            this.edtBancoNombre,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3});
      this.grdCuentaBancaria.Size = new System.Drawing.Size(451, 239);
      this.grdCuentaBancaria.TabIndex = 25;
      this.grdCuentaBancaria.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCuentaBanacaria});
      // 
      // comcuentabancariaproveedorBindingSource
      // 
      this.comcuentabancariaproveedorBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.com_cuenta_bancaria_proveedor);
      // 
      // viewCuentaBanacaria
      // 
      this.viewCuentaBanacaria.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmCuentaBancariaNombre,
            this.clmCuentaBancariaBanco,
            this.clmCuentaBancariaCuentaCorriente,
            this.clmCuentaBancariaCuentaCliente,
            this.clmCuentaBancariaBorrar});
      this.viewCuentaBanacaria.GridControl = this.grdCuentaBancaria;
      this.viewCuentaBanacaria.Name = "viewCuentaBanacaria";
      this.viewCuentaBanacaria.OptionsMenu.EnableColumnMenu = false;
      this.viewCuentaBanacaria.OptionsNavigation.AutoFocusNewRow = true;
      this.viewCuentaBanacaria.OptionsView.ShowGroupPanel = false;
      this.viewCuentaBanacaria.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewCuentaBanacaria_InvalidRowException);
      this.viewCuentaBanacaria.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewCuentaBanacaria_ValidateRow);
      // 
      // clmCuentaBancariaNombre
      // 
      this.clmCuentaBancariaNombre.Caption = "gridColumn1";
      this.clmCuentaBancariaNombre.ColumnEdit = this.edtCuentaNombre;
      this.clmCuentaBancariaNombre.FieldName = "cpr_nombre_cuenta_dsc";
      this.clmCuentaBancariaNombre.Name = "clmCuentaBancariaNombre";
      this.clmCuentaBancariaNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaNombre.OptionsColumn.AllowMove = false;
      this.clmCuentaBancariaNombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaNombre.OptionsFilter.AllowFilter = false;
      this.clmCuentaBancariaNombre.Visible = true;
      this.clmCuentaBancariaNombre.VisibleIndex = 0;
      this.clmCuentaBancariaNombre.Width = 86;
      // 
      // edtCuentaNombre
      // 
      this.edtCuentaNombre.AutoHeight = false;
      this.edtCuentaNombre.MaxLength = 150;
      this.edtCuentaNombre.Name = "edtCuentaNombre";
      // 
      // clmCuentaBancariaBanco
      // 
      this.clmCuentaBancariaBanco.Caption = "gridColumn2";
      this.clmCuentaBancariaBanco.ColumnEdit = this.edtBancoNombre;
      this.clmCuentaBancariaBanco.FieldName = "ban_nombre_nbr";
      this.clmCuentaBancariaBanco.Name = "clmCuentaBancariaBanco";
      this.clmCuentaBancariaBanco.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaBanco.OptionsColumn.AllowMove = false;
      this.clmCuentaBancariaBanco.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaBanco.OptionsFilter.AllowFilter = false;
      this.clmCuentaBancariaBanco.Visible = true;
      this.clmCuentaBancariaBanco.VisibleIndex = 1;
      this.clmCuentaBancariaBanco.Width = 86;
      // 
      // edtBancoNombre
      // 
      this.edtBancoNombre.AutoHeight = false;
      this.edtBancoNombre.MaxLength = 150;
      this.edtBancoNombre.Name = "edtBancoNombre";
      // 
      // clmCuentaBancariaCuentaCorriente
      // 
      this.clmCuentaBancariaCuentaCorriente.Caption = "gridColumn3";
      this.clmCuentaBancariaCuentaCorriente.ColumnEdit = this.edtNumerosCuentas;
      this.clmCuentaBancariaCuentaCorriente.FieldName = "cpr_numero_cuenta_corriente_dsc";
      this.clmCuentaBancariaCuentaCorriente.Name = "clmCuentaBancariaCuentaCorriente";
      this.clmCuentaBancariaCuentaCorriente.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaCuentaCorriente.OptionsColumn.AllowMove = false;
      this.clmCuentaBancariaCuentaCorriente.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaCuentaCorriente.OptionsFilter.AllowFilter = false;
      this.clmCuentaBancariaCuentaCorriente.Visible = true;
      this.clmCuentaBancariaCuentaCorriente.VisibleIndex = 2;
      this.clmCuentaBancariaCuentaCorriente.Width = 86;
      // 
      // edtNumerosCuentas
      // 
      this.edtNumerosCuentas.AutoHeight = false;
      this.edtNumerosCuentas.MaxLength = 150;
      this.edtNumerosCuentas.Name = "edtNumerosCuentas";
      // 
      // clmCuentaBancariaCuentaCliente
      // 
      this.clmCuentaBancariaCuentaCliente.Caption = "gridColumn4";
      this.clmCuentaBancariaCuentaCliente.ColumnEdit = this.edtNumerosCuentas;
      this.clmCuentaBancariaCuentaCliente.FieldName = "cpr_numero_cuenta_cliente_dsc";
      this.clmCuentaBancariaCuentaCliente.Name = "clmCuentaBancariaCuentaCliente";
      this.clmCuentaBancariaCuentaCliente.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaCuentaCliente.OptionsColumn.AllowMove = false;
      this.clmCuentaBancariaCuentaCliente.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaCuentaCliente.OptionsFilter.AllowFilter = false;
      this.clmCuentaBancariaCuentaCliente.Visible = true;
      this.clmCuentaBancariaCuentaCliente.VisibleIndex = 3;
      this.clmCuentaBancariaCuentaCliente.Width = 86;
      // 
      // clmCuentaBancariaBorrar
      // 
      this.clmCuentaBancariaBorrar.Caption = "gridColumn5";
      this.clmCuentaBancariaBorrar.ColumnEdit = this.btnEliminaEliminaCuentaBancaria;
      this.clmCuentaBancariaBorrar.Name = "clmCuentaBancariaBorrar";
      this.clmCuentaBancariaBorrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaBorrar.OptionsColumn.AllowMove = false;
      this.clmCuentaBancariaBorrar.OptionsColumn.AllowSize = false;
      this.clmCuentaBancariaBorrar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmCuentaBancariaBorrar.OptionsFilter.AllowFilter = false;
      this.clmCuentaBancariaBorrar.Visible = true;
      this.clmCuentaBancariaBorrar.VisibleIndex = 4;
      this.clmCuentaBancariaBorrar.Width = 20;
      // 
      // btnEliminaEliminaCuentaBancaria
      // 
      this.btnEliminaEliminaCuentaBancaria.AutoHeight = false;
      this.btnEliminaEliminaCuentaBancaria.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Proveedores.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
      this.btnEliminaEliminaCuentaBancaria.Name = "btnEliminaEliminaCuentaBancaria";
      this.btnEliminaEliminaCuentaBancaria.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.btnEliminaEliminaCuentaBancaria.Click += new System.EventHandler(this.btnEliminaEliminaCuentaBancaria_Click);
      // 
      // cmbBancos
      // 
      this.cmbBancos.AutoHeight = false;
      this.cmbBancos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.cmbBancos.DataSource = this.parbancoBindingSource;
      this.cmbBancos.DisplayMember = "ban_nombre_nbr";
      this.cmbBancos.Name = "cmbBancos";
      this.cmbBancos.NullText = "";
      this.cmbBancos.ValueMember = "ban_id_idt";
      this.cmbBancos.View = this.viewBancos;
      // 
      // parbancoBindingSource
      // 
      this.parbancoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_bancos_en_uso_proveedores_Result);
      // 
      // viewBancos
      // 
      this.viewBancos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreBanco});
      this.viewBancos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.viewBancos.Name = "viewBancos";
      this.viewBancos.OptionsMenu.EnableColumnMenu = false;
      this.viewBancos.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.viewBancos.OptionsView.ShowGroupPanel = false;
      this.viewBancos.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.viewBancos_RowCellClick);
      // 
      // clmNombreBanco
      // 
      this.clmNombreBanco.Caption = " ";
      this.clmNombreBanco.FieldName = "ban_nombre_nbr";
      this.clmNombreBanco.Name = "clmNombreBanco";
      this.clmNombreBanco.OptionsColumn.AllowEdit = false;
      this.clmNombreBanco.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
      this.clmNombreBanco.OptionsColumn.AllowMove = false;
      this.clmNombreBanco.OptionsColumn.AllowSize = false;
      this.clmNombreBanco.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.clmNombreBanco.OptionsFilter.AllowFilter = false;
      this.clmNombreBanco.Visible = true;
      this.clmNombreBanco.VisibleIndex = 0;
      // 
      // repositoryItemTextEdit2
      // 
      this.repositoryItemTextEdit2.AutoHeight = false;
      this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
      // 
      // repositoryItemTextEdit3
      // 
      this.repositoryItemTextEdit3.AutoHeight = false;
      this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
      // 
      // srhBuscaCuentaBancaria
      // 
      this.srhBuscaCuentaBancaria.Location = new System.Drawing.Point(30, 30);
      this.srhBuscaCuentaBancaria.Name = "srhBuscaCuentaBancaria";
      this.srhBuscaCuentaBancaria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
      this.srhBuscaCuentaBancaria.Size = new System.Drawing.Size(451, 20);
      this.srhBuscaCuentaBancaria.TabIndex = 24;
      this.srhBuscaCuentaBancaria.EditValueChanged += new System.EventHandler(this.srhBuscaCuentaBancaria_EditValueChanged);
      // 
      // tabCuentasPorPagar
      // 
      this.tabCuentasPorPagar.Controls.Add(this.chkMostarPorCobrar);
      this.tabCuentasPorPagar.Controls.Add(this.lblSaldo);
      this.tabCuentasPorPagar.Controls.Add(this.dtpBuscaFechaHasta);
      this.tabCuentasPorPagar.Controls.Add(this.dtpBuscaFechaDesde);
      this.tabCuentasPorPagar.Controls.Add(this.lblFechaHasta);
      this.tabCuentasPorPagar.Controls.Add(this.lblFechaDesde);
      this.tabCuentasPorPagar.Controls.Add(this.grdCuentasPagarProveedor);
      this.tabCuentasPorPagar.Controls.Add(this.srhBuscaCuentaPagar);
      this.tabCuentasPorPagar.Name = "tabCuentasPorPagar";
      this.tabCuentasPorPagar.Size = new System.Drawing.Size(521, 314);
      this.tabCuentasPorPagar.Text = "xtraTabPage5";
      // 
      // chkMostarPorCobrar
      // 
      this.chkMostarPorCobrar.Location = new System.Drawing.Point(12, 11);
      this.chkMostarPorCobrar.Name = "chkMostarPorCobrar";
      this.chkMostarPorCobrar.Properties.Caption = "checkEdit1";
      this.chkMostarPorCobrar.Size = new System.Drawing.Size(451, 19);
      this.chkMostarPorCobrar.TabIndex = 47;
      this.chkMostarPorCobrar.EditValueChanged += new System.EventHandler(this.chkMostarPorCobrar_EditValueChanged);
      // 
      // lblSaldo
      // 
      this.lblSaldo.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      this.lblSaldo.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      this.lblSaldo.Location = new System.Drawing.Point(160, 316);
      this.lblSaldo.Name = "lblSaldo";
      this.lblSaldo.Size = new System.Drawing.Size(321, 13);
      this.lblSaldo.TabIndex = 5;
      this.lblSaldo.Text = "labelControl1                                                                 " +
    "                 ";
      // 
      // dtpBuscaFechaHasta
      // 
      this.dtpBuscaFechaHasta.EditValue = null;
      this.dtpBuscaFechaHasta.Location = new System.Drawing.Point(299, 65);
      this.dtpBuscaFechaHasta.Name = "dtpBuscaFechaHasta";
      this.dtpBuscaFechaHasta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtpBuscaFechaHasta.Size = new System.Drawing.Size(100, 20);
      this.dtpBuscaFechaHasta.TabIndex = 29;
      this.dtpBuscaFechaHasta.EditValueChanged += new System.EventHandler(this.dtpBuscaFechaDesde_EditValueChanged);
      // 
      // dtpBuscaFechaDesde
      // 
      this.dtpBuscaFechaDesde.EditValue = null;
      this.dtpBuscaFechaDesde.Location = new System.Drawing.Point(99, 65);
      this.dtpBuscaFechaDesde.Name = "dtpBuscaFechaDesde";
      this.dtpBuscaFechaDesde.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dtpBuscaFechaDesde.Size = new System.Drawing.Size(100, 20);
      this.dtpBuscaFechaDesde.TabIndex = 28;
      this.dtpBuscaFechaDesde.EditValueChanged += new System.EventHandler(this.dtpBuscaFechaDesde_EditValueChanged);
      // 
      // lblFechaHasta
      // 
      this.lblFechaHasta.Location = new System.Drawing.Point(230, 68);
      this.lblFechaHasta.Name = "lblFechaHasta";
      this.lblFechaHasta.Size = new System.Drawing.Size(63, 13);
      this.lblFechaHasta.TabIndex = 45;
      this.lblFechaHasta.Text = "labelControl1";
      // 
      // lblFechaDesde
      // 
      this.lblFechaDesde.Location = new System.Drawing.Point(30, 68);
      this.lblFechaDesde.Name = "lblFechaDesde";
      this.lblFechaDesde.Size = new System.Drawing.Size(63, 13);
      this.lblFechaDesde.TabIndex = 44;
      this.lblFechaDesde.Text = "labelControl1";
      // 
      // srhBuscaCuentaPagar
      // 
      this.srhBuscaCuentaPagar.Location = new System.Drawing.Point(3, 39);
      this.srhBuscaCuentaPagar.Name = "srhBuscaCuentaPagar";
      this.srhBuscaCuentaPagar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
      this.srhBuscaCuentaPagar.Properties.MaxLength = 12;
      this.srhBuscaCuentaPagar.Size = new System.Drawing.Size(515, 20);
      this.srhBuscaCuentaPagar.TabIndex = 27;
      this.srhBuscaCuentaPagar.EditValueChanged += new System.EventHandler(this.srhBuscaCuentaPagar_EditValueChanged);
      // 
      // panelControl1
      // 
      this.panelControl1.Controls.Add(this.btnImportar);
      this.panelControl1.Controls.Add(this.btnAgregarNuevoProveedor);
      this.panelControl1.Controls.Add(this.btnEliminarProveedor);
      this.panelControl1.Controls.Add(this.btnGuardar);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(784, 74);
      this.panelControl1.TabIndex = 42;
      // 
      // btnImportar
      // 
      this.btnImportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnImportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnImportar.Image = global::PuntoVentas.Proveedores.Properties.Resources._17_Importar;
      this.btnImportar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnImportar.Location = new System.Drawing.Point(598, 11);
      this.btnImportar.Margin = new System.Windows.Forms.Padding(2);
      this.btnImportar.Name = "btnImportar";
      this.btnImportar.Size = new System.Drawing.Size(54, 54);
      this.btnImportar.TabIndex = 32;
      this.btnImportar.ToolTip = "Agregar nueva familia de tallas";
      this.btnImportar.Click += new System.EventHandler(this.btnImportar_Click);
      // 
      // btnAgregarNuevoProveedor
      // 
      this.btnAgregarNuevoProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnAgregarNuevoProveedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnAgregarNuevoProveedor.Image = global::PuntoVentas.Proveedores.Properties.Resources._02_Nuevo;
      this.btnAgregarNuevoProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnAgregarNuevoProveedor.Location = new System.Drawing.Point(540, 11);
      this.btnAgregarNuevoProveedor.Margin = new System.Windows.Forms.Padding(2);
      this.btnAgregarNuevoProveedor.Name = "btnAgregarNuevoProveedor";
      this.btnAgregarNuevoProveedor.Size = new System.Drawing.Size(54, 54);
      this.btnAgregarNuevoProveedor.TabIndex = 31;
      this.btnAgregarNuevoProveedor.ToolTip = "Agregar nueva familia de tallas";
      this.btnAgregarNuevoProveedor.Click += new System.EventHandler(this.btnAgregarNuevoProveedor_Click);
      // 
      // btnEliminarProveedor
      // 
      this.btnEliminarProveedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnEliminarProveedor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnEliminarProveedor.Image = global::PuntoVentas.Proveedores.Properties.Resources._04_Eliminar;
      this.btnEliminarProveedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnEliminarProveedor.Location = new System.Drawing.Point(713, 11);
      this.btnEliminarProveedor.Margin = new System.Windows.Forms.Padding(2);
      this.btnEliminarProveedor.Name = "btnEliminarProveedor";
      this.btnEliminarProveedor.Size = new System.Drawing.Size(54, 54);
      this.btnEliminarProveedor.TabIndex = 34;
      this.btnEliminarProveedor.ToolTip = "Borrar familia de tallas del sistema";
      this.btnEliminarProveedor.Click += new System.EventHandler(this.btnEliminarProveedor_Click);
      // 
      // btnGuardar
      // 
      this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnGuardar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
      this.btnGuardar.Image = global::PuntoVentas.Proveedores.Properties.Resources._03_Guardar;
      this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
      this.btnGuardar.Location = new System.Drawing.Point(655, 11);
      this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
      this.btnGuardar.Name = "btnGuardar";
      this.btnGuardar.Size = new System.Drawing.Size(54, 54);
      this.btnGuardar.TabIndex = 33;
      this.btnGuardar.ToolTip = "Guardar los cambios realizados";
      this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
      // 
      // FrmProveedoresPrincipal
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(784, 479);
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.pnlPrincipal);
      this.Name = "FrmProveedoresPrincipal";
      this.Text = "FrmProveedoresPrincipal";
      this.Shown += new System.EventHandler(this.FrmProveedoresPrincipal_Shown);
      this.Resize += new System.EventHandler(this.FrmProveedoresPrincipal_Resize);
      ((System.ComponentModel.ISupportInitialize)(this.viewAbonoCuentaPagar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImporte)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdCuentasPagarProveedor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comcuentapagarproveedorBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewCuentaPorPagar)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnPagarCuenta)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
      this.pnlPrincipal.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.lstProveedores)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comproveedorBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbcTabControl)).EndInit();
      this.tbcTabControl.ResumeLayout(false);
      this.tabInfoProveedor.ResumeLayout(false);
      this.tabInfoProveedor.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.edtRtnProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chkExentoProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memObservacionesProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCategoriaProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comcategoriaproveedorBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewCategoriaProveedor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtContactoProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpFechaProveedor.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpFechaProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCedulaProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCodigoProveedor.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtNombreCompleto.Properties)).EndInit();
      this.tabComunicacionProveedor.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdComunicacionproveedor)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comproveedorcomunicacionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewComunicacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbTipoComunicacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.partipocomunicacionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewTipoComunicacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtComunicacionContacto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtComunicacionDetalle)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnBorraComunicacion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaContactoProveedor.Properties)).EndInit();
      this.tabDirecciones.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdDirecciones)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comproveedordireccionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewDirecciones)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbPais)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zonpaisBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewPaises)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.trlZonaGeografica)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zonzonageograficaBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTreeListLookUpEdit1TreeList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memOtraSena)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbResidencia)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.zontipodireccionBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewTipoDireccion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnEliminaDireccion)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaDireccion.Properties)).EndInit();
      this.tabCuentaBancaria.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.grdCuentaBancaria)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.comcuentabancariaproveedorBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewCuentaBanacaria)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtCuentaNombre)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtBancoNombre)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.edtNumerosCuentas)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btnEliminaEliminaCuentaBancaria)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbBancos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.parbancoBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.viewBancos)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCuentaBancaria.Properties)).EndInit();
      this.tabCuentasPorPagar.ResumeLayout(false);
      this.tabCuentasPorPagar.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chkMostarPorCobrar.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaHasta.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dtpBuscaFechaDesde.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.srhBuscaCuentaPagar.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      this.ResumeLayout(false);

        }

        #endregion
    }
}
