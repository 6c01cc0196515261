namespace PuntoVentas.UI
{
    partial class FrmEmisorTarjeta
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
            this.pnlEncabezado = new DevExpress.XtraEditors.PanelControl();
            this.btnGuardarCambios = new DevExpress.XtraEditors.SimpleButton();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.grdEmisor = new DevExpress.XtraGrid.GridControl();
            this.paremisortarjetaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewEmisor = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreEmisor = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmComisionEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPorcentaje = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmRetencionEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmEstadoEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstadoEmisor = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmEliminarEmisor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarEmisor = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlEncabezado)).BeginInit();
            this.pnlEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdEmisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paremisortarjetaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEmisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreEmisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentaje)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoEmisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarEmisor)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlEncabezado
            // 
            this.pnlEncabezado.Controls.Add(this.btnGuardarCambios);
            this.pnlEncabezado.Controls.Add(this.btnAgregar);
            this.pnlEncabezado.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncabezado.Location = new System.Drawing.Point(0, 0);
            this.pnlEncabezado.Name = "pnlEncabezado";
            this.pnlEncabezado.Size = new System.Drawing.Size(784, 74);
            this.pnlEncabezado.TabIndex = 15;
            // 
            // btnGuardarCambios
            // 
            this.btnGuardarCambios.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarCambios.Image = global::PuntoVentas.Properties.Resources._03_Guardar;
            this.btnGuardarCambios.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardarCambios.Location = new System.Drawing.Point(718, 12);
            this.btnGuardarCambios.Name = "btnGuardarCambios";
            this.btnGuardarCambios.Size = new System.Drawing.Size(54, 54);
            this.btnGuardarCambios.TabIndex = 3;
            this.btnGuardarCambios.ToolTip = "Guardar los cambios realizados";
            this.btnGuardarCambios.Click += new System.EventHandler(this.btnGuardarCambios_Click);
            // 
            // btnAgregar
            // 
            this.btnAgregar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregar.Image = global::PuntoVentas.Properties.Resources._02_Nuevo;
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregar.Location = new System.Drawing.Point(658, 12);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(54, 54);
            this.btnAgregar.TabIndex = 2;
            this.btnAgregar.ToolTip = "Agregar nuevo impuesto";
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.grdEmisor);
            this.pnlPrincipal.Location = new System.Drawing.Point(12, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(760, 456);
            this.pnlPrincipal.TabIndex = 16;
            // 
            // grdEmisor
            // 
            this.grdEmisor.DataSource = this.paremisortarjetaBindingSource;
            this.grdEmisor.Location = new System.Drawing.Point(5, 5);
            this.grdEmisor.MainView = this.viewEmisor;
            this.grdEmisor.Name = "grdEmisor";
            this.grdEmisor.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEstadoEmisor,
            this.edtNombreEmisor,
            this.edtPorcentaje,
            this.btnEliminarEmisor});
            this.grdEmisor.Size = new System.Drawing.Size(750, 446);
            this.grdEmisor.TabIndex = 0;
            this.grdEmisor.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEmisor});
            // 
            // paremisortarjetaBindingSource
            // 
            this.paremisortarjetaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_emisor_tarjeta);
            this.paremisortarjetaBindingSource.CurrentChanged += new System.EventHandler(this.paremisortarjetaBindingSource_CurrentChanged);
            // 
            // viewEmisor
            // 
            this.viewEmisor.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreEmisor,
            this.clmComisionEmisor,
            this.clmRetencionEmisor,
            this.clmEstadoEmisor,
            this.clmEliminarEmisor});
            this.viewEmisor.GridControl = this.grdEmisor;
            this.viewEmisor.Name = "viewEmisor";
            this.viewEmisor.OptionsMenu.EnableColumnMenu = false;
            this.viewEmisor.OptionsNavigation.AutoFocusNewRow = true;
            this.viewEmisor.OptionsView.ShowGroupPanel = false;
            this.viewEmisor.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewEmisor_InvalidRowException);
            this.viewEmisor.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewEmisor_ValidateRow);
            // 
            // clmNombreEmisor
            // 
            this.clmNombreEmisor.ColumnEdit = this.edtNombreEmisor;
            this.clmNombreEmisor.FieldName = "emt_nombre_nbr";
            this.clmNombreEmisor.Name = "clmNombreEmisor";
            this.clmNombreEmisor.OptionsColumn.AllowMove = false;
            this.clmNombreEmisor.OptionsFilter.AllowFilter = false;
            this.clmNombreEmisor.Visible = true;
            this.clmNombreEmisor.VisibleIndex = 0;
            this.clmNombreEmisor.Width = 292;
            // 
            // edtNombreEmisor
            // 
            this.edtNombreEmisor.AutoHeight = false;
            this.edtNombreEmisor.Name = "edtNombreEmisor";
            // 
            // clmComisionEmisor
            // 
            this.clmComisionEmisor.ColumnEdit = this.edtPorcentaje;
            this.clmComisionEmisor.FieldName = "emt_comision_prc";
            this.clmComisionEmisor.Name = "clmComisionEmisor";
            this.clmComisionEmisor.OptionsColumn.AllowMove = false;
            this.clmComisionEmisor.OptionsFilter.AllowFilter = false;
            this.clmComisionEmisor.Visible = true;
            this.clmComisionEmisor.VisibleIndex = 1;
            this.clmComisionEmisor.Width = 174;
            // 
            // edtPorcentaje
            // 
            this.edtPorcentaje.AutoHeight = false;
            this.edtPorcentaje.Mask.EditMask = "P";
            this.edtPorcentaje.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.edtPorcentaje.Name = "edtPorcentaje";
            // 
            // clmRetencionEmisor
            // 
            this.clmRetencionEmisor.ColumnEdit = this.edtPorcentaje;
            this.clmRetencionEmisor.FieldName = "emt_retencion_prc";
            this.clmRetencionEmisor.Name = "clmRetencionEmisor";
            this.clmRetencionEmisor.OptionsColumn.AllowMove = false;
            this.clmRetencionEmisor.OptionsFilter.AllowFilter = false;
            this.clmRetencionEmisor.Visible = true;
            this.clmRetencionEmisor.VisibleIndex = 2;
            this.clmRetencionEmisor.Width = 174;
            // 
            // clmEstadoEmisor
            // 
            this.clmEstadoEmisor.ColumnEdit = this.chkEstadoEmisor;
            this.clmEstadoEmisor.FieldName = "emt_estado_boo";
            this.clmEstadoEmisor.Name = "clmEstadoEmisor";
            this.clmEstadoEmisor.OptionsColumn.AllowMove = false;
            this.clmEstadoEmisor.OptionsFilter.AllowFilter = false;
            this.clmEstadoEmisor.Visible = true;
            this.clmEstadoEmisor.VisibleIndex = 3;
            this.clmEstadoEmisor.Width = 69;
            // 
            // chkEstadoEmisor
            // 
            this.chkEstadoEmisor.AutoHeight = false;
            this.chkEstadoEmisor.Name = "chkEstadoEmisor";
            this.chkEstadoEmisor.ValueChecked = ((byte)(1));
            this.chkEstadoEmisor.ValueUnchecked = ((byte)(0));
            // 
            // clmEliminarEmisor
            // 
            this.clmEliminarEmisor.ColumnEdit = this.btnEliminarEmisor;
            this.clmEliminarEmisor.Name = "clmEliminarEmisor";
            this.clmEliminarEmisor.Visible = true;
            this.clmEliminarEmisor.VisibleIndex = 4;
            this.clmEliminarEmisor.Width = 30;
            // 
            // btnEliminarEmisor
            // 
            this.btnEliminarEmisor.AutoHeight = false;
            this.btnEliminarEmisor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarEmisor.Name = "btnEliminarEmisor";
            this.btnEliminarEmisor.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminarEmisor.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarEmisor_ButtonClick);
            // 
            // FrmEmisorTarjeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.pnlEncabezado);
            this.Name = "FrmEmisorTarjeta";
            this.Text = "FrmEmisorTarjeta";
            this.Resize += new System.EventHandler(this.FrmEmisorTarjeta_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnlEncabezado)).EndInit();
            this.pnlEncabezado.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdEmisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paremisortarjetaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEmisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreEmisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPorcentaje)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoEmisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarEmisor)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlEncabezado;
        private DevExpress.XtraEditors.SimpleButton btnGuardarCambios;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.GridControl grdEmisor;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEmisor;
        private System.Windows.Forms.BindingSource paremisortarjetaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmNombreEmisor;
        private DevExpress.XtraGrid.Columns.GridColumn clmComisionEmisor;
        private DevExpress.XtraGrid.Columns.GridColumn clmRetencionEmisor;
        private DevExpress.XtraGrid.Columns.GridColumn clmEstadoEmisor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombreEmisor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtPorcentaje;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstadoEmisor;
        private DevExpress.XtraGrid.Columns.GridColumn clmEliminarEmisor;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarEmisor;
    }
}
