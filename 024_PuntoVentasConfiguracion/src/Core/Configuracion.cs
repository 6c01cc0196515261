/*
 * Loads the point-of-sale configuration from the database in one pass and caches it in a static
 * field. Instancia is the entry point. It calls CargarDatos on the first use or when a refresh is
 * asked for. CargarDatos opens one context, reads the first row (or the full list) of each
 * configuration table and maps it into the section objects exposed as properties. Loading also
 * writes shared static state in other classes: the rounding unit, the running country, the receipt
 * digit count, and for Honduras the document codes and CAI repetitions; for Honduras it then
 * adjusts the document sequences. CargarPaisSistema is a separate, lighter lookup that resolves
 * only the running country and leaves the cache alone.
 */
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Core;
using System.Data.Entity;
using System.Linq;
using System;
using System.Collections.Generic;
using PuntoVentas.Seguridad;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Licencia;
using System.Security.Cryptography;
using PuntoVentas.Common;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Configuracion.Core
{
    /// <summary>
    /// Holds one object per configuration area. Every property is a plain settable reference. The
    /// instance cached by Instancia is the same object for every caller, so a change made to a
    /// section through one reference is seen through all of them until the next refresh.
    /// </summary>
    public class Configuracion
    {
        public ConfiguracionInventario Inventario { get; set; }

        public ConfiguracionBalanzas Balanzas { get; set; }

        public ConfiguracionClientes Clientes { get; set; }

        public ConfiguracionCompras Compras { get; set; }

        public ConfiguracionDocumentos Documentos { get; set; }

        public ConfiguracionFacturacion Facturacion { get; set; }

        public ConfiguracionVentas Ventas { get; set; }

        public ConfiguracionCajaDiaria CajaDiaria { get; set; }

        public ConfiguracionContreasenaSegura ContrasenaSegura { get; set; }

        public ConfiguracionCorreoElectronico CorreoElectronico { get; set; }

        public ConfiguracionGarmevia Garmevia { get; set; }

        public ConfiguracionEncabezado Encabezado { get; set; }

        public ConfiguracionImpresion Impresion { get; set; }

        public ConfiguracionLocalizacion Localizacion { get; set; }

        public ConfiguracionPrecioArticulo PrecioArticulo { get; set; }

        public ConfiguracionRedALO RedALO { get; set; }

        /// <summary>
        /// Filled with one entry per row of con_lista_precios_defecto, in the order the query
        /// returns them; an empty table leaves an empty list, not null.
        /// </summary>
        public List<ConfiguracionPrecioDefecto> ListaPrecioDefecto { get; set; }

        public ConfiguracionPersonalizar Personalizar { get; set; }

        /// <summary>
        /// One entry per row of con_direccion_documento, each pairing a document name with its
        /// stored URL; empty when the table has no rows.
        /// </summary>
        public List<DireccionDocumento> DireccionesDocumento { get; set; }

        public ConfiguracionPagoRapido PagoRapido { get; set; }

        public ConfiguracionFacturaElectronica FacturaElectronica { get; set; }

        public ConfiguracionGeneral General { get; set; }

        public ConfiguracionCentrailzacion Centralizacion { get; set; }

        /// <summary>
        /// Fixed country identifier compared against the localization row's pas_id_idt. A match
        /// selects Costa Rica behaviour, which is also the fallback for any country that matches
        /// neither identifier.
        /// </summary>
        private static Guid idCostaRica = new Guid("06194863-267A-4B9F-907F-C3CA9B836D62");

        /// <summary>
        /// Identifier that switches on the Honduras path: 8-digit receipts, Honduras document
        /// codes, CAI repetition counts and sequence adjustment during the load.
        /// </summary>
        private static Guid idHonduras = new Guid("1E54687A-086B-4C2C-8378-3D503902C0A3");

        /// <summary>
        /// Cached result of the last successful load; null until Instancia first runs, then
        /// replaced only when a refresh is requested.
        /// </summary>
        private static Configuracion sConfig;

        /// <summary>
        /// Returns the cached configuration, loading it on the first call or whenever
        /// refrescarDatos is true. A refresh builds a brand-new object and swaps the reference, so
        /// references taken earlier keep the old values. A refresh also re-runs every static side
        /// effect of CargarDatos, including the Honduras sequence adjustment. If CargarDatos
        /// throws, the assignment never happens and the previous cache (or null) stays in place.
        /// </summary>
        public static Configuracion Instancia(bool refrescarDatos = false)
        {
            if (sConfig == null || refrescarDatos)
            {
                sConfig = CargarDatos();
            }
            return sConfig;
        }

        /// <summary>
        /// Resolves only the running country, without building a configuration or touching sConfig.
        /// SingleOrDefault throws if con_localizacion holds more than one row. Any value matching
        /// neither fixed identifier, including the default returned for an empty table, yields
        /// CostaRica, the same fallback CargarDatos uses.
        /// </summary>
        public static PaisEjecutando CargarPaisSistema()
        {
            // Opens a fresh context with a fixed tracing record that carries an empty user id, and
            // projects just pas_id_idt, so only that column is selected.
            var db = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1, idUsuario = Guid.Empty }, false).con_localizacion;
            var idPais = db.Select(x => x.pas_id_idt).SingleOrDefault();

            if (idPais == idCostaRica)
                return PaisEjecutando.CostaRica;
            else if (idPais == idHonduras)
                return PaisEjecutando.Honduras;
            else
                return PaisEjecutando.CostaRica;
        }

        /// <summary>
        /// Reads every configuration table through one context and maps each into its section. Most
        /// sections throw an Exception with a descriptive message when their row is missing. The
        /// electronic invoicing, personalization, daily cash, Garmevia and quick payment sections
        /// dereference the first row directly, so an empty table there ends in a
        /// NullReferenceException. Order matters: Facturacion is built before the rounding unit is
        /// published, and PaisSistema.Pais is set before the two Honduras blocks test it.
        /// </summary>
        private static Configuracion CargarDatos()
        {
            CYLERIXEntities db = DataBaseProvider.GetNewDBInstance(new TracingData() { idFuncionabilidad = 1, idPermiso = 1, idUsuario = Guid.Empty }, false);

            Configuracion config = new Configuracion();

            // Only the first row is used. The two flags here compare with == 1, so a stored 2
            // reads as false, whereas Convert.ToBoolean elsewhere turns any nonzero value into
            // true. The password and certificate are copied exactly as stored.
            con_configuracion_FE configuracion_fe = db.con_configuracion_FE.FirstOrDefault();
            config.FacturaElectronica = new ConfiguracionFacturaElectronica()
            {
                NombreUsuario = configuracion_fe.cfe_nombre_usuario_nbr,
                Password = configuracion_fe.cfe_password_cre,
                UtilizaFacturaElectronica = configuracion_fe.cfe_utilizaFE_boo == 1 ? true : false,
                TipoFirma = configuracion_fe.cfe_tipo_firma_cte,
                Certificado = configuracion_fe.cfe_certificado_vrh,
                Identificacion = configuracion_fe.cfe_identificacion_nbr,
                UtilizaSegundaMoneda = configuracion_fe.cfe_permite_segunda_moneda_boo == 1 ? true : false
            };

            // Both decimal counts are copied unchanged, with no range check applied.
            con_personalizar personalizar = db.con_personalizar.FirstOrDefault();
            config.Personalizar = new ConfiguracionPersonalizar()
            {
                CantidadDecimalesCantidad = personalizar.psl_decimales_cantidad_cte,
                CantidadDecimalesMonto = personalizar.psl_decimales_monto_cte
            };

            // Each flag goes through Convert.ToBoolean, so any nonzero stored value means true.
            // MuestraDiferenciasArqueo is the exception and is true only for exactly 1.
            con_caja_diaria caja_diaria = db.con_caja_diaria.FirstOrDefault();
            config.CajaDiaria = new ConfiguracionCajaDiaria()
            {
                AbreCajonArqueo = Convert.ToBoolean(caja_diaria.cjd_abre_cajon_arqueo_boo),
                AbreCajonRetiros = Convert.ToBoolean(caja_diaria.cjd_abre_cajon_retiros_boo),
                CajasSeparadas = Convert.ToBoolean(caja_diaria.cjd_trabaja_cajas_separadas_boo),
                FacturaSinApertura = Convert.ToBoolean(caja_diaria.cjd_permite_facturar_sin_apertura_boo),
                ImprimeCierre = Convert.ToBoolean(caja_diaria.cjd_imprime_cierre_boo),
                ImprimeFormaResumida = Convert.ToBoolean(caja_diaria.cjd_imprime_forma_resumida_boo),
                RealizaArqueo = Convert.ToBoolean(caja_diaria.cjd_realiza_arqueo_boo),
                MuestraDiferenciasArqueo = caja_diaria.cjd_muestra_diferencias_arqueo_boo == 1
            };

            // Copies the print type, voucher header and footer texts, blank-line count and
            // merchant number as stored; caf_id_idt becomes the default affiliate identifier.
            con_garmevia garmevia = db.con_garmevia.FirstOrDefault();
            config.Garmevia = new ConfiguracionGarmevia()
            {
                TipoImpresion = garmevia.crd_tipo_impresion_cte,
                ValidaTarjetasGarmevia = Convert.ToBoolean(garmevia.crd_valida_tarjetas_credito_boo),
                PieVoucher_1 = garmevia.crd_pie_voucher_1_nbr,
                PieVoucher_2 = garmevia.crd_pie_voucher_2_nbr,
                PieVoucher_3 = garmevia.crd_pie_voucher_3_nbr,
                PieVoucher_4 = garmevia.crd_pie_voucher_4_nbr,
                EncabezadoVoucher_1 = garmevia.crd_encabezado_voucher_1_nbr,
                EncabezadoVoucher_2 = garmevia.crd_encabezado_voucher_2_nbr,
                EncabezadoVoucher_3 = garmevia.crd_encabezado_voucher_3_nbr,
                CortaPapel = Convert.ToBoolean(garmevia.crd_corta_papel_boo),
                LineasEnBlancoPie = garmevia.crd_lineas_blanco_pie_cte,
                NumeroComercio = garmevia.crd_numero_comercio_nbr,
                AfiliadoDefecto = garmevia.caf_id_idt
            };

            // From here on, a missing row throws and stops the whole load, which leaves any
            // previously cached configuration untouched.
            con_avanzada_inventario inv = db.con_avanzada_inventario.FirstOrDefault();
            if (inv == null)
                throw new Exception("No hay datos de inventario");

            // TipoCostoSalidas picks the higher of margin and current price only when the stored
            // value is 1; every other value, including 0, picks the higher of cost and current
            // price. CostoMostrarEntradaSalida, PermiteRepetirNombreArticulos and the two Excel
            // flags need exactly 1, while the remaining flags accept any nonzero value.
            config.Inventario = new ConfiguracionInventario()
            {
                GeneraCodigoAutomatico = Convert.ToBoolean(inv.avi_genera_codigo_automatico_boo),
                LibroPrecioDefecto = inv.lpv_id_idt,
                MuestraArticuloInactivo = Convert.ToBoolean(inv.avi_muestra_articulo_inactivo_boo),
                NoRepiteCodigo23Articulo = Convert.ToBoolean(inv.avi_no_repite_codigo_2_3_articulos_boo),
                OcultaArticuloStockCero = Convert.ToBoolean(inv.avi_oculta_articulo_stock_cero_boo),
                RebajaComposicionEntradas = Convert.ToBoolean(inv.avi_rebaja_composicion_entradas_boo),
                TipoCostoSalidas = inv.avi_tipo_costo_salidas_cte == 1 ? TiposCalculoPrecio.TiposCalculoPrecio_MayorEntreUtilidadYPrecioActual :
                    TiposCalculoPrecio.TiposCalculoPrecio_MayorEntreCostoYPrecioActual,
                TituloCampoAdicional1 = inv.avi_titulo_campo_adicional_1_nbr,
                TituloCampoAdicional2 = inv.avi_titulo_campo_adicional_2_nbr,
                TituloCampoAdicional3 = inv.avi_titulo_campo_adicional_3_nbr,
                MuestraCostoEnEntradaSalida = Convert.ToBoolean(inv.avi_muestra_costo_entrada_salida_boo),
                ArticuloGravado = Convert.ToBoolean(inv.avi_articulo_gravado_boo),
                CostoMostrarEntradaSalida = inv.avi_costo_mostrar_entradas_salidas_cte == 1 ? true : false,
                UtilizaSku = Convert.ToBoolean(inv.avi_utiliza_sku_boo),
                EditaCostoPromedio = Convert.ToBoolean(inv.avi_editar_precio_costo_promedio_boo),
                PermiteRepetirNombreArticulos = inv.avi_nombre_articulo_repetido_boo == 1,
                UtilizaTallasColoresExcel = inv.avi_inlcuye_tallas_colores_excel_boo == 1,
                CargaAlternativaExcel = inv.avi_carga_alternativa_excel_boo == 1
            };
            // The main warehouse is the one whose code is the string "0". FirstOrDefault takes the
            // first match if several share that code. With no such warehouse, reading bod_id_idt
            // throws.
            config.Inventario.IdBodegaPrincipal = db.inv_bodega.Where(b => b.bod_codigo_cod.Equals("0")).FirstOrDefault().bod_id_idt;

            con_avanzadas_balanzas bal = db.con_avanzadas_balanzas.FirstOrDefault();
            if (bal == null)
                throw new Exception("No hay datos de balanzas");

            // Scale settings are copied verbatim, with no consistency check between the positions
            // and the digit counts.
            config.Balanzas = new ConfiguracionBalanzas()
            {
                CantidadDecimales = bal.avb_cantidad_decimales_cte,
                CantidadDigitosArticulo = bal.avb_cantidad_digitos_articulo_cte,
                CantidadDigitosPrecio = bal.avb_cantidad_digitos_precio_cte,
                DecimalesPrecio = bal.avb_decimales_precio_cte,
                InformacionCodigo = bal.avb_informacion_codigo_cte,
                PosicionCodigo = bal.avb_posicion_codigo_cte,
                PosicionPrecio = bal.avb_posicion_precio_cte,
                TipoBalanza = bal.avb_tipo_balanza_cte
            };

            // Include loads the related default seller in the same query as the billing row,
            // because both seller branches below read fac.fac_vendedor.
            con_avanzadas_facturacion fac = db.con_avanzadas_facturacion.Include(x => x.fac_vendedor).FirstOrDefault();
            if (fac == null)
                throw new Exception("No hay datos de configuracion de facturacion cargado");

            // PermiteFacturasAdicionales is forced to false under the Basica license version,
            // whatever the stored flag says. MuestraRedondeoTicket requires both its own flag and
            // avf_redondea_total_factura_boo to equal 1, so the ticket never shows rounding while
            // total rounding is off.
            config.Facturacion = new ConfiguracionFacturacion()
            {
                ActivaImpresionRapida = Convert.ToBoolean(fac.avf_activa_impresion_rapida_boo),
                ActualizaExistencias = Convert.ToBoolean(fac.avf_actualiza_existencia_boo),
                AcumulaReglones = Convert.ToBoolean(fac.avf_acumula_reglones_boo),
                DecimalesRedondeo = fac.avf_decimales_redoendeo_cte,
                DiasPorDefectoApartado = fac.avf_dias_defecto_apartado_cte,
                DiasPorDefectoPrefactura = fac.avf_dias_defecto_prefactura_cte,
                MantieneArticulosCargados = Convert.ToBoolean(fac.avf_matiene_articulos_cargados_boo),
                MantieneDocumento = Convert.ToBoolean(fac.avf_matiene_documento_boo),
                MaximoLineasFactura = fac.avf_maximo_lineas_factura_cte,
                MaximoLineasProformaPrefactura = fac.avf_maximo_lienas_prefac_profor_cte,
                MostrarTotalLineaConIV = Convert.ToBoolean(fac.avf_mostrar_total_linea_ivi_boo),
                MuestraComposicion = Convert.ToBoolean(fac.avf_muestra_composicion_boo),
                MuestraProformaFacturada = Convert.ToBoolean(fac.avf_muestra_proforma_facturada_boo),
                OrdenaLineasDescendentemente = Convert.ToBoolean(fac.avf_ordena_lineas_dsc_boo),
                PermiteEliminarLineasDetalle = Convert.ToBoolean(fac.avf_permite_eliminar_lineas_factura_boo),
                PermiteFacturarArticulosImporteCero = Convert.ToBoolean(fac.avf_permite_facturar_importe_cero_boo),
                PermiteFacturasAdicionales = VersionPV7.VersionLic != Versiones.Basica ? Convert.ToBoolean(fac.avf_permite_facturas_adiconales_boo) : false,
                PermiteImpresionMultipleMoneda = Convert.ToBoolean(fac.avf_permite_impresion_multiple_moneda_boo),
                PermitePagoACredito = Convert.ToBoolean(fac.avf_permite_pago_credito_boo),
                PermitePagoConVariasTarjetas = Convert.ToBoolean(fac.avf_permite_varias_tarjetas_boo),
                PermitePagoMultimonedas = Convert.ToBoolean(fac.avf_permite_pago_multi_moneda_boo),
                PermiteRefacturarAnular = Convert.ToBoolean(fac.avf_permite_refacturar_anular_boo),
                RedondeaPrecioFinal = Convert.ToBoolean(fac.avf_redondea_total_factura_boo),
                SoloPagoEnEfectivo = Convert.ToBoolean(fac.avf_solo_pago_efectivo_boo),
                UnidadMinimoRedondeo = fac.avf_unidad_minima_redondeo_cte,
                UsaTalonario = Convert.ToBoolean(fac.avf_usa_talonario_boo),
                UtilizaEscaner = Convert.ToBoolean(fac.avf_utiliza_scanner_boo),
                UtilizaVendedorUsuarioLogeado = Convert.ToBoolean(fac.avf_utiliza_usuario_logeado_defecto_boo),
                VerificaExistencias = Convert.ToBoolean(fac.avf_verifica_existencia_boo),
                RequiereConfirmacionDevolucion = Convert.ToBoolean(fac.avf_requiere_confirmacion_devolucion_boo),
                MuestraRedondeoTicket = fac.avf_muestra_redondeo_ticket_boo == 1 && fac.avf_redondea_total_factura_boo == 1,
                PermiteApartadoSinPrimerAbono = Convert.ToBoolean(fac.avf_apartado_primer_abono_boo),
            };
            // Publishes the minimum rounding unit to a static on TipoCalculoPrecio. Price
            // calculations that read it therefore see the value from the most recent load, not a
            // value tied to this instance.
            TipoCalculoPrecio.UnidadMinimaRedondeo = config.Facturacion.UnidadMinimoRedondeo;

            // When billing should default to the logged-in user, that user's vendor id wins if it
            // has one; otherwise the billing row's default seller is used. For example, a
            // logged-in user whose IdVendedor holds X yields seller X. No logged-in user, or one
            // without a vendor, falls back to fac.fac_vendedor.vnd_id_idt.
            if (config.Facturacion.UtilizaVendedorUsuarioLogeado)
            {
                Guid? idvdn = (GestorUsuarios.UsuarioLogeado != null && GestorUsuarios.UsuarioLogeado.IdVendedor.HasValue) ?
                    GestorUsuarios.UsuarioLogeado.IdVendedor : fac.fac_vendedor.vnd_id_idt;

                // The seller is re-read by id. If no row matches, vendedor is null and building
                // VendedorPorDefecto throws.
                var vendedor = db.fac_vendedor.Where(x => x.vnd_id_idt == idvdn).FirstOrDefault();
                config.Facturacion.VendedorPorDefecto = new Vendedor()
                {
                    Id = vendedor.vnd_id_idt,
                    Codigo = vendedor.vnd_codigo_cod,
                    Nombre = vendedor.vnd_nombre_nbr,
                    PorcentajeComision = vendedor.vnd_comision_prc
                };
            }
            else
            {
                // Without the logged-in option, the seller already loaded through Include is
                // mapped directly, with no extra query.
                config.Facturacion.VendedorPorDefecto = new Vendedor()
                {
                    Id = fac.fac_vendedor.vnd_id_idt,
                    Codigo = fac.fac_vendedor.vnd_codigo_cod,
                    Nombre = fac.fac_vendedor.vnd_nombre_nbr,
                    PorcentajeComision = fac.fac_vendedor.vnd_comision_prc
                };
            }

            var imp = db.con_impresion.FirstOrDefault();
            // The terminal row is matched on this machine's name, so each workstation can carry
            // its own printer location. With no matching row, UbicacionImpresora becomes
            // "TICKET.TXT".
            var cajaNumero = db.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)).FirstOrDefault();
            if (imp == null)
                throw new Exception("No hay una configuracion de impresion cargada");

            // ImprimeMontoLetras treats a null column as false and otherwise converts through
            // Int16 before Convert.ToBoolean, so any nonzero value means true. All other flags
            // here use Convert.ToBoolean directly.
            config.Impresion = new ConfiguracionImpresion()
            {
                AccionCajonDinero = imp.cim_accion_cajon_cte,
                CopiasTicket = imp.cim_copias_ticket_cte,
                CortaPapel = Convert.ToBoolean(imp.cim_corta_papel_boo),
                ImprimeBoletaEntrega = Convert.ToBoolean(imp.cim_imprime_boleta_entrega_facturacion_boo),
                ImprimePrefacturas = Convert.ToBoolean(imp.cim_imprime_prefacturas_boo),
                ImprimeSeriesEnFactura = Convert.ToBoolean(imp.cim_imprime_series_factura_boo),
                LinesEnBlancoTicket = imp.cim_lineas_blanco_ticket_cte,
                SeleccionaTipoImpresion = Convert.ToBoolean(imp.cim_selecciona_tipo_impresion_boo),
                UbicacionImpresora = cajaNumero != null ? cajaNumero.cnc_url_impresion_dsl : "TICKET.TXT",
                UtilizaFacturaGrafica = Convert.ToBoolean(imp.cim_utiliza_factura_grafica_boo),
                UtilizaImpresoraTickets = Convert.ToBoolean(imp.cim_utiliza_impresora_ticket_boo),
                ImprimeEntradasSalidasTicket = Convert.ToBoolean(imp.cim_imprime_entradas_salidas_ticket_boo),
                ImprimeRecibosTicket = Convert.ToBoolean(imp.cim_imprime_recibos_cli_ticket_boo),
                ImprimeRecibosProveedor = Convert.ToBoolean(imp.cim_imprime_recibos_proveed_ticket_boo),
                ImprimeCodigoArtTicket = Convert.ToBoolean(imp.cim_imprime_cod_articulo_ticket_boo),
                ImprimeNombreArtCompleto = Convert.ToBoolean(imp.cim_imprime_nombre_art_completo_ticket_boo),
                ImprimeUbicacionArtTicket = Convert.ToBoolean(imp.cim_imprime_ubicacion_art_ticket_boo),
                ImprimeTipoCambioTicket = Convert.ToBoolean(imp.cim_imprime_tipo_cambio_ticket_boo),
                ImprimeTotalesResumidos = Convert.ToBoolean(imp.cim_imprime_totales_resumidos_ticket_boo),
                ImprimeNombreUsuarioLogeado = Convert.ToBoolean(imp.cim_imprime_nombre_usr_logueado_ticket_boo),
                ImprimeDireccionCliente = Convert.ToBoolean(imp.cim_imprime_direccion_cliente_ticket_boo),
                ImprimeLineaDescuento = Convert.ToBoolean(imp.cim_imprime_desc_linea_ticket_boo),
                ImprimeMontoLetras = imp.cim_imprime_monto_letras_boo == null ? false : Convert.ToBoolean(Convert.ToInt16(imp.cim_imprime_monto_letras_boo)),
                SeleccionaMonedaImpresionProformaFactura = Convert.ToBoolean(imp.cim_selecciona_moneda_factura_proforma_boo),
                ImprimeCaracterExentos = Convert.ToBoolean(imp.cim_imprime_simbolo_exentos),
                ImprimeLineaTicketConImpuestos = Convert.ToBoolean(imp.cim_muestra_linea_con_impuesto_boo),
                TipoImpresora = imp.cim_tipo_impresora_ticket_cte
            };

            // The country, main currency, tax identification type and default tax are loaded
            // eagerly with the row. Each of them is dereferenced while the section is built, so a
            // missing related row throws there.
            con_localizacion localizacion = db.con_localizacion.Include(x => x.zon_pais).Include(x => x.par_moneda).Include(x => x.par_identificacion_tributaria).Include(x=>x.par_impuesto).FirstOrDefault();
            if (localizacion == null)
                throw new Exception("No hay una configuracion de localizacion cargada");

            // DigitosComprobante is 12 for Costa Rica, 8 for Honduras and 12 for any other
            // country, and PaisEjecucion likewise falls back to CostaRica, matching
            // CargarPaisSistema. Both tests compare localizacion.pas_id_idt rather than the loaded
            // zon_pais row.
            config.Localizacion = new ConfiguracionLocalizacion()
            {
                IdentificacionSistema = new InformacionTributaria()
                {
                    Id = localizacion.par_identificacion_tributaria.itr_id_idt,
                    Codigo = localizacion.par_identificacion_tributaria.itr_codigo_cod,
                    Nombre = localizacion.par_identificacion_tributaria.itr_nombre_nbr
                },
                ImpuestoPorDefecto = new Impuesto()
                {
                    Id = localizacion.par_impuesto.imp_id_idt,
                    Codigo = localizacion.par_impuesto.imp_codigo_cod,
                    Nombre = localizacion.par_impuesto.imp_nombre_dsc,
                    Abreviatura = localizacion.par_impuesto.imp_abreviatura_abr,
                    Porcentaje = localizacion.par_impuesto.imp_porcentaje_por
                },
                MonedaPrincipal = new Moneda()
                {
                    Id = localizacion.par_moneda.mon_id_idt,
                    Nombre = localizacion.par_moneda.mon_nombre_nbr,
                    Abreviacion = localizacion.par_moneda.mon_abreviatura_abr,
                    SimboloMoneda = localizacion.par_moneda.mon_simbolo_chr
                },
                MonedaSecundaria = new Moneda()
                {
                    Id = localizacion.par_moneda1.mon_id_idt,
                    Nombre = localizacion.par_moneda1.mon_nombre_nbr,
                    Abreviacion = localizacion.par_moneda1.mon_abreviatura_abr,
                    SimboloMoneda = localizacion.par_moneda1.mon_simbolo_chr
                },
                Pais = new Pais()
                {
                    Id = localizacion.zon_pais.pas_id_idt,
                    Nombre = localizacion.zon_pais.pas_nombre_nbr,
                    Abreviacion = localizacion.zon_pais.pas_abreviatura_abr,
                    DigitosComprobante = localizacion.pas_id_idt == idCostaRica?12: localizacion.pas_id_idt == idHonduras?8:12,
                    PaisEjecucion = localizacion.pas_id_idt == idCostaRica ? PaisEjecutando.CostaRica : localizacion.pas_id_idt == idHonduras ? PaisEjecutando.Honduras : PaisEjecutando.CostaRica
                },
                SiglasIdentificacion = localizacion.lcl_siglas_identificacion
            };

            // Copies the country and the receipt digit count into the static PaisSistema. This
            // must come before the two Honduras checks below, which read PaisSistema.Pais rather
            // than the local configuration.
            PaisSistema.CantidadDigitosComprobante = config.Localizacion.Pais.DigitosComprobante;
            PaisSistema.Pais = config.Localizacion.Pais.PaisEjecucion;
            // All document types are read into memory once, so the five lookups below filter a
            // list instead of querying each time.
            var comprobantes = db.fac_tipo_comprobante.ToList();
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                // Each internal document code (1, 13, 21, 17, 22) is mapped to its Honduras code.
                // If a code is missing, FirstOrDefault returns null and the load throws.
                CodigoComprobantesPais.CodigoFactura = comprobantes.Where(x => x.tco_codigo_cod == "1").FirstOrDefault().tco_codigo_honduras_cod;
                CodigoComprobantesPais.CodigoNotaCredito = comprobantes.Where(x => x.tco_codigo_cod == "13").FirstOrDefault().tco_codigo_honduras_cod;
                CodigoComprobantesPais.CodigoNotaDebito = comprobantes.Where(x => x.tco_codigo_cod == "21").FirstOrDefault().tco_codigo_honduras_cod;
                CodigoComprobantesPais.CodigoRecibosCliente = comprobantes.Where(x => x.tco_codigo_cod == "17").FirstOrDefault().tco_codigo_honduras_cod;
                CodigoComprobantesPais.CodigoRemision = comprobantes.Where(x => x.tco_codigo_cod == "22").FirstOrDefault().tco_codigo_honduras_cod;

                // Each CAI series takes its repetition count from the consecutive row whose
                // csc_codigo_cte equals the matching Consecutivos value, cast to int; a missing
                // row throws.
                var consecutivos = db.con_consecutivo.ToList();
                PaisSistema.CAIFacturas.Repeticion = (int)consecutivos.Where(x => x.csc_codigo_cte == (int)Consecutivos.Factura).FirstOrDefault().csc_repeticion_cte;
                PaisSistema.CAINotaCredito.Repeticion = (int)consecutivos.Where(x => x.csc_codigo_cte == (int)Consecutivos.NotaCredito).FirstOrDefault().csc_repeticion_cte;
                PaisSistema.CAINotaDebito.Repeticion = (int)consecutivos.Where(x => x.csc_codigo_cte == (int)Consecutivos.NotaDebitoCliente).FirstOrDefault().csc_repeticion_cte;
                PaisSistema.CAIRecibo.Repeticion = (int)consecutivos.Where(x => x.csc_codigo_cte == (int)Consecutivos.Recibos).FirstOrDefault().csc_repeticion_cte;
                PaisSistema.CAIRemision.Repeticion = (int)consecutivos.Where(x => x.csc_codigo_cte == (int)Consecutivos.Remision).FirstOrDefault().csc_repeticion_cte;

            }

            // This second Honduras block needs a logged-in user, because
            // GestorUsuarios.UsuarioLogeado.tienda.Id is read without a check to find the store's
            // tax record.
            if (PaisSistema.Pais == PaisEjecutando.Honduras)
            {
                var infoImpos = db.seg_informacion_impositiva_hn.Where(x => x.tda_id_idt == GestorUsuarios.UsuarioLogeado.tienda.Id).FirstOrDefault();
                // Without a tax record for the store, CodigoComercio and CodigoPuntoEmision keep
                // whatever values they already held, and the sequence adjustment below still runs.
                if (infoImpos != null)
                {
                    PaisSistema.CodigoComercio = infoImpos.iih_obligado_tributario_cod;
                    PaisSistema.CodigoPuntoEmision = "001";
                }
                // Adjusts the sequence of each of the five document types. It runs after the CAI
                // repetitions above have been set, and it runs again on every refresh.
                AjustaConsecutivosHonduras.ActualizarConsecutivo(TiposComprobante.Factura);
                AjustaConsecutivosHonduras.ActualizarConsecutivo(TiposComprobante.NotaCredito);
                AjustaConsecutivosHonduras.ActualizarConsecutivo(TiposComprobante.NotaDebito);
                AjustaConsecutivosHonduras.ActualizarConsecutivo(TiposComprobante.ReciboCliente);
                AjustaConsecutivosHonduras.ActualizarConsecutivo(TiposComprobante.Remision);
            }

            con_avanzadas_compras com = db.con_avanzadas_compras.FirstOrDefault();
            if (com == null)
                throw new Exception("No hay configuracion avanzada de compras cargada en el sistema");

            // Only the two purchase flags are mapped; any nonzero stored value means true.
            config.Compras = new ConfiguracionCompras()
            {
                AcumulaReglones = Convert.ToBoolean(com.aco_acumula_reglones_boo),
                GuardaPrecioCompraConDescuento = Convert.ToBoolean(com.aco_guarda_precio_compra_descuento_boo),
            };

            var listPecio = db.con_lista_precios_defecto.ToList();
            if (listPecio == null)
                throw new Exception("No hay configuracion de listas de precios cargada en el sistema");

            config.ListaPrecioDefecto = new List<ConfiguracionPrecioDefecto>();
            foreach (var lst in listPecio)
            {
                // Each default price-list row becomes one entry, keeping its price book,
                // calculation type, both margin percentages, fixed sum and rounding exactly as
                // stored.
                ConfiguracionPrecioDefecto cpd = new ConfiguracionPrecioDefecto()
                {
                    IdLibroPrecio = lst.lpv_id_idt,
                    IdTipoCalculoPrecio = lst.tcp_id_idt,
                    PorcentajeGananciaA = lst.lpd_porcentaje_ganancia_a_prc,
                    PorcentajeGananciaB = lst.lpd_porcentaje_ganancia_b_prc,
                    SumaFija = lst.lpd_suma_fija_imp,
                    Redondeo = lst.lpd_redondeo_cte
                };
                config.ListaPrecioDefecto.Add(cpd);
            }

            con_encabezado enc = db.con_encabezado.FirstOrDefault();
            if (enc == null)
                throw new Exception("No hay configuracion de encabezados cargada en el sistema");

            // The eight header lines, four receipt header lines, eight footer lines and their
            // format codes are copied one to one, with no trimming and no substitution for null.
            config.Encabezado = new ConfiguracionEncabezado()
            {
                Encabezado_1 = enc.cen_encabezado_1_nbr,
                Encabezado_2 = enc.cen_encabezado_2_nbr,
                Encabezado_3 = enc.cen_encabezado_3_nbr,
                Encabezado_4 = enc.cen_encabezado_4_nbr,
                Encabezado_5 = enc.cen_encabezado_5_nbr,
                Encabezado_6 = enc.cen_encabezado_6_nbr,
                Encabezado_7 = enc.cen_encabezado_7_nbr,
                Encabezado_8 = enc.cen_encabezado_8_nbr,
                EncabezadoComprobante_1 = enc.cen_encabzado_comprobante_1_dsl,
                EncabezadoComprobante_2 = enc.cen_encabzado_comprobante_2_dsl,
                EncabezadoComprobante_3 = enc.cen_encabzado_comprobante_3_dsl,
                EncabezadoComprobante_4 = enc.cen_encabzado_comprobante_4_dsl,
                Pie_1 = enc.cen_pie_1_nbr,
                Pie_2 = enc.cen_pie_2_nbr,
                Pie_3 = enc.cen_pie_3_nbr,
                Pie_4 = enc.cen_pie_4_nbr,
                Pie_5 = enc.cen_pie_5_nbr,
                Pie_6 = enc.cen_pie_6_nbr,
                Pie_7 = enc.cen_pie_7_nbr,
                Pie_8 = enc.cen_pie_8_nbr,
                TipoFormatoLetra_1 = enc.cen_tipo_formato_letra_1_cte,
                TipoFormatoLetra_2 = enc.cen_tipo_formato_letra_2_cte,
                TipoFormatoLetra_3 = enc.cen_tipo_formato_letra_3_cte,
                TipoFormatoLetra_4 = enc.cen_tipo_formato_letra_4_cte,
                TipoFormatoLetra_5 = enc.cen_tipo_formato_letra_5_cte,
                TipoFormatoLetra_6 = enc.cen_tipo_formato_letra_6_cte,
                TipoFormatoLetra_7 = enc.cen_tipo_formato_letra_7_cte,
                TipoFormatoLetra_8 = enc.cen_tipo_formato_letra_8_cte,
                TipoFormatoPie_1 = enc.cen_tipo_formato_pie_1_cte,
                TipoFormatoPie_2 = enc.cen_tipo_formato_pie_2_cte,
                TipoFormatoPie_3 = enc.cen_tipo_formato_pie_3_cte,
                TipoFormatoPie_4 = enc.cen_tipo_formato_pie_4_cte,
                TipoFormatoPie_5 = enc.cen_tipo_formato_pie_5_cte,
                TipoFormatoPie_6 = enc.cen_tipo_formato_pie_6_cte,
                TipoFormatoPie_7 = enc.cen_tipo_formato_pie_7_cte,
                TipoFormatoPie_8 = enc.cen_tipo_formato_pie_8_cte
            };

            con_precio_articulo pa = db.con_precio_articulo.FirstOrDefault();
            if (pa == null)
                throw new Exception("No hay configuracion de precio de articulo cargada en el sistema");

            // A single flag: any nonzero stored value means the user is asked for a price when an
            // article does not exist.
            config.PrecioArticulo = new ConfiguracionPrecioArticulo()
            {
                SolicitaPrecioArticuloInexistente = Convert.ToBoolean(pa.prt_solicita_precio_articulo_no_existe_boo)
            };

            con_avanzadas_ventas ven = db.con_avanzadas_ventas.FirstOrDefault();
            if (ven == null)
                throw new Exception("No hay configuracion de ventas cargada en el sistema");

            // Both sales flags need exactly 1 to be true.
            config.Ventas = new ConfiguracionVentas()
            {
                MuestraVentasUsuarioLogeado = ven.ave_muestrar_ventas_usuario_log_boo == 1,
                UsaBaseCalculoParaComisiones = ven.ave_usa_base_calculo_comisiones_iv_boo == 1
            };

            con_avanzadas_clientes cli = db.con_avanzadas_clientes.FirstOrDefault();
            if (cli == null)
                throw new Exception("No hay configuracion de clientes cargada en el sistema");

            // Null point counts and null currency values become 0, so these properties always hold
            // a number. ClienteFijoPrefacturas is copied even when UtilizaClienteFijoPrefactura is
            // false.
            config.Clientes = new ConfiguracionClientes()
            {
                CantidadPuntos = cli.acl_cantidad_puntos_cte == null ? 0 : Convert.ToInt32(cli.acl_cantidad_puntos_cte),
                UtilizaClienteFijoPrefactura = cli.acl_utiliza_cliente_fijo_prefac_boo == 1,
                ClienteFijoPrefacturas = cli.cli_id_idt,
                GeneraCodigoCliente = cli.acl_genra_codigo_cliente_boo == 1,
                HabilitaClienteFrecuente = cli.acl_habilita_cliente_frecuente_boo == 1,
                ValorMoneda = cli.acl_valor_moneda_imp == null ? 0 : Convert.ToDecimal(cli.acl_valor_moneda_imp)
            };

            // Document locations are read with no existence check; an empty table simply yields an
            // empty list.
            var direcciones = db.con_direccion_documento.ToList();
            config.DireccionesDocumento = new List<DireccionDocumento>();
            foreach (var dir in direcciones)
            {
                config.DireccionesDocumento.Add(new DireccionDocumento()
                {
                    Nombre = dir.cdd_nombre_documento_nbr,
                    URL = dir.cdd_url_dsl
                });
            }

            // Quick payment has no missing-row check, so an empty con_pago_rapido table throws a
            // NullReferenceException here.
            con_pago_rapido pgr = db.con_pago_rapido.FirstOrDefault();
            config.PagoRapido = new ConfiguracionPagoRapido()
            {
                HabilitaPagoRapido = Convert.ToBoolean(pgr.cpr_utiliza_pago_rapido_boo),
                MontoPagoRapidoMonedaPrincipal = pgr.cpr_monto_moneda_principal_imp,
                MontoPagoRapidoMonedaSecundaria = pgr.cpr_monto_moneda_secundaria_imp
            };

            con_avanzadas_documentos doc = db.con_avanzadas_documentos.FirstOrDefault();
            if (doc == null)
                throw new Exception("No hay configuracion de documentos cargada en el sistema");

            // Null interest amounts become 0, null frequency types become 1, and a null
            // manual-receipt flag becomes false. The two multi-currency flags need exactly 1.
            config.Documentos = new ConfiguracionDocumentos()
            {
                IdFrecuencaDefectoCorriente = doc.ado_id_frecuencia_corriente_idt,
                idFrecuenciaDefectoMora = doc.ado_id_frecuencia_mora_idt,
                MontoInteresCorriente = doc.ado_monto_interes_corriente_imp == null ? 0 : Convert.ToDecimal(doc.ado_monto_interes_corriente_imp),
                MontoInteresMora = doc.ado_monto_interes_mora_imp == null ? 0 : Convert.ToDecimal(doc.ado_monto_interes_mora_imp),
                MuestraCxCMultimonedas = doc.ado_muestra_cuentas_cobrar_multi_moneda_boo == 1,
                MuestraCxPMutimonedas = doc.ado_muestra_cuentas_pagar_multi_moneda__boo == 1,
                PermiteDescuentoEnRecibosPago = doc.ado_permite_descuento_pago_recibos_boo == 1,
                TipoFrecuenciaInteresCorriente = doc.ado_tipo_interes_corriente_cte == null ? (short)1 : Convert.ToInt16(doc.ado_tipo_interes_corriente_cte),
                TipoFrecuenciaInteresMora = doc.ado_tipo_interes_mora_cte == null ? (short)1 : Convert.ToInt16(doc.ado_tipo_interes_mora_cte),
                DigitarNumerosRecibosAbonos = doc.ado_recibos_manuales_boo == null ? false : Convert.ToBoolean(doc.ado_recibos_manuales_boo)
            };

            seg_negocio seg = db.seg_negocio.FirstOrDefault();
            if (seg == null)
                throw new Exception("No hay configuracion de seguridad general");

            // Business identity data is copied as stored, with no validation of the e-mail or web
            // address formats.
            config.General = new ConfiguracionGeneral()
            {
                Cedula = seg.neg_cedula_juridica,
                CodigoCasaMatriz = seg.neg_codigo_casa_matriz_cod,
                Correo = seg.neg_email,
                Nombre = seg.neg_nombre_dsc,
                NombreCasaMatriz = seg.neg_nombre_casa_matriz_nbr,
                Regimen = seg.neg_regimen,
                SitioWeb = seg.neg_sitio_web
            };


            con_correo_electronico cco = db.con_correo_electronico.FirstOrDefault();
            if (cco == null)
                throw new Exception("No hay configuracion de correo electronico");

            // SSL is on only when its flag equals 1. The password is copied as stored, unlike the
            // centralization token below, which is decrypted.
            config.CorreoElectronico = new ConfiguracionCorreoElectronico()
            {
                Password = cco.cce_password_dsc,
                Puerto = cco.cce_puerto_cte,
                Remitente = cco.cce_correo_remitente_dsc,
                Servidor = cco.cce_servidor_dsc,
                SSL = cco.cce_utiliza_ssl_boo == 1,
                Usuario = cco.cce_usuario_dsc
            };

            con_centralizacion cct = db.con_centralizacion.FirstOrDefault();
            if (cct == null)
                throw new Exception("No hay configuración de centralización");
            
            // TokenAcceso stays null when the stored value is null or empty, and is otherwise
            // decrypted with PasswordHash.DesencriptarTexto. RestringeAgregarArticulos needs both
            // centralization and the restriction flag to equal 1, so while centralization is off,
            // adding articles is never reported as restricted.
            config.Centralizacion = new ConfiguracionCentrailzacion()
            {
                Centraliza = cct.cct_utiliza_centralizacion_boo == 1,
                NumeroTienda = cct.cct_numero_tienda_cte,
                TokenAcceso = string.IsNullOrEmpty(cct.cct_token_accesso_cre) ? null : new PasswordHash().DesencriptarTexto(cct.cct_token_accesso_cre),
                RestringeAgregarArticulos = cct.cct_utiliza_centralizacion_boo==1 && cct.cct_restringe_agregar_articulos_boo==1
            };
            // Only Instancia calls this private method, and it stores the result in sConfig.
            return config;
        }
    }
}
