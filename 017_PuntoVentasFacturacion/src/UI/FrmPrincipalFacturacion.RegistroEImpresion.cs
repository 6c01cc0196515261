/*
 * Turns the selected temporary invoice into a final document (an invoice, a proforma, a layaway or
 * a payment on a layaway) and prints the result. Each processing method first orders the lines and
 * shows a modal dialog to collect payment or issuance data, and acts only when that dialog returns
 * OK. Invoices and proformas are handed to AdministradorFacturas, and their result comes back
 * through a subscribed handler that links the payment records, prints, discards the temporary
 * invoice and reloads the form. The methods share _facturaSeleccionada, _conexionDatos,
 * _valorCambiario and SimboloMonedaSeleccionadoFormaPago; the symbol is set before printing and
 * reset to an empty string afterwards. Helpers check the customer, generic articles, stock,
 * amounts and serial counts, and ValidarImpresionTicket picks ticket or graphic printing.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Editors;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using PuntoVentas.Centralizacion;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Facturacion.Models;
using Pais = PuntoVentas.Facturacion.Models.Pais;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.FormaPago;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Impresion;
using PuntoVentas.Impresion.Documentos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Facturacion.UI
{
	public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
	{
		/// <summary>
		/// Records a payment on the layaway reached through the selected invoice's proforma id. The
		/// abono dialog does the work; on OK the payment records and daily cash voucher are
		/// relinked from the dialog's values to the saved abono's id and voucher, each through a
		/// new CYLERIXEntities context rather than _conexionDatos, and then the temporary invoice
		/// is discarded.
		/// </summary>
		private void ProcesarAbono()
		{
			this.AsignaOrdenLineas();
			FrmAbonoApartado formAbono = new FrmAbonoApartado(this._conexionDatos, this._facturaSeleccionada.IdProforma, this._facturaSeleccionada.cli_cliente.cli_nombre_dsc, this._numeroCaja);
			formAbono.factura = this._facturaSeleccionada;
			AdministradorFacturas administradorFacturas = new AdministradorFacturas(this._conexionDatos, this._config);
			// Tax summary requested with true, as in ProcesarFactura; ProcesarProforma passes
			// false.
			formAbono.listaImpuestos = administradorFacturas.ListaImpuestosFactura(this._facturaSeleccionada, true);
			if (formAbono.ShowDialog() == DialogResult.OK)
			{
				AdministradorFacturas.ActualizarIdentificadorFormasPago(formAbono.IdAbono, formAbono._abono.aba_id_idt, new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()));
				AdministradorFacturas.ActualizarComprobanteCajDiaria(formAbono.comprobante, formAbono._abono.aba_comprobante_cpb, new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()));
				this.AnularFacturaSeleccionada();
			}
		}

		/// <summary>
		/// Creates a layaway from the selected invoice, expiring after DiasVence days and using the
		/// configured amount decimals. It reserves stock with the movement type whose code equals
		/// ReservaApartado, saves once, prints, discards the temporary invoice and returns the
		/// created apartado.
		/// </summary>
		private fac_apartado ProcesaApartado(int DiasVence)
		{
			Apartado apartado = new Apartado(this._conexionDatos);
			apartado.CrearApartado(this._facturaSeleccionada, DiasVence, (int)this._config.Personalizar.CantidadDecimalesMonto);
			inv_tipo_moviento_articulo tipoMovimientoArticulo = (from x in this._conexionDatos.inv_tipo_moviento_articulo
			where x.tma_codigo_cte == (int)Common.Modelos.TiposMovimiento.ReservaApartado
			select x).FirstOrDefault<inv_tipo_moviento_articulo>();
			apartado.ReservarStock(tipoMovimientoArticulo);
			this._conexionDatos.SaveChanges();
			this.ImpresionApartado(apartado._apartadoProcesando);
			this.AnularFacturaSeleccionada();
			return apartado._apartadoProcesando;
		}

		/// <summary>
		/// The generated id and voucher are passed first and the saved ones second, which is the
		/// reverse of the parameter order.
		/// </summary>
		private void ActualizaFormasPago(Guid IdGuardado, string comprobanteGuardado, Guid IdGenerado, string comprobanteGenerado)
		{
			AdministradorFacturas.ActualizarIdentificadorFormasPago(IdGenerado, IdGuardado, this._conexionDatos);
			AdministradorFacturas.ActualizarComprobanteCajDiaria(comprobanteGenerado, comprobanteGuardado, this._conexionDatos);
		}

		/// <summary>
		/// Returns true only when an invoice is selected and at least one detail uses
		/// ArticuloGenerico's article id; a null invoice or empty details give false.
		/// </summary>
		private bool DetallesConGenerico()
		{
			bool tieneItemsGenericos = false;
			// Si tiene detalles asociados, revisa si utiliza el artículo generico
			if (this._facturaSeleccionada != null)
			{
				if (this._facturaSeleccionada.fac_temporal_factura_detalle.Count > 0 && this._facturaSeleccionada.fac_temporal_factura_detalle.Where(x => x.art_id_idt == ArticuloGenerico.art_id_idt).FirstOrDefault() != null)
				{
					tieneItemsGenericos = true;
				}
			}
			return tieneItemsGenericos;
		}

		/// <summary>
		/// Collects the layaway data from the user. Every out value is reset first, so each false
		/// return leaves them defined; true means the dialog was accepted and dias, monto and
		/// comprobante hold its values.
		/// </summary>
		private bool EmisionApartado(out int dias, out decimal monto, out Guid idMoneda, out string comprobante)
		{
			dias = 0;
			monto = 0m;
			idMoneda = Guid.Empty;
			comprobante = "";
			// A layaway needs an identified customer: when the invoice's customer is the one with
			// code "0", an error is shown and nothing else is checked.
			if (this._facturaSeleccionada.cli_id_idt == (from x in this._conexionDatos.cli_cliente
			where x.cli_codigo_cod == "0"
			select x).FirstOrDefault<cli_cliente>().cli_id_idt)
			{
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjClienteContado, FrmDialogo.ImagenDialogo.error, FrmDialogo.BotonDialogo.unboton);
				return false;
			}
			if (this.DetallesConGenerico())
			{
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facTextMsjArticuloGenericoApartado, FrmDialogo.ImagenDialogo.error, FrmDialogo.BotonDialogo.unboton);
				return false;
			}
			// The currency handed to the dialog is the invoice's foreign currency when it uses
			// one, otherwise the configured main currency.
			if (this._facturaSeleccionada.UsaMonedaExtranjera)
			{
				idMoneda = this._facturaSeleccionada.IdMonedaExtranjera;
			}
			else
			{
				idMoneda = this._config.Localizacion.MonedaPrincipal.Id;
			}
			decimal MontoTotalDoc = 0m;
			// With RedondeaPrecioFinal on, the dialog receives the rounded total, which is what
			// the customer pays.
			if (this._config.Facturacion.RedondeaPrecioFinal)
			{
				MontoTotalDoc = RedondeoFactura.Redondear(this._facturaSeleccionada.Total, this._config.Facturacion.DecimalesRedondeo, this._config.Facturacion.UnidadMinimoRedondeo);
			}
			else
			{
				MontoTotalDoc = this._facturaSeleccionada.Total;
			}
			FrmEmisionApartado frmEmisionApartado = new FrmEmisionApartado(MontoTotalDoc, idMoneda, this.edtCliente.Text);
			frmEmisionApartado.ShowDialog();
			if (frmEmisionApartado.DialogResult == DialogResult.OK)
			{
				dias = frmEmisionApartado._dias;
				monto = frmEmisionApartado._Monto;
				comprobante = frmEmisionApartado._comprobanteDigitado;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Returns true when some line lacks stock. It always returns false when stock verification
		/// is off or the module is FACTURACION_HONDURAS.
		/// </summary>
		private bool StockFaltante()
		{
			if (!this._config.Facturacion.VerificaExistencias)
			{
				return false;
			}
			if (this.Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS)
			{
				return false;
			}
			bool FaltaStock = false;
			fac_temporal_factura_detalle detalleFaltante = null;
			// Lines are checked in parallel. Services, composition lines, the generic article and
			// compound articles are skipped.
			Parallel.ForEach<fac_temporal_factura_detalle>(this._facturaSeleccionada.fac_temporal_factura_detalle, delegate(fac_temporal_factura_detalle detalle, ParallelLoopState state)
			{
				if (detalle.Servicio == 0 && !detalle.EsComposicion && detalle.art_id_idt != ArticuloGenerico.art_id_idt && detalle.inv_articulo.art_compuesto_boo == 0)
				{
					inv_stock_articulo_bodega stockActual = this.ConsultaStock(detalle.art_id_idt, detalle.bod_id_idt);
					// A missing stock row counts as a shortage, and so does stock below the
					// quantity not yet reserved. Example: stock 3, quantity 5, reserved 1 needs 4,
					// so the line is short.
					if (stockActual == null || stockActual.sab_cantidad_stock_ctd < detalle.tfd_cantidad_ctd - detalle.StockReservado)
					{
						FaltaStock = true;
						detalleFaltante = detalle;
						// Break only stops later iterations from starting, so when several lines
						// are short any one of them may be the one recorded.
						state.Break();
					}
				}
			});
			if (detalleFaltante != null)
			{
				// Moves the grid focus to the short line by its index in the binding source.
				this.grdDetalleFacturacion.FocusedRowHandle = this.bsDetalleArticulo.IndexOf(detalleFaltante);
			}
			return FaltaStock;
		}

		/// <summary>
		/// Each call opens a new database instance instead of using _conexionDatos, so every
		/// parallel iteration in StockFaltante queries through its own context.
		/// </summary>
		internal inv_stock_articulo_bodega ConsultaStock(Guid IdArticulo, Guid IdBodega)
		{
			return DataBaseProvider.GetNewDBInstance(default(TracingData), true).inv_stock_articulo_bodega.Where((inv_stock_articulo_bodega s) => s.art_id_idt == IdArticulo && s.bod_id_idt == IdBodega).FirstOrDefault<inv_stock_articulo_bodega>();
		}

		/// <summary>
		/// True when no non-composition line has an ImporteTotal of zero or less; an invoice with
		/// no details passes.
		/// </summary>
		private bool ValidarImporteArticulos()
		{
			return (from f in this._facturaSeleccionada.fac_temporal_factura_detalle
			where f.ImporteTotal <= 0m && !f.EsComposicion
			select f).Count<fac_temporal_factura_detalle>() == 0;
		}

		/// <summary>
		/// Issues a proforma. Cancelling the dialog leaves the invoice untouched. On OK it keeps
		/// the dialog's exchange rate and currency symbol for printing, subscribes the result
		/// handler and then registers the proforma.
		/// </summary>
		private void ProcesarProforma()
		{
			this.AsignaOrdenLineas();
			decimal MontoTotalDoc = this._facturaSeleccionada.Total;
			if (this._config.Facturacion.RedondeaPrecioFinal)
			{
				MontoTotalDoc = RedondeoFactura.Redondear(this._facturaSeleccionada.Total, this._config.Facturacion.DecimalesRedondeo, this._config.Facturacion.UnidadMinimoRedondeo);
			}
			FrmEmisionProforma frmEmisionProforma = new FrmEmisionProforma(MontoTotalDoc, this._facturaSeleccionada.cli_cliente);
			if (frmEmisionProforma.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			this._valorCambiario = frmEmisionProforma.ValorCambiario;
			DatosProforma datosProforma = frmEmisionProforma.Datos;
			AdministradorFacturas administradorFacturas = new AdministradorFacturas(this._conexionDatos, this._config);
			// The handler must be attached before RegistrarProforma, because the result (including
			// printing) is delivered only through it.
			administradorFacturas.EnProfomaProcesada = (ProformaProcesada)Delegate.Combine(administradorFacturas.EnProfomaProcesada, new ProformaProcesada(this.administrador_EnProformaProcesada));
			this.SimboloMonedaSeleccionadoFormaPago = frmEmisionProforma.SimboloMoneda;
			List<DetalleImpuestoResumen> listaImpuestos = administradorFacturas.ListaImpuestosFactura(this._facturaSeleccionada, false);
			administradorFacturas.RegistrarProforma(this._facturaSeleccionada, datosProforma, this._conexionDatos, listaImpuestos);
			this.AnularFacturaSeleccionada();
			// The symbol is cleared after RegistrarProforma returns.
			this.SimboloMonedaSeleccionadoFormaPago = "";
		}

		/// <summary>
		/// Builds the user message from the error, or from success or failure text. Only a
		/// processed proforma discards the temporary invoice, using the default seller and the cash
		/// customer, and then saves and reloads the form. Printing and the final message run in
		/// either case.
		/// </summary>
		private void administrador_EnProformaProcesada(string error, bool procesada, fac_proforma nuevaEntrada)
		{
			string mensaje = "";
			if (error != null)
			{
				mensaje = error;
			}
			else if (procesada)
			{
				mensaje = "Proforma procesada correctamente";
			}
			else
			{
				mensaje = "Proforma no procesada";
			}
			if (procesada)
			{
				AdministradorFacturas.AnularFacturaTemporal(this._facturaSeleccionada, this.TraerVendedorPorDefecto().vnd_id_idt, this.clienteContado, this._conexionDatos, true);
				this._conexionDatos.SaveChanges();
				this.CargarDatosFactura(true);
			}
			if (this.ValidarImpresionTicket())
			{
				this.ImprimirProformaTicket(nuevaEntrada);
			}
			else
			{
				this.ImprimirProforma(nuevaEntrada.prf_id_idt);
			}
			new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.info, FrmDialogo.BotonDialogo.unboton);
		}

		/// <summary>
		/// Invoices the selected temporary invoice. It stops early when serial counts don't match.
		/// It creates a temporary id and a short linking voucher that the payment form records
		/// against, and on OK locks invoicing, generates the voucher and processes the invoice; the
		/// outcome arrives in administrador_EnFacturaProcesada.
		/// </summary>
		private void ProcesarFactura()
		{
			if (!this.ValidaCantidadSeriesDetalle())
			{
				return;
			}
			AdministradorFacturas administradorFacturas = new AdministradorFacturas(this._conexionDatos, this._config);
			administradorFacturas.EnFacturaProcesada = (FacturaProcesada)Delegate.Combine(administradorFacturas.EnFacturaProcesada, new FacturaProcesada(this.administrador_EnFacturaProcesada));
			// Payment records are stored under this id until the handler relinks them to the real
			// invoice id.
			this._facturaIdTemporal = Guid.NewGuid();
			Guid idMonedaTotal = Guid.Empty;
			if (this._facturaSeleccionada.UsaMonedaExtranjera)
			{
				idMonedaTotal = this._facturaSeleccionada.IdMonedaExtranjera;
			}
			else
			{
				idMonedaTotal = this._config.Localizacion.MonedaPrincipal.Id;
			}
			this.AsignaOrdenLineas();
			// The first 12 characters of a GUID string (eight hex digits, a hyphen and three more)
			// act as a provisional cash voucher, which the handler replaces with the invoice's
			// voucher.
			this.ComprobanteLigaFacCaja = Guid.NewGuid().ToString().Substring(0, 12);
			frmFormaPago frmFormaPago = new frmFormaPago(this._conexionDatos, Convert.ToDecimal(Convert.ToString(administradorFacturas.ObtenerTotal(this._facturaSeleccionada)).ToMaskedString("", "C5")), TiposComprobante.Factura, this._facturaSeleccionada.cli_id_idt, this._facturaIdTemporal, idMonedaTotal, true);
			frmFormaPago.Comprobante = this.ComprobanteLigaFacCaja;
			frmFormaPago.ValorCambiario = this._facturaSeleccionada.CambioMonedaExtranjera;
			frmFormaPago.importeImpuesto = this._facturaSeleccionada.ImporteImpuesto;
			frmFormaPago.ShowDialog();
			// Nothing is locked or saved unless payment was accepted.
			if (frmFormaPago.DialogResult == DialogResult.OK)
			{
				this.SimboloMonedaSeleccionadoFormaPago = frmFormaPago.SimboloMoneda;
				this._valorCambiario = frmFormaPago.ValorCambiario;
				List<DetalleImpuestoResumen> listaImpuestos = administradorFacturas.ListaImpuestosFactura(this._facturaSeleccionada, true);
				// Invoicing is locked before the voucher is generated. The handler's failure path
				// calls DevolverConsecutivoFactura and DesbloqueaFactura, and its success path
				// calls DesbloqueaFactura.
				administradorFacturas.BloquearFacturacion();
				AdministradorFacturas.DevolverConsecutivoFactura();
				string ComprobanteNuevo = administradorFacturas.GenerarNuevoComprobanteFactura();
				administradorFacturas.ProcesarFactura(this._conexionDatos, this._facturaSeleccionada, this._numeroCaja, listaImpuestos, ComprobanteNuevo, frmFormaPago.FacturaCredito);
			}
		}

		/// <summary>
		/// Lists the names of the articles with mismatched serials in an info dialog and returns
		/// false to block invoicing.
		/// </summary>
		private bool ValidaCantidadSeriesDetalle()
		{
			List<inv_articulo> Articulos = this.CantidadSeriesValida();
			if (Articulos.Count > 0)
			{
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._facMsjArticulosSinSerie, string.Join(", ", (from a in Articulos
				select a.art_nombre_nbr).ToArray<string>())), FrmDialogo.ImagenDialogo.info, FrmDialogo.BotonDialogo.unboton);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Collects the articles whose serial numbers don't add up. A line is listed when it still
		/// requires serials. When composition isn't shown, it is also listed when its
		/// serial-managed components need more serials than are assigned. Example: component
		/// quantity 2 times line quantity 3 needs 6, so 5 assigned lists it. One article can be
		/// added twice.
		/// </summary>
		private List<inv_articulo> CantidadSeriesValida()
		{
			List<inv_articulo> listaArticulosDescuadrados = new List<inv_articulo>();
			foreach (fac_temporal_factura_detalle detalle in this._facturaSeleccionada.fac_temporal_factura_detalle)
			{
				if (detalle.CantidadSeriesRequeridas > 0m)
				{
					listaArticulosDescuadrados.Add(detalle.inv_articulo);
				}
				if (!this._config.Facturacion.MuestraComposicion)
				{
					decimal series = (from x in this._conexionDatos.inv_compuesto_detalle.Include((inv_compuesto_detalle c) => c.inv_articulo)
					where x.sku_id_compuesto_idt == detalle.art_id_idt && x.inv_articulo1.art_maneja_series_boo == 1
					select x).ToList<inv_compuesto_detalle>().Sum((inv_compuesto_detalle s) => s.cdt_cantidad_ctd * detalle.tfd_cantidad_ctd);
					if (series > detalle.CantidadSeriesAsignadas)
					{
						listaArticulosDescuadrados.Add(detalle.inv_articulo);
					}
				}
			}
			return listaArticulosDescuadrados;
		}

		/// <summary>
		/// On failure it returns the consecutive, unlocks invoicing, warns and returns, leaving the
		/// temporary invoice in place. On success it unlocks, relinks payments, the cash voucher
		/// and the bank movement concept from the temporary values to the saved invoice, prints,
		/// and marks any source proforma. It then settles the prefactura or the inventory exit,
		/// resets the voucher type, discards the temporary invoice, saves without audit and
		/// reloads.
		/// </summary>
		private void administrador_EnFacturaProcesada(string error, bool procesada, fac_factura nuevaEntrada)
		{
			string mensaje = "";
			if (error != null)
			{
				mensaje = error;
			}
			else if (procesada)
			{
				mensaje = "Factura procesada !!!";
			}
			else
			{
				mensaje = "Se ha producido un error al guardar la factura. Error : " + error;
			}
			if (!procesada)
			{
				AdministradorFacturas.DevolverConsecutivoFactura();
				AdministradorFacturas.DesbloqueaFactura();
				new FrmDialogo().Show(StringFormsUtil._genTitMsjError, mensaje, FrmDialogo.ImagenDialogo.warning, FrmDialogo.BotonDialogo.unboton);
				return;
			}
			AdministradorFacturas.DesbloqueaFactura();
			if (nuevaEntrada != null)
			{
				AdministradorFacturas.ActualizarIdentificadorFormasPago(this._facturaIdTemporal, nuevaEntrada.fac_id_idt, this._conexionDatos);
				AdministradorFacturas.ActualizarComprobanteCajDiaria(this.ComprobanteLigaFacCaja, nuevaEntrada.fac_comprobante_cpb, this._conexionDatos);
				AdministradorFacturas.ActualizaConceptoMovimientoBancario(this._facturaIdTemporal, nuevaEntrada.fac_comprobante_cpb, this._conexionDatos);
			}
			this.ImpresionFacturacion(nuevaEntrada);
			if (this._facturaSeleccionada.IdProforma != Guid.Empty)
			{
				AdministradorFacturas.MarcarProformaFacturada(this._facturaSeleccionada.IdProforma, this._conexionDatos);
			}
			// An invoice from a prefactura is settled through Prefactura. Only otherwise, and only
			// in the FACTURACION module, is the inventory exit registered here.
			if (prefacturaSeleccionada != null)
			{
				Prefactura prefactura = new Prefactura(_conexionDatos);
				prefactura.FacturarPrefactura(nuevaEntrada, prefacturaSeleccionada);
				this.prefacturaSeleccionada = null;
			}
			else if (Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION)
			{
				AdministradorFacturas.RegistrarSalidaInventarario(nuevaEntrada, this._conexionDatos);
			}
			this.SeleccionarCompronanteFactura();
			AdministradorFacturas.AnularFacturaTemporal(this._facturaSeleccionada, this.TraerVendedorPorDefecto().vnd_id_idt, this.clienteContado, this._conexionDatos,false);
			this._conexionDatos.SaveChangesWitOutAudit();
			// The Honduras module closes the form after each invoice, flagging the close as
			// automatic; CargarDatosFactura still runs afterwards.
			if (this.Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS)
			{
				this.cerradoAutomatico = true;
				base.Close();
			}
			this.CargarDatosFactura(true);
		}

		/// <summary>
		/// Prints the saved invoice as a ticket or graphically. The graphic path prints a receipt
		/// when graphic invoices are off and passes the name of the country selected in cbbPais. A
		/// synchronous exception shows a warning with the invoice's voucher; the ticket printer is
		/// async void and handles its own errors.
		/// </summary>
		private void ImpresionFacturacion(fac_factura nuevaEntrada)
		{
			try
			{
				if (this.ValidarImpresionTicket())
				{
					this.ImprimirFacturaTicket(nuevaEntrada);
				}
				else
				{
					bool imprimeRecibo = !this._config.Impresion.UtilizaFacturaGrafica;
					DocumentoFactura documentoFactura = new DocumentoFactura();
					Guid IdPais = (Guid)this.cbbPais.EditValue;
					documentoFactura.ImprimirFacturaGrafico(nuevaEntrada.fac_id_idt, imprimeRecibo, this._valorCambiario, (from p in this._listadoPaises
					where p.Id == IdPais
					select p).FirstOrDefault<Pais>().Nombre, this.SimboloMonedaSeleccionadoFormaPago);
					this.SimboloMonedaSeleccionadoFormaPago = "";
				}
			}
			catch (Exception)
			{
				new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._facMsjErrorImpresion, nuevaEntrada.fac_comprobante_cpb), FrmDialogo.ImagenDialogo.warning, FrmDialogo.BotonDialogo.unboton);
			}
		}

		/// <summary>
		/// Layaways print as a ticket for the current register, with the receipt flag always false,
		/// or graphically by id. There is no error handling here.
		/// </summary>
		private void ImpresionApartado(fac_apartado apartadoProcesando)
		{
			DocumentoApartado documentoApartado = new DocumentoApartado();
			bool imprimeRecibo = false;
			if (this.ValidarImpresionTicket())
			{
				documentoApartado.ImprimirTicketApartado(apartadoProcesando, (int)this._numeroCaja, imprimeRecibo);
				return;
			}
			documentoApartado.ImprimirApartadoGrafico(apartadoProcesando.apa_id_idt);
		}

		/// <summary>
		/// Tickets are used when the ticket printer is enabled and graphic invoices are not. When
		/// SeleccionaTipoImpresion is on, the user's choice overrides that result.
		/// </summary>
		private bool ValidarImpresionTicket()
		{
			bool imprimeTicket = false;
			if (this._config.Impresion.UtilizaImpresoraTickets && !this._config.Impresion.UtilizaFacturaGrafica)
			{
				imprimeTicket = true;
			}
			if (this._config.Impresion.SeleccionaTipoImpresion)
			{
				imprimeTicket = (SeleccionaTipoImpresion.SeleccionarTipo(string.Empty) == TipoImpresion.Ticket);
			}
			return imprimeTicket;
		}

		/// <summary>
		/// Restores the default voucher type when none is selected, when MantieneDocumento is off,
		/// or when the current type is a layaway payment, a prefactura or a proforma invoicing.
		/// Only ordinary types are kept, and only with MantieneDocumento on.
		/// </summary>
		private void SeleccionarCompronanteFactura()
		{
			TipoComprobante comprobanteSeleccionado = this.TraerTipoComprobanteSeleccionado(Guid.Empty);
			if (comprobanteSeleccionado == null || (comprobanteSeleccionado != null && (comprobanteSeleccionado.Codigo.Equals(((int)TiposComprobante.AbonoApartado).ToString()) || comprobanteSeleccionado.Codigo == ((int)TiposComprobante.FacturarPrefactura).ToString() || !this._config.Facturacion.MantieneDocumento || comprobanteSeleccionado.Codigo == ((int)TiposComprobante.FacturarProforma).ToString())))
			{
				this.cbbTipoComprobante.EditValue = this.comprobanteDefault.ID;
			}
		}

		/// <summary>
		/// Runs as async void, so the caller continues without waiting. It prints CopiasTicket
		/// copies one after another, none when the setting is zero. When a voucher copy is required
		/// it removes the paper cut and the customer signature text from the assembled ticket, adds
		/// a cut if configured and prints it once more.
		/// </summary>
		private async void ImprimirFacturaTicket(fac_factura nuevaEntrada)
		{
			try
			{
				TicketFactura ticketFactura = AdministradorImpresion.CrearTicketFactura(nuevaEntrada, this._conexionDatos, this._valorCambiario);
				for (int i = 0; i < this._config.Impresion.CopiasTicket; i++)
				{
					await ticketFactura.ImprimirAsync();
				}
				if (ticketFactura.ImprimeCopiaVoucher)
				{
					ticketFactura.TicketArmado.CancelaCortaPapel();
					ticketFactura.TicketArmado.CancelaTexto(StringFormsUtil._vFirmaCliente);
					if (this._config.Garmevia.CortaPapel)
					{
						ticketFactura.TicketArmado.AgregaLineaTicket(ticketFactura.TicketArmado.CortaTicket());
					}
					await ticketFactura.ImprimirAsync(ticketFactura.TicketArmado);
				}
			}
			catch
			{
				new FrmDialogo().Show("Error", "Se ha producido un error al imprimir la factura", FrmDialogo.ImagenDialogo.warning, FrmDialogo.BotonDialogo.unboton, "");
			}
		}

		/// <summary>
		/// Async void like the invoice ticket; any failure only shows an error dialog.
		/// </summary>
		private async void ImprimirProformaTicket(fac_proforma nuevaEntrada)
		{
			try
			{
				await AdministradorImpresion.CrearTicketProforma(nuevaEntrada, this._conexionDatos, this._valorCambiario).ImprimirAsync();
			}
			catch (Exception)
			{
				new FrmDialogo().Show("Error", "Se ha producido un error al imprimir el ticket", FrmDialogo.ImagenDialogo.warning, FrmDialogo.BotonDialogo.unboton, "");
			}
		}

		/// <summary>
		/// Loads the proforma with its details through a new controller and prints it graphically
		/// with that controller's connection. A missing proforma prints nothing; errors show their
		/// message in a MessageBox.
		/// </summary>
		private void ImprimirProforma(Guid proformaAImprimir)
		{
			try
			{
				ControladorGenerico<fac_proforma> controlador = new ControladorGenerico<fac_proforma>(true, true);
				fac_proforma proforma = controlador.GetFuenteDatos().Include((fac_proforma p) => p.fac_proforma_detalle).Where((fac_proforma p) => p.prf_id_idt == proformaAImprimir).FirstOrDefault<fac_proforma>();
				if (proforma == null)
				{
					return;
				}
				new DocumentoProforma(controlador.ConexionDB).ImprimirProformaGrafica(proforma, this._valorCambiario, this.SimboloMonedaSeleccionadoFormaPago);
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
	}
}
