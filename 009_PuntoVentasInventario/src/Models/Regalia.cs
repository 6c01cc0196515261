/*
 * Holds one row relating an article to an entry by Guid ids, with a quantity and a discount. Only
 * codigo and artNombre are declared as grid columns, and Seleccionado is marked as a check column.
 */
using FastReport;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using System;

namespace PuntoVentas.Inventario.Models
{
    public class Regalia
    {
        public Guid prr_id_idt { get; set; }
        public Guid prm_id_idt { get; set; }
        public Guid art_id_idt { get; set; }
        public decimal prr_cantidad_ctd { get; set; }
        public decimal prr_descuento_prc { get; set; }

        [ColumnaGrid("Código", 0, 0, "", AnchoColumna = 120)]
        public string codigo { get; set; }
        [ColumnaGrid("Nombre", 0, 0, "")]
        public string artNombre { get; set; }

        [ColumnaCheck]
        public bool Seleccionado { get; set; }
    }
}
