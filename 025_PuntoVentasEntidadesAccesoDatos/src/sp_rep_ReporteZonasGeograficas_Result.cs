/*
 * Property holder with no logic that flattens up to five zone levels into one object; each of the
 * N1 to N5 groups repeats the same five members: id, description, parent id, country name and zone
 * description.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class sp_rep_ReporteZonasGeograficas_Result
    {
        /// <summary>
        /// Every member is nullable or a string, so any level's group may be null. The parent ids
        /// are plain values, and nothing here checks that a level's parent matches the level above
        /// it.
        /// </summary>
        public Nullable<System.Guid> N1_zge_id_idt { get; set; }
        public string N1_zge_descripcion_dsc { get; set; }
        public Nullable<System.Guid> N1_zge_id_padre_idt { get; set; }
        public string N1_pas_nombre_nbr { get; set; }
        public string N1_zad_descripcion_dsc { get; set; }
        public Nullable<System.Guid> N2_zge_id_idt { get; set; }
        public string N2_zge_descripcion_dsc { get; set; }
        public Nullable<System.Guid> N2_zge_id_padre_idt { get; set; }
        public string N2_pas_nombre_nbr { get; set; }
        public string N2_zad_descripcion_dsc { get; set; }
        public Nullable<System.Guid> N3_zge_id_idt { get; set; }
        public string N3_zge_descripcion_dsc { get; set; }
        public Nullable<System.Guid> N3_zge_id_padre_idt { get; set; }
        public string N3_pas_nombre_nbr { get; set; }
        public string N3_zad_descripcion_dsc { get; set; }
        /// <summary>
        /// A further level would need a full group of five members following this naming pattern.
        /// </summary>
        public Nullable<System.Guid> N4_zge_id_idt { get; set; }
        public string N4_zge_descripcion_dsc { get; set; }
        public Nullable<System.Guid> N4_zge_id_padre_idt { get; set; }
        public string N4_pas_nombre_nbr { get; set; }
        public string N4_zad_descripcion_dsc { get; set; }
        public Nullable<System.Guid> N5_zge_id_idt { get; set; }
        public string N5_zge_descripcion_dsc { get; set; }
        public Nullable<System.Guid> N5_zge_id_padre_idt { get; set; }
        public string N5_pas_nombre_nbr { get; set; }
        public string N5_zad_descripcion_dsc { get; set; }
    }
}
