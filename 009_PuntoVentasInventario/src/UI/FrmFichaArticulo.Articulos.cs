/*
 * Loads one inventory article of the current product into the form's editors and grids, and
 * validates, filters, adds and removes the articles in the product's list. Picking an entry in
 * lstArticulos runs GuardaValores while the shared articulo field still holds the old article,
 * then points articulo at the new one and fills the controls through AsignaValorArticulo. When the
 * price, tax or warehouse grids come up empty, AsignaValorArticulo adds default rows. Presentation
 * candidates leave out any article whose chain of first composition details leads back to the
 * current article. An unsaved article is deleted by detaching it and its child rows from the
 * context; a saved one only when its stock is zero or less.
 */
namespace PuntoVentas.Inventario.UI
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using FastReport;
    using PuntoVentas.Common;
    using PuntoVentas.Common.Core;
    using PuntoVentas.Common.UI;
    using PuntoVentas.Common.Util;
    using PuntoVentas.Configuracion.Core;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Impresion;
    using PuntoVentas.Inventario.Models;
    using PuntoVentas.Licencia;
    using PuntoVentas.Seguridad;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Entity;
    using System.Linq;

    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        private void AsignaValorArticulo()
        {
            // A non-empty id makes SKU read-only, so only new articles (id Guid.Empty) can still
            // change it; the barcode below follows the same rule on the product id.
            edtSKU.ReadOnly = articulo.art_id_idt != Guid.Empty;

            edtCodigoBarras.ReadOnly = producto.prd_id_idt != Guid.Empty;

            dtpFechaUltimaCompraArticulo.EditValue = articulo.art_fecha_ultima_compra_fch;

            edtSKU.Text = articulo.art_sku_cod;
            edtCodigoArticulo2.Text = articulo.art_codigo_2_cod;
            edtCodigoArticulo3.Text = articulo.art_codigo_3_cod;
            edtCodigoArticulo4.Text = articulo.art_codigo_4_cod;
            memDescripcionArticulo.Text = articulo.art_descripcion_dsl;
            memObservacionesArticulo.Text = articulo.art_observacion_dsl;

            imagenesArticulo = articulo.inv_articulo_imagen.ToList();

            AgregarImagenes();

            chkUtilizaNumeroSerie.Checked = articulo.art_maneja_series_boo == 1;

            clpColorArticulo.EditValue = articulo.clr_id_idt;

            // The handler is detached so that loading the stored flag does not run
            // chkGravado_CheckedChanged as if the user had clicked; it is attached again right
            // after.
            chkGravado.CheckedChanged -= chkGravado_CheckedChanged;
            chkGravado.Checked = articulo.art_gravado_boo == 1;
            chkGravado.CheckedChanged += chkGravado_CheckedChanged;

            edMaximoDescuento.Text = Convert.ToString(articulo.art_descuento_limite_por);

            cmbTallaArticulo.EditValue = articulo.tll_id_idt;

            cmbUnidadMedida.EditValue = articulo.ume_id_idt;



            // DateTime is set only when a date is stored; with no date, the editor keeps the null
            // EditValue set above.
            if (articulo.art_fecha_ultima_compra_fch.HasValue)
                dtpFechaUltimaCompraArticulo.DateTime = Convert.ToDateTime(articulo.art_fecha_ultima_compra_fch);

            edtPrecioCompraArticulo.Text = Convert.ToString(articulo.art_precio_compra_imp);
            edtCostoPromedio.Text = Convert.ToString(articulo.art_precio_compra_promedio_imp);

            chkArticuloPromocion.Checked = articulo.art_promocion_boo == 1;
            chkControlLotes.Checked = articulo.art_lote_vencimiento_boo == 1;
            chkVentaAlPeso.Checked = articulo.art_venta_peso_boo == 1;
            chkActualizaExistencia.Checked = articulo.art_actualiza_existencia_boo == 1;
            chkActualizaPrecio.Checked = articulo.art_presentacion_actualiza_cascada_boo == 1;


            // The grids are bound to new lists built with ToList, not to the entity collections
            // themselves.
            invprecioventaBindingSource.DataSource = articulo.inv_precio_venta.ToList();
            invproveedorarticuloBindingSource.DataSource = articulo.inv_proveedor_articulo.ToList();
            invimpuestoarticuloBindingSource.DataSource = articulo.inv_impuesto_articulo.ToList();

            // Composite is checked first, so an article flagged both composite and presentation
            // loads only its composition.
            if (articulo.art_compuesto_boo == 1)
            {
                CargarArticulosComposicion();
            }
            else if (articulo.art_presentacion_boo == 1)
            {
                CargarArticulosPresentacion();
            }

            edtCampo1.Text = articulo.art_campo_adicional_dsc;
            edtCampo2.Text = articulo.art_campo_adicional_1_dsc;
            edtCampo3.Text = articulo.art_campo_adicional_2_dsc;

            edtNombreArticulo.Text = articulo.art_nombre_nbr;

            chkEstadoArticulo.Checked = articulo.art_estado_boo == 1;
            chkArticuloPresentacion.Checked = articulo.art_presentacion_boo == 1;
            chkArticuloCompuesto.Checked = articulo.art_compuesto_boo == 1;
            chkActualizaPrecioCompraPresentacion.Checked = articulo.art_presentacion_actualiza_cascada_boo == 1;
            chkReservaStockCompuesto.Checked = articulo.art_compuesto_reserva_stock_boo == 1;

            edtPedidoMinimo.Text = articulo.art_pedido_minimo_ctd.ToString();
            edtCantidadReponer.Text = articulo.art_cantidad_reponer_ctd.ToString();

            // Average cost can be edited only when _EditaPrecioCostoPromedio is set, whichever
            // article is loaded.
            edtCostoPromedio.ReadOnly = !_EditaPrecioCostoPromedio;

            CargarStockBodega();

            cargarNumeroSerie(string.Empty, string.Empty);

            if (articulo.art_lote_vencimiento_boo == 1)
            {
                CargarLotesVencimiento();
            }

            // Default rows are added only to empty grids, and a default tax only when the article
            // is taxed, so an article that already has rows keeps them.
            if (invprecioventaBindingSource.List.Count == 0)
            {
                agregarListaPrecio();
            }

            if (invimpuestoarticuloBindingSource.List.Count == 0 && articulo.art_gravado_boo == 1)
            {
                agregarImpuesto(articulo.art_gravado_boo == 1);
            }

            // In service mode tieneBodega always returns true, so no warehouse stock row is ever
            // added there.
            if (!tieneBodega(articulo))
            {
                agregaStockBodega();
            }

            // The checkbox shows only for a non-presentation article that some presentation
            // article of this product uses as its component. It matches by id or by object
            // reference, so a new component whose id is still Guid.Empty also counts.
            chkActualizaPrecio.Visible = articulo.art_presentacion_boo == 0 && producto.inv_articulo.Where(a => a.art_presentacion_boo == 1).SelectMany(a => a.inv_compuesto_detalle).Where(c => c.sku_id_parte_compuesto_idt == articulo.art_id_idt || c.inv_articulo1 == articulo).FirstOrDefault() != null;

            // Set only after every control has been filled from the article.
            AsignoValor = true;
        }

        /// <summary>
        /// Outside service mode, true when the article has at least one stock row whose warehouse
        /// id is not Guid.Empty; in service mode always true.
        /// </summary>
        private bool tieneBodega(inv_articulo art)
        {
            if (!_ModoServicio)
            {
                return art.inv_stock_articulo_bodega.Where(b => b.bod_id_idt != Guid.Empty).Count() > 0;
            }
            return true;
        }

        private void CargarLotesVencimiento(string criterio = "", TipoVistaLoteVencimiento tipo = TipoVistaLoteVencimiento.Todo)
        {
            bool Existencia = chkLotesExistencia.Checked;

            invlotevencimientoBindingSource.DataSource = articulo.inv_lote_vencimiento.Where(l =>
                   (criterio != string.Empty ? l.lve_nombre_dsc.ToUpper().Contains(criterio.ToUpper()) ||
                        l.lve_codigo_dsc.ToUpper().Contains(criterio.ToUpper()) : true) &&
                   (tipo != TipoVistaLoteVencimiento.Todo ?
                        (tipo == TipoVistaLoteVencimiento.Vencidos ? (l.lve_fecha_vencimiento_fch < DateTime.Now) : (l.lve_fecha_vencimiento_fch > DateTime.Now))
                        : true) && (Existencia ? (l.lve_cantidad_actual_ctd > 0) : true)
                   ).ToList();

            PintaControlesRequeridosLotes(false);


        }

        /// <summary>
        /// Refreshes the candidate list with the current search text, then takes the article's
        /// first composition detail. If there is none, it creates one pointing at this article with
        /// the spin editor's minimum quantity and adds it, so the list and quantity always have a
        /// detail to show.
        /// </summary>
        private void CargarArticulosPresentacion()
        {
            filtrarListaArticulosPresentacion(srhBuscaArticuloPresentacion.Text);

            inv_compuesto_detalle compuesto = articulo.inv_compuesto_detalle.FirstOrDefault();

            if (compuesto == null)
            {
                compuesto = new inv_compuesto_detalle();
                compuesto.sku_id_compuesto_idt = articulo.art_id_idt;
                compuesto.cdt_cantidad_ctd = edtCantidadPresentacion.Properties.MinValue;
                articulo.inv_compuesto_detalle.Add(compuesto);
            }

            lstListaArtPresentacion.SelectedItem = compuesto.inv_articulo1;
            edtCantidadPresentacion.Value = compuesto.cdt_cantidad_ctd;
        }

        /// <summary>
        /// Candidates are the product's other articles whose name contains criterio (ignoring case)
        /// and that would not close a cycle with the current article.
        /// </summary>
        private void filtrarListaArticulosPresentacion(string criterio)
        {
            lstListaArtPresentacion.DataSource = producto.inv_articulo.Where(a =>
                  (a.art_id_idt != articulo.art_id_idt) &&
                (criterio != string.Empty ? a.art_nombre_nbr.ToUpper().Contains(criterio.ToUpper()) : true) &&
                  !ProduceReferenciaCircular(a, articulo, producto.inv_articulo)
                ).ToList();
        }

        /// <summary>
        /// Walks the chain of first composition details from articuloProcesado. It returns true
        /// when a link's component has the selected article's id, or when articuloProcesado is
        /// itself the selected article. It returns false when either is null or the chain ends.
        /// Example: with A built on B and B on C, checking A against C goes A to B, B's component
        /// is C, so it returns true and A is left out.
        /// </summary>
        private bool ProduceReferenciaCircular(inv_articulo articuloProcesado, inv_articulo articuloSelecionado, ICollection<inv_articulo> listaArticulo)
        {
            if (articuloProcesado == null || articuloSelecionado == null)
                return false;

            if (articuloProcesado.art_id_idt != articuloSelecionado.art_id_idt)
            {
                inv_compuesto_detalle componente = articuloProcesado.inv_compuesto_detalle.FirstOrDefault();
                if (componente != null)
                {
                    // A null component is passed on to the recursive call, which then returns
                    // false at its null check.
                    if (componente.inv_articulo1 != null && articuloSelecionado.art_id_idt == componente.inv_articulo1.art_id_idt)
                        return true;
                    else
                        return ProduceReferenciaCircular(componente.inv_articulo1, articuloSelecionado, listaArticulo);
                }
                else
                    return false;
            }
            return true;
        }

        /// <summary>
        /// GuardaValores runs before articulo is replaced, while articulo still holds the article
        /// being left. Without modify permission, controls stay editable only for an unsaved
        /// article (id Guid.Empty).
        /// </summary>
        private void lstArticulos_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((inv_articulo)lstArticulos.SelectedItem != null)
            {
                GuardaValores();

                articulo = (inv_articulo)lstArticulos.SelectedItem;

                AsignaValorArticulo();

                cambiarNombreFormulario();

                if (!_permisoModificarArticulo)
                    inactivarControles(articulo.art_id_idt == Guid.Empty);
            }
        }

        /// <summary>
        /// editable true makes controls editable, so ReadOnly receives the opposite value.
        /// </summary>
        private void inactivarControles(bool editable)
        {
            // Tabs and the product panel are switched through their ReadOnly property; the buttons
            // and grids below use Enabled and Editable instead.
            PuntoVentas.Common.Util.ValidacionUtil.ValidarTabs(tabControl, "ReadOnly", !editable);
            PuntoVentas.Common.Util.ValidacionUtil.CambiaPropiedadControles(pnlProducto, "ReadOnly", !editable);

            btnAgregaImagen.Enabled = editable;
            btnEliminaImagen.Enabled = editable;

            btnAgregarProveedor.Enabled = editable;
            viewProveedores.OptionsBehavior.Editable = editable;

            btnAgregaStockBodega.Enabled = editable;
            viewStockBodega.OptionsBehavior.Editable = editable;

            btnAgregarImpuesto.Enabled = editable;
            viewImpuestos.OptionsBehavior.Editable = editable;

            btnAgregaNumSerie.Enabled = editable;
            viewNumSeries.OptionsBehavior.Editable = editable;

            lstArticuloComposicion.Enabled = editable;
            viewCompuestos.OptionsBehavior.Editable = editable;

        }

        /// <summary>
        /// Lists only active sizes of the selected size family, sorted by name, and adds the null
        /// option; with no family chosen, the size list is cleared.
        /// </summary>
        private void ListaTallas()
        {
            if (ValidacionUtil.TieneValor(cmbFamilaTallas))
            {
                ControladorGenerico<inv_talla> controlador = new ControladorGenerico<inv_talla>(false, true);
                cmbTallaArticulo.Properties.DataSource = controlador.GetFuenteDatos().Where(t => t.fmt_id_familia_talla_idt == (Guid)cmbFamilaTallas.EditValue && t.tll_estado_boo == 1).OrderBy(t => t.tll_nombre_nbr).ToList();
                GridLookUpUtil.AgregaOpcionNula<inv_talla>(cmbTallaArticulo);
            }
            else
                cmbTallaArticulo.Properties.DataSource = null;
        }

        /// <summary>
        /// Both checks can fail; when both do, the presentation message overwrites the composition
        /// one. composicion is null only when the count is zero, which the first operand catches
        /// before inv_articulo1 is read.
        /// </summary>
        private bool ValidarCompuestoPresentacion(inv_articulo art, out string msj)
        {
            msj = string.Empty;
            bool esValido = true;

            if (art.art_compuesto_boo == 1 && art.inv_compuesto_detalle.Count == 0)
            {
                msj = string.Format(StringFormsUtil._genMsjAlertComposicionRequerida, art.art_nombre_nbr);
                esValido = false;
            }

            if (art.art_presentacion_boo == 1)
            {
                inv_compuesto_detalle composicion = art.inv_compuesto_detalle.FirstOrDefault();

                if (art.inv_compuesto_detalle.Count == 0 || composicion.inv_articulo1 == null)
                {
                    msj = string.Format(StringFormsUtil._genMsjAlertPresentacionRequerida, art.art_nombre_nbr);
                    esValido = false;
                }
            }
            return esValido;
        }

        /// <summary>
        /// Stops at the first invalid article. A missing SKU or name selects that article in the
        /// list and returns false with an empty Msj. A composition or presentation failure returns
        /// its message without changing the selection.
        /// </summary>
        private bool articulosValidos(out string Msj)
        {
            Msj = string.Empty;
            foreach (inv_articulo art in articulos)
            {
                if (!ValidacionUtil.TieneValor(art.art_sku_cod) || !ValidacionUtil.TieneValor(art.art_nombre_nbr))
                {
                    lstArticulos.SelectedItem = art;
                    return false;
                }

                if (!ValidarCompuestoPresentacion(art, out Msj))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks only that SKU, maximum discount and article name have values.
        /// </summary>
        private bool formularioArticuloValido()
        {
            return
                ValidacionUtil.TieneValor(edtSKU) &&
                ValidacionUtil.TieneValor(edMaximoDescuento) &&
                ValidacionUtil.TieneValor(edtNombreArticulo);
        }

        private void srhBuscaArticulo_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Matches SKU or name, ignoring case, against the trimmed text. Blank text binds the
        /// articulos collection itself rather than a filtered copy.
        /// </summary>
        private void Filtrar()
        {
            string valBusqueda = srhBuscaArticulo.Text.ToUpper().Trim();

            if (valBusqueda.Trim().Length > 0)
            {

                invarticuloBindingSource.DataSource = articulos.Where(a =>
                      a.art_sku_cod.ToUpper().Contains(valBusqueda) || a.art_nombre_nbr.ToUpper().Contains(valBusqueda)
                    ).ToList();

            }
            else
            {
                invarticuloBindingSource.DataSource = articulos;
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AtajoAgregar();
        }

        /// <summary>
        /// Returns silently without add permission. With automatic codes, the SKU is the barcode
        /// plus a dash and the list count plus one: barcode "750100" with 2 articles gives
        /// "750100-3". Otherwise the SKU equals the barcode, and the name is copied from the
        /// product.
        /// </summary>
        private void agregarArticulo(inv_articulo _articulo)
        {

            if (!_permisoAgregarArticulo)
                return;

            //Si la configuracion de Articulo indica que el codigo es automatico el codigo del 
            //articulo principal mas n secuencia
            if (Configuracion.Instancia(false).Inventario.GeneraCodigoAutomatico == true)
                _articulo.art_sku_cod = edtCodigoBarras.Text + "-" + (articulos.Count + 1).ToString();
            else
                _articulo.art_sku_cod = edtCodigoBarras.Text;

            // New articles start active, with zero purchase and average cost, and are taxed or not
            // according to the inventory configuration.
            _articulo.art_gravado_boo = Convert.ToByte(Configuracion.Instancia(false).Inventario.ArticuloGravado);
            _articulo.art_fecha_ingreso_tmp = DateTime.Now;
            _articulo.prd_id_idt = producto.prd_id_idt;
            _articulo.art_estado_boo = (byte)1;
            _articulo.art_precio_compra_imp = 0.0000m;
            _articulo.art_precio_compra_promedio_imp = 0.0000m;
            _articulo.art_nombre_nbr = edtNombreProducto.Text;

            // Stock updating is switched on only for products, and only when billing is configured
            // to update stock.
            if (_EsProducto && Configuracion.Instancia(false).Facturacion.ActualizaExistencias)
            {
                _articulo.art_actualiza_existencia_boo = (byte)1;
                chkActualizaExistencia.Checked = true;
            }

            producto.inv_articulo.Add(_articulo);

            // With no article loaded yet, the new one is loaded into the form first, so the
            // controls have an article before it is added and selected.
            if (articulo == null)
            {
                articulo = _articulo;
                AsignaValorArticulo();
            }

            invarticuloBindingSource.Add(_articulo);
            lstArticulos.SelectedItem = _articulo;

            edtNombreArticulo.Focus();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            AtajoEliminar();
        }

        /// <summary>
        /// Returns false for null. A saved article is deleted through EliminaObjeto by table, id
        /// and key column, but only when its stock summed over all warehouses is zero or less;
        /// otherwise a dialog is shown and it returns false. An unsaved article is only removed
        /// from the product and detached, and the method returns true.
        /// </summary>
        private bool eliminarArticulo(inv_articulo _articulo)
        {
            if (_articulo != null)
            {
                if (_articulo.art_id_idt != Guid.Empty)
                {
                    if (_articulo.inv_stock_articulo_bodega.Sum(s => s.sab_cantidad_stock_ctd) <= 0)
                    {
                        return EliminaObjeto.EliminarObjeto("inv_articulo", _articulo.art_id_idt.ToString(), "art_id_idt");
                    }
                    else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjErrorArtEliminadoIncorrectInvArt, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                        return false;
                    }

                }
                else
                {
                    EliminarEntidadesRelacionadasArticulo(_articulo);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each count is taken before its loop because the loop removes from the same collection.
        /// Each pass takes the first item, sets it to Detached so the context stops tracking it,
        /// then removes it. Lots, series, composition details, taxes, prices, stock rows and
        /// inv_compuesto_detalle1 entries are cleared in turn.
        /// </summary>
        private void EliminarEntidadesRelacionadasArticulo(inv_articulo _articulo)
        {
            producto.inv_articulo.Remove(_articulo);

            int impCount = _articulo.inv_impuesto_articulo.Count;
            int preCount = _articulo.inv_precio_venta.Count;
            int sabCount = _articulo.inv_stock_articulo_bodega.Count;
            int compCount = _articulo.inv_compuesto_detalle1.Count;
            int compCount1 = _articulo.inv_compuesto_detalle.Count;
            int saCount = _articulo.inv_serie_articulo.Count;

            int lveCount = _articulo.inv_lote_vencimiento.Count;

            for (int i = 0; i < lveCount; i++)
            {
                inv_lote_vencimiento lve = _articulo.inv_lote_vencimiento.FirstOrDefault();
                if (lve != null)
                {
                    controladorArticulo.ConexionDB.Entry(lve).State = EntityState.Detached;
                    _articulo.inv_lote_vencimiento.Remove(lve);
                }
            }

            for (int i = 0; i < saCount; i++)
            {
                inv_serie_articulo serie = _articulo.inv_serie_articulo.FirstOrDefault();
                if (serie != null)
                {
                    controladorArticulo.ConexionDB.Entry(serie).State = EntityState.Detached;
                    _articulo.inv_serie_articulo.Remove(serie);
                }
            }

            for (int i = 0; i < compCount1; i++)
            {
                inv_compuesto_detalle componente = _articulo.inv_compuesto_detalle.FirstOrDefault();
                if (componente != null)
                {
                    controladorArticulo.ConexionDB.Entry(componente).State = EntityState.Detached;
                    _articulo.inv_compuesto_detalle.Remove(componente);
                }
            }

            for (int i = 0; i < impCount; i++)
            {
                inv_impuesto_articulo imp = _articulo.inv_impuesto_articulo.FirstOrDefault();
                if (imp != null)
                {
                    controladorArticulo.ConexionDB.Entry(imp).State = EntityState.Detached;
                    _articulo.inv_impuesto_articulo.Remove(imp);
                }
            }

            for (int i = 0; i < preCount; i++)
            {
                inv_precio_venta pre = _articulo.inv_precio_venta.FirstOrDefault();
                if (pre != null)
                {
                    controladorArticulo.ConexionDB.Entry(pre).State = EntityState.Detached;
                    _articulo.inv_precio_venta.Remove(pre);
                }
            }

            for (int i = 0; i < sabCount; i++)
            {
                inv_stock_articulo_bodega sab = _articulo.inv_stock_articulo_bodega.FirstOrDefault();
                if (sab != null)
                {
                    controladorArticulo.ConexionDB.Entry(sab).State = EntityState.Detached;
                    _articulo.inv_stock_articulo_bodega.Remove(sab);
                }
            }

            for (int i = 0; i < compCount; i++)
            {
                inv_compuesto_detalle comp = _articulo.inv_compuesto_detalle1.FirstOrDefault();
                if (comp != null)
                {
                    controladorArticulo.ConexionDB.Entry(comp).State = EntityState.Detached;
                    _articulo.inv_compuesto_detalle1.Remove(comp);
                }
            }

            // The article itself is detached last, after its child rows.
            controladorArticulo.ConexionDB.Entry(_articulo).State = EntityState.Detached;
        }

        /// <summary>
        /// The button runs the duplicate shortcut, AtajoDuplicar.
        /// </summary>
        private void btnMovimientos_Click(object sender, EventArgs e)
        {
            AtajoDuplicar();
        }
    }
}
