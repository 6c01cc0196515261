namespace PuntoVentas.EntidadesAccesoDatos
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    
    public class fac_temporal_factura_detalle
    {
        /// <summary>
        /// Child lines and taxes start empty so PorcentajeImpuesto and the totals sum to 0 rather
        /// than failing.
        /// </summary>
        public fac_temporal_factura_detalle()
        {
            this.fac_temporal_factura_detalle1 = new HashSet<fac_temporal_factura_detalle>();
            this.fac_temporal_impuesto = new HashSet<fac_temporal_impuesto>();
        }

        /// <summary>
        /// Not a mapped column; an in-memory key for the line while the invoice is being edited.
        /// </summary>
        public Guid IdentificadorTemporal { get; set; }
        public System.Guid tfd_id_idt { get; set; }
        public System.Guid tfe_id_idt { get; set; }
        public System.Guid art_id_idt { get; set; }
        public string tfd_nombre_articulo_generico_nbr { get; set; }
        public decimal tfd_cantidad_ctd { get; set; }
        public decimal tfd_precio_unitario_sin_impuesto_imp { get; set; }
        public decimal tfd_porcentaje_descuento_prc { get; set; }
        public decimal tfd_importe_total_imp { get; set; }
        public System.Guid bod_id_idt { get; set; }
        public System.Guid lpv_id_idt { get; set; }
        public System.Guid vnd_id_idt { get; set; }
        public string tfd_comentario_dsl { get; set; }
        public Nullable<System.Guid> tfd_compuesto_idt { get; set; }
        public byte tfd_es_composición_boo { get; set; }
        public System.DateTime tfd_fecha_hora_ingreso_tmp { get; set; }
        public short tdf_numero_linea_cte { get; set; }
        public Nullable<decimal> tdf_monto_descuento_imp { get; set; }

        public virtual ICollection<fac_temporal_factura_detalle> fac_temporal_factura_detalle1 { get; set; }
        public virtual fac_temporal_factura_detalle fac_temporal_factura_detalle2 { get; set; }
        public virtual fac_temporal_factura_encabezado fac_temporal_factura_encabezado { get; set; }
        public virtual fac_vendedor fac_vendedor { get; set; }
        public virtual inv_articulo inv_articulo { get; set; }
        public virtual inv_bodega inv_bodega { get; set; }
        public virtual inv_libro_precio_venta inv_libro_precio_venta { get; set; }
        public virtual ICollection<fac_temporal_impuesto> fac_temporal_impuesto { get; set; }

        /// <summary>
        /// Not used by the calculations below; they round with redondeoDetalle.
        /// </summary>
        public int Redondeo { get; set; }

        public string NombreArticulo
        {
            get
            {
                string nombreArticulo = "";
                if (inv_articulo != null)
                {
                    // With no related article the name is empty even when a generic name exists.
                    // Composition lines get a "*" prefix and ignore the generic name.
                    nombreArticulo = !EsComposicion ? tfd_nombre_articulo_generico_nbr ?? inv_articulo.art_nombre_nbr : "*" + inv_articulo.art_nombre_nbr;
                    
                }
                return nombreArticulo;
            }
        }

        /// <summary>
        /// Bandera que determina si el artículo/detalle pertenece a una composición
        /// </summary>
        public bool EsComposicion
        {
            get
            {
                // Any non-zero byte counts as true.
                return Convert.ToBoolean(tfd_es_composición_boo);
            }
        }

        /// <summary>
        /// Devuelve la cantidad que falta por solicitar de Series
        /// </summary>
        public decimal CantidadSeriesRequeridas
        {
            get
            {
                //Si el artículo no maneja series entonces devuelve 0
                if (inv_articulo.art_maneja_series_boo == 0)
                {
                    return 0;
                }
                //De lo contrario trae la cantidad ingresada y resta las series ingresadas
                return tfd_cantidad_ctd - CantidadSeriesAsignadas;
            }
        }

        /// <summary>
        /// Retorna la cantidad de series asignadas en la Lista
        /// </summary>
        public decimal CantidadSeriesAsignadas
        {
            get
            {
                return SeriesAsignadas != null ? SeriesAsignadas.Count : 0;
            }
        }

        private List<inv_serie_articulo> seriesAsignas;

        /// <summary>
        /// Proiedad auxiliar temporal que mantiene las series seleccionadas al momento de facturar
        /// </summary>
        public List<inv_serie_articulo> SeriesAsignadas
        {
            get
            {
                // Created on first read so callers can add serials without a null check.
                if (seriesAsignas == null)
                {
                    seriesAsignas = new List<inv_serie_articulo>();
                }
                return seriesAsignas;
            }
            set { seriesAsignas = value; }
        }

        /// <summary>
        /// Propiedad que se almacena mientras la moneda sea la nacional
        /// Si la moneda es cambiada se actualiza el precio de la principal para mayor precision
        /// </summary>
        internal decimal? PrecioPrincipal = null;

        /// <summary>
        /// Precio sin impuestos del artículo temporal
        /// Precio unitario en la Moneda del libro de precio de venta
        /// </summary>
        public decimal PrecioUnitario
        {
            get
            {
                return CalcularPrecioUnitario();
            }
            set
            {
                EstablecerPrecioUnitario(value);
            }
        }

        /// <summary>
        /// Usado en la recuperación de requisa
        /// </summary>
        public decimal PrecioUnitarioImpuestos;

        /// <summary>
        /// A value typed in foreign currency is scaled against the current displayed price instead
        /// of multiplied by the rate. Example: principal 1000, shown 40, new value 50 gives
        /// 1000*50/40 = 1250.
        /// </summary>
        private void EstablecerPrecioUnitario(decimal value)
        {
            bool escalado = PrecioPrincipal != null && fac_temporal_factura_encabezado.UsaMonedaExtranjera;
            // The first assignment takes the value as it is, whatever currency is in use.
            if (PrecioPrincipal == null)
            {
                PrecioPrincipal = value;
            }
            else if (fac_temporal_factura_encabezado.UsaMonedaExtranjera)
                PrecioPrincipal = (value * PrecioPrincipal) / PrecioUnitario;
            else
                PrecioPrincipal = value;

            // In tax-inclusive mode the typed price contains tax, so it is taken out. Example: 113
            // at 13% tax gives 100.
            if (MostrarTotalConImpuesto && !escalado)
            {
                PrecioPrincipal = PrecioPrincipal / (1 + (PorcentajeImpuesto / 100));
            }
            tfd_precio_unitario_sin_impuesto_imp = Math.Round(Convert.ToDecimal(PrecioPrincipal), redondeoDetalle,
                                                              MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Turns the stored local price without tax into the price shown: divided by the rate for
        /// foreign currency, and with tax added when totals show tax.
        /// </summary>
        private decimal CalcularPrecioUnitario()
        {
            // Seeds the principal price from the stored column on first read, for example right
            // after loading from the database.
            if (PrecioPrincipal == null) { PrecioPrincipal = tfd_precio_unitario_sin_impuesto_imp; }
            // Returns 0 without a header, but only after the principal price has been seeded.
            if (fac_temporal_factura_encabezado == null) { return 0; }
            decimal precio = 0;
            if (fac_temporal_factura_encabezado.UsaMonedaExtranjera)
            {
                // Example: 1000 local at rate 25 shows 40. A rate of 0 throws.
                precio = (PrecioPrincipal.HasValue ? Convert.ToDecimal(PrecioPrincipal) : 0) /
                                    fac_temporal_factura_encabezado.CambioMonedaExtranjera;
            }
            else
            {
                precio = PrecioPrincipal.HasValue ? Convert.ToDecimal(PrecioPrincipal) : 0;
            }

            if (MostrarTotalConImpuesto)
            {
                precio *= (1 + (PorcentajeImpuesto / 100));
            }
            return precio;
        }

        /// <summary>
        /// Retorna el precio total sin impuestos y sin descuento para este artículo
        /// </summary>
        public decimal SubtotalSinDescuento
        {
            get
            {
                decimal subtotalDetalle = 0;
                // Tax-exclusive mode returns price times quantity without rounding; the other two
                // branches round to 2 places.
                if (!MostrarTotalConImpuesto)
                {
                    subtotalDetalle = tfd_precio_unitario_sin_impuesto_imp * tfd_cantidad_ctd;
                }
                else if (PorcentajeImpuesto != 0)
                {

                    subtotalDetalle = PrecioUnitarioImpuestos / (1 + (PorcentajeImpuesto / 100));
                    subtotalDetalle = Math.Round(subtotalDetalle * tfd_cantidad_ctd, redondeoDetalle, MidpointRounding.AwayFromZero);
                }
                else
                {
                    subtotalDetalle = Math.Round(tfd_precio_unitario_sin_impuesto_imp * tfd_cantidad_ctd, redondeoDetalle, MidpointRounding.AwayFromZero);
                }
                return subtotalDetalle;
            }
        }
        
        /// <summary>
        /// Monto neto del detalle
        /// </summary>
        public decimal MontoRealDetalle
        {
            get
            {
                // Subtotal before discount plus all tax rates. Example: 200 with 13% gives 226.
                return SubtotalSinDescuento * (1 + (sumaPorcentajes / 100));
            }
        }

        /// <summary>
        /// Retorna el precio total sin impuestos y con descuento para este artículo
        /// </summary>
        public decimal SubtotalConDescuento
        {
            get
            {
                // Rounded after subtracting, so the result stays at 2 places even if the subtotal
                // was not rounded.
                return Math.Round(SubtotalSinDescuento - ImporteDescuentoTotal, redondeoDetalle, MidpointRounding.AwayFromZero);
            }
        }

        public decimal sumaPorcentajes
        {
            get
            {
                decimal Suma = 0;
                if (fac_temporal_impuesto != null)
                {
                    Suma = fac_temporal_impuesto.Sum(i => i.fim_porcentaje_por);
                }
                return Suma;
            }
        }

        /// <summary>
        /// Retorna el importe de descuento para la línea por la cantidad que hay en ella
        /// </summary>
        public decimal ImporteDescuento
        {
            get { return CalcularImporteDescuentoLinea(); }
            set { CalcularPorcentajeDescuento(value); }
        }

        /// <summary>
        /// Unrounded and uncapped, unlike CalcularImporteDescuento.
        /// </summary>
        private decimal CalcularImporteDescuentoLinea()
        {
            decimal subtotal = SubtotalSinDescuento;
            return subtotal * (tfd_porcentaje_descuento_prc / 100);
        }

        /// <summary>
        /// Retorna el importe de descuento que hay para la cantidad de la línea
        /// </summary>
        public decimal ImporteDescuentoTotal
        {
            get { return CalcularImporteDescuento(); }
            set { CalcularPorcentajeDescuento(value); }
        }

        public decimal? ImporteDescuentoDigitado2 = null;

        /// <summary>
        /// Retorna el importe de descuento almacenado para esta línea
        /// Si el monto digitado es mayor al calculado con la nueva moneda en el crecambio de moneda, 
        /// devuelve el actual
        /// </summary>
        public decimal? ImporteDescuentoDigitado
        {
            get
            {
                // A 0% discount also resets the stored amount to 0, so this getter has side
                // effects.
                if (tfd_porcentaje_descuento_prc == 0)
                {
                    tdf_monto_descuento_imp = 0;
                    return tdf_monto_descuento_imp;
                }
                // A typed amount other than 0 wins over the computed one, so a currency change
                // keeps what the user entered.
                if (ImporteDescuentoDigitado2 != null && ImporteDescuentoDigitado2 != 0)
                {
                    tdf_monto_descuento_imp = Convert.ToDecimal(ImporteDescuentoDigitado2);
                    return ImporteDescuentoDigitado2;
                }
                decimal Descuento = CalcularImporteDescuento();
                // Stored amount includes tax. Example: discount 10 at 13% gives 11.30.
                tdf_monto_descuento_imp = Descuento * (PorcentajeImpuesto / 100) + Descuento;
                return tdf_monto_descuento_imp;
            }
            set
            {
                CalcularPorcentajeDescuento(Convert.ToDecimal(value));
            }
        }

        /// <summary>
        /// Indica que se está reiniciando el porcentaje de descuento de la línea
        /// </summary>
        public bool RefrescandoPorcentajeLinea = false;

        /// <summary>
        /// Aplica el descuento de la línea a partir de un importe
        /// </summary>
        /// <param name="value"></param>
        private void CalcularPorcentajeDescuento(decimal value)
        {
            //se resetean porcentajes, ya que puede ser que se digite un descuento
            //que no pertenezca a uno de los porcentajes autorizados
            RefrescandoPorcentajeLinea = true;
            AplicaDescuentoLinea(0);
            RefrescandoPorcentajeLinea = false;

            // The subtotal is read after the reset; it does not depend on the percent.
            decimal subtotal = SubtotalSinDescuento;
            ImporteDescuentoDigitado2 = value;
            // Tax-exclusive mode caps the amount at the subtotal.
            if (!MostrarTotalConImpuesto && value > subtotal)
            {
                ImporteDescuentoDigitado2 = value = subtotal;
            }
            decimal montoDescuento = 0;
            decimal resultado = 0;
            // Tax-exclusive mode treats the typed amount as tax-inclusive and removes tax.
            // Example: 11.30 at 13% gives 10.
            montoDescuento = MostrarTotalConImpuesto ? value : value / (1 + (PorcentajeImpuesto / 100));
            if (value > 0 && MostrarTotalConImpuesto)
            {
                // Tax-inclusive mode takes the discount per unit as the old unit price without tax
                // minus the discounted price without tax, each rounded to 2 places.
                montoDescuento = Math.Round(tfd_precio_unitario_sin_impuesto_imp, redondeoDetalle, MidpointRounding.AwayFromZero) -
                Math.Round(((PrecioUnitarioImpuestos - value) / (1 + (PorcentajeImpuesto / 100))), redondeoDetalle, MidpointRounding.AwayFromZero);
            }
            // Turns the amount into a percent of the subtotal. Example: 10 over 200 gives 5. A
            // subtotal of 0 gives 0%.
            resultado = subtotal > 0 ? montoDescuento * 100 / subtotal : 0;

            // Para redondear
            string textoSubtotal = subtotal.ToString();
            // Rounds the percent to as many decimals as the subtotal's text shows. Without a "."
            // IndexOf gives -1 and the whole string length is used. The result depends on the
            // current culture's decimal separator.
            int decimales = textoSubtotal.Substring(textoSubtotal.IndexOf(".") + 1).Length;
            resultado = Math.Round(resultado, decimales, MidpointRounding.AwayFromZero);
            // Going through AplicaDescuentoLinea means a percent above the limit can still ask for
            // authorization.
            AplicaDescuentoLinea(resultado);
        }

        private decimal CalcularImporteDescuento()
        {
            decimal subtotal = SubtotalSinDescuento;
            // Rounded and then capped at the subtotal, so even a rounding slip cannot exceed the
            // line.
            decimal descuento = Math.Round(subtotal * (tfd_porcentaje_descuento_prc / 100), redondeoDetalle, MidpointRounding.AwayFromZero);
            if (descuento > SubtotalSinDescuento) { descuento = SubtotalSinDescuento; }
            return Math.Round(descuento, redondeoDetalle, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Devuelve la suma de los porcentajes de impuestos actuales
        /// </summary>
        public decimal PorcentajeImpuesto
        {
            get { return CalcularPorcentajeImpuesto(); }
        }

        /// <summary>
        /// An empty tax collection gives 0%.
        /// </summary>
        private decimal CalcularPorcentajeImpuesto()
        {
            if (fac_temporal_impuesto == null) { return 0; }
            return fac_temporal_impuesto.Sum(i => i.fim_porcentaje_por);
        }

        /// <summary>
        /// Retorna el importe de impuesto para la línea
        /// </summary>
        public decimal ImporteImpuesto
        {
            get { return CalcularImporteImpuesto(); }
        }

        private decimal CalcularImporteImpuesto()
        {
            decimal impuesto = PorcentajeImpuesto;
            decimal subtotal = SubtotalConDescuento;
            decimal res = 0;
            if (MostrarTotalConImpuesto)
            {
                // Tax-inclusive mode taxes the base taken from PrecioUnitarioImpuestos minus the
                // discount, not SubtotalConDescuento.
                decimal precioSinImpuests = PrecioUnitarioImpuestos / (1 + (PorcentajeImpuesto / 100));
                res = Math.Round((((precioSinImpuests * tfd_cantidad_ctd) - ImporteDescuentoTotal) * (impuesto / 100)), redondeoDetalle, MidpointRounding.AwayFromZero);
            }
            else
                res = Math.Round(subtotal * (impuesto / 100), redondeoDetalle, MidpointRounding.AwayFromZero);
            return res;
        }

        /// <summary>
        /// Retorna el importe total de la línea
        /// </summary>
        public decimal ImporteTotal
        {
            get { return CalcularImporteTotal(); }
            set { CalcularImportaeUnitario(value); }
        }

        private void CalcularImportaeUnitario(decimal total)
        {
            // Takes a total after discount back to the amount before discount; under a 100%
            // discount every price gives 0, so the total is taken as the amount before discount.
            // A quantity of 0 below divides by zero.
            if (tfd_porcentaje_descuento_prc != 100)
                total = (100 * total) / (100 - tfd_porcentaje_descuento_prc);

            decimal res = total / tfd_cantidad_ctd;
            // Goes through the PrecioUnitario setter, so currency and tax conversion apply.
            PrecioUnitario = res;
        }

        public bool MostrarTotalConImpuesto { get; set; }

        private decimal CalcularImporteTotal()
        {
            // In tax-exclusive mode the total has no tax in it.
            if (MostrarTotalConImpuesto)
            {
                return Math.Round(SubtotalConDescuento + ImporteImpuesto, redondeoDetalle, MidpointRounding.AwayFromZero);
            }
            return SubtotalConDescuento;
        }

        /// <summary>
        /// Retorna el porcentaje máximo de descuento que puede aplicar el usuario para este artículo y cliente
        /// </summary>
        public decimal MaximoDescCliente { get; set; }

        /// <summary>
        /// The lowest of the seller limit, the article limit and the client limit. A client with
        /// financial data that does not use discounts has no client limit, so 100 stands in. Throws
        /// when fac_vendedor, inv_articulo or the header is not loaded.
        /// </summary>
        public decimal MaximoDescuentoPermitido
        {
            get
            {
                if (fac_temporal_factura_encabezado.cli_cliente != null)
                {
                    if (fac_temporal_factura_encabezado.cli_cliente.cli_cliente_dato_financiero.Count > 0)
                    {
                        if (fac_temporal_factura_encabezado.cli_cliente.cli_cliente_dato_financiero.FirstOrDefault().dfc_maneja_descuento_boo == 1)
                        {
                            return Math.Min(Math.Min(fac_vendedor.vnd_max_desc_prc, inv_articulo.art_descuento_limite_por),
                                            MaximoDescCliente);
                        }
                        return Math.Min(Math.Min(fac_vendedor.vnd_max_desc_prc, inv_articulo.art_descuento_limite_por), 100);
                    }

                    return Math.Min(Math.Min(fac_vendedor.vnd_max_desc_prc, inv_articulo.art_descuento_limite_por),
                                            MaximoDescCliente);
                }

                return Math.Min(Math.Min(fac_vendedor.vnd_max_desc_prc, inv_articulo.art_descuento_limite_por),
                                            MaximoDescCliente);
            }

        }

        /// <summary>
        /// All line amounts round to 2 decimals, midpoint away from zero.
        /// </summary>
        private int redondeoDetalle = 2;

        public event EventHandler<MaximoDescuentoSuperadoArg> MaximoDescuentoSuperado;

        /// <summary>
        /// Ultimo porcentaje solicitado autorizado / su originial
        /// </summary>
        public decimal UltimoPorcentajeAutorizado = 0;
        /// <summary>
        /// Aplica el descuento de la línea. Si el porcentaje es inválido no hace nada
        /// Si el porcentaje digitado supera el límite, dispara el evento MaximoDescuentoSuperado para solicitar al usuario permiso para 
        /// superar este límite
        /// Si el porcentaje es aceptado, se actualizan los campos relacionados con el descuento a aplicar al detalle
        /// </summary>
        /// <param name="porcentaje"></param>
        /// <param name="forzarValidacion">Indica que incluso si el porcentaje enviado es el mismo que el actual, ejecutar todo el proceso de descuento
        /// Si es falso, no ejecuta ninguna acción con el porcentaje recibido</param>
        public RespuestaAutorizacion AplicaDescuentoLinea(decimal porcentaje, bool forzarValidacion = false)
        {
            // Out-of-range values are ignored and the current percent stays.
            if (porcentaje < 0 || porcentaje > 100)
            {
                return RespuestaAutorizacion.NoSolicitoAutorizacion;
            }

            if (porcentaje == tfd_porcentaje_descuento_prc && !forzarValidacion)
            {
                return RespuestaAutorizacion.NoSolicitoAutorizacion;
            }

            // A typed amount equal to the whole line can come back as 99.99% after rounding, so it
            // is snapped to 100%.
            if (Math.Round(porcentaje, redondeoDetalle) == 99.99M) { porcentaje = 100.00m; }

            // Stored before validation; a refused authorization overwrites it below.
            tfd_porcentaje_descuento_prc = Math.Round(porcentaje, 20, MidpointRounding.AwayFromZero);
            decimal maximoDescuentoPermitido = MaximoDescuentoPermitido;

            if (maximoDescuentoPermitido >= 0)
            {
                // While refreshing, any value is accepted and the authorized mark is left alone.
                if (UltimoPorcentajeAutorizado >= porcentaje || RefrescandoPorcentajeLinea)
                {
                    UltimoPorcentajeAutorizado = RefrescandoPorcentajeLinea ? UltimoPorcentajeAutorizado : porcentaje;
                    return RespuestaAutorizacion.SolicitoYAutorizo;
                }
                else if (maximoDescuentoPermitido < porcentaje)
                {
                    //El máximo descuento no puede ser exedido, pide un usuario para continuar
                    if (!OnMaximoDescuentoSuperado(new MaximoDescuentoSuperadoArg()))
                    {
                        // On refusal the line falls back to the maximum and the typed amount is
                        // overwritten with the tax-inclusive discount. That setter calls
                        // CalcularPorcentajeDescuento again.
                        tfd_porcentaje_descuento_prc = maximoDescuentoPermitido;
                        decimal descuento = CalcularImporteDescuento();
                        ImporteDescuentoDigitado = descuento * (PorcentajeImpuesto / 100) + descuento;
                        UltimoPorcentajeAutorizado = maximoDescuentoPermitido;
                        return RespuestaAutorizacion.SolicitoYNoAutorizo;
                    }
                    else
                    {
                        UltimoPorcentajeAutorizado = porcentaje;
                        return RespuestaAutorizacion.SolicitoYAutorizo;
                    }
                }
            }
            UltimoPorcentajeAutorizado = porcentaje;
            return RespuestaAutorizacion.NoSolicitoAutorizacion;
        }

        /// <summary>
        /// With no subscriber the request counts as refused, so nobody can go over the limit
        /// without a handler.
        /// </summary>
        protected virtual bool OnMaximoDescuentoSuperado(MaximoDescuentoSuperadoArg e)
        {
            var handler = MaximoDescuentoSuperado;
            if (handler != null)
            {
                handler(this, e);
                // The handler grants permission by setting Autorizado on the argument.
                return e.Autorizado;
            }
            return false;
        }

        /// <summary>
        /// Retorna la existencia del artículo en la bodega seleccionada para el detalle actual
        /// </summary>
        public decimal Stock { get; set; }

        /// <summary>
        /// Retorna la cantidad del artículo reservada en el detalle actual
        /// </summary>
        public decimal StockReservado { get; set; }

        /// <summary>
        /// Indica si el artículo del detalle es de tipo servicio
        /// </summary>
        public int Servicio { get; set; }

        /// <summary>
        /// Factor de conversión usado para composiciones.
        /// </summary>
        public decimal FactorCompuesto { get; set; }
    }
}
