/*
 * Models a temporary invoice header and its detail lines, and works out the invoice figures from
 * those lines each time they are read. Subtotal, discount, tax and total each make a fresh pass
 * over the lines with nothing cached, so they always match the lines' current values.
 * PorcentajeDescuento builds on Subtotal and ImporteDescuento. Two methods push header-level
 * changes down to the lines: one spreads a global discount percentage according to an
 * authorization response the lines return, and the other spreads the gap between the current price
 * total and a new amount as per-line discounts. UsaMonedaExtranjera changes how lines are rounded
 * into the total.
 */
namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;

    public class fac_temporal_factura_encabezado
    {
        /// <summary>
        /// Backing fields for the foreign-currency properties below, whose accessors only read and
        /// write them; among these, CalcularTotal reads only UsaMonedaExtranjera.
        /// </summary>
        private Guid _idMonedaExtranjera;
        private decimal _cambioMonedaExtranjera;
        private bool _usaMonedaExtranjera;

        public fac_temporal_factura_encabezado()
        {
            // Starting with an empty set lets the sums and DetalleAsignado run on a new header;
            // the members without a null guard need the collection to stay non-null.
            this.fac_temporal_factura_detalle = new HashSet<fac_temporal_factura_detalle>();
        }

        public System.Guid tfe_id_idt { get; set; }
        public short tfe_codigo_cte { get; set; }
        public System.Guid cli_id_idt { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public string tfe_identificacion_ced { get; set; }
        public string tfe_transporte_dsc { get; set; }
        public System.Guid pas_id_idt { get; set; }
        public string tfe_orden_compra_cpb { get; set; }
        public string tfe_a_nombre_de_dsc { get; set; }
        public System.Guid tco_id_idt { get; set; }
        public string tfe_comprobante_cpb { get; set; }
        public string tfe_codigo_terminal { get; set; }
        public decimal tfe_porcentaje_descuento_prc { get; set; }
        public System.Guid lpv_id_idt { get; set; }
        public string tfe_comentario_dsl { get; set; }
        public decimal tfe_subtotal_sin_descuento_imp { get; set; }
        public decimal tfe_importe_descuento_imp { get; set; }
        public decimal tfe_importe_impuesto_imp { get; set; }
        public decimal tfe_porcentaje_impuesto_prc { get; set; }
        public decimal tfe_importe_gravado_imp { get; set; }
        public decimal tfe_importe_exento_imp { get; set; }
        public decimal tfe_costo_promedio_ponderado_imp { get; set; }
        public decimal tfe_costo_ultima_compra_imp { get; set; }
        public string tfe_rtn_hn_dsl { get; set; }
        /// <summary>
        /// Nullable, unlike the other identifiers, so a header can exist with no value here.
        /// </summary>
        public Guid? frc_id_idt { get; set; }
        public Guid? fac_mon_id_fe_idt { get; set; }

        public virtual cli_cliente cli_cliente { get; set; }
        public virtual ICollection<fac_temporal_factura_detalle> fac_temporal_factura_detalle { get; set; }
        public virtual fac_tipo_comprobante fac_tipo_comprobante { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual inv_libro_precio_venta inv_libro_precio_venta { get; set; }
        public virtual zon_pais zon_pais { get; set; }
        public virtual fac_rtn_cliente_hn fac_rtn_cliente_hn { get; set; }
        public virtual par_moneda tbc_moneda_idtbc { get; set; }

        /// <summary>
        /// 2020-12-28: Propiedades para soporte de formulario de moneda extranjera
        /// </summary>
        public Guid IdMonedaExtranjera
        {
            get { return _idMonedaExtranjera; }
            set { _idMonedaExtranjera = value; }
        }

        public string NombreMoneda { get; set; }

        public decimal CambioMonedaExtranjera
        {
            get { return _cambioMonedaExtranjera; }
            set
            {
                // The setter replaces any earlier rate, so setting 2 then 3 with foreign
                // currency on yields 3.
                _cambioMonedaExtranjera = value;
            }
        }

        public bool UsaMonedaExtranjera
        {
            get { return _usaMonedaExtranjera; }
            set { _usaMonedaExtranjera = value; }
        }

        /// <summary>
        /// 2021-01-14: Utilizado en los procesos de rellenar desde proforma
        /// </summary>
        public Guid IdProforma { get; set; }

        /// <summary>
        /// 2021-05-05: Propiedad de solo lectura para evaluar si hay detalle asignado
        /// </summary>
        public bool DetalleAsignado
        {
            // Reads Count directly, so it needs a non-null collection.
            get { return fac_temporal_factura_detalle.Count > 0; }
        }

        /// <summary>
        /// 2021-05-05: Método para aplicar el descuento global
        /// </summary>
        /// <param name="porcentaje"></param>
        public void AplicarDescuentoGlobal(decimal porcentaje)
        {
            // Until one AplicaDescuentoLinea call returns something other than
            // NoSolicitoAutorizacion, each line makes its own call; that response then decides how
            // every later line is handled. Example at 15: if a line's call asks for authorization
            // and is denied, a later line with a 10 maximum gets 10 and one with a 20 maximum gets
            // 15. Any other response leaves later lines with only the reset.
            var respuesta = RespuestaAutorizacion.NoSolicitoAutorizacion;
            foreach (var detalle in fac_temporal_factura_detalle)
            {
                // Limpiamos todos los campos relacionados con descuento
                detalle.ImporteDescuentoDigitado2 = 0;

                // Aplicamos el descuento débido a que el mismo usuario no puede digitar más de un descuento
                if(respuesta == RespuestaAutorizacion.NoSolicitoAutorizacion)
                {
                    respuesta = detalle.AplicaDescuentoLinea(porcentaje, false);
                }
                else if(respuesta == RespuestaAutorizacion.SolicitoYAutorizo)
                {
                    // When authorized, later lines take the percentage as given within 0 to 100
                    // inclusive; out-of-range values leave each line's percentage as it was.
                    if(porcentaje >= 0 && porcentaje <= 100)
                    {
                        detalle.tfd_porcentaje_descuento_prc = porcentaje;
                    }
                }
                else if(respuesta == RespuestaAutorizacion.SolicitoYNoAutorizo)
                {
                    // When denied, the bounds are exclusive, so 0 and 100 change nothing; each
                    // line is capped at its own MaximoDescuentoPermitido.
                    if(porcentaje > 0 && porcentaje < 100)
                    {
                        detalle.tfd_porcentaje_descuento_prc = Math.Min(porcentaje, detalle.MaximoDescuentoPermitido);
                    }
                }
            }
        }

        /// <summary>
        /// 2021-05-06: Método para aplicar el cobro proporcional de una lista de detalle
        /// </summary>
        public void AplicaCambioCobroProporcional(decimal NuevoMonto)
        {
            // DefaultIfEmpty(0) gives 0 for an empty list, and the loop then does nothing; if
            // lines exist but their prices sum to 0, the division below throws
            // DivideByZeroException.
            decimal _total = fac_temporal_factura_detalle.Select(x => x.PrecioUnitarioImpuestos).DefaultIfEmpty(0).Sum();
            // With lines priced 60 and 40 and NuevoMonto 80, this is 20; a NuevoMonto above the
            // total makes it negative, and so the discounts too.
            decimal _cantidadCobrar = _total - NuevoMonto;
            decimal _totalproporcional;

            foreach (var item in fac_temporal_factura_detalle)
            {
                // Calculamos el total proporcional
                _totalproporcional = (item.PrecioUnitarioImpuestos * 100) / _total;

                // Aplicamos el cambio al descuento
                item.ImporteDescuentoDigitado = Math.Round(_cantidadCobrar * (_totalproporcional / 100), 4, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Subtotal sin descuento aplicado.
        /// </summary>
        public decimal Subtotal
        {
            get { return CalcularSubtotal(); }
        }
        private decimal CalcularSubtotal()
        {
            decimal _subtotal = 0;

            if (fac_temporal_factura_detalle == null)
            {
                return 0;
            }

            // Recomputed on every read of Subtotal; nothing is cached.
            _subtotal = fac_temporal_factura_detalle.Sum(f => f.SubtotalSinDescuento);

            return _subtotal;
        }
        /// <summary>
        /// Subtotal sin descuento de los artículos gravados o exentos.
        /// </summary>
        public decimal CalcularSubtotal(bool gravado)
        {
            decimal _subtotal = 0;
            if (fac_temporal_factura_detalle != null)
            {
                // Convert.ToByte gives 1 for true and 0 for false, so only lines whose article
                // flag holds exactly that value count. A line whose inv_articulo is null throws
                // NullReferenceException.
                _subtotal = fac_temporal_factura_detalle.Where(f => f.inv_articulo.art_gravado_boo == Convert.ToByte(gravado)).Sum(f => f.SubtotalSinDescuento);
            }
            return _subtotal;
        }

        /// <summary>
        /// Importe de descuento aplicado.
        /// </summary>
        public decimal ImporteDescuento
        {
            get { return CalcularImporteDescuento(); }
        }

        private decimal CalcularImporteDescuento()
        {
            decimal _descuento = 0;

            if (fac_temporal_factura_detalle != null)
            {
                _descuento = fac_temporal_factura_detalle.Sum(f => f.ImporteDescuentoTotal);
            }

            return _descuento;
        }

        /// <summary>
        /// Porcentaje de descuento aplicado.
        /// </summary>
        public decimal PorcentajeDescuento
        {
            get { return CalcularPorcentajeDescuento(); }
        }

        private decimal CalcularPorcentajeDescuento()
        {
            decimal _porcentaje = 0;

            // Reads Subtotal twice and ImporteDescuento once, each a full pass over the lines.
            // Example: a discount of 25 over a subtotal of 200 gives 12.5; a zero or negative
            // subtotal gives 0 instead of dividing.
            if (Subtotal > 0)
            {
                _porcentaje = (ImporteDescuento * 100) / Subtotal;
            }

            return _porcentaje;
        }

        /// <summary>
        /// Subtotal con descuento aplicado.
        /// </summary>
        public decimal SubtotalConDescuento
        {
            get { return CalcularSubtotalConDescuento(); }
        }

        private decimal CalcularSubtotalConDescuento()
        {
            decimal _subtotal = 0;

            if (fac_temporal_factura_detalle != null)
            {
                _subtotal = fac_temporal_factura_detalle.Sum(f => f.SubtotalConDescuento);
            }

            return _subtotal;
        }

        /// <summary>
        /// Importe de impuesto calculado.
        /// </summary>
        public decimal ImporteImpuesto
        {
            get { return CalcularImporteImpuesto(); }
        }

        private decimal CalcularImporteImpuesto()
        {
            decimal _impuesto = 0;
            if (fac_temporal_factura_detalle != null)
            {
                foreach (var detalle in fac_temporal_factura_detalle)
                {
                    _impuesto += detalle.ImporteImpuesto;
                }
            }

            return _impuesto;
        }

        /// <summary>
        /// Total de la factura con subtotal, descuento e impuesto aplicado.
        /// </summary>
        public decimal Total
        {
            get { return CalcularTotal(); }
        }

        private decimal CalcularTotal()
        {
            decimal _total = 0;

            if (fac_temporal_factura_detalle != null)
            {
                decimal _totaLinea;
                foreach (var detalle in fac_temporal_factura_detalle)
                {
                    // Branch order matters. A line with MostrarTotalConImpuesto adds only its
                    // ImporteTotal, passed through RedondearPrecio with 4, even in foreign
                    // currency. Otherwise the line's tax is added: with foreign currency on, the
                    // sum goes through RedondearPrecio with 2; in the last branch, only the tax is
                    // rounded.
                    if (detalle.MostrarTotalConImpuesto)
                    {
                        _totaLinea = (TipoCalculoPrecio.RedondearPrecio(4, detalle.ImporteTotal));
                        _total += _totaLinea;
                    }
                    else if (UsaMonedaExtranjera)
                    {
                        _total += TipoCalculoPrecio.RedondearPrecio(2, detalle.ImporteTotal + detalle.ImporteImpuesto);
                    }
                    else
                    {
                        // 2022-04-13: Aplicamos redondeo al importe impuesto para luego sumarlo
                        _total += detalle.ImporteTotal + Math.Round(detalle.ImporteImpuesto, 4, MidpointRounding.AwayFromZero);
                    }
                }
            }

            return _total;
        }

        /// <summary>
        /// 2021-03-08: Propiedad de comparación de importe
        /// </summary>
        public decimal ImporteRealFactura
        {
            // Has no null guard, so it needs a non-null collection.
            get { return fac_temporal_factura_detalle.Sum(x => x.MontoRealDetalle); }
        }

        public decimal calcularTotalSinDescuento()
        {
            // Adds lines flagged 1, lines flagged 0 and the tax. A line whose article flag holds
            // any other value is left out, so this can differ from Subtotal plus ImporteImpuesto.
            decimal _gravado = CalcularSubtotal(true);
            decimal _exonerado = CalcularSubtotal(false);
            decimal _impuestoCalculado = CalcularImporteImpuesto();
            return _gravado + _exonerado + _impuestoCalculado;
        }

        public decimal CantidadArticuloDetalle(Guid llave, Guid IdBodega)
        {
            // Nets reserved stock out of each matching line. Example: two lines of this article in
            // this warehouse with quantities 3 and 2 and reservations 1 and 0 give 4. Composition
            // lines are skipped, and no match gives 0.
            return fac_temporal_factura_detalle.Where(d => !d.EsComposicion && d.art_id_idt == llave && d.bod_id_idt == IdBodega)
                .Sum(d => d.tfd_cantidad_ctd - d.StockReservado);
        }

    }
}
