/*
 * Holds a set of plain text fields that belong to one seg_tienda. tda_id_idt is a non-nullable
 * Guid, so every instance carries a value, which is Guid.Empty if it is never set.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_informacion_impositiva_hn
    {
        public System.Guid iih_id_idt { get; set; }
        /// <summary>
        /// None of the string fields below is limited in length or format by its type.
        /// </summary>
        public string iih_obligado_tributario_cod { get; set; }
        public string iih_rtn_cod { get; set; }
        public string iih_nombre_comercial_dsl { get; set; }
        public string iih_razon_social_dsl { get; set; }
        public string iih_direccion_dsl { get; set; }
        public string iih_telefono_tel { get; set; }
        public string iih_correo_dsc { get; set; }
        public System.Guid tda_id_idt { get; set; }
    
        public virtual seg_tienda seg_tienda { get; set; }
    }
}
