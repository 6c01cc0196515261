/*
 * Supports the point-of-sale screens with three helpers. BusquedaArticulosSerieCantidad wraps an
 * article and an optional stock row so a search grid can read code, name, series flag, stock
 * quantity and price for one price type. EncabezadoInfoImpositivaHn gathers tax-header data from
 * the logged-in user's store, the business record and a CAI record, and returns it as preformatted
 * strings. AnularNotaCredito voids a credit note on the entity context it is given. It does so
 * either by paying the balance out as a cash movement or by issuing a matching debit note.
 */
using System;
using System.Linq;
using PuntoVentas.Common;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Common.Modelos
{
    /// <summary>
    /// Every computed property reads articulo, so it must be set before the row is displayed.
    /// stockArticulo may stay null, which yields quantity 0 and no warehouse or location.
    /// </summary>
    public class BusquedaArticulosSerieCantidad
    {
        public BusquedaArticulosSerieCantidad()
        {
            
        }

        public inv_articulo articulo { get; set; }

        [PuntoVentas.Common.UI.ColumnaGrid(Index = 2, TituloColumna = "Serie")]
        public bool _serie
        {
            get
            {
                // Convert.ToBoolean turns the stored flag into a bool; a numeric flag is true for
                // any nonzero value.
                return this == null ? false : Convert.ToBoolean(articulo.art_maneja_series_boo);
            }
        }

        [PuntoVentas.Common.UI.ColumnaGrid(Index = 3, TituloColumna = "Cantidad", UsaCantidad = true)]
        public decimal Cantidad
        {
            get
            {
                // Without a stock row the quantity reads 0 rather than failing.
                if (stockArticulo != null)
                {
                    return stockArticulo.sab_cantidad_stock_ctd;
                }
                return 0;
            }
        }

        public Guid Id
        {
            get
            {
                return this == null ? Guid.Empty : articulo.art_id_idt;
            }
        }

        //se debe asignar a la hora de crear la lista
        public Guid idTipoPrecio { get; set; }

        [PuntoVentas.Common.UI.ColumnaGrid(Index = 4, TituloColumna = "Precio", UsaMonto = true)]
        public decimal? Precio
        {
            get
            {
                // Takes the first price row of the article whose price-type id equals idTipoPrecio
                // and returns its final price; with no such row the price is 0. The filter runs
                // twice, once for the null check and once for the value. idTipoPrecio must be
                // assigned when the list is built, before the grid reads this property.
                return this == null ? 0
                            : articulo.inv_precio_venta.Where(x => x.lpv_id_idt == idTipoPrecio).FirstOrDefault() == null ? 0
                            : articulo.inv_precio_venta.Where(x => x.lpv_id_idt == idTipoPrecio).FirstOrDefault().prv_precio_final_imp;
            }
        }

        [PuntoVentas.Common.UI.ColumnaGrid(Index = 0, TituloColumna = "Código", AnchoColumna = 240)]
        public string Codigo
        {
            get
            {
                return this == null ? "" : articulo.art_sku_cod;
            }
        }

        [PuntoVentas.Common.UI.ColumnaGrid(Index = 1, TituloColumna = "Artículo", AnchoColumna = 240)]
        public string Nombre
        {
            get
            {
                return this == null ? "" : articulo.art_nombre_nbr;
            }
        }

        /// <summary>
        /// Comes from the stock row, so it is null whenever stockArticulo is null.
        /// </summary>
        public Guid? IdBodega
        {
            get
            {
                if (stockArticulo != null) return stockArticulo.bod_id_idt;
                return null;
            }
        }

        /// <summary>
        /// Same rule as IdBodega: null without a stock row.
        /// </summary>
        public Guid? IdUbicacion
        {
            get
            {
                if (stockArticulo != null) return stockArticulo.ubi_id_idt;
                return null;
            }
        }

        public inv_stock_articulo_bodega stockArticulo { get; set; }
    }


    /// <summary>
    /// Setters keep raw values in the private fields. Getters wrap them in format strings from
    /// StringFormsUtil, so reading RTN, CAI or FechaFinalCai returns labelled text, not the stored
    /// value.
    /// </summary>
    public class EncabezadoInfoImpositivaHn
    {
        private string _RTN;
        private string _CAI;
        private string _FechaFinalCai;
        private string _RangoInicialCai;
        private string _RangoFinalCai;
        public string RazonSocial { get; set; }
        public string NombreComercial { get; set; }
        public string DireccionCasaMatriz { get; set; }
        public string DireccionComercio { get; set; }
        public string telefono { get; set; }
        public string correo { get; set; }
        public string documento { get; set; }

        public string RTN
        {
            get
            {
                return string.Format(StringFormsUtil._impRTN, _RTN);
            }
            set
            {
                _RTN = value;
            }
        }

        public string RangosCai
        {
            get
            {
                // Reads the strings set through RangoInicialCai and RangoFinalCai and left-pads
                // both to eight digits before formatting. For example, 1501 and 2000 become
                // 00001501 and 00002000.
                return string.Format(StringFormsUtil._impDesdeHasta, _RangoInicialCai.PadLeft(8, '0'), _RangoFinalCai.PadLeft(8, '0'));
            }
        }
        /// <summary>
        /// Write-only: the number is stored as its decimal string so RangosCai can pad it.
        /// </summary>
        public long RangoInicialCai
        {
            set
            {
                _RangoInicialCai = (value.ToString());
            }
        }
        public long RangoFinalCai
        {
            set
            {
                _RangoFinalCai = (value.ToString());
            }
        }
        public string FechaFinalCai
        {
            get
            {
                return string.Format(StringFormsUtil._impFechaLimitEmisionCai, _FechaFinalCai);
            }
            set
            {
                _FechaFinalCai = value;
            }
        }
        public string CAI
        {
            get
            {
                return string.Format(StringFormsUtil._impCAI, _CAI);
            }
            set
            {
                _CAI = value;
            }
        }

        /// <summary>
        /// Reads the store id of the logged-in user, then looks up the voucher type, the CAI
        /// record, the first business record and the store's tax record. It copies their fields
        /// into a new header.
        /// </summary>
        public static EncabezadoInfoImpositivaHn ObtenerEncabezadoInfoImpositivaHn(TiposComprobante TipoComprobante, Guid? IdCAI)
        {
            var tiendaID = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.tienda.Id;
            // Voucher types are matched by code, which is the enum's integer value as text; an
            // enum value of 3 searches for code "3".
            var TipoComprobanteNuevo = ObtenerTipoComprobante(((int)TipoComprobante).ToString());
            var CaiActual = ObtenerCaiActual(IdCAI);
            var negocio = ObtenerNegocio();
            var InfoImpositiva = ObtenerInfoImpositiva(tiendaID);
            EncabezadoInfoImpositivaHn Encabezado = new EncabezadoInfoImpositivaHn();
            Encabezado.RTN = InfoImpositiva.iih_rtn_cod;
            Encabezado.RazonSocial = InfoImpositiva.iih_razon_social_dsl;
            Encabezado.NombreComercial = InfoImpositiva.iih_nombre_comercial_dsl;
            Encabezado.DireccionCasaMatriz = negocio.neg_direccion_casa_matriz_dsl;
            Encabezado.DireccionComercio = InfoImpositiva.iih_direccion_dsl;
            Encabezado.telefono =InfoImpositiva.iih_telefono_tel;
            Encabezado.correo = InfoImpositiva.iih_correo_dsc;
            Encabezado.documento = TipoComprobanteNuevo.tco_nombre_nbr;

            // CAI, range and expiry are filled only when a CAI record with the given id exists.
            // The expiry is written as day/month/four-digit year.
            if (CaiActual != null)
            {
                Encabezado.CAI = CaiActual.cca_cai_dsc;
                Encabezado.RangoInicialCai = CaiActual.cca_rango_inicial_ctg;
                Encabezado.RangoFinalCai = CaiActual.cca_rango_final_ctg;
                Encabezado.FechaFinalCai = CaiActual.cca_fecha_final_fch.ToString("dd/MM/yyyy");
            }
            return Encabezado;
        }

        /// <summary>
        /// Returns the first CAI configuration whose id equals IDCAI, or null when none matches.
        /// </summary>
        private static con_configuracion_cai ObtenerCaiActual(Guid? IDCAI)
        {
            var cont = new Core.ControladorGenerico<EntidadesAccesoDatos.con_configuracion_cai>(true, true);
            return cont.GetFuenteDatos().Where(x => x.cca_id_idt == IDCAI).FirstOrDefault();
        }

        private static fac_tipo_comprobante ObtenerTipoComprobante(string CodigoTipoComprobante)
        {
            var cont = new Core.ControladorGenerico<EntidadesAccesoDatos.fac_tipo_comprobante>(true, true);
            return cont.GetFuenteDatos().Where(x => x.tco_codigo_cod == CodigoTipoComprobante).FirstOrDefault();
        }

        private static seg_informacion_impositiva_hn ObtenerInfoImpositiva(Guid TiendaIdt)
        {
            var cont = new Core.ControladorGenerico<EntidadesAccesoDatos.seg_informacion_impositiva_hn>(true, true);
            return cont.GetFuenteDatos().Where(x => x.tda_id_idt == TiendaIdt).FirstOrDefault();
        }

        /// <summary>
        /// Takes whichever business record comes first; no filter is applied.
        /// </summary>
        private static seg_negocio ObtenerNegocio()
        {
            var cont = new Core.ControladorGenerico<EntidadesAccesoDatos.seg_negocio>(true, true);
            return cont.GetFuenteDatos().FirstOrDefault();
        }
    }

    /// <summary>
    /// Acts on the credit note and entity context passed to the constructor; each method changes
    /// the note and saves through that same context.
    /// </summary>
    public class AnularNotaCredito
    {
        CYLERIXEntities _contexto;
        public cli_nota_debito _NotaDebito;
        fac_nota_credito _NotaCredito { get; set; }

        public AnularNotaCredito(fac_nota_credito NotaCredito, CYLERIXEntities contexto)
        {
            _NotaCredito = NotaCredito;
            _contexto = contexto;
        }

        /// <summary>
        /// Records a cash movement for the note's remaining balance, using its exchange rate and
        /// currency and the given voucher and payment types. It then marks the note voided with the
        /// current time and saves.
        /// </summary>
        public void AnularConEfectivo(Guid IdTipoComprobante, Guid IdTipoPago)
        {
            MovimientosCajaDiaria mcd = new MovimientosCajaDiaria(_contexto);
            mcd.GeneraMovimientoCaja("", "Por anulación de la Nota de Crédito : " + _NotaCredito.nrc_comprobante_cpb,
                                        _NotaCredito.ncr_importe_saldo_imp,
                                        _NotaCredito.ncr_tipo_cambio_imp,
                                        IdTipoComprobante,
                                        IdTipoPago, _NotaCredito.mon_id_idt, "");


            _NotaCredito.nrc_anulada_boo = 1;
            _NotaCredito.ncr_fecha_anulacion_fch = DateTime.Now;
            _contexto.SaveChanges();
        }

        /// <summary>
        /// Builds a debit note for the same client worth the credit note's remaining balance, with
        /// one detail line for that amount. It adds the note to the context and marks the credit
        /// note voided, and both changes go out in one SaveChanges.
        /// </summary>
        public void AnularNotaCreditoConNotaDebito()
        {
            cli_nota_debito ND = _contexto.cli_nota_debito.Create();
            // Debit notes carry keys made by the program (FrmNotaDebito sets them too).
            ND.cnd_id_idt = Guid.NewGuid();
            // .Value requires the credit note to have a client; a null client id throws
            // InvalidOperationException here, before anything is added to the context.
            ND.cli_id_idt = _NotaCredito.cli_id_idt.Value;
            ND.cnd_anulada_boo = 0;
            ND.cnd_fecha_hora_tmp = DateTime.Now;
            ND.cnd_manual_boo = 0;
            // The new debit note starts with a zero balance, not pending and not manual.
            ND.cnd_saldo_imp = 0;
            ND.cnd_prefijo_comprobante_cpb = PaisSistema.GenerarPrefijo((int)TiposComprobante.NotaDebito);
            ND.cca_id_idt = PaisSistema.CAINotaDebito.ID;
            ND.cnd_importe_imp = _NotaCredito.ncr_importe_saldo_imp;
            ND.cnd_descripcion_dsc = StringFormsUtil._tcNCGenerado + StringUtil.RemoveWhitespace(_NotaCredito.nrc_comprobante_cpb);
            // The next debit-note consecutive is formatted with the country's digit count for
            // vouchers.
            ND.cnd_comprobante_cpb = StringUtil.FormatearConsecutivo(Consecutivo.ObtenerConsecutivo(Consecutivos.NotaDebitoCliente),
                                                                            PaisSistema.CantidadDigitosComprobante,
                                                                            Consecutivos.NotaDebitoCliente);
            ND.ncr_id_idt = _NotaCredito.ncr_id_idt;//null si no es por nota de credito
            ND.cnd_pendiente_boo = 0;
            ND.usr_id_idt = Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;

            cli_nota_debito_detalle NDD = _contexto.cli_nota_debito_detalle.Create();
            NDD.ndd_id_idt = Guid.NewGuid();
            // A single detail line: quantity 1, the same description and amount as the header,
            // percentage 0.
            NDD.ndd_cantidad_ctd = 1;
            NDD.ndd_descripcion_dsc = StringFormsUtil._tcNCGenerado + StringUtil.RemoveWhitespace(_NotaCredito.nrc_comprobante_cpb);
            NDD.ndd_importe_imp = _NotaCredito.ncr_importe_saldo_imp;
            NDD.ndd_porcentaje_prc = 0;
            ND.cli_nota_debito_detalle = new System.Collections.Generic.List<cli_nota_debito_detalle>();
            ND.cli_nota_debito_detalle.Add(NDD);
            _contexto.cli_nota_debito.Add(ND);
            _NotaCredito.nrc_anulada_boo = 1;
            // _NotaDebito is assigned only after a successful save. On any exception an error
            // dialog is shown, nothing is rethrown and _NotaDebito keeps its previous value.
            try
            {
                _contexto.SaveChanges();
                _NotaDebito = ND;
            }
            catch
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._tcNCErrorGenerado, PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.Error, PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.Ok);
            }
        }
    }
}
