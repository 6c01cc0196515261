/*
 * Display settings: byte flags, an image as a byte array, and decimal-place counts for amounts and
 * quantities.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_personalizar
    {
        public System.Guid psl_id_idt { get; set; }
        public byte psl_utiliza_imagen_fondo_boo { get; set; }
        public byte psl_imagen_estirada_boo { get; set; }
        /// <summary>
        /// Raw image bytes; null when no image has been stored.
        /// </summary>
        public byte[] psl_imagen_img { get; set; }
        public short psl_decimales_monto_cte { get; set; }
        public short psl_decimales_cantidad_cte { get; set; }
    }
}
