/*
 * Declares the same sixteen property names and types as sp_Consulta_Movimientos_Result, but as a
 * separate type. Moving data between the two means copying it property by property.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public partial class sp_Consulta_Movimientos_principal_Result
    {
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
        /// Because this is a byte rather than a bool, tests must compare it to numbers such as 0 or
        /// 1, not to true or false.
        /// </summary>
        public byte anulada { get; set; }
        public short codigo { get; set; }
        /// <summary>
        /// color and talla are non-nullable Guid, so an unset value reads as Guid.Empty, unlike the
        /// nullable mar_bodega_ properties.
        /// </summary>
        public System.Guid color { get; set; }
        public System.Guid talla { get; set; }
        public string ComprobanteT { get; set; }
    }
}
