/*
 * Copies serial numbers for a detail line from a view into fae_detalle_series and formats the
 * stored ones as text.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using System;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FSerie
    {
        /// <summary>
        /// Rows are only added to db, not saved, so the caller's SaveChanges writes them. The view
        /// is read without tracking, and each match gets a new Guid key.
        /// </summary>
        public void NuevaSerieTemporal(PVSFEEntities db, ViewsFEEntities DbVistas, Guid DetalleId, string NumeroComprobante, string TipoComprobante, long NumeroLinea)
        {
            var series = DbVistas.view_fe_detalle_series
                .Where(x => x.Comprobante == NumeroComprobante
                && x.NumeroLinea == NumeroLinea
                && x.TipoComprobante == TipoComprobante).AsNoTracking().ToList();

            foreach (var fila in series)
            {
                var serie = new fae_detalle_series();
                serie.dsr_id_idt = Guid.NewGuid();
                serie.dsr_numero_serie_nbr = fila.Serie;
                serie.det_id_idt = DetalleId;
                db.fae_detalle_series.Add(serie);
            }
        }

        public string ObtenerSeries(PVSFEEntities db, Guid DetalleId)
        {
            var sb = new StringBuilder();
            var Series = db.fae_detalle_series.Where(x => x.det_id_idt == DetalleId).ToList();
            if (Series.Count > 0)
            {
                foreach (var item in Series)
                {
                    sb.AppendLine($"{"# de serie: "}{ item.dsr_numero_serie_nbr}");
                }
                // Drops the final line break: series A1 and B2 give "# de serie: A1", a newline,
                // then "# de serie: B2". No rows give an empty string.
                return sb.ToString().Substring(0, sb.ToString().LastIndexOf(Environment.NewLine));
            }
            else return string.Empty;
        }
    }
}
