namespace PuntoVentas.Inventario.UI
{
    partial class FrmResumenMovimientoInventario
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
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

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            this.srhBuscaArticulo = new DevExpress.XtraEditors.SearchControl();
            this.srhBuscaProducto = new DevExpress.XtraEditors.SearchControl();
            this.srhBuscaDepartamento = new DevExpress.XtraEditors.SearchControl();
            this.cbbBodega = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.gridControlResumenMovimientos = new DevExpress.XtraGrid.GridControl();
            this.viewResumenMovimientoInventarioBindingSource = new System.Windows.Forms.BindingSource();
            this.grdResumenMovimientos = new PuntoVentas.Common.UI.ColorCellGridView();
            this.grdcolCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolUltimoCierre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolActualiza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdcolInicial = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTxtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolEntradas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolSalidas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCompras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolVentas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDevVentas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolDevCompras = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolResevApartados = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolResevPrefacturas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolCantidadActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolEstadistica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolNombreBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnVerExistencia = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.prgpnlCargando = new DevExpress.XtraWaitForm.ProgressPanel();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticulo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaProducto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaDepartamento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResumenMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumenMovimientoInventarioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumenMovimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVerExistencia)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1093, 91);
            this.panelControl1.TabIndex = 1;
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Inventario.Properties.Resources._25_Actualizar2;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnRefrescar.Location = new System.Drawing.Point(1017, 14);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(63, 66);
            this.btnRefrescar.TabIndex = 0;
            this.btnRefrescar.ToolTip = "Eliminar artículo del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // srhBuscaArticulo
            // 
            this.srhBuscaArticulo.Location = new System.Drawing.Point(16, 100);
            this.srhBuscaArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhBuscaArticulo.Name = "srhBuscaArticulo";
            this.srhBuscaArticulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaArticulo.Properties.NullValuePrompt = "Buscar producto...";
            this.srhBuscaArticulo.Size = new System.Drawing.Size(267, 22);
            this.srhBuscaArticulo.TabIndex = 2;
            this.srhBuscaArticulo.ToolTip = "Filtrar artículos por medio del código o descripción del producto";
            this.srhBuscaArticulo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaArticulo_KeyPress);
            // 
            // srhBuscaProducto
            // 
            this.srhBuscaProducto.Location = new System.Drawing.Point(290, 100);
            this.srhBuscaProducto.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhBuscaProducto.Name = "srhBuscaProducto";
            this.srhBuscaProducto.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaProducto.Properties.NullValuePrompt = "Buscar producto...";
            this.srhBuscaProducto.Size = new System.Drawing.Size(267, 22);
            this.srhBuscaProducto.TabIndex = 3;
            this.srhBuscaProducto.ToolTip = "Filtrar artículos por medio del código o descripción del producto";
            this.srhBuscaProducto.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaArticulo_KeyPress);
            // 
            // srhBuscaDepartamento
            // 
            this.srhBuscaDepartamento.Location = new System.Drawing.Point(565, 100);
            this.srhBuscaDepartamento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.srhBuscaDepartamento.Name = "srhBuscaDepartamento";
            this.srhBuscaDepartamento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaDepartamento.Properties.NullValuePrompt = "Buscar producto...";
            this.srhBuscaDepartamento.Size = new System.Drawing.Size(267, 22);
            this.srhBuscaDepartamento.TabIndex = 4;
            this.srhBuscaDepartamento.ToolTip = "Filtrar artículos por medio del código o descripción del producto";
            this.srhBuscaDepartamento.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhBuscaArticulo_KeyPress);
            // 
            // cbbBodega
            // 
            this.cbbBodega.Location = new System.Drawing.Point(917, 100);
            this.cbbBodega.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbBodega.Name = "cbbBodega";
            this.cbbBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbbBodega.Size = new System.Drawing.Size(166, 22);
            this.cbbBodega.TabIndex = 14;
            this.cbbBodega.ToolTip = "Lista de paginación";
            this.cbbBodega.SelectedValueChanged += new System.EventHandler(this.cbbBodega_SelectedValueChanged);
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(868, 103);
            this.lblBodega.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(42, 16);
            this.lblBodega.TabIndex = 15;
            this.lblBodega.Text = "Bodega";
            // 
            // gridControlResumenMovimientos
            // 
            this.gridControlResumenMovimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlResumenMovimientos.DataSource = this.viewResumenMovimientoInventarioBindingSource;
            this.gridControlResumenMovimientos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlResumenMovimientos.Location = new System.Drawing.Point(16, 132);
            this.gridControlResumenMovimientos.MainView = this.grdResumenMovimientos;
            this.gridControlResumenMovimientos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridControlResumenMovimientos.Name = "gridControlResumenMovimientos";
            this.gridControlResumenMovimientos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEstado,
            this.btnVerExistencia,
            this.repositoryItemTxtCantidad});
            this.gridControlResumenMovimientos.Size = new System.Drawing.Size(1066, 546);
            this.gridControlResumenMovimientos.TabIndex = 16;
            this.gridControlResumenMovimientos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdResumenMovimientos});
            // 
            // viewResumenMovimientoInventarioBindingSource
            // 
            this.viewResumenMovimientoInventarioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.View_ResumenMovimientoInventario);
            this.viewResumenMovimientoInventarioBindingSource.CurrentChanged += new System.EventHandler(this.viewResumenMovimientoInventarioBindingSource_CurrentChanged);
            // 
            // grdResumenMovimientos
            // 
            this.grdResumenMovimientos.ActiveFilterEnabled = false;
            this.grdResumenMovimientos.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdResumenMovimientos.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdResumenMovimientos.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdResumenMovimientos.Appearance.OddRow.Options.UseBackColor = true;
            this.grdResumenMovimientos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolCodigo,
            this.grdcolNombre,
            this.grdcolUltimoCierre,
            this.grdcolActualiza,
            this.grdcolInicial,
            this.grdcolEntradas,
            this.grdcolSalidas,
            this.grdcolCompras,
            this.grdcolVentas,
            this.grdcolDevVentas,
            this.grdcolDevCompras,
            this.grdcolResevApartados,
            this.grdcolResevPrefacturas,
            this.grdcolCantidadActual,
            this.grdcolEstadistica,
            this.grdcolNombreBodega});
            this.grdResumenMovimientos.DefaultCellColor = System.Drawing.Color.White;
            this.grdResumenMovimientos.GridControl = this.gridControlResumenMovimientos;
            this.grdResumenMovimientos.MostrarMensaje = false;
            this.grdResumenMovimientos.Name = "grdResumenMovimientos";
            this.grdResumenMovimientos.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdResumenMovimientos.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.grdResumenMovimientos.OptionsBehavior.Editable = false;
            this.grdResumenMovimientos.OptionsBehavior.ReadOnly = true;
            this.grdResumenMovimientos.OptionsCustomization.AllowColumnMoving = false;
            this.grdResumenMovimientos.OptionsCustomization.AllowFilter = false;
            this.grdResumenMovimientos.OptionsCustomization.AllowGroup = false;
            this.grdResumenMovimientos.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdResumenMovimientos.OptionsMenu.ShowAddNewSummaryItem = DevExpress.Utils.DefaultBoolean.True;
            this.grdResumenMovimientos.OptionsNavigation.AutoFocusNewRow = true;
            this.grdResumenMovimientos.OptionsView.EnableAppearanceEvenRow = true;
            this.grdResumenMovimientos.OptionsView.EnableAppearanceOddRow = true;
            this.grdResumenMovimientos.OptionsView.ShowGroupPanel = false;
            // 
            // grdcolCodigo
            // 
            this.grdcolCodigo.Caption = "gridColumn1";
            this.grdcolCodigo.FieldName = "sku_articulo";
            this.grdcolCodigo.MinWidth = 50;
            this.grdcolCodigo.Name = "grdcolCodigo";
            this.grdcolCodigo.Visible = true;
            this.grdcolCodigo.VisibleIndex = 0;
            this.grdcolCodigo.Width = 50;
            // 
            // grdcolNombre
            // 
            this.grdcolNombre.Caption = "gridColumn1";
            this.grdcolNombre.FieldName = "nombre_articulo";
            this.grdcolNombre.MinWidth = 150;
            this.grdcolNombre.Name = "grdcolNombre";
            this.grdcolNombre.Visible = true;
            this.grdcolNombre.VisibleIndex = 1;
            this.grdcolNombre.Width = 150;
            // 
            // grdcolUltimoCierre
            // 
            this.grdcolUltimoCierre.Caption = "gridColumn1";
            this.grdcolUltimoCierre.DisplayFormat.FormatString = "g";
            this.grdcolUltimoCierre.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.grdcolUltimoCierre.FieldName = "fecha_ultimo_cierre";
            this.grdcolUltimoCierre.MinWidth = 75;
            this.grdcolUltimoCierre.Name = "grdcolUltimoCierre";
            this.grdcolUltimoCierre.Visible = true;
            this.grdcolUltimoCierre.VisibleIndex = 2;
            this.grdcolUltimoCierre.Width = 80;
            // 
            // grdcolActualiza
            // 
            this.grdcolActualiza.Caption = "gridColumn1";
            this.grdcolActualiza.ColumnEdit = this.chkEstado;
            this.grdcolActualiza.FieldName = "actualiza_existencia";
            this.grdcolActualiza.MinWidth = 55;
            this.grdcolActualiza.Name = "grdcolActualiza";
            this.grdcolActualiza.Visible = true;
            this.grdcolActualiza.VisibleIndex = 3;
            this.grdcolActualiza.Width = 60;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoHeight = false;
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.ValueChecked = ((byte)(1));
            this.chkEstado.ValueUnchecked = ((byte)(0));
            // 
            // grdcolInicial
            // 
            this.grdcolInicial.Caption = "gridColumn1";
            this.grdcolInicial.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolInicial.FieldName = "stock_inicial";
            this.grdcolInicial.MinWidth = 100;
            this.grdcolInicial.Name = "grdcolInicial";
            this.grdcolInicial.Visible = true;
            this.grdcolInicial.VisibleIndex = 4;
            this.grdcolInicial.Width = 100;
            // 
            // repositoryItemTxtCantidad
            // 
            this.repositoryItemTxtCantidad.AutoHeight = false;
            this.repositoryItemTxtCantidad.Name = "repositoryItemTxtCantidad";
            // 
            // grdcolEntradas
            // 
            this.grdcolEntradas.Caption = "gridColumn1";
            this.grdcolEntradas.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolEntradas.FieldName = "entradas";
            this.grdcolEntradas.MinWidth = 100;
            this.grdcolEntradas.Name = "grdcolEntradas";
            this.grdcolEntradas.Visible = true;
            this.grdcolEntradas.VisibleIndex = 5;
            this.grdcolEntradas.Width = 100;
            // 
            // grdcolSalidas
            // 
            this.grdcolSalidas.Caption = "gridColumn1";
            this.grdcolSalidas.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolSalidas.FieldName = "salidas";
            this.grdcolSalidas.MinWidth = 100;
            this.grdcolSalidas.Name = "grdcolSalidas";
            this.grdcolSalidas.Visible = true;
            this.grdcolSalidas.VisibleIndex = 6;
            this.grdcolSalidas.Width = 100;
            // 
            // grdcolCompras
            // 
            this.grdcolCompras.Caption = "gridColumn1";
            this.grdcolCompras.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolCompras.FieldName = "compra";
            this.grdcolCompras.MinWidth = 100;
            this.grdcolCompras.Name = "grdcolCompras";
            this.grdcolCompras.Visible = true;
            this.grdcolCompras.VisibleIndex = 7;
            this.grdcolCompras.Width = 100;
            // 
            // grdcolVentas
            // 
            this.grdcolVentas.Caption = "gridColumn1";
            this.grdcolVentas.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolVentas.FieldName = "venta";
            this.grdcolVentas.MinWidth = 100;
            this.grdcolVentas.Name = "grdcolVentas";
            this.grdcolVentas.Visible = true;
            this.grdcolVentas.VisibleIndex = 8;
            this.grdcolVentas.Width = 100;
            // 
            // grdcolDevVentas
            // 
            this.grdcolDevVentas.Caption = "gridColumn1";
            this.grdcolDevVentas.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolDevVentas.FieldName = "devolucion_venta";
            this.grdcolDevVentas.MinWidth = 100;
            this.grdcolDevVentas.Name = "grdcolDevVentas";
            this.grdcolDevVentas.Visible = true;
            this.grdcolDevVentas.VisibleIndex = 9;
            this.grdcolDevVentas.Width = 100;
            // 
            // grdcolDevCompras
            // 
            this.grdcolDevCompras.Caption = "gridColumn1";
            this.grdcolDevCompras.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolDevCompras.FieldName = "devolucion_compra";
            this.grdcolDevCompras.MinWidth = 100;
            this.grdcolDevCompras.Name = "grdcolDevCompras";
            this.grdcolDevCompras.Visible = true;
            this.grdcolDevCompras.VisibleIndex = 10;
            this.grdcolDevCompras.Width = 100;
            // 
            // grdcolResevApartados
            // 
            this.grdcolResevApartados.Caption = "gridColumn1";
            this.grdcolResevApartados.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolResevApartados.FieldName = "reserva_apartado";
            this.grdcolResevApartados.MinWidth = 100;
            this.grdcolResevApartados.Name = "grdcolResevApartados";
            this.grdcolResevApartados.Visible = true;
            this.grdcolResevApartados.VisibleIndex = 11;
            this.grdcolResevApartados.Width = 100;
            // 
            // grdcolResevPrefacturas
            // 
            this.grdcolResevPrefacturas.Caption = "gridColumn1";
            this.grdcolResevPrefacturas.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolResevPrefacturas.FieldName = "reserva_prefactura";
            this.grdcolResevPrefacturas.MinWidth = 100;
            this.grdcolResevPrefacturas.Name = "grdcolResevPrefacturas";
            this.grdcolResevPrefacturas.Visible = true;
            this.grdcolResevPrefacturas.VisibleIndex = 12;
            this.grdcolResevPrefacturas.Width = 100;
            // 
            // grdcolCantidadActual
            // 
            this.grdcolCantidadActual.Caption = "gridColumn1";
            this.grdcolCantidadActual.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolCantidadActual.FieldName = "stock";
            this.grdcolCantidadActual.MinWidth = 100;
            this.grdcolCantidadActual.Name = "grdcolCantidadActual";
            this.grdcolCantidadActual.Visible = true;
            this.grdcolCantidadActual.VisibleIndex = 13;
            this.grdcolCantidadActual.Width = 100;
            // 
            // grdcolEstadistica
            // 
            this.grdcolEstadistica.Caption = "gridColumn1";
            this.grdcolEstadistica.ColumnEdit = this.repositoryItemTxtCantidad;
            this.grdcolEstadistica.FieldName = "Estadistica";
            this.grdcolEstadistica.MinWidth = 100;
            this.grdcolEstadistica.Name = "grdcolEstadistica";
            this.grdcolEstadistica.Visible = true;
            this.grdcolEstadistica.VisibleIndex = 14;
            this.grdcolEstadistica.Width = 100;
            // 
            // grdcolNombreBodega
            // 
            this.grdcolNombreBodega.Caption = "gridColumn1";
            this.grdcolNombreBodega.FieldName = "NombreBodega";
            this.grdcolNombreBodega.MinWidth = 100;
            this.grdcolNombreBodega.Name = "grdcolNombreBodega";
            this.grdcolNombreBodega.Visible = true;
            this.grdcolNombreBodega.VisibleIndex = 15;
            this.grdcolNombreBodega.Width = 100;
            // 
            // btnVerExistencia
            // 
            this.btnVerExistencia.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.btnVerExistencia.AutoHeight = false;
            this.btnVerExistencia.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Inventario.Properties.Resources.Existencia, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, superToolTip3, true)});
            this.btnVerExistencia.HideSelection = false;
            this.btnVerExistencia.Name = "btnVerExistencia";
            this.btnVerExistencia.ReadOnly = true;
            // 
            // prgpnlCargando
            // 
            this.prgpnlCargando.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.prgpnlCargando.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.prgpnlCargando.Appearance.Options.UseBackColor = true;
            this.prgpnlCargando.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.prgpnlCargando.AppearanceCaption.Options.UseFont = true;
            this.prgpnlCargando.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.prgpnlCargando.AppearanceDescription.Options.UseFont = true;
            this.prgpnlCargando.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.prgpnlCargando.Location = new System.Drawing.Point(407, 306);
            this.prgpnlCargando.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.prgpnlCargando.MaximumSize = new System.Drawing.Size(287, 81);
            this.prgpnlCargando.MinimumSize = new System.Drawing.Size(287, 81);
            this.prgpnlCargando.Name = "prgpnlCargando";
            this.prgpnlCargando.ShowToolTips = false;
            this.prgpnlCargando.Size = new System.Drawing.Size(287, 81);
            this.prgpnlCargando.TabIndex = 17;
            this.prgpnlCargando.Visible = false;
            // 
            // FrmResumenMovimientoInventario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1093, 693);
            this.Controls.Add(this.prgpnlCargando);
            this.Controls.Add(this.gridControlResumenMovimientos);
            this.Controls.Add(this.lblBodega);
            this.Controls.Add(this.cbbBodega);
            this.Controls.Add(this.srhBuscaDepartamento);
            this.Controls.Add(this.srhBuscaProducto);
            this.Controls.Add(this.srhBuscaArticulo);
            this.Controls.Add(this.panelControl1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmResumenMovimientoInventario";
            this.Text = "FrmResumenMovimientoInventario";
            this.Load += new System.EventHandler(this.FrmResumenMovimientoInventario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaArticulo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaProducto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaDepartamento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlResumenMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewResumenMovimientoInventarioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdResumenMovimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTxtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnVerExistencia)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.SearchControl srhBuscaArticulo;
        private DevExpress.XtraEditors.SearchControl srhBuscaProducto;
        private DevExpress.XtraEditors.SearchControl srhBuscaDepartamento;
        private DevExpress.XtraEditors.ComboBoxEdit cbbBodega;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraGrid.GridControl gridControlResumenMovimientos;
        private PuntoVentas.Common.UI.ColorCellGridView grdResumenMovimientos;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnVerExistencia;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCodigo;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolNombre;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolUltimoCierre;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolInicial;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEntradas;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolSalidas;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCompras;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolVentas;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDevVentas;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDevCompras;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolResevApartados;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolResevPrefacturas;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolCantidadActual;
        private DevExpress.XtraWaitForm.ProgressPanel prgpnlCargando;
        private System.Windows.Forms.BindingSource viewResumenMovimientoInventarioBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTxtCantidad;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolActualiza;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEstadistica;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolNombreBodega;
    }
}
