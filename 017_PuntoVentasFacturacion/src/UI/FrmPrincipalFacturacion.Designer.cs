#pragma warning disable 1591

namespace PuntoVentas.Facturacion.UI
{
    partial class FrmPrincipalFacturacion
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipalFacturacion));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnModificarSeries = new DevExpress.XtraEditors.SimpleButton();
            this.btnNotas = new DevExpress.XtraEditors.SimpleButton();
            this.btnCambiarMoneda = new DevExpress.XtraEditors.SimpleButton();
            this.btnCambiarCobro = new DevExpress.XtraEditors.SimpleButton();
            this.btnPromocionesExistentes = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.pnlDatos = new DevExpress.XtraEditors.PanelControl();
            this.btnRTNhn = new DevExpress.XtraEditors.SimpleButton();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoCambio = new DevExpress.XtraEditors.LabelControl();
            this.grdResumen = new DevExpress.XtraGrid.GridControl();
            this.bsResumenFactura = new System.Windows.Forms.BindingSource(this.components);
            this.grdResumenFactura = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolSubtotalSDFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtSubtotalSDFactura = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolDescuentoFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtDescuentoFactura = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolSubtotalCDFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtSubtotalCDFactura = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolImpuestosFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtImpuestosFactura = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolTotalFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtTotalFactura = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.edtPorcentajeDescuento = new DevExpress.XtraEditors.SpinEdit();
            this.edtBusquedaProductoArticulo = new DevExpress.XtraEditors.TextEdit();
            this.btBusquedaProductoArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.btnProcesar = new DevExpress.XtraEditors.SimpleButton();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
            this.spnCantidad = new DevExpress.XtraEditors.SpinEdit();
            this.lblPorcDescuento = new DevExpress.XtraEditors.LabelControl();
            this.grdControlDetalleFacturacion = new DevExpress.XtraGrid.GridControl();
            this.bsDetalleArticulo = new System.Windows.Forms.BindingSource(this.components);
            this.grdDetalleFacturacion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDescripcion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolPrecioUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtPUnitario = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolCantidad = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolPorcDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPorceDescuentoDetalle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolDescuento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtDescuento = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtTotal = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarDetalle = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlCabecera = new DevExpress.XtraEditors.PanelControl();
            this.lblCliente = new DevExpress.XtraEditors.LabelControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblVendedor = new DevExpress.XtraEditors.LabelControl();
            this.edtVendedor = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarVendedor = new DevExpress.XtraEditors.SimpleButton();
            this.edtCliente = new DevExpress.XtraEditors.TextEdit();
            this.btnBuscarCliente = new DevExpress.XtraEditors.SimpleButton();
            this.lblListaPrecio = new DevExpress.XtraEditors.LabelControl();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.cbbBodega = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsBodegas = new System.Windows.Forms.BindingSource(this.components);
            this.grdBodegas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdBodegasNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbListaPrecio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsListaPrecios = new System.Windows.Forms.BindingSource(this.components);
            this.grdListaPrecios = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdListaPreciosNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cbbTipoComprobante = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsComprobantes = new System.Windows.Forms.BindingSource(this.components);
            this.grdComprobantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.imgListBoxComprobantes = new DevExpress.XtraEditors.ImageListBoxControl();
            this.imgListComprobantes = new System.Windows.Forms.ImageList(this.components);
            this.pnlInfoExtra = new DevExpress.XtraEditors.PanelControl();
            this.glkMonedaFe = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMonedasFe = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LblMonedaFe = new DevExpress.XtraEditors.LabelControl();
            this.lblPais = new DevExpress.XtraEditors.LabelControl();
            this.edtANombreDe = new DevExpress.XtraEditors.TextEdit();
            this.edtTransporte = new DevExpress.XtraEditors.TextEdit();
            this.lblOrdenCompra = new DevExpress.XtraEditors.LabelControl();
            this.lblTransporte = new DevExpress.XtraEditors.LabelControl();
            this.cbbPais = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsPaises = new System.Windows.Forms.BindingSource(this.components);
            this.grdPaises = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdPaisesNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtOrdenCompra = new DevExpress.XtraEditors.TextEdit();
            this.edtCedula = new DevExpress.XtraEditors.TextEdit();
            this.lblANombreDe = new DevExpress.XtraEditors.LabelControl();
            this.lblCedula = new DevExpress.XtraEditors.LabelControl();
            this.facturaGraficaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rptFacturaGrafica = new FastReport.Report();
            this.reporteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.prgpnlCargando = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatos)).BeginInit();
            this.pnlDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResumenFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumenFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtSubtotalSDFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtDescuentoFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtSubtotalCDFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImpuestosFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtTotalFactura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeDescuento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBusquedaProductoArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControlDetalleFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetalleArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleFacturacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtPUnitario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorceDescuentoDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtDescuento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).BeginInit();
            this.pnlCabecera.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBodegas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbListaPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsListaPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgListBoxComprobantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoExtra)).BeginInit();
            this.pnlInfoExtra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkMonedaFe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedasFe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtANombreDe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTransporte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPais.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaises)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdenCompra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCedula.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaGraficaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptFacturaGrafica)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).BeginInit();
            this.SuspendLayout();
            //
            // btnAnular
            //
            this.btnAnular.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnAnular.Image = global::PuntoVentas.Facturacion.Properties.Resources._06_Deshacer;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(287, 354);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(87, 80);
            this.btnAnular.TabIndex = 6;
            this.btnAnular.Text = "Anular [F10]";
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            //
            // btnModificarSeries
            //
            this.btnModificarSeries.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnModificarSeries.Image = global::PuntoVentas.Facturacion.Properties.Resources._71_Detalle_de_Series;
            this.btnModificarSeries.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnModificarSeries.Location = new System.Drawing.Point(381, 354);
            this.btnModificarSeries.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnModificarSeries.Name = "btnModificarSeries";
            this.btnModificarSeries.Size = new System.Drawing.Size(87, 80);
            this.btnModificarSeries.TabIndex = 7;
            this.btnModificarSeries.Text = "Series [F11]";
            this.btnModificarSeries.Click += new System.EventHandler(this.btnModificarSeries_Click);
            //
            // btnNotas
            //
            this.btnNotas.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnNotas.Image = global::PuntoVentas.Facturacion.Properties.Resources._76_Comentario;
            this.btnNotas.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnNotas.Location = new System.Drawing.Point(476, 354);
            this.btnNotas.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnNotas.Name = "btnNotas";
            this.btnNotas.Size = new System.Drawing.Size(105, 80);
            this.btnNotas.TabIndex = 8;
            this.btnNotas.Text = "Comentario [F5]";
            this.btnNotas.Click += new System.EventHandler(this.btnNotas_Click);
            //
            // btnCambiarMoneda
            //
            this.btnCambiarMoneda.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCambiarMoneda.Image = global::PuntoVentas.Facturacion.Properties.Resources._75_Cambiar_Moneda;
            this.btnCambiarMoneda.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCambiarMoneda.Location = new System.Drawing.Point(10, 354);
            this.btnCambiarMoneda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCambiarMoneda.Name = "btnCambiarMoneda";
            this.btnCambiarMoneda.Size = new System.Drawing.Size(145, 80);
            this.btnCambiarMoneda.TabIndex = 9;
            this.btnCambiarMoneda.Text = "Cambiar moneda [F8]";
            this.btnCambiarMoneda.Visible = false;
            this.btnCambiarMoneda.Click += new System.EventHandler(this.btnCambiarMoneda_Click);
            //
            // btnCambiarCobro
            //
            this.btnCambiarCobro.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnCambiarCobro.Image = global::PuntoVentas.Facturacion.Properties.Resources._74_Cambiar_Cobro;
            this.btnCambiarCobro.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnCambiarCobro.Location = new System.Drawing.Point(588, 354);
            this.btnCambiarCobro.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCambiarCobro.Name = "btnCambiarCobro";
            this.btnCambiarCobro.Size = new System.Drawing.Size(129, 80);
            this.btnCambiarCobro.TabIndex = 10;
            this.btnCambiarCobro.Text = "Cambiar cobro [F12]";
            this.btnCambiarCobro.Click += new System.EventHandler(this.btnCambiarCobro_Click);
            //
            // btnPromocionesExistentes
            //
            this.btnPromocionesExistentes.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnPromocionesExistentes.Image = global::PuntoVentas.Facturacion.Properties.Resources._73_Promociones;
            this.btnPromocionesExistentes.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnPromocionesExistentes.Location = new System.Drawing.Point(162, 354);
            this.btnPromocionesExistentes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnPromocionesExistentes.Name = "btnPromocionesExistentes";
            this.btnPromocionesExistentes.Size = new System.Drawing.Size(118, 80);
            this.btnPromocionesExistentes.TabIndex = 11;
            this.btnPromocionesExistentes.Text = "Promociones [F7]";
            this.btnPromocionesExistentes.Visible = false;
            //
            // pnlPrincipal
            //
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.pnlPrincipal.Controls.Add(this.pnlDatos);
            this.pnlPrincipal.Controls.Add(this.pnlCabecera);
            this.pnlPrincipal.Controls.Add(this.imgListBoxComprobantes);
            this.pnlPrincipal.Controls.Add(this.pnlInfoExtra);
            this.pnlPrincipal.Location = new System.Drawing.Point(14, 14);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1134, 618);
            this.pnlPrincipal.TabIndex = 101;
            //
            // pnlDatos
            //
            this.pnlDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDatos.Controls.Add(this.btnRTNhn);
            this.pnlDatos.Controls.Add(this.lblMoneda);
            this.pnlDatos.Controls.Add(this.lblTipoCambio);
            this.pnlDatos.Controls.Add(this.btnAnular);
            this.pnlDatos.Controls.Add(this.grdResumen);
            this.pnlDatos.Controls.Add(this.btnModificarSeries);
            this.pnlDatos.Controls.Add(this.edtPorcentajeDescuento);
            this.pnlDatos.Controls.Add(this.btnNotas);
            this.pnlDatos.Controls.Add(this.edtBusquedaProductoArticulo);
            this.pnlDatos.Controls.Add(this.btnCambiarMoneda);
            this.pnlDatos.Controls.Add(this.btBusquedaProductoArticulo);
            this.pnlDatos.Controls.Add(this.btnCambiarCobro);
            this.pnlDatos.Controls.Add(this.btnProcesar);
            this.pnlDatos.Controls.Add(this.btnPromocionesExistentes);
            this.pnlDatos.Controls.Add(this.lblCantidad);
            this.pnlDatos.Controls.Add(this.spnCantidad);
            this.pnlDatos.Controls.Add(this.lblPorcDescuento);
            this.pnlDatos.Controls.Add(this.grdControlDetalleFacturacion);
            this.pnlDatos.Location = new System.Drawing.Point(139, 164);
            this.pnlDatos.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlDatos.Name = "pnlDatos";
            this.pnlDatos.Size = new System.Drawing.Size(985, 439);
            this.pnlDatos.TabIndex = 11;
            //
            // btnRTNhn
            //
            this.btnRTNhn.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnRTNhn.Image = global::PuntoVentas.Facturacion.Properties.Resources._93_RTN;
            this.btnRTNhn.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnRTNhn.Location = new System.Drawing.Point(192, 354);
            this.btnRTNhn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnRTNhn.Name = "btnRTNhn";
            this.btnRTNhn.Size = new System.Drawing.Size(87, 80);
            this.btnRTNhn.TabIndex = 19;
            this.btnRTNhn.Text = "RTN [F3]";
            this.btnRTNhn.Click += new System.EventHandler(this.btnRTNhn_Click);
            //
            // lblMoneda
            //
            this.lblMoneda.Location = new System.Drawing.Point(551, 11);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(215, 16);
            this.lblMoneda.TabIndex = 18;
            this.lblMoneda.Text = "label                                   Control1";
            //
            // lblTipoCambio
            //
            this.lblTipoCambio.Location = new System.Drawing.Point(777, 11);
            this.lblTipoCambio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new System.Drawing.Size(215, 16);
            this.lblTipoCambio.TabIndex = 18;
            this.lblTipoCambio.Text = "label                                   Control1";
            //
            // grdResumen
            //
            this.grdResumen.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.grdResumen.DataSource = this.bsResumenFactura;
            this.grdResumen.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdResumen.Location = new System.Drawing.Point(10, 273);
            this.grdResumen.MainView = this.grdResumenFactura;
            this.grdResumen.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdResumen.Name = "grdResumen";
            this.grdResumen.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTxtSubtotalSDFactura,
            this.repositoryItemTxtDescuentoFactura,
            this.repositoryItemTxtSubtotalCDFactura,
            this.repositoryItemTxtImpuestosFactura,
            this.repositoryItemTxtTotalFactura});
            this.grdResumen.Size = new System.Drawing.Size(966, 68);
            this.grdResumen.TabIndex = 5;
            this.grdResumen.UseDisabledStatePainter = false;
            this.grdResumen.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdResumenFactura});
            //
            // bsResumenFactura
            //
            this.bsResumenFactura.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_temporal_factura_encabezado);
            //
            // grdResumenFactura
            //
            this.grdResumenFactura.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolSubtotalSDFactura,
            this.grdcolDescuentoFactura,
            this.grdcolSubtotalCDFactura,
            this.grdcolImpuestosFactura,
            this.grdcolTotalFactura});
            this.grdResumenFactura.GridControl = this.grdResumen;
            this.grdResumenFactura.Name = "grdResumenFactura";
            this.grdResumenFactura.OptionsMenu.EnableColumnMenu = false;
            this.grdResumenFactura.OptionsView.RowAutoHeight = true;
            this.grdResumenFactura.OptionsView.ShowGroupPanel = false;
            this.grdResumenFactura.RowHeight = 45;
            this.grdResumenFactura.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grdResumenFactura_CustomUnboundColumnData);
            //
            // grdcolSubtotalSDFactura
            //
            this.grdcolSubtotalSDFactura.AppearanceCell.FontSizeDelta = 5;
            this.grdcolSubtotalSDFactura.AppearanceCell.Options.UseFont = true;
            this.grdcolSubtotalSDFactura.Caption = "gridColumn2";
            this.grdcolSubtotalSDFactura.ColumnEdit = this.repositoryItemTxtSubtotalSDFactura;
            this.grdcolSubtotalSDFactura.DisplayFormat.FormatString = "###,##0.0000";
            this.grdcolSubtotalSDFactura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdcolSubtotalSDFactura.FieldName = "Subtotal";
            this.grdcolSubtotalSDFactura.Name = "grdcolSubtotalSDFactura";
            this.grdcolSubtotalSDFactura.OptionsColumn.AllowEdit = false;
            this.grdcolSubtotalSDFactura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolSubtotalSDFactura.OptionsColumn.AllowMove = false;
            this.grdcolSubtotalSDFactura.OptionsFilter.AllowFilter = false;
            this.grdcolSubtotalSDFactura.Visible = true;
            this.grdcolSubtotalSDFactura.VisibleIndex = 0;
            this.grdcolSubtotalSDFactura.Width = 163;
            //
            // repositoryItemTxtSubtotalSDFactura
            //
            this.repositoryItemTxtSubtotalSDFactura.AutoHeight = false;
            this.repositoryItemTxtSubtotalSDFactura.Name = "repositoryItemTxtSubtotalSDFactura";
            //
            // grdcolDescuentoFactura
            //
            this.grdcolDescuentoFactura.AppearanceCell.FontSizeDelta = 5;
            this.grdcolDescuentoFactura.AppearanceCell.Options.UseFont = true;
            this.grdcolDescuentoFactura.Caption = "gridColumn3";
            this.grdcolDescuentoFactura.ColumnEdit = this.repositoryItemTxtDescuentoFactura;
            this.grdcolDescuentoFactura.DisplayFormat.FormatString = "###,##0.0000";
            this.grdcolDescuentoFactura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdcolDescuentoFactura.FieldName = "ImporteDescuento";
            this.grdcolDescuentoFactura.Name = "grdcolDescuentoFactura";
            this.grdcolDescuentoFactura.OptionsColumn.AllowEdit = false;
            this.grdcolDescuentoFactura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolDescuentoFactura.OptionsColumn.AllowMove = false;
            this.grdcolDescuentoFactura.OptionsFilter.AllowFilter = false;
            this.grdcolDescuentoFactura.Visible = true;
            this.grdcolDescuentoFactura.VisibleIndex = 1;
            this.grdcolDescuentoFactura.Width = 142;
            //
            // repositoryItemTxtDescuentoFactura
            //
            this.repositoryItemTxtDescuentoFactura.AutoHeight = false;
            this.repositoryItemTxtDescuentoFactura.Name = "repositoryItemTxtDescuentoFactura";
            //
            // grdcolSubtotalCDFactura
            //
            this.grdcolSubtotalCDFactura.AppearanceCell.FontSizeDelta = 5;
            this.grdcolSubtotalCDFactura.AppearanceCell.Options.UseFont = true;
            this.grdcolSubtotalCDFactura.Caption = "gridColumn4";
            this.grdcolSubtotalCDFactura.ColumnEdit = this.repositoryItemTxtSubtotalCDFactura;
            this.grdcolSubtotalCDFactura.DisplayFormat.FormatString = "###,##0.0000";
            this.grdcolSubtotalCDFactura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdcolSubtotalCDFactura.FieldName = "SubtotalConDescuento";
            this.grdcolSubtotalCDFactura.Name = "grdcolSubtotalCDFactura";
            this.grdcolSubtotalCDFactura.OptionsColumn.AllowEdit = false;
            this.grdcolSubtotalCDFactura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolSubtotalCDFactura.OptionsColumn.AllowMove = false;
            this.grdcolSubtotalCDFactura.OptionsFilter.AllowFilter = false;
            this.grdcolSubtotalCDFactura.Visible = true;
            this.grdcolSubtotalCDFactura.VisibleIndex = 2;
            this.grdcolSubtotalCDFactura.Width = 155;
            //
            // repositoryItemTxtSubtotalCDFactura
            //
            this.repositoryItemTxtSubtotalCDFactura.AutoHeight = false;
            this.repositoryItemTxtSubtotalCDFactura.Name = "repositoryItemTxtSubtotalCDFactura";
            //
            // grdcolImpuestosFactura
            //
            this.grdcolImpuestosFactura.AppearanceCell.FontSizeDelta = 5;
            this.grdcolImpuestosFactura.AppearanceCell.Options.UseFont = true;
            this.grdcolImpuestosFactura.Caption = "gridColumn5";
            this.grdcolImpuestosFactura.ColumnEdit = this.repositoryItemTxtImpuestosFactura;
            this.grdcolImpuestosFactura.DisplayFormat.FormatString = "###,##0.0000";
            this.grdcolImpuestosFactura.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.grdcolImpuestosFactura.FieldName = "ImporteImpuesto";
            this.grdcolImpuestosFactura.Name = "grdcolImpuestosFactura";
            this.grdcolImpuestosFactura.OptionsColumn.AllowEdit = false;
            this.grdcolImpuestosFactura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolImpuestosFactura.OptionsColumn.AllowMove = false;
            this.grdcolImpuestosFactura.OptionsFilter.AllowFilter = false;
            this.grdcolImpuestosFactura.Visible = true;
            this.grdcolImpuestosFactura.VisibleIndex = 3;
            this.grdcolImpuestosFactura.Width = 166;
            //
            // repositoryItemTxtImpuestosFactura
            //
            this.repositoryItemTxtImpuestosFactura.AutoHeight = false;
            this.repositoryItemTxtImpuestosFactura.Name = "repositoryItemTxtImpuestosFactura";
            //
            // grdcolTotalFactura
            //
            this.grdcolTotalFactura.AppearanceCell.FontSizeDelta = 5;
            this.grdcolTotalFactura.AppearanceCell.Options.UseFont = true;
            this.grdcolTotalFactura.Caption = "gridColumn6";
            this.grdcolTotalFactura.ColumnEdit = this.repositoryItemTxtTotalFactura;
            this.grdcolTotalFactura.FieldName = "TotalRedondeado";
            this.grdcolTotalFactura.Name = "grdcolTotalFactura";
            this.grdcolTotalFactura.OptionsColumn.AllowEdit = false;
            this.grdcolTotalFactura.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolTotalFactura.OptionsColumn.AllowMove = false;
            this.grdcolTotalFactura.OptionsFilter.AllowFilter = false;
            this.grdcolTotalFactura.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.grdcolTotalFactura.Visible = true;
            this.grdcolTotalFactura.VisibleIndex = 4;
            this.grdcolTotalFactura.Width = 167;
            //
            // repositoryItemTxtTotalFactura
            //
            this.repositoryItemTxtTotalFactura.AutoHeight = false;
            this.repositoryItemTxtTotalFactura.Name = "repositoryItemTxtTotalFactura";
            //
            // edtPorcentajeDescuento
            //
            this.edtPorcentajeDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.edtPorcentajeDescuento.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.edtPorcentajeDescuento.Location = new System.Drawing.Point(876, 242);
            this.edtPorcentajeDescuento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtPorcentajeDescuento.Name = "edtPorcentajeDescuento";
            this.edtPorcentajeDescuento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtPorcentajeDescuento.Size = new System.Drawing.Size(100, 22);
            this.edtPorcentajeDescuento.TabIndex = 4;
            this.edtPorcentajeDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPorcentajeDescuento_KeyUp);
            this.edtPorcentajeDescuento.Leave += new System.EventHandler(this.edtPorcentajeDescuento_Leave);
            //
            // edtBusquedaProductoArticulo
            //
            this.edtBusquedaProductoArticulo.Location = new System.Drawing.Point(10, 7);
            this.edtBusquedaProductoArticulo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtBusquedaProductoArticulo.Name = "edtBusquedaProductoArticulo";
            this.edtBusquedaProductoArticulo.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtBusquedaProductoArticulo.Size = new System.Drawing.Size(269, 22);
            this.edtBusquedaProductoArticulo.TabIndex = 0;
            this.edtBusquedaProductoArticulo.Enter += new System.EventHandler(this.edtBusquedaProductoArticulo_Enter);
            this.edtBusquedaProductoArticulo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtBusquedaProductoArticulo_KeyUp);
            this.edtBusquedaProductoArticulo.Leave += new System.EventHandler(this.edtBusquedaProductoArticulo_Leave);
            this.edtBusquedaProductoArticulo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.edtBusquedaProductoArticulo_PreviewKeyDown);
            //
            // btBusquedaProductoArticulo
            //
            this.btBusquedaProductoArticulo.Image = ((System.Drawing.Image)(resources.GetObject("btBusquedaProductoArticulo.Image")));
            this.btBusquedaProductoArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btBusquedaProductoArticulo.Location = new System.Drawing.Point(285, 6);
            this.btBusquedaProductoArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btBusquedaProductoArticulo.Name = "btBusquedaProductoArticulo";
            this.btBusquedaProductoArticulo.Size = new System.Drawing.Size(23, 25);
            this.btBusquedaProductoArticulo.TabIndex = 1;
            this.btBusquedaProductoArticulo.Text = "btnVerDepartamentos";
            this.btBusquedaProductoArticulo.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btBusquedaProductoArticulo.Click += new System.EventHandler(this.btBusquedaProductoArticulo_Click);
            this.btBusquedaProductoArticulo.KeyUp += new System.Windows.Forms.KeyEventHandler(this.btBusquedaProductoArticulo_KeyUp);
            //
            // btnProcesar
            //
            this.btnProcesar.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnProcesar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnProcesar.Location = new System.Drawing.Point(724, 354);
            this.btnProcesar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(252, 79);
            this.btnProcesar.TabIndex = 12;
            this.btnProcesar.Text = "Procesar - F9";
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            //
            // lblCantidad
            //
            this.lblCantidad.Location = new System.Drawing.Point(366, 11);
            this.lblCantidad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(50, 16);
            this.lblCantidad.TabIndex = 17;
            this.lblCantidad.Text = "Cantidad";
            //
            // spnCantidad
            //
            this.spnCantidad.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spnCantidad.Location = new System.Drawing.Point(422, 7);
            this.spnCantidad.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.spnCantidad.Name = "spnCantidad";
            this.spnCantidad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCantidad.Properties.MaxValue = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.spnCantidad.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            this.spnCantidad.Properties.ValidateOnEnterKey = true;
            this.spnCantidad.Size = new System.Drawing.Size(100, 22);
            this.spnCantidad.TabIndex = 2;
            this.spnCantidad.EditValueChanged += new System.EventHandler(this.spnCantidad_EditValueChanged);
            this.spnCantidad.Enter += new System.EventHandler(this.spnCantidad_Enter);
            this.spnCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.spnCantidad_KeyUp);
            this.spnCantidad.Leave += new System.EventHandler(this.spnCantidad_Leave);
            //
            // lblPorcDescuento
            //
            this.lblPorcDescuento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblPorcDescuento.Location = new System.Drawing.Point(764, 246);
            this.lblPorcDescuento.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPorcDescuento.Name = "lblPorcDescuento";
            this.lblPorcDescuento.Size = new System.Drawing.Size(102, 16);
            this.lblPorcDescuento.TabIndex = 14;
            this.lblPorcDescuento.Text = "Descuento - F6 %";
            //
            // grdControlDetalleFacturacion
            //
            this.grdControlDetalleFacturacion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
            this.grdControlDetalleFacturacion.DataSource = this.bsDetalleArticulo;
            this.grdControlDetalleFacturacion.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdControlDetalleFacturacion.Location = new System.Drawing.Point(6, 37);
            this.grdControlDetalleFacturacion.MainView = this.grdDetalleFacturacion;
            this.grdControlDetalleFacturacion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdControlDetalleFacturacion.Name = "grdControlDetalleFacturacion";
            this.grdControlDetalleFacturacion.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarDetalle,
            this.edtPorceDescuentoDetalle,
            this.repositoryItemTxtPUnitario,
            this.repositoryItemTxtCantidad,
            this.repositoryItemTxtDescuento,
            this.repositoryItemTxtTotal});
            this.grdControlDetalleFacturacion.Size = new System.Drawing.Size(971, 201);
            this.grdControlDetalleFacturacion.TabIndex = 3;
            this.grdControlDetalleFacturacion.UseDisabledStatePainter = false;
            this.grdControlDetalleFacturacion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdDetalleFacturacion});
            this.grdControlDetalleFacturacion.EditorKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.grdControlDetalleFacturacion_EditorKeyPress);
            //
            // bsDetalleArticulo
            //
            this.bsDetalleArticulo.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_temporal_factura_detalle);
            this.bsDetalleArticulo.CurrentChanged += new System.EventHandler(this.bsDetalleArticulo_CurrentChanged);
            //
            // grdDetalleFacturacion
            //
            this.grdDetalleFacturacion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolCodigo,
            this.grdcolDescripcion,
            this.grdcolPrecioUnitario,
            this.grdcolCantidad,
            this.grdcolPorcDescuento,
            this.grdcolDescuento,
            this.grdcolTotal,
            this.grdcolEliminar});
            this.grdDetalleFacturacion.GridControl = this.grdControlDetalleFacturacion;
            this.grdDetalleFacturacion.Name = "grdDetalleFacturacion";
            this.grdDetalleFacturacion.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdDetalleFacturacion.OptionsBehavior.AllowFixedGroups = DevExpress.Utils.DefaultBoolean.False;
            this.grdDetalleFacturacion.OptionsBehavior.AutoUpdateTotalSummary = false;
            this.grdDetalleFacturacion.OptionsBehavior.CacheValuesOnRowUpdating = DevExpress.Data.CacheRowValuesMode.Disabled;
            this.grdDetalleFacturacion.OptionsBehavior.FocusLeaveOnTab = true;
            this.grdDetalleFacturacion.OptionsCustomization.AllowColumnMoving = false;
            this.grdDetalleFacturacion.OptionsCustomization.AllowFilter = false;
            this.grdDetalleFacturacion.OptionsCustomization.AllowGroup = false;
            this.grdDetalleFacturacion.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdDetalleFacturacion.OptionsCustomization.AllowRowSizing = true;
            this.grdDetalleFacturacion.OptionsView.ShowDetailButtons = false;
            this.grdDetalleFacturacion.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.grdDetalleFacturacion.OptionsView.ShowGroupPanel = false;
            this.grdDetalleFacturacion.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdDetalleFacturacion_CellValueChanged);
            this.grdDetalleFacturacion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleFacturacion_KeyDown);
            this.grdDetalleFacturacion.DoubleClick += new System.EventHandler(this.grdDetalleFacturacion_DoubleClick);
            this.grdDetalleFacturacion.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdDetalleFacturacion_ValidatingEditor);
            this.grdDetalleFacturacion.RowCountChanged += grdDetalleFacturacion_RowCountChanged;
            //
            // grdcolCodigo
            //
            this.grdcolCodigo.Caption = "Codigo";
            this.grdcolCodigo.FieldName = "inv_articulo.art_sku_cod";
            this.grdcolCodigo.Name = "grdcolCodigo";
            this.grdcolCodigo.OptionsColumn.AllowEdit = false;
            this.grdcolCodigo.Visible = true;
            this.grdcolCodigo.VisibleIndex = 0;
            this.grdcolCodigo.Width = 85;
            //
            // grdcolDescripcion
            //
            this.grdcolDescripcion.Caption = "Descripcion";
            this.grdcolDescripcion.FieldName = "NombreArticulo";
            this.grdcolDescripcion.MinWidth = 190;
            this.grdcolDescripcion.Name = "grdcolDescripcion";
            this.grdcolDescripcion.OptionsColumn.AllowEdit = false;
            this.grdcolDescripcion.Visible = true;
            this.grdcolDescripcion.VisibleIndex = 1;
            this.grdcolDescripcion.Width = 200;
            //
            // grdcolPrecioUnitario
            //
            this.grdcolPrecioUnitario.Caption = "P. Unitario I.V.";
            this.grdcolPrecioUnitario.ColumnEdit = this.repositoryItemTxtPUnitario;
            this.grdcolPrecioUnitario.FieldName = "PrecioUnitario";
            this.grdcolPrecioUnitario.MaxWidth = 160;
            this.grdcolPrecioUnitario.MinWidth = 160;
            this.grdcolPrecioUnitario.Name = "grdcolPrecioUnitario";
            this.grdcolPrecioUnitario.Visible = true;
            this.grdcolPrecioUnitario.VisibleIndex = 2;
            this.grdcolPrecioUnitario.Width = 160;
            //
            // repositoryItemTxtPUnitario
            //
            this.repositoryItemTxtPUnitario.AutoHeight = false;
            this.repositoryItemTxtPUnitario.Name = "repositoryItemTxtPUnitario";
            this.repositoryItemTxtPUnitario.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleFacturacion_KeyDown);
            //
            // grdcolCantidad
            //
            this.grdcolCantidad.Caption = "Cantidad";
            this.grdcolCantidad.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolCantidad.FieldName = "tfd_cantidad_ctd";
            this.grdcolCantidad.MaxWidth = 70;
            this.grdcolCantidad.MinWidth = 70;
            this.grdcolCantidad.Name = "grdcolCantidad";
            this.grdcolCantidad.Visible = true;
            this.grdcolCantidad.VisibleIndex = 3;
            this.grdcolCantidad.Width = 70;
            //
            // repositoryItemTxtCantidad
            //
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            this.repositoryItemTxtCantidad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleFacturacion_KeyDown);
            //
            // grdcolPorcDescuento
            //
            this.grdcolPorcDescuento.Caption = "% Desc.";
            this.grdcolPorcDescuento.ColumnEdit = this.edtPorceDescuentoDetalle;
            this.grdcolPorcDescuento.FieldName = "tfd_porcentaje_descuento_prc";
            this.grdcolPorcDescuento.MaxWidth = 50;
            this.grdcolPorcDescuento.MinWidth = 50;
            this.grdcolPorcDescuento.Name = "grdcolPorcDescuento";
            this.grdcolPorcDescuento.Visible = true;
            this.grdcolPorcDescuento.VisibleIndex = 4;
            this.grdcolPorcDescuento.Width = 50;
            //
            // edtPorceDescuentoDetalle
            //
            this.edtPorceDescuentoDetalle.AutoHeight = false;
            this.edtPorceDescuentoDetalle.Name = "edtPorceDescuentoDetalle";
            this.edtPorceDescuentoDetalle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleFacturacion_KeyDown);
            //
            // grdcolDescuento
            //
            this.grdcolDescuento.Caption = "Descuento";
            this.grdcolDescuento.ColumnEdit = this.repositoryItemTxtDescuento;
            this.grdcolDescuento.FieldName = "ImporteDescuentoDigitado";
            this.grdcolDescuento.MaxWidth = 85;
            this.grdcolDescuento.MinWidth = 85;
            this.grdcolDescuento.Name = "grdcolDescuento";
            this.grdcolDescuento.Visible = true;
            this.grdcolDescuento.VisibleIndex = 5;
            this.grdcolDescuento.Width = 85;
            //
            // repositoryItemTxtDescuento
            //
            this.repositoryItemTxtDescuento.AutoHeight = false;
            this.repositoryItemTxtDescuento.Name = "repositoryItemTxtDescuento";
            this.repositoryItemTxtDescuento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdDetalleFacturacion_KeyDown);
            //
            // grdcolTotal
            //
            this.grdcolTotal.Caption = "Total";
            this.grdcolTotal.ColumnEdit = this.repositoryItemTxtTotal;
            this.grdcolTotal.FieldName = "ImporteTotal";
            this.grdcolTotal.MaxWidth = 120;
            this.grdcolTotal.MinWidth = 120;
            this.grdcolTotal.Name = "grdcolTotal";
            this.grdcolTotal.OptionsColumn.AllowEdit = false;
            this.grdcolTotal.Visible = true;
            this.grdcolTotal.VisibleIndex = 6;
            this.grdcolTotal.Width = 120;
            //
            // repositoryItemTxtTotal
            //
            this.repositoryItemTxtTotal.AutoHeight = false;
            this.repositoryItemTxtTotal.Mask.UseMaskAsDisplayFormat = true;
            this.repositoryItemTxtTotal.Name = "repositoryItemTxtTotal";
            //
            // grdcolEliminar
            //
            this.grdcolEliminar.ColumnEdit = this.btnEliminarDetalle;
            this.grdcolEliminar.MaxWidth = 35;
            this.grdcolEliminar.MinWidth = 35;
            this.grdcolEliminar.Name = "grdcolEliminar";
            this.grdcolEliminar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.grdcolEliminar.Visible = true;
            this.grdcolEliminar.VisibleIndex = 7;
            this.grdcolEliminar.Width = 35;
            //
            // btnEliminarDetalle
            //
            this.btnEliminarDetalle.AutoHeight = false;
            this.btnEliminarDetalle.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Facturacion.Properties.Resources._40_B_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarDetalle.Name = "btnEliminarDetalle";
            this.btnEliminarDetalle.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarDetalle.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarDetalle_ButtonClick);
            //
            // pnlCabecera
            //
            this.pnlCabecera.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlCabecera.Controls.Add(this.lblCliente);
            this.pnlCabecera.Controls.Add(this.lblComprobante);
            this.pnlCabecera.Controls.Add(this.lblVendedor);
            this.pnlCabecera.Controls.Add(this.edtVendedor);
            this.pnlCabecera.Controls.Add(this.btnBuscarVendedor);
            this.pnlCabecera.Controls.Add(this.edtCliente);
            this.pnlCabecera.Controls.Add(this.btnBuscarCliente);
            this.pnlCabecera.Controls.Add(this.lblListaPrecio);
            this.pnlCabecera.Controls.Add(this.lblBodega);
            this.pnlCabecera.Controls.Add(this.cbbBodega);
            this.pnlCabecera.Controls.Add(this.cbbListaPrecio);
            this.pnlCabecera.Controls.Add(this.cbbTipoComprobante);
            this.pnlCabecera.Location = new System.Drawing.Point(139, 7);
            this.pnlCabecera.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.pnlCabecera.Name = "pnlCabecera";
            this.pnlCabecera.Size = new System.Drawing.Size(985, 79);
            this.pnlCabecera.TabIndex = 14;
            this.pnlCabecera.Paint += new System.Windows.Forms.PaintEventHandler(this.panelControl4_Paint);
            //
            // lblCliente
            //
            this.lblCliente.Location = new System.Drawing.Point(75, 49);
            this.lblCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(39, 16);
            this.lblCliente.TabIndex = 24;
            this.lblCliente.Text = "Cliente";
            //
            // lblComprobante
            //
            this.lblComprobante.Location = new System.Drawing.Point(37, 12);
            this.lblComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(77, 16);
            this.lblComprobante.TabIndex = 23;
            this.lblComprobante.Text = "Comprobante";
            //
            // lblVendedor
            //
            this.lblVendedor.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblVendedor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.lblVendedor.Location = new System.Drawing.Point(493, 49);
            this.lblVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblVendedor.Name = "lblVendedor";
            this.lblVendedor.Size = new System.Drawing.Size(55, 16);
            this.lblVendedor.TabIndex = 22;
            this.lblVendedor.Text = "Vendedor";
            //
            // edtVendedor
            //
            this.edtVendedor.Location = new System.Drawing.Point(555, 46);
            this.edtVendedor.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtVendedor.Name = "edtVendedor";
            this.edtVendedor.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtVendedor.Properties.ReadOnly = true;
            this.edtVendedor.Size = new System.Drawing.Size(310, 22);
            this.edtVendedor.TabIndex = 20;
            //
            // btnBuscarVendedor
            //
            this.btnBuscarVendedor.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscarVendedor.Image")));
            this.btnBuscarVendedor.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBuscarVendedor.Location = new System.Drawing.Point(873, 46);
            this.btnBuscarVendedor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarVendedor.Name = "btnBuscarVendedor";
            this.btnBuscarVendedor.Size = new System.Drawing.Size(23, 25);
            this.btnBuscarVendedor.TabIndex = 21;
            this.btnBuscarVendedor.Text = "btnVerDepartamentos";
            this.btnBuscarVendedor.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnBuscarVendedor.Click += new System.EventHandler(this.btnBuscarVendedor_Click);
            //
            // edtCliente
            //
            this.edtCliente.Location = new System.Drawing.Point(120, 46);
            this.edtCliente.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtCliente.Name = "edtCliente";
            this.edtCliente.Properties.NullValuePromptShowForEmptyValue = true;
            this.edtCliente.Properties.ReadOnly = true;
            this.edtCliente.Size = new System.Drawing.Size(303, 22);
            this.edtCliente.TabIndex = 18;
            //
            // btnBuscarCliente
            //
            this.btnBuscarCliente.Image = global::PuntoVentas.Facturacion.Properties.Resources._13_Busqueda;
            this.btnBuscarCliente.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnBuscarCliente.Location = new System.Drawing.Point(430, 46);
            this.btnBuscarCliente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscarCliente.Name = "btnBuscarCliente";
            this.btnBuscarCliente.Size = new System.Drawing.Size(23, 25);
            this.btnBuscarCliente.TabIndex = 19;
            this.btnBuscarCliente.Text = "btnVerDepartamentos";
            this.btnBuscarCliente.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            this.btnBuscarCliente.Click += new System.EventHandler(this.btnBuscarCliente_Click);
            //
            // lblListaPrecio
            //
            this.lblListaPrecio.Location = new System.Drawing.Point(639, 12);
            this.lblListaPrecio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblListaPrecio.Name = "lblListaPrecio";
            this.lblListaPrecio.Size = new System.Drawing.Size(83, 16);
            this.lblListaPrecio.TabIndex = 8;
            this.lblListaPrecio.Text = "Lista de Precio";
            //
            // lblBodega
            //
            this.lblBodega.Location = new System.Drawing.Point(373, 12);
            this.lblBodega.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(42, 16);
            this.lblBodega.TabIndex = 7;
            this.lblBodega.Text = "Bodega";
            //
            // cbbBodega
            //
            this.cbbBodega.Location = new System.Drawing.Point(422, 9);
            this.cbbBodega.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbBodega.Name = "cbbBodega";
            this.cbbBodega.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cbbBodega.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbbBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBodega.Properties.DataSource = this.bsBodegas;
            this.cbbBodega.Properties.DisplayMember = "Nombre";
            this.cbbBodega.Properties.NullText = "";
            this.cbbBodega.Properties.PopupSizeable = false;
            this.cbbBodega.Properties.ValueMember = "Id";
            this.cbbBodega.Properties.View = this.grdBodegas;
            this.cbbBodega.Size = new System.Drawing.Size(169, 22);
            this.cbbBodega.TabIndex = 16;
            this.cbbBodega.EditValueChanged += new System.EventHandler(this.cbbBodega_EditValueChanged);
            //
            // bsBodegas
            //
            this.bsBodegas.DataSource = typeof(PuntoVentas.Seguridad.Modelos.Bodega);
            //
            // grdBodegas
            //
            this.grdBodegas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdBodegasNombre});
            this.grdBodegas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdBodegas.Name = "grdBodegas";
            this.grdBodegas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdBodegas.OptionsView.ShowGroupPanel = false;
            //
            // grdBodegasNombre
            //
            this.grdBodegasNombre.Caption = "Nombre";
            this.grdBodegasNombre.FieldName = "Nombre";
            this.grdBodegasNombre.Name = "grdBodegasNombre";
            this.grdBodegasNombre.Visible = true;
            this.grdBodegasNombre.VisibleIndex = 0;
            //
            // cbbListaPrecio
            //
            this.cbbListaPrecio.Location = new System.Drawing.Point(727, 9);
            this.cbbListaPrecio.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbListaPrecio.Name = "cbbListaPrecio";
            this.cbbListaPrecio.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cbbListaPrecio.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbbListaPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbListaPrecio.Properties.DataSource = this.bsListaPrecios;
            this.cbbListaPrecio.Properties.DisplayMember = "Nombre";
            this.cbbListaPrecio.Properties.NullText = "";
            this.cbbListaPrecio.Properties.PopupSizeable = false;
            this.cbbListaPrecio.Properties.ValueMember = "Id";
            this.cbbListaPrecio.Properties.View = this.grdListaPrecios;
            this.cbbListaPrecio.Size = new System.Drawing.Size(169, 22);
            this.cbbListaPrecio.TabIndex = 17;
            this.cbbListaPrecio.EditValueChanged += new System.EventHandler(this.cbbListaPrecio_EditValueChanged);
            //
            // bsListaPrecios
            //
            this.bsListaPrecios.DataSource = typeof(PuntoVentas.Facturacion.Models.ListaPrecio);
            //
            // grdListaPrecios
            //
            this.grdListaPrecios.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdListaPreciosNombre});
            this.grdListaPrecios.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdListaPrecios.Name = "grdListaPrecios";
            this.grdListaPrecios.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdListaPrecios.OptionsView.ShowGroupPanel = false;
            //
            // grdListaPreciosNombre
            //
            this.grdListaPreciosNombre.Caption = "gridColumn1";
            this.grdListaPreciosNombre.FieldName = "Nombre";
            this.grdListaPreciosNombre.Name = "grdListaPreciosNombre";
            this.grdListaPreciosNombre.Visible = true;
            this.grdListaPreciosNombre.VisibleIndex = 0;
            //
            // cbbTipoComprobante
            //
            this.cbbTipoComprobante.Location = new System.Drawing.Point(120, 9);
            this.cbbTipoComprobante.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbTipoComprobante.Name = "cbbTipoComprobante";
            this.cbbTipoComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbTipoComprobante.Properties.DataSource = this.bsComprobantes;
            this.cbbTipoComprobante.Properties.DisplayMember = "Nombre";
            this.cbbTipoComprobante.Properties.NullText = "";
            this.cbbTipoComprobante.Properties.PopupSizeable = false;
            this.cbbTipoComprobante.Properties.ValueMember = "ID";
            this.cbbTipoComprobante.Properties.View = this.grdComprobantes;
            this.cbbTipoComprobante.Size = new System.Drawing.Size(215, 22);
            this.cbbTipoComprobante.TabIndex = 15;
            this.cbbTipoComprobante.EditValueChanged += new System.EventHandler(this.cbbTipoComprobante_EditValueChanged);
            this.cbbTipoComprobante.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cbbTipoComprobante_EditValueChanging);
            //
            // bsComprobantes
            //
            this.bsComprobantes.DataSource = typeof(PuntoVentas.FormaPago.TipoComprobante);
            //
            // grdComprobantes
            //
            this.grdComprobantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolComprobante});
            this.grdComprobantes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdComprobantes.Name = "grdComprobantes";
            this.grdComprobantes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdComprobantes.OptionsView.ShowGroupPanel = false;
            //
            // grdcolComprobante
            //
            this.grdcolComprobante.Caption = "gridColumn1";
            this.grdcolComprobante.FieldName = "Nombre";
            this.grdcolComprobante.Name = "grdcolComprobante";
            this.grdcolComprobante.Visible = true;
            this.grdcolComprobante.VisibleIndex = 0;
            //
            // imgListBoxComprobantes
            //
            this.imgListBoxComprobantes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.imgListBoxComprobantes.Appearance.Options.UseImage = true;
            this.imgListBoxComprobantes.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.imgListBoxComprobantes.HighlightedItemStyle = DevExpress.XtraEditors.HighlightStyle.Skinned;
            this.imgListBoxComprobantes.ImageList = this.imgListComprobantes;
            this.imgListBoxComprobantes.ItemAutoHeight = true;
            this.imgListBoxComprobantes.ItemHeight = 120;
            this.imgListBoxComprobantes.Location = new System.Drawing.Point(10, 7);
            this.imgListBoxComprobantes.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.imgListBoxComprobantes.Name = "imgListBoxComprobantes";
            this.imgListBoxComprobantes.ShowFocusRect = false;
            this.imgListBoxComprobantes.ShowToolTipForTrimmedText = DevExpress.Utils.DefaultBoolean.False;
            this.imgListBoxComprobantes.Size = new System.Drawing.Size(122, 596);
            this.imgListBoxComprobantes.TabIndex = 13;
            this.imgListBoxComprobantes.SelectedIndexChanged += new System.EventHandler(this.imgListBoxComprobantes_SelectedIndexChanged);
            this.imgListBoxComprobantes.DrawItem += new DevExpress.XtraEditors.ListBoxDrawItemEventHandler(this.imgListBoxComprobantes_DrawItem);
            this.imgListBoxComprobantes.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.imgListBoxComprobantes_MeasureItem);
            //
            // imgListComprobantes
            //
            this.imgListComprobantes.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListComprobantes.ImageStream")));
            this.imgListComprobantes.TransparentColor = System.Drawing.Color.Transparent;
            this.imgListComprobantes.Images.SetKeyName(0, "FacturaGris.png");
            this.imgListComprobantes.Images.SetKeyName(1, "FacturaRoja.png");
            this.imgListComprobantes.Images.SetKeyName(2, "FacturaVerde.png");
            //
            // pnlInfoExtra
            //
            this.pnlInfoExtra.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pnlInfoExtra.Controls.Add(this.glkMonedaFe);
            this.pnlInfoExtra.Controls.Add(this.LblMonedaFe);
            this.pnlInfoExtra.Controls.Add(this.lblPais);
            this.pnlInfoExtra.Controls.Add(this.edtANombreDe);
            this.pnlInfoExtra.Controls.Add(this.edtTransporte);
            this.pnlInfoExtra.Controls.Add(this.lblOrdenCompra);
            this.pnlInfoExtra.Controls.Add(this.lblTransporte);
            this.pnlInfoExtra.Controls.Add(this.cbbPais);
            this.pnlInfoExtra.Controls.Add(this.edtOrdenCompra);
            this.pnlInfoExtra.Controls.Add(this.edtCedula);
            this.pnlInfoExtra.Controls.Add(this.lblANombreDe);
            this.pnlInfoExtra.Controls.Add(this.lblCedula);
            this.pnlInfoExtra.Location = new System.Drawing.Point(140, 92);
            this.pnlInfoExtra.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlInfoExtra.Name = "pnlInfoExtra";
            this.pnlInfoExtra.Size = new System.Drawing.Size(983, 65);
            this.pnlInfoExtra.TabIndex = 27;
            //
            // glkMonedaFe
            //
            this.glkMonedaFe.Location = new System.Drawing.Point(760, 32);
            this.glkMonedaFe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.glkMonedaFe.Name = "glkMonedaFe";
            this.glkMonedaFe.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkMonedaFe.Properties.DataSource = this.bsMonedasFe;
            this.glkMonedaFe.Properties.DisplayMember = "mon_nombre_nbr";
            this.glkMonedaFe.Properties.NullText = "";
            this.glkMonedaFe.Properties.PopupSizeable = false;
            this.glkMonedaFe.Properties.ValueMember = "mon_id_idt";
            this.glkMonedaFe.Properties.View = this.gridView1;
            this.glkMonedaFe.Size = new System.Drawing.Size(215, 22);
            this.glkMonedaFe.TabIndex = 25;
            this.glkMonedaFe.EditValueChanged += new System.EventHandler(this.glkMonedaFe_EditValueChanged);
            this.glkMonedaFe.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glkMonedaFe_EditValueChanging);
            //
            // bsMonedasFe
            //
            this.bsMonedasFe.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            //
            // gridView1
            //
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            //
            // gridColumn1
            //
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "mon_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            //
            // LblMonedaFe
            //
            this.LblMonedaFe.Location = new System.Drawing.Point(786, 5);
            this.LblMonedaFe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.LblMonedaFe.Name = "LblMonedaFe";
            this.LblMonedaFe.Size = new System.Drawing.Size(173, 16);
            this.LblMonedaFe.TabIndex = 27;
            this.LblMonedaFe.Text = "Moneda de factura electrónica";
            //
            // lblPais
            //
            this.lblPais.Location = new System.Drawing.Point(254, 38);
            this.lblPais.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblPais.Name = "lblPais";
            this.lblPais.Size = new System.Drawing.Size(23, 16);
            this.lblPais.TabIndex = 13;
            this.lblPais.Text = "País";
            //
            // edtANombreDe
            //
            this.edtANombreDe.Location = new System.Drawing.Point(119, 2);
            this.edtANombreDe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtANombreDe.Name = "edtANombreDe";
            this.edtANombreDe.Properties.MaxLength = 150;
            this.edtANombreDe.Size = new System.Drawing.Size(356, 22);
            this.edtANombreDe.TabIndex = 22;
            this.edtANombreDe.EditValueChanged += new System.EventHandler(this.edtANombreDe_EditValueChanged);
            //
            // edtTransporte
            //
            this.edtTransporte.Location = new System.Drawing.Point(119, 34);
            this.edtTransporte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtTransporte.Name = "edtTransporte";
            this.edtTransporte.Properties.MaxLength = 150;
            this.edtTransporte.Size = new System.Drawing.Size(120, 22);
            this.edtTransporte.TabIndex = 24;
            this.edtTransporte.EditValueChanged += new System.EventHandler(this.edtTransporte_EditValueChanged);
            //
            // lblOrdenCompra
            //
            this.lblOrdenCompra.Location = new System.Drawing.Point(446, 38);
            this.lblOrdenCompra.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblOrdenCompra.Name = "lblOrdenCompra";
            this.lblOrdenCompra.Size = new System.Drawing.Size(100, 16);
            this.lblOrdenCompra.TabIndex = 12;
            this.lblOrdenCompra.Text = "Orden de compra";
            //
            // lblTransporte
            //
            this.lblTransporte.Location = new System.Drawing.Point(50, 38);
            this.lblTransporte.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblTransporte.Name = "lblTransporte";
            this.lblTransporte.Size = new System.Drawing.Size(63, 16);
            this.lblTransporte.TabIndex = 8;
            this.lblTransporte.Text = "Transporte";
            //
            // cbbPais
            //
            this.cbbPais.Location = new System.Drawing.Point(283, 34);
            this.cbbPais.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cbbPais.Name = "cbbPais";
            this.cbbPais.Properties.AllowDropDownWhenReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.cbbPais.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cbbPais.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbPais.Properties.DataSource = this.bsPaises;
            this.cbbPais.Properties.DisplayMember = "Nombre";
            this.cbbPais.Properties.NullText = "";
            this.cbbPais.Properties.PopupSizeable = false;
            this.cbbPais.Properties.ValueMember = "Id";
            this.cbbPais.Properties.View = this.grdPaises;
            this.cbbPais.Size = new System.Drawing.Size(136, 22);
            this.cbbPais.TabIndex = 25;
            this.cbbPais.EditValueChanged += new System.EventHandler(this.cbbPais_EditValueChanged);
            //
            // bsPaises
            //
            this.bsPaises.DataSource = typeof(PuntoVentas.Facturacion.Models.Pais);
            //
            // grdPaises
            //
            this.grdPaises.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdPaisesNombre});
            this.grdPaises.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdPaises.Name = "grdPaises";
            this.grdPaises.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdPaises.OptionsView.ShowGroupPanel = false;
            //
            // grdPaisesNombre
            //
            this.grdPaisesNombre.Caption = "gridColumn1";
            this.grdPaisesNombre.FieldName = "Nombre";
            this.grdPaisesNombre.Name = "grdPaisesNombre";
            this.grdPaisesNombre.Visible = true;
            this.grdPaisesNombre.VisibleIndex = 0;
            //
            // edtOrdenCompra
            //
            this.edtOrdenCompra.Location = new System.Drawing.Point(554, 32);
            this.edtOrdenCompra.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtOrdenCompra.Name = "edtOrdenCompra";
            this.edtOrdenCompra.Properties.MaxLength = 13;
            this.edtOrdenCompra.Size = new System.Drawing.Size(190, 22);
            this.edtOrdenCompra.TabIndex = 26;
            this.edtOrdenCompra.EditValueChanged += new System.EventHandler(this.edtOrdenCompra_EditValueChanged);
            //
            // edtCedula
            //
            this.edtCedula.Location = new System.Drawing.Point(554, 2);
            this.edtCedula.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtCedula.Name = "edtCedula";
            this.edtCedula.Properties.MaxLength = 15;
            this.edtCedula.Size = new System.Drawing.Size(190, 22);
            this.edtCedula.TabIndex = 23;
            this.edtCedula.EditValueChanged += new System.EventHandler(this.edtCedula_EditValueChanged);
            //
            // lblANombreDe
            //
            this.lblANombreDe.Location = new System.Drawing.Point(38, 6);
            this.lblANombreDe.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblANombreDe.Name = "lblANombreDe";
            this.lblANombreDe.Size = new System.Drawing.Size(74, 16);
            this.lblANombreDe.TabIndex = 6;
            this.lblANombreDe.Text = "A nombre de";
            //
            // lblCedula
            //
            this.lblCedula.Location = new System.Drawing.Point(509, 6);
            this.lblCedula.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.lblCedula.Name = "lblCedula";
            this.lblCedula.Size = new System.Drawing.Size(39, 16);
            this.lblCedula.TabIndex = 10;
            this.lblCedula.Text = "Cédula";
            //
            // facturaGraficaBindingSource
            //
            this.facturaGraficaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_Obtener_Factura_Result);
            //
            // rptFacturaGrafica
            //
            this.rptFacturaGrafica.AutoFillDataSet = false;
            this.rptFacturaGrafica.ReportResourceString = resources.GetString("rptFacturaGrafica.ReportResourceString");
            this.rptFacturaGrafica.RegisterData(this.facturaGraficaBindingSource, "facturaGraficaBindingSource");
            //
            // reporteBindingSource
            //
            this.reporteBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.fac_proforma_detalle);
            //
            // prgpnlCargando
            //
            this.prgpnlCargando.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgpnlCargando.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.prgpnlCargando.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(45)))), ((int)(((byte)(22)))));
            this.prgpnlCargando.Appearance.Options.UseBackColor = true;
            this.prgpnlCargando.Appearance.Options.UseBorderColor = true;
            this.prgpnlCargando.AppearanceCaption.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.prgpnlCargando.AppearanceCaption.Options.UseFont = true;
            this.prgpnlCargando.AppearanceDescription.Font = new System.Drawing.Font("Arial", 14F);
            this.prgpnlCargando.AppearanceDescription.Options.UseFont = true;
            this.prgpnlCargando.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.prgpnlCargando.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.prgpnlCargando.Location = new System.Drawing.Point(317, 261);
            this.prgpnlCargando.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.prgpnlCargando.MaximumSize = new System.Drawing.Size(600, 123);
            this.prgpnlCargando.MinimumSize = new System.Drawing.Size(600, 123);
            this.prgpnlCargando.Name = "prgpnlCargando";
            this.prgpnlCargando.ShowToolTips = false;
            this.prgpnlCargando.Size = new System.Drawing.Size(600, 123);
            this.prgpnlCargando.TabIndex = 102;
            this.prgpnlCargando.Visible = false;
            //
            // FrmPrincipalFacturacion
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 645);
            this.Controls.Add(this.prgpnlCargando);
            this.Controls.Add(this.pnlPrincipal);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MinimumSize = new System.Drawing.Size(862, 563);
            this.Name = "FrmPrincipalFacturacion";
            this.Text = "FrmPrincipalFacturacion";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrincipalFacturacion_FormClosing);
            this.Shown += new System.EventHandler(this.FrmPrincipalFacturacion_Shown);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmPrincipalFacturacion_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlDatos)).EndInit();
            this.pnlDatos.ResumeLayout(false);
            this.pnlDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsResumenFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumenFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtSubtotalSDFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtDescuentoFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtSubtotalCDFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtImpuestosFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtTotalFactura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentajeDescuento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtBusquedaProductoArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCantidad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdControlDetalleFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsDetalleArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleFacturacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtPUnitario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorceDescuentoDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtDescuento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCabecera)).EndInit();
            this.pnlCabecera.ResumeLayout(false);
            this.pnlCabecera.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtVendedor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCliente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdBodegas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbListaPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsListaPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbTipoComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgListBoxComprobantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlInfoExtra)).EndInit();
            this.pnlInfoExtra.ResumeLayout(false);
            this.pnlInfoExtra.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkMonedaFe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMonedasFe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtANombreDe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTransporte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbPais.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPaises)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtOrdenCompra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCedula.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.facturaGraficaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptFacturaGrafica)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reporteBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

#pragma warning restore 1591
