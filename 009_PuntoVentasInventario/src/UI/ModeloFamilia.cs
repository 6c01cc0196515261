/*
 * Holds one product family record, with its code, name, parent family and active flag, and gives
 * each property a column index and a title through ColumnaGridAttribute.
 */
using PuntoVentas.Common.UI;
using System;

namespace PuntoVentas.Inventario.UI
{
    public class ModeloFamilia
    {
        [ColumnaGridAttribute(Index = 0, TituloColumna = "Código")]
        public string codigo { get; set; }
        [ColumnaGridAttribute(Index = 1, TituloColumna = "Nombre Familia")]
        public string nombreFamilia { get; set; }
        [ColumnaGridAttribute(Index = 2, TituloColumna = "Familia Padre")]
        public string familia_Padre { get; set; }
        [ColumnaGridAttribute(Index = 4, TituloColumna = "Activo")]
        public Boolean Activo { get; set; }
    }
}
