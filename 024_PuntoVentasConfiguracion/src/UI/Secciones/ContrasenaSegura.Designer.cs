using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    partial class ContrasenaSegura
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
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblMensaje = new System.Windows.Forms.Label();
            this.lblMaximo = new DevExpress.XtraEditors.LabelControl();
            this.lblDias = new DevExpress.XtraEditors.LabelControl();
            this.lblCantidad = new DevExpress.XtraEditors.LabelControl();
            this.lblMinimo = new DevExpress.XtraEditors.LabelControl();
            this.lblTiempo = new DevExpress.XtraEditors.LabelControl();
            this.lblMinutos = new DevExpress.XtraEditors.LabelControl();
            this.lblVencimiento = new DevExpress.XtraEditors.LabelControl();
            this.spnCaracMin = new DevExpress.XtraEditors.SpinEdit();
            this.bsContrasenaSegura = new System.Windows.Forms.BindingSource(this.components);
            this.spnInactividad = new DevExpress.XtraEditors.SpinEdit();
            this.spnCaracMax = new DevExpress.XtraEditors.SpinEdit();
            this.spnDias = new DevExpress.XtraEditors.SpinEdit();
            this.chkSecpass = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnCaracMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContrasenaSegura)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnInactividad.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCaracMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDias.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecpass.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Controls.Add(this.lblMensaje);
            this.pnlPrincipal.Controls.Add(this.lblMaximo);
            this.pnlPrincipal.Controls.Add(this.lblDias);
            this.pnlPrincipal.Controls.Add(this.lblCantidad);
            this.pnlPrincipal.Controls.Add(this.lblMinimo);
            this.pnlPrincipal.Controls.Add(this.lblTiempo);
            this.pnlPrincipal.Controls.Add(this.lblMinutos);
            this.pnlPrincipal.Controls.Add(this.lblVencimiento);
            this.pnlPrincipal.Controls.Add(this.spnCaracMin);
            this.pnlPrincipal.Controls.Add(this.spnInactividad);
            this.pnlPrincipal.Controls.Add(this.spnCaracMax);
            this.pnlPrincipal.Controls.Add(this.spnDias);
            this.pnlPrincipal.Controls.Add(this.chkSecpass);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(0, 0);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(572, 399);
            this.pnlPrincipal.TabIndex = 1;
            // 
            // lblMensaje
            // 
            this.lblMensaje.AutoSize = true;
            this.lblMensaje.Location = new System.Drawing.Point(77, 175);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new System.Drawing.Size(35, 13);
            this.lblMensaje.TabIndex = 13;
            this.lblMensaje.Text = "label1";
            // 
            // lblMaximo
            // 
            this.lblMaximo.Location = new System.Drawing.Point(454, 89);
            this.lblMaximo.Name = "lblMaximo";
            this.lblMaximo.Size = new System.Drawing.Size(36, 13);
            this.lblMaximo.TabIndex = 12;
            this.lblMaximo.Text = "máximo";
            // 
            // lblDias
            // 
            this.lblDias.Location = new System.Drawing.Point(352, 52);
            this.lblDias.Name = "lblDias";
            this.lblDias.Size = new System.Drawing.Size(19, 13);
            this.lblDias.TabIndex = 11;
            this.lblDias.Text = "días";
            // 
            // lblCantidad
            // 
            this.lblCantidad.Location = new System.Drawing.Point(170, 89);
            this.lblCantidad.Name = "lblCantidad";
            this.lblCantidad.Size = new System.Drawing.Size(112, 13);
            this.lblCantidad.TabIndex = 10;
            this.lblCantidad.Text = "Cantidad de caracteres";
            // 
            // lblMinimo
            // 
            this.lblMinimo.Location = new System.Drawing.Point(352, 89);
            this.lblMinimo.Name = "lblMinimo";
            this.lblMinimo.Size = new System.Drawing.Size(32, 13);
            this.lblMinimo.TabIndex = 9;
            this.lblMinimo.Text = "mínimo";
            // 
            // lblTiempo
            // 
            this.lblTiempo.Location = new System.Drawing.Point(68, 125);
            this.lblTiempo.Name = "lblTiempo";
            this.lblTiempo.Size = new System.Drawing.Size(214, 13);
            this.lblTiempo.TabIndex = 8;
            this.lblTiempo.Text = "Tiempo     de inactividad para inicio de sesión";
            // 
            // lblMinutos
            // 
            this.lblMinutos.Location = new System.Drawing.Point(352, 125);
            this.lblMinutos.Name = "lblMinutos";
            this.lblMinutos.Size = new System.Drawing.Size(37, 13);
            this.lblMinutos.TabIndex = 7;
            this.lblMinutos.Text = "minutos";
            // 
            // lblVencimiento
            // 
            this.lblVencimiento.Location = new System.Drawing.Point(153, 52);
            this.lblVencimiento.Name = "lblVencimiento";
            this.lblVencimiento.Size = new System.Drawing.Size(129, 13);
            this.lblVencimiento.TabIndex = 6;
            this.lblVencimiento.Text = "Vencimiento de contraseña";
            // 
            // spnCaracMin
            // 
            this.spnCaracMin.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsContrasenaSegura, "csg_minimo_caracteres_ctd", true));
            this.spnCaracMin.EditValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spnCaracMin.Location = new System.Drawing.Point(297, 86);
            this.spnCaracMin.Name = "spnCaracMin";
            this.spnCaracMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCaracMin.Properties.IsFloatValue = false;
            this.spnCaracMin.Properties.Mask.EditMask = "N00";
            this.spnCaracMin.Properties.MaxLength = 2;
            this.spnCaracMin.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spnCaracMin.Properties.MinValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spnCaracMin.Size = new System.Drawing.Size(37, 20);
            this.spnCaracMin.TabIndex = 3;
            // 
            // bsContrasenaSegura
            // 
            this.bsContrasenaSegura.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_constrasena_segura);
            // 
            // spnInactividad
            // 
            this.spnInactividad.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsContrasenaSegura, "csg_tiempo_inactividad_ctd", true));
            this.spnInactividad.EditValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spnInactividad.Location = new System.Drawing.Point(297, 122);
            this.spnInactividad.Name = "spnInactividad";
            this.spnInactividad.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnInactividad.Properties.IsFloatValue = false;
            this.spnInactividad.Properties.Mask.EditMask = "N00";
            this.spnInactividad.Properties.MaxLength = 3;
            this.spnInactividad.Properties.MaxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.spnInactividad.Properties.MinValue = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.spnInactividad.Size = new System.Drawing.Size(37, 20);
            this.spnInactividad.TabIndex = 5;
            // 
            // spnCaracMax
            // 
            this.spnCaracMax.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsContrasenaSegura, "csg_maximo_caracteres_ctd", true));
            this.spnCaracMax.EditValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.spnCaracMax.Location = new System.Drawing.Point(400, 86);
            this.spnCaracMax.Name = "spnCaracMax";
            this.spnCaracMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnCaracMax.Properties.IsFloatValue = false;
            this.spnCaracMax.Properties.Mask.EditMask = "N00";
            this.spnCaracMax.Properties.MaxLength = 2;
            this.spnCaracMax.Properties.MaxValue = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.spnCaracMax.Properties.MinValue = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.spnCaracMax.Size = new System.Drawing.Size(37, 20);
            this.spnCaracMax.TabIndex = 4;
            // 
            // spnDias
            // 
            this.spnDias.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.bsContrasenaSegura, "csg_dias_vencimiento_ctd", true));
            this.spnDias.EditValue = new decimal(new int[] {
            45,
            0,
            0,
            0});
            this.spnDias.Location = new System.Drawing.Point(297, 49);
            this.spnDias.Name = "spnDias";
            this.spnDias.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spnDias.Properties.IsFloatValue = false;
            this.spnDias.Properties.Mask.EditMask = "N00";
            this.spnDias.Properties.MaxLength = 2;
            this.spnDias.Properties.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.spnDias.Properties.MinValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.spnDias.Size = new System.Drawing.Size(37, 20);
            this.spnDias.TabIndex = 2;
            // 
            // chkSecpass
            // 
            this.chkSecpass.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.bsContrasenaSegura, "csg_usa_password_seguro_boo", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.chkSecpass.Location = new System.Drawing.Point(80, 12);
            this.chkSecpass.Name = "chkSecpass";
            this.chkSecpass.Properties.Caption = "Utilizar contraseñas seguras";
            this.chkSecpass.Size = new System.Drawing.Size(165, 19);
            this.chkSecpass.TabIndex = 1;
            this.chkSecpass.CheckedChanged += new System.EventHandler(this.chkSecpass_CheckedChanged);
            // 
            // ContrasenaSegura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(572, 399);
            this.Controls.Add(this.pnlPrincipal);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ContrasenaSegura";
            this.Text = "Contraseñas seguras";
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnCaracMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsContrasenaSegura)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnInactividad.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnCaracMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spnDias.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSecpass.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraEditors.CheckEdit chkSecpass;
        private DevExpress.XtraEditors.SpinEdit spnCaracMin;
        private DevExpress.XtraEditors.SpinEdit spnInactividad;
        private DevExpress.XtraEditors.SpinEdit spnCaracMax;
        private DevExpress.XtraEditors.SpinEdit spnDias;
        private DevExpress.XtraEditors.LabelControl lblDias;
        private DevExpress.XtraEditors.LabelControl lblCantidad;
        private DevExpress.XtraEditors.LabelControl lblMinimo;
        private DevExpress.XtraEditors.LabelControl lblTiempo;
        private DevExpress.XtraEditors.LabelControl lblMinutos;
        private DevExpress.XtraEditors.LabelControl lblVencimiento;
        private DevExpress.XtraEditors.LabelControl lblMaximo;
        private System.Windows.Forms.Label lblMensaje;
        private System.Windows.Forms.BindingSource bsContrasenaSegura;
    }
}
