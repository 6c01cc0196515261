using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using System.Data.Entity;
using System.Linq.Expressions;

namespace PuntoVentas.Common.Core
{
    public class FormateaConsecutivosAnulados<TEntity> where TEntity : class
    {
        /// <summary>
        /// Shared across all callers and never cleared by this class; numbers added to it elsewhere
        /// are treated as taken.
        /// </summary>
        public static List<string> ListaTemporal = new List<string>();

        
        public static string ConsecutivoAnulado(string tabla, string consecutivo, string nombrePropiedad)
        {
            //parametros: tabla a consultar, consecutivo a anular, propiedad del consecutivo

            var query = new ControladorGenerico<TEntity>(true,true);

            // Padding to 12 and replacing the first two characters keeps the length at 12; "123"
            // becomes "000000000123" then "A-0000000123".
            if (consecutivo.Length < 12)
            {
                consecutivo = consecutivo.PadLeft(12, '0');
                consecutivo = "A-" + consecutivo.Substring(2, consecutivo.Length-2);
            }


            //se busca si el consecutivo ya existe en la tabla indicada
            var resultado = query.ConexionDB.Database.SqlQuery<string>("select top 1 tp." + nombrePropiedad + " from " + tabla + " tp where tp." + nombrePropiedad + "= @p0", consecutivo)
                .FirstOrDefault();

            //si el consecutio existe
            if (resultado != null || ListaTemporal.Contains(consecutivo))
            {
                //la información a retornar se guarda en 'consecutivoNuevo'
                var consecutivoNuevo = "A-" + consecutivo.Substring(2, consecutivo.Length - 2);
                // The loop counts the existing "A-" prefixes and adds one more, for example
                // "A-0000000123" becomes "A-A-00000123", trimming two characters from the start
                // each time.
                var consecutivoSinLetra = consecutivo;
                var letraAnulado = "";

                // At most six levels of prefix are tried in one pass.
                for (int i = 1; i <= 6; i++)
                {
                    var conta = i + i;
                    letraAnulado += "A-";
                    if (consecutivoSinLetra.Substring(0, 2).Contains("A-"))
                    {
                        consecutivoSinLetra = consecutivo.Substring(1*(conta), consecutivo.Length - 1*(conta));
                    }
                    else
                    {
                        consecutivoSinLetra = consecutivo.Substring(1*(conta), consecutivo.Length - 1*(conta));
                        consecutivoNuevo = letraAnulado + consecutivoSinLetra;
                        break;
                    }
                }

                // Recurses until a free number is found; each call opens a new context that is
                // never disposed.
                consecutivoNuevo = ConsecutivoAnulado(tabla, consecutivoNuevo, nombrePropiedad);
                return consecutivoNuevo;
            }

            //si llega a este punto el consecutivo está libre y se retorna
            return consecutivo;
        }

    }
}
