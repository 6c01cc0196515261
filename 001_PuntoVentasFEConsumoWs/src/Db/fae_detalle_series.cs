/*
 * Holds one serial number string together with the Guid of its detail row, and can also reference
 * that fae_detalle object directly.
 */
using System;

namespace PuntoVentas.FE.ConsumoWs.Db {
    public class fae_detalle_series {

        public Guid dsr_id_idt { get; set; }
        public string dsr_numero_serie_nbr { get; set; }
        public Guid det_id_idt { get; set; }

        public virtual fae_detalle fae_detalle { get; set; }
    }
}
