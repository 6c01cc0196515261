/*
 * Flat settings record made of byte flags, two short codes and three caption strings. It is linked
 * by lpv_id_idt to one inv_libro_precio_venta. It has no logic, so each value is read and written
 * exactly as stored.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    
    public class con_avanzada_inventario
    {
        public System.Guid avi_id_idt { get; set; }
        public byte avi_no_repite_codigo_2_3_articulos_boo { get; set; }
        public byte avi_muestra_articulo_inactivo_boo { get; set; }
        public byte avi_genera_codigo_automatico_boo { get; set; }
        public byte avi_oculta_articulo_stock_cero_boo { get; set; }
        public byte avi_rebaja_composicion_entradas_boo { get; set; }
        /// <summary>
        /// Any short value is accepted here; the meaning of each code is settled by the code that
        /// reads it.
        /// </summary>
        public short avi_tipo_costo_salidas_cte { get; set; }
        public string avi_titulo_campo_adicional_1_nbr { get; set; }
        public string avi_titulo_campo_adicional_2_nbr { get; set; }
        public string avi_titulo_campo_adicional_3_nbr { get; set; }
        /// <summary>
        /// Non-nullable key of the inv_libro_precio_venta below; a new instance holds Guid.Empty
        /// until it is set.
        /// </summary>
        public System.Guid lpv_id_idt { get; set; }
        public byte avi_articulo_gravado_boo { get; set; }
        public byte avi_muestra_costo_entrada_salida_boo { get; set; }
        public short avi_costo_mostrar_entradas_salidas_cte { get; set; }
        public byte avi_utiliza_sku_boo { get; set; }
        public byte avi_editar_precio_costo_promedio_boo { get; set; }
        public byte avi_nombre_articulo_repetido_boo { get; set; }
        public byte avi_inlcuye_tallas_colores_excel_boo { get; set; }
        public byte avi_carga_alternativa_excel_boo { get; set; }
    
        /// <summary>
        /// Virtual reference to the entity named by lpv_id_idt; the class does not keep the two in
        /// step.
        /// </summary>
        public virtual inv_libro_precio_venta inv_libro_precio_venta { get; set; }
    }
}
