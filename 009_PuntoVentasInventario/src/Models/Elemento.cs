/*
 * Holds one selectable item. Codigo and Descripcion carry grid column attributes and Seleccionado
 * carries a check-column attribute, while Id, pmdID, Cantidad and Agregativo have none and are
 * plain data.
 */
using System;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Inventario.Models
{

    #region Clases requeridas para documento Importar Artículos

    public class Elemento
    {
        public String Id { get; set; }
        public Guid pmdID { get; set; }
        [ColumnaGrid("Código", 0, 0, "", AnchoColumna = 120)]
        public String Codigo { get; set; }
        [ColumnaGrid("Descripción", 0, 0, "")]
        public String Descripcion { get; set; }
        public Decimal Cantidad { get; set; }
        public Byte Agregativo { get; set; }

        [ColumnaCheck]
        public Boolean Seleccionado { get; set; }

        
    }

    #endregion
}
