namespace PuntoVentas.Inventario.UI
{
    partial class FrmConteoFisico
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmConteoFisico));
            this.rceEstado = new PuntoVentas.Common.UI.RepositoryItemCustomColorEdit();
            this.edtCodigoArticulo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.edtCantidad = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.edtImporte = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.btnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.pnlBotones = new DevExpress.XtraEditors.PanelControl();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.ConteoFisicoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ttEstado = new DevExpress.Utils.ToolTipController(this.components);
            this.BodegasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ListaPrecioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdConteoFisico = new DevExpress.XtraGrid.GridControl();
            this.gridViewConteoFisico = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConteo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExistenciaActual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDiferencia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostoUnitario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCostoTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMensajeError = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colart_id_idt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkTipoPrecio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblPrecio = new DevExpress.XtraEditors.LabelControl();
            this.lblBodega = new DevExpress.XtraEditors.LabelControl();
            this.glkBodega = new DevExpress.XtraEditors.GridLookUpEdit();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.rceEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).BeginInit();
            this.pnlBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ConteoFisicoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BodegasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaPrecioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdConteoFisico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConteoFisico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkBodega.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // rceEstado
            // 
            this.rceEstado.AutoHeight = false;
            this.rceEstado.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rceEstado.ColorAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rceEstado.Name = "rceEstado";
            this.rceEstado.ShowSystemColors = false;
            // 
            // edtCodigoArticulo
            // 
            this.edtCodigoArticulo.AutoHeight = false;
            this.edtCodigoArticulo.MaxLength = 100;
            this.edtCodigoArticulo.Name = "edtCodigoArticulo";
            // 
            // edtCantidad
            // 
            this.edtCantidad.AutoHeight = false;
            this.edtCantidad.Name = "edtCantidad";
            // 
            // edtImporte
            // 
            this.edtImporte.AutoHeight = false;
            this.edtImporte.Name = "edtImporte";
            // 
            // btnEliminar
            // 
            this.btnEliminar.Appearance.Image = global::PuntoVentas.Inventario.Properties.Resources._04_Eliminar;
            this.btnEliminar.Appearance.Options.UseImage = true;
            this.btnEliminar.AutoHeight = false;
            this.btnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.btnAnular);
            this.pnlBotones.Controls.Add(this.btnExcel);
            this.pnlBotones.Controls.Add(this.btnGuardar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotones.Location = new System.Drawing.Point(0, 0);
            this.pnlBotones.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(1135, 90);
            this.pnlBotones.TabIndex = 26;
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.Image = ((System.Drawing.Image)(resources.GetObject("btnAnular.Image")));
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(1061, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(63, 66);
            this.btnAnular.TabIndex = 5;
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnExcel.Image")));
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(994, 11);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(63, 66);
            this.btnExcel.TabIndex = 4;
            this.btnExcel.ToolTip = "Importar departamentos desde Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(927, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(63, 66);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // ConteoFisicoBindingSource
            // 
            this.ConteoFisicoBindingSource.DataSource = typeof(PuntoVentas.Inventario.Models.ConteoFisicoArt);
            // 
            // ttEstado
            // 
            this.ttEstado.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.ttEstado_GetActiveObjectInfo);
            // 
            // BodegasBindingSource
            // 
            this.BodegasBindingSource.DataSource = typeof(PuntoVentas.Seguridad.Modelos.Bodega);
            // 
            // ListaPrecioBindingSource
            // 
            this.ListaPrecioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_calculo_precio);
            // 
            // grdConteoFisico
            // 
            this.grdConteoFisico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdConteoFisico.DataSource = this.ConteoFisicoBindingSource;
            this.grdConteoFisico.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdConteoFisico.Location = new System.Drawing.Point(5, 36);
            this.grdConteoFisico.MainView = this.gridViewConteoFisico;
            this.grdConteoFisico.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdConteoFisico.Name = "grdConteoFisico";
            this.grdConteoFisico.Size = new System.Drawing.Size(1101, 376);
            this.grdConteoFisico.TabIndex = 6;
            this.grdConteoFisico.ToolTipController = this.ttEstado;
            this.grdConteoFisico.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConteoFisico});
            // 
            // gridViewConteoFisico
            // 
            this.gridViewConteoFisico.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEstado,
            this.colCodArticulo,
            this.colNombreArticulo,
            this.colConteo,
            this.colExistenciaActual,
            this.colDiferencia,
            this.colCostoUnitario,
            this.colCostoTotal,
            this.colEliminar,
            this.colMensajeError,
            this.colart_id_idt});
            this.gridViewConteoFisico.DefaultCellColor = System.Drawing.Color.White;
            this.gridViewConteoFisico.GridControl = this.grdConteoFisico;
            this.gridViewConteoFisico.MostrarMensaje = false;
            this.gridViewConteoFisico.Name = "gridViewConteoFisico";
            this.gridViewConteoFisico.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewConteoFisico.OptionsCustomization.AllowFilter = false;
            this.gridViewConteoFisico.OptionsCustomization.AllowGroup = false;
            this.gridViewConteoFisico.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewConteoFisico.OptionsFilter.AllowFilterEditor = false;
            this.gridViewConteoFisico.OptionsMenu.EnableColumnMenu = false;
            this.gridViewConteoFisico.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewConteoFisico.OptionsView.ShowGroupPanel = false;
            this.gridViewConteoFisico.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.None;
            this.gridViewConteoFisico.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewConteoFisico.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewConteoFisico_CellValueChanged);
            // 
            // colEstado
            // 
            this.colEstado.ColumnEdit = this.rceEstado;
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowEdit = false;
            this.colEstado.OptionsColumn.AllowMove = false;
            this.colEstado.OptionsColumn.AllowSize = false;
            this.colEstado.OptionsFilter.AllowFilter = false;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 0;
            this.colEstado.Width = 58;
            // 
            // colCodArticulo
            // 
            this.colCodArticulo.ColumnEdit = this.edtCodigoArticulo;
            this.colCodArticulo.FieldName = "CodArticulo";
            this.colCodArticulo.Name = "colCodArticulo";
            this.colCodArticulo.OptionsColumn.AllowMove = false;
            this.colCodArticulo.OptionsFilter.AllowFilter = false;
            this.colCodArticulo.Visible = true;
            this.colCodArticulo.VisibleIndex = 1;
            this.colCodArticulo.Width = 141;
            // 
            // colNombreArticulo
            // 
            this.colNombreArticulo.FieldName = "NombreArticulo";
            this.colNombreArticulo.Name = "colNombreArticulo";
            this.colNombreArticulo.OptionsColumn.AllowEdit = false;
            this.colNombreArticulo.OptionsColumn.AllowMove = false;
            this.colNombreArticulo.OptionsFilter.AllowFilter = false;
            this.colNombreArticulo.Visible = true;
            this.colNombreArticulo.VisibleIndex = 2;
            this.colNombreArticulo.Width = 201;
            // 
            // colConteo
            // 
            this.colConteo.ColumnEdit = this.edtCantidad;
            this.colConteo.FieldName = "Conteo";
            this.colConteo.Name = "colConteo";
            this.colConteo.OptionsColumn.AllowMove = false;
            this.colConteo.OptionsFilter.AllowFilter = false;
            this.colConteo.Visible = true;
            this.colConteo.VisibleIndex = 3;
            this.colConteo.Width = 73;
            // 
            // colExistenciaActual
            // 
            this.colExistenciaActual.ColumnEdit = this.edtCantidad;
            this.colExistenciaActual.FieldName = "ExistenciaActual";
            this.colExistenciaActual.Name = "colExistenciaActual";
            this.colExistenciaActual.OptionsColumn.AllowEdit = false;
            this.colExistenciaActual.OptionsColumn.AllowMove = false;
            this.colExistenciaActual.OptionsFilter.AllowFilter = false;
            this.colExistenciaActual.Visible = true;
            this.colExistenciaActual.VisibleIndex = 4;
            this.colExistenciaActual.Width = 121;
            // 
            // colDiferencia
            // 
            this.colDiferencia.ColumnEdit = this.edtCantidad;
            this.colDiferencia.FieldName = "Diferencia";
            this.colDiferencia.Name = "colDiferencia";
            this.colDiferencia.OptionsColumn.AllowEdit = false;
            this.colDiferencia.OptionsColumn.AllowMove = false;
            this.colDiferencia.OptionsFilter.AllowFilter = false;
            this.colDiferencia.Visible = true;
            this.colDiferencia.VisibleIndex = 5;
            // 
            // colCostoUnitario
            // 
            this.colCostoUnitario.ColumnEdit = this.edtImporte;
            this.colCostoUnitario.FieldName = "CostoUnitario";
            this.colCostoUnitario.Name = "colCostoUnitario";
            this.colCostoUnitario.OptionsColumn.AllowEdit = false;
            this.colCostoUnitario.OptionsColumn.AllowMove = false;
            this.colCostoUnitario.OptionsFilter.AllowFilter = false;
            this.colCostoUnitario.Visible = true;
            this.colCostoUnitario.VisibleIndex = 6;
            this.colCostoUnitario.Width = 112;
            // 
            // colCostoTotal
            // 
            this.colCostoTotal.ColumnEdit = this.edtImporte;
            this.colCostoTotal.FieldName = "CostoTotal";
            this.colCostoTotal.Name = "colCostoTotal";
            this.colCostoTotal.OptionsColumn.AllowEdit = false;
            this.colCostoTotal.OptionsColumn.AllowMove = false;
            this.colCostoTotal.OptionsFilter.AllowFilter = false;
            this.colCostoTotal.Visible = true;
            this.colCostoTotal.VisibleIndex = 7;
            this.colCostoTotal.Width = 176;
            // 
            // colEliminar
            // 
            this.colEliminar.Caption = "  ";
            this.colEliminar.ColumnEdit = this.btnEliminar;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.OptionsColumn.AllowMove = false;
            this.colEliminar.OptionsColumn.AllowSize = false;
            this.colEliminar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 8;
            this.colEliminar.Width = 42;
            // 
            // colMensajeError
            // 
            this.colMensajeError.FieldName = "MensajeError";
            this.colMensajeError.Name = "colMensajeError";
            // 
            // colart_id_idt
            // 
            this.colart_id_idt.FieldName = "art_id_idt";
            this.colart_id_idt.Name = "colart_id_idt";
            this.colart_id_idt.OptionsColumn.AllowEdit = false;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsMenu.EnableColumnMenu = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Bodega";
            this.gridColumn1.FieldName = "Nombre";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // glkTipoPrecio
            // 
            this.glkTipoPrecio.Location = new System.Drawing.Point(372, 6);
            this.glkTipoPrecio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkTipoPrecio.Name = "glkTipoPrecio";
            this.glkTipoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoPrecio.Properties.DataSource = this.ListaPrecioBindingSource;
            this.glkTipoPrecio.Properties.DisplayMember = "tcp_nombre_nbr";
            this.glkTipoPrecio.Properties.NullText = "";
            this.glkTipoPrecio.Properties.ValueMember = "tcp_codigo_cte";
            this.glkTipoPrecio.Properties.View = this.gridLookUpEdit1View;
            this.glkTipoPrecio.Size = new System.Drawing.Size(220, 22);
            this.glkTipoPrecio.TabIndex = 2;
            this.glkTipoPrecio.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glkTipoPrecio_EditValueChanging);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombre});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Precio";
            this.colNombre.FieldName = "tcp_nombre_nbr";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.AllowMove = false;
            this.colNombre.OptionsFilter.AllowFilter = false;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            // 
            // lblPrecio
            // 
            this.lblPrecio.Location = new System.Drawing.Point(279, 9);
            this.lblPrecio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(87, 16);
            this.lblPrecio.TabIndex = 31;
            this.lblPrecio.Text = "Precio de costo";
            // 
            // lblBodega
            // 
            this.lblBodega.Location = new System.Drawing.Point(5, 9);
            this.lblBodega.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblBodega.Name = "lblBodega";
            this.lblBodega.Size = new System.Drawing.Size(42, 16);
            this.lblBodega.TabIndex = 32;
            this.lblBodega.Text = "Bodega";
            // 
            // glkBodega
            // 
            this.glkBodega.Location = new System.Drawing.Point(53, 6);
            this.glkBodega.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkBodega.Name = "glkBodega";
            this.glkBodega.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkBodega.Properties.DataSource = this.BodegasBindingSource;
            this.glkBodega.Properties.DisplayMember = "Nombre";
            this.glkBodega.Properties.NullText = "";
            this.glkBodega.Properties.ValueMember = "Id";
            this.glkBodega.Properties.View = this.gridView1;
            this.glkBodega.Size = new System.Drawing.Size(220, 22);
            this.glkBodega.TabIndex = 1;
            this.glkBodega.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glkBodega_EditValueChanging);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.grdConteoFisico);
            this.pnlPrincipal.Controls.Add(this.glkBodega);
            this.pnlPrincipal.Controls.Add(this.lblBodega);
            this.pnlPrincipal.Controls.Add(this.lblPrecio);
            this.pnlPrincipal.Controls.Add(this.glkTipoPrecio);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 117);
            this.pnlPrincipal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1111, 418);
            this.pnlPrincipal.TabIndex = 30;
            // 
            // FrmConteoFisico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1135, 548);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.pnlBotones);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmConteoFisico";
            this.Text = "FrmConteoFisico";
            this.Resize += new System.EventHandler(this.FrmConteoFisico_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.rceEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCodigoArticulo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtImporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ConteoFisicoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BodegasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListaPrecioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdConteoFisico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConteoFisico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkBodega.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlBotones;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        private System.Windows.Forms.BindingSource BodegasBindingSource;
        private System.Windows.Forms.BindingSource ListaPrecioBindingSource;
        private System.Windows.Forms.BindingSource ConteoFisicoBindingSource;
        private DevExpress.Utils.ToolTipController ttEstado;
        private DevExpress.XtraGrid.GridControl grdConteoFisico;
        private PuntoVentas.Common.UI.ColorCellGridView gridViewConteoFisico;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colConteo;
        private DevExpress.XtraGrid.Columns.GridColumn colExistenciaActual;
        private DevExpress.XtraGrid.Columns.GridColumn colDiferencia;
        private DevExpress.XtraGrid.Columns.GridColumn colCostoUnitario;
        private DevExpress.XtraGrid.Columns.GridColumn colCostoTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colMensajeError;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoPrecio;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraEditors.LabelControl lblPrecio;
        private DevExpress.XtraEditors.LabelControl lblBodega;
        private DevExpress.XtraEditors.GridLookUpEdit glkBodega;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraGrid.Columns.GridColumn colart_id_idt;
        private PuntoVentas.Common.UI.RepositoryItemCustomColorEdit rceEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCodigoArticulo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCantidad;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtImporte;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminar;
    }
}
