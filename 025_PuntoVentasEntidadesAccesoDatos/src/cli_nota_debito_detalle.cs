/*
 * Maps one line of a debit note, holding its quantity, description, amount and percentage, and
 * ties it to its parent note by cnd_id_idt and the cli_nota_debito navigation property.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    public class cli_nota_debito_detalle
    {
        public System.Guid ndd_id_idt { get; set; }
        public decimal ndd_cantidad_ctd { get; set; }
        public string ndd_descripcion_dsc { get; set; }
        public decimal ndd_importe_imp { get; set; }
        public decimal ndd_porcentaje_prc { get; set; }
        public System.Guid cnd_id_idt { get; set; }

        public virtual cli_nota_debito cli_nota_debito { get; set; }
    }
}
