using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Diseño comun de las etiquetas de los formularios: los titulos de campo van en negrita.
    /// </summary>
    public static class DisenoLabels
    {
        public static void asignaPropiedadLabel(Control etiqueta)
        {
            if (etiqueta != null && !etiqueta.Font.Bold)
                etiqueta.Font = new Font(etiqueta.Font, FontStyle.Bold);
        }

        /// <summary>Aplica el diseño a cada LabelControl de la coleccion y de sus contenedores.</summary>
        public static void CambiaPropiedadesLabel(Control.ControlCollection controles)
        {
            foreach (Control c in controles)
            {
                if (c is LabelControl)
                    asignaPropiedadLabel(c);
                CambiaPropiedadesLabel(c.Controls);
            }
        }
    }
}
