using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.ConsumoWs.Models;

namespace PuntoVentas.Facturacion.UI
{
    public class FrmEstadoFacturasFE : PuntoVentas.Common.UI.FormularioUsuarioAutenticado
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdEstadoDocumento = new DevExpress.XtraGrid.GridControl();
            this.documentoEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewEstadoDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNumeroComprobante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumeroConsecutivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoDocumento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRespHacienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ColDescarga = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnDescargar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.dtInicio = new DevExpress.XtraEditors.DateEdit();
            this.dtFin = new DevExpress.XtraEditors.DateEdit();
            this.lblFechaInicio = new DevExpress.XtraEditors.LabelControl();
            this.lblFechaFin = new DevExpress.XtraEditors.LabelControl();
            this.glkEstado = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewEstadoDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glkColEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tipoEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.glkDocumento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.viewTipoDocumento = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.glkColDoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.lblDocumento = new DevExpress.XtraEditors.LabelControl();
            this.panelPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.glkMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            this.ViewMoneda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombreMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.lblEstadoFE = new DevExpress.XtraEditors.LabelControl();
            this.glkEstadosHacienda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.estadosHaciendaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewEstadosHacienda = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColEstadoHacienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtComprobante = new DevExpress.XtraEditors.SearchControl();
            this.lblComprobante = new DevExpress.XtraEditors.LabelControl();
            this.enumTipoEstadoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExportar = new DevExpress.XtraEditors.SimpleButton();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnRefrescar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentoEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDescargar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstado.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoDocumento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).BeginInit();
            this.panelPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstadosHacienda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadosHaciendaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadosHacienda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enumTipoEstadoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grdEstadoDocumento
            // 
            this.grdEstadoDocumento.DataSource = this.documentoEstadoBindingSource;
            // 
            // grdEstadoDocumento.EmbeddedNavigator
            // 
            this.grdEstadoDocumento.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdEstadoDocumento.Location = new System.Drawing.Point(12, 133);
            this.grdEstadoDocumento.MainView = this.viewEstadoDocumento;
            this.grdEstadoDocumento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grdEstadoDocumento.Name = "grdEstadoDocumento";
            this.grdEstadoDocumento.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemMemoExEdit1,
            this.btnDescargar});
            this.grdEstadoDocumento.Size = new System.Drawing.Size(955, 433);
            this.grdEstadoDocumento.TabIndex = 0;
            this.grdEstadoDocumento.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEstadoDocumento});
            // 
            // documentoEstadoBindingSource
            // 
            this.documentoEstadoBindingSource.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado);
            // 
            // viewEstadoDocumento
            // 
            this.viewEstadoDocumento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNumeroComprobante,
            this.colNumeroConsecutivo,
            this.colFecha,
            this.colEstado,
            this.colTipoDocumento,
            this.colRespHacienda,
            this.colMoneda,
            this.ColDescarga});
            this.viewEstadoDocumento.GridControl = this.grdEstadoDocumento;
            this.viewEstadoDocumento.Name = "viewEstadoDocumento";
            this.viewEstadoDocumento.OptionsMenu.EnableColumnMenu = false;
            this.viewEstadoDocumento.OptionsView.ShowGroupPanel = false;
            this.viewEstadoDocumento.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewEstadoDocumento_FocusedRowChanged);
            // 
            // colNumeroComprobante
            // 
            this.colNumeroComprobante.FieldName = "NumeroComprobante";
            this.colNumeroComprobante.Name = "colNumeroComprobante";
            this.colNumeroComprobante.OptionsColumn.AllowEdit = false;
            this.colNumeroComprobante.OptionsColumn.AllowMove = false;
            this.colNumeroComprobante.OptionsFilter.AllowFilter = false;
            this.colNumeroComprobante.Visible = true;
            this.colNumeroComprobante.VisibleIndex = 0;
            this.colNumeroComprobante.Width = 147;
            // 
            // colNumeroConsecutivo
            // 
            this.colNumeroConsecutivo.FieldName = "NumeroConsecutivo";
            this.colNumeroConsecutivo.Name = "colNumeroConsecutivo";
            this.colNumeroConsecutivo.OptionsColumn.AllowEdit = false;
            this.colNumeroConsecutivo.OptionsColumn.AllowMove = false;
            this.colNumeroConsecutivo.OptionsFilter.AllowFilter = false;
            this.colNumeroConsecutivo.Visible = true;
            this.colNumeroConsecutivo.VisibleIndex = 1;
            this.colNumeroConsecutivo.Width = 147;
            // 
            // colFecha
            // 
            this.colFecha.DisplayFormat.FormatString = "d";
            this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colFecha.FieldName = "Fecha";
            this.colFecha.Name = "colFecha";
            this.colFecha.OptionsColumn.AllowEdit = false;
            this.colFecha.OptionsColumn.AllowMove = false;
            this.colFecha.OptionsFilter.AllowFilter = false;
            this.colFecha.Visible = true;
            this.colFecha.VisibleIndex = 2;
            this.colFecha.Width = 147;
            // 
            // colEstado
            // 
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowEdit = false;
            this.colEstado.OptionsColumn.AllowMove = false;
            this.colEstado.OptionsFilter.AllowFilter = false;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 3;
            this.colEstado.Width = 94;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.FieldName = "TipoDocumento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.OptionsColumn.AllowEdit = false;
            this.colTipoDocumento.OptionsColumn.AllowMove = false;
            this.colTipoDocumento.OptionsFilter.AllowFilter = false;
            this.colTipoDocumento.Visible = true;
            this.colTipoDocumento.VisibleIndex = 5;
            this.colTipoDocumento.Width = 178;
            // 
            // colRespHacienda
            // 
            this.colRespHacienda.Caption = "Respuesta Hacienda";
            this.colRespHacienda.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.colRespHacienda.FieldName = "EstadoHacienda";
            this.colRespHacienda.Name = "colRespHacienda";
            this.colRespHacienda.OptionsColumn.AllowMove = false;
            this.colRespHacienda.OptionsColumn.ReadOnly = true;
            this.colRespHacienda.OptionsFilter.AllowFilter = false;
            this.colRespHacienda.Visible = true;
            this.colRespHacienda.VisibleIndex = 4;
            this.colRespHacienda.Width = 152;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            this.repositoryItemMemoExEdit1.ShowIcon = false;
            // 
            // colMoneda
            // 
            this.colMoneda.FieldName = "Moneda.NombreMoneda";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.OptionsColumn.AllowEdit = false;
            this.colMoneda.OptionsColumn.AllowMove = false;
            this.colMoneda.OptionsFilter.AllowFilter = false;
            this.colMoneda.Visible = true;
            this.colMoneda.VisibleIndex = 6;
            // 
            // ColDescarga
            // 
            this.ColDescarga.Caption = "Descarga";
            this.ColDescarga.ColumnEdit = this.btnDescargar;
            this.ColDescarga.FieldName = "Descarga";
            this.ColDescarga.Name = "ColDescarga";
            this.ColDescarga.OptionsColumn.AllowMove = false;
            this.ColDescarga.OptionsFilter.AllowFilter = false;
            this.ColDescarga.Visible = true;
            this.ColDescarga.VisibleIndex = 7;
            this.ColDescarga.Width = 72;
            // 
            // btnDescargar
            // 
            this.btnDescargar.AutoHeight = false;
            this.btnDescargar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.TopLeft, global::PuntoVentas.Facturacion.Properties.Resources.entradaArticuloAnul, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnDescargar.Name = "btnDescargar";
            this.btnDescargar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnDescargar.Click += new System.EventHandler(this.btnDescargar_Click);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // dtInicio
            // 
            this.dtInicio.EditValue = null;
            this.dtInicio.Location = new System.Drawing.Point(53, 10);
            this.dtInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtInicio.Name = "dtInicio";
            this.dtInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInicio.Size = new System.Drawing.Size(217, 22);
            this.dtInicio.TabIndex = 1;
            this.dtInicio.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // dtFin
            // 
            this.dtFin.EditValue = null;
            this.dtFin.Location = new System.Drawing.Point(53, 54);
            this.dtFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dtFin.Name = "dtFin";
            this.dtFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtFin.Size = new System.Drawing.Size(217, 22);
            this.dtFin.TabIndex = 4;
            this.dtFin.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // lblFechaInicio
            // 
            this.lblFechaInicio.Location = new System.Drawing.Point(12, 13);
            this.lblFechaInicio.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaInicio.Name = "lblFechaInicio";
            this.lblFechaInicio.Size = new System.Drawing.Size(35, 16);
            this.lblFechaInicio.TabIndex = 3;
            this.lblFechaInicio.Text = "Desde";
            // 
            // lblFechaFin
            // 
            this.lblFechaFin.Location = new System.Drawing.Point(15, 57);
            this.lblFechaFin.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblFechaFin.Name = "lblFechaFin";
            this.lblFechaFin.Size = new System.Drawing.Size(32, 16);
            this.lblFechaFin.TabIndex = 4;
            this.lblFechaFin.Text = "Hasta";
            // 
            // glkEstado
            // 
            this.glkEstado.Location = new System.Drawing.Point(400, 10);
            this.glkEstado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkEstado.Name = "glkEstado";
            this.glkEstado.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkEstado.Properties.DisplayMember = "desc";
            this.glkEstado.Properties.NullText = "";
            this.glkEstado.Properties.ValueMember = "tipo";
            this.glkEstado.Properties.View = this.viewEstadoDocumentos;
            this.glkEstado.Size = new System.Drawing.Size(217, 22);
            this.glkEstado.TabIndex = 2;
            this.glkEstado.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // viewEstadoDocumentos
            // 
            this.viewEstadoDocumentos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.glkColEstado});
            this.viewEstadoDocumentos.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewEstadoDocumentos.Name = "viewEstadoDocumentos";
            this.viewEstadoDocumentos.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewEstadoDocumentos.OptionsView.ShowColumnHeaders = false;
            this.viewEstadoDocumentos.OptionsView.ShowGroupPanel = false;
            // 
            // glkColEstado
            // 
            this.glkColEstado.Caption = "gridColumn1";
            this.glkColEstado.FieldName = "desc";
            this.glkColEstado.Name = "glkColEstado";
            this.glkColEstado.OptionsColumn.AllowEdit = false;
            this.glkColEstado.OptionsColumn.AllowMove = false;
            this.glkColEstado.OptionsFilter.AllowFilter = false;
            this.glkColEstado.Visible = true;
            this.glkColEstado.VisibleIndex = 0;
            // 
            // tipoEstadoBindingSource
            // 
            this.tipoEstadoBindingSource.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.TipoEstado);
            // 
            // glkDocumento
            // 
            this.glkDocumento.Location = new System.Drawing.Point(400, 54);
            this.glkDocumento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkDocumento.Name = "glkDocumento";
            this.glkDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkDocumento.Properties.DisplayMember = "desc";
            this.glkDocumento.Properties.NullText = "";
            this.glkDocumento.Properties.ValueMember = "tipo";
            this.glkDocumento.Properties.View = this.viewTipoDocumento;
            this.glkDocumento.Size = new System.Drawing.Size(217, 22);
            this.glkDocumento.TabIndex = 5;
            this.glkDocumento.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // viewTipoDocumento
            // 
            this.viewTipoDocumento.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.glkColDoc});
            this.viewTipoDocumento.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTipoDocumento.Name = "viewTipoDocumento";
            this.viewTipoDocumento.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTipoDocumento.OptionsView.ShowColumnHeaders = false;
            this.viewTipoDocumento.OptionsView.ShowGroupPanel = false;
            // 
            // glkColDoc
            // 
            this.glkColDoc.Caption = "gridColumn1";
            this.glkColDoc.FieldName = "desc";
            this.glkColDoc.Name = "glkColDoc";
            this.glkColDoc.OptionsColumn.AllowEdit = false;
            this.glkColDoc.OptionsColumn.AllowMove = false;
            this.glkColDoc.OptionsFilter.AllowFilter = false;
            this.glkColDoc.Visible = true;
            this.glkColDoc.VisibleIndex = 0;
            // 
            // lblEstado
            // 
            this.lblEstado.Location = new System.Drawing.Point(356, 13);
            this.lblEstado.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(38, 16);
            this.lblEstado.TabIndex = 7;
            this.lblEstado.Text = "Estado";
            // 
            // lblDocumento
            // 
            this.lblDocumento.Location = new System.Drawing.Point(283, 57);
            this.lblDocumento.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(111, 16);
            this.lblDocumento.TabIndex = 8;
            this.lblDocumento.Text = "Tipo de Documento";
            // 
            // panelPrincipal
            // 
            this.panelPrincipal.Controls.Add(this.glkMoneda);
            this.panelPrincipal.Controls.Add(this.lblMoneda);
            this.panelPrincipal.Controls.Add(this.lblEstadoFE);
            this.panelPrincipal.Controls.Add(this.glkEstadosHacienda);
            this.panelPrincipal.Controls.Add(this.edtComprobante);
            this.panelPrincipal.Controls.Add(this.lblComprobante);
            this.panelPrincipal.Controls.Add(this.glkEstado);
            this.panelPrincipal.Controls.Add(this.lblDocumento);
            this.panelPrincipal.Controls.Add(this.lblEstado);
            this.panelPrincipal.Controls.Add(this.glkDocumento);
            this.panelPrincipal.Controls.Add(this.lblFechaFin);
            this.panelPrincipal.Controls.Add(this.lblFechaInicio);
            this.panelPrincipal.Controls.Add(this.dtFin);
            this.panelPrincipal.Controls.Add(this.dtInicio);
            this.panelPrincipal.Controls.Add(this.grdEstadoDocumento);
            this.panelPrincipal.Location = new System.Drawing.Point(8, 138);
            this.panelPrincipal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panelPrincipal.Name = "panelPrincipal";
            this.panelPrincipal.Size = new System.Drawing.Size(972, 572);
            this.panelPrincipal.TabIndex = 9;
            this.panelPrincipal.Resize += new System.EventHandler(this.panelControl1_Resize);
            // 
            // glkMoneda
            // 
            this.glkMoneda.Location = new System.Drawing.Point(750, 54);
            this.glkMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkMoneda.Name = "glkMoneda";
            this.glkMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkMoneda.Properties.DataSource = this.bsMoneda;
            this.glkMoneda.Properties.DisplayMember = "NombreMoneda";
            this.glkMoneda.Properties.NullText = "";
            this.glkMoneda.Properties.ValueMember = "AbreviaturaMoneda";
            this.glkMoneda.Properties.View = this.ViewMoneda;
            this.glkMoneda.Size = new System.Drawing.Size(217, 22);
            this.glkMoneda.TabIndex = 6;
            this.glkMoneda.EditValueChanged += new System.EventHandler(this.glkMoneda_EditValueChanged);
            // 
            // bsMoneda
            // 
            this.bsMoneda.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.MonedaModelo);
            // 
            // ViewMoneda
            // 
            this.ViewMoneda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombreMoneda});
            this.ViewMoneda.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ViewMoneda.Name = "ViewMoneda";
            this.ViewMoneda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ViewMoneda.OptionsView.ShowColumnHeaders = false;
            this.ViewMoneda.OptionsView.ShowGroupPanel = false;
            // 
            // colNombreMoneda
            // 
            this.colNombreMoneda.FieldName = "NombreMoneda";
            this.colNombreMoneda.Name = "colNombreMoneda";
            this.colNombreMoneda.Visible = true;
            this.colNombreMoneda.VisibleIndex = 0;
            // 
            // lblMoneda
            // 
            this.lblMoneda.Location = new System.Drawing.Point(699, 57);
            this.lblMoneda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(45, 16);
            this.lblMoneda.TabIndex = 13;
            this.lblMoneda.Text = "Moneda";
            // 
            // lblEstadoFE
            // 
            this.lblEstadoFE.Location = new System.Drawing.Point(629, 13);
            this.lblEstadoFE.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblEstadoFE.Name = "lblEstadoFE";
            this.lblEstadoFE.Size = new System.Drawing.Size(115, 16);
            this.lblEstadoFE.TabIndex = 12;
            this.lblEstadoFE.Text = "Respuesta Hacienda";
            // 
            // glkEstadosHacienda
            // 
            this.glkEstadosHacienda.Location = new System.Drawing.Point(750, 10);
            this.glkEstadosHacienda.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.glkEstadosHacienda.Name = "glkEstadosHacienda";
            this.glkEstadosHacienda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkEstadosHacienda.Properties.DataSource = this.estadosHaciendaBindingSource;
            this.glkEstadosHacienda.Properties.DisplayMember = "DescripcionLarga";
            this.glkEstadosHacienda.Properties.NullText = "";
            this.glkEstadosHacienda.Properties.ValueMember = "Codigo";
            this.glkEstadosHacienda.Properties.View = this.viewEstadosHacienda;
            this.glkEstadosHacienda.Size = new System.Drawing.Size(217, 22);
            this.glkEstadosHacienda.TabIndex = 3;
            this.glkEstadosHacienda.EditValueChanged += new System.EventHandler(this.glkEstado_EditValueChanged);
            // 
            // estadosHaciendaBindingSource
            // 
            this.estadosHaciendaBindingSource.DataSource = typeof(PuntoVentas.Common.Modelos.EstadosHacienda);
            // 
            // viewEstadosHacienda
            // 
            this.viewEstadosHacienda.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColEstadoHacienda});
            this.viewEstadosHacienda.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewEstadosHacienda.Name = "viewEstadosHacienda";
            this.viewEstadosHacienda.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewEstadosHacienda.OptionsView.ShowColumnHeaders = false;
            this.viewEstadosHacienda.OptionsView.ShowGroupPanel = false;
            // 
            // ColEstadoHacienda
            // 
            this.ColEstadoHacienda.Caption = "gridColumn1";
            this.ColEstadoHacienda.FieldName = "DescripcionLarga";
            this.ColEstadoHacienda.Name = "ColEstadoHacienda";
            this.ColEstadoHacienda.OptionsColumn.AllowEdit = false;
            this.ColEstadoHacienda.OptionsColumn.AllowMove = false;
            this.ColEstadoHacienda.OptionsFilter.AllowFilter = false;
            this.ColEstadoHacienda.Visible = true;
            this.ColEstadoHacienda.VisibleIndex = 0;
            // 
            // edtComprobante
            // 
            this.edtComprobante.Location = new System.Drawing.Point(750, 93);
            this.edtComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.edtComprobante.Name = "edtComprobante";
            this.edtComprobante.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.edtComprobante.Size = new System.Drawing.Size(217, 22);
            this.edtComprobante.TabIndex = 7;
            this.edtComprobante.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtComprobante_KeyDown);
            this.edtComprobante.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtComprobante_KeyPress);
            // 
            // lblComprobante
            // 
            this.lblComprobante.Location = new System.Drawing.Point(641, 96);
            this.lblComprobante.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lblComprobante.Name = "lblComprobante";
            this.lblComprobante.Size = new System.Drawing.Size(103, 16);
            this.lblComprobante.TabIndex = 9;
            this.lblComprobante.Text = "Comprobante PV7";
            // 
            // enumTipoEstadoBindingSource
            // 
            this.enumTipoEstadoBindingSource.DataSource = typeof(PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnExportar);
            this.panelControl1.Controls.Add(this.btnLimpiar);
            this.panelControl1.Controls.Add(this.btnRefrescar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(993, 91);
            this.panelControl1.TabIndex = 10;
            // 
            // btnExportar
            // 
            this.btnExportar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnExportar.Image = global::PuntoVentas.Facturacion.Properties.Resources._18_Exportar;
            this.btnExportar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnExportar.Location = new System.Drawing.Point(756, 14);
            this.btnExportar.Margin = new System.Windows.Forms.Padding(2);
            this.btnExportar.Name = "btnExportar";
            this.btnExportar.Size = new System.Drawing.Size(63, 66);
            this.btnExportar.TabIndex = 11;
            this.btnExportar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnExportar.Click += new System.EventHandler(this.btnExportar_Click);
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpiar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLimpiar.Image = global::PuntoVentas.Facturacion.Properties.Resources._64_Limpiar;
            this.btnLimpiar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiar.Location = new System.Drawing.Point(917, 14);
            this.btnLimpiar.Margin = new System.Windows.Forms.Padding(2);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(63, 66);
            this.btnLimpiar.TabIndex = 9;
            this.btnLimpiar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRefrescar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRefrescar.Image = global::PuntoVentas.Facturacion.Properties.Resources._25_Actualizar2;
            this.btnRefrescar.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRefrescar.Location = new System.Drawing.Point(823, 14);
            this.btnRefrescar.Margin = new System.Windows.Forms.Padding(2);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new System.Drawing.Size(89, 66);
            this.btnRefrescar.TabIndex = 8;
            this.btnRefrescar.Text = "Refrescar";
            this.btnRefrescar.ToolTip = "Borrar familia de tallas del sistema";
            this.btnRefrescar.Click += new System.EventHandler(this.btnRefrescar_Click);
            // 
            // FrmEstadoFacturasFE
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(993, 723);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.panelPrincipal);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmEstadoFacturasFE";
            this.Text = "FrmEstadoFacturasFE";
            this.Resize += new System.EventHandler(this.FrmEstadoFacturasFE_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.grdEstadoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentoEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnDescargar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstado.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadoDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoDocumento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelPrincipal)).EndInit();
            this.panelPrincipal.ResumeLayout(false);
            this.panelPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ViewMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glkEstadosHacienda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.estadosHaciendaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEstadosHacienda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtComprobante.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enumTipoEstadoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraGrid.GridControl grdEstadoDocumento;
        private System.Windows.Forms.BindingSource documentoEstadoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadoDocumento;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroComprobante;
        private DevExpress.XtraGrid.Columns.GridColumn colNumeroConsecutivo;
        private DevExpress.XtraGrid.Columns.GridColumn colFecha;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoDocumento;
        private DevExpress.XtraEditors.DateEdit dtInicio;
        private DevExpress.XtraEditors.DateEdit dtFin;
        private DevExpress.XtraEditors.LabelControl lblFechaInicio;
        private DevExpress.XtraEditors.LabelControl lblFechaFin;
        private DevExpress.XtraEditors.GridLookUpEdit glkEstado;
        private System.Windows.Forms.BindingSource tipoEstadoBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadoDocumentos;
        private DevExpress.XtraEditors.GridLookUpEdit glkDocumento;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.LabelControl lblDocumento;
        private DevExpress.XtraEditors.PanelControl panelPrincipal;
        private System.Windows.Forms.BindingSource enumTipoEstadoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn glkColEstado;
        private DevExpress.XtraGrid.Columns.GridColumn glkColDoc;
        private DevExpress.XtraEditors.SearchControl edtComprobante;
        private DevExpress.XtraEditors.LabelControl lblComprobante;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRefrescar;
        private DevExpress.XtraEditors.LabelControl lblEstadoFE;
        private DevExpress.XtraEditors.GridLookUpEdit glkEstadosHacienda;
        private DevExpress.XtraGrid.Views.Grid.GridView viewEstadosHacienda;
        private DevExpress.XtraGrid.Columns.GridColumn ColEstadoHacienda;
        private System.Windows.Forms.BindingSource estadosHaciendaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRespHacienda;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraGrid.Columns.GridColumn ColDescarga;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnDescargar;
        private DevExpress.XtraEditors.SimpleButton btnExportar;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        public class EnumsEstados
        {
            public string desc { get; set; }
            public PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado? tipo { get; set; }
        }
        public class EnumsDocs
        {
            public string desc { get; set; }
            public PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento? tipo { get; set; }
        }

        private System.Collections.Generic.List<EnumsEstados> Estados()
        {
            EnumsEstados est1 = new EnumsEstados { desc = Common.Util.StringFormsUtil._facCmpPendiente, tipo = PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado.Pendiente };
            EnumsEstados est2 = new EnumsEstados { desc = Common.Util.StringFormsUtil._facCmpEnviado, tipo = PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado.Enviado };
            EnumsEstados est3 = new EnumsEstados { desc = Common.Util.StringFormsUtil._facCmpFallido, tipo = PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado.Fallido };
            EnumsEstados est4 = new EnumsEstados { desc = Common.Util.StringFormsUtil._facCmpEnProceso, tipo = PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado.Proceso };
            EnumsEstados est5 = new EnumsEstados { desc = Common.Util.StringFormsUtil._genTextTodos, tipo = null };

            return new System.Collections.Generic.List<EnumsEstados>
            {
                    est1, est2, est3, est4, est5
            };

        }

        private List<EnumsEstados> ListaEstados = new List<EnumsEstados>();

        public System.Collections.Generic.List<EnumsDocs> Documentos()
        {
            EnumsDocs doc1 = new EnumsDocs { desc = Common.Util.StringFormsUtil._facCmpFacturaElectronica, tipo = PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento.FacturaElectronica };
            EnumsDocs doc2 = new EnumsDocs { desc = Common.Util.StringFormsUtil._facCmpNotaDebito, tipo = PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento.NotaDebito };
            EnumsDocs doc3 = new EnumsDocs { desc = Common.Util.StringFormsUtil._facCmpNotaCredito, tipo = PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento.NotaCredito };
            EnumsDocs doc4 = new EnumsDocs { desc = Common.Util.StringFormsUtil._facCmpTiqueteElectronico, tipo = PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento.TiqueteElectronico };
            EnumsDocs doc5 = new EnumsDocs { desc = Common.Util.StringFormsUtil._genTextTodos, tipo = null };

            return new System.Collections.Generic.List<EnumsDocs>
            {
                 doc1, doc2, doc3, doc4, doc5
            };
        }

        List<EnumsDocs> ListaDocs = new List<EnumsDocs>();
        private Moneda _ctrlMoneda;
        private bool CargaInicial;


        private DevExpress.XtraGrid.Views.Grid.GridView ViewMoneda;
        private DevExpress.XtraEditors.GridLookUpEdit glkMoneda;
        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private System.Windows.Forms.BindingSource bsMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreMoneda;

        public FrmEstadoFacturasFE()
        {
            InitializeComponent();
            _ctrlMoneda = new Moneda();
            CargaInicial = true;
            this.AsignarTextoControles();
            this.CargaDatasources();
        }

        private void AsignarTextoControles()
        {
           
            this.lblFechaInicio.Text = Common.Util.StringFormsUtil._facCmpFeDesde;
            this.lblFechaFin.Text = Common.Util.StringFormsUtil._facCmpFeHasta;
            this.lblDocumento.Text = Common.Util.StringFormsUtil._facCmpDocumento;
            this.lblEstado.Text = Common.Util.StringFormsUtil._facCmpEstado;
            this.lblComprobante.Text = Common.Util.StringFormsUtil._facCmpComprobante;
            this.lblMoneda.Text = Common.Util.StringFormsUtil._facMoneda;

            this.colNumeroComprobante.Caption = Common.Util.StringFormsUtil._facCmpColComprobante;
            this.colNumeroConsecutivo.Caption = Common.Util.StringFormsUtil._facCmpColConsecutivo;
            this.colFecha.Caption = Common.Util.StringFormsUtil._facCmpColFechaHora;
            this.colEstado.Caption = Common.Util.StringFormsUtil._facCmpColEstado;
            this.colTipoDocumento.Caption = Common.Util.StringFormsUtil._facCmpColTipoDocumento;
            this.ColDescarga.Caption = Common.Util.StringFormsUtil._facCmpColDescarga;
            this.colMoneda.Caption = Common.Util.StringFormsUtil._facMoneda;
            

            this.btnRefrescar.Text =Common.Util.StringFormsUtil._facCmpBtnRefrescar;
            this.glkEstado.Properties.NullText= Common.Util.StringFormsUtil._genTextTodos;
            this.glkDocumento.Properties.NullText = Common.Util.StringFormsUtil._genTextTodos;
            this.glkMoneda.Properties.NullText = Common.Util.StringFormsUtil._genTextTodos;            
            
            this.edtComprobante.Properties.NullValuePrompt = Common.Util.StringFormsUtil._facCmpComprobanteNV;
            this.glkEstadosHacienda.ToolTip = Common.Util.StringFormsUtil._facCmpGlkeTT;
            this.colRespHacienda.ToolTip = Common.Util.StringFormsUtil._facCmpCoResHaciendalTT;
            this.btnLimpiar.Text = Common.Util.StringFormsUtil._genTextoBotonLimpiar;
            this.btnExportar.Text = Common.Util.StringFormsUtil._invCargaArtTextExportar;

            this.colNumeroComprobante.ToolTip = Common.Util.StringFormsUtil._facCmpColComprobanteTT;
            this.colNumeroConsecutivo.ToolTip = Common.Util.StringFormsUtil._facCmpColConsecutivoTT;
            this.colFecha.ToolTip = Common.Util.StringFormsUtil._facCmpColFechaTT;
            this.colEstado.ToolTip = Common.Util.StringFormsUtil._facCmpColEstadoTT;
            this.colTipoDocumento.ToolTip = Common.Util.StringFormsUtil._facCmpColTipoDocumentoTT;
            this.ColDescarga.ToolTip = Common.Util.StringFormsUtil._facCmpCoBtnDescargarTT;
            this.glkEstado.ToolTip = Common.Util.StringFormsUtil._facCmpEstadoTT;
            this.glkDocumento.ToolTip = Common.Util.StringFormsUtil._facCmpDocumentoTT;
            this.glkMoneda.ToolTip = Common.Util.StringFormsUtil._facMonedaTT;
            this.dtInicio.ToolTip = Common.Util.StringFormsUtil._facCmpFeDesdeTT;
            this.dtFin.ToolTip = Common.Util.StringFormsUtil._facCmpFeHastaTT;
            this.edtComprobante.ToolTip = Common.Util.StringFormsUtil._facCmpComprobanteTT;
            this.btnRefrescar.ToolTip = Common.Util.StringFormsUtil._facCmpBtnRefrescarTT;
            this.btnLimpiar.ToolTip = Common.Util.StringFormsUtil._facCmpCoBtnLimpiarTT;
            this.btnExportar.ToolTip = Common.Util.StringFormsUtil._facCmpCoBtnExportarTT;
        }

        private void CargaDatasources()        
        {
            Common.Util.ValidacionUtil.PintarLineas(viewEstadoDocumento);
            Common.Util.ValidacionUtil.PintarLineas(viewEstadoDocumentos);
            Common.Util.ValidacionUtil.PintarLineas(viewTipoDocumento);
            Common.Util.ValidacionUtil.PintarLineas(viewEstadosHacienda);
            Common.Util.ValidacionUtil.MejorTamanoColumna(glkMoneda);
            PuntoVentas.Common.Modelos.EstadosHacienda modelo = new PuntoVentas.Common.Modelos.EstadosHacienda();
            this.estadosHaciendaBindingSource.DataSource = modelo.EstadosPV7Hacienda();
            this.glkEstado.Properties.DataSource = this.Estados();
            this.glkEstadosHacienda.EditValue = 200;
            this.glkEstado.EditValue = null;
            this.glkDocumento.Properties.DataSource = this.Documentos();
            this.glkDocumento.EditValue = null;
            this.CargarListaMonedas();
            this.dtInicio.DateTime = DateTime.Now;
            CargaInicial = false;
            this.dtFin.DateTime = DateTime.Now;
        }

        private void CargarListaMonedas()
        {
            List<MonedaModelo> lista = new List<MonedaModelo>();
            lista.Add(new MonedaModelo { AbreviaturaMoneda = Common.Util.StringFormsUtil._genTextTodos });
            lista.AddRange(_ctrlMoneda.ObtenerListaMonedas());
            this.bsMoneda.DataSource = lista;
            this.glkMoneda.EditValue = null;
        }

        private void ConsultaEstadosFactura()
        {
            if (CargaInicial)
                return;

            List<PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento> tipoDocumento = new List<PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento>();
            PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento? tDocumento = PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento.TiqueteElectronico;
            if (glkDocumento.EditValue != null)
                tDocumento = (FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento)glkDocumento.EditValue;
            if (glkDocumento.EditValue != null)
                tipoDocumento.Add(tDocumento.Value);
            else
                tipoDocumento = null;


            List<PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado> EstadoDocumento = new List<PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado>();
            PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado? EstDocumento = PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado.Enviado;
            if (glkEstado.EditValue != null)
                EstDocumento = (PuntoVentas.FE.ConsumoWs.Models.TipoEstado.EnumTipoEstado)glkEstado.EditValue;
            if (glkEstado.EditValue != null)
                EstadoDocumento.Add(EstDocumento.Value);
            else
                EstadoDocumento = null;
           
            int? filtroEstadoHacienda = null;

            if (this.glkEstadosHacienda.EditValue != null && (int)glkEstadosHacienda.EditValue != 200)
                filtroEstadoHacienda = (int)glkEstadosHacienda.EditValue;

            DateTime fechaInicio = Common.Util.DateUtil.HoraMinima(dtInicio.DateTime);
            DateTime fechaFin = Common.Util.DateUtil.HoraMinima(dtFin.DateTime);
            fechaFin = fechaFin.AddDays(1);
            fechaFin = fechaFin.AddMilliseconds(-1);

            string moneda = string.Empty;

            if (this.glkMoneda.EditValue != null)
                moneda = (string)glkMoneda.EditValue;

            
            List<PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado> resultado = new LDocumento().ListaEstadoDocumento(fechaInicio, fechaFin, tipoDocumento, EstadoDocumento, filtroEstadoHacienda,moneda);


            if (resultado != null && edtComprobante.Text.Trim() != string.Empty)
            {
                string filtroComprobante = edtComprobante.Text.Trim();
                resultado = resultado.Where(x => x.NumeroComprobante.Contains(filtroComprobante)).ToList();
            }
                
            if (resultado != null)
            {

                if (resultado.Count > 0)
                {
                    resultado.ForEach(x =>
                    {
                        x.Fecha = Common.Util.DecimalString.FechaHoraHacienda(x.Fecha);
                    });
                }

                List<PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado> lista = resultado.OrderBy(x => x.NumeroComprobante).ToList();
                grdEstadoDocumento.DataSource = lista;
                listaDocumentosFE = lista;
            }
        }

        private void panelControl1_Resize(object sender, EventArgs e)
        {
        }

        private void FrmEstadoFacturasFE_Resize(object sender, EventArgs e)
        {
            PuntoVentas.Common.Util.Alineado.CentrarPanel(panelPrincipal);
        }

        private List<PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado> listaDocumentosFE = new List<PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado>();

        private void glkEstado_EditValueChanged(object sender, EventArgs e)
        {
            this.ConsultaEstadosFactura();
        }

        
        private void edtComprobante_KeyDown(object sender, KeyEventArgs e)
        {
            
        }

        private void edtComprobante_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                this.ConsultaEstadosFactura();
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
            this.ConsultaEstadosFactura();
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            this.LimpiarFiltros();
        }

        private void LimpiarFiltros()
        {
            CargaInicial = true;
            this.dtInicio.DateTime = DateTime.Now;
            this.dtFin.DateTime = DateTime.Now;
            this.glkEstado.EditValue = null;
            this.glkDocumento.EditValue = null;
            this.glkMoneda.EditValue = null;
            this.glkEstadosHacienda.EditValue = 200;
            this.edtComprobante.ClearFilter();
            CargaInicial = false;
            this.ConsultaEstadosFactura();
        }
        private void GuardarArchivo(Tuple<System.IO.Stream, int> resultado ,string clave, Form formularioCarga)
        {
            switch (resultado.Item2)
            {
                case 0:

                    using (System.IO.FileStream archivoDestino = System.IO.File.Create(Common.Util.CarpetaRuta.ObtenerRutaCarpeta(Common.Util.NombreCarpetas.Descargas) + "\\" + clave + ".zip"))
                    {

                        resultado.Item1.Seek(0, System.IO.SeekOrigin.Begin);
                        resultado.Item1.CopyTo(archivoDestino);
                    }
                    new LDocumento().AumentaConteoDescarga(clave, false);
                    formularioCarga.Close();
                   Common.UI.AlertaSistema _alerta = new Common.UI.AlertaSistema(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._facCmpMsjDescargaCompleta, Common.UI.FrmDialogo.ImagenDialogo.Exclamacion);
                    _alerta.Mostrar();
                    break;

                case 1:
                    formularioCarga.Close();
                    new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, string.Format(Common.Util.StringFormsUtil._facCmpMsjClaveSinDocumento, clave), Common.UI.FrmDialogo.ImagenDialogo.Informacion, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                    break;

                case 2:
                    formularioCarga.Close();
                    new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, string.Format(Common.Util.StringFormsUtil._facCmpMsjClaveSinDocumento, clave), Common.UI.FrmDialogo.ImagenDialogo.Informacion, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                    break;
                case 4:
                    formularioCarga.Close();
                    new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._facCmpMsjSinConexionDescarga, Common.UI.FrmDialogo.ImagenDialogo.Informacion, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                   break;
                case 5:
                    formularioCarga.Close();
                    new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._facCmpMsjLimiteDescargas, Common.UI.FrmDialogo.ImagenDialogo.Informacion, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                    break;

                default:
                    formularioCarga.Close();
                    new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._facCmpMsjDescargaError, Common.UI.FrmDialogo.ImagenDialogo.Informacion, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
                    break;

            }
        }

        private void DescargarArchivos()
        {
            Common.UI.FrmProcesando CargandoDescarga = new Common.UI.FrmProcesando();
            Tuple<System.IO.Stream, int> Resultado = null;
            PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado documento=null;
            try
            {
                CargandoDescarga.Show();
                //Descargar Factura
                Task.Run(() =>
                {
                     documento = this.viewEstadoDocumento.GetFocusedRow() as PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado;
                    if (documento == null)
                    {
                        return;
                    }

                    var data = new Common.Core.ControladorGenerico<PuntoVentas.EntidadesAccesoDatos.SISTEMA>(false, true);
                    var numerocliente = data.ConexionDB.SISTEMA.FirstOrDefault().NUMERO_CLIENTE;
                    if (string.IsNullOrWhiteSpace(numerocliente))
                    {
                        return;
                    }

                    Resultado = new LDocumento().DescagarDocumentos(new Seguridad.Core.PasswordHash().DesencriptarTexto(numerocliente), documento.ClaveNumerica, false, 1);

                }).GetAwaiter().GetResult();

            }
            finally
            {
                if (Resultado == null)
                {
                    CargandoDescarga.Close();
                }
                else
                {
                    this.GuardarArchivo(Resultado, documento.ClaveNumerica, CargandoDescarga);
                }
            }
        }

        private void btnDescargar_Click(object sender, EventArgs e)
        {
            this.DescargarArchivos();
        }

        private void viewEstadoDocumento_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado documento = this.viewEstadoDocumento.GetFocusedRow() as PuntoVentas.FE.ConsumoWs.Models.DocumentoEstado;
            if (documento == null)
            {
                return;
            }

            if (documento.CodigoHacienda != null)
            {
                if (documento.CodigoHacienda == 1 || documento.CodigoHacienda == 2 || documento.CodigoHacienda == 3)
                {
                    ColDescarga.OptionsColumn.AllowEdit = true;
                }
                else
                {
                    ColDescarga.OptionsColumn.AllowEdit = false;
                }
                
            }
            else
            {
                ColDescarga.OptionsColumn.AllowEdit = false;
            }
        }

        private void glkMoneda_EditValueChanged(object sender, EventArgs e)
        {
            this.ConsultaEstadosFactura();
        }


        private void ExportarInformacion()
        {
            try
            {

                if (listaDocumentosFE== null || listaDocumentosFE.Count <= 0)
                    return;

                SaveFileDialog sfdArchivo = new SaveFileDialog();

                sfdArchivo.Filter = "Excel files | *.Xlsx" +
                    "|Open file document| *.odf";

                if (sfdArchivo.ShowDialog() == DialogResult.OK)

                {
                    DevExpress.XtraPrinting.XlsxExportOptionsEx options = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                    options.CustomizeCell += op_CustomizeCell;
                    DevExpress.XtraGrid.Columns.GridColumn column = this.viewEstadoDocumento.Columns["Descarga"];

                    column.Visible = false;

                    this.grdEstadoDocumento.ExportToXlsx(sfdArchivo.FileName, options);
                    if (new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._genPlanillaExportada, Common.UI.FrmDialogo.ImagenDialogo.Pregunta, Common.UI.FrmDialogo.BotonDialogo.SiNo) == System.Windows.Forms.DialogResult.OK)
                    {
                        System.Diagnostics.Process.Start(sfdArchivo.FileName);
                    }

                    column.Visible = true;
                }

            }
            catch (System.IO.IOException)
            {

                new Common.UI.FrmDialogo().Show(Common.Util.StringFormsUtil._genTitMsjCYLERIX, Common.Util.StringFormsUtil._repDinMsjCerrarPlantilla, Common.UI.FrmDialogo.ImagenDialogo.Informacion, Common.UI.FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        void op_CustomizeCell(DevExpress.Export.CustomizeCellEventArgs e)
        {
            e.Handled = true;
            DevExpress.Export.Xl.XlCellAlignment alignment = new DevExpress.Export.Xl.XlCellAlignment();
            alignment.HorizontalAlignment = DevExpress.Export.Xl.XlHorizontalAlignment.Center;
            alignment.VerticalAlignment = DevExpress.Export.Xl.XlVerticalAlignment.Center;
            if (e.AreaType == DevExpress.Export.SheetAreaType.DataArea)
            {
                e.Formatting.BackColor = e.Formatting.BackColor = System.Drawing.Color.FromArgb(255, 239, 213);
                e.Formatting.Alignment = alignment;
                e.Formatting.Font.Bold = true;
            }
            else
            {
                e.Formatting.BackColor = System.Drawing.Color.Snow;
            }
        }

        private void btnExportar_Click(object sender, EventArgs e)
        {
            this.ExportarInformacion();
        }


    }
}
