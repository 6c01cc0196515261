/*
 * Builds a printable supplier credit-note model from a stored credit-note entity. ConvertirAModelo
 * reads the note's own amounts and runs separate queries through ControladorGenerico for the
 * supplier name, a phone contact, the linked purchase's visible number and the note's line items.
 * Each helper creates its own controller, so one conversion issues several independent queries.
 * The instance it is called on is left unchanged; the result is a new object.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace PuntoVentas.Impresion.Modelos
{
    public class NotaCreditoProveedor
    {
        public DateTime Fecha { get; set; }
        public string Comprobante { get; set; }
        public string NombreProveedor { get; set; }
        public string ContactoProveedor { get; set; }
        public string Concepto { get; set; }
        public string ComprobanteFactura { get; set; }
        public decimal SubTotal { get; set; }
        public decimal Impuestos { get; set; }
        public decimal Total { get; set; }
        public List<DetalleArticulosGenerico> Detalles { get; set; }
        /// <summary>
        /// Starts with an empty list so Detalles is never null on a freshly built object.
        /// </summary>
        public NotaCreditoProveedor()
        {
            this.Detalles = new List<DetalleArticulosGenerico>();
        }

        /// <summary>
        /// The supplier is looked up once here for its name and again inside
        /// ObtenerContactoProveedor for its contact; Concepto is always the same fixed text rather
        /// than a field of the note, and SubTotal takes the note's amount before discount.
        /// </summary>
        public NotaCreditoProveedor ConvertirAModelo(com_nota_credito_proveedor nota)
        {
            com_proveedor oProveedor = ObtenerProveedor(nota.pro_id_idt);
            return new NotaCreditoProveedor()
            {
                Comprobante = nota.ncp_comprobante_cpb,
                ComprobanteFactura = ObtenerComprobanteCompra(nota.com_id_idt),
                Concepto = StringFormsUtil._proTextConceptonota,
                ContactoProveedor = ObtenerContactoProveedor(nota.pro_id_idt),
                Fecha = nota.ncp_fecha_creacion_fch,
                Impuestos = nota.ncp_impuesto_imp,
                NombreProveedor = oProveedor.pro_nombre_nbr,
                SubTotal = nota.ncp_subtotal_sin_descuento_imp,
                Total = nota.ncp_monto_imp,
                Detalles = this.ObtenerDetalleNota(nota.ncp_id_idt)
            };
        }

        /// <summary>
        /// Returns the purchase's visible receipt number, or an empty string when the note has no
        /// linked purchase or no purchase matches the id.
        /// </summary>
        private string ObtenerComprobanteCompra(Guid? IdCompra)
        {
            if (IdCompra.HasValue)
            {
                ControladorGenerico<com_compra> controlador = new ControladorGenerico<com_compra>(true, true);
                com_compra oCompra = controlador.GetFuenteDatos().Where(c => c.com_id_idt == IdCompra).FirstOrDefault();
                if (oCompra != null)
                {
                    return oCompra.com_comprobante_visual_nbr;
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Keeps only lines with a positive quantity, so zero or negative lines are left off the
        /// printout. The unit price is the line subtotal without tax divided by the quantity, so a
        /// subtotal of 30 over a quantity of 3 gives 10, while Total copies the stored line total.
        /// </summary>
        private List<DetalleArticulosGenerico> ObtenerDetalleNota(Guid IdNota)
        {
            List<DetalleArticulosGenerico> retorno = new List<DetalleArticulosGenerico>();
            List<com_nota_credito_proveedor_detalle> Lista = this.ObternerListaDetalle(IdNota);
            foreach (com_nota_credito_proveedor_detalle oDetalle in Lista)
            {
                if (oDetalle.ncd_cantidad_ctd > 0)
                {
                    retorno.Add(new DetalleArticulosGenerico()
                    {
                        Cantidad = oDetalle.ncd_cantidad_ctd,
                        CodigoArticulo = oDetalle.inv_articulo.art_sku_cod,
                        NombreArticulo = oDetalle.inv_articulo.art_nombre_nbr,
                        PrecioUnitario = oDetalle.ncd_subtotal_sin_impuesto_imp / (oDetalle.ncd_cantidad_ctd != 0 ? oDetalle.ncd_cantidad_ctd : 1),
                        Total = oDetalle.ncd_importe_total_imp
                    });
                }
            }
            return retorno;
        }

        /// <summary>
        /// Include loads each line's article together with the line, so reading SKU and name in
        /// ObtenerDetalleNota needs no further lookup per line.
        /// </summary>
        private List<com_nota_credito_proveedor_detalle> ObternerListaDetalle(Guid IdNota)
        {
            ControladorGenerico<com_nota_credito_proveedor_detalle> controlador = new ControladorGenerico<com_nota_credito_proveedor_detalle>(true, true);
            return controlador.GetFuenteDatos().Where(a => a.ncp_id_idt == IdNota).Include(a => a.inv_articulo).ToList();
        }

        /// <summary>
        /// Picks the first communication record of the supplier whose type code is Celular or
        /// Telefono; with several matches and no ordering, which one comes back is not fixed. No
        /// match gives an empty string.
        /// </summary>
        private string ObtenerContactoProveedor(Guid IdProveedor)
        {
            ControladorGenerico<com_proveedor_comunicacion> controlador = new ControladorGenerico<com_proveedor_comunicacion>(true, true);
            com_proveedor_comunicacion oComunicacion = controlador.GetFuenteDatos().Include(c => c.par_tipo_comunicacion).Where(c => c.pro_id_idt == IdProveedor && (c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Celular || c.par_tipo_comunicacion.tmc_codigo_cte == (int)TiposComunicacion.Telefono)).FirstOrDefault();
            return oComunicacion != null ? oComunicacion.pcm_comunicacion_dsl : string.Empty;
        }

        /// <summary>
        /// SingleOrDefault returns null when no supplier matches and throws if more than one row
        /// shares the id.
        /// </summary>
        private com_proveedor ObtenerProveedor(Guid IdProveedor)
        {
            ControladorGenerico<com_proveedor> controlador = new ControladorGenerico<com_proveedor>(false, true);
            com_proveedor oProveedor = controlador.GetFuenteDatos().Where(c => c.pro_id_idt == IdProveedor).SingleOrDefault();
            if (oProveedor != null)
                return oProveedor;
            else
                return null;
        }
    }
}
