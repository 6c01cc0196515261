/*
 * Holds one row of a physical inventory count for display in a grid, extending
 * PlantillaConteoFisico. Each ColumnaGrid attribute gives a displayed value its column title and
 * position. The class only stores values: nothing here computes Diferencia, CostoUnitario or
 * CostoTotal.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Inventario.Models
{
    /// <summary>
    /// TABLA CONTEO FISICO ART
    /// </summary>

    public class ConteoFisicoArt : PlantillaConteoFisico
    {
        [ColumnaGrid(Index = 0, TituloColumna = "Estado")]
        public String Estado { get; set; }

        [ColumnaGrid(Index = 2, TituloColumna = "Nombre Artículo")]
        public String NombreArticulo
        {
            get
            {
                return _nombrearticulo;
            }
            set
            {
                // The name is limited to 200 characters. A null name is stored as an empty name.
                _nombrearticulo = Common.Util.MascarasUtil.TextFormateado(200, value ?? String.Empty, false);
            }
        }
        /// <summary>
        /// Backing store that the getter returns directly; it only ever holds values that already
        /// passed the length-limiting setter.
        /// </summary>
        private String _nombrearticulo { get; set; }

        [ColumnaGrid(Index = 4, TituloColumna = "Existencia Actual")]
        public decimal? ExistenciaActual { get; set; }

        [ColumnaGrid(Index = 5, TituloColumna = "Diferencia")]
        public Decimal? Diferencia { get; set; }

        [ColumnaGrid(Index = 6, TituloColumna = "Costo Unitario")]
        public Decimal? CostoUnitario { get; set; }

        [ColumnaGrid(Index = 7, TituloColumna = "Costo Total Diferencia")]
        public Decimal? CostoTotal { get; set; }

        /// <summary>
        /// MensajeError and art_id_idt carry no ColumnaGrid attribute, unlike the displayed values
        /// above.
        /// </summary>
        public String MensajeError { get; set; }

        public Guid art_id_idt { get; set; }
    }
}
