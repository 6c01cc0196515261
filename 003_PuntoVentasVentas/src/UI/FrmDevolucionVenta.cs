/*
 * Lets the user return items from an invoice. It lists each non-composition line with the quantity
 * still returnable, lets the user choose quantities and, for serial-tracked articles, the exact
 * serials, and keeps a live subtotal, tax and total. The constructor builds the rows from the
 * invoice lines and earlier non-voided returns, then loads the returnable serials; grid and
 * binding events keep the totals and the serial grid in step with the focused row. On accept,
 * ProcesarDevolucion stages the return header, lines, tax rows, inventory movements and serial
 * changes in one entity context and hands it to FrmRetiroAnulacion. It saves only if that dialog
 * returns OK and the cumulative returned amount stays within the invoice, then prints the receipt
 * and any credit notes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Ventas.Modelos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Ventas.UI
{
    public partial class FrmDevolucionVenta : XtraForm
    {
        /// <summary>
        /// The invoice being returned. Its id, client, currency and comprobante are copied onto the
        /// new return and are used to look up earlier returns, payments and serials.
        /// </summary>
        private fac_factura factura;

        /// <summary>
        /// The invoice lines as passed in. CrearListaDetalle turns the non-composition ones into
        /// returnable rows, while CargarSeries uses the id of every line, composition lines
        /// included, to find serials.
        /// </summary>
        private List<fac_factura_detalle> detalleFactura;

        /// <summary>
        /// Id of the user who authorized the return in UsuarioConfirma. It is assigned only when
        /// that login dialog returns OK.
        /// </summary>
        private Guid? IdUsuarioAutorza;

        /// <summary>
        /// Every serial of the invoice not yet flagged as returned, each with a seleccionada flag.
        /// The serial grid shows the subset for the focused article, but selection counts in
        /// ValidarSeleccionarSerie and the matching in DevolverSerie read this full list.
        /// </summary>
        private List<DevolucionSerie> _ListaSeries = new List<DevolucionSerie>();

        /// <summary>
        /// Built fresh in each ProcesarDevolucion run. It maps each new return line to the tax rows
        /// created for it, so that after the first SaveChanges those rows can be given the line's
        /// ded_id_idt and saved again.
        /// </summary>
        private Dictionary<fac_devolucion_detalle, List<fac_detalle_impuesto_detalle>> ListaImpuestos;

        /// <summary>
        /// Assigned last in the constructor. CalcularMontoTotal reads earlier returns through it,
        /// and ProcesarDevolucion reads the sales summary view after the refund dialog closes.
        /// </summary>
        private ControladorGenerico<view_principal_ventas> controladorPV;

        /// <summary>
        /// The invoice's first payment with type code "3", or null. RevisaFPChequeCajaAbierta sets
        /// it; when present, its amount, exchange rate and document are passed to
        /// FrmRetiroAnulacion.
        /// </summary>
        private fac_forma_pago FpCheque;

        /// <summary>
        /// True when RevisaFPChequeCajaAbierta finds a daily cash record for the invoice
        /// comprobante with comprobante type code "1". It is only assigned when a type "3" payment
        /// exists.
        /// </summary>
        private bool CajaDiariaAbiertaCheque;

        public fac_nota_credito notaCredito
        {
            get;
            set;
        }

        /// <summary>
        /// The returnable rows bound to the grid. CantidadDevolver on each row is what the user
        /// edits, and every total, the accept button and the saved return are computed from these
        /// rows.
        /// </summary>
        public List<DevolucionVenta> detalleNotaCredito
        {
            get;
            set;
        }

        /// <summary>
        /// The call order matters. InitializeComponent creates the controls before texts and masks
        /// are applied, and CargarDatos fills detalleNotaCredito and the binding source before
        /// VerificarSeries reads the current row. controladorPV is assigned last, so the totals
        /// computed during CargarDatos must not reach it; they don't, because all quantities are
        /// zero then and CalcularMontoTotal returns at once for a zero amount.
        /// </summary>
        public FrmDevolucionVenta(fac_factura factura, List<fac_factura_detalle> detalleFactura, string nombreCliente)
        {
            this.factura = factura;
            this.detalleFactura = detalleFactura;
            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            CargarIcono();
            CargarDatos(factura, detalleFactura, nombreCliente);
            VerificarSeries();
            controladorPV = new ControladorGenerico<view_principal_ventas>(true, true);
        }

        /// <summary>
        /// Places each bold value label 6 pixels to the right of its caption label, measured from
        /// the caption's width after AsignarTextosControles has set its text. It then builds the
        /// rows and the first totals, which are all zero.
        /// </summary>
        private void CargarDatos(fac_factura factura, List<fac_factura_detalle> detalleFactura, string nombreCliente)
        {
            lblComprobante.Text = StringUtil.RemoveWhitespace(factura.fac_comprobante_cpb);
            lblNombreCliente.Text = nombreCliente;
            lblNombreCliente.AutoSizeMode = LabelAutoSizeMode.None;
            lblNombreCliente.Location = new Point(lblTextNombreCliente.Location.X + lblTextNombreCliente.Width + 6, lblTextNombreCliente.Location.Y);
            lblComprobante.AutoSizeMode = LabelAutoSizeMode.None;
            lblComprobante.Location = new Point(lblTextComprobante.Location.X + lblTextComprobante.Width + 6, lblTextComprobante.Location.Y);
            Font font = new Font(AppearanceObject.DefaultFont.FontFamily, AppearanceObject.DefaultFont.Size, FontStyle.Bold);
            lblNombreCliente.Font = font;
            lblComprobante.Font = font;
            CrearListaDetalle(detalleFactura);
            RefrescarTotales();
        }

        /// <summary>
        /// Gives the amount to refund when every remaining unit is returned, so the refund matches
        /// what is left of the invoice rather than the per-row sum. A zero amount returns zero
        /// without a query. With no earlier non-voided returns, the invoice total is returned as
        /// is. Otherwise the result is the rounded invoice total minus the rounded earlier returns;
        /// both final branches yield this remaining amount.
        /// </summary>
        private decimal CalcularMontoTotal(decimal MontoDevolucion)
        {
            if (MontoDevolucion == decimal.Zero)
            {
                return decimal.Zero;
            }
            List<fac_devolucion> list = Enumerable.ToList(Queryable.Where(this.controladorPV.ConexionDB.fac_devolucion, (fac_devolucion x) => x.fac_id_idt == this.factura.fac_id_idt && x.dev_anulado_boo == 0));
            decimal MontoDevolucionTotal = default(decimal);
            if (list.Count != 0)
            {
                // Only earlier returns that are not voided are summed.
                MontoDevolucionTotal = Enumerable.Sum(Enumerable.DefaultIfEmpty(from x in list
                                                                                select x.dev_importe_total_imp, decimal.Zero));
            }
            if (MontoDevolucionTotal == decimal.Zero)
            {
                return this.factura.fac_monto_total_imp;
            }
            // Both operands are rounded to the configured money decimals with
            // MidpointRounding.AwayFromZero before subtracting. With 2 decimals, 100.004 minus
            // 40.005 becomes 100.00 - 40.01 = 59.99.
            short CantidadDecimalesMontos = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Personalizar.CantidadDecimalesMonto;
            decimal NetoRestante = Math.Round(this.factura.fac_monto_total_imp, CantidadDecimalesMontos, MidpointRounding.AwayFromZero) - Math.Round(MontoDevolucionTotal, CantidadDecimalesMontos, MidpointRounding.AwayFromZero);
            if (NetoRestante == MontoDevolucion)
            {
                return MontoDevolucion;
            }
            return NetoRestante;
        }

        /// <summary>
        /// Rebinds the summary grid to a fresh one-row source holding subtotal, taxes and total. It
        /// is called after every quantity change. Accept is enabled only while at least one unit is
        /// chosen over all rows.
        /// </summary>
        private void RefrescarTotales()
        {
            var o = new
            {
                Subtotal = ObtenerSubtotal(),
                Impuestos = ObtenerImpuestos(),
                Total = ObtenerTotal()
            };
            BindingSource bnd = new BindingSource();
            bnd.DataSource = o;
            grdResumen.DataSource = bnd;
            btnAceptar.Enabled = detalleNotaCredito.Sum((DevolucionVenta d) => d.CantidadDevolver) > decimal.Zero;
        }

        /// <summary>
        /// Sums (per-unit Total + per-unit tax) × quantity over the rows: a row with Total 10 and
        /// tax 1.30, returning 2, adds 22.60. When DevolucionTotal holds, the sum is replaced by
        /// CalcularMontoTotal's remaining invoice amount. If the configuration rounds final prices,
        /// RedondeoFactura.Redondear is applied with the configured decimals and minimum unit;
        /// otherwise the value is returned unrounded.
        /// </summary>
        private decimal ObtenerTotal()
        {
            PuntoVentas.Configuracion.Core.Configuracion configuracion = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            decimal result = Convert.ToDecimal(detalleNotaCredito.Sum((DevolucionVenta d) => (d.Total + d.Impuestos) * d.CantidadDevolver));
            if (DevolucionTotal())
            {
                result = CalcularMontoTotal(result);
            }
            if (!configuracion.Facturacion.RedondeaPrecioFinal)
            {
                return result;
            }
            return RedondeoFactura.Redondear(result, configuracion.Facturacion.DecimalesRedondeo, configuracion.Facturacion.UnidadMinimoRedondeo);
        }

        /// <summary>
        /// Per-unit tax times quantity to return, summed over rows; rows left at zero add nothing.
        /// </summary>
        private decimal ObtenerImpuestos()
        {
            return Convert.ToDecimal(detalleNotaCredito.Sum((DevolucionVenta d) => d.Impuestos * d.CantidadDevolver));
        }

        /// <summary>
        /// Per-unit Total times quantity to return; ObtenerTotal adds the tax on top of this same
        /// Total, so 2 units at 10 give a subtotal of 20.
        /// </summary>
        private decimal ObtenerSubtotal()
        {
            return Convert.ToDecimal(detalleNotaCredito.Sum((DevolucionVenta d) => d.Total * d.CantidadDevolver));
        }

        /// <summary>
        /// Builds one row per invoice line that is not a composition line and still has units left.
        /// The maximum is the sold quantity minus what earlier non-voided returns took: sold 5 with
        /// 2 returned gives 3, while sold 2 with 2 returned gives 0 and the line is left out. Tax,
        /// discount and Total are stored per unit by dividing the line amounts by the sold
        /// quantity, so later totals only multiply by the quantity to return.
        /// </summary>
        private void CrearListaDetalle(List<fac_factura_detalle> detalleFactura)
        {
            List<DevolucionVenta> NuevosDetalles = new List<DevolucionVenta>();
            foreach (fac_factura_detalle detalle in detalleFactura.Where((fac_factura_detalle x) => !x.EsComposicion).ToList())
            {
                inv_articulo articulo;
                // When the line comes without its article loaded, the article is queried by id so
                // its Sku and name can be shown.
                if (detalle.inv_articulo == null)
                {
                    ControladorGenerico<inv_articulo> controlador = new ControladorGenerico<inv_articulo>(true, true);
                    articulo = Queryable.FirstOrDefault(Queryable.Where(controlador.GetFuenteDatos(), (inv_articulo a) => a.art_id_idt == detalle.art_id_idt));
                }
                else
                {
                    articulo = detalle.inv_articulo;
                }
                decimal CantidadDevuelta = ObtenerCantidadArticulosDevueltos(detalle.fad_id_idt);
                decimal MaximoDevolver = detalle.fad_cantidad_ctd - CantidadDevuelta;
                if (MaximoDevolver > decimal.Zero)
                {
                    NuevosDetalles.Add(new DevolucionVenta
                    {
                        IdDetalle = detalle.fad_id_idt,
                        IdArticulo = detalle.art_id_idt,
                        UtilizaSerie = Convert.ToBoolean(detalle.fad_series_boo),
                        Sku = articulo.art_sku_cod,
                        NombreArticulo = articulo.art_nombre_nbr,
                        Impuestos = detalle.fad_importe_impuesto_imp / detalle.fad_cantidad_ctd,
                        Precio = detalle.fad_precio_unitario_imp,
                        CantidadMaxima = MaximoDevolver,
                        CantidadDevolver = decimal.Zero,
                        IdBodega = detalle.bod_id_idt,
                        Descuento = detalle.fad_monto_descuento_imp / detalle.fad_cantidad_ctd,
                        ImpuestosDevolucion = ObtenerImpuestosDetalle(detalle.fad_id_idt),
                        Gravado = (detalle.fad_gravado_boo == 1),
                        Total = detalle.fad_monto_total_imp / detalle.fad_cantidad_ctd
                    });
                }
            }
            // DevolucionTotal reads the rows back through the binding source, so the field and the
            // grid's data source are set to this same list together.
            detalleNotaCredito = NuevosDetalles;
            devolucionVentaBindingSource.DataSource = detalleNotaCredito;
        }

        /// <summary>
        /// Copies the tax id, tax percentage and exonerated percentage of each tax row recorded for
        /// the original invoice line. ProcesarDevolucion recomputes the returned tax amounts from
        /// these rates.
        /// </summary>
        private List<ImpuestoDevolucion> ObtenerImpuestosDetalle(Guid IdLinea)
        {
            ControladorGenerico<fac_detalle_impuesto_detalle> controlador = new ControladorGenerico<fac_detalle_impuesto_detalle>(true, true);
            return Queryable.Select(Queryable.Where(controlador.GetFuenteDatos(), (fac_detalle_impuesto_detalle d) => d.did_linea_detalle_idt == IdLinea), (fac_detalle_impuesto_detalle d) => new ImpuestoDevolucion
            {
                PorcentajeExonerado = d.did_porcentaje_excento_prc,
                PorcentajeImpuesto = d.did_porcentaje_impuesto_prc,
                IdImpuesto = d.imp_id_idt
            }).ToList();
        }

        /// <summary>
        /// Sums the quantities already returned for one invoice line, counting only return lines
        /// whose parent return is not voided. The parent return is included in the query. No
        /// matching rows gives 0.
        /// </summary>
        private decimal ObtenerCantidadArticulosDevueltos(Guid IdDetalle)
        {
            ControladorGenerico<fac_devolucion_detalle> controlador = new ControladorGenerico<fac_devolucion_detalle>(true, true);
            List<fac_devolucion_detalle> devoluciones = Enumerable.ToList(Queryable.Where(QueryableExtensions.Include(controlador.GetFuenteDatos(), (fac_devolucion_detalle n) => n.fac_devolucion), (fac_devolucion_detalle n) => n.fac_devolucion.dev_anulado_boo == 0 && n.fad_id_idt == IdDetalle));
            if (devoluciones != null)
            {
                return devoluciones.Sum((fac_devolucion_detalle n) => n.ded_cantidad_ctd);
            }
            return decimal.Zero;
        }

        /// <summary>
        /// Sets captions and tooltips from resource strings. This must run before CargarDatos,
        /// which positions the value labels from the caption widths these texts produce. It also
        /// applies the amount mask to the editor shared by the three summary columns.
        /// </summary>
        private void AsignarTextosControles()
        {
            DisenoLabels.asignaPropiedadLabel(lblTextComprobante);
            DisenoLabels.asignaPropiedadLabel(lblTextNombreCliente);
            Text = StringFormsUtil._venTitFrmDevolucion;
            lblTextNombreCliente.Text = StringFormsUtil._venTextLblTextNombreCliente;
            lblTextComprobante.Text = StringFormsUtil._venTextLblTextComprobante;
            clmCodigoArticulo.Caption = StringFormsUtil._venTextClmCodigoArticulo;
            clmNombreArticulo.Caption = StringFormsUtil._venTextClmNombreArticulo;
            clmCantidadVendida.Caption = StringFormsUtil._venTextClmCantidadVendida;
            clmCantidadDevolver.Caption = StringFormsUtil._venTextClmCantidadDevolver;
            clmSubTotal.Caption = StringFormsUtil._venTextClmSubTotal;
            clmImpuestos.Caption = StringFormsUtil._venTextClmImpuestos;
            clmTotal.Caption = StringFormsUtil._venTextClmTotal;
            btnAceptar.Text = StringFormsUtil._genTextBtnAceptar;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            clmAplicoDescuento.Caption = StringFormsUtil._venTextClmAplicoDescuento;
            colNumeroSerie.Caption = StringFormsUtil._venTextClmNumeroSerie;
            chkDevolverTodo.Text = StringFormsUtil._venTextChkDevolucionTotal;
            colseleccionada.ToolTip = StringFormsUtil._venColSeleccionaTotalTT;
            colNumeroSerie.ToolTip = StringFormsUtil._venToolTipClmNumeroSerie;
            lblNombreCliente.ToolTip = StringFormsUtil._venToolTipLblNombreCliente;
            lblComprobante.ToolTip = StringFormsUtil._venTooTipLblComprobante;
            clmCodigoArticulo.ToolTip = StringFormsUtil._venToolTipClmCodigoArticulo;
            clmNombreArticulo.ToolTip = StringFormsUtil._venToolTipClmNombreArticulo;
            clmCantidadVendida.ToolTip = StringFormsUtil._venToolTipClmCantidadVendida;
            clmCantidadDevolver.ToolTip = StringFormsUtil._venToolTipClmCantidadDevolver;
            clmSubTotal.ToolTip = StringFormsUtil._venToolTipClmSubTotal;
            clmImpuestos.ToolTip = StringFormsUtil._venToolTipClmImpuestos;
            clmTotal.ToolTip = StringFormsUtil._venToolTipClmTotalDevolucion;
            btnAceptar.ToolTip = StringFormsUtil._venToolTipBtnAceptar;
            btnCancelar.ToolTip = StringFormsUtil._venToolTipBtnCancelar;
            clmAplicoDescuento.ToolTip = StringFormsUtil._venToolTipClmAplicoDescuento;
            chkDevolverTodo.ToolTip = StringFormsUtil._venTooTipChkDevolcionTotal;
            MascarasUtil.AplicaMascaraImporte(repositoryItemtxtImporteDet, false);
        }

        /// <summary>
        /// Stripes both grids and shows the tax column only when the first business record's regime
        /// is 0. It also applies decimal quantity masks to the sold and to-return editors.
        /// </summary>
        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewDevoluciones);
            ValidacionUtil.PintarLineas(viewResumen);
            ControladorGenerico<seg_negocio> controlador = new ControladorGenerico<seg_negocio>(true, true);
            short RegimenNegocio = Queryable.FirstOrDefault(controlador.GetFuenteDatos()).neg_regimen;
            clmImpuestos.Visible = (RegimenNegocio == 0);
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidadDevolver);
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtcantven);
        }

        private void CargarIcono()
        {
            base.Icon = Resources.PV7;
        }

        /// <summary>
        /// Stages the whole return in one entity context and calls SaveChanges only after the
        /// refund dialog returns OK and the cumulative check passes. Checks run in order: at least
        /// one unit chosen, then an optional authorizing login, then serial matching per row. Every
        /// early return leaves this method without saving the staged objects.
        /// </summary>
        private void ProcesarDevolucion()
        {
            if (detalleNotaCredito.Sum((DevolucionVenta d) => d.CantidadDevolver) <= decimal.Zero)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMsjDevolucionCero, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Facturacion.RequiereConfirmacionDevolucion && !UsuarioConfirma())
            {
                return;
            }
            // The context comes from a fresh controller. Everything below is added to it or
            // tracked by it, so the first SaveChanges writes it all in one call.
            CYLERIXEntities ctrl = new ControladorGenerico<fac_nota_credito>(true, true).ConexionDB;
            // Header amounts come from the same functions as the on-screen summary, so the stored
            // total includes ObtenerTotal's full-return adjustment and rounding.
            fac_devolucion devolucion = new fac_devolucion
            {
                cli_id_idt = factura.cli_id_idt,
                mon_id_idt = factura.mon_id_idt,
                fac_id_idt = factura.fac_id_idt,
                dev_fecha_hora_tmp = DateTime.Now,
                dev_importe_impuestos_imp = ObtenerImpuestos(),
                dev_importe_subtotal_imp = ObtenerSubtotal(),
                dev_importe_total_imp = ObtenerTotal(),
                dev_anulado_boo = 0,
                id_usuario_crea_idt = GestorUsuarios.UsuarioLogeado.Id,
                dev_comprobante_cpb = factura.fac_comprobante_cpb
            };
            ListaImpuestos = new Dictionary<fac_devolucion_detalle, List<fac_detalle_impuesto_detalle>>();
            foreach (DevolucionVenta linea in detalleNotaCredito)
            {
                // Rows left at zero produce no return line, tax rows, movement or serial change.
                if (linea.CantidadDevolver > decimal.Zero)
                {
                    // Per-row amounts: the subtotal uses the unit price, the total uses per-unit
                    // Total plus tax, and the row's Total × quantity goes to the taxed or the
                    // exempt amount depending on Gravado. Returning 2 units with Total 10 and tax
                    // 1.30 gives a total of 22.60 and 20 in one of the two buckets.
                    fac_devolucion_detalle detalle = new fac_devolucion_detalle
                    {
                        fad_id_idt = linea.IdDetalle,
                        art_id_idt = linea.IdArticulo,
                        ded_cantidad_ctd = linea.CantidadDevolver,
                        ded_importe_impuestos_imp = linea.CantidadDevolver * linea.Impuestos,
                        ded_imp_subtotal_imp = linea.CantidadDevolver * linea.Precio,
                        ded_importe_total_imp = (linea.Total + linea.Impuestos) * linea.CantidadDevolver,
                        ded_importe_gravado_imp = linea.Gravado ? (linea.CantidadDevolver * linea.Total) : decimal.Zero,
                        ded_importe_exento_imp = (!linea.Gravado) ? (linea.CantidadDevolver * linea.Total) : decimal.Zero,
                        ded_precio_unitario_imp = linea.Precio
                    };
                    devolucion.fac_devolucion_detalle.Add(detalle);
                    List<fac_detalle_impuesto_detalle> ListaImp = new List<fac_detalle_impuesto_detalle>();
                    foreach (ImpuestoDevolucion imp in linea.ImpuestosDevolucion)
                    {
                        fac_detalle_impuesto_detalle impuestosDetalle = new fac_detalle_impuesto_detalle();
                        impuestosDetalle.did_porcentaje_excento_prc = imp.PorcentajeExonerado;
                        impuestosDetalle.did_porcentaje_impuesto_prc = imp.PorcentajeImpuesto;
                        impuestosDetalle.imp_id_idt = imp.IdImpuesto;
                        // Both amounts use the discounted base: unit price × quantity minus
                        // per-unit discount × quantity. With price 10, 2 units and a discount of 1
                        // per unit, the base is 18. A 13% tax then gives 2.34, and with 50%
                        // exonerated the exempt amount is 18 × 13 × 0.5 / 100 = 1.17.
                        impuestosDetalle.did_importe_excento_imp = (detalle.ded_imp_subtotal_imp - linea.Descuento * detalle.ded_cantidad_ctd) * (imp.PorcentajeImpuesto * (imp.PorcentajeExonerado / 100m) / 100m);
                        impuestosDetalle.did_importe_impuesto_imp = (detalle.ded_imp_subtotal_imp - linea.Descuento * detalle.ded_cantidad_ctd) * (imp.PorcentajeImpuesto / 100m);
                        // The tax row is added without its line id, because the new line's
                        // ded_id_idt is only read after the first save; ListaImpuestos keeps the
                        // pairing until then.
                        ctrl.fac_detalle_impuesto_detalle.Add(impuestosDetalle);
                        ListaImp.Add(impuestosDetalle);
                    }
                    ListaImpuestos.Add(detalle, ListaImp);
                    // Each returned row gets its own inventory movement of the return type into
                    // the row's original warehouse. The movement carries the invoice comprobante,
                    // the current user and the store, and its single detail holds the article and
                    // the quantity.
                    inv_movimiento_articulo movimiento = new inv_movimiento_articulo
                    {
                        mar_id_idt = Guid.NewGuid(),
                        tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.DevolucionVenta),
                        mar_bodega_destino_idt = linea.IdBodega,
                        usr_id_idt = GestorUsuarios.UsuarioLogeado.Id,
                        mar_fecha_hora_tmp = DateTime.Now,
                        mar_comprobante_cmp = factura.fac_comprobante_cpb,
                        mar_estado_boo = 1,
                        tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id
                    };
                    movimiento.inv_movimiento_articulo_detalle.Add(new inv_movimiento_articulo_detalle
                    {
                        art_id_idt = linea.IdArticulo,
                        mad_cantidad_ctd = linea.CantidadDevolver
                    });
                    ctrl.inv_movimiento_articulo.Add(movimiento);
                    // Serial lines must have their selected serials matched. If fewer match than
                    // the units returned, the method stops before anything is saved.
                    if (linea.UtilizaSerie && !DevolverSerie(ctrl, linea.IdArticulo, linea.CantidadDevolver, movimiento))
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMsjDevolucionSerieErroneas, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                        return;
                    }
                }
            }
            // The header is added only after every row has passed the serial check.
            ctrl.fac_devolucion.Add(devolucion);
            // This must run before the refund dialog is built, since FpCheque and
            // CajaDiariaAbiertaCheque feed its arguments.
            RevisaFPChequeCajaAbierta();
            decimal MontoTotalTarjetas = default(decimal);
            List<fac_transacciones_tarjeta> ListaTransacciones = null;
            // Card transactions are gathered only for a full return. On a partial return the list
            // stays null, the card total is 0, and the later card voiding is skipped.
            if (DevolucionTotal())
            {
                ListaTransacciones = ProcesamientoGarmevia.ObtieneTransaccionesPinPad(ctrl, factura.fac_id_idt);
                MontoTotalTarjetas = ListaTransacciones.Sum((fac_transacciones_tarjeta t) => t.trt_importe_imp);
            }
            // TipoProceso is 1 when a type "3" payment exists and 2 otherwise. Without such a
            // payment, an amount of 0, an exchange rate of 1 and an empty document are passed.
            short TipoProceso = Convert.ToInt16(FpCheque != null ? 1 : 2);
            FrmRetiroAnulacion retiro = new FrmRetiroAnulacion(ctrl, devolucion.dev_importe_total_imp, (FpCheque != null) ? FpCheque.fpg_importe_imp : decimal.Zero, (FpCheque != null) ? FpCheque.fpg_tipo_cambio_imp : decimal.One, devolucion.dev_comprobante_cpb, CajaDiariaAbiertaCheque, TipoProceso, TiposComprobante.Devolucion, string.Empty, (FpCheque != null) ? FpCheque.fpg_documento_cod : string.Empty, factura, MontoTotalTarjetas, devolucion, false);
            retiro.Text = StringFormsUtil._venTxtFrmRetiroDevolucion;
            // The refund dialog receives the same context. Only OK goes on to the saving steps;
            // any other result leaves this method without calling SaveChanges here.
            if (retiro.ShowDialog(this) == DialogResult.OK)
            {
                // Re-reads the invoice's summary row to cap the cumulative return: the earlier
                // returned total plus this one, rounded to the money decimals. When final prices
                // are rounded and that sum equals the rounded invoice total, the cap is the
                // invoice total; otherwise it is the unrounded invoice total. With 2 decimals,
                // earlier returns of 40.00 plus 59.99 give 99.99, which passes a cap of 100.00.
                view_principal_ventas PrincipalVenta = Queryable.FirstOrDefault(Queryable.Where(controladorPV.GetFuenteDatos(), (view_principal_ventas p) => p.fac_id_idt == factura.fac_id_idt));
                decimal TotalDevuelto = PrincipalVenta.TotalDevoluciones.Value + devolucion.dev_importe_total_imp;
                short CantidadDecimalesMonto = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Personalizar.CantidadDecimalesMonto;
                TotalDevuelto = Math.Round(TotalDevuelto, CantidadDecimalesMonto, MidpointRounding.AwayFromZero);
                decimal MontoTotalFacturar = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Facturacion.RedondeaPrecioFinal && TotalDevuelto == Math.Round(PrincipalVenta.fac_monto_total_imp, CantidadDecimalesMonto, MidpointRounding.AwayFromZero) ? PrincipalVenta.fac_monto_total_imp : PrincipalVenta.fac_total_noredondeo_imp.Value;
                MontoTotalFacturar = Math.Round(MontoTotalFacturar, CantidadDecimalesMonto, MidpointRounding.AwayFromZero);
                if (TotalDevuelto <= MontoTotalFacturar)
                {
                    // Card voiding and its voucher happen only on a full return and when the
                    // refund dialog asked for it, and they run before anything is saved here.
                    if (ListaTransacciones != null && retiro._AnularTransaccionTarjeta)
                    {
                        foreach (fac_transacciones_tarjeta transaccion in ListaTransacciones)
                        {
                            new ProcesamientoGarmevia(null).AnularTransaccion(transaccion);
                            new VoucherTarjeta(1, transaccion.trt_id_idt);
                        }
                    }
                    // The first save gives the new return lines their keys. The loop then copies
                    // each line's ded_id_idt into its tax rows, and the second save stores those
                    // links.
                    ctrl.SaveChanges();
                    foreach (KeyValuePair<fac_devolucion_detalle, List<fac_detalle_impuesto_detalle>> item in ListaImpuestos)
                    {
                        foreach (fac_detalle_impuesto_detalle det in item.Value)
                        {
                            det.did_linea_detalle_idt = item.Key.ded_id_idt;
                        }
                    }
                    ctrl.SaveChanges();
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMsjDevolucionProcesada, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    // The return and any credit notes are reloaded before printing. The receipt
                    // passes "Devolucion" to the print-type prompt only when credit notes were
                    // created.
                    ctrl.Entry(devolucion).Reload();
                    ImpresionComprobante(devolucion.dev_comprobante_cpb, (retiro.NotasAgregadas.Count > 0) ? "Devolucion" : "");
                    if (retiro.NotasAgregadas.Count > 0)
                    {
                        foreach (fac_nota_credito ncs in retiro.NotasAgregadas)
                        {
                            ctrl.Entry(ncs).Reload();
                        }
                        ImpresionNotasCredito(retiro.NotasAgregadas, "Nota Credito");
                    }
                    // Setting DialogResult closes the modal form and reports success to the
                    // caller.
                    base.DialogResult = DialogResult.OK;
                    return;
                }
                // Reached when the cumulative returned amount would exceed the invoice: an error
                // is shown and the form closes without saving.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMsjDevolucionAgotada, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                Close();
            }
        }

        /// <summary>
        /// Marks the selected serials of one article as returned. It queries this invoice's serial
        /// rows for the article that are not yet flagged returned and whose serial is in the
        /// selection, which spans every article. It takes at most the quantity to return, cut to an
        /// integer, so 2.5 units needs 2 serials. Each serial is flagged not sold, pointed at the
        /// new movement and given a movement-serial row, and its invoice serial row is flagged
        /// returned. All of this stays tracked in ctrl until the caller saves.
        /// </summary>
        private bool DevolverSerie(CYLERIXEntities ctrl, Guid ArticuloIdt, decimal CantidadDevolver, inv_movimiento_articulo movimiento)
        {
            List<Guid> ListaSeriesSelecciondas = (from x in _ListaSeries
                                                  where x.seleccionada
                                                  select x.IdSerie).ToList();
            var devoluciones = (from x in
                                    (from d in ctrl.fac_detalle_series.Include((fac_detalle_series d) => d.fac_factura_detalle).Include((fac_detalle_series f) => f.fac_factura_detalle.fac_factura).Include((fac_detalle_series s) => s.inv_serie_articulo)
                                     where d.fac_factura_detalle.fac_factura.fac_id_idt == factura.fac_id_idt && d.dse_devolucion_boo == 0 && d.fac_factura_detalle.art_id_idt == ArticuloIdt && ListaSeriesSelecciondas.Contains(d.ser_id_idt)
                                     select new
                                     {
                                         serie = d.inv_serie_articulo,
                                         DetalleSerieFactura = d
                                     }).Take((int)CantidadDevolver)
                                select x).ToList();
            // Finding fewer matching serials than units to return is treated as failure.
            if (devoluciones.Count == 0 || devoluciones.Count < (int)CantidadDevolver)
            {
                return false;
            }
            foreach (var devolucion in devoluciones)
            {
                devolucion.serie.ser_serie_vendida_boo = 0;
                devolucion.serie.mar_id_idt = movimiento.mar_id_idt;
                inv_movimiento_serie movimientoSerie = new inv_movimiento_serie
                {
                    msr_id_idt = Guid.NewGuid(),
                    mar_id_idt = movimiento.mar_id_idt,
                    ser_id_idt = devolucion.serie.ser_id_idt,
                    msr_anulado_boo = 0
                };
                devolucion.DetalleSerieFactura.dse_devolucion_boo = 1;
                devolucion.serie.inv_movimiento_serie.Add(movimientoSerie);
            }
            return true;
        }

        /// <summary>
        /// Called once after the rows are bound. With no returnable serials, the serial grid is
        /// hidden and the form's minimum and actual size shrink by the grid's height. Otherwise the
        /// grid shows the serials of the focused row's article, or is cleared when that row has
        /// none.
        /// </summary>
        private void VerificarSeries()
        {
            _ListaSeries = CargarSeries();
            if (_ListaSeries.Count > 0)
            {
                if (!(devolucionVentaBindingSource.Current is DevolucionVenta lineaSeleccionada))
                {
                    return;
                }
                if (lineaSeleccionada.UtilizaSerie)
                {
                    CargarSeriesArticulo(lineaSeleccionada.IdArticulo);
                    return;
                }
                DevolucionSerieBindingSource.Clear();
                grdSeries.RefreshDataSource();
            }
            else
            {
                base.MinimumSize = new Size(base.Width, base.Height - grdSeries.Height);
                grdSeries.Visible = false;
                base.Size = base.MinimumSize;
            }
        }

        /// <summary>
        /// Runs in two steps. First it collects the ids of serials linked to any line of this
        /// invoice and not yet returned; then it loads those serials' id, article and number, all
        /// unselected. With no such ids, it returns an empty list without the second query.
        /// </summary>
        private List<DevolucionSerie> CargarSeries()
        {
            ControladorGenerico<inv_serie_articulo> controlador = new ControladorGenerico<inv_serie_articulo>(false, true);
            List<DevolucionSerie> ListaId = new List<DevolucionSerie>();
            List<Guid> listaDetalle = detalleFactura.Select((fac_factura_detalle d) => d.fad_id_idt).ToList();
            List<Guid> ListaSeries = Queryable.Select(Queryable.Where(controlador.ConexionDB.fac_detalle_series, (fac_detalle_series x) => listaDetalle.Contains(x.fad_id_idt) && x.dse_devolucion_boo == 0), (fac_detalle_series x) => x.ser_id_idt).ToList();
            if (ListaSeries.Count > 0)
            {
                ListaId = Queryable.Select(Queryable.Where(QueryableExtensions.Include(controlador.GetFuenteDatos(), (inv_serie_articulo x) => x.fac_factura_detalle), (inv_serie_articulo x) => ListaSeries.Contains(x.ser_id_idt)), (inv_serie_articulo x) => new DevolucionSerie
                {
                    IdSerie = x.ser_id_idt,
                    IdArticulo = x.art_id_idt,
                    NumeroSerie = x.ser_numero_serie_nbr,
                    seleccionada = false
                }).ToList();
            }
            return ListaId;
        }

        /// <summary>
        /// True when the quantity chosen over all rows equals the total still returnable. Rows with
        /// maxima 3 and 2 returning 3 and 2 give true; returning 3 and 1 gives false.
        /// </summary>
        private bool DevolucionTotal()
        {
            List<DevolucionVenta> l = devolucionVentaBindingSource.DataSource as List<DevolucionVenta>;
            return l.Sum((DevolucionVenta d) => d.CantidadDevolver) == l.Sum((DevolucionVenta d) => d.CantidadMaxima);
        }

        /// <summary>
        /// Prints every credit note the same way. When the configuration lets the user choose,
        /// SeleccionarTipo is asked once with tipoComprobante and the answer applies to all notes.
        /// Otherwise the ticket-printer setting decides between tickets and documents.
        /// </summary>
        private void ImpresionNotasCredito(List<fac_nota_credito> ListaNcs, string tipoComprobante)
        {
            PuntoVentas.Configuracion.Core.Configuracion configuracion = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            if (configuracion.Impresion.SeleccionaTipoImpresion)
            {
                if (TipoImpresion.Ticket == SeleccionaTipoImpresion.SeleccionarTipo(tipoComprobante))
                {
                    foreach (fac_nota_credito nc in ListaNcs)
                    {
                        new TicketComprobanteNotaCredito(nc.nrc_comprobante_cpb, 0, "").ImprimirAsync();
                    }
                }
                else
                {
                    foreach (fac_nota_credito nc in ListaNcs)
                    {
                        new DocumentoNotaCredito(nc.nrc_comprobante_cpb, 0, "").ImprimirDocumento();
                    }
                }
            }
            else if (configuracion.Impresion.UtilizaImpresoraTickets)
            {
                foreach (fac_nota_credito nc in ListaNcs)
                {
                    new TicketComprobanteNotaCredito(nc.nrc_comprobante_cpb, 0, "").ImprimirAsync();
                }
            }
            else
            {
                foreach (fac_nota_credito nc in ListaNcs)
                {
                    new DocumentoNotaCredito(nc.nrc_comprobante_cpb, 0, "").ImprimirDocumento();
                }
            }
        }

        /// <summary>
        /// Makes the same three-way choice as ImpresionNotasCredito, for the return receipt itself:
        /// the user's prompt, the ticket printer, or the full document report.
        /// </summary>
        private void ImpresionComprobante(string comprobante, string tipoComprobante)
        {
            PuntoVentas.Configuracion.Core.Configuracion configuracion = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            if (configuracion.Impresion.SeleccionaTipoImpresion)
            {
                if (TipoImpresion.Ticket == SeleccionaTipoImpresion.SeleccionarTipo(tipoComprobante))
                {
                    new TicketComprobanteDevolucion(comprobante).ImprimirAsync();
                }
                else
                {
                    new DocumentoDevolucionVenta(comprobante).ImprimirReporte();
                }
            }
            else if (configuracion.Impresion.UtilizaImpresoraTickets)
            {
                new TicketComprobanteDevolucion(comprobante).ImprimirAsync();
            }
            else
            {
                new DocumentoDevolucionVenta(comprobante).ImprimirReporte();
            }
        }

        /// <summary>
        /// Loads the invoice's payments with their payment type and keeps those with type code "3".
        /// With none, it returns early and leaves FpCheque and CajaDiariaAbiertaCheque untouched.
        /// Otherwise it records whether any daily cash record has the invoice comprobante and
        /// comprobante type code "1", and keeps the first type "3" payment.
        /// </summary>
        private void RevisaFPChequeCajaAbierta()
        {
            ControladorGenerico<fac_forma_pago> controlador = new ControladorGenerico<fac_forma_pago>(true, true);
            List<fac_forma_pago> ListaFp = Enumerable.ToList(Queryable.Where(controlador.ConexionDB.fac_forma_pago.Include("fac_tipo_pago"), (fac_forma_pago x) => x.fpg_comprobante_idt == factura.fac_id_idt));
            List<fac_forma_pago> FpTipoCheq = (from x in ListaFp
                                               where x.fac_tipo_pago.tpg_codigo_cod == "3"
                                               select x).ToList();
            if (FpTipoCheq.Count <= 0)
            {
                return;
            }
            List<caj_caja_diaria> CajasDiariasCheque = Enumerable.ToList(Queryable.Where(controlador.ConexionDB.caj_caja_diaria, (caj_caja_diaria x) => x.cad_comprobante_cpb == factura.fac_comprobante_cpb && x.fac_tipo_comprobante.tco_codigo_cod == "1"));
            CajaDiariaAbiertaCheque = (CajasDiariasCheque.Count > 0);
            FpCheque = Enumerable.FirstOrDefault(from x in ListaFp
                                                 where x.fac_tipo_pago.tpg_codigo_cod == "3"
                                                 select x);
        }

        /// <summary>
        /// Opens a login that requires the return permission in the sales module. On OK, the id of
        /// the user who logged in there is kept in IdUsuarioAutorza and the return may go on; any
        /// other result stops it.
        /// </summary>
        private bool UsuarioConfirma()
        {
            FrmLogin NewLogin = new FrmLogin(GestorUsuarios.UsuarioLogeado, Seguridad.Modelos.Modulo.VENTAS, (int)Seguridad.Modelos.TiposPermiso.DEVOLVER);
            if (NewLogin.ShowDialog() == DialogResult.OK)
            {
                IdUsuarioAutorza = NewLogin.InformacionUsuarioLogeado.Id;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Applies a checkbox change to the current serial. Checking is allowed only while fewer
        /// serials are selected than units to return on serial rows; unchecking is always allowed.
        /// With no current serial, nothing changes and true is returned. The handler is detached
        /// while the flag is written, which keeps chkSeleccionada_EditValueChanging out of that
        /// write.
        /// </summary>
        private bool EscogerSerie(bool seleccionar)
        {
            if (DevolucionSerieBindingSource.Current is DevolucionSerie Serie)
            {
                if (seleccionar)
                {
                    if (ValidarSeleccionarSerie(0))
                    {
                        this.chkSeleccionada.EditValueChanging -= new ChangingEventHandler(chkSeleccionada_EditValueChanging);
                        Serie.seleccionada = seleccionar;
                        this.chkSeleccionada.EditValueChanging += new ChangingEventHandler(chkSeleccionada_EditValueChanging);
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    this.chkSeleccionada.EditValueChanging -= new ChangingEventHandler(chkSeleccionada_EditValueChanging);
                    Serie.seleccionada = seleccionar;
                    this.chkSeleccionada.EditValueChanging += new ChangingEventHandler(chkSeleccionada_EditValueChanging);
                }
            }
            return true;
        }

        /// <summary>
        /// Compares the selected serials with the units to return, summed over every serial-tracked
        /// row with a positive quantity. Mode 0 (and any value other than 1 or 2) asks whether one
        /// more serial may be selected. Mode 1 asks whether the selection is not above the units,
        /// and mode 2 whether they match exactly. With 2 units and 1 selected, modes 0 and 1 give
        /// true and mode 2 gives false.
        /// </summary>
        private bool ValidarSeleccionarSerie(int ValorRetornar = 0)
        {
            decimal CantidadDevolver = (from x in devolucionVentaBindingSource.Cast<DevolucionVenta>()
                                        where x.UtilizaSerie && x.CantidadDevolver > decimal.Zero
                                        select x into d
                                        select d.CantidadDevolver).Sum();
            int CantidadSeries = (from x in _ListaSeries
                                  where x.seleccionada
                                  select x).Count();
            if (ValorRetornar == 1)
            {
                return CantidadSeries <= CantidadDevolver;
            }
            if (ValorRetornar == 2)
            {
                return CantidadSeries == CantidadDevolver;
            }
            return CantidadDevolver > (decimal)CantidadSeries;
        }

        /// <summary>
        /// Binds the serial grid to a new list holding only the serials of the given article.
        /// </summary>
        private void CargarSeriesArticulo(Guid ArticuloIdt)
        {
            DevolucionSerieBindingSource.DataSource = (from x in _ListaSeries
                                                       where x.IdArticulo == ArticuloIdt
                                                       select x).ToList();
            grdSeries.RefreshDataSource();
        }

        /// <summary>
        /// Recomputes the totals whenever the binding source reports that the current row changed.
        /// </summary>
        private void devolucionVentaBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            RefrescarTotales();
        }

        /// <summary>
        /// Runs only for the to-return column. A value above the row's maximum is replaced by the
        /// maximum: with a maximum of 3, typing 5 stores and shows 3. The row's quantity is written
        /// before the serial check, so ValidarSeleccionarSerie(1) compares the existing selection
        /// with the new quantity and rejects a quantity below the serials already chosen.
        /// </summary>
        private void viewDevoluciones_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            if (!(viewDevoluciones.FocusedColumn != clmCantidadDevolver) && devolucionVentaBindingSource.Current is DevolucionVenta Devolucion)
            {
                if (Convert.ToDecimal(e.Value.ToString()) > Devolucion.CantidadMaxima)
                {
                    Devolucion.CantidadDevolver = Devolucion.CantidadMaxima;
                    e.Value = Devolucion.CantidadDevolver;
                }
                else
                {
                    Devolucion.CantidadDevolver = (decimal)e.Value;
                }
                if (e.Valid)
                {
                    e.Valid = ValidarSeleccionarSerie(1);
                    if (!e.Valid)
                    {
                        e.ErrorText = StringFormsUtil._venMsjDevolucionSerie;
                    }
                }
                else
                {
                    e.ErrorText = StringFormsUtil._venMsjDevolverMayor;
                }
            }
        }

        /// <summary>
        /// Replaces the grid's default invalid-value handling with the application dialog, showing
        /// the error text set in viewDevoluciones_ValidatingEditor.
        /// </summary>
        private void viewDevoluciones_InvalidValueException(object sender, InvalidValueExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// The serial selection must equal the units to return on serial rows before processing;
        /// with no serial rows, both are 0 and this check passes.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (ValidarSeleccionarSerie(2))
            {
                ProcesarDevolucion();
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._venMsjDevolucionSerie, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        private void grdDevoucion_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only quantity edits change the totals.
        /// </summary>
        private void viewDevoluciones_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == clmCantidadDevolver)
            {
                RefrescarTotales();
            }
        }

        /// <summary>
        /// Fills the unbound discount column: true when the row's per-unit discount is above zero.
        /// </summary>
        private void viewDevoluciones_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == clmAplicoDescuento && e.IsGetData)
            {
                e.Value = ((e.Row as DevolucionVenta).Descuento > decimal.Zero);
            }
        }

        /// <summary>
        /// When EscogerSerie refuses, cancelling the edit keeps the checkbox at its old state; the
        /// view is refreshed either way.
        /// </summary>
        private void chkSeleccionada_EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (!EscogerSerie((bool)e.NewValue))
            {
                e.Cancel = true;
            }
            viewDevolucionSerie.RefreshData();
        }

        /// <summary>
        /// Keeps the serial grid on the focused row's article; a row without serials clears the
        /// grid.
        /// </summary>
        private void devolucionVentaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (devolucionVentaBindingSource.Current is DevolucionVenta Linea)
            {
                if (Linea.UtilizaSerie)
                {
                    CargarSeriesArticulo(Linea.IdArticulo);
                    return;
                }
                DevolucionSerieBindingSource.Clear();
                grdSeries.RefreshDataSource();
            }
        }

        /// <summary>
        /// While checked, the quantity column is locked and every row is set to its maximum.
        /// Unchecking resets all rows to zero rather than to their earlier values. The grid and
        /// totals are refreshed by hand, since the list is changed directly and not through the
        /// grid.
        /// </summary>
        private void chkDevolverTodo_CheckedChanged(object sender, EventArgs e)
        {
            clmCantidadDevolver.OptionsColumn.AllowEdit = !chkDevolverTodo.Checked;
            if (chkDevolverTodo.Checked)
            {
                detalleNotaCredito.ForEach(delegate (DevolucionVenta d)
                {
                    d.CantidadDevolver = d.CantidadMaxima;
                });
            }
            else
            {
                detalleNotaCredito.ForEach(delegate (DevolucionVenta d)
                {
                    d.CantidadDevolver = 0m;
                });
            }
            viewDevoluciones.RefreshData();
            RefrescarTotales();
        }
    }
}
