/*
 * Drives the article picker used while a sales document is being filled in. Buscar stores the
 * warehouse, price list, stock flag and requested quantity, opens a generic search form and hooks
 * BusquedaRequerida and DatoSeleccionado to it as the search and selection callbacks.
 * BusquedaRequerida runs the stored procedure, lowers each good's stock by what
 * CalculaStockFactura reports and puts an exact code match first. DatoSeleccionado applies stock,
 * status and price-list checks before handing the choice to OnElementoSeleccionado. The
 * scale-label methods cut the article code and price out of a label using the Balanzas settings,
 * reuse the search in weight-sale mode and derive CantidadSolictada, while Articulo wraps one
 * result row for the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using PuntoVentas.Centralizacion.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.FormaPago;
using DevExpress.XtraGrid.Views.Base;
using System.Threading.Tasks;

namespace PuntoVentas.Facturacion.UI
{
    /// <summary>
    /// Clase para encapsular la funcionalidad de busqueda de articulos
    /// </summary>
    internal class BuscadorArticulos
    {
        /// <summary>
        /// Entity context used by the stored-procedure search and by the EtiquetaBalanza lookup; it
        /// is supplied by the caller.
        /// </summary>
        private CYLERIXEntities conexionDatos;
        /// <summary>
        /// Overwritten from the inventory configuration on every BusquedaRequerida call, so a value
        /// set by a caller lasts only until the next search; DatoSeleccionado also uses it to
        /// choose between the row's own Activo flag and the database check.
        /// </summary>
        public bool MuestraInactivos = true;
        public bool MuestraServicios = true;

        /// <summary>
        /// En caso de desear una accion al cliquear un artículo, se puede instanciar un delegate, para ejecutarse luego de la selección del articulo.
        /// </summary>
        public ElementoSeleccionado OnElementoSeleccionado { get; set; }
        /// <summary>
        /// Created anew in each Buscar call; btnVerOtrasTiendas reads the focused row from its
        /// grid.
        /// </summary>
        FormularioBusquedaGenerico<Articulo> formularioBusqueda;
        /// <summary>
        /// Initial rows handed to the search form; BusquedaRequerida assigns it only when the query
        /// throws while it is still null, and then to an empty list.
        /// </summary>
        List<Articulo> articulos;
        public bool _validaStock = false;
        /// <summary>
        /// Quantity passed in by Buscar, or derived from a scale label by
        /// BusquedaPorEtiquetaBalanza.
        /// </summary>
        public decimal CantidadSolictada { get; set; }

        /// <summary>
        /// Called for each non-service row in BusquedaRequerida with the article id and the
        /// warehouse, and its result is subtracted from the shown stock; it must be assigned before
        /// a search returns goods, and Parallel.ForEach may call it from several threads at once.
        /// </summary>
        public CalcularStockEnFactura CalculaStockFactura { get; set; }

        /// <summary>
        /// Articulo que se selecciona para facturar
        /// </summary>
        public Articulo ArticuloSeleccionado { get; set; }
        /// <summary>
        /// Indica si se ocultan los articulos con stock en 0
        /// </summary>
        public bool OcultaStockCero = false;
        public bool ValidarActivoStock = false;
        /// <summary>
        /// Sent to the stored procedure; BusquedaPorEtiquetaBalanza sets it to true only around its
        /// own search.
        /// </summary>
        public bool MuestraSoloVentaPeso = false;
        /// <summary>
        /// Warehouse id for the query and the stock adjustment; it stays Guid.Empty until Buscar
        /// sets it.
        /// </summary>
        public Guid codigoBodega = Guid.Empty;
        /// <summary>
        /// Price list for the query; DatoSeleccionado compares each row's ListaPrecio against it.
        /// </summary>
        public Guid listaPrecio = Guid.Empty;
        private Configuracion.Core.Configuracion _config;
        /// <summary>
        /// Only its Codigo is read, in DatoSeleccionado and only for goods, so it must be set
        /// before a good is selected; the code "3" skips the zero-stock block.
        /// </summary>
        public TipoComprobante _tipoComprobante { get; set; }
        #region Constructores

        public BuscadorArticulos(CYLERIXEntities conexionDatos)
        {
            this.conexionDatos = conexionDatos;
            // The centralization flag and the scale settings are read from this instance, while
            // BusquedaRequerida fetches Instancia(false) again for its inventory flags.
            this._config = Configuracion.Core.Configuracion.Instancia(false);
        }

        #endregion

        #region Metodos Publicos - Buscar

        /// <summary>
        /// Muestra el buscador de articulos.
        /// </summary>
        public void Buscar(Guid idBodega, Guid listaPrecio, bool validaStock, decimal cantidadSolicitada, string criterio = "")
        {
            codigoBodega = idBodega;
            this.listaPrecio = listaPrecio;
            _validaStock = validaStock;
            CantidadSolictada = cantidadSolicitada;

            // The wider window goes with the extra Otras Tiendas button column that is added below
            // when centralization is on.
            Size tamanio = _config.Centralizacion.Centraliza ? new Size(1100, 600) : new Size(1000, 600);
            

            formularioBusqueda = new FormularioBusquedaGenerico<Articulo>(articulos,false,tamanio,criterio, true, true);

            if (_config.Centralizacion.Centraliza)
            {
                ConstructorGridGenerico<Articulo>.AgregaColumnaBoton(formularioBusqueda.grdBusqueda, "Otras Tiendas", Common.Properties.Resources.existencia, btnVerOtrasTiendas);
            }


            formularioBusqueda.Text = "Seleccione el artículo que desea incluir al comprobante";
            // The form calls BusquedaRequerida to search and DatoSeleccionado when a row is
            // chosen; both are hooked before ShowDialog, which blocks until the form closes.
            formularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            formularioBusqueda.OnDatoSeleccionado += DatoSeleccionado;
            formularioBusqueda.ShowDialog();
        }
     
        #endregion

        #region Metodos Publicos - Busquedas

        private void btnVerOtrasTiendas(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Uses the row focused in the grid; a missing or non-Articulo row falls to the warning
            // branch, and so do services, because only goods get the other-store stock form.
            var seleccion = formularioBusqueda.grdBusqueda.GetFocusedRow();

            Articulo art = seleccion as Articulo;

            if (art != null && art.Servicio == 0)
            {
                FrmConsultaStock frmConsultaStock = new FrmConsultaStock(art.Id);

                frmConsultaStock.ShowDialog();
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._fadMsjCentraServiciosStock,
                      Common.UI.FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.btnAceptar);
            }
        }

        /// <summary>
        /// Loads the ids of every article that is itself inactive, or whose product is inactive and
        /// not a service, and then checks whether idArt is among them; the whole set is fetched on
        /// each call through the controller's own connection, not through conexionDatos.
        /// </summary>
        private bool ArticulosProductosInactivos(Guid idArt) 
        {
            bool inactivo = false;
           
        ControladorGenerico<inv_articulo> cg = new ControladorGenerico<inv_articulo>(true, true);

        List<Guid> lstArticulo = cg.ConexionDB.inv_articulo.Include("inv_producto").Where(x => x.art_estado_boo == 0 || (x.inv_producto.prd_estado_boo == 0 && x.inv_producto.prd_servicio_boo == 0)).ToList().Select(c => c.art_id_idt).ToList();
           
           if (lstArticulo.Contains(idArt))
            {
                inactivo = true;
            }

            return inactivo;
        
        }


        public bool DatoSeleccionado(Articulo seleccionado)
        {
            if (seleccionado == null)
                return false;

            // Zero stock blocks goods only when OcultaStockCero is on and the document type code
            // is not "3"; services always pass this check, and _tipoComprobante is read only after
            // the Servicio test.
            if (seleccionado.Servicio == 0 && _tipoComprobante.Codigo != "3" && OcultaStockCero && seleccionado.Stock == 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjArtStockCero,
                   Common.UI.FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.btnAceptar);
                return false;
            }
            // With inactive articles hidden, the row's Activo flag decides; when they are shown,
            // the database check also rejects articles whose product is inactive.
            if (!MuestraInactivos)
            {
                if (seleccionado.Activo == 0)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjArtInactivoFacturar,
                   Common.UI.FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.btnAceptar);
                    return false;
                }
            }
            else if (ArticulosProductosInactivos(seleccionado.Id)) 
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjPrdArtInac,
                FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.btnAceptar);

                return false;
            
            }

            // A price-list mismatch only warns, and only for services or goods with stock, and
            // selection still goes on; for example, a good with stock 0 from another list gets no
            // message.
            if (seleccionado.ListaPrecio != listaPrecio)
            {
                // The warning is the shared suffix prefixed with a goods variant or a services
                // variant.
                string mensaje = StringFormsUtil._facMsjSinListaPrecioSeleccionada2;
                if (seleccionado.Stock > 0 || seleccionado.Servicio != 0)
                {
                    if (seleccionado.Servicio == 0)
                        mensaje = StringFormsUtil._facMsjSinListaPrecioSeleccionada0 + mensaje;
                    else
                        mensaje = StringFormsUtil._facMsjSinListaPrecioSeleccionada1 + mensaje;
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje,
                       Common.UI.FrmDialogo.ImagenDialogo.advertencia, FrmDialogo.BotonDialogo.btnAceptar);

                }
            }

            // The caller's delegate gets the id, the name and the row, and it can veto the
            // selection by returning false, which DatoSeleccionado then returns.
            if (OnElementoSeleccionado != null)
                if (!OnElementoSeleccionado(((Articulo)seleccionado).Id,
                                            ((Articulo)seleccionado).Nombre, seleccionado))
                    return false;

            return true;
        }

        /// <summary>
        /// Implementa la busqueda en base al criterio ingresado.
        /// </summary>
        /// <param name="criterioBusqueda"></param>
        /// <returns></returns>
        public List<Articulo> BusquedaRequerida(string criterioBusqueda)
        {
            List<Articulo> arts = new List<Articulo>();
            try
            {
                // The criterion is upper-cased and stripped of diacritics, and this same
                // normalized text is later used for the exact-code match.
                criterioBusqueda = StringUtil.RemoveDiacritics(criterioBusqueda.ToUpper());
                // The inventory configuration overrides both public flags on every search.
                MuestraInactivos = Configuracion.Core.Configuracion.Instancia(false).Inventario.MuestraArticuloInactivo;
                OcultaStockCero = Configuracion.Core.Configuracion.Instancia(false).Inventario.OcultaArticuloStockCero;

                  // MuestraInactivos fills two consecutive procedure parameters.
                  arts = conexionDatos.sp_consulta_articulos_facturacion(codigoBodega, listaPrecio, MuestraSoloVentaPeso,
                                                MuestraInactivos, MuestraInactivos, OcultaStockCero, MuestraServicios, criterioBusqueda.ToUpper()).Select(a => new Articulo
                                                                                                                        {ArticuloDB = a}).ToList();
            }
            catch (Exception ex)
            {
                // On failure the message is only written to the console and the empty arts list is
                // returned.
                if (articulos == null)
                    articulos = new List<Articulo>();
                Console.Write(ex.Message);
            }
            
            // Lowers each good's stock by the amount CalculaStockFactura reports for this
            // warehouse; for example, stock 10 and a result of 3 shows 7. Rows are adjusted in
            // parallel, each by its own call.
            Parallel.ForEach(arts, art =>
            {
                if (art != null && art.Servicio == 0)
                    art.Stock -= CalculaStockFactura(art.Id, codigoBodega);
            });

            // The first row whose main code equals the normalized criterion moves to the top; for
            // example, searching "ab1" becomes "AB1", and the row coded AB1 is listed first.
            Articulo articulo = arts.Where(x => x != null && x.Codigo == criterioBusqueda).FirstOrDefault();
            if (articulo != null)
            {
                int indice = arts.IndexOf(articulo);
                arts.RemoveAt(indice);
                arts.Insert(0, articulo);
            }

            return arts;
        }

        /// <summary>
        /// Decodes a scale label and returns the matching weight-sale article, after setting
        /// CantidadSolictada; it returns null when scales are off, when the label length differs
        /// from CantidadDecimales or when no article matches.
        /// </summary>
        internal Articulo BusquedaPorEtiquetaBalanza(string codigoArticulo, string ventaPeso)
        {
           
            if (_config.Balanzas.TipoBalanza == 0)
                return null;

            //El código es inválido porque su longitud no coincide con la longitud de código de balanza de la configuracion -- Cantidad de Decimales
            if (codigoArticulo.Length != _config.Balanzas.CantidadDecimales)
                return null;

            // PosicionCodigo is 1-based: with PosicionCodigo 2 and CantidadDigitosArticulo 5, the
            // label "2123450012503" yields "12345".
            string codigo = codigoArticulo.Substring(_config.Balanzas.PosicionCodigo - 1, (int)_config.Balanzas.CantidadDigitosArticulo);
            // Limits the shared search to weight-sale articles and then resets the flag for later
            // searches.
            MuestraSoloVentaPeso = true;
            List<Articulo> articulos = BusquedaRequerida(codigo);
            MuestraSoloVentaPeso = false;
            // The match accepts any of the four codes without regard to case, and it compares the
            // text of VentaPeso with ventaPeso, so ventaPeso must be the byte written as digits,
            // such as "1".
            var dbArt = articulos.Where(a =>
                (a.Codigo.ToUpper().Equals(codigo.ToUpper()) ||
                (!string.IsNullOrEmpty(a.CodigoDos) && a.CodigoDos.ToUpper().Equals(codigo.ToUpper())) ||
                (!string.IsNullOrEmpty(a.CodigoTres) && a.CodigoTres.ToUpper().Equals(codigo.ToUpper())) ||
                (!string.IsNullOrEmpty(a.CodigoCuatro) && a.CodigoCuatro.ToUpper().Equals(codigo.ToUpper()))) 
                && a.VentaPeso.ToString().Equals(ventaPeso)).FirstOrDefault();

            if (dbArt == null)
                return null;

            // With PosicionPrecio 8, CantidadDigitosPrecio 5 and DecimalesPrecio 2, the label
            // above gives "01250", limite 3, "012.50" and a precio of 12.50; a point inserted at
            // either end is trimmed away, and text that does not parse leaves precio at 0.
            string szPrecio = codigoArticulo.Substring(_config.Balanzas.PosicionPrecio - 1, (int)_config.Balanzas.CantidadDigitosPrecio);
            int limite = _config.Balanzas.CantidadDigitosPrecio - _config.Balanzas.DecimalesPrecio;
            szPrecio = szPrecio.Insert(limite, ".").Trim('.');
            decimal precio = 0;
            decimal.TryParse(szPrecio, out precio);

            // Mode 2 treats the label value as a total price and divides it by the unit price with
            // tax, so 12.50 / 5.00 gives 2.5; mode 1 takes the value as the quantity itself; any
            // other mode, or a zero price, leaves CantidadSolictada as it was.
            if (_config.Balanzas.InformacionCodigo == 2)
            {
                if (dbArt.PrecioConIV>0)
                     CantidadSolictada = precio / dbArt.PrecioConIV;
            }
            else if (_config.Balanzas.InformacionCodigo == 1)
            {
                CantidadSolictada = precio;
            }
            // Truncates rather than rounds to four decimals, so 2.33336 becomes 2.3333.
            CantidadSolictada = Math.Truncate(10000 * CantidadSolictada) / 10000;
            return dbArt;
        }

        /// <summary>
        /// Checks only that a scale label's code matches an article, which it reads directly from
        /// inv_articulo under the same length and position rules; it decodes no price or quantity.
        /// </summary>
        internal bool EtiquetaBalanza(string codigo, string ventaPeso)
        {
            
            if (_config.Balanzas.TipoBalanza == 0)
                return false;

            //El código es inválido porque su longitud no coincide con la longitud de código de balanza de la configuracion -- Cantidad de Decimales
            if (codigo.Length != _config.Balanzas.CantidadDecimales)
                return false;
            
            string codigoArticulo = codigo.Substring(_config.Balanzas.PosicionCodigo - 1, (int)_config.Balanzas.CantidadDigitosArticulo);
            var dbArt = conexionDatos.inv_articulo.Where(a =>
                (a.art_sku_cod.ToUpper().Equals(codigoArticulo.ToUpper()) ||
                (a.art_codigo_2_cod.ToUpper().Equals(codigoArticulo.ToUpper())) ||
                (a.art_codigo_3_cod.ToUpper().Equals(codigoArticulo.ToUpper())) ||
                (a.art_codigo_4_cod.ToUpper().Equals(codigoArticulo.ToUpper()))) && a.art_venta_peso_boo.ToString().Equals(ventaPeso)).FirstOrDefault();

            if (dbArt == null)
                return false;


            return true;
        }
        #endregion

        /// <summary>
        /// Grid row that wraps one stored-procedure result; the ColumnaGrid attributes set the
        /// visible columns, their order and their widths, and null stock or price fields read as 0.
        /// </summary>
        public class Articulo
        {
            public Articulo()
            {
                // Starts with an empty result row so that the setters work on instances built by
                // hand, as in Convertir.
                ArticuloDB = new PuntoVentas.EntidadesAccesoDatos.sp_consulta_articulos_facturacion_Result();
            }
            public byte Compuesto
            {
                get { return ArticuloDB.Compuesto; }
                set { ArticuloDB.Compuesto = value; }
            }
            public Guid Id
            {
                get { return ArticuloDB.Id; }
                set { ArticuloDB.Id = value; }
            }
            [ColumnaGrid(Index = 1, TituloColumna = "Código", Tootip = "Código del producto", AnchoColumna = 150)]
            public string Codigo
            {
                get { return ArticuloDB.art_sku_cod; }
                // Writes both the SKU field and the Codigo field of the row so that they stay
                // equal.
                set { ArticuloDB.art_sku_cod = value; ArticuloDB.Codigo = value; }
            }
            public string CodigoDos { get { return ArticuloDB.art_codigo_2_cod; } }
            public string CodigoTres { get { return ArticuloDB.art_codigo_3_cod; } }
            public string CodigoCuatro { get { return ArticuloDB.art_codigo_4_cod; } }
            [ColumnaGrid(Index = 2, TituloColumna = "Nombre", Tootip = "Nombre del artículo", AnchoColumna = 343)]
            public string Nombre
            {
                get { return ArticuloDB.art_nombre_nbr; }
                set { ArticuloDB.art_nombre_nbr = value; ArticuloDB.Nombre = value; }
            }
            [ColumnaGrid(Index = 3, TituloColumna = "Ubicación", Tootip = "Ubicación del artículo", AnchoColumna = 150, DescripcionCompleta = true)]
            public string Ubicacion
            {
                get { return ArticuloDB.Ubicacion; }
                set { ArticuloDB.Ubicacion = value; }
            }
           
            [ColumnaGrid(Index = 4, TituloColumna = "Stock", Tootip = "Stock en la bodega", UsaCantidad = true, AnchoColumna = 110)]
            public decimal Stock
            {
                get
                {
                    if (!ArticuloDB.Stock.HasValue)
                        return default(Decimal);
                    return ArticuloDB.Stock.Value;
                }
                set
                {
                    ArticuloDB.Stock = value;
                }
            }

            public byte Servicio
            {
                get { return ArticuloDB.Servicio; }
                set { ArticuloDB.Servicio = value; }
            }

            public byte Activo
            {
                get { return ArticuloDB.Activo; }
                set { ArticuloDB.Activo = value; }
            }

            public Guid? ListaPrecio
            {
                get { return ArticuloDB.ListaPrecio; }
                set { ArticuloDB.ListaPrecio = value; }
            }

            [ColumnaGrid(Index = 5, TituloColumna = "Precio", Tootip = "Precio de la lista de precio seleccionada", UsaMonto = true, AnchoColumna = 170)]
            public decimal PrecioConIV
            {
                get { if (!ArticuloDB.PrecioConIV.HasValue)
                        return default(Decimal);
                   return ArticuloDB.PrecioConIV.Value; }
                set { ArticuloDB.PrecioConIV = value; }
            }

            public Byte VentaPeso
            {
                get { return ArticuloDB.VentaPeso; }
            }

            public decimal PrecioSinIV
            {
                get {
                    if (!ArticuloDB.PrecioSinIV.HasValue)
                        return default(Decimal);
                   return ArticuloDB.PrecioSinIV.Value; }
                set { ArticuloDB.PrecioSinIV = value; }
            }

            public decimal prv_porcentaje_ganancia_a_prc
            {
                get
                {
                    if (!ArticuloDB.prv_porcentaje_ganancia_a_prc.HasValue)
                        return default(Decimal);
                    return ArticuloDB.prv_porcentaje_ganancia_a_prc.Value;
                }
                set { ArticuloDB.prv_porcentaje_ganancia_a_prc = value; }
            }

            public decimal prv_porcentaje_ganancia_b_prc
            {
                get {
                    if (!ArticuloDB.prv_porcentaje_ganancia_b_prc.HasValue)
                        return default(Decimal);
                    return ArticuloDB.prv_porcentaje_ganancia_b_prc.Value;
                }
                set { ArticuloDB.prv_porcentaje_ganancia_b_prc = value; }
            }

            public decimal prv_suma_fija_imp
            {
                get {
                    if (!ArticuloDB.prv_suma_fija_imp.HasValue)
                        return default(Decimal);
                    return ArticuloDB.prv_suma_fija_imp.Value;
                }
                set { ArticuloDB.prv_suma_fija_imp = value; }
            }

            public int prv_redondeo_cte
            {
                get {
                    if (!ArticuloDB.prv_redondeo_cte.HasValue)
                        return default(int);
                    return ArticuloDB.prv_redondeo_cte.Value;
                }
                set { ArticuloDB.prv_redondeo_cte = value; }
            }

            public PuntoVentas.EntidadesAccesoDatos.sp_consulta_articulos_facturacion_Result ArticuloDB { get; set; }

            /// <summary>
            /// Builds a row for one component of a composite article: the part's id, plus its code
            /// and name when the part article is loaded, marked active with zero prices.
            /// </summary>
            internal static Articulo Convertir(inv_compuesto_detalle c)
            {
                if (c == null)
                    return null;
                Articulo a = new Articulo();
                a.Id = c.sku_id_parte_compuesto_idt;
                if (c.inv_articulo != null)
                {
                    a.Codigo = c.inv_articulo.art_sku_cod;
                    a.Nombre = c.inv_articulo.art_nombre_nbr;
                }
                a.Activo = 1;
                a.PrecioConIV = 0;
                a.PrecioSinIV = 0;
                return a;
            }
        }
    }
}
