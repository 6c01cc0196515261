namespace PuntoVentas.FormaPago.UI
{
    partial class frmFormaPago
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

        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                const int CP_NOCLOSE_BUTTON = 0x200;
                System.Windows.Forms.CreateParams handlerParameters = base.CreateParams;
                handlerParameters.ClassStyle = handlerParameters.ClassStyle | CP_NOCLOSE_BUTTON;
                return handlerParameters;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFormaPago));
            this.grdFormasPago = new DevExpress.XtraGrid.GridControl();
            this.pagoBindingSource = new System.Windows.Forms.BindingSource();
            this.viewPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTiposPagos = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.tipoPagoBindingSource = new System.Windows.Forms.BindingSource();
            this.viewTiposPagos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreTipoPago = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmMonto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtMonto = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDetalles = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clmEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarPago = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.clmPagaCon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPagaCon = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.glkMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.parmonedaBindingSource = new System.Windows.Forms.BindingSource();
            this.ViewMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmMonedas = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpMonto = new DevExpress.XtraEditors.GroupControl();
            this.lblNombreMoneda = new DevExpress.XtraEditors.LabelControl();
            this.lblMonto = new DevExpress.XtraEditors.LabelControl();
            this.grpTotalCancelado = new DevExpress.XtraEditors.GroupControl();
            this.lblTotalPagado = new DevExpress.XtraEditors.LabelControl();
            this.grpCambio = new DevExpress.XtraEditors.GroupControl();
            this.lblCambio = new DevExpress.XtraEditors.LabelControl();
            this.btnPagar = new DevExpress.XtraEditors.SimpleButton();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoCambio = new DevExpress.XtraEditors.LabelControl();
            this.btnVolver = new DevExpress.XtraEditors.SimpleButton();
            this.grpAceptar = new DevExpress.XtraEditors.GroupControl();
            this.radioMoneda = new DevExpress.XtraEditors.RadioGroup();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblPagar = new DevExpress.XtraEditors.LabelControl();
            this.lblCheque = new DevExpress.XtraEditors.LabelControl();
            this.lblTaarjeta = new DevExpress.XtraEditors.LabelControl();
            this.lblEfectivo2 = new DevExpress.XtraEditors.LabelControl();
            this.lblEfectivo1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTiposPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoPagoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTiposPagos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPago)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagaCon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMonto)).BeginInit();
            this.grpMonto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTotalCancelado)).BeginInit();
            this.grpTotalCancelado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpCambio)).BeginInit();
            this.grpCambio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpAceptar)).BeginInit();
            this.grpAceptar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdFormasPago
            // 
            this.grdFormasPago.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFormasPago.DataSource = this.pagoBindingSource;
            this.grdFormasPago.Location = new System.Drawing.Point(12, 141);
            this.grdFormasPago.MainView = this.viewPagos;
            this.grdFormasPago.Name = "grdFormasPago";
            this.grdFormasPago.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbTiposPagos,
            this.btnDetalles,
            this.btnEliminarPago,
            this.edtMonto,
            this.edtPagaCon,
            this.glkMoneda});
            this.grdFormasPago.Size = new System.Drawing.Size(501, 143);
            this.grdFormasPago.TabIndex = 0;
            this.grdFormasPago.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPagos});
            // 
            // pagoBindingSource
            // 
            this.pagoBindingSource.DataSource = typeof(Pago);
            // 
            // viewPagos
            // 
            this.viewPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmFormaPago,
            this.clmMonto,
            this.clmDetalle,
            this.clmEliminar,
            this.clmPagaCon,
            this.clmMoneda});
            this.viewPagos.GridControl = this.grdFormasPago;
            this.viewPagos.Name = "viewPagos";
            this.viewPagos.OptionsMenu.EnableColumnMenu = false;
            this.viewPagos.OptionsNavigation.AutoFocusNewRow = true;
            this.viewPagos.OptionsView.ShowGroupPanel = false;
            this.viewPagos.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewPagos_ShowingEditor);
            this.viewPagos.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.viewPagos_FocusedColumnChanged);
            this.viewPagos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewPagos_CellValueChanged);
            this.viewPagos.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewPagos_InvalidRowException);
            this.viewPagos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewPagos_ValidatingEditor);
            // 
            // clmFormaPago
            // 
            this.clmFormaPago.Caption = "gridColumn1";
            this.clmFormaPago.ColumnEdit = this.cmbTiposPagos;
            this.clmFormaPago.FieldName = "TipoPago.ID";
            this.clmFormaPago.Name = "clmFormaPago";
            this.clmFormaPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmFormaPago.OptionsColumn.AllowMove = false;
            this.clmFormaPago.OptionsFilter.AllowFilter = false;
            this.clmFormaPago.Visible = true;
            this.clmFormaPago.VisibleIndex = 0;
            this.clmFormaPago.Width = 87;
            // 
            // cmbTiposPagos
            // 
            this.cmbTiposPagos.AutoHeight = false;
            this.cmbTiposPagos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTiposPagos.DataSource = this.tipoPagoBindingSource;
            this.cmbTiposPagos.DisplayMember = "Nombre";
            this.cmbTiposPagos.Name = "cmbTiposPagos";
            this.cmbTiposPagos.NullText = "";
            this.cmbTiposPagos.ValueMember = "ID";
            this.cmbTiposPagos.View = this.viewTiposPagos;
            this.cmbTiposPagos.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.cmbTiposPagos_EditValueChanging);
            // 
            // tipoPagoBindingSource
            // 
            this.tipoPagoBindingSource.DataSource = typeof(TipoPago);
            // 
            // viewTiposPagos
            // 
            this.viewTiposPagos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreTipoPago});
            this.viewTiposPagos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTiposPagos.Name = "viewTiposPagos";
            this.viewTiposPagos.OptionsMenu.EnableColumnMenu = false;
            this.viewTiposPagos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTiposPagos.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreTipoPago
            // 
            this.clmNombreTipoPago.Caption = "gridColumn1";
            this.clmNombreTipoPago.FieldName = "Nombre";
            this.clmNombreTipoPago.Name = "clmNombreTipoPago";
            this.clmNombreTipoPago.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmNombreTipoPago.OptionsColumn.AllowMove = false;
            this.clmNombreTipoPago.OptionsFilter.AllowFilter = false;
            this.clmNombreTipoPago.Visible = true;
            this.clmNombreTipoPago.VisibleIndex = 0;
            // 
            // clmMonto
            // 
            this.clmMonto.Caption = "Monto";
            this.clmMonto.ColumnEdit = this.edtMonto;
            this.clmMonto.FieldName = "MontoPagado";
            this.clmMonto.Name = "clmMonto";
            this.clmMonto.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonto.OptionsColumn.AllowMove = false;
            this.clmMonto.OptionsFilter.AllowFilter = false;
            this.clmMonto.UnboundExpression = "Iif([EsMonedaExtranjera], [MontoOtraMoneda], [Monto])";
            this.clmMonto.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmMonto.Visible = true;
            this.clmMonto.VisibleIndex = 2;
            this.clmMonto.Width = 109;
            // 
            // edtMonto
            // 
            this.edtMonto.AutoHeight = false;
            this.edtMonto.Name = "edtMonto";
            this.edtMonto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtMonto_KeyDown);
            // 
            // clmDetalle
            // 
            this.clmDetalle.Caption = "Detalle";
            this.clmDetalle.ColumnEdit = this.btnDetalles;
            this.clmDetalle.Name = "clmDetalle";
            this.clmDetalle.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmDetalle.OptionsColumn.AllowMove = false;
            this.clmDetalle.OptionsFilter.AllowFilter = false;
            this.clmDetalle.Visible = true;
            this.clmDetalle.VisibleIndex = 4;
            this.clmDetalle.Width = 48;
            // 
            // btnDetalles
            // 
            this.btnDetalles.AutoHeight = false;
            this.btnDetalles.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.FormaPago.Properties.Resources.Detalle, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnDetalles.Name = "btnDetalles";
            this.btnDetalles.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDetalles.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnDetalles_ButtonClick);
            // 
            // clmEliminar
            // 
            this.clmEliminar.Caption = "Eliminar";
            this.clmEliminar.ColumnEdit = this.btnEliminarPago;
            this.clmEliminar.Name = "clmEliminar";
            this.clmEliminar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmEliminar.OptionsColumn.AllowMove = false;
            this.clmEliminar.OptionsFilter.AllowFilter = false;
            this.clmEliminar.Visible = true;
            this.clmEliminar.VisibleIndex = 5;
            this.clmEliminar.Width = 50;
            // 
            // btnEliminarPago
            // 
            this.btnEliminarPago.AutoHeight = false;
            this.btnEliminarPago.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.FormaPago.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.btnEliminarPago.Name = "btnEliminarPago";
            this.btnEliminarPago.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarPago.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarPago_ButtonClick);
            // 
            // clmPagaCon
            // 
            this.clmPagaCon.Caption = "Paga Con";
            this.clmPagaCon.ColumnEdit = this.edtPagaCon;
            this.clmPagaCon.FieldName = "PagadoCon";
            this.clmPagaCon.Name = "clmPagaCon";
            this.clmPagaCon.OptionsColumn.AllowMove = false;
            this.clmPagaCon.OptionsFilter.AllowFilter = false;
            this.clmPagaCon.UnboundExpression = "Iif([EsMonedaExtranjera], [PagoOtraMoneda], [PagaCon])";
            this.clmPagaCon.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            this.clmPagaCon.Visible = true;
            this.clmPagaCon.VisibleIndex = 3;
            this.clmPagaCon.Width = 102;
            // 
            // edtPagaCon
            // 
            this.edtPagaCon.AutoHeight = false;
            this.edtPagaCon.Name = "edtPagaCon";
            // 
            // clmMoneda
            // 
            this.clmMoneda.Caption = "Moneda";
            this.clmMoneda.ColumnEdit = this.glkMoneda;
            this.clmMoneda.FieldName = "IdMoneda";
            this.clmMoneda.Name = "clmMoneda";
            this.clmMoneda.OptionsColumn.AllowMove = false;
            this.clmMoneda.OptionsFilter.AllowFilter = false;
            this.clmMoneda.Visible = true;
            this.clmMoneda.VisibleIndex = 1;
            this.clmMoneda.Width = 83;
            // 
            // glkMoneda
            // 
            this.glkMoneda.AutoHeight = false;
            this.glkMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkMoneda.DataSource = this.parmonedaBindingSource;
            this.glkMoneda.DisplayMember = "mon_nombre_nbr";
            this.glkMoneda.Name = "glkMoneda";
            this.glkMoneda.ValueMember = "mon_id_idt";
            this.glkMoneda.View = this.ViewMonedas;
            this.glkMoneda.EditValueChanged += new System.EventHandler(this.glkMoneda_EditValueChanged);
            this.glkMoneda.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.glkMoneda_EditValueChanging);
            // 
            // parmonedaBindingSource
            // 
            this.parmonedaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // ViewMonedas
            // 
            this.ViewMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmMonedas});
            this.ViewMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ViewMonedas.Name = "ViewMonedas";
            this.ViewMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ViewMonedas.OptionsView.ShowColumnHeaders = false;
            this.ViewMonedas.OptionsView.ShowGroupPanel = false;
            // 
            // clmMonedas
            // 
            this.clmMonedas.Caption = "Moneda";
            this.clmMonedas.FieldName = "mon_nombre_nbr";
            this.clmMonedas.Name = "clmMonedas";
            this.clmMonedas.OptionsFilter.AllowFilter = false;
            this.clmMonedas.Visible = true;
            this.clmMonedas.VisibleIndex = 0;
            // 
            // grpMonto
            // 
            this.grpMonto.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMonto.Controls.Add(this.lblNombreMoneda);
            this.grpMonto.Controls.Add(this.lblMonto);
            this.grpMonto.Location = new System.Drawing.Point(11, 23);
            this.grpMonto.Name = "grpMonto";
            this.grpMonto.Size = new System.Drawing.Size(502, 80);
            this.grpMonto.TabIndex = 1;
            this.grpMonto.Text = "groupControl1";
            // 
            // lblNombreMoneda
            // 
            this.lblNombreMoneda.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNombreMoneda.Location = new System.Drawing.Point(5, 23);
            this.lblNombreMoneda.Name = "lblNombreMoneda";
            this.lblNombreMoneda.Size = new System.Drawing.Size(145, 45);
            this.lblNombreMoneda.TabIndex = 15;
            this.lblNombreMoneda.Text = "labelControl1";
            // 
            // lblMonto
            // 
            this.lblMonto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMonto.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblMonto.Location = new System.Drawing.Point(147, 23);
            this.lblMonto.Name = "lblMonto";
            this.lblMonto.Size = new System.Drawing.Size(350, 45);
            this.lblMonto.TabIndex = 0;
            this.lblMonto.Text = "label                                                                                                Control1";
            // 
            // grpTotalCancelado
            // 
            this.grpTotalCancelado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpTotalCancelado.Controls.Add(this.lblTotalPagado);
            this.grpTotalCancelado.Location = new System.Drawing.Point(12, 290);
            this.grpTotalCancelado.Name = "grpTotalCancelado";
            this.grpTotalCancelado.Size = new System.Drawing.Size(502, 80);
            this.grpTotalCancelado.TabIndex = 2;
            this.grpTotalCancelado.Text = "groupControl1";
            // 
            // lblTotalPagado
            // 
            this.lblTotalPagado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalPagado.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblTotalPagado.Location = new System.Drawing.Point(146, 23);
            this.lblTotalPagado.Name = "lblTotalPagado";
            this.lblTotalPagado.Size = new System.Drawing.Size(351, 45);
            this.lblTotalPagado.TabIndex = 0;
            this.lblTotalPagado.Text = "labelControl1";
            // 
            // grpCambio
            // 
            this.grpCambio.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpCambio.Controls.Add(this.lblCambio);
            this.grpCambio.Location = new System.Drawing.Point(12, 376);
            this.grpCambio.Name = "grpCambio";
            this.grpCambio.Size = new System.Drawing.Size(502, 63);
            this.grpCambio.TabIndex = 3;
            this.grpCambio.Text = "groupControl2";
            // 
            // lblCambio
            // 
            this.lblCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCambio.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCambio.Location = new System.Drawing.Point(93, 13);
            this.lblCambio.Name = "lblCambio";
            this.lblCambio.Size = new System.Drawing.Size(404, 45);
            this.lblCambio.TabIndex = 0;
            this.lblCambio.Text = "labelControl2";
            // 
            // btnPagar
            // 
            this.btnPagar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPagar.Location = new System.Drawing.Point(73, 67);
            this.btnPagar.Name = "btnPagar";
            this.btnPagar.Size = new System.Drawing.Size(163, 32);
            this.btnPagar.TabIndex = 6;
            this.btnPagar.Text = "simpleButton1";
            this.btnPagar.Click += new System.EventHandler(this.btnPagar_Click);
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(12, 109);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(28, 13);
            this.lblMoneda.TabIndex = 7;
            this.lblMoneda.Text = "label1";
            // 
            // lblTipoCambio
            // 
            this.lblTipoCambio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTipoCambio.Location = new System.Drawing.Point(316, 109);
            this.lblTipoCambio.Name = "lblTipoCambio";
            this.lblTipoCambio.Size = new System.Drawing.Size(0, 13);
            this.lblTipoCambio.TabIndex = 9;
            // 
            // btnVolver
            // 
            this.btnVolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnVolver.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnVolver.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnVolver.Location = new System.Drawing.Point(252, 67);
            this.btnVolver.Name = "btnVolver";
            this.btnVolver.Size = new System.Drawing.Size(163, 32);
            this.btnVolver.TabIndex = 11;
            this.btnVolver.Text = "Cancelar";
            this.btnVolver.Click += new System.EventHandler(this.btnVolver_Click);
            // 
            // grpAceptar
            // 
            this.grpAceptar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpAceptar.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpAceptar.Controls.Add(this.radioMoneda);
            this.grpAceptar.Controls.Add(this.btnPagar);
            this.grpAceptar.Controls.Add(this.btnVolver);
            this.grpAceptar.Location = new System.Drawing.Point(16, 445);
            this.grpAceptar.Name = "grpAceptar";
            this.grpAceptar.Text = "grpFond";
            this.grpAceptar.Size = new System.Drawing.Size(502, 111);
            this.grpAceptar.TabIndex = 13;
            // 
            // radioMoneda
            // 
            this.radioMoneda.EditValue = 0;
            this.radioMoneda.Location = new System.Drawing.Point(5, 8);
            this.radioMoneda.Name = "radioMoneda";
            this.radioMoneda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioMoneda.Properties.Appearance.Options.UseBackColor = true;
            this.radioMoneda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioMoneda.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Moneda Principal"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Moneda Secundaria")});
            this.radioMoneda.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.radioMoneda.Size = new System.Drawing.Size(155, 44);
            this.radioMoneda.TabIndex = 12;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblPagar);
            this.panelControl1.Controls.Add(this.lblCheque);
            this.panelControl1.Controls.Add(this.lblTaarjeta);
            this.panelControl1.Controls.Add(this.lblEfectivo2);
            this.panelControl1.Controls.Add(this.lblEfectivo1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 562);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(526, 71);
            this.panelControl1.TabIndex = 14;
            // 
            // lblPagar
            // 
            this.lblPagar.Location = new System.Drawing.Point(10, 46);
            this.lblPagar.Name = "lblPagar";
            this.lblPagar.Size = new System.Drawing.Size(123, 13);
            this.lblPagar.TabIndex = 4;
            this.lblPagar.Text = "label                    Control1";
            // 
            // lblCheque
            // 
            this.lblCheque.Location = new System.Drawing.Point(413, 23);
            this.lblCheque.Name = "lblCheque";
            this.lblCheque.Size = new System.Drawing.Size(108, 13);
            this.lblCheque.TabIndex = 3;
            this.lblCheque.Text = "label               Control1";
            // 
            // lblTaarjeta
            // 
            this.lblTaarjeta.Location = new System.Drawing.Point(296, 23);
            this.lblTaarjeta.Name = "lblTaarjeta";
            this.lblTaarjeta.Size = new System.Drawing.Size(111, 13);
            this.lblTaarjeta.TabIndex = 2;
            this.lblTaarjeta.Text = "label                Control1";
            // 
            // lblEfectivo2
            // 
            this.lblEfectivo2.Location = new System.Drawing.Point(158, 23);
            this.lblEfectivo2.Name = "lblEfectivo2";
            this.lblEfectivo2.Size = new System.Drawing.Size(111, 13);
            this.lblEfectivo2.TabIndex = 1;
            this.lblEfectivo2.Text = "label                Control1";
            // 
            // lblEfectivo1
            // 
            this.lblEfectivo1.Location = new System.Drawing.Point(10, 23);
            this.lblEfectivo1.Name = "lblEfectivo1";
            this.lblEfectivo1.Size = new System.Drawing.Size(123, 13);
            this.lblEfectivo1.TabIndex = 0;
            this.lblEfectivo1.Text = "label                    Control1";
            this.lblEfectivo1.Click += new System.EventHandler(this.lblEfectivo1_Click);
            // 
            // frmFormaPago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.CancelButton = this.btnVolver;
            this.ClientSize = new System.Drawing.Size(526, 633);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.grpAceptar);
            this.Controls.Add(this.lblTipoCambio);
            this.Controls.Add(this.lblMoneda);
            this.Controls.Add(this.grpCambio);
            this.Controls.Add(this.grpTotalCancelado);
            this.Controls.Add(this.grpMonto);
            this.Controls.Add(this.grdFormasPago);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFormaPago";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmFormaPago";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFormaPago_FormClosing);
            this.Shown += new System.EventHandler(this.frmFormaPago_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.grdFormasPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pagoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTiposPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoPagoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTiposPagos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDetalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarPago)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPagaCon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMonto)).EndInit();
            this.grpMonto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTotalCancelado)).EndInit();
            this.grpTotalCancelado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpCambio)).EndInit();
            this.grpCambio.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpAceptar)).EndInit();
            this.grpAceptar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private DevExpress.XtraGrid.GridControl grdFormasPago;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPagos;
        private DevExpress.XtraEditors.GroupControl grpMonto;
        private DevExpress.XtraEditors.LabelControl lblMonto;
        private DevExpress.XtraEditors.GroupControl grpTotalCancelado;
        private DevExpress.XtraEditors.LabelControl lblTotalPagado;
        private DevExpress.XtraEditors.GroupControl grpCambio;
        private DevExpress.XtraEditors.LabelControl lblCambio;
        private DevExpress.XtraEditors.SimpleButton btnPagar;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.LabelControl lblTipoCambio;
        private DevExpress.XtraEditors.SimpleButton btnVolver;
        private DevExpress.XtraGrid.Columns.GridColumn clmFormaPago;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonto;
        private DevExpress.XtraGrid.Columns.GridColumn clmDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn clmEliminar;
        private System.Windows.Forms.BindingSource pagoBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit cmbTiposPagos;
        private System.Windows.Forms.BindingSource tipoPagoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTiposPagos;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreTipoPago;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDetalles;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarPago;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtMonto;
        private DevExpress.XtraEditors.GroupControl grpAceptar;
        private DevExpress.XtraGrid.Columns.GridColumn clmPagaCon;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtPagaCon;
        private DevExpress.XtraGrid.Columns.GridColumn clmMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit glkMoneda;
        private System.Windows.Forms.BindingSource parmonedaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ViewMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonedas;
        private DevExpress.XtraEditors.RadioGroup radioMoneda;
        
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCheque;
        private DevExpress.XtraEditors.LabelControl lblTaarjeta;
        private DevExpress.XtraEditors.LabelControl lblEfectivo2;
        private DevExpress.XtraEditors.LabelControl lblEfectivo1;
        private DevExpress.XtraEditors.LabelControl lblNombreMoneda;
        private DevExpress.XtraEditors.LabelControl lblPagar;
        #endregion
    }
}
