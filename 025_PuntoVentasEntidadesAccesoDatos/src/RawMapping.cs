/*
 * Defines flat row shapes for report screens, one class per report, with the inventory and
 * accounting reports grouped into regions. No class has a constructor, a method or a reference to
 * another class, so the property names and types are the whole contract. Unset non-nullable
 * properties read as their defaults (0, Guid.Empty, DateTime.MinValue), while nullable ones stay
 * null, so readers must check HasValue before using the nullable ones.
 */
using System;

namespace PuntoVentas.EntidadesAccesoDatos
{
    #region ReportesInventario

    /// <summary>
    /// Vista para la cabecera del reporte de Transacciones para facturas
    /// </summary>
    public class view_transacciones_factura
    {
        public string Terminal { set; get; }
        public string RNN { set; get; }
        public string Autorizacion { set; get; }
        public decimal Total { set; get; }
        public string Tarjeta { set; get; }
        /// <summary>
        /// Both identifiers are plain Guids, so a row built without them reads Guid.Empty rather
        /// than null, and nothing here marks which of the two is set.
        /// </summary>
        public Guid ID { set; get; }
        public Guid IdFactura { set; get; }
        public string PrintTagsTitulo { set; get; }
        public string PrintTags { set; get; }
        /// <summary>
        /// Total is required but both tax amounts are nullable, so a row can carry a total with no
        /// tax figures, and anything adding these must decide what null counts as.
        /// </summary>
        public decimal? trt_descuento_impuesto_imp { set; get; }
        public decimal? trt_importe_impuesto_imp { set; get; }
    }

    public class view_reporte_existencias_proveedor
    {
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public string NombreDepartamento { get; set; }
        public string UnidadMedida { get; set; }
        public decimal CantidadStock { get; set; }
        /// <summary>
        /// CantidadStock always holds a number (0 when unset), but the figure that includes
        /// reserved stock is nullable and can be missing on the same row.
        /// </summary>
        public decimal? CantidadStockConReservado { get; set; }
        public string NombreBodega { get; set; }
        public string NombreProveedor { get; set; }
        public string CodigoBodega { get; set; }
        public string CodigoProveedor { get; set; }
        public Guid IDBodega { set; get; }
        /// <summary>
        /// The warehouse id is required but the supplier id is nullable, so an article row may have
        /// no supplier, and grouping or filtering by supplier has to handle null.
        /// </summary>
        public Guid? IDProveedor { set; get; }
    }

    public class view_reporte_lotes_vencimiento
    {
        public Guid IdBodega { get; set; }
        public string NombreBodega { get; set; }
        public Guid? IdDepartamento { get; set; }
        public string NombreDepartamento { get; set; }
        public Guid IdArticulo { get; set; }
        public string CodigoArticulo { get; set; }
        public string NombreArticulo { get; set; }
        public string Lote { get; set; }
        /// <summary>
        /// FechaVencimiento is not nullable, so a lot without a set date reads as DateTime.MinValue
        /// and sorts first rather than being skipped.
        /// </summary>
        public DateTime FechaVencimiento { get; set; }
        public decimal Cantidadinicial { get; set; }
        /// <summary>
        /// Cantidadinicial and CantidadActual are independent decimals, and nothing in this class
        /// requires the current amount to stay at or below the initial one.
        /// </summary>
        public decimal CantidadActual { get; set; }
    }

    /// <summary>
    /// Se utiliza para el reporte de Estados de cuenta de clientes, no se debe cambiar
    /// </summary>
    public class view_reporte_estado_cuenta_cliente
    {
        public Guid Id { get; set; }
        public Guid? IdCliente { get; set; }
        public string NombreCliente { get; set; }
        public DateTime Fecha { get; set; }
        public string Movimiento { get; set; }
        public string Comprobante { get; set; }
        public string Nota { get; set; }
        /// <summary>
        /// Debe, Haber and SaldoFactura are non-nullable and read as 0 when unset, so a row never
        /// needs a null check before arithmetic on them.
        /// </summary>
        public decimal Debe { get; set; }
        public decimal Haber { get; set; }
        public decimal SaldoFactura { get; set; }
    }

