using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Eleccion del tipo de licencia cuando el sistema esta en version de prueba: continuar la
    /// prueba (OK) o activar la licencia. La activacion la hace el administrador de licencias;
    /// sin el no se activa nada y el dialogo sigue abierto. Cerrarlo devuelve Cancel.
    /// </summary>
    public class FrmTipoLicencia : XtraForm
    {
        private readonly Label lblMensaje = new Label { Text = StringFormsUtil._licMsjLicenciaNOActiva + "\n\n" + StringFormsUtil._licMsjElegirTipoLicencia, Location = new Point(20, 20), Size = new Size(380, 70) };
        private readonly SimpleButton btnActivar = new SimpleButton { Name = "btnActivar", Text = StringFormsUtil._licTextBtnActivar, Location = new Point(150, 100), Size = new Size(120, 30) };
        private readonly SimpleButton btnContinuar = new SimpleButton { Name = "btnContinuar", Text = StringFormsUtil._licTextBtnContinuar, Location = new Point(280, 100), Size = new Size(120, 30), DialogResult = DialogResult.OK };

        public FrmTipoLicencia()
        {
            Name = "FrmTipoLicencia";
            Text = StringFormsUtil._licTitTipoLicencia;
            Icon = Resources.PV7;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(420, 145);
            Controls.AddRange(new Control[] { lblMensaje, btnActivar, btnContinuar });
            AcceptButton = btnContinuar;
            var ayuda = new ToolTip();
            ayuda.SetToolTip(btnActivar, StringFormsUtil._licToolTipBtnActivar);
            ayuda.SetToolTip(btnContinuar, StringFormsUtil._licToolTipBtnContinuar);
            btnActivar.Click += btnActivar_Click;
        }

        private void btnActivar_Click(object sender, EventArgs e)
        {
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                  StringFormsUtil._licMsjLicAdminNoEncontrado + StringFormsUtil._genSoporteTecnico,
                                  FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
        }
    }
}
