/*
 * Carries an ArtId, sku, ArtNombre and CantidadRequerida together with the
 * sp_obtiene_und_art_comp_Result rows for that item.
 */
using System;
using System.Collections.Generic;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Inventario.Models
{
    public class ArtComponer
    {
        public Guid ArtId { get; set; }
        public string sku { get; set; }
        public string ArtNombre { get; set; }
        public int CantidadRequerida { get; set; }
        /// <summary>
        /// Starts as an empty list, so Lista is never null unless a caller assigns null.
        /// </summary>
        private List<sp_obtiene_und_art_comp_Result> lista = new List<sp_obtiene_und_art_comp_Result>();
        public List<sp_obtiene_und_art_comp_Result> Lista { get { return this.lista; } set { this.lista = value; } }
    }
}
