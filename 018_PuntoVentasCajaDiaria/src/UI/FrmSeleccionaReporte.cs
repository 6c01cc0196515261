using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmSeleccionaReporte : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds the chosen option after Aceptar: 0 detailed report, 1 summary report, 2 close
        /// without printing.
        /// </summary>
        public int valor;

        public FrmSeleccionaReporte()
        {
            InitializeComponent();
            MuestraElementos();
        }

        /// <summary>
        ///     Metodo que regula las aparicion de los elementos del formulario
        /// </summary>
        private void MuestraElementos()
        {
            // When summary printing is configured, the detailed option is disabled and summary
            // preselected, so the user can only pick 1 or 2.
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.ImprimeFormaResumida)
            {
                rdReporte.Properties.Items[0].Enabled = false;
                rdReporte.SelectedIndex = 1;
            }
            else
                rdReporte.SelectedIndex = 0;
        }

        /// <summary>
        /// Metodo asociado al evento click de un la button btnAceptar
        /// </summary>
        /// <param name="sender"> Es el objeto que recibe el evento</param>
        /// <param name="e"> Son los parametros del evento </param>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // EditValue is the short value of the checked item, so this maps straight to 0, 1 or
            // 2.
            valor = Convert.ToInt32(rdReporte.EditValue);
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Metodo asociado al evento EditValueChanged del control rdReporte
        /// </summary>
        /// <param name="sender"> Es el objeto que recibe el evento</param>
        /// <param name="e"> Son los parametros del evento </param>
        private void rdReporte_EditValueChanged(object sender, EventArgs e)
        {
            // Options 0 and 1 both print and share one tooltip; option 2 closes without printing.
            if (rdReporte.SelectedIndex == 0 || rdReporte.SelectedIndex == 1)
                btnAceptar.ToolTip = StringFormsUtil._conTooltipSeleReportRad12;
            else if (rdReporte.SelectedIndex == 2)
                btnAceptar.ToolTip = StringFormsUtil._conTooltipSeleReportRad3;
        }
    }
}