    /// <summary>
    /// Usado para el reporte de compras netas
    /// </summary>
    public class view_reporte_compras_netas
    {
        /// <summary>
        /// Here the date and every money column are nullable while IdProveedor is required, so a
        /// purchase row can list a supplier with no date or amounts.
        /// </summary>
        public DateTime? FechaHora { get; set; }
        public string Movimiento { get; set; }
        public string ProveedorCodigo { get; set; }
        public string ProveedorNombre { get; set; }
        public string Comprobante { get; set; }
        public decimal? TotalGravado { get; set; }
        public decimal? TotalExento { get; set; }
        public decimal? Impuestos { get; set; }
        public decimal? ImporteTotal { get; set; }
        public Guid IdProveedor { get; set; }
    }

    #endregion

    #region Reportes Contabilidad

    /// <summary>
    /// Usado para la Consulta/Impresión de recibos por Cliente y fecha
    /// </summary>
    public class view_recibos_cliente_fecha
    {
        /// <summary>
        /// The receipt date is required, but each payment-method amount and total are nullable, so
        /// a receipt paid one way has nulls in the other columns, not zeros, unless the source sets
        /// zeros.
        /// </summary>
        public DateTime crc_fecha_hora_tmp { get; set; }
        public string crc_comprobante_cpb { get; set; }
        public decimal? efectivo { get; set; }
        public decimal? cheque { get; set; }
        public decimal? tarjeta { get; set; }
        public decimal? NotaCredito { get; set; }
        public decimal? total { get; set; }
        public string numeroCheque { get; set; }
        public string cli_codigo_cod { get; set; }
        public string cli_nombre_dsc { get; set; }
        public Guid cli_id_idt { get; set; }
        public decimal? transferencia { get; set; }
    }

    #endregion

    public class view_reporte_compras_resumido
    {
        public DateTime FechaHora { set; get; }
        public string ProveedorNombre { get; set; }
        public string Comprobante { get; set; }
        /// <summary>
        /// The two subtotals and ImporteTotal further down are non-nullable, while Descuento, the
        /// gravado/exento totals and Impuestos are nullable, so only the non-nullable ones are safe
        /// to add without null checks.
        /// </summary>
        public decimal SubttotalGravado { get; set; }
        public decimal SubtotalExento { get; set; }
        public decimal? Descuento { get; set; }
        public decimal? TotalGravado { get; set; }
        public decimal? TotalExento { get; set; }
        public decimal? Impuestos { get; set; }
        public decimal ImporteTotal { get; set; }
        public Guid IdProveedor { get; set; }
        /// <summary>
        /// Anulada is a byte, not a bool, so a filter on it must compare against a number.
        /// </summary>
        public byte Anulada { get; set; }
        public Guid IdCompra { get; set; }
    }

    public class View_Reporte_General_Inventario
    {
        public Guid id_articulo { get; set; }
        public string sku_articulo { get; set; }
        public string nombre_articulo { get; set; }
        public Guid id_proveedor { get; set; }
        public Guid? id_color { get; set; }
        public Guid? id_talla { get; set; }
        public System.DateTime fecha_ingreso { get; set; }
        public byte estado_articulo { get; set; }
        public string codigo_2_articulo { get; set; }
        public string codigo_3_articulo { get; set; }
        public string codigo_4_articulo { get; set; }
        public Guid id_producto { get; set; }
        public byte articulo_gravado { get; set; }
        public Guid? id_unidad_medida { get; set; }
        public string nombre_bodega { get; set; }
        public string codigo_bodega { get; set; }
        public string nombre_ubicacion { get; set; }
        public string color { get; set; }
        public string talla { get; set; }
        public string nombre_producto { get; set; }
        public string codigo_barras_producto { get; set; }
        public string nombre_familia { get; set; }
        /// <summary>
        /// codigo_familia is typed as a nullable Guid, unlike the string codes of the bodega and
        /// the article.
        /// </summary>
        public Guid? codigo_familia { get; set; }
        public string nombre_libro_precio { get; set; }
        /// <summary>
        /// Nullable&lt;decimal&gt; and decimal? are the same type, so the stock columns and the
        /// price columns behave alike, and any of them may be null.
        /// </summary>
        public Nullable<decimal> stock_articulo { get; set; }
        public Nullable<decimal> stock_prefacturas_articulo { get; set; }
        public Nullable<decimal> stock_apartados_articulo { get; set; }
        /// <summary>
        /// These flags are bytes, so a test on them compares numbers rather than reading a bool.
        /// </summary>
        public byte articulo_en_promocion { get; set; }
        public byte activo { get; set; }
        public decimal? precio_sin_iv { get; set; }
        public decimal? precio_con_iv { get; set; }
        public Guid? idLibroPrecio { set; get; }
    }
}
