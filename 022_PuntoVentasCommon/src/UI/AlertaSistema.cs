/*
 * Shows a transient alert popup with a title, message and image through one DevExpress
 * AlertControl shared by every instance. The constructors only capture the values, resolving the
 * image once via FrmDialogo.ElegirImagen, and Mostrar hands them to the shared control. The
 * shorter constructors pass a null owner and default to the Informacion image.
 */
using DevExpress.XtraBars.Alerter;
using System.Drawing;
using System.Windows.Forms;

namespace PuntoVentas.Common.UI
{
    public class AlertaSistema
    {
        public AlertaSistema(Form owner, string titulo, string mensaje, FrmDialogo.ImagenDialogo imagen)
        {
            _titulo = titulo;
            _mensaje = mensaje;
            _owner = owner;
            _imagen = FrmDialogo.ElegirImagen(imagen);
        }

        public AlertaSistema(string titulo, string mensaje, FrmDialogo.ImagenDialogo imagen)
            : this(owner: null, titulo: titulo, mensaje: mensaje, imagen: imagen)
        {

        }

        public AlertaSistema(string titulo, string mensaje)
            : this(titulo, mensaje, FrmDialogo.ImagenDialogo.Informacion)
        {
        }

        public void Mostrar()
        {
            alerta.Show(
                owner: _owner,
                caption: _titulo,
                text: _mensaje,
                image: _imagen);
        }
        

        private string _titulo;
        private string _mensaje;
        private Form _owner;
        private Bitmap _imagen;

        /// <summary>
        /// Because this control is static, its limits apply across all alerts: each alert closes
        /// itself after 3000 ms, and at most six show at once.
        /// </summary>
        private static AlertControl alerta =
            new AlertControl()
            {
                ShowPinButton = false,
                ShowToolTips = false,
                ShowCloseButton = true,
                AllowHotTrack = false,
                AutoFormDelay = 3000,
                FormDisplaySpeed = AlertFormDisplaySpeed.Moderate,
                FormMaxCount = 6,
                FormShowingEffect = AlertFormShowingEffect.SlideHorizontal
            };
    }
}
