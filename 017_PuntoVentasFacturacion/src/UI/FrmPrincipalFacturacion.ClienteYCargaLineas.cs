/*
 * Handles two selection events of the main invoicing form: picking a customer and picking an
 * article. Choosing a customer loads it with its identifications and financial data, caps existing
 * line discounts at the customer's allowed maximum (asking for authorization through
 * OnMaximoDescuentoSuperado), picks the seller and price list, and fills the header boxes.
 * Choosing an article either puts its code into the search box or, after a stock check, hands it
 * to CargarDetalleFactura. That method merges the article into an existing line through
 * RevisarAcumula or builds a new line with CrearNuevoDetalleTemporal. All of them work on the
 * shared _facturaSeleccionada header and the _conexionDatos context, and refresh the grid and
 * totals after changing lines.
 */
namespace PuntoVentas.Facturacion.UI
{
    #region Using
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Linq;
    using System.Windows.Forms;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Facturacion.Core;
    using PuntoVentas.Facturacion.Models;
    using PuntoVentas.Common.UI;
    using PuntoVentas.Seguridad.Core;

    #endregion

    /// <summary>
    /// Define el formulario principal del sistema de facturación
    /// </summary>
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        #region Eventos

        /// <summary>
        /// Runs when a customer is picked in the search control; returns true once the header,
        /// seller, price list and boxes are updated, and false when the key matches no customer.
        /// </summary>
        private bool BuscadorCliente_OnelementoSeleccinado(Guid llave, string descripcion, object dato)
        {
            // Any exception during loading or updating is swallowed and reported only as a false
            // return, so a partial update can remain on the header.
            try
            {
                // Communications, identifications with their types, and financial data are
                // included eagerly because the identification type codes and the discount limit
                // are read below.
                cli_cliente cliente =
                    _conexionDatos.cli_cliente.Include(x => x.cli_cliente_comunicacion)
                              .Include(x => x.cli_cliente_identificacion)
                              .Include(x => x.cli_cliente_identificacion.Select(c => c.cli_tipo_identificacion))
                              .Include(x => x.cli_cliente_dato_financiero)
                              .Where(c => c.cli_id_idt == llave)
                              .FirstOrDefault();
                if (cliente == null)
                {
                    return false;
                }
                // Only the first financial record is used; a customer without one gets a
                // non-exempt record with a 100 limit, so a line discount of 100 or less never
                // triggers the authorization check.
                var ClienteDatosFinancieros = cliente.cli_cliente_dato_financiero.FirstOrDefault();
                if (ClienteDatosFinancieros == null)
                {
                    ClienteDatosFinancieros = new cli_cliente_dato_financiero();
                    ClienteDatosFinancieros.dfc_cliente_exento_boo = 0;
                    ClienteDatosFinancieros.dfc_maximo_porcentaje_descuento_permitido_prc = 100;
                }


                // Discounts are revised only when the customer actually changes; picking the same
                // customer again skips straight to the header assignment.
                if (_facturaSeleccionada.cli_id_idt != cliente.cli_id_idt)
                {
                    MaximoDescuentoSuperadoArg maximoDescuentoSuperado = new MaximoDescuentoSuperadoArg();
                    if (_facturaSeleccionada.DetalleAsignado)
                    {
                        // Example: lines at 10 and 25 percent with a customer limit of 20 give a
                        // maximum of 25 > 20, so authorization is requested once for the whole
                        // invoice before any line is touched.
                        if (_facturaSeleccionada.fac_temporal_factura_detalle.Max(d => d.tfd_porcentaje_descuento_prc) > ClienteDatosFinancieros.dfc_maximo_porcentaje_descuento_permitido_prc)
                        {
                            this.OnMaximoDescuentoSuperado(null, maximoDescuentoSuperado);
                        }
                        // The new customer is set on the header before the loop, so each line is
                        // updated while the header already points to it.
                        _facturaSeleccionada.cli_id_idt = cliente.cli_id_idt;
                        _facturaSeleccionada.cli_cliente = cliente;
                        foreach (fac_temporal_factura_detalle item in _facturaSeleccionada.fac_temporal_factura_detalle)
                        {
                            // Each line gets the customer limit first; the comparison that follows
                            // reads the line's MaximoDescuentoPermitido after this assignment.
                            item.MaximoDescCliente = ClienteDatosFinancieros.dfc_maximo_porcentaje_descuento_permitido_prc;
                            // Without authorization, a line above its permitted maximum is cut
                            // down to that maximum; with authorization, every line keeps its
                            // discount.
                            if ((item.tfd_porcentaje_descuento_prc > item.MaximoDescuentoPermitido) && !maximoDescuentoSuperado.Autorizado)
                            {
                                item.tfd_porcentaje_descuento_prc = item.MaximoDescuentoPermitido;
                            }
                        }
                    }

                }
                // Assigned again here so the header also holds the customer when there are no
                // lines or when the customer was already set.
                _facturaSeleccionada.cli_id_idt = cliente.cli_id_idt;
                _facturaSeleccionada.cli_cliente = cliente;

                // Seller code "0" is the placeholder seller; a customer assigned to it is treated
                // as having no seller of their own.
                // The seller itself is loaded, not only its id, so that the context knows it and a
                // pending invoice stored with it gets its fac_vendedor when the invoices are loaded.
                Guid idVendedorCero = _conexionDatos.fac_vendedor.Where(x => x.vnd_codigo_cod == "0").FirstOrDefault()?.vnd_id_idt ?? Guid.Empty;
                // Guid.Empty means the logged user has no seller of their own.
                Guid idvndUsr = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.IdVendedor ?? Guid.Empty; //Se recupera el id del vendedor dependiendo del usuario logueado
                fac_vendedor vendedorDependiente = null;
                if (idvndUsr != Guid.Empty)
                {
                    // Only an active seller (state 1) is taken from the logged user.
                    vendedorDependiente = _conexionDatos.fac_vendedor.Where(x => x.vnd_id_idt == idvndUsr && x.vnd_estado_boo == 1).FirstOrDefault();
                }
                // The seller is reselected only when the customer has a seller id or the user has
                // an active seller; otherwise the header keeps its current seller.
                if (cliente.vnd_id_idt != null || vendedorDependiente != null)
                {
                    // The customer's stored seller counts only when it exists and is active.
                    var vndGuardado = _conexionDatos.fac_vendedor.Where(x => x.vnd_id_idt == cliente.vnd_id_idt && x.vnd_estado_boo == 1).FirstOrDefault();

                    // Priority: the customer's own active seller unless it is the code "0" seller,
                    // then the user's active seller, then the configured default seller.
                    if (vndGuardado != null && vndGuardado.vnd_id_idt != idVendedorCero)
                    {
                        this.buscadorVendedor_OnElementoSeleccinado((Guid)cliente.vnd_id_idt, "", null);
                    }
                    else if (vendedorDependiente != null)
                    {
                        this.buscadorVendedor_OnElementoSeleccinado(vendedorDependiente.vnd_id_idt, "", null);
                    }
                    else
                    {
                        this.buscadorVendedor_OnElementoSeleccinado(this._config.Facturacion.VendedorPorDefecto.Id, "", null);
                    }
                }

                // The price list combo is changed only when the customer has a list and that list
                // is among the loaded _listadoPrecios; otherwise the current list stays.
                if (cliente.lpv_id_idt != null && this._listadoPrecios.Where(x => x.Id == (Guid)cliente.lpv_id_idt).FirstOrDefault() != null)
                {
                    cbbListaPrecio.EditValue = cliente.lpv_id_idt;
                    _facturaSeleccionada.lpv_id_idt = cliente.lpv_id_idt ?? this._config.Inventario.LibroPrecioDefecto;
                }

                // The first identification whose type code is one of "1" to "5" fills the id box
                // below.
                cli_cliente_identificacion identificacionRuc = _facturaSeleccionada.cli_cliente.cli_cliente_identificacion.Where(x => (x.cli_tipo_identificacion.tdt_codigo_cod == "1") || (x.cli_tipo_identificacion.tdt_codigo_cod == "2") || (x.cli_tipo_identificacion.tdt_codigo_cod == "3") || (x.cli_tipo_identificacion.tdt_codigo_cod == "4") || (x.cli_tipo_identificacion.tdt_codigo_cod == "5")).FirstOrDefault();

                // Taxes and discounts are reviewed for the whole invoice here, passing true, while
                // a single new line is reviewed with false in CargarDetalleFactura.
                RevisaImpuestoDescuentoClientes(true);

                edtCliente.Text = _facturaSeleccionada.cli_cliente.cli_nombre_dsc;
                // For the customer with code "0" the "in the name of" box is cleared instead of
                // filled.
                if (_facturaSeleccionada.cli_cliente.cli_codigo_cod != "0")
                {
                    edtANombreDe.Text = _facturaSeleccionada.cli_cliente.cli_nombre_dsc;

                    // Only in Honduras is the identification with type code "5" copied to
                    // tfe_rtn_hn_dsl, and it is reset to an empty string when the customer has
                    // none.
                    if (PaisSistema.Pais == PaisEjecutando.Honduras)
                    {
                        var identificacionRtn =
                        cliente.cli_cliente_identificacion.Where(x => x.cli_tipo_identificacion.tdt_codigo_cod == "5")
                            .FirstOrDefault();
                        if (identificacionRtn != null)
                        {
                            _facturaSeleccionada.tfe_rtn_hn_dsl = identificacionRtn.cid_identificacion_cod;
                        }
                        else
                        {
                            _facturaSeleccionada.tfe_rtn_hn_dsl = string.Empty;
                        }
                    }
                }
                else
                {
                    edtANombreDe.Text = string.Empty;
                }
                // A found identification locks the id box; without one the box is cleared and left
                // editable for manual entry.
                if (identificacionRuc != null)
                {
                    edtCedula.Text = identificacionRuc.cid_identificacion_cod;
                    edtCedula.ReadOnly = true;
                }
                else
                {
                    edtCedula.Text = string.Empty;
                    edtCedula.ReadOnly = false;
                }

                // Grid and totals are refreshed because line discounts, taxes or the price list
                // may have changed above.
                grdDetalleFacturacion.RefreshData();
                this.RefrescarTotales();
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Valida que el artículo se pueda ingresar y agregarlo al cabezal activo
        /// </summary>
        /// <param name="llave">Llave primario del artículo</param>
        /// <param name="descripcion">Nombre del artículo</param>
        /// <param name="dato">Artículo seleccionado</param>
        /// <returns>Veradero si el código del articulo es válido y su agregó</returns>
        private bool buscadorArticulo_OnElementoSeleccionado(Guid llave, string descripcion, object dato)
        {
            // The selected data object is expected to be a BuscadorArticulos.Articulo.
            var articulo = (BuscadorArticulos.Articulo)dato;
            // Without a scanner, when the typed text matches neither the name nor any of the four
            // codes and the item is not sold by weight, only the article code is written into the
            // search box and no line is added.
            if (!_config.Facturacion.UtilizaEscaner && articulo.Nombre != descripcion &&
                articulo.Codigo != edtBusquedaProductoArticulo.Text &&
                articulo.CodigoDos != edtBusquedaProductoArticulo.Text &&
                articulo.CodigoTres != edtBusquedaProductoArticulo.Text &&
                articulo.CodigoCuatro != edtBusquedaProductoArticulo.Text &&
                articulo.VentaPeso != 1)
            {
                // _flujoBusqueda is raised only when the search did not start from the button, and
                // the button flag is always cleared.
                if (!_BusquedaDesdeBoton)
                {
                    this._flujoBusqueda = true;
                }
                this._BusquedaDesdeBoton = false;
                this.edtBusquedaProductoArticulo.Text = articulo.Codigo;
                return true;
            }
            // A selection made from the search button without a scanner only fills the code and
            // moves focus to the quantity, so the user enters the amount before the line is added.
            if (_BusquedaDesdeBoton && !this._config.Facturacion.UtilizaEscaner)
            {
                this.edtBusquedaProductoArticulo.Text = articulo.Codigo;
                this.spnCantidad.Focus();
                this._BusquedaDesdeBoton = false;
                return true;
            }
            // A quantity of zero or less becomes 1; for example 0 gives 1, while 2.5 stays 2.5.
            var cantidad = this.spnCantidad.Value > 0 ? this.spnCantidad.Value : 1;

            // When CalculaNuevoStock rejects the quantity, no line is added and false is returned.
            if (!this.CalculaNuevoStock(cantidad, articulo))
            {
                return false;
            }

            // The line is priced with the list currently selected in the combo.
            this.CargarDetalleFactura(articulo, (Guid)cbbListaPrecio.EditValue, cantidad);
            return true;
        }
        #endregion


        /// <summary>
        /// Subtracts the given amount from the Stock of every line, in every loaded invoice, that
        /// has this article and warehouse; for example two lines at 10 with a call of 3 both end at
        /// 7.
        /// </summary>
        public void RebajarStock(Guid IdArticulo, Guid IdBodega, decimal Stock)
        {
            foreach (fac_temporal_factura_encabezado item in _listadoFacturas)
            {
                foreach (fac_temporal_factura_detalle detalle in item.fac_temporal_factura_detalle)
                {
                    if (detalle.art_id_idt == IdArticulo && detalle.bod_id_idt == IdBodega)
                    {
                        detalle.Stock -= Stock;
                    }
                }
            }
        }


        /// <summary>
        /// Looks for the first non-composition line of the same article in the selected warehouse;
        /// when one exists and accumulation is on, it is returned through detalle with its Stock
        /// set to the given value.
        /// </summary>
        private bool RevisarAcumula(Guid IdArticuloAgregando, bool acumularLineas, out fac_temporal_factura_detalle detalle, decimal stock)
        {
            var lineaverificada = _facturaSeleccionada.fac_temporal_factura_detalle.Where(x => x.art_id_idt == IdArticuloAgregando && !x.EsComposicion && x.bod_id_idt == _idBodegaSeleccionada).FirstOrDefault();
            //Ya tengo la línea y es acumulable:
            if (lineaverificada != null && acumularLineas)
            {
                detalle = lineaverificada;
                detalle.Stock = stock;
                return true;
            }
            // no es acumulable o es acumulable y no existe la línea
            detalle = null;
            // With no match or with accumulation off, detalle is null and the caller must create a
            // new line.
            return false;
        }
        private void CargarDetalleFactura(BuscadorArticulos.Articulo articulo, Guid idListaPrecio, decimal cantidad, bool GenericoGravado = false, Guid? idVendedor = null, string comentarios = null)
        {

            // This instance is replaced by the out argument of RevisarAcumula in every case.
            var nuevoDetalle = new fac_temporal_factura_detalle();
            //Este método ya me dice si crear uno nuevo o no.

            if (!RevisarAcumula(articulo.Id, _config.Facturacion.AcumulaReglones, out nuevoDetalle, articulo.Stock) || articulo.Id == ArticuloGenerico.art_id_idt)
            {
                //sólo sensa una línea nueva 
                nuevoDetalle = this.CrearNuevoDetalleTemporal(articulo, idListaPrecio, cantidad, false, GenericoGravado, idVendedor);
            }
            else
            {
                //Ya acumulé los artículos dentro de una misma línea
                nuevoDetalle.tfd_cantidad_ctd = nuevoDetalle.tfd_cantidad_ctd + cantidad;
                // Composition lines linked to the merged line are found through tfd_compuesto_idt
                // and rescaled to the new parent quantity.
                List<fac_temporal_factura_detalle> composicionLigadas = _facturaSeleccionada.fac_temporal_factura_detalle.Where(f => f.tfd_compuesto_idt == nuevoDetalle.tfd_id_idt).ToList();
                if (composicionLigadas.Count > 0)
                {
                    foreach (var composicionLigada in composicionLigadas)
                    {
                        // The per-unit amount comes from inv_compuesto_detalle for the parent and
                        // part pair; example: 2 per unit with the parent going from 3 to 5 gives a
                        // part quantity of 10.
                        var cantidadXcomponer = _conexionDatos.inv_compuesto_detalle.Where(x => x.sku_id_compuesto_idt == composicionLigada.fac_temporal_factura_detalle2.art_id_idt && x.sku_id_parte_compuesto_idt == composicionLigada.art_id_idt).FirstOrDefault().cdt_cantidad_ctd;
                        composicionLigada.tfd_cantidad_ctd = cantidadXcomponer * nuevoDetalle.tfd_cantidad_ctd;
                        composicionLigada.FactorCompuesto = cantidadXcomponer;
                    }
                }

                // The merge path ends here, so it skips line numbering, composition loading and
                // the tax and discount review done for new lines.
                this.grdDetalleFacturacion.RefreshData();
                this.RefrescarTotales();
                this.CargarSeries(nuevoDetalle);
                return;
            }

            // A null line means the line limit was reached in CrearNuevoDetalleTemporal, and
            // nothing is added.
            if (nuevoDetalle == null)
            {
                return;
            }
            nuevoDetalle.Stock = articulo.Stock;
            nuevoDetalle.Servicio = (int)articulo.Servicio;
            nuevoDetalle.tfd_comentario_dsl = comentarios;

            nuevoDetalle.tdf_numero_linea_cte = this._AgregarDetalleAlInicio
                ? Convert.ToInt16(0)
                : Convert.ToInt16(_facturaSeleccionada.fac_temporal_factura_detalle.Count > 0
                    ? this._facturaSeleccionada.fac_temporal_factura_detalle.Max(x => x.tdf_numero_linea_cte) + 1
                : 0);



            _facturaSeleccionada.fac_temporal_factura_detalle.Add(nuevoDetalle);


            if (this._config.Facturacion.MuestraComposicion)
            {
                // Composition lines are built and added right after their parent only when
                // MuestraComposicion is on.
                var listaComposicion = CargaComposicion(nuevoDetalle, articulo.Id, idListaPrecio, cantidad);
                for (int i = 0; i < listaComposicion.Count; i++)
                {
                    this._facturaSeleccionada.fac_temporal_factura_detalle.Add(listaComposicion[i]);
                }
            }


            AsignarDetalleFactura();

            // When adding at the start, AsignaOrdenLineas runs after the line and its composition
            // lines are in the list.
            if (this._AgregarDetalleAlInicio)
                this.AsignaOrdenLineas();

            // Taxes and discounts are reviewed for this line only, passing false and the new line.
            RevisaImpuestoDescuentoClientes(false, nuevoDetalle);

            this.CargarSeries(nuevoDetalle);
            RefrescarTotales();

            // An empty price list id on the line triggers a notice asking the user to set a price
            // through the line edit form; the line stays on the invoice.
            if (nuevoDetalle.lpv_id_idt.Equals(Guid.Empty))
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show("Atención", "El artículo ingresado no cuenta con la lista de precio definida para la factura, por favor defina un precio de venta para este artículo desde el formulario “Modificar línea de la factura”", PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.Informacion, PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.Aceptar);
            }

        }

        /// <summary>
        /// Decides whether a discount above the customer limit is allowed and sets e.Autorizado.
        /// </summary>
        private void OnMaximoDescuentoSuperado(object sender, MaximoDescuentoSuperadoArg e)
        {
            
            PuntoVentas.FormaPago.TipoComprobante tipoComprobante = this.TraerTipoComprobanteSeleccionado(this.ComprobanteEnProceso);
            // Receipt type "6" is always authorized without asking.
            if (tipoComprobante.Codigo == "6")
            {
                e.Autorizado = true;
                return;
            }
            // For type "8" while a pre-invoice is being loaded, each of the first
            // cantDetallesPrectauraDescuento calls is authorized; example with 3: calls one to
            // three pass, and the third resets the flag and the counter to 0.
            if (tipoComprobante.Codigo == "8" && inicioPrefacturaCargadaDescuento == true && contadorDetallesPrefactura <= cantDetallesPrectauraDescuento)
            {
                e.Autorizado = true;
                contadorDetallesPrefactura++;
                if (contadorDetallesPrefactura == cantDetallesPrectauraDescuento)
                {
                    inicioPrefacturaCargadaDescuento = false;
                    contadorDetallesPrefactura = 0;
                }
                return;
            }
            // Type "7" follows the same counting rule for a proforma being loaded, using its own
            // flag and counters.
            if (tipoComprobante.Codigo == "7" && inicioProformaCargadaDescuento == true && contadorDetallesProforma <= cantDetallesProformaDescuento)
            {
                e.Autorizado = true;
                contadorDetallesProforma++;
                if (contadorDetallesProforma == cantDetallesProformaDescuento)
                {
                    inicioProformaCargadaDescuento = false;
                    contadorDetallesProforma = 0;
                }
                return;
            }

            // In every other case, unless already authorized, a login dialog asks for a user with
            // the price modification permission, and authorization is granted only when that
            // dialog returns OK.
            if (!e.Autorizado)
            {
                FrmLogin login = new FrmLogin(GestorUsuarios.UsuarioLogeado, Seguridad.Modelos.Modulo.EmisionComprobantes, (int)Seguridad.Modelos.TiposPermiso.MODIFICAR_PRECIO);
                login._tipoLogueo = FrmLogin.TipoDeLogueo.AutorizarOperacion;
                e.Autorizado = login.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Crear un detalle temporal a partir de un artículo
        /// </summary>
        /// <param name="articulo">Entidad del artículo</param>
        /// <param name="idListaPrecio">Idetificador de la lista de precios para calcular el precio final</param>
        /// <param name="cantidad">Cantidad de unidades seleccionadas</param>
        /// <returns>Un objeto de tipo fac_temporal_factura_detalle que representa el artículo seleccionado</returns>
        private fac_temporal_factura_detalle CrearNuevoDetalleTemporal(BuscadorArticulos.Articulo articulo, Guid idListaPrecio, decimal cantidad, bool esComposicion = false, bool genericoGravado = false, Guid? idVendedor = null)
        {
            // The article is reloaded from the database so its prices and SKU reflect current
            // stored values instead of those cached in the context.
            var articuloDb = _conexionDatos.inv_articulo.Include(x => x.inv_precio_venta).Where(a => a.art_id_idt == articulo.Id).FirstOrDefault();
            _conexionDatos.Entry(articuloDb).Reload();
            //INICIO Contar cantidad de líneas por tipo de comprobante
            int maximoLineas = 0;
            // The count covers every line already on the invoice, composition lines included.
            var numeroDetallesLineas = this._facturaSeleccionada.fac_temporal_factura_detalle.Count;
            // Receipt type "3" uses the proforma and pre-invoice limit; every other type uses the
            // invoice limit.
            if (TraerTipoComprobanteSeleccionado(Guid.Empty).Codigo.Equals("3"))
            {
                if (_config.FacturaElectronica.UtilizaFacturaElectronica)
                {
                    // With electronic invoicing, a customer flagged 1 for electronic invoices caps
                    // the limit at 60 and any other customer at 1000; example: a configured 80
                    // becomes 60.
                    if (_facturaSeleccionada.cli_cliente.cli_factura_electronica_boo == 1)
                    {
                        maximoLineas = Math.Min((int)_config.Facturacion.MaximoLineasProformaPrefactura,
                            60);
                    }
                    else
                    {
                        maximoLineas = Math.Min((int)_config.Facturacion.MaximoLineasProformaPrefactura, 1000);
                    }
                }
                else
                {
                    maximoLineas = _config.Facturacion.MaximoLineasProformaPrefactura;
                }
            }
            else if (_config.FacturaElectronica.UtilizaFacturaElectronica)
            {
                if (_facturaSeleccionada.cli_cliente.cli_factura_electronica_boo == 1)
                {
                    maximoLineas = Math.Min((int)_config.Facturacion.MaximoLineasFactura,
                        60);
                }
                else
                {
                    maximoLineas = Math.Min((int)_config.Facturacion.MaximoLineasFactura, 1000);
                }
            }
            else
            {
                maximoLineas = _config.Facturacion.MaximoLineasFactura;
            }

            // Once the count reaches the limit, an error dialog is shown and null is returned so
            // the caller adds nothing.
            if (numeroDetallesLineas >= maximoLineas)
            {
                new FrmDialogo().Show("Atención", "Se ha alcanzado el máximo de lineas para el comprobante", FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return null;
            }
            //FIN Contar cantidad de líneas por tipo de comprobante

            var nuevoDetalle = new fac_temporal_factura_detalle();

            // SKU "0" marks the generic article: it is priced on the default price list and keeps
            // the name typed for it.
            if (articuloDb.art_sku_cod.Equals("0"))
            {
                idListaPrecio = this._config.Inventario.LibroPrecioDefecto;
                nuevoDetalle.tfd_nombre_articulo_generico_nbr = articulo.Nombre;
            }

            Guid idDetalle = Guid.NewGuid();
            nuevoDetalle.MostrarTotalConImpuesto = this._config.Facturacion.MostrarTotalLineaConIV;
            nuevoDetalle.tfd_id_idt = idDetalle;
            nuevoDetalle.art_id_idt = articuloDb.art_id_idt;
            nuevoDetalle.inv_articulo = articuloDb;
            nuevoDetalle.tfd_cantidad_ctd = cantidad;

            var precioVenta = articuloDb.inv_precio_venta.Where(x => x.lpv_id_idt == idListaPrecio).FirstOrDefault();

            // Composition lines carry zero prices; the generic article takes both prices from the
            // search result; other articles take the taxed final price of the chosen list, or 0
            // when the list has no price.
            nuevoDetalle.PrecioUnitarioImpuestos = esComposicion ? 0 : (articuloDb.art_sku_cod.Equals("0") ? articulo.PrecioConIV : precioVenta != null ? precioVenta.prv_precio_final_imp : 0);
            nuevoDetalle.tfd_precio_unitario_sin_impuesto_imp = esComposicion ? 0 : (articuloDb.art_sku_cod.Equals("0") ? articulo.PrecioSinIV : TipoCalculoPrecio.CalcularPrecioVersion2(this._conexionDatos, idListaPrecio, articuloDb.art_id_idt));
            nuevoDetalle.tfd_fecha_hora_ingreso_tmp = DateTime.Now;
            // The composition flag is stored as a byte, 1 or 0.
            nuevoDetalle.tfd_es_composición_boo = Convert.ToByte(esComposicion);
            nuevoDetalle.Redondeo = articulo.prv_redondeo_cte;
            nuevoDetalle.lpv_id_idt = idListaPrecio;
            nuevoDetalle.bod_id_idt = _idBodegaSeleccionada;

            // Without an explicit seller the line inherits the header's seller; an id that matches
            // no seller leaves the line without one.
            if (!idVendedor.HasValue)
            {
                nuevoDetalle.fac_vendedor = _facturaSeleccionada.fac_vendedor;
                nuevoDetalle.vnd_id_idt = _facturaSeleccionada.vnd_id_idt;
            }
            else
            {
                var dataVendedor = _conexionDatos.fac_vendedor.Where(v => v.vnd_id_idt == idVendedor).FirstOrDefault();
                if (dataVendedor != null)
                {
                    nuevoDetalle.fac_vendedor = dataVendedor;
                    nuevoDetalle.vnd_id_idt = dataVendedor.vnd_id_idt;
                }
            }

            // Article taxes are loaded onto the line, and genericoGravado is passed through for
            // the generic case.
            Core.AdministradorFacturas.CargarImpuestosArticulo(nuevoDetalle, this._conexionDatos, genericoGravado);
            //Para obteener el maximo descuento del cliente           
            nuevoDetalle.fac_temporal_factura_encabezado = _facturaSeleccionada;
            return nuevoDetalle;
        }
    }
}
