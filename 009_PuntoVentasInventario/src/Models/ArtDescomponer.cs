/*
 * Carries an ArtId, sku and ArtNombre with the sp_obtiene_und_art_descomp_Result rows for that
 * item; the list starts empty, so Lista is never null unless a caller assigns null.
 */
using System;
using System.Collections.Generic;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Inventario.Models
{
    public class ArtDescomponer
    {
        public Guid ArtId { get; set; }
        public string sku { get; set; }
        public string ArtNombre { get; set; }
        private List<sp_obtiene_und_art_descomp_Result> lista = new List<sp_obtiene_und_art_descomp_Result>();
        public List<sp_obtiene_und_art_descomp_Result> Lista { get { return this.lista; } set { this.lista = value; } }
    }
}
