/*
 * Carries one record in sixteen public read-write properties and has no behavior of its own.
 * Because the class is partial, other declarations of it can add members without editing these.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_Consulta_Movimientos_Result
    {
        /// <summary>
        /// This is Nullable&lt;Guid&gt;, so an absent value is null rather than Guid.Empty. Check
        /// HasValue before reading Value, or the read throws InvalidOperationException.
        /// </summary>
        public Nullable<System.Guid> mar_bodega_origen_idt { get; set; }
        public Nullable<System.Guid> mar_bodega_destino_idt { get; set; }
        public System.Guid id { get; set; }
        public string comentario { get; set; }
        public string tipo_movimiento { get; set; }
        public System.Guid Iduser { get; set; }
        public System.DateTime fecha { get; set; }
        public decimal cantidad { get; set; }
        public string articulo { get; set; }
        public string usrnomb { get; set; }
        public string cod_articulo { get; set; }
        /// <summary>
        /// This is a byte, not a bool, so it can hold any value from 0 to 255 and tests must
        /// compare it to numbers.
        /// </summary>
        public byte anulada { get; set; }
        public short codigo { get; set; }
        public System.Guid color { get; set; }
        public System.Guid talla { get; set; }
        public string ComprobanteT { get; set; }
    }
}
