using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PuntoVentas.Common.Util
{
    public static partial class ValidacionUtil
    {
        /// <summary>
        /// Un editor tiene valor si su EditValue no es nulo ni texto en blanco; otro control, si su
        /// texto no esta en blanco.
        /// </summary>
        public static bool TieneValor(this Control control)
        {
            var editor = control as BaseEdit;
            if (editor != null)
                return editor.EditValue != null && !(editor.EditValue is System.DBNull) && editor.EditValue.ToString().TieneValor();
            return control != null && control.Text.TieneValor();
        }

        // Formas sin "this" para llamarlas sin calificar (using static ValidacionUtil).
        public static void ControlRequerido(BaseEdit editor) => ((Control)editor).ControlRequerido();

        public static void ResaltaControl(BaseEdit editor) => ((Control)editor).ResaltaControl();
    }
}
