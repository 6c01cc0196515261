using System;
using System.IO;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.ConsumoWs;
using PuntoVentas.FE.Servicio.Functions;

namespace PuntoVentas.Tests.FacturacionElectronica
{
    static class Parametros
    {
        /// <summary>
        /// The FE libraries read Parameters.config beside themselves, as it stands beside the
        /// program; xunit runs shadow copies, each assembly in a folder of its own.
        /// </summary>
        public static void JuntoALasLibrerias()
        {
            string origen = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parameters.config");
            foreach (var libreria in new[] { typeof(BaseDatos).Assembly, typeof(LDocumento).Assembly, typeof(FDocumento).Assembly })
            {
                string destino = Path.Combine(Path.GetDirectoryName(libreria.Location), "Parameters.config");
                if (destino != origen) File.Copy(origen, destino, true);
            }
        }

        /// <summary>
        /// Removes the documents a test stored: the service copies only the sales numbered above
        /// the highest stored number (compared as text), which a test's number would hide.
        /// </summary>
        public static void Quitar(params Guid[] documentos)
        {
            using (var db = new BaseDatos().ObtenerPVSFEDb())
            {
                db.fae_documento_principal.RemoveRange(db.fae_documento_principal.Where(x => documentos.Contains(x.dcp_id_idt)));
                db.SaveChanges();
            }
        }
    }
}
