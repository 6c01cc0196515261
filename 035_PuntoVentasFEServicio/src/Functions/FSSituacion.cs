/*
 * Moves stale documents out of the two situations coded "01" and "03": every such row issued at
 * least 30 minutes ago gets situation value 3, and one SaveChanges writes them all.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FSSituacion
    {
        public const string CODIGO_PENDIENTE = "01";
        public const string CODIGO_FALLIDO = "03";
        private PVSFEEntities _dbPvsfe;

        public FSSituacion()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        public async Task ValidarSituacionDocumento()
        {
            // The escaped colons are literal rather than the culture's time separator. At 10:45
            // local time the cutoff is 10:15; the comparison is on strings, so issue dates must
            // share this format and offset to order correctly.
            var FechaCorte = DateTime.Now.AddMinutes(-30).ToString("yyyy-MM-ddTHH\\:mm\\:sszzz");

            var result = await (from x in _dbPvsfe.fae_documento_principal.Include(x => x.fae_documento).Include(x => x.fae_tipo_estado)
                                where (x.fae_tipo_estado.tpe_codigo_cod == CODIGO_PENDIENTE || x.fae_tipo_estado.tpe_codigo_cod == CODIGO_FALLIDO) && (x.fae_documento.doc_fecha_emision_vrh.CompareTo(FechaCorte) <= 0)
                                select x).ToListAsync();

            foreach (var item in result)
            {
                item.dcp_situacion_int = 3;
            }
            _dbPvsfe.SaveChanges();

        }
    }

}
