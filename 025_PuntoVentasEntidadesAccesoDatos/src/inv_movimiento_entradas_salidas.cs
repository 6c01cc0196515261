/*
 * A flat mutable record with no links to other classes. It puts Guid, text, date, quantity and
 * flag fields in one object, so a single instance carries values that the linked classes spread
 * over several records. Nothing here validates or computes any value.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;

    public class inv_movimiento_entradas_salidas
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
        public byte anulada { get; set; }
        public short codigo { get; set; }
        public System.Guid color { get; set; }
        public System.Guid talla { get; set; }
        public string ComprobanteT { get; set; }

    }
}
