/*
 * Builds the in-memory list of inventory movement lines for the warehouse movement form in two
 * modes: transfers from an origin warehouse to a destination, and entries into a single warehouse.
 * Each add method reads the selected warehouses from the list boxes and looks up stock through
 * _ctrlMovArt.Existencia. It then raises the quantity of a line already in listaArtMov, attaches a
 * new line to a header found by FiltraEncabezado, or builds a new header and line. The Guid
 * overloads add one unit per call, while the BusquedaArticulosSerieCantidad overloads add the
 * amount typed in spnCantidad. After every change the binding source is detached and re-attached
 * to listaArtMov so the grid shows the list again.
 */
namespace PuntoVentas.Inventario.UI
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using PuntoVentas.Common;
    using PuntoVentas.Common.Modelos;
    using PuntoVentas.Common.UI;
    using PuntoVentas.Common.Util;
    using PuntoVentas.EntidadesAccesoDatos;
    using PuntoVentas.Inventario.Controladores;
    using PuntoVentas.Seguridad;
    using PuntoVentas.Seguridad.Core;
    using PuntoVentas.Seguridad.Modelos;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    public partial class FrmMovimientoBodega : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Finds a line already in listaArtMov whose header points at the given destination
        /// warehouse, so new lines for that warehouse can share its header instead of getting
        /// another one. Matching looks only at the destination, not at the movement type or the
        /// origin.
        /// </summary>
        private inv_movimiento_articulo_detalle FiltraEncabezado(Guid id)
        {
            // With no list there is nothing to match, so callers get null and go on to build a new
            // header.
            if (listaArtMov == null)
            {
                return null;
            }
            else
            {
                // The null test on the header keeps the lambda from throwing for lines that are
                // not yet attached to one; such lines never match.
                return listaArtMov.Where(e => e.inv_movimiento_articulo != null ? e.inv_movimiento_articulo.mar_bodega_destino_idt == id : false).FirstOrDefault();
            }
        }

        /// <summary>
        /// Adds one unit of the article to a transfer between the selected origin and destination
        /// warehouses. The amount is capped by what is left in the origin warehouse after
        /// subtracting every quantity already listed for the article.
        /// </summary>
        private void AgregarArtBod(System.Guid id)
        {
            Bodega bodDestino = lstBodDestino.SelectedItem as Bodega;
            Bodega bodOrigen = lstBodOrigen.SelectedItem as Bodega;
            // Both warehouses are needed before stock can be checked.
            if (bodDestino == null || bodOrigen == null)
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjCYLERIX
                    , PuntoVentas.Common.Util.StringFormsUtil._invMsjAlertRequiereBodgsMovBod
                    , PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.warning
                    , PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.ok);
                // On failure the origin search box and list are enabled again so the user can pick
                // a warehouse.
                this.srhBodOrigen.Enabled = true;
                this.lstBodOrigen.Enabled = true;
                return;
            }
            // Both stock lookups use the origin warehouse, so the article row and its origin stock
            // come from the same record.
            var ArticuloSeleccionado = _ctrlMovArt.Existencia(this._ArticuloSeleccionado.articulo.art_id_idt, bodOrigen.Id);
            var ArticuloSeleccionadoBodOrigen = _ctrlMovArt.Existencia(ArticuloSeleccionado.art_id_idt, bodOrigen.Id);
            // Collects every listed quantity for this article, whatever its destination, because
            // all of them draw from the same origin stock.
            List<decimal> cantidadMovArt = listaArtMov.Where(p => p.art_id_idt == ArticuloSeleccionado.art_id_idt).Select(p => p.mad_cantidad_ctd).ToList();
            var cantidadBodDestino = _ctrlMovArt.Existencia(ArticuloSeleccionado.art_id_idt, bodDestino.Id);
            decimal cantidad = 0;
            // Sums the listed quantities; an empty list leaves cantidad at 0, so the full origin
            // stock is available.
            for (int i = 0; i < cantidadMovArt.Count; i++)
            {
                cantidad += cantidadMovArt[i];
            }
            // Remaining origin stock. Example: a stock of 5.5 with lines of 3 and 2 already listed
            // gives 0.5.
            decimal disponible = ArticuloSeleccionadoBodOrigen.sab_cantidad_stock_ctd - cantidad;

            // Looked up before the branch so a new line can join the header already used for this
            // destination.
            var invMovimientoEncabezadoActual = FiltraEncabezado(bodDestino.Id);
            // Nothing left to move, so an error is shown and no line is changed.
            if (disponible <= 0)
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjError
                    , PuntoVentas.Common.Util.StringFormsUtil._invMsjErrorNoStockDispMovBod
                    , PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.error
                    , PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.ok);
            }
            else
            {
                // When the article already has a line for this destination, that line grows
                // instead of a second line being added.
                if (IDBodExistente(bodDestino.Id, id))
                {
                    // Finds that line by article id and destination after IDBodExistente has
                    // returned true.
                    inv_movimiento_articulo_detalle art = listaArtMov.Where(p => { if (p.art_id_idt == id) return p.inv_movimiento_articulo.mar_bodega_destino_idt == bodDestino.Id; return false; }).FirstOrDefault();
                    // A remainder below one unit is added as it stands, so the listed total never
                    // passes origin stock. With 0.5 available the line grows by 0.5; with 3
                    // available it grows by 1.
                    if (disponible < 1)
                    {
                        art.mad_cantidad_ctd = art.mad_cantidad_ctd + disponible;
                    }
                    else
                    {
                        art.mad_cantidad_ctd = art.mad_cantidad_ctd + 1;
                    }
                    // Clearing the data source before assigning the same list again makes the
                    // binding source rebind, so the grid shows the changed quantity.
                    invmovimientoarticulodetalleBindingSource.DataSource = null;
                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                }
                else
                {
                    // Another line already targets this destination, so the new line reuses its
                    // header.
                    if (invMovimientoEncabezadoActual != null)
                    {
                        inv_movimiento_articulo_detalle artMov = _ctrlMovArt.CrearMov();
                        artMov.inv_movimiento_articulo = invMovimientoEncabezadoActual.inv_movimiento_articulo;
                        // Destination stock before the move, or 0 when the article has no stock
                        // record there.
                        artMov.mad_cantidad_inicial_ctd = cantidadBodDestino != null ? cantidadBodDestino.sab_cantidad_stock_ctd : 0;
                        if (disponible < 1)
                        {
                            artMov.mad_cantidad_ctd = disponible;
                        }
                        else
                        {
                            artMov.mad_cantidad_ctd = 1;
                        }
                        artMov.art_id_idt = ArticuloSeleccionado.art_id_idt;
                        artMov.inv_articulo = ArticuloSeleccionado.inv_articulo;
                        listaArtMov.Add(artMov);
                        invmovimientoarticulodetalleBindingSource.DataSource = null;
                        invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    }
                    else
                    {
                        // First line for this destination: a new transfer header is built and
                        // stamped with the logged-in user, that user's store and the current time.
                        inv_movimiento_articulo artEn = _ctrlMovArt.CrearEncabezado();
                        inv_movimiento_articulo_detalle artMov = _ctrlMovArt.CrearMov();

                        //Setea Encabezado
                        artEn.mar_bodega_origen_idt = ArticuloSeleccionado.bod_id_idt;
                        // The destination is the selected warehouse; the origin set just above
                        // comes from the stock row read for bodOrigen.
                        artEn.mar_bodega_destino_idt = bodDestino.Id;
                        artEn.mar_descripcion_dsc = "Movimiento de Inventario";
                        // The transfer type id is resolved through TipoMovimiento.
                        artEn.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Transferencia);
                        artEn.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                        artEn.mar_fecha_hora_tmp = DateTime.Now;
                        artEn.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                        artEn.ctm_id_idt = null;

                        //Setea detalle
                        if (disponible < 1)
                        {
                            artMov.mad_cantidad_ctd = disponible;
                        }
                        else
                        {
                            artMov.mad_cantidad_ctd = 1;
                        }
                        // The destination stock before the move is recorded as the initial
                        // quantity.
                        artMov.mad_cantidad_inicial_ctd = cantidadBodDestino != null ? cantidadBodDestino.sab_cantidad_stock_ctd : 0;
                        artMov.art_id_idt = ArticuloSeleccionado.art_id_idt;
                        artMov.inv_movimiento_articulo = artEn;
                        artMov.inv_articulo = ArticuloSeleccionado.inv_articulo;
                        listaArtMov.Add(artMov);

                        // Rebinding shows the new line in the grid.
                        invmovimientoarticulodetalleBindingSource.DataSource = null;
                        invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    };
                }
            }
        }
        /// <summary>
        /// Agrega Art a dtgMovimientoXBod a partir del buscador
        /// </summary>
        /// <param name="idArt"></param>
        /// <returns>true: articulo agregado, false: error al intertar agregar</returns>
        private bool AgregarArtBod(BusquedaArticulosSerieCantidad idArt)
        {
            // A null search result or an empty id returns false with no dialog, so the caller can
            // tell that nothing was added.
            if (idArt == null)
            {
                return false;
            }
            System.Guid id = idArt.Id;
            if (id == Guid.Empty)
            {
                return false;
            }

            Bodega bodDestino = lstBodDestino.SelectedItem as Bodega;
            Bodega bodOrigen = lstBodOrigen.SelectedItem as Bodega;
            if (bodDestino == null || bodOrigen == null)
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjCYLERIX
                    , PuntoVentas.Common.Util.StringFormsUtil._invMsjAlertRequiereBodgsMovBod
                    , PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.warning
                    , PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.ok);
                this.srhBodOrigen.Enabled = true;
                this.lstBodOrigen.Enabled = true;
                return false;
            }

            // Same lookups as the one-unit overload, but keyed directly on the id from the search
            // result.
            var ArticuloSeleccionado = _ctrlMovArt.Existencia(idArt.Id, bodOrigen.Id);

            var ArticuloSeleccionadoBodOrigen = _ctrlMovArt.Existencia(idArt.Id, bodOrigen.Id);
            List<decimal> cantidadMovArt = listaArtMov.Where(p => p.art_id_idt == ArticuloSeleccionado.art_id_idt).Select(p => p.mad_cantidad_ctd).ToList();
            var cantidadBodDestino = _ctrlMovArt.Existencia(ArticuloSeleccionado.art_id_idt, bodDestino.Id);
            decimal cantidad = 0;
            for (int i = 0; i < cantidadMovArt.Count; i++)
            {
                cantidad += cantidadMovArt[i];
            }
            decimal disponible = ArticuloSeleccionadoBodOrigen.sab_cantidad_stock_ctd - cantidad;
            // The amount typed in the spinner is added in full; unlike the one-unit overload it is
            // never trimmed to fit the remaining stock.
            decimal cantCapturada = spnCantidad.Value;
            var invMovimientoEncabezadoActual = FiltraEncabezado(bodDestino.Id);
            // The request must fit in the remaining origin stock. Example: a stock of 10 with 7
            // listed leaves 3, so 4 is rejected and 3 is accepted, which brings the remainder to
            // 0.
            if (disponible < cantCapturada)
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjError
                    , PuntoVentas.Common.Util.StringFormsUtil._invMsjErrorNoStockDispMovBod
                    , PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.error
                    , PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.ok);
                return false;
            }
            else
            {
                // An existing line for this article and destination takes the whole captured
                // quantity.
                if (IDBodExistente(bodDestino.Id, id))
                {
                    inv_movimiento_articulo_detalle art = listaArtMov.Where(p => { if (p.art_id_idt == id) return p.inv_movimiento_articulo.mar_bodega_destino_idt == bodDestino.Id; return false; }).FirstOrDefault();
                    art.mad_cantidad_ctd = art.mad_cantidad_ctd + cantCapturada;
                    invmovimientoarticulodetalleBindingSource.DataSource = null;
                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                }
                else
                {
                    // New line joining the header already used for this destination, with the
                    // destination stock before the move as its initial quantity.
                    if (invMovimientoEncabezadoActual != null)
                    {
                        inv_movimiento_articulo_detalle artMov = _ctrlMovArt.CrearMov();
                        artMov.inv_movimiento_articulo = invMovimientoEncabezadoActual.inv_movimiento_articulo;
                        artMov.mad_cantidad_ctd = cantCapturada;
                        artMov.mad_cantidad_inicial_ctd = cantidadBodDestino != null ? cantidadBodDestino.sab_cantidad_stock_ctd : 0;
                        artMov.art_id_idt = ArticuloSeleccionado.art_id_idt;
                        artMov.inv_articulo = ArticuloSeleccionado.inv_articulo;
                        listaArtMov.Add(artMov);
                        invmovimientoarticulodetalleBindingSource.DataSource = null;
                        invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    }
                    else
                    {
                        // New transfer header, filled the same way as in the one-unit overload.
                        inv_movimiento_articulo artEn = _ctrlMovArt.CrearEncabezado();
                        inv_movimiento_articulo_detalle artMov = _ctrlMovArt.CrearMov();
                        //Setea Encabezado  
                        artEn.mar_bodega_origen_idt = ArticuloSeleccionado.bod_id_idt;
                        artEn.mar_bodega_destino_idt = bodDestino.Id;
                        artEn.mar_descripcion_dsc = "Movimiento de Inventario";
                        artEn.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Transferencia);
                        artEn.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                        artEn.mar_fecha_hora_tmp = DateTime.Now;
                        artEn.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                        artEn.ctm_id_idt = null;
                        //Setea detalle
                        artMov.mad_cantidad_ctd = cantCapturada;
                        artMov.mad_cantidad_inicial_ctd = cantidadBodDestino != null ? cantidadBodDestino.sab_cantidad_stock_ctd : 0;
                        artMov.art_id_idt = ArticuloSeleccionado.art_id_idt;
                        artMov.inv_movimiento_articulo = artEn;
                        artMov.inv_articulo = ArticuloSeleccionado.inv_articulo;

                        listaArtMov.Add(artMov);
                        invmovimientoarticulodetalleBindingSource.DataSource = null;
                        invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    };
                }
            }
            // Reached after every branch that changed listaArtMov.
            return true;
        }

        /// <summary>
        /// Adds one unit of the article as an entry into a single warehouse, the one selected in
        /// lstBodOrigen. No available-stock check is made, so the quantity has no upper bound.
        /// </summary>
        private void AgregaEntradaArt(Guid id)
        {
            // Only one warehouse is needed; without it a warning is shown and nothing is added.
            Bodega bodegaDestino = lstBodOrigen.SelectedItem as Bodega;
            if (bodegaDestino == null)
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjCYLERIX
                    , PuntoVentas.Common.Util.StringFormsUtil._invMsjAlertRequiereBodOrigMovBod
                    , PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.warning
                    , PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.ok);
                return;
            }
            // This stock row supplies the article entity. With no stock record in that warehouse,
            // the article is loaded from the catalogue.
            var dato = _ctrlMovArt.Existencia(_ArticuloSeleccionado.Id, bodegaDestino.Id);
            inv_articulo art = dato != null ? dato.inv_articulo : _ctrlMovArt.ArticuloSeleccionado(_ArticuloSeleccionado.Id);
            // Current stock of the article in that warehouse, recorded as the initial quantity of
            // a new line.
            var cantidadBod = _ctrlMovArt.Existencia(art.art_id_idt, bodegaDestino.Id);
            var invMovimientoEncabezadoActual = FiltraEncabezado(bodegaDestino.Id);
            // An existing line for this article in this warehouse is raised by one instead of
            // being duplicated.
            if (IDBodExistente(bodegaDestino.Id, id))
            {
                inv_movimiento_articulo_detalle movArtDet = listaArtMov.Where(p =>
                {
                    if (p.art_id_idt == id)
                        return p.inv_movimiento_articulo.mar_bodega_destino_idt == bodegaDestino.Id;
                    return false;
                }).FirstOrDefault();
                // Entry lines grow by whole units, with no fractional cap as in transfers.
                movArtDet.mad_cantidad_ctd = movArtDet.mad_cantidad_ctd + 1;
                invmovimientoarticulodetalleBindingSource.DataSource = null;
                invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
            }
            else
            {
                inv_movimiento_articulo_detalle nuevoDetalle;
                // Another line already targets this warehouse, so the new line shares its header.
                if (invMovimientoEncabezadoActual != null)
                {
                    nuevoDetalle = _ctrlMovArt.CrearMov();
                    nuevoDetalle.inv_movimiento_articulo = invMovimientoEncabezadoActual.inv_movimiento_articulo;
                    nuevoDetalle.mad_cantidad_ctd = 1;
                    nuevoDetalle.mad_cantidad_inicial_ctd = cantidadBod != null ? cantidadBod.sab_cantidad_stock_ctd : 0;
                    nuevoDetalle.art_id_idt = art.art_id_idt;
                    nuevoDetalle.inv_articulo = art;
                    listaArtMov.Add(nuevoDetalle);
                    invmovimientoarticulodetalleBindingSource.DataSource = null;
                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                }
                else
                {
                    // First line for this warehouse: a new entry header with no origin warehouse,
                    // stamped with the logged-in user, store and current time.
                    inv_movimiento_articulo artEn = _ctrlMovArt.CrearEncabezado();
                    inv_movimiento_articulo_detalle artMov = _ctrlMovArt.CrearMov();

                    //Setea Encabezado
                    artEn.mar_bodega_destino_idt = bodegaDestino.Id;
                    artEn.mar_descripcion_dsc = "Entrada";
                    artEn.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Entrada);
                    artEn.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                    artEn.mar_fecha_hora_tmp = DateTime.Now;
                    artEn.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                    artEn.ctm_id_idt = null;

                    //Setea detalle
                    artMov.mad_cantidad_ctd = 1;
                    // 0 when the warehouse has no stock record for the article.
                    artMov.mad_cantidad_inicial_ctd = cantidadBod != null ? cantidadBod.sab_cantidad_stock_ctd : 0;
                    artMov.art_id_idt = art.art_id_idt;
                    artMov.inv_movimiento_articulo = artEn;
                    artMov.inv_articulo = art;
                    listaArtMov.Add(artMov);
                    invmovimientoarticulodetalleBindingSource.DataSource = null;
                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                };
            }
        }

        /// <summary>
        /// Adds the quantity typed in spnCantidad as an entry into the warehouse selected in
        /// lstBodOrigen, following the same three paths as the one-unit entry method.
        /// </summary>
        private void AgregaEntradaArt(BusquedaArticulosSerieCantidad idart)
        {
            // A missing search result or an empty id returns silently, without a dialog or a
            // result value.
            if (idart == null)
            {
                return;
            }
            System.Guid id = idart.Id;
            if (id == Guid.Empty)
            {
                return;
            }
            // The warehouse comes from the origin list, as in the one-unit entry method.
            Bodega bodegaDestino = lstBodOrigen.SelectedItem as Bodega;
            if (bodegaDestino == null)
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show(PuntoVentas.Common.Util.StringFormsUtil._genTitMsjCYLERIX
                    , PuntoVentas.Common.Util.StringFormsUtil._invMsjAlertRequiereBodOrigMovBod
                    , PuntoVentas.Common.UI.FrmDialogo.ImagenDialogo.warning
                    , PuntoVentas.Common.UI.FrmDialogo.BotonDialogo.ok);
                return;
            }

            //Busca el articulo en el Catalogo
            inv_articulo art = _ctrlMovArt.ArticuloSeleccionado(id);

            //Busca si el articulo ya existe la bodega destino
            var stock = _ctrlMovArt.Existencia(art.art_id_idt, bodegaDestino.Id);

            // Header lookup keyed on this warehouse, which is the header's destination.
            var invMovimientoEncabezadoActual = FiltraEncabezado(bodegaDestino.Id);
            if (IDBodExistente(bodegaDestino.Id, id))
            {
                inv_movimiento_articulo_detalle movArtDet = listaArtMov.Where(p =>
                {
                    if (p.art_id_idt == id)
                        return p.inv_movimiento_articulo.mar_bodega_destino_idt == bodegaDestino.Id;
                    return false;
                }).FirstOrDefault();
                // The spinner value is added with no upper bound, since entries skip the stock
                // check.
                movArtDet.mad_cantidad_ctd = movArtDet.mad_cantidad_ctd + spnCantidad.Value;
                invmovimientoarticulodetalleBindingSource.DataSource = null;
                invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
            }
            else
            {
                inv_movimiento_articulo_detalle nuevoDetalle;
                if (invMovimientoEncabezadoActual != null)
                {
                    nuevoDetalle = _ctrlMovArt.CrearMov();
                    nuevoDetalle.inv_movimiento_articulo = invMovimientoEncabezadoActual.inv_movimiento_articulo;
                    nuevoDetalle.mad_cantidad_ctd = spnCantidad.Value;
                    // Warehouse stock before the entry, or 0 when no stock record exists.
                    nuevoDetalle.mad_cantidad_inicial_ctd = (stock!= null) ? stock.sab_cantidad_stock_ctd : 0;
                    nuevoDetalle.art_id_idt = art.art_id_idt;
                    nuevoDetalle.inv_articulo = art;
                    listaArtMov.Add(nuevoDetalle);
                    invmovimientoarticulodetalleBindingSource.DataSource = null;
                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                }
                else
                {
                    // New entry header; its origin warehouse is left unset.
                    inv_movimiento_articulo artEn = _ctrlMovArt.CrearEncabezado();
                    inv_movimiento_articulo_detalle artMov = _ctrlMovArt.CrearMov();

                    //Setea Encabezado
                    artEn.mar_bodega_destino_idt = bodegaDestino.Id;
                    artEn.mar_descripcion_dsc = "Entrada";
                    artEn.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Entrada);
                    artEn.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                    artEn.mar_fecha_hora_tmp = DateTime.Now;
                    artEn.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                    artEn.ctm_id_idt = null;

                    //Setea detalle
                    artMov.mad_cantidad_ctd = spnCantidad.Value;
                    artMov.mad_cantidad_inicial_ctd = (stock!= null) ? stock.sab_cantidad_stock_ctd : 0;
                    artMov.art_id_idt = art.art_id_idt;
                    artMov.inv_movimiento_articulo = artEn;
                    artMov.inv_articulo = art;
                    listaArtMov.Add(artMov);
                    invmovimientoarticulodetalleBindingSource.DataSource = null;
                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                };
            }
        }
    }
}
