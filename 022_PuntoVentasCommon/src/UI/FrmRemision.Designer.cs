namespace PuntoVentas.Common.UI
{
    partial class FrmRemision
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRemision));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grpRemitente = new DevExpress.XtraEditors.GroupControl();
            this.lblPartidaRemitente = new DevExpress.XtraEditors.LabelControl();
            this.memDireccionRemitente = new DevExpress.XtraEditors.MemoEdit();
            this.edtRazonRemitente = new DevExpress.XtraEditors.TextEdit();
            this.edtRtnRemitente = new DevExpress.XtraEditors.TextEdit();
            this.lblDireccionPartida = new DevExpress.XtraEditors.LabelControl();
            this.lblRazonRemitente = new DevExpress.XtraEditors.LabelControl();
            this.lblRtnRemitente = new DevExpress.XtraEditors.LabelControl();
            this.grpDestinatario = new DevExpress.XtraEditors.GroupControl();
            this.lblDestino = new DevExpress.XtraEditors.LabelControl();
            this.memDireccionDestinatario = new DevExpress.XtraEditors.MemoEdit();
            this.edtRazoDestinatario = new DevExpress.XtraEditors.TextEdit();
            this.edtRtnDestinatario = new DevExpress.XtraEditors.TextEdit();
            this.lblDireccionDestinatario = new DevExpress.XtraEditors.LabelControl();
            this.lblRazonDestinatario = new DevExpress.XtraEditors.LabelControl();
            this.lblRtnDestinatario = new DevExpress.XtraEditors.LabelControl();
            this.grpTransportista = new DevExpress.XtraEditors.GroupControl();
            this.edtRazonTransportista = new DevExpress.XtraEditors.TextEdit();
            this.edtRtnTransportista = new DevExpress.XtraEditors.TextEdit();
            this.lblRazonTransportista = new DevExpress.XtraEditors.LabelControl();
            this.lblRtnTransportista = new DevExpress.XtraEditors.LabelControl();
            this.grpConductor = new DevExpress.XtraEditors.GroupControl();
            this.edtRazonConductor = new DevExpress.XtraEditors.TextEdit();
            this.edtRtnConductor = new DevExpress.XtraEditors.TextEdit();
            this.lblRazonConductor = new DevExpress.XtraEditors.LabelControl();
            this.lblRtnConductor = new DevExpress.XtraEditors.LabelControl();
            this.grpVehiculos = new DevExpress.XtraEditors.GroupControl();
            this.btnAgregar = new DevExpress.XtraEditors.SimpleButton();
            this.grdVehiculos = new DevExpress.XtraGrid.GridControl();
            this.invdetalletransporteremisionBindingSource = new System.Windows.Forms.BindingSource();
            this.viewVehiculos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.coltrd_marca_dsc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtMarca = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.coltrd_placa_codigo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPlacas = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnElminiarPlaca = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.grpMotivo = new DevExpress.XtraEditors.GroupControl();
            this.dtpFin = new DevExpress.XtraEditors.DateEdit();
            this.dtpInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblFechaFin = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaInicio = new DevExpress.XtraEditors.LabelControl();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.btBusquedaProductoArticulo = new DevExpress.XtraEditors.SimpleButton();
            this.glkComprobante = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invtipomovientoarticuloBindingSource = new System.Windows.Forms.BindingSource();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.edtComprobante = new DevExpress.XtraEditors.TextEdit();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoComprobante = new DevExpress.XtraEditors.LabelControl();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpRemitente)).BeginInit();
            this.grpRemitente.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memDireccionRemitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazonRemitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtnRemitente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDestinatario)).BeginInit();
            this.grpDestinatario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memDireccionDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazoDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtnDestinatario.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTransportista)).BeginInit();
            this.grpTransportista.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazonTransportista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtnTransportista.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConductor)).BeginInit();
            this.grpConductor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazonConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtnConductor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVehiculos)).BeginInit();
            this.grpVehiculos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invdetalletransporteremisionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVehiculos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlacas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnElminiarPlaca)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMotivo)).BeginInit();
            this.grpMotivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipomovientoarticuloBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grpRemitente
            // 
            this.grpRemitente.Controls.Add(this.lblPartidaRemitente);
            this.grpRemitente.Controls.Add(this.memDireccionRemitente);
            this.grpRemitente.Controls.Add(this.edtRazonRemitente);
            this.grpRemitente.Controls.Add(this.edtRtnRemitente);
            this.grpRemitente.Controls.Add(this.lblDireccionPartida);
            this.grpRemitente.Controls.Add(this.lblRazonRemitente);
            this.grpRemitente.Controls.Add(this.lblRtnRemitente);
            this.grpRemitente.Location = new System.Drawing.Point(14, 28);
            this.grpRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpRemitente.Name = "grpRemitente";
            this.grpRemitente.Size = new System.Drawing.Size(428, 204);
            this.grpRemitente.TabIndex = 0;
            this.grpRemitente.Text = "Identificacion del remitente";
            // 
            // lblPartidaRemitente
            // 
            this.lblPartidaRemitente.Location = new System.Drawing.Point(19, 148);
            this.lblPartidaRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblPartidaRemitente.Name = "lblPartidaRemitente";
            this.lblPartidaRemitente.Size = new System.Drawing.Size(44, 16);
            this.lblPartidaRemitente.TabIndex = 6;
            this.lblPartidaRemitente.Text = "partida ";
            // 
            // memDireccionRemitente
            // 
            this.memDireccionRemitente.Location = new System.Drawing.Point(153, 121);
            this.memDireccionRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memDireccionRemitente.Name = "memDireccionRemitente";
            this.memDireccionRemitente.Size = new System.Drawing.Size(264, 68);
            this.memDireccionRemitente.TabIndex = 5;
            // 
            // edtRazonRemitente
            // 
            this.edtRazonRemitente.Location = new System.Drawing.Point(153, 78);
            this.edtRazonRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRazonRemitente.Name = "edtRazonRemitente";
            this.edtRazonRemitente.Size = new System.Drawing.Size(264, 22);
            this.edtRazonRemitente.TabIndex = 4;
            // 
            // edtRtnRemitente
            // 
            this.edtRtnRemitente.Location = new System.Drawing.Point(153, 37);
            this.edtRtnRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRtnRemitente.Name = "edtRtnRemitente";
            this.edtRtnRemitente.Properties.Mask.EditMask = "\\d+";
            this.edtRtnRemitente.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtRtnRemitente.Size = new System.Drawing.Size(264, 22);
            this.edtRtnRemitente.TabIndex = 3;
            // 
            // lblDireccionPartida
            // 
            this.lblDireccionPartida.Location = new System.Drawing.Point(19, 124);
            this.lblDireccionPartida.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDireccionPartida.Name = "lblDireccionPartida";
            this.lblDireccionPartida.Size = new System.Drawing.Size(131, 16);
            this.lblDireccionPartida.TabIndex = 2;
            this.lblDireccionPartida.Text = "Direccion del punto de ";
            // 
            // lblRazonRemitente
            // 
            this.lblRazonRemitente.Location = new System.Drawing.Point(19, 81);
            this.lblRazonRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRazonRemitente.Name = "lblRazonRemitente";
            this.lblRazonRemitente.Size = new System.Drawing.Size(133, 16);
            this.lblRazonRemitente.TabIndex = 1;
            this.lblRazonRemitente.Text = "Nombre o Razon Social";
            // 
            // lblRtnRemitente
            // 
            this.lblRtnRemitente.Location = new System.Drawing.Point(122, 41);
            this.lblRtnRemitente.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRtnRemitente.Name = "lblRtnRemitente";
            this.lblRtnRemitente.Size = new System.Drawing.Size(24, 16);
            this.lblRtnRemitente.TabIndex = 0;
            this.lblRtnRemitente.Text = "RTN";
            // 
            // grpDestinatario
            // 
            this.grpDestinatario.Controls.Add(this.lblDestino);
            this.grpDestinatario.Controls.Add(this.memDireccionDestinatario);
            this.grpDestinatario.Controls.Add(this.edtRazoDestinatario);
            this.grpDestinatario.Controls.Add(this.edtRtnDestinatario);
            this.grpDestinatario.Controls.Add(this.lblDireccionDestinatario);
            this.grpDestinatario.Controls.Add(this.lblRazonDestinatario);
            this.grpDestinatario.Controls.Add(this.lblRtnDestinatario);
            this.grpDestinatario.Location = new System.Drawing.Point(455, 28);
            this.grpDestinatario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpDestinatario.Name = "grpDestinatario";
            this.grpDestinatario.Size = new System.Drawing.Size(428, 204);
            this.grpDestinatario.TabIndex = 1;
            this.grpDestinatario.Text = "Identificacion del destinatario";
            // 
            // lblDestino
            // 
            this.lblDestino.Location = new System.Drawing.Point(19, 148);
            this.lblDestino.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDestino.Name = "lblDestino";
            this.lblDestino.Size = new System.Drawing.Size(41, 16);
            this.lblDestino.TabIndex = 6;
            this.lblDestino.Text = "destino";
            // 
            // memDireccionDestinatario
            // 
            this.memDireccionDestinatario.Location = new System.Drawing.Point(153, 121);
            this.memDireccionDestinatario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.memDireccionDestinatario.Name = "memDireccionDestinatario";
            this.memDireccionDestinatario.Size = new System.Drawing.Size(264, 68);
            this.memDireccionDestinatario.TabIndex = 5;
            // 
            // edtRazoDestinatario
            // 
            this.edtRazoDestinatario.Location = new System.Drawing.Point(153, 78);
            this.edtRazoDestinatario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRazoDestinatario.Name = "edtRazoDestinatario";
            this.edtRazoDestinatario.Size = new System.Drawing.Size(264, 22);
            this.edtRazoDestinatario.TabIndex = 4;
            // 
            // edtRtnDestinatario
            // 
            this.edtRtnDestinatario.Location = new System.Drawing.Point(153, 37);
            this.edtRtnDestinatario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRtnDestinatario.Name = "edtRtnDestinatario";
            this.edtRtnDestinatario.Properties.Mask.EditMask = "\\d+";
            this.edtRtnDestinatario.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtRtnDestinatario.Size = new System.Drawing.Size(264, 22);
            this.edtRtnDestinatario.TabIndex = 3;
            // 
            // lblDireccionDestinatario
            // 
            this.lblDireccionDestinatario.Location = new System.Drawing.Point(19, 124);
            this.lblDireccionDestinatario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDireccionDestinatario.Name = "lblDireccionDestinatario";
            this.lblDireccionDestinatario.Size = new System.Drawing.Size(131, 16);
            this.lblDireccionDestinatario.TabIndex = 2;
            this.lblDireccionDestinatario.Text = "Direccion del punto de ";
            // 
            // lblRazonDestinatario
            // 
            this.lblRazonDestinatario.Location = new System.Drawing.Point(19, 81);
            this.lblRazonDestinatario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRazonDestinatario.Name = "lblRazonDestinatario";
            this.lblRazonDestinatario.Size = new System.Drawing.Size(133, 16);
            this.lblRazonDestinatario.TabIndex = 1;
            this.lblRazonDestinatario.Text = "Nombre o Razon Social";
            // 
            // lblRtnDestinatario
            // 
            this.lblRtnDestinatario.Location = new System.Drawing.Point(122, 41);
            this.lblRtnDestinatario.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRtnDestinatario.Name = "lblRtnDestinatario";
            this.lblRtnDestinatario.Size = new System.Drawing.Size(24, 16);
            this.lblRtnDestinatario.TabIndex = 0;
            this.lblRtnDestinatario.Text = "RTN";
            // 
            // grpTransportista
            // 
            this.grpTransportista.Controls.Add(this.edtRazonTransportista);
            this.grpTransportista.Controls.Add(this.edtRtnTransportista);
            this.grpTransportista.Controls.Add(this.lblRazonTransportista);
            this.grpTransportista.Controls.Add(this.lblRtnTransportista);
            this.grpTransportista.Location = new System.Drawing.Point(14, 247);
            this.grpTransportista.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpTransportista.Name = "grpTransportista";
            this.grpTransportista.Size = new System.Drawing.Size(428, 119);
            this.grpTransportista.TabIndex = 2;
            this.grpTransportista.Text = "Identificacion del transportista";
            // 
            // edtRazonTransportista
            // 
            this.edtRazonTransportista.Location = new System.Drawing.Point(153, 78);
            this.edtRazonTransportista.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRazonTransportista.Name = "edtRazonTransportista";
            this.edtRazonTransportista.Size = new System.Drawing.Size(264, 22);
            this.edtRazonTransportista.TabIndex = 4;
            // 
            // edtRtnTransportista
            // 
            this.edtRtnTransportista.Location = new System.Drawing.Point(153, 37);
            this.edtRtnTransportista.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRtnTransportista.Name = "edtRtnTransportista";
            this.edtRtnTransportista.Properties.Mask.EditMask = "\\d+";
            this.edtRtnTransportista.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtRtnTransportista.Size = new System.Drawing.Size(264, 22);
            this.edtRtnTransportista.TabIndex = 3;
            // 
            // lblRazonTransportista
            // 
            this.lblRazonTransportista.Location = new System.Drawing.Point(19, 81);
            this.lblRazonTransportista.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRazonTransportista.Name = "lblRazonTransportista";
            this.lblRazonTransportista.Size = new System.Drawing.Size(133, 16);
            this.lblRazonTransportista.TabIndex = 1;
            this.lblRazonTransportista.Text = "Nombre o Razon Social";
            // 
            // lblRtnTransportista
            // 
            this.lblRtnTransportista.Location = new System.Drawing.Point(122, 41);
            this.lblRtnTransportista.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRtnTransportista.Name = "lblRtnTransportista";
            this.lblRtnTransportista.Size = new System.Drawing.Size(24, 16);
            this.lblRtnTransportista.TabIndex = 0;
            this.lblRtnTransportista.Text = "RTN";
            // 
            // grpConductor
            // 
            this.grpConductor.Controls.Add(this.edtRazonConductor);
            this.grpConductor.Controls.Add(this.edtRtnConductor);
            this.grpConductor.Controls.Add(this.lblRazonConductor);
            this.grpConductor.Controls.Add(this.lblRtnConductor);
            this.grpConductor.Location = new System.Drawing.Point(455, 247);
            this.grpConductor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpConductor.Name = "grpConductor";
            this.grpConductor.Size = new System.Drawing.Size(428, 119);
            this.grpConductor.TabIndex = 3;
            this.grpConductor.Text = "Identificacion del conductor";
            // 
            // edtRazonConductor
            // 
            this.edtRazonConductor.Location = new System.Drawing.Point(153, 78);
            this.edtRazonConductor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRazonConductor.Name = "edtRazonConductor";
            this.edtRazonConductor.Size = new System.Drawing.Size(264, 22);
            this.edtRazonConductor.TabIndex = 4;
            // 
            // edtRtnConductor
            // 
            this.edtRtnConductor.Location = new System.Drawing.Point(153, 37);
            this.edtRtnConductor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtRtnConductor.Name = "edtRtnConductor";
            this.edtRtnConductor.Properties.Mask.EditMask = "\\d+";
            this.edtRtnConductor.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtRtnConductor.Size = new System.Drawing.Size(264, 22);
            this.edtRtnConductor.TabIndex = 3;
            // 
            // lblRazonConductor
            // 
            this.lblRazonConductor.Location = new System.Drawing.Point(38, 81);
            this.lblRazonConductor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRazonConductor.Name = "lblRazonConductor";
            this.lblRazonConductor.Size = new System.Drawing.Size(109, 16);
            this.lblRazonConductor.TabIndex = 1;
            this.lblRazonConductor.Text = "Nombre y apellidos";
            // 
            // lblRtnConductor
            // 
            this.lblRtnConductor.Location = new System.Drawing.Point(122, 41);
            this.lblRtnConductor.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblRtnConductor.Name = "lblRtnConductor";
            this.lblRtnConductor.Size = new System.Drawing.Size(24, 16);
            this.lblRtnConductor.TabIndex = 0;
            this.lblRtnConductor.Text = "RTN";
            // 
            // grpVehiculos
            // 
            this.grpVehiculos.Controls.Add(this.btnAgregar);
            this.grpVehiculos.Controls.Add(this.grdVehiculos);
            this.grpVehiculos.Location = new System.Drawing.Point(14, 383);
            this.grpVehiculos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpVehiculos.Name = "grpVehiculos";
            this.grpVehiculos.Size = new System.Drawing.Size(428, 199);
            this.grpVehiculos.TabIndex = 4;
            this.grpVehiculos.Text = "Identificacion de vehiculos";
            // 
            // btnAgregar
            // 
            this.btnAgregar.Image = ((System.Drawing.Image)(resources.GetObject("btnAgregar.Image")));
            this.btnAgregar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregar.Location = new System.Drawing.Point(398, 28);
            this.btnAgregar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAgregar.Name = "btnAgregar";
            this.btnAgregar.Size = new System.Drawing.Size(23, 25);
            this.btnAgregar.TabIndex = 2;
            this.btnAgregar.Click += new System.EventHandler(this.btnAgregar_Click);
            // 
            // grdVehiculos
            // 
            this.grdVehiculos.DataSource = this.invdetalletransporteremisionBindingSource;
            this.grdVehiculos.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdVehiculos.Location = new System.Drawing.Point(6, 28);
            this.grdVehiculos.MainView = this.viewVehiculos;
            this.grdVehiculos.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdVehiculos.Name = "grdVehiculos";
            this.grdVehiculos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnElminiarPlaca,
            this.edtPlacas,
            this.edtMarca});
            this.grdVehiculos.Size = new System.Drawing.Size(385, 158);
            this.grdVehiculos.TabIndex = 0;
            this.grdVehiculos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewVehiculos});
            // 
            // invdetalletransporteremisionBindingSource
            // 
            this.invdetalletransporteremisionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_detalle_transporte_remision);
            // 
            // viewVehiculos
            // 
            this.viewVehiculos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coltrd_marca_dsc,
            this.coltrd_placa_codigo,
            this.colEliminar});
            this.viewVehiculos.GridControl = this.grdVehiculos;
            this.viewVehiculos.Name = "viewVehiculos";
            this.viewVehiculos.OptionsCustomization.AllowSort = false;
            this.viewVehiculos.OptionsMenu.EnableColumnMenu = false;
            this.viewVehiculos.OptionsMenu.EnableGroupPanelMenu = false;
            this.viewVehiculos.OptionsView.ShowGroupPanel = false;
            this.viewVehiculos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.viewVehiculos_RowCellStyle);
            // 
            // coltrd_marca_dsc
            // 
            this.coltrd_marca_dsc.Caption = "Marca";
            this.coltrd_marca_dsc.ColumnEdit = this.edtMarca;
            this.coltrd_marca_dsc.FieldName = "trd_marca_dsc";
            this.coltrd_marca_dsc.Name = "coltrd_marca_dsc";
            this.coltrd_marca_dsc.OptionsColumn.AllowMove = false;
            this.coltrd_marca_dsc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.coltrd_marca_dsc.OptionsFilter.AllowFilter = false;
            this.coltrd_marca_dsc.Visible = true;
            this.coltrd_marca_dsc.VisibleIndex = 0;
            this.coltrd_marca_dsc.Width = 104;
            // 
            // edtMarca
            // 
            this.edtMarca.AutoHeight = false;
            this.edtMarca.MaxLength = 150;
            this.edtMarca.Name = "edtMarca";
            // 
            // coltrd_placa_codigo
            // 
            this.coltrd_placa_codigo.Caption = "Número de placa";
            this.coltrd_placa_codigo.ColumnEdit = this.edtPlacas;
            this.coltrd_placa_codigo.FieldName = "trd_placa_codigo";
            this.coltrd_placa_codigo.Name = "coltrd_placa_codigo";
            this.coltrd_placa_codigo.OptionsColumn.AllowMove = false;
            this.coltrd_placa_codigo.OptionsFilter.AllowFilter = false;
            this.coltrd_placa_codigo.Visible = true;
            this.coltrd_placa_codigo.VisibleIndex = 1;
            this.coltrd_placa_codigo.Width = 177;
            // 
            // edtPlacas
            // 
            this.edtPlacas.AutoHeight = false;
            this.edtPlacas.MaxLength = 100;
            this.edtPlacas.Name = "edtPlacas";
            // 
            // colEliminar
            // 
            this.colEliminar.ColumnEdit = this.btnElminiarPlaca;
            this.colEliminar.Name = "colEliminar";
            this.colEliminar.OptionsColumn.AllowMove = false;
            this.colEliminar.OptionsFilter.AllowFilter = false;
            this.colEliminar.Visible = true;
            this.colEliminar.VisibleIndex = 2;
            this.colEliminar.Width = 31;
            // 
            // btnElminiarPlaca
            // 
            this.btnElminiarPlaca.AutoHeight = false;
            this.btnElminiarPlaca.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Common.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnElminiarPlaca.Name = "btnElminiarPlaca";
            this.btnElminiarPlaca.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnElminiarPlaca.Click += new System.EventHandler(this.btnElminiarPlaca_Click);
            // 
            // grpMotivo
            // 
            this.grpMotivo.Controls.Add(this.dtpFin);
            this.grpMotivo.Controls.Add(this.dtpInicio);
            this.grpMotivo.Controls.Add(this.lblFechaFin);
            this.grpMotivo.Controls.Add(this.lblFechaInicio);
            this.grpMotivo.Controls.Add(this.btnBuscar);
            this.grpMotivo.Controls.Add(this.btBusquedaProductoArticulo);
            this.grpMotivo.Controls.Add(this.glkComprobante);
            this.grpMotivo.Controls.Add(this.edtComprobante);
            this.grpMotivo.Controls.Add(this.lblComprobante);
            this.grpMotivo.Controls.Add(this.lblTipoComprobante);
            this.grpMotivo.Location = new System.Drawing.Point(455, 383);
            this.grpMotivo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpMotivo.Name = "grpMotivo";
            this.grpMotivo.Size = new System.Drawing.Size(428, 199);
            this.grpMotivo.TabIndex = 5;
            this.grpMotivo.Text = "Motivo del traslado";
            // 
            // dtpFin
            // 
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(153, 153);
            this.dtpFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(264, 22);
            this.dtpFin.TabIndex = 11;
            // 
            // dtpInicio
            // 
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(153, 117);
            this.dtpInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(264, 22);
            this.dtpInicio.TabIndex = 10;
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.Location = new System.Drawing.Point(75, 156);
            this.lblFechaFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(73, 16);
            this.lblFechaFin.TabIndex = 9;
            this.lblFechaFin.Text = "Fecha de Fin";
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.Location = new System.Drawing.Point(62, 121);
            this.lblFechaInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(86, 16);
            this.lblFechaInicio.TabIndex = 8;
            this.lblFechaInicio.Text = "Fecha de Inicio";
            // 
            // btnBuscar
            // 
            this.btnBuscar.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.Image")));
            this.btnBuscar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscar.Location = new System.Drawing.Point(393, 78);
            this.btnBuscar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(23, 25);
            this.btnBuscar.TabIndex = 7;
            this.btnBuscar.Text = "btnVerComprobantes";
            // 
            // btBusquedaProductoArticulo
            // 
            this.btBusquedaProductoArticulo.Image = ((System.Drawing.Image)(resources.GetObject("btBusquedaProductoArticulo.Image")));
            this.btBusquedaProductoArticulo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btBusquedaProductoArticulo.Location = new System.Drawing.Point(521, 78);
            this.btBusquedaProductoArticulo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btBusquedaProductoArticulo.Name = "btBusquedaProductoArticulo";
            this.btBusquedaProductoArticulo.Size = new System.Drawing.Size(23, 25);
            this.btBusquedaProductoArticulo.TabIndex = 6;
            this.btBusquedaProductoArticulo.Text = "btnVerDepartamentos";
            this.btBusquedaProductoArticulo.ToolTip = "Ver lista de proveedores para filtrar artículos por proveedor";
            // 
            // glkComprobante
            // 
            this.glkComprobante.EditValue = "";
            this.glkComprobante.Location = new System.Drawing.Point(153, 37);
            this.glkComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkComprobante.Name = "glkComprobante";
            this.glkComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkComprobante.Properties.DataSource = this.invtipomovientoarticuloBindingSource;
            this.glkComprobante.Properties.DisplayMember = "tma_nombre_nbr";
            this.glkComprobante.Properties.NullText = "";
            this.glkComprobante.Properties.ValueMember = "tma_id_idt";
            this.glkComprobante.Properties.View = this.gridLookUpEdit1View;
            this.glkComprobante.Size = new System.Drawing.Size(264, 22);
            this.glkComprobante.TabIndex = 5;
            // 
            // invtipomovientoarticuloBindingSource
            // 
            this.invtipomovientoarticuloBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_moviento_articulo);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(153, 78);
            this.edtComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Size = new System.Drawing.Size(234, 22);
            this.edtComprobante.TabIndex = 4;
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(70, 81);
            this.lblComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(77, 16);
            this.lblComprobante.TabIndex = 1;
            this.lblComprobante.Text = "Comprobante";
            // 
            // lblTipoComprobante
            // 
            this.lblTipoComprobante.Location = new System.Drawing.Point(28, 41);
            this.lblTipoComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblTipoComprobante.Name = "lblTipoComprobante";
            this.lblTipoComprobante.Size = new System.Drawing.Size(122, 16);
            this.lblTipoComprobante.TabIndex = 0;
            this.lblTipoComprobante.Text = "Tipo de comprobante";
            // 
            // btnCancelar
            // 
            this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancelar.Location = new System.Drawing.Point(454, 599);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(121, 37);
            this.btnCancelar.TabIndex = 7;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Location = new System.Drawing.Point(321, 599);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(121, 37);
            this.btnAceptar.TabIndex = 6;
            this.btnAceptar.Text = "Aceptar";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // FrmRemision
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancelar;
            this.ClientSize = new System.Drawing.Size(901, 652);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.grpMotivo);
            this.Controls.Add(this.grpVehiculos);
            this.Controls.Add(this.grpConductor);
            this.Controls.Add(this.grpTransportista);
            this.Controls.Add(this.grpDestinatario);
            this.Controls.Add(this.grpRemitente);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmRemision";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nueva Guía de Remisión";
            ((System.ComponentModel.ISupportInitialize)(this.grpRemitente)).EndInit();
            this.grpRemitente.ResumeLayout(false);
            this.grpRemitente.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memDireccionRemitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazonRemitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtnRemitente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDestinatario)).EndInit();
            this.grpDestinatario.ResumeLayout(false);
            this.grpDestinatario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memDireccionDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazoDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtnDestinatario.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpTransportista)).EndInit();
            this.grpTransportista.ResumeLayout(false);
            this.grpTransportista.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazonTransportista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtnTransportista.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpConductor)).EndInit();
            this.grpConductor.ResumeLayout(false);
            this.grpConductor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRazonConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtnConductor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpVehiculos)).EndInit();
            this.grpVehiculos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invdetalletransporteremisionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewVehiculos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtMarca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPlacas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnElminiarPlaca)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMotivo)).EndInit();
            this.grpMotivo.ResumeLayout(false);
            this.grpMotivo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipomovientoarticuloBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl grpRemitente;
        private DevExpress.XtraEditors.LabelControl lblPartidaRemitente;
        private DevExpress.XtraEditors.MemoEdit memDireccionRemitente;
        private DevExpress.XtraEditors.TextEdit edtRazonRemitente;
        private DevExpress.XtraEditors.TextEdit edtRtnRemitente;
        private DevExpress.XtraEditors.LabelControl lblDireccionPartida;
        private DevExpress.XtraEditors.LabelControl lblRazonRemitente;
        private DevExpress.XtraEditors.LabelControl lblRtnRemitente;
        private DevExpress.XtraEditors.GroupControl grpDestinatario;
        private DevExpress.XtraEditors.LabelControl lblDestino;
        private DevExpress.XtraEditors.MemoEdit memDireccionDestinatario;
        private DevExpress.XtraEditors.TextEdit edtRazoDestinatario;
        private DevExpress.XtraEditors.TextEdit edtRtnDestinatario;
        private DevExpress.XtraEditors.LabelControl lblDireccionDestinatario;
        private DevExpress.XtraEditors.LabelControl lblRazonDestinatario;
        private DevExpress.XtraEditors.LabelControl lblRtnDestinatario;
        private DevExpress.XtraEditors.GroupControl grpTransportista;
        private DevExpress.XtraEditors.TextEdit edtRazonTransportista;
        private DevExpress.XtraEditors.TextEdit edtRtnTransportista;
        private DevExpress.XtraEditors.LabelControl lblRazonTransportista;
        private DevExpress.XtraEditors.LabelControl lblRtnTransportista;
        private DevExpress.XtraEditors.GroupControl grpConductor;
        private DevExpress.XtraEditors.TextEdit edtRazonConductor;
        private DevExpress.XtraEditors.TextEdit edtRtnConductor;
        private DevExpress.XtraEditors.LabelControl lblRazonConductor;
        private DevExpress.XtraEditors.LabelControl lblRtnConductor;
        private DevExpress.XtraEditors.GroupControl grpVehiculos;
        private DevExpress.XtraGrid.GridControl grdVehiculos;
        private DevExpress.XtraGrid.Views.Grid.GridView viewVehiculos;
        private DevExpress.XtraEditors.GroupControl grpMotivo;
        private DevExpress.XtraEditors.TextEdit edtComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.LabelControl lblTipoComprobante;
        private DevExpress.XtraEditors.GridLookUpEdit glkComprobante;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.SimpleButton btnAgregar;
        private DevExpress.XtraEditors.SimpleButton btBusquedaProductoArticulo;
        private DevExpress.XtraEditors.DateEdit dtpFin;
        private DevExpress.XtraEditors.DateEdit dtpInicio;
        private DevExpress.XtraEditors.LabelControl lblFechaFin;
        private DevExpress.XtraEditors.LabelControl lblFechaInicio;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private System.Windows.Forms.BindingSource invtipomovientoarticuloBindingSource;
        private System.Windows.Forms.BindingSource invdetalletransporteremisionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn coltrd_marca_dsc;
        private DevExpress.XtraGrid.Columns.GridColumn coltrd_placa_codigo;
        private DevExpress.XtraGrid.Columns.GridColumn colEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnElminiarPlaca;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtPlacas;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtMarca;
    }
}
