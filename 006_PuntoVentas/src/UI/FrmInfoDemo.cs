/*
 * Tells the user that the license is not active, shows how many demo days are left, and offers two
 * ways out: continue, or start the external activation program at the path given to the
 * constructor. The constructor builds the controls, enables Continuar only for a non-negative day
 * count, then fills in every text. Continuar closes with OK. Activar closes with Cancel, whether
 * it launched the program or showed support contact details because the file was missing, so the
 * caller can tell the two choices apart from DialogResult.
 */
using System;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Properties;

namespace PuntoVentas.UI
{
    public partial class FrmInfoDemo : XtraForm
    {
        readonly String LicAdminPath;

        public FrmInfoDemo(int CantidadDias, String licAdminPath)
        {
            this.LicAdminPath = licAdminPath;
            this.InitializeComponent();
            // A count of 0 still allows continuing, while -1 leaves the button disabled.
            this.btnContinuar.Enabled = CantidadDias >= 0;
            // Must run after InitializeComponent, because it writes to the controls that call
            // creates.
            this.CargarTextos(CantidadDias);
            this.Icon = PuntoVentas.Common.Properties.Resources.PV7;
            this.Text = string.Empty;
        }

        private void btnContinuar_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            // The existence check keeps Process.Start from being handed a path with no file behind
            // it.
            if (this.LicAdminExiste())
            {
                this.EjecutarLicAdmin();
                // Process.Start returns without waiting for the program, so the form closes right
                // away.
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._licMsjLicAdminNoEncontrado + StringFormsUtil._genSoporteTecnico 
                    + "\n\n\rTeléfono: " + StringFormsUtil._genTelefonoTorleto
                    + "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">"
                    + StringFormsUtil._genPaginaTorleto + "</href>",
                        FrmDialogo.ImagenDialogo.Info_c,
                        FrmDialogo.BotonDialogo.OK);
                this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
        }

        private void CargarTextos(int CantidadDias)
        {
            // Both fonts are changed before the texts are set and the labels centered, so the
            // widths used for centering come from the enlarged fonts.
            lblMensaje.Font = new System.Drawing.Font(lblMensaje.Font.FontFamily, lblMensaje.Font.Size * 2, System.Drawing.FontStyle.Bold);
            lblCantidadDias.Font = new System.Drawing.Font(lblCantidadDias.Font.FontFamily, lblCantidadDias.Font.Size * 1.5f);

            this.lblMensaje.Text = StringFormsUtil._licMsjLicenciaNOActiva;
            this.lblCantidadDias.Text = string.Format(StringFormsUtil._licMsjCantidadDiasDemo, CantidadDias);
            this.btnActivar.Text = StringFormsUtil._licTextBtnActivar;
            this.btnContinuar.Text = StringFormsUtil._licTextBtnContinuar;
            this.bsitTelefono.Caption = StringFormsUtil._genTelefonoTorleto;
            this.bsitPagina.Caption = StringFormsUtil._genPaginaTorleto;
            this.bsittorleto.Caption = StringFormsUtil._genTorleto;
            // Centering example: a client width of 703 and a label width of 303 give Left = 200.
            this.lblMensaje.Left = (this.ClientSize.Width - this.lblMensaje.Size.Width) / 2;
            this.lblCantidadDias.Left = (this.panelControl1.ClientSize.Width - this.lblCantidadDias.Size.Width) / 2;
            this.btnActivar.ToolTip = StringFormsUtil._licToolTipBtnActivar;
            this.btnContinuar.ToolTip = StringFormsUtil._licToolTipBtnContinuar;
            this.bsitTelefono.Hint = StringFormsUtil._genTooltipTelefonoTorleto;
            this.bsitPagina.Hint = StringFormsUtil._genTooltipPaginaTorleto;
        }

        private void EjecutarLicAdmin()
        {
            Process.Start(LicAdminPath);
        }

        private Boolean LicAdminExiste()
        {
            return File.Exists(LicAdminPath);
        }

        private void bsitPagina_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The caption holds _genPaginaTorleto, assigned in CargarTextos, and the shell opens
            // whatever that caption names.
            var sInfo = new ProcessStartInfo(e.Item.Caption.ToString());
            Process.Start(sInfo);
        }
    }
}
