using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;

namespace PuntoVentas.Impresion
{
    /// <summary>
    /// The ticket printer at the configured location (UbicacionImpresora): a printer share, a
    /// port or a file path. The ticket's text and escape codes are written to it as raw bytes.
    /// </summary>
    public class Impresora
    {
        private readonly string ubicacion;

        public Impresora(string ubicacion)
        {
            this.ubicacion = ubicacion;
        }

        /// <summary>
        /// Writes the ticket once per copy; false when the location cannot be written.
        /// </summary>
        public bool Imprimir(Ticket ticket, int copias = 1)
        {
            try
            {
                byte[] datos = Encoding.Default.GetBytes(ticket.LineasTicket.ToString());
                using (FileStream salida = new FileStream(ubicacion, FileMode.Append, FileAccess.Write))
                {
                    for (int i = 0; i < copias; i++)
                        salida.Write(datos, 0, datos.Length);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public Task<bool> ImprimirAsync(Ticket ticket, int copias = 1)
        {
            return Task.Run(() => Imprimir(ticket, copias));
        }

        /// <summary>
        /// True when the configured printer location can be opened for writing.
        /// </summary>
        public static bool ProbarConexion()
        {
            try
            {
                using (new FileStream(Configuracion.Core.Configuracion.Instancia(false).Impresion.UbicacionImpresora, FileMode.Append, FileAccess.Write)) { }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static Task<bool> AbrirCajon()
        {
            return Ticket.AbrirCajon();
        }
    }
}
