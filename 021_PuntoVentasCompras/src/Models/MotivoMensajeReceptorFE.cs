/*
 * Pairs an integer code with a description and supplies a fixed list of three such pairs.
 */
using System.Collections.Generic;

namespace PuntoVentas.Compras.Models
{
    public class MotivoMensajeReceptorFE
    {
        public int Codigo { get; set; }
        public string Descripcion { get; set; }

        /// <summary>
        /// Builds a new list on each call, so a caller can change the returned list without
        /// affecting what later calls return.
        /// </summary>
        public static List<MotivoMensajeReceptorFE> ObtenerListaMotivos()
        {
            List<MotivoMensajeReceptorFE> lista = new List<MotivoMensajeReceptorFE>() { 
                new MotivoMensajeReceptorFE() {
                    // Codes run 1 to 3 in list order, so a code minus one gives its index.
                    Codigo=1,
                    Descripcion="Aceptado"
                },
                new MotivoMensajeReceptorFE() {
                    Codigo=2,
                    Descripcion="Aceptación parcial"
                },
                new MotivoMensajeReceptorFE() {
                    Codigo=3,
                    Descripcion="Rechazado"
                }
            };

            return lista;
        }
    }
}
