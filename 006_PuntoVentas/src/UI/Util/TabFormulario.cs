/*
 * A tab page that also holds an authenticated form and a Modulo.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Seguridad.Modelos;
using DevExpress.XtraTab;

namespace PuntoVentas.UI.Util
{
    public class TabFormulario : XtraTabPage
    {
        public FormularioUsuarioAutenticado Formulario { get; set; }
        public Modulo Modulo { get; set; }
    }
}
