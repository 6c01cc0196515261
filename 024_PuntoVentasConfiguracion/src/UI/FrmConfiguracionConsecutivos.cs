/*
 * Lists every sequence number type except SinConsecutivo in a grid bound to
 * consecutivoBindingSource, where the user can type a new value, reset a row with the adjust
 * button, and save all rows. The panel and save button start disabled unless the logged user is
 * special; otherwise btnAutoriza must pass a login check to unlock them, and pressing it again
 * locks them. Typed values are checked through ConsecutivoCorrecto, and rejected ones are reported
 * through a FrmDialogo message. The adjust button is turned off for three credit-related types
 * whenever the current row changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Configuracion.Properties;

namespace PuntoVentas.Configuracion.UI
{
    public partial class FrmConfiguracionConsecutivos : FormularioUsuarioAutenticado
    {

        #region Inicio
        public FrmConfiguracionConsecutivos()
        {
            // InitializeComponent runs first because the next three steps use the designer-created
            // controls.
            InitializeComponent();
            CargarControles();
            AsignaTextosControles();
            CargarConsecutivos();
        }

        /// <summary>
        /// Carga en la cuadrícula todos los consecutivos de documentos (menos SinConsecutivo).
        /// </summary>
        private void CargarConsecutivos()
        {
            var tipos = Enum.GetValues(typeof(Consecutivos)).Cast<Consecutivos>().Where(c => c != Consecutivos.SinConsecutivo).ToArray();
            // Setting DataSource rebinds the grid and raises PositionChanged, which sets whether
            // the first row's adjust button can be used.
            consecutivoBindingSource.DataSource = Consecutivo.ObtieneListaConsecutivos(tipos);
        }

        private void AsignaTextosControles()
        {
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnAutoriza.Text = StringFormsUtil._genTextoBotonDesBloquear;
            btnAjustarConsecutivo.Buttons[0].Caption = StringFormsUtil._conTextAjustar;
            lblInformacion.Text = StringFormsUtil._conTextInformacion;
            lblMensaje.Text = StringFormsUtil._conTextMensaje;

            clmTipoComprobante.Caption = StringFormsUtil._conTextTipoComprobante;
            clmConsecutivo.Caption = StringFormsUtil._conTextConsecutivo;
            clmAjustar.Caption = StringFormsUtil._conTextAjustar;
            clmTipoComprobante.ToolTip = StringFormsUtil._conToolTipTipoComprobante;
            clmConsecutivo.ToolTip = StringFormsUtil._conToolTipConsecutivo;
            clmAjustar.ToolTip = StringFormsUtil._conToolTipAjustar;
            btnGuardar.ToolTip = StringFormsUtil._tooltipBtnGuardarConfig;
            btnAutoriza.ToolTip = StringFormsUtil._genTextoBotonDesBloquear;
        }

        private void CargarControles()
        {
            viewConsecutivos.PintarLineas();
            lblInformacion.Font = new System.Drawing.Font(lblInformacion.Font, System.Drawing.FontStyle.Bold);

            // Special users skip the unlock step. For everyone else the designer defaults stay in
            // place, with the panel and save button disabled, until ComprobarUsuario succeeds.
            if (GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                pnlPrincipal.Enabled = true;
                btnAutoriza.Visible = false;
                btnGuardar.Enabled = true;
            }
        }

        private void ComprobarUsuario()
        {
            // Opens the login dialog in the administrative-configuration mode. Nothing is unlocked
            // unless it returns OK and the logged information authorizes.
            var frmLogin = new FrmLogin(GestorUsuarios.UsuarioLogeado, Modulo.CONFIGURACION, 1);
            frmLogin._tipoLogueo = FrmLogin.TipoDeLogueo.ModificarConfiguracionesAdministrativas;
            if (frmLogin.ShowDialog() == DialogResult.OK)
            {
                if (!frmLogin.InformacionUsuarioLogeado.Autoriza())
                {
                    return;
                }
                frmLogin.Dispose();
                pnlPrincipal.Enabled = true;
                btnGuardar.Enabled = true;

                // Switches the button to its lock look, so the next click goes to the locking
                // branch of btnAutoriza_Click. That branch tests pnlPrincipal.Enabled.
                btnAutoriza.Image = Resources._08_Desbloquear;
                btnAutoriza.Text = StringFormsUtil._genTextoBotonBloquear;
                btnAutoriza.ToolTip = StringFormsUtil._genTextoBotonBloquear;
            }
        }

        private bool ConsecutivoCorrecto(Consecutivo consecutivo, string valor)
        {
            // When there is no current row or the text does not parse as a long, this returns
            // true. Only numeric text is checked by the Consecutivo itself: for example "150" goes
            // to ValorConsecutivoCorrecto, but an empty row does not.
            if (consecutivo == null)
            {
                return true;
            }

            long valorResul;
            if (!long.TryParse(valor, out valorResul))
            {
                return true;
            }

            return consecutivo.ValorConsecutivoCorrecto(valorResul);
        }

        public override bool Guardar()
        {
            // Copies the bound rows into a list and calls AsignarNuevoConsecutivo on each one in
            // grid order. It then reports success and returns true whatever those calls did.
            var listaConsecutivos = consecutivoBindingSource.List.Cast<Consecutivo>().ToList();
            foreach (var consecutivo in listaConsecutivos)
            {
                consecutivo.AsignarNuevoConsecutivo();
            }

            var mensaje = new FrmDialogo();
            mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
            return true;
        }

        private void AjustarConsecutivo(Consecutivo consecutivo)
        {
            if (consecutivo == null)
            {
                return;
            }

            consecutivo.Ajustar();
            // Makes the grid re-read the row values so the value changed by Ajustar is shown.
            viewConsecutivos.RefreshData();
        }

        #endregion

        #region Eventos
        private void FrmConfiguracionConsecutivos_Resize(object sender, EventArgs e)
        {
            // The panel has a fixed location and no docking, so it is re-centred each time the
            // form is resized.
            Alineado.CentrarPanel(pnlPrincipal);
        }


        private void btnAutoriza_Click(object sender, EventArgs e)
        {
            // Works as a toggle: a locked panel asks for authorization, and an unlocked one is
            // locked again with the unlock icon and text restored.
            if (!pnlPrincipal.Enabled)
            {
                ComprobarUsuario();
                return;
            }

            pnlPrincipal.Enabled = false;

            btnGuardar.Enabled = false;
            btnAutoriza.Image = Resources._09_Bloquear;
            btnAutoriza.Text = StringFormsUtil._genTextoBotonDesBloquear;
            btnAutoriza.ToolTip = StringFormsUtil._genTextoBotonDesBloquear;
        }

        private void viewConsecutivos_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only edits in the sequence number column are checked. ErrorText is set every time,
            // but it only reaches the user when Valid is false.
            if (viewConsecutivos.FocusedColumn == clmConsecutivo)
            {
                var consecutivo = consecutivoBindingSource.Current as Consecutivo;
                e.Valid =  ConsecutivoCorrecto(consecutivo, e.Value.ToString());
                e.ErrorText = StringFormsUtil._conMsjConsecutivoUsado;
            }
        }

        private void viewConsecutivos_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            // NoAction stops the view's own error handling for the bad value, so the message is
            // shown through FrmDialogo instead.
            e.ExceptionMode = ExceptionMode.NoAction;
            var mensaje = new FrmDialogo();
            mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText, FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnAjustarConsecutivo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Current follows the grid's focused row, so the button acts on the row whose button
            // was pressed.
            var consecutivo = consecutivoBindingSource.Current as Consecutivo;
            AjustarConsecutivo(consecutivo);
        }

        private void consecutivoBindingSource_PositionChanged(object sender, EventArgs e)
        {
            // Mono raises PositionChanged at position -1 while the DataSource is being set, and
            // Current then throws; it raises it again at 0 once the list is bound.
            if (consecutivoBindingSource.Position < 0) return;
            var consecutivo = consecutivoBindingSource.Current as Consecutivo;
            if (consecutivo == null)
            {
                return;
            }
            // Rows of these three types cannot be adjusted. AllowEdit is a column-wide setting, so
            // it must be set again on every position change, and every other row turns it back on.
            if (consecutivo.CodigoConsecutivo == (int)Consecutivo.TipoConsecutivo.ConsecutivoCreditoRodantes ||
                consecutivo.CodigoConsecutivo == (int)Consecutivo.TipoConsecutivo.ConsecutivoCreditoVentaEspecial ||
                consecutivo.CodigoConsecutivo == (int)Consecutivo.TipoConsecutivo.ConsecutivoNotaCreditoVentaCasettes)
            {
                clmAjustar.OptionsColumn.AllowEdit = false;
                return;
            }
            clmAjustar.OptionsColumn.AllowEdit = true;
        }

        #endregion


       
    }
}
