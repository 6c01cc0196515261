/*
 * Deducts stock from an article's expiry-dated lots in one warehouse, consuming the
 * earliest-expiring lots first, through an Entity Framework context that is either created for the
 * logged-in user or passed in so several operations can share one save.
 */
namespace PuntoVentas.Common.Modelos
{
    using System;
    using System.Linq;
    using EntidadesAccesoDatos;
    using Core;
    using Seguridad.Core;

    public class LotesVencimiento
    {
        private CYLERIXEntities _contexto;

        public Guid idArt { get; set; }
        public Guid idLote { get; set; }
        public string codigo { get; set; }
        public string nombreLote { get; set; }
        public DateTime fechaVencimiento { get; set; }
        public decimal cantidadInicial { get; set; }
        public decimal cantidadActual { get; set; }
        public decimal cantidadRebajar { get; set; }

        /// <summary>
        /// Builds its own context tagged with the logged-in user's id, so a user must already be
        /// logged in when this constructor runs.
        /// </summary>
        public LotesVencimiento()
        {
            TracingData tcData = new TracingData();
            tcData.idUsuario = GestorUsuarios.UsuarioLogeado.Id;
            _contexto = DataBaseProvider.GetNewDBInstance(tcData, true);
        }

        public LotesVencimiento(CYLERIXEntities contexto)
        {
            _contexto = contexto;
        }

        public void RebajarExistenciasLote(Guid IdArticulo, Guid IdBodega, decimal cantidad, bool guardarCambios)
        {
            // Lots that expire sooner are drained first, and on equal dates the smaller remainder
            // goes first. For example, 10 units over lots holding 4 and 8 leave 0 and 2.
            var queryRebajarExistencias = _contexto.inv_lote_vencimiento
                .Where(l => l.art_id_idt == IdArticulo
                && l.bod_id_idt == IdBodega)
                .OrderBy(l => l.lve_fecha_vencimiento_fch)
                .ThenBy(l => l.lve_cantidad_actual_ctd);

            foreach (var rBE in queryRebajarExistencias)
            {
                decimal  rebajar = 0;
                if (cantidad <= rBE.lve_cantidad_actual_ctd)
                {
                    rebajar = cantidad;
                    rBE.lve_cantidad_actual_ctd -= cantidad;
                }
                else
                {
                    rebajar = rBE.lve_cantidad_actual_ctd;
                    rBE.lve_cantidad_actual_ctd = 0;
                }

                cantidad -= rebajar;
            }

            // When false, the edits stay only tracked in the context until whoever owns it saves.
            if (guardarCambios)
            {
                _contexto.SaveChanges();
            }
        }
    }
}
