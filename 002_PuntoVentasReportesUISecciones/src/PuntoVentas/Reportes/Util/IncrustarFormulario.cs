using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace PuntoVentas.Reportes.Util
{
    public static class IncrustarFormulario
    {
        //Metodo de extensión que me sirve para incrustar un Formulario (Hijo) de otro formulario (Padre),
        //me da un efecto cliente/servidor con los formularios.
        public static void InscrustarEnPanel(this XtraForm formulario, Control panel)
        {
            // TopLevel must be false before the form is added to another control's Controls, since
            // a top-level form cannot be parented.
            formulario.TopLevel = false;
            formulario.FormBorderStyle = FormBorderStyle.None;
            formulario.Dock = DockStyle.Fill;
            formulario.Height = (int)(panel.Height*0.9);
            panel.Controls.Add(formulario);
        }
    }
}
