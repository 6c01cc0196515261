/*
 * Defines the data shapes for moving stock between stores: a movement header with its detail
 * lines, summaries of pending receptions, payloads for sending and confirming received stock, and
 * descriptions of stores and per-store stock. Each detail links back to its header through
 * MovimientoStockId and the MovimientoStock reference, and to an article through art_id_idt and
 * inv_articulo.
 */
namespace PuntoVentas.Centralizacion.Model
{
    using System;
    using System.Collections.Generic;
    using System.Dynamic;

    public class MovimientoStock
    {
        public Guid MovimientoStockId { get; set; }
        public Guid IdStoreSender { get; set; }
        public Guid IsStoreTaget { get; set; }
        public int Consecutivo { get; set; }
        public DateTime FechaHora { get; set; }
        public bool Recibido { get; set; }
        public ICollection<MovimientoStockDetalle> MovimientoStockDetalle { get; set; }
    }

    public class MovimientoStockDetalle
    {
        public Guid MovimientoStockDetalleId { get; set; }
        public Guid MovimientoStockId { get; set; }
        public Guid art_id_idt { get; set; }
        public decimal Cantidad { get; set; }
        /// <summary>
        /// Nullable, unlike Cantidad, so a detail line can exist with no received quantity recorded
        /// yet.
        /// </summary>
        public decimal? CantidadRecibida { get; set; }
        public MovimientoStock MovimientoStock { get; set; }
        public PuntoVentas.EntidadesAccesoDatos.inv_articulo inv_articulo { get; set; }
    }

    public class RemainingReceptionModel
    {
        public Guid Id { get; set; }
        public string Voucher { get; set; }
        public DateTime PublishDate { get; set; }
        public string FromStoreName { get; set; }
        public int? FromStoreCode { get; set; }
    }

    public class StockReceivedModel
    {
        public Guid IdMovimiento { get; set; }
        public List<StockReceivedModelDetail> Detalle { get; set; }
    }

    public class StockReceivedModelDetail
    {
        public Guid IdDetalle { get; set; }
        public decimal Cantidad { get; set; }
    }

    /// <summary>
    /// Names only the target store; unlike MovimientoStock, it has no sender id, consecutive number
    /// or timestamp.
    /// </summary>
    public class StockSendModel
    {
        public Guid IdTargetStore { get; set; }
        public List<StockSendModelDetail> Detalle { get; set; }
    }

    public class StockSendModelDetail
    {
        public Guid IdArticulo { get; set; }
        public decimal Cantidad { get; set; }
    }

    public class StoreModel
    {
        public Guid storeId { get; set; }
        public Guid retailerId { get; set; }
        public string code { get; set; }
        public int storeNumber { get; set; }
        public string name { get; set; }
        public bool active { get; set; }
        /// <summary>
        /// Kept as a string rather than a DateTime, so no date parsing or validation happens in
        /// this model.
        /// </summary>
        public string lastSync { get; set; }
    }

    public class StoreStockModel
    {
        public string StoreName { get; set; }
        public int StoreCode { get; set; }
        public decimal Stock { get; set; }
    }

    public class Voucher
    {
        /// <summary>
        /// Wraps a single string under the lowercase property name voucher.
        /// </summary>
        public string voucher { get; set; }
    }
}
