/*
 * Asks the user through a FrmDialogo whether to print as a ticket or as a graphic, and turns the
 * answer into a TipoImpresion. SeleccionarTipo picks the prompt text from tipoComprobante, then
 * reads the DialogResult: OK means Ticket and Cancel means Grafica.
 */
using System.Windows.Forms;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Clase auxiliar para la seleacion de tipo de impresion
    /// </summary>
    public static class SeleccionaTipoImpresion
    {
        /// <summary>
        /// Metodo estatico para seleccionar los tipos de impresion
        /// </summary>
        public static TipoImpresion SeleccionarTipo(string tipoComprobante = "")
        {
            var msj = new FrmDialogo(new System.Drawing.Size(163, 32));

            DialogResult resultado;
            // An empty string, which is the default, shows the general message, "Devolucion" shows
            // the return message, and any other value, null included, falls to the credit-note
            // message.
            switch (tipoComprobante)
            {
                case "":
                    {
                        resultado = msj.Show(StringFormsUtil._genTitMsnTipoImpresion, StringFormsUtil._genMsjSeleccionarTipoImpresion,
                          FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.TiposImpresion);
                        break;
                    }
                case "Devolucion":
                    {
                        resultado = msj.Show(StringFormsUtil._genTitMsnTipoImpresion,
                                             StringFormsUtil._genMsjSeleccionarTipoImpresionDevolucion
                                             , FrmDialogo.ImagenDialogo.Pregunta,
                                             FrmDialogo.BotonDialogo.TiposImpresion);
                        break;
                    }
                default:
                    {
                        resultado = msj.Show(StringFormsUtil._genTitMsnTipoImpresion,
                                               StringFormsUtil._genMsjSeleccionarTipoImpresionNotaCredito
                                               , FrmDialogo.ImagenDialogo.Pregunta,
                                               FrmDialogo.BotonDialogo.TiposImpresion);
                        break;
                    }
            }
            
            if (resultado == DialogResult.OK)
            {
                return TipoImpresion.Ticket;
            }

            if (resultado == DialogResult.Cancel)
            {
                return TipoImpresion.Grafica;
            }
            // Any other result, such as the dialog being closed without OK or Cancel, falls back
            // to Ticket, so the method always returns a type.
            return TipoImpresion.Ticket;
        }
    }
}
