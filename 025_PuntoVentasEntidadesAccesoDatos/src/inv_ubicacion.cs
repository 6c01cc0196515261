/*
 * Lookup record with a description, an observation and a byte flag. inv_stock_articulo_bodega rows
 * may point to it through their nullable ubi_id_idt, and the constructor starts that set empty.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    
    public class inv_ubicacion
    {
        public inv_ubicacion()
        {
            this.inv_stock_articulo_bodega = new HashSet<inv_stock_articulo_bodega>();
        }
    
        public System.Guid ubi_id_idt { get; set; }
        public string ubi_descripcion_dsc { get; set; }
        public string ubi_observacion_dsl { get; set; }
        public byte ubi_estado_boo { get; set; }
    
        public virtual ICollection<inv_stock_articulo_bodega> inv_stock_articulo_bodega { get; set; }
    }
}
