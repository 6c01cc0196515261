/*
 * Borderless wait form without a taskbar entry, built around a progress panel; the parameterless
 * constructor blanks the caption, the other sets caption and description.
 */
using System.Windows.Forms;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Common.UI
{
    public partial class FrmProcesando : DevExpress.XtraEditors.XtraForm
    {

        public FrmProcesando()
        {
            InitializeComponent();
            pgpGuarda.Caption = "";
        }

        public FrmProcesando(string Caption, string Description)
        {
            InitializeComponent();
            pgpGuarda.Caption = Caption;
            pgpGuarda.Description = Description;
        }
    }
}
