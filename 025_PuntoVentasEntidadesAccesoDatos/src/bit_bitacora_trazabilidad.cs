/*
 * Data holder whose text fields carry a table name, key text, a column list and before and after
 * data, all as strings. It also holds a timestamp, a long sequence value, three Guid values and
 * three virtual references to related objects.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class bit_bitacora_trazabilidad
    {
        public System.Guid bit_id_idt { get; set; }
        public string bit_tabla_sys { get; set; }
        public string bit_pk_sys { get; set; }
        public System.DateTime bit_fecha_hora_tmp { get; set; }
        public System.Guid fun_id_idt { get; set; }
        public System.Guid per_id_idt { get; set; }
        public System.Guid usr_id_idt { get; set; }
        public string bit_tipo_movimiento_chr { get; set; }
        /// <summary>
        /// Kept as plain strings; this class does not parse or validate their content.
        /// </summary>
        public string bit_datos_anteriores_sys { get; set; }
        public string bit_datos_nuevos_sys { get; set; }
        public string bit_columnas_sys { get; set; }
        /// <summary>
        /// A long, separate from the Guid key bit_id_idt; nothing in this class assigns or checks
        /// it.
        /// </summary>
        public long bit_consecutivo_idt { get; set; }
        public string bit_campo_pk { get; set; }
        public virtual seg_funcionalidad seg_funcionalidad { get; set; }
        public virtual seg_permiso seg_permiso { get; set; }
        public virtual seg_usuario seg_usuario { get; set; }
    }
}
