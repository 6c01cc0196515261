using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.Properties;
using PuntoVentas.Reportes.UI.Secciones.Inventario.Buscadores;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PuntoVentas.Reportes.UI.Secciones.Cliente
{
    partial class FrmReporteNotasCredito
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmReporteNotasCredito));
            this.lblMoneda = new DevExpress.XtraEditors.LabelControl();
            this.cmbMoneda = new DevExpress.XtraEditors.GridLookUpEdit();
            this.bsMoneda = new System.Windows.Forms.BindingSource(this.components);
            this.grdMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMoneda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSimbolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMontoCambiario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnResetearFiltro = new DevExpress.XtraEditors.SimpleButton();
            this.btnImprimirReporte = new DevExpress.XtraEditors.SimpleButton();
            this.dtpFin = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblHasta = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.btnBuscarClientes = new DevExpress.XtraEditors.SimpleButton();
            this.lblClientes = new DevExpress.XtraEditors.LabelControl();
            this.edtClientes = new DevExpress.XtraEditors.TextEdit();
            this.lblEstado = new DevExpress.XtraEditors.LabelControl();
            this.dtpInicio = new DevExpress.XtraEditors.CustomDateEdit();
            this.lblDesde = new DevExpress.XtraEditors.LabelControl();
            this.cmbEstados = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bsNotasCreditoCli = new System.Windows.Forms.BindingSource(this.components);
            this.rptNotasCreditosCliente = new FastReport.Report();
            this.grpEncabezado = new DevExpress.XtraEditors.GroupControl();
            this.grpPie = new DevExpress.XtraEditors.GroupControl();
            this.rptNotaCreditoDetallado = new FastReport.Report();
            this.bsNotaCreditoDetallado = new System.Windows.Forms.BindingSource(this.components);
            this.chkIncluyeAnuladas = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstados.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasCreditoCli)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptNotasCreditosCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEncabezado)).BeginInit();
            this.grpEncabezado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPie)).BeginInit();
            this.grpPie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rptNotaCreditoDetallado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaCreditoDetallado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncluyeAnuladas.Properties)).BeginInit();
            this.SuspendLayout();
            //
            // lblMoneda
            //
            this.lblMoneda.Location = new System.Drawing.Point(52, 70);
            this.lblMoneda.Name = "lblMoneda";
            this.lblMoneda.Size = new System.Drawing.Size(38, 13);
            this.lblMoneda.TabIndex = 219;
            this.lblMoneda.Text = "Moneda";
            //
            // cmbMoneda
            //
            this.cmbMoneda.EditValue = "";
            this.cmbMoneda.Location = new System.Drawing.Point(99, 69);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMoneda.Properties.DataSource = this.bsMoneda;
            this.cmbMoneda.Properties.DisplayMember = "mon_nombre_nbr";
            this.cmbMoneda.Properties.NullText = "";
            this.cmbMoneda.Properties.ValueMember = "mon_id_idt";
            this.cmbMoneda.Properties.View = this.grdMonedas;
            this.cmbMoneda.Size = new System.Drawing.Size(253, 20);
            this.cmbMoneda.TabIndex = 218;
            //
            // bsMoneda
            //
            this.bsMoneda.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_info_MonedaTipoCambio_Result);
            //
            // grdMonedas
            //
            this.grdMonedas.ActiveFilterEnabled = false;
            this.grdMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMoneda,
            this.colSimbolo,
            this.colMontoCambiario});
            this.grdMonedas.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.grdMonedas.Name = "grdMonedas";
            this.grdMonedas.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.grdMonedas.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.grdMonedas.OptionsView.ShowGroupPanel = false;
            this.grdMonedas.OptionsView.ShowIndicator = false;
            //
            // colMoneda
            //
            this.colMoneda.Caption = "Moneda";
            this.colMoneda.FieldName = "mon_nombre_nbr";
            this.colMoneda.Name = "colMoneda";
            this.colMoneda.OptionsColumn.AllowEdit = false;
            this.colMoneda.OptionsColumn.AllowMove = false;
            this.colMoneda.OptionsFilter.AllowFilter = false;
            this.colMoneda.Visible = true;
            this.colMoneda.VisibleIndex = 0;
            this.colMoneda.Width = 50;
            //
            // colSimbolo
            //
            this.colSimbolo.Caption = "Símbolo";
            this.colSimbolo.FieldName = "mon_simbolo_chr";
            this.colSimbolo.Name = "colSimbolo";
            this.colSimbolo.OptionsColumn.AllowEdit = false;
            this.colSimbolo.OptionsColumn.AllowMove = false;
            this.colSimbolo.OptionsFilter.AllowFilter = false;
            this.colSimbolo.Width = 50;
            //
            // colMontoCambiario
            //
            this.colMontoCambiario.Caption = "Monto";
            this.colMontoCambiario.FieldName = "tca_monto_cambiario_imp";
            this.colMontoCambiario.Name = "colMontoCambiario";
            this.colMontoCambiario.OptionsColumn.AllowEdit = false;
            this.colMontoCambiario.OptionsColumn.AllowMove = false;
            this.colMontoCambiario.OptionsFilter.AllowFilter = false;
            this.colMontoCambiario.Width = 50;
            //
            // btnResetearFiltro
            //
            this.btnResetearFiltro.Location = new System.Drawing.Point(221, 59);
            this.btnResetearFiltro.Name = "btnResetearFiltro";
            this.btnResetearFiltro.Size = new System.Drawing.Size(87, 23);
            this.btnResetearFiltro.TabIndex = 209;
            this.btnResetearFiltro.Text = "Resetear";
            this.btnResetearFiltro.Click += new System.EventHandler(this.btnResetearFiltro_Click);
            //
            // btnImprimirReporte
            //
            this.btnImprimirReporte.Location = new System.Drawing.Point(121, 59);
            this.btnImprimirReporte.Name = "btnImprimirReporte";
            this.btnImprimirReporte.Size = new System.Drawing.Size(94, 23);
            this.btnImprimirReporte.TabIndex = 208;
            this.btnImprimirReporte.Text = "Imprimir";
            this.btnImprimirReporte.Click += new System.EventHandler(this.btnImprimirReporte_Click);
            //
            // dtpFin
            //
            this.dtpFin.EditValue = null;
            this.dtpFin.Location = new System.Drawing.Point(263, 6);
            this.dtpFin.Name = "dtpFin";
            this.dtpFin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpFin.Size = new System.Drawing.Size(87, 20);
            this.dtpFin.TabIndex = 206;
            this.dtpFin.ToolTip = "Seleccione la fecha final";
            //
            // lblHasta
            //
            this.lblHasta.Location = new System.Drawing.Point(225, 6);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(28, 13);
            this.lblHasta.TabIndex = 207;
            this.lblHasta.Text = "Hasta";
            //
            // btnLimpiarClientes
            //
            this.btnLimpiarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._67___limpiar;
            this.btnLimpiarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnLimpiarClientes.Location = new System.Drawing.Point(331, 3);
            this.btnLimpiarClientes.Name = "btnLimpiarClientes";
            this.btnLimpiarClientes.Size = new System.Drawing.Size(21, 23);
            this.btnLimpiarClientes.TabIndex = 205;
            this.btnLimpiarClientes.Text = "simpleButton9";
            this.btnLimpiarClientes.Click += new System.EventHandler(this.btnLimpiarClientes_Click);
            //
            // btnBuscarClientes
            //
            this.btnBuscarClientes.Image = global::PuntoVentas.Reportes.Properties.Resources._13_Busqueda;
            this.btnBuscarClientes.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnBuscarClientes.Location = new System.Drawing.Point(306, 3);
            this.btnBuscarClientes.Name = "btnBuscarClientes";
            this.btnBuscarClientes.Size = new System.Drawing.Size(21, 23);
            this.btnBuscarClientes.TabIndex = 204;
            this.btnBuscarClientes.Text = "simpleButton1";
            this.btnBuscarClientes.Click += new System.EventHandler(this.btnBuscarClientes_Click);
            //
            // lblClientes
            //
            this.lblClientes.Location = new System.Drawing.Point(7, 11);
            this.lblClientes.Name = "lblClientes";
            this.lblClientes.Size = new System.Drawing.Size(83, 13);
            this.lblClientes.TabIndex = 203;
            this.lblClientes.Text = "Búsqueda Cliente";
            //
            // edtClientes
            //
            this.edtClientes.Location = new System.Drawing.Point(99, 8);
            this.edtClientes.Name = "edtClientes";
            this.edtClientes.Properties.ReadOnly = true;
            this.edtClientes.Size = new System.Drawing.Size(201, 20);
            this.edtClientes.TabIndex = 202;
            //
            // lblEstado
            //
            this.lblEstado.Location = new System.Drawing.Point(58, 41);
            this.lblEstado.Name = "lblEstado";
            this.lblEstado.Size = new System.Drawing.Size(33, 13);
            this.lblEstado.TabIndex = 220;
            this.lblEstado.Text = "Estado";
            //
            // dtpInicio
            //
            this.dtpInicio.EditValue = null;
            this.dtpInicio.Location = new System.Drawing.Point(97, 6);
            this.dtpInicio.Name = "dtpInicio";
            this.dtpInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpInicio.Size = new System.Drawing.Size(87, 20);
            this.dtpInicio.TabIndex = 222;
            this.dtpInicio.ToolTip = "Seleccione la fecha final";
            //
            // lblDesde
            //
            this.lblDesde.Location = new System.Drawing.Point(57, 6);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(30, 13);
            this.lblDesde.TabIndex = 223;
            this.lblDesde.Text = "Desde";
            //
            // cmbEstados
            //
            this.cmbEstados.EditValue = "Todas";
            this.cmbEstados.Location = new System.Drawing.Point(99, 37);
            this.cmbEstados.Margin = new System.Windows.Forms.Padding(2);
            this.cmbEstados.Name = "cmbEstados";
            this.cmbEstados.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.cmbEstados.Properties.Appearance.Options.UseBackColor = true;
            this.cmbEstados.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.cmbEstados.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEstados.Properties.DropDownRows = 5;
            this.cmbEstados.Properties.Items.AddRange(new object[] {
            "Todas",
            "Anuladas",
            "Aplicadas",
            "Sin Aplicar"});
            this.cmbEstados.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbEstados.Size = new System.Drawing.Size(253, 20);
            this.cmbEstados.TabIndex = 224;
            this.cmbEstados.ToolTip = "Estado de la nota de crédito";
            //
            // bsNotasCreditoCli
            //
            this.bsNotasCreditoCli.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteNotasCreditoCliente_Result);
            //
            // rptNotasCreditosCliente
            //
            this.rptNotasCreditosCliente.ReportResourceString = resources.GetString("rptNotasCreditosCliente.ReportResourceString");
            this.rptNotasCreditosCliente.RegisterData(this.bsNotasCreditoCli, "bsNotasCreditoCli");
            //
            // grpEncabezado
            //
            this.grpEncabezado.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpEncabezado.Controls.Add(this.cmbEstados);
            this.grpEncabezado.Controls.Add(this.lblEstado);
            this.grpEncabezado.Controls.Add(this.lblMoneda);
            this.grpEncabezado.Controls.Add(this.cmbMoneda);
            this.grpEncabezado.Controls.Add(this.btnLimpiarClientes);
            this.grpEncabezado.Controls.Add(this.btnBuscarClientes);
            this.grpEncabezado.Controls.Add(this.lblClientes);
            this.grpEncabezado.Controls.Add(this.edtClientes);
            this.grpEncabezado.Location = new System.Drawing.Point(14, 4);
            this.grpEncabezado.Name = "grpEncabezado";
            this.grpEncabezado.ShowCaption = false;
            this.grpEncabezado.Size = new System.Drawing.Size(363, 91);
            this.grpEncabezado.TabIndex = 225;
            //
            // grpPie
            //
            this.grpPie.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.grpPie.Controls.Add(this.chkIncluyeAnuladas);
            this.grpPie.Controls.Add(this.dtpInicio);
            this.grpPie.Controls.Add(this.lblDesde);
            this.grpPie.Controls.Add(this.btnResetearFiltro);
            this.grpPie.Controls.Add(this.btnImprimirReporte);
            this.grpPie.Controls.Add(this.dtpFin);
            this.grpPie.Controls.Add(this.lblHasta);
            this.grpPie.Location = new System.Drawing.Point(14, 101);
            this.grpPie.Name = "grpPie";
            this.grpPie.ShowCaption = false;
            this.grpPie.Size = new System.Drawing.Size(363, 94);
            this.grpPie.TabIndex = 226;
            //
            // rptNotaCreditoDetallado
            //
            this.rptNotaCreditoDetallado.ReportResourceString = resources.GetString("rptNotaCreditoDetallado.ReportResourceString");
            this.rptNotaCreditoDetallado.RegisterData(this.bsNotaCreditoDetallado, "bsNotaCreditoDetallado");
            //
            // bsNotaCreditoDetallado
            //
            this.bsNotaCreditoDetallado.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.sp_rep_ReporteNotasCreditoCliente_detallado_Result);
            //
            // chkIncluyeAnuladas
            //
            this.chkIncluyeAnuladas.Location = new System.Drawing.Point(97, 32);
            this.chkIncluyeAnuladas.Name = "chkIncluyeAnuladas";
            this.chkIncluyeAnuladas.Properties.Caption = "Incluye notas de crédito anuladas";
            this.chkIncluyeAnuladas.Size = new System.Drawing.Size(253, 19);
            this.chkIncluyeAnuladas.TabIndex = 224;
            //
            // FrmReporteNotasCredito
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(394, 221);
            this.Controls.Add(this.grpPie);
            this.Controls.Add(this.grpEncabezado);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmReporteNotasCredito";
            this.Text = "FrmReporteNotasCredito";
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpFin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtClientes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpInicio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEstados.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotasCreditoCli)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rptNotasCreditosCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpEncabezado)).EndInit();
            this.grpEncabezado.ResumeLayout(false);
            this.grpEncabezado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpPie)).EndInit();
            this.grpPie.ResumeLayout(false);
            this.grpPie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rptNotaCreditoDetallado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNotaCreditoDetallado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIncluyeAnuladas.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblMoneda;
        private DevExpress.XtraEditors.GridLookUpEdit cmbMoneda;
        private DevExpress.XtraGrid.Views.Grid.GridView grdMonedas;
        private DevExpress.XtraGrid.Columns.GridColumn colMoneda;
        private DevExpress.XtraGrid.Columns.GridColumn colSimbolo;
        private DevExpress.XtraGrid.Columns.GridColumn colMontoCambiario;
        private DevExpress.XtraEditors.SimpleButton btnResetearFiltro;
        private DevExpress.XtraEditors.SimpleButton btnImprimirReporte;
        private DevExpress.XtraEditors.CustomDateEdit dtpFin;
        private DevExpress.XtraEditors.LabelControl lblHasta;
        private DevExpress.XtraEditors.SimpleButton btnLimpiarClientes;
        private DevExpress.XtraEditors.SimpleButton btnBuscarClientes;
        private DevExpress.XtraEditors.LabelControl lblClientes;
        private DevExpress.XtraEditors.TextEdit edtClientes;
        private DevExpress.XtraEditors.LabelControl lblEstado;
        private DevExpress.XtraEditors.CustomDateEdit dtpInicio;
        private DevExpress.XtraEditors.LabelControl lblDesde;
        private System.Windows.Forms.BindingSource bsMoneda;
        private DevExpress.XtraEditors.ComboBoxEdit cmbEstados;
        private System.Windows.Forms.BindingSource bsNotasCreditoCli;
        private FastReport.Report rptNotasCreditosCliente;
        private DevExpress.XtraEditors.GroupControl grpEncabezado;
        private DevExpress.XtraEditors.GroupControl grpPie;
        private FastReport.Report rptNotaCreditoDetallado;
        private System.Windows.Forms.BindingSource bsNotaCreditoDetallado;
        private DevExpress.XtraEditors.CheckEdit chkIncluyeAnuladas;
    }
}
