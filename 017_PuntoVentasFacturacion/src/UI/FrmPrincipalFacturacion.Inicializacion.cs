/*
 * Sets up the billing form and loads its working data. Configuration and the logged user's
 * permissions decide which grid columns and controls are visible or editable. The pending invoice
 * headers for this machine are read off the UI thread, together with the receipt types, cash
 * customer, countries, price lists and generic article, and ten new in-memory invoices are created
 * when the machine has none. The results are then bound to the controls. The data methods read
 * _conexionDatos and _config, so InicializarConexionDatos and InicializarConfiguracion must run
 * before InicializacionDatos.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Threading.Tasks;
using System.Data.Entity;

using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Facturacion.Core;
using PuntoVentas.Facturacion.Models;
using Pais = PuntoVentas.Facturacion.Models.Pais;
using PuntoVentas.Facturacion.UI;
using PuntoVentas.FormaPago;
using PuntoVentas.Impresion;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.Repository;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Formulario principal de facturacion
    /// </summary>
    public partial class FrmPrincipalFacturacion : FormularioUsuarioAutenticado
    {
        #region Funcionalidades FrmPrincipalFacturacion

        /// <summary>
        /// Carga la composicion del articulo
        /// </summary>
        /// <param name="FacturaTemporal">Detalle factura articulo compuesto</param>
        /// <param name="idArticulo">Id del articulo</param>
        /// <param name="idListaPrecio">Id de La Lista de Precio</param>
        /// <param name="cantidadCompuesto">Cantidad de la composicion</param>
        /// <returns>Lista de detalles de articulos</returns>
        private List<fac_temporal_factura_detalle> CargaComposicion(fac_temporal_factura_detalle FacturaTemporal,Guid idArticulo,Guid idListaPrecio, decimal cantidadCompuesto)
        {
            // Reads every component row of the composite article idArticulo, eager-loading both
            // article navigations so the conversion below does not need further queries.
            List<inv_compuesto_detalle> detalle = _conexionDatos.inv_compuesto_detalle.Include("inv_articulo").Include("inv_articulo1")
                .Where(c => c.sku_id_compuesto_idt.Equals(idArticulo)).ToList();
            List<fac_temporal_factura_detalle> listadoDetalle = new List<fac_temporal_factura_detalle>();

            foreach (var item in detalle)
            {
                // Each child quantity is the per-unit component quantity times the composite
                // quantity, rounded to the configured quantity decimals with midpoints away from
                // zero; for example 0.335 × 2 = 0.67 stays 0.67 with two decimals, and 0.125 × 1
                // becomes 0.13.
                fac_temporal_factura_detalle detalleTemporal = this.CrearNuevoDetalleTemporal(BuscadorArticulos.Articulo.Convertir(item), idListaPrecio, Math.Round(item.cdt_cantidad_ctd * cantidadCompuesto, _config.Personalizar.CantidadDecimalesCantidad, MidpointRounding.AwayFromZero), true);

                // Components for which CrearNuevoDetalleTemporal returns null are skipped, so the
                // list can have fewer lines than the composition has rows.
                if (detalleTemporal != null)
                {
                    // Links the child to its parent line both by id and by navigation, and keeps
                    // the unrounded per-unit factor in FactorCompuesto rather than the rounded
                    // total.
                    detalleTemporal.tfd_compuesto_idt = FacturaTemporal.tfd_id_idt;
                    detalleTemporal.fac_temporal_factura_detalle2 = FacturaTemporal;
                    detalleTemporal.FactorCompuesto = item.cdt_cantidad_ctd;
                    listadoDetalle.Add(detalleTemporal);
                }
            }
            // The lines are only returned here; attaching them to an invoice is left to the
            // caller.
            return listadoDetalle;
        }

        /// <summary>
        /// Buscador de vendedor seleccionado
        /// </summary>
        /// <param name="llave">Identificador Unico alfanumerico</param>
        /// <returns>True - en caso de haber seleccionado un elemento, False - en caso de no haber seleccionado ningun elemento</returns>
        private bool buscadorVendedor_OnElementoSeleccinado(System.Guid llave, string descripcion, object dato)
        {
            // Any exception, including a failed query, makes the handler report that nothing was
            // selected.
            try
            {
                fac_vendedor vendedor = _conexionDatos.fac_vendedor.Where(x => x.vnd_id_idt == llave)
                        .FirstOrDefault();

                if (vendedor == null)
                {
                    return false;
                }

                // Discount limits are checked only when the seller actually changes and only for
                // invoices whose lines are confirmed.
                if (_facturaSeleccionada.vnd_id_idt != vendedor.vnd_id_idt)
                {
                    MaximoDescuentoSuperadoArg arg = new MaximoDescuentoSuperadoArg();
                    // Solo si es una factura con detalles confirmados
                    if (_facturaSeleccionada.DetalleAsignado)
                    {
                        // When the highest line discount exceeds the new seller's maximum, the
                        // event is raised with arg so a handler can set Autorizado; for example
                        // lines at 5% and 12% against a 10% limit raise it.
                        if (_facturaSeleccionada.fac_temporal_factura_detalle.Max(d => d.tfd_porcentaje_descuento_prc) > vendedor.vnd_max_desc_prc)
                        {
                            OnMaximoDescuentoSuperado(null, arg);
                        }
                        foreach (fac_temporal_factura_detalle d in _facturaSeleccionada.fac_temporal_factura_detalle)
                        {
                            d.vnd_id_idt = vendedor.vnd_id_idt;
                            d.fac_vendedor = vendedor;
                            // Without authorization, each line discount above that line's
                            // MaximoDescuentoPermitido is lowered to exactly that limit; when the
                            // event was not raised, arg is still the freshly created instance.
                            if (d.tfd_porcentaje_descuento_prc > d.MaximoDescuentoPermitido && !arg.Autorizado)
                            {
                                d.tfd_porcentaje_descuento_prc = d.MaximoDescuentoPermitido;
                            }
                        }
                    }
                }

                // The seller is stored on the header even when unchanged, then the text box, grid
                // and totals are refreshed to match.
                _facturaSeleccionada.vnd_id_idt = vendedor.vnd_id_idt;
                _facturaSeleccionada.fac_vendedor = vendedor;
                edtVendedor.Text = _facturaSeleccionada.fac_vendedor.vnd_nombre_nbr;
                grdDetalleFacturacion.RefreshData();
                RefrescarTotales();
                return true;
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Validaciones en la inicializacion de parametros de configuracion
        /// </summary>
        private void InicializarConfiguracion()
        {
            // Stores the configuration instance in _config, which every other method of the form
            // reads.
            this._config = Configuracion.Core.Configuracion.Instancia(true);

            // The extra-invoices list, the delete column and the currency button each follow their
            // own configuration switch.
            imgListBoxComprobantes.Visible = this._config.Facturacion.PermiteFacturasAdicionales;
            grdcolEliminar.Visible = _config.Facturacion.PermiteEliminarLineasDetalle;
            btnCambiarMoneda.Enabled = _config.Facturacion.PermitePagoMultimonedas;
            // Permissions of the logged user are cached in fields here, so later checks do not
            // query the user again.
            _permisoEditarLinea = GestorUsuarios.UsuarioLogeado.EditarLineaFactura();
            _permisoModificarPrecio = GestorUsuarios.UsuarioLogeado.ModificarPrecioFactura();
            _permisoEliminarLineaFactura = GestorUsuarios.UsuarioLogeado.EliminarLineasFactura();
            _permisoLimpiar = GestorUsuarios.UsuarioLogeado.AnularFactura();
            grdcolPrecioUnitario.OptionsColumn.AllowEdit = _permisoModificarPrecio;

            // With electronic invoicing the total column is never editable, and the
            // electronic-invoice currency picker shows only when a second currency is used.
            if (_config.FacturaElectronica.UtilizaFacturaElectronica)
            {
                grdcolTotal.OptionsColumn.AllowEdit = false;
                LblMonedaFe.Visible = glkMonedaFe.Visible = _config.FacturaElectronica.UtilizaSegundaMoneda;
            }

            else
            {
                grdcolTotal.OptionsColumn.AllowEdit = this._permisoModificarPrecio;
                // The Honduras module, applied only without electronic invoicing, hides the
                // invoice list and delete column, blocks article search, quantity, warehouse and
                // price list, detaches the grid double-click handler and re-centres the layout.
                if (this.Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS)
                {
                    this.imgListBoxComprobantes.Visible = false;
                    grdcolEliminar.Visible = false;
                    this.edtBusquedaProductoArticulo.Enabled = this.spnCantidad.Enabled = btBusquedaProductoArticulo.Enabled = false;
                    grdDetalleFacturacion.DoubleClick -= new EventHandler(grdDetalleFacturacion_DoubleClick);
                    this.grdcolCantidad.OptionsColumn.AllowFocus = false;
                    this.cbbBodega.Enabled = this.cbbListaPrecio.Enabled = false;
                    CentrarComponentes();
                }
                // Outside electronic invoicing the electronic-invoice currency picker is always
                // hidden.
                LblMonedaFe.Visible = glkMonedaFe.Visible = false;
            }
        }

        /// <summary>
        /// Inicializa los datos en los buscadores del sistema
        /// </summary>
        private async void InicializacionDatos()
        {
           
            // Pending invoices are stored per terminal, and the terminal is identified by the
            // machine name.
            String codigoTerminal = Environment.MachineName;

            // The query runs on the thread pool with customer and currency eager-loaded, so the UI
            // stays responsive while it executes.
            fac_temporal_factura_encabezado[] facturas = await Task.Run(()=>_conexionDatos.fac_temporal_factura_encabezado
                                                                    .Where(f => f.tfe_codigo_terminal == codigoTerminal)
                                                                    .Include("cli_cliente")
                                                                    .Include("tbc_moneda_idtbc")
                                                                    .ToArray());

            string[] codigosComprobantes;

            // Editions other than PuntoVenta get the full set of receipt type codes; the
            // PuntoVenta edition gets only code "1".
            if (Licencia.VersionPV7.VersionLic != Licencia.Versiones.PuntoVenta)
            {
                codigosComprobantes = new string[]{ 1.ToString(), 3.ToString(), 7.ToString(), 6.ToString(), 2.ToString(), 4.ToString(), 8.ToString(), 23.ToString() };
            }
            else
            {
                codigosComprobantes = new string[] {1.ToString()};
            }

            // The Honduras module overrides the edition choice and keeps only the Factura receipt
            // type.
            if (Modulo.Codigo == Seguridad.Modelos.Modulo.FACTURACION_HONDURAS)
            {
                codigosComprobantes = new string[] { ((int)Common.TiposComprobante.Factura).ToString() };
            }
            // The connection is opened explicitly so the following queries share it; it is closed
            // again once the invoice list is prepared.
            _conexionDatos.Database.Connection.Open();
            _listadoTiposComprobantes = await Task.Run(() => TraerTipoComprobantes(codigosComprobantes));

            // The default receipt type is the Factura one; it is null when that type is not in the
            // loaded list, and both GenerarFacturas and CargaInfoExistencias read its ID.
            comprobanteDefault = _listadoTiposComprobantes.Where(x => x.Codigo.Equals(((int)Common.TiposComprobante.Factura).ToString())).FirstOrDefault();

            if (this._listadoTiposComprobantes.Count <= 0)
            {
                throw new ArgumentException("Debe haber al menos un tipo de comprobante registrado en el sistema");
            }

            // The customer with code "0" is the cash customer that the error message below refers
            // to.
            clienteContado = await Task.Run(() => _conexionDatos.cli_cliente.Where(c => c.cli_codigo_cod == "0").FirstOrDefault());

            if (clienteContado == null)
            {
                throw new Exception("Se debe tener cargado al cliente de contado en el sistema");
            }

            // Warehouses come from the logged user; with none, a dialog is shown and loading stops
            // before any control is bound.
            _listadoBodegas = _usuarioLogeado.bodegas;

            if (_listadoBodegas == null || _listadoBodegas.Count == 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjNoBodegasAsignadasUsuario, FrmDialogo.ImagenDialogo.Admiracion, FrmDialogo.BotonDialogo.Ok);
                return;
            }
            
            _listadoPaises = await Task.Run(() => TraerPaises());
            _listadoPrecios = await Task.Run(() => TraerListaPreciosVenta());
            // The generic article has SKU "0"; SingleOrDefault throws if more than one article has
            // that SKU.
            this.ArticuloGenerico = await Task.Run(() => _conexionDatos.inv_articulo.Where(a => a.art_sku_cod.Equals("0")).SingleOrDefault());

            if (this.ArticuloGenerico == null)
            {
                throw new Exception("No se ha cargado el articulo generico en el sistema");
            }

            // A terminal without stored invoices gets newly generated ones; stored invoices are
            // ordered by their number and get their stock data loaded.
            if (facturas.Length==0)
            {
                this._listadoFacturas = GenerarFacturas(codigoTerminal);
            }
            else
            {
                this._listadoFacturas = facturas.OrderBy(f => f.tfe_codigo_cte).ToArray();
                CargaInfoExistencias();
            }
            _conexionDatos.Database.Connection.Close();
            // Controls are bound only after all lists and invoices are ready.
            AsignacionDatos();
        }

        /// <summary>
        /// Carga Informacion de Articulo y Stock de todos los articulos de las facturas
        /// </summary>
        private void CargaInfoExistencias()
        {
            foreach (fac_temporal_factura_encabezado f in _listadoFacturas)
            {
                // Every stored invoice is reset to the default receipt type before its lines are
                // refreshed.
                f.tco_id_idt = comprobanteDefault.ID;
                CargaInfoExistencias(f, true);
            }
        }

        /// <summary>
        /// Carga stock, servicio y redondeo de los detalles de una factura
        /// </summary>
        private void CargaInfoExistencias(fac_temporal_factura_encabezado factura, bool RestarCantidadDetalle = false)
        {
            // Composition child lines and lines of the generic article are skipped; they get no
            // stock, service or rounding data.
            foreach (fac_temporal_factura_detalle detalle in factura.fac_temporal_factura_detalle)
            {
                if (!detalle.EsComposicion && detalle.art_id_idt != this.ArticuloGenerico.art_id_idt)
                {
                    if (_config.Facturacion.VerificaExistencias)
                    {
                        inv_stock_articulo_bodega stock = ConsultaStock(detalle.art_id_idt, detalle.bod_id_idt);

                        if (stock != null)
                        {
                            // When RestarCantidadDetalle is set, the line's own quantity is
                            // subtracted: 10 in stock with a line of 3 gives 7. Without a stock
                            // row, Stock is left unchanged.
                            if (RestarCantidadDetalle)
                            {
                                detalle.Stock = stock.sab_cantidad_stock_ctd - detalle.tfd_cantidad_ctd;
                            }

                            else
                            {
                                detalle.Stock = stock.sab_cantidad_stock_ctd;
                            }
                        }
                    }

                    // Reads the product through detalle.inv_articulo, so that navigation must be
                    // loaded for every line reaching this point.
                    inv_producto producto = _conexionDatos.inv_producto.Where(p => p.prd_id_idt == detalle.inv_articulo.prd_id_idt).FirstOrDefault();

                    if (producto != null)
                    {
                        detalle.Servicio = (int)producto.prd_servicio_boo;
                    }

                    // Rounding is taken from the price of the line's article in the line's own
                    // price list, not the invoice's.
                    inv_precio_venta precio = _conexionDatos.inv_precio_venta.Where(p => p.art_id_idt == detalle.art_id_idt && p.lpv_id_idt == detalle.lpv_id_idt).FirstOrDefault();

                    if (precio != null)
                    {
                        detalle.Redondeo = (int)precio.prv_redondeo_cte;
                    }
                }
            }
        }

        /// <summary>
        /// Genera los documetnos en memoria si la terminal no tiene asociados documentos.
        /// </summary>
        private fac_temporal_factura_encabezado[] GenerarFacturas(String codigoTerminal)
        {
            // Ten documents are built, numbered 1 to 10 in tfe_codigo_cte, each for the cash
            // customer and the default seller.
            List<fac_temporal_factura_encabezado> facturas= new List<fac_temporal_factura_encabezado>();

            fac_vendedor vendedorDefecto = this.TraerVendedorPorDefecto();

            for (int i = 0; i < 10; i++)
            {
                fac_temporal_factura_encabezado documento = new fac_temporal_factura_encabezado();
                documento.cli_id_idt = clienteContado.cli_id_idt;
                documento.cli_cliente = clienteContado;
                documento.fac_vendedor = vendedorDefecto;

                // Uses the first loaded country, so at least one country must exist.
                documento.pas_id_idt = _listadoPaises[0].Id;
                // New documents take the default receipt type, the configured default price list
                // and the main currency.
                documento.tco_id_idt = comprobanteDefault.ID;
                documento.tfe_codigo_terminal = codigoTerminal;
                documento.lpv_id_idt = this._config.Inventario.LibroPrecioDefecto;
                documento.tfe_transporte_dsc = "";
                documento.tfe_codigo_cte = (short)(i + 1);

                documento.fac_mon_id_fe_idt = this._config.Localizacion.MonedaPrincipal.Id;


                facturas.Add(documento);
                // Each document is also added to the context, so Entity Framework inserts it on
                // the context's next save.
                this._conexionDatos.fac_temporal_factura_encabezado.Add(documento);
            }

            return facturas.ToArray();
        }

        /// <summary>
        /// Trae Vendedor por Defecto del Sistema
        /// </summary>
        private fac_vendedor TraerVendedorPorDefecto()
        {
            // The empty instance is always replaced by the query result, which is null when no
            // seller matches.
            fac_vendedor vendedorDefecto = new fac_vendedor();

            if (_config.Facturacion.UtilizaVendedorUsuarioLogeado)
            {
                // When the logged user acts as seller, the seller record with code "0" is used as
                // the default.
                vendedorDefecto = _conexionDatos.fac_vendedor
                        .Where(v => v.vnd_codigo_cod.Equals("0"))
                        .FirstOrDefault();
            }
            else
            {
                // Otherwise the seller configured as default is looked up by its id.
                Guid idVendedor = _config.Facturacion.VendedorPorDefecto.Id;
                vendedorDefecto = _conexionDatos.fac_vendedor
                        .Where(v => v.vnd_id_idt == idVendedor)
                        .FirstOrDefault();
            }
            return vendedorDefecto;
        }

        /// <summary>
        /// Asignacion de Datos de Conexion a Datos
        /// </summary>
        private void InicializarConexionDatos()
        {
            // The tracing data handed to the new context carries the logged user's id.
            TracingData tracingDatos = new TracingData()
            {
                idFuncionabilidad = 1,
                idPermiso = 1,
                idUsuario = this._usuarioLogeado.Id
            };

            // Replaces the form's context, which every data method in the form uses.
            _conexionDatos = DataBaseProvider.GetNewDBInstance(tracingDatos, true);

        }

        /// <summary>
        /// Carga de datos en controles
        /// </summary>
        private void AsignacionDatos()
        {
            // Lookup lists are bound before CargarListaFacturas selects the first invoice, and the
            // electronic-invoice currencies are bound last.
            CargarTipoComprobantes();
            CargarBodegas();
            CargarListasPrecios();
            CargarPaises();
            CargarListaFacturas();
            ActualizarIconosListaFactura();
            CargarMonedasFe();
        }

        /// <summary>
        /// Carga las monedas para la factura electronica
        /// </summary>
        private void CargarMonedasFe()
        {
            // Only the main and secondary currencies are offered, sorted by name.
            bsMonedasFe.DataSource = this._conexionDatos
                                        .par_moneda
                                        .OrderBy(x => x.mon_nombre_nbr)
                                        .Where(x=> x.mon_id_idt== _config.Localizacion.MonedaPrincipal.Id || x.mon_id_idt == _config.Localizacion.MonedaSecundaria.Id)
                                        .ToList();


            // The picker starts on the main currency.
            glkMonedaFe.EditValue =  this._config.Localizacion.MonedaPrincipal.Id;
        }

        /// <summary>
        /// Carga Listado de Facturas
        /// </summary>
        private void CargarListaFacturas()
        {
            // i is the 1-based label shown for each invoice, while the item value is the invoice
            // itself.
            int i = 1;
            int cantidadFacturasDemo = 4;
            
            foreach (fac_temporal_factura_encabezado f in _listadoFacturas)
            {
                ImageListBoxItem itemActual = new ImageListBoxItem(f, i.ToString());
                this.imgListBoxComprobantes.Items.Add(itemActual);
                i++;

                // Demo and PuntoVenta editions list at most four invoices: after the fourth is
                // added i becomes 5, which exceeds cantidadFacturasDemo, and the loop stops.
                if (((Licencia.VersionPV7.VersionLic == Licencia.Versiones.Demo) || 
                    (Licencia.VersionPV7.VersionLic == Licencia.Versiones.PuntoVenta)) && i > cantidadFacturasDemo)
                {
                    break;
                }
            }

            if (this._listadoFacturas.Length > 0)
            {
                // Selecting the first item shows the first invoice as soon as the list is filled.
                this.imgListBoxComprobantes.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Carga los Datos de la factura seleccionada
        /// </summary>
        private void CargarDatosFactura(int index)
        {
            // The index matches _listadoFacturas because items were added to the list box in that
            // same order.
            _facturaSeleccionada = _listadoFacturas[index];
            this.CargarDatosFactura(true);

        }

        /// <summary>
        /// Carga Los Datos de la Factura Actual
        /// </summary>
        /// <param name="revisarImpuestosDescuentosCliente">Bandera para indicar si se deben revisar 
        /// impuestos y descuentos del cliente relacionado con la vendedor </param>
         private void CargarDatosFactura( bool revisarImpuestosDescuentosCliente=true)
        {
            // For an invoice without lines, the customer selection handler is run again with the
            // invoice's own customer before the fields are filled.
            if (_facturaSeleccionada.fac_temporal_factura_detalle.Count == 0)
            {
               BuscadorCliente_OnelementoSeleccinado(_facturaSeleccionada.cli_id_idt, "", null);
            }

			edtCliente.Text = _facturaSeleccionada.cli_cliente.cli_nombre_dsc;
			edtVendedor.Text = _facturaSeleccionada.fac_vendedor.vnd_nombre_nbr;
			edtANombreDe.Text = _facturaSeleccionada.tfe_a_nombre_de_dsc;
			edtCedula.Text = _facturaSeleccionada.tfe_identificacion_ced;
			edtTransporte.Text = _facturaSeleccionada.tfe_transporte_dsc;
			edtOrdenCompra.Text = _facturaSeleccionada.tfe_orden_compra_cpb;
			cbbTipoComprobante.EditValue=_facturaSeleccionada.tco_id_idt;
            // The electronic-invoice currency is reset to the main currency every time an invoice
            // is loaded.
            this.glkMonedaFe.EditValue =  this._config.Localizacion.MonedaPrincipal.Id;
            edtVendedor.Text = _facturaSeleccionada.fac_vendedor.vnd_nombre_nbr;

            this.AsignarDetalleFactura();

            // Customer taxes and discounts are reviewed only when the caller asks for it; the
            // index overload always asks.
            if (revisarImpuestosDescuentosCliente)
            {
                RevisaImpuestoDescuentoClientes(true);
            }

            // An invoice without lines takes the configured default price list and country;
            // otherwise it keeps its own.
            if (_facturaSeleccionada.fac_temporal_factura_detalle.Count == 0)
            {
                cbbListaPrecio.EditValue = this._config.Inventario.LibroPrecioDefecto;
                cbbPais.EditValue = this._config.Localizacion.Pais.Id;
            }
            else
            {
                cbbPais.EditValue = _facturaSeleccionada.pas_id_idt;
                cbbListaPrecio.EditValue = _facturaSeleccionada.lpv_id_idt;
            }

            // Amounts are refreshed after the price list and country are set, then focus moves to
            // article search and the currency name is updated.
            RefrescarImportes();
            edtBusquedaProductoArticulo.Focus();
            CargarNombreMoneda();
        }



        #endregion


    }
}
