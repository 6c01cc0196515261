/*
 * Provides a dialog that sets one tax percentage for all articles, for all services, or for both,
 * and saves it through a stored procedure. Each checkbox enables its text box, and the text box's
 * EditValueChanging handler accepts only whole numbers of at least 1. That handler also decides
 * when the accept button is enabled. On accept, the click handler copies the checked groups into
 * four shared fields, disables the form behind a processing window, and awaits
 * GravarArticulosServicios. That method passes those fields to the procedure on a worker thread
 * and resets the dialog on success.
 */
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PuntoVentas.Inventario.UI
{
    public class FrmEdicionPorcentajesImpuesto : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Lowest percentage the text boxes accept; with the designer's MaxLength of 2, valid
        /// entries run from 1 to 99.
        /// </summary>
        private double valorMinimo = 1;
        CYLERIXEntities conexcionDB = new CYLERIXEntities();
        /// <summary>
        /// Set by btnAceptar_Click and read by GravarArticulosServicios, together with the three
        /// fields below; they carry the user's choice between the two methods.
        /// </summary>
        private bool actualizaArticulo;
        private bool actualizaServicio;
        private decimal porcentajeGravadoArticulos;
        private decimal porcentajeGravadoServicios;

        public FrmEdicionPorcentajesImpuesto(
            PuntoVentas.Seguridad.Modelos.Modulo modulo) : base(modulo)
        {
            // InitializeComponent must run first because InicializarControles writes to the
            // controls it creates.
            InitializeComponent();
            InicializarControles();
        }

        private void InicializarControles()
        {
            AsignarTextosControles();
        }

        private void AsignarTextosControles()
        {
            // These assignments run after InitializeComponent, so they replace the designer's
            // placeholder texts such as "Imprimir" and "Resetear".
            btnAceptar.ToolTip = StringFormsUtil._invTooltipBtnAceptarEPI;
            btnCancelar.ToolTip = StringFormsUtil._invTooltipBtnCancelarEPI;

            chkGravadosArticulos.ToolTip = StringFormsUtil._chkTooltipArticulosEPI;
            chkGravadosServicios.ToolTip = StringFormsUtil._chkTooltipServiciosEPI;

            btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
        }

        /// <summary>
        /// Metodo que actualiza los impuestos de la lista de articulo
        /// </summary>
        private async Task GravarArticulosServicios()
        {
            try
            {
                ControladorGenerico<inv_impuesto_articulo> ctrl =
                    new ControladorGenerico<inv_impuesto_articulo>(true, true);
                
                // The procedure runs on a worker thread so the UI stays responsive; after the
                // await, execution resumes on the UI thread, where the dialogs below are shown.
                await Task.Run(() =>
                {
                    // Both flags and both percentages are always sent; a percentage whose flag is
                    // false holds its value from an earlier run, or 0 on the first run.
                    ctrl.ConexionDB.sp_grava_articulos_servicios(actualizaArticulo, actualizaServicio, porcentajeGravadoArticulos, porcentajeGravadoServicios);
                });

                new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._invMsjConfirmacionEPI,
                    FrmDialogo.ImagenDialogo.Exclamacion,
                    FrmDialogo.BotonDialogo.Aceptar);
                
                // Runs only after a successful save, so a failed save leaves the entered values
                // for another try.
                LimpiarValores();
            }
            catch (Exception ex)
            {
                // Any failure is written to the console and shown to the user, and the entered
                // values stay in place.
                Console.WriteLine(ex.Message);
                new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente,
                    FrmDialogo.ImagenDialogo.Exclamacion,
                    FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Limpia los controles del editor
        /// </summary>
        private void LimpiarValores()
        {
            // Unchecking the boxes below also fires their CheckedChanged handlers, which empty and
            // disable the text boxes.
            btnAceptar.Enabled = false;
            actualizaArticulo = false;
            actualizaServicio = false;
            txtPorcentajeArticulos.Text = string.Empty;
            txtPorcentajeServicios.Text = string.Empty;
            chkGravadosArticulos.CheckState = CheckState.Unchecked;
            chkGravadosServicios.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// Because int.TryParse is used, a value such as "7.5" fails and the edit is rejected; "-3"
        /// or "0" parse and are then rejected by the minimum check.
        /// </summary>
        private bool EsNumerico(string texto)
        {
            int numero;
            return int.TryParse(texto, out numero);
        }

        #region Eventos
        /// <summary>
        /// Metodo para activar o desactivar el texto Porcentaje Gravado Articulo
        /// </summary>
        private void chkGravadosArticulos_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit check = sender as CheckEdit;
            if (check != null)
            {
                // Checking enables and focuses the box so the percentage can be typed right away.
                if (check.Checked)
                {
                    txtPorcentajeArticulos.Enabled = true; txtPorcentajeArticulos.Focus();
                }
                if (!check.Checked)
                {
                    // Unchecking empties and disables the box, so no percentage stays visible for
                    // an excluded group.
                    txtPorcentajeArticulos.Text = ""; txtPorcentajeArticulos.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Metodo para activar o desactivar el texto Porcentaje Gravado Servicio
        /// </summary>
        private void chkGravadosServicios_CheckedChanged(object sender, EventArgs e)
        {
            CheckEdit check = sender as CheckEdit;
            if (check != null)
            {
                if (check.Checked)
                {
                    txtPorcentajeServicios.Enabled = true; txtPorcentajeServicios.Focus();
                }
                if (!check.Checked)
                {
                    txtPorcentajeServicios.Text = ""; txtPorcentajeServicios.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Metodo para aceptar cambios en el impuesto
        /// </summary>
        private async void btnAceptar_Click(object sender, EventArgs e)
        {
            // Both flags are reset first so a group chosen in an earlier click is not sent again
            // unless it is still checked and filled.
            actualizaArticulo = false;
            actualizaServicio = false;
            if (chkGravadosArticulos.CheckState == CheckState.Checked &&
                !string.IsNullOrEmpty(txtPorcentajeArticulos.Text))
            {
                actualizaArticulo = true;
                // The text has already passed EsNumerico in the changing handler, so the
                // conversion gets a whole number such as "15", giving 15m.
                porcentajeGravadoArticulos = (!string.IsNullOrEmpty(txtPorcentajeArticulos.Text))
                ? Convert.ToDecimal(txtPorcentajeArticulos.Text) : porcentajeGravadoArticulos;
            }

            if (chkGravadosServicios.CheckState == CheckState.Checked &&
                !string.IsNullOrEmpty(txtPorcentajeServicios.Text))
            {
                actualizaServicio = true;
                porcentajeGravadoServicios = (!string.IsNullOrEmpty(txtPorcentajeServicios.Text))
                ? Convert.ToDecimal(txtPorcentajeServicios.Text) : porcentajeGravadoServicios;
            }

            // Disabling the form blocks a second click while the save runs;
            // GravarArticulosServicios catches its own exceptions, so the form is always
            // re-enabled and the processing window closed.
            Enabled = false;
            FrmProcesando pr = new FrmProcesando(
                StringFormsUtil._Procesando,
                StringFormsUtil._PorFavor);
            pr.Show();
            await GravarArticulosServicios();
            Enabled = true;
            pr.Close();
        }

        /// <summary>
        /// Valida el porcentaje ingresado y habilita el boton de aceptar
        /// </summary>
        private void txtPorcentajeArticulos_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A non-empty value must be a whole number of at least valorMinimo; for example "0" is
            // cancelled because 0 < 1, and "12" is accepted and enables the accept button.
            if (!string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                if (!EsNumerico(e.NewValue.ToString()))
                {
                    e.Cancel = true;
                    return;
                }
                if (Convert.ToDouble(e.NewValue) < valorMinimo)
                {
                    e.Cancel = true;
                    return;
                }
                btnAceptar.Enabled = true;
            }
            else
            {
                // When this box is being emptied, accept stays enabled only if the services box
                // still has a value.
                if (!string.IsNullOrEmpty(txtPorcentajeServicios.Text))
                {
                    btnAceptar.Enabled = true;
                }
                else
                {
                    btnAceptar.Enabled = false;
                }
            }
        }

        private void txtPorcentajeServicios_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.NewValue.ToString()))
            {
                if (!EsNumerico(e.NewValue.ToString()))
                {
                    e.Cancel = true;
                    return;
                }
                if (Convert.ToDouble(e.NewValue) < valorMinimo)
                {
                    e.Cancel = true;
                    return;
                }
                btnAceptar.Enabled = true;
            }
            else
            {
                // Mirror of the articles handler: when this box is being emptied, accept stays
                // enabled only if the articles box still has a value.
                if (!string.IsNullOrEmpty(txtPorcentajeArticulos.Text))
                {
                    btnAceptar.Enabled = true;
                }
                else
                {
                    btnAceptar.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Metodo para cerrar el editor de impuestos
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving anything.
            this.Close();
        }

        /// <summary>
        /// Metodo para mostrar mensaje
        /// </summary>
        private void FrmEdicionPorcentajesImpuesto_Shown(object sender, EventArgs e)
        {
            // Shows an information message each time the form is first displayed, before the user
            // starts editing.
            new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._invMsjIngresoEPI,
                    FrmDialogo.ImagenDialogo.Informacion,
                    FrmDialogo.BotonDialogo.Aceptar);
        }
        #endregion

        #region Codigo Generado
        /// <summary>
        /// Stays null unless the designer adds components; Dispose checks for null before disposing
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed resources are released only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codigo generado por el Editor de Windows Forms

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btnAceptar = new DevExpress.XtraEditors.SimpleButton();
            this.chkGravadosArticulos = new DevExpress.XtraEditors.CheckEdit();
            this.chkGravadosServicios = new DevExpress.XtraEditors.CheckEdit();
            this.txtPorcentajeArticulos = new DevExpress.XtraEditors.TextEdit();
            this.txtPorcentajeServicios = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.chkGravadosArticulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGravadosServicios.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeArticulos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeServicios.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(278, 140);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(102, 28);
            this.btnCancelar.TabIndex = 122;
            this.btnCancelar.Text = "Resetear";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnAceptar
            // 
            this.btnAceptar.Enabled = false;
            this.btnAceptar.Location = new System.Drawing.Point(162, 140);
            this.btnAceptar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnAceptar.Name = "btnAceptar";
            this.btnAceptar.Size = new System.Drawing.Size(110, 28);
            this.btnAceptar.TabIndex = 121;
            this.btnAceptar.Text = "Imprimir";
            this.btnAceptar.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // chkGravadosArticulos
            // 
            this.chkGravadosArticulos.Location = new System.Drawing.Point(100, 33);
            this.chkGravadosArticulos.Name = "chkGravadosArticulos";
            this.chkGravadosArticulos.Properties.AutoWidth = true;
            this.chkGravadosArticulos.Properties.Caption = "Establecer todos los artículos como gravados al";
            this.chkGravadosArticulos.Size = new System.Drawing.Size(293, 20);
            this.chkGravadosArticulos.TabIndex = 0;
            this.chkGravadosArticulos.CheckedChanged += new System.EventHandler(this.chkGravadosArticulos_CheckedChanged);
            // 
            // chkGravadosServicios
            // 
            this.chkGravadosServicios.Location = new System.Drawing.Point(99, 82);
            this.chkGravadosServicios.Name = "chkGravadosServicios";
            this.chkGravadosServicios.Properties.AutoWidth = true;
            this.chkGravadosServicios.Properties.Caption = "Establecer todos los servicios como gravados al";
            this.chkGravadosServicios.Size = new System.Drawing.Size(294, 20);
            this.chkGravadosServicios.TabIndex = 1;
            this.chkGravadosServicios.CheckedChanged += new System.EventHandler(this.chkGravadosServicios_CheckedChanged);
            // 
            // txtPorcentajeArticulos
            // 
            this.txtPorcentajeArticulos.Enabled = false;
            this.txtPorcentajeArticulos.Location = new System.Drawing.Point(391, 32);
            this.txtPorcentajeArticulos.Name = "txtPorcentajeArticulos";
            this.txtPorcentajeArticulos.Properties.Mask.ShowPlaceHolders = false;
            this.txtPorcentajeArticulos.Properties.MaxLength = 2;
            this.txtPorcentajeArticulos.Size = new System.Drawing.Size(35, 22);
            this.txtPorcentajeArticulos.TabIndex = 2;
            this.txtPorcentajeArticulos.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtPorcentajeArticulos_EditValueChanging);
            // 
            // txtPorcentajeServicios
            // 
            this.txtPorcentajeServicios.Enabled = false;
            this.txtPorcentajeServicios.Location = new System.Drawing.Point(391, 81);
            this.txtPorcentajeServicios.Name = "txtPorcentajeServicios";
            this.txtPorcentajeServicios.Properties.Mask.ShowPlaceHolders = false;
            this.txtPorcentajeServicios.Properties.MaxLength = 2;
            this.txtPorcentajeServicios.Size = new System.Drawing.Size(35, 22);
            this.txtPorcentajeServicios.TabIndex = 3;
            this.txtPorcentajeServicios.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.txtPorcentajeServicios_EditValueChanging);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(432, 35);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 16);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "%";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(432, 84);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(12, 16);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "%";
            // 
            // FrmEdicionPorcentajesImpuesto
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(542, 187);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.txtPorcentajeServicios);
            this.Controls.Add(this.btnAceptar);
            this.Controls.Add(this.txtPorcentajeArticulos);
            this.Controls.Add(this.chkGravadosArticulos);
            this.Controls.Add(this.chkGravadosServicios);
            this.Name = "FrmEdicionPorcentajesImpuesto";
            this.Text = "FrmPorcentajesImpuesto";
            this.Shown += new System.EventHandler(this.FrmEdicionPorcentajesImpuesto_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.chkGravadosArticulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGravadosServicios.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeArticulos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPorcentajeServicios.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.SimpleButton btnAceptar;
        private DevExpress.XtraEditors.CheckEdit chkGravadosArticulos;
        private DevExpress.XtraEditors.CheckEdit chkGravadosServicios;
        private DevExpress.XtraEditors.TextEdit txtPorcentajeArticulos;
        private DevExpress.XtraEditors.TextEdit txtPorcentajeServicios;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
