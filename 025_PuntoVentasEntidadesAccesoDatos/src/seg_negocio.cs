/*
 * A stand-alone record with no virtual references and no constructor, keyed by neg_id_idt.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class seg_negocio
    {
        public System.Guid neg_id_idt { get; set; }
        public string neg_nombre_dsc { get; set; }
        public string neg_cedula_juridica { get; set; }
        /// <summary>
        /// A short, so the type does not fix which values are allowed.
        /// </summary>
        public short neg_regimen { get; set; }
        public string neg_email { get; set; }
        public string neg_sitio_web { get; set; }
        /// <summary>
        /// Binary image data; null until assigned.
        /// </summary>
        public byte[] neg_logotipo_img { get; set; }
        public string neg_codigo_casa_matriz_cod { get; set; }
        public string neg_nombre_casa_matriz_nbr { get; set; }
        public string neg_direccion_casa_matriz_dsl { get; set; }
    }
}
