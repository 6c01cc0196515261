namespace PuntoVentas.Common.UI
{
    partial class FrmCargaSeries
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmCargaSeries));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.btnAgregarNuevaSerie = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.grdctrlSeriesDisponibles = new DevExpress.XtraGrid.GridControl();
            this.stringValueBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.grdSeriesDisponibles = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdcolSeriesDisponibles = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdcolAgregarSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarSerie = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.edtNuevaSerie = new DevExpress.XtraEditors.TextEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblCantidadRequerida = new DevExpress.XtraEditors.LabelControl();
            this.lblTextCantidadCargada = new DevExpress.XtraEditors.LabelControl();
            this.lblNombreArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblTextCantidadRequerida = new DevExpress.XtraEditors.LabelControl();
            this.lblCodigoArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblTextNombreArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidadCargada = new DevExpress.XtraEditors.LabelControl();
            this.lblTextCodigoArticulo = new DevExpress.XtraEditors.LabelControl();
            this.lblNuevaSerie = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlSeriesDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringValueBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeriesDisponibles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarSerie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNuevaSerie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnAgregarNuevaSerie
            // 
            this.btnAgregarNuevaSerie.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregarNuevaSerie.Image")));
            this.btnAgregarNuevaSerie.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarNuevaSerie.Location = new System.Drawing.Point(357, 159);
            this.btnAgregarNuevaSerie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAgregarNuevaSerie.Name = "btnAgregarNuevaSerie";
            this.btnAgregarNuevaSerie.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarNuevaSerie.TabIndex = 1;
            this.btnAgregarNuevaSerie.Click += new System.EventHandler(this.btnAgregarNuevaSerie_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(195, 360);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(62, 30);
            this.btnCancelar.TabIndex = 4;
            this.btnCancelar.Text = "Cancelar";
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(127, 360);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(62, 30);
            this.btnAceptar.TabIndex = 3;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // grdctrlSeriesDisponibles
            // 
            this.grdctrlSeriesDisponibles.DataSource = this.stringValueBindingSource;
            this.grdctrlSeriesDisponibles.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlSeriesDisponibles.Location = new System.Drawing.Point(12, 192);
            this.grdctrlSeriesDisponibles.MainView = this.grdSeriesDisponibles;
            this.grdctrlSeriesDisponibles.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grdctrlSeriesDisponibles.Name = "grdctrlSeriesDisponibles";
            this.grdctrlSeriesDisponibles.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnEliminarSerie});
            this.grdctrlSeriesDisponibles.Size = new System.Drawing.Size(367, 156);
            this.grdctrlSeriesDisponibles.TabIndex = 2;
            this.grdctrlSeriesDisponibles.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdSeriesDisponibles});
            // 
            // stringValueBindingSource
            // 
            this.stringValueBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.StringValue);
            // 
            // grdSeriesDisponibles
            // 
            this.grdSeriesDisponibles.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolSeriesDisponibles,
            this.grdcolAgregarSerie});
            this.grdSeriesDisponibles.GridControl = this.grdctrlSeriesDisponibles;
            this.grdSeriesDisponibles.Name = "grdSeriesDisponibles";
            this.grdSeriesDisponibles.OptionsCustomization.AllowColumnMoving = false;
            this.grdSeriesDisponibles.OptionsCustomization.AllowColumnResizing = false;
            this.grdSeriesDisponibles.OptionsCustomization.AllowFilter = false;
            this.grdSeriesDisponibles.OptionsCustomization.AllowGroup = false;
            this.grdSeriesDisponibles.OptionsCustomization.AllowQuickHideColumns = false;
            this.grdSeriesDisponibles.OptionsMenu.EnableColumnMenu = false;
            this.grdSeriesDisponibles.OptionsView.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.Hidden;
            this.grdSeriesDisponibles.OptionsView.ShowGroupPanel = false;
            this.grdSeriesDisponibles.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grdSeriesDisponibles_ValidatingEditor);
            // 
            // grdcolSeriesDisponibles
            // 
            this.grdcolSeriesDisponibles.Caption = "Series disponibles";
            this.grdcolSeriesDisponibles.FieldName = "Valor";
            this.grdcolSeriesDisponibles.Name = "grdcolSeriesDisponibles";
            this.grdcolSeriesDisponibles.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.grdcolSeriesDisponibles.OptionsColumn.AllowMove = false;
            this.grdcolSeriesDisponibles.Visible = true;
            this.grdcolSeriesDisponibles.VisibleIndex = 0;
            // 
            // grdcolAgregarSerie
            // 
            this.grdcolAgregarSerie.Caption = "  ";
            this.grdcolAgregarSerie.ColumnEdit = this.btnEliminarSerie;
            this.grdcolAgregarSerie.MaxWidth = 60;
            this.grdcolAgregarSerie.MinWidth = 60;
            this.grdcolAgregarSerie.Name = "grdcolAgregarSerie";
            this.grdcolAgregarSerie.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.grdcolAgregarSerie.Visible = true;
            this.grdcolAgregarSerie.VisibleIndex = 1;
            this.grdcolAgregarSerie.Width = 60;
            // 
            // btnEliminarSerie
            // 
            this.btnEliminarSerie.AutoHeight = false;
            this.btnEliminarSerie.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Common.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarSerie.Name = "btnEliminarSerie";
            this.btnEliminarSerie.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarSerie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarSerie_ButtonClick);
            // 
            // edtNuevaSerie
            // 
            this.edtNuevaSerie.Location = new System.Drawing.Point(85, 159);
            this.edtNuevaSerie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.edtNuevaSerie.Name = "edtNuevaSerie";
            this.edtNuevaSerie.Size = new System.Drawing.Size(266, 20);
            this.edtNuevaSerie.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblCantidadRequerida);
            this.panelControl1.Controls.Add(this.lblTextCantidadCargada);
            this.panelControl1.Controls.Add(this.lblNombreArticulo);
            this.panelControl1.Controls.Add(this.lblTextCantidadRequerida);
            this.panelControl1.Controls.Add(this.lblCodigoArticulo);
            this.panelControl1.Controls.Add(this.lblTextNombreArticulo);
            this.panelControl1.Controls.Add(this.lblCantidadCargada);
            this.panelControl1.Controls.Add(this.lblTextCodigoArticulo);
            this.panelControl1.Location = new System.Drawing.Point(12, 11);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(367, 136);
            this.panelControl1.TabIndex = 13;
            // 
            // lblCantidadRequerida
            // 
            this.lblCantidadRequerida.Location = new System.Drawing.Point(117, 78);
            this.lblCantidadRequerida.Name = "lblCantidadRequerida";
            this.lblCantidadRequerida.Size = new System.Drawing.Size(63, 13);
            this.lblCantidadRequerida.TabIndex = 0;
            this.lblCantidadRequerida.Text = "labelControl1";
            // 
            // lblTextCantidadCargada
            // 
            this.lblTextCantidadCargada.Location = new System.Drawing.Point(24, 106);
            this.lblTextCantidadCargada.Name = "lblTextCantidadCargada";
            this.lblTextCantidadCargada.Size = new System.Drawing.Size(84, 13);
            this.lblTextCantidadCargada.TabIndex = 0;
            this.lblTextCantidadCargada.Text = "label       Control1";
            // 
            // lblNombreArticulo
            // 
            this.lblNombreArticulo.Location = new System.Drawing.Point(117, 47);
            this.lblNombreArticulo.Name = "lblNombreArticulo";
            this.lblNombreArticulo.Size = new System.Drawing.Size(63, 13);
            this.lblNombreArticulo.TabIndex = 0;
            this.lblNombreArticulo.Text = "labelControl1";
            // 
            // lblTextCantidadRequerida
            // 
            this.lblTextCantidadRequerida.Location = new System.Drawing.Point(24, 78);
            this.lblTextCantidadRequerida.Name = "lblTextCantidadRequerida";
            this.lblTextCantidadRequerida.Size = new System.Drawing.Size(84, 13);
            this.lblTextCantidadRequerida.TabIndex = 0;
            this.lblTextCantidadRequerida.Text = "label       Control1";
            // 
            // lblCodigoArticulo
            // 
            this.lblCodigoArticulo.Location = new System.Drawing.Point(117, 18);
            this.lblCodigoArticulo.Name = "lblCodigoArticulo";
            this.lblCodigoArticulo.Size = new System.Drawing.Size(63, 13);
            this.lblCodigoArticulo.TabIndex = 0;
            this.lblCodigoArticulo.Text = "labelControl1";
            // 
            // lblTextNombreArticulo
            // 
            this.lblTextNombreArticulo.Location = new System.Drawing.Point(24, 47);
            this.lblTextNombreArticulo.Name = "lblTextNombreArticulo";
            this.lblTextNombreArticulo.Size = new System.Drawing.Size(84, 13);
            this.lblTextNombreArticulo.TabIndex = 0;
            this.lblTextNombreArticulo.Text = "label       Control1";
            // 
            // lblCantidadCargada
            // 
            this.lblCantidadCargada.Location = new System.Drawing.Point(118, 106);
            this.lblCantidadCargada.Name = "lblCantidadCargada";
            this.lblCantidadCargada.Size = new System.Drawing.Size(63, 13);
            this.lblCantidadCargada.TabIndex = 0;
            this.lblCantidadCargada.Text = "labelControl1";
            // 
            // lblTextCodigoArticulo
            // 
            this.lblTextCodigoArticulo.Location = new System.Drawing.Point(24, 18);
            this.lblTextCodigoArticulo.Name = "lblTextCodigoArticulo";
            this.lblTextCodigoArticulo.Size = new System.Drawing.Size(84, 13);
            this.lblTextCodigoArticulo.TabIndex = 0;
            this.lblTextCodigoArticulo.Text = "label       Control1";
            // 
            // lblNuevaSerie
            // 
            this.lblNuevaSerie.Location = new System.Drawing.Point(12, 162);
            this.lblNuevaSerie.Name = "lblNuevaSerie";
            this.lblNuevaSerie.Size = new System.Drawing.Size(63, 13);
            this.lblNuevaSerie.TabIndex = 14;
            this.lblNuevaSerie.Text = "labelControl1";
            // 
            // FrmCargaSeries
            // 
            this.AcceptButton = this.btnAgregarNuevaSerie;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(384, 401);
            this.Controls.Add(this.lblNuevaSerie);
            this.Controls.Add(this.btnAgregarNuevaSerie);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.grdctrlSeriesDisponibles);
            this.Controls.Add(this.edtNuevaSerie);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmCargaSeries";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FrmCargaSeries";
            this.Load += new System.EventHandler(this.FrmCargaSeries_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdctrlSeriesDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stringValueBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeriesDisponibles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarSerie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNuevaSerie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SimpleButton btnAgregarNuevaSerie;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraGrid.GridControl grdctrlSeriesDisponibles;
        private DevExpress.XtraGrid.Views.Grid.GridView grdSeriesDisponibles;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolSeriesDisponibles;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolAgregarSerie;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarSerie;
        private DevExpress.XtraEditors.TextEdit edtNuevaSerie;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl lblCantidadRequerida;
        private DevExpress.XtraEditors.LabelControl lblTextCantidadCargada;
        private DevExpress.XtraEditors.LabelControl lblNombreArticulo;
        private DevExpress.XtraEditors.LabelControl lblTextCantidadRequerida;
        private DevExpress.XtraEditors.LabelControl lblCodigoArticulo;
        private DevExpress.XtraEditors.LabelControl lblTextNombreArticulo;
        private DevExpress.XtraEditors.LabelControl lblCantidadCargada;
        private DevExpress.XtraEditors.LabelControl lblTextCodigoArticulo;
        private System.Windows.Forms.BindingSource stringValueBindingSource;
        private DevExpress.XtraEditors.LabelControl lblNuevaSerie;
    }
}
