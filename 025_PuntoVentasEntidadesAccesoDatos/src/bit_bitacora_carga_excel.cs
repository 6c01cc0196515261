/*
 * Data holder of a Guid key, a timestamp, three text fields and a short count, with no references
 * to other objects.
 */
using System;
namespace PuntoVentas.EntidadesAccesoDatos
{
    public class bit_bitacora_carga_excel
    {
        public System.Guid bce_id_idt { get; set; }
        public System.DateTime bce_fecha_hora_tmp { get; set; }
        public string bce_usuario_dsc { get; set; }
        public string bce_formulario_dsc { get; set; }
        public string bce_computadora_dsc { get; set; }
        /// <summary>
        /// A short holds at most 32767, so a larger count cannot be stored here.
        /// </summary>
        public short bce_cantidad_registros_cte { get; set; }
    }
}
