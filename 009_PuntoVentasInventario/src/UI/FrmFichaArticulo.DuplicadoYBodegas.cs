/*
 * Supports the item record form by copying the loaded item into a new one and by managing its
 * warehouse stock rows, color list, images and composite parts. Duplication replaces `articulo`
 * with a new entity. It then rebuilds each child collection by removing the new item's entries
 * through `controladorArticulo.EliminarEntradaListaDetalle` and adding fresh copies to both the
 * entity collection and the matching binding source, so the grid and the entity stay in step.
 * Warehouse rows cannot be deleted while any quantity remains, and a warehouse cannot be picked
 * twice. Composite parts accumulate quantities, and every change recomputes the purchase price as
 * the sum of quantity times part price. Images keep an `Indice` that must match their position in
 * the image control.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Configuracion.UI;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Events;
using PuntoVentas.Licencia;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Builds an unsaved copy of the current item and does nothing when no item is loaded.
        /// After `agregarArticulo` runs, the copy steps below write to whatever `articulo` holds.
        /// </summary>
        private void duplicarArticulo()
        {
            if (articulo != null)
            {
                // Keeps the source item so its values and child collections can still be read
                // after `articulo` is reassigned.
                inv_articulo artTemp = articulo;

                articulo = new inv_articulo();

                agregarArticulo(new inv_articulo());


                articulo.art_nombre_nbr = artTemp.art_nombre_nbr;

                articulo.art_codigo_2_cod = artTemp.art_codigo_2_cod;
                articulo.art_codigo_3_cod = artTemp.art_codigo_3_cod;
                articulo.art_codigo_4_cod = artTemp.art_codigo_4_cod;
                //duplicar el proveedor  
                articulo.inv_proveedor_articulo.Clear();
                // Each supplier is passed on as a new `com_proveedor` holding only its id, name
                // and code. These are read from the navigation property, so `p.com_proveedor` must
                // be loaded on the source.
                foreach (var p in artTemp.inv_proveedor_articulo)
                {
                    agregarProveedor(new com_proveedor { pro_id_idt = p.pro_id_idt,
                                                            pro_nombre_nbr = p.com_proveedor.pro_nombre_nbr,
                                                            pro_codigo_cod = p.com_proveedor.pro_codigo_cod });
                }

                //duplicar el tipo
                articulo.tll_id_idt = artTemp.tll_id_idt;

                //Duplicar la unidad de medida
                articulo.ume_id_idt = artTemp.ume_id_idt;
                //duplicar el color
                articulo.clr_id_idt = artTemp.clr_id_idt;

                //Duplicar si actualiza existencia
                articulo.art_actualiza_existencia_boo = artTemp.art_actualiza_existencia_boo;

                //duplicar las bodegas  
                articulo.inv_stock_articulo_bodega.ToList().ForEach(b => controladorArticulo.EliminarEntradaListaDetalle(b));

                // Stock rows copy the warehouse, location and stock quantity, but reserved and
                // pre-invoiced quantities restart at 0. For example, a source row with stock 5 and
                // reserved 2 becomes stock 5 and reserved 0. Each copy is added to both the grid
                // source and the entity collection.
                foreach (var b in artTemp.inv_stock_articulo_bodega)
                {
                    //list bodegas a duplicar
                    inv_stock_articulo_bodega bodTemp = new inv_stock_articulo_bodega
                    {
                        bod_id_idt = b.bod_id_idt,
                        sab_cantidad_stock_ctd = b.sab_cantidad_stock_ctd,
                        ubi_id_idt = b.ubi_id_idt,
                        sab_cantidad_apartado_ctd = 0,
                        sab_cantidad_prefactura_ctd = 0
                    };

                    invstockarticulobodegaBindingSource.Add(bodTemp);

                    articulo.inv_stock_articulo_bodega.Add(bodTemp);
                }


                //duplicar datos generales del articulo

                articulo.art_observacion_dsl = artTemp.art_observacion_dsl;
                articulo.art_precio_compra_imp = artTemp.art_precio_compra_imp;
                articulo.art_descuento_limite_por = artTemp.art_descuento_limite_por;

                articulo.art_promocion_boo = artTemp.art_promocion_boo;
                articulo.art_lote_vencimiento_boo = artTemp.art_lote_vencimiento_boo;
                articulo.art_venta_peso_boo = artTemp.art_venta_peso_boo;
                articulo.art_maneja_series_boo = artTemp.art_maneja_series_boo;
                articulo.art_gravado_boo = artTemp.art_gravado_boo;

                articulo.art_compuesto_boo = artTemp.art_compuesto_boo;
                articulo.art_presentacion_boo = artTemp.art_presentacion_boo;


                //imp_articulo
                articulo.inv_impuesto_articulo.ToList().ForEach(i => controladorArticulo.EliminarEntradaListaDetalle(i));

                // Taxes are re-added as new percentage and tax id pairs after the new item's
                // existing entries are removed. `ToList` snapshots the collection, so the removal
                // loop doesn't enumerate a collection it is changing.
                foreach (var i in artTemp.inv_impuesto_articulo)
                {

                    inv_impuesto_articulo impImpuestoArticulo = new inv_impuesto_articulo
                    {
                        ima_porcentaje_por = i.ima_porcentaje_por,
                        imp_id_idt = i.imp_id_idt
                    };

                    articulo.inv_impuesto_articulo.Add(impImpuestoArticulo);

                    invimpuestoarticuloBindingSource.Add(impImpuestoArticulo);
                }

                // Sale prices are rebuilt in the same clear-then-copy way. Each row carries the
                // price list, currency type, base price, both margins, fixed sum and rounding.
                articulo.inv_precio_venta.ToList().ForEach(p => controladorArticulo.EliminarEntradaListaDetalle(p));
                foreach (var p in artTemp.inv_precio_venta)
                {

                    inv_precio_venta precioTemp = new inv_precio_venta
                    {
                        lpv_id_idt = p.lpv_id_idt,
                        tcp_id_idt = p.tcp_id_idt,
                        prv_precio_base_imp = p.prv_precio_base_imp,
                        prv_porcentaje_ganancia_a_prc = p.prv_porcentaje_ganancia_a_prc,
                        prv_porcentaje_ganancia_b_prc = p.prv_porcentaje_ganancia_b_prc,
                        prv_suma_fija_imp = p.prv_suma_fija_imp,
                        prv_redondeo_cte = p.prv_redondeo_cte
                    };

                    invprecioventaBindingSource.Add(precioTemp);
                    articulo.inv_precio_venta.Add(precioTemp);
                }

                //stock_compuesto
                articulo.art_compuesto_reserva_stock_boo = artTemp.art_compuesto_reserva_stock_boo;

                // Rebinds the parts grid to a snapshot of the new item's parts, so the parts added
                // below through `agregarParteCompuesto` appear in the grid.
                invcompuestodetalleBindingSource.DataSource = articulo.inv_compuesto_detalle.ToList();

                foreach (var a in artTemp.inv_compuesto_detalle)
                {
                    inv_articulo parteArticulo;

                    // Each part is looked up by selecting its id in the composition list when the
                    // source is composite (flag 1), and in the presentation list otherwise. The
                    // selected item is then read back as the part.
                    if (artTemp.art_compuesto_boo == 1)
                    {
                        lstArticuloComposicion.SelectedValue = a.sku_id_parte_compuesto_idt;
                        parteArticulo = lstArticuloComposicion.SelectedItem as inv_articulo;
                    }
                    else
                    {
                        lstListaArtPresentacion.SelectedValue = a.sku_id_parte_compuesto_idt;
                        parteArticulo = lstListaArtPresentacion.SelectedItem as inv_articulo;
                    }

                    // `agregarParteCompuesto` adds the part with quantity 1 and recalculates the
                    // purchase price. The source quantity is then written over that value. When no
                    // part was found, only the recalculation happens and no quantity is copied.
                    agregarParteCompuesto(parteArticulo);

                    inv_compuesto_detalle parte = parteArticulo == null ? null : articuloParteCompuesto(parteArticulo);
                    if (parte != null)
                        parte.cdt_cantidad_ctd = a.cdt_cantidad_ctd;
                }

                articulo.art_campo_adicional_dsc = artTemp.art_campo_adicional_dsc;
                articulo.art_campo_adicional_1_dsc = artTemp.art_campo_adicional_1_dsc;
                articulo.art_campo_adicional_2_dsc = artTemp.art_campo_adicional_2_dsc;
                articulo.art_pedido_minimo_ctd = artTemp.art_pedido_minimo_ctd;
                articulo.art_cantidad_reponer_ctd = artTemp.art_cantidad_reponer_ctd;
                AsignaValorArticulo();
                    
            }
        }

        private void srhBuscaArticulo_KeyDown(object sender, KeyEventArgs e)
        {
            
        }


        #region BODEGA

        /// <summary>
        /// Binds the grid to a separate list holding the same row objects. Edits to a row reach the
        /// entity, but adding or removing rows in the list does not, which is why the add paths
        /// also update `articulo.inv_stock_articulo_bodega`.
        /// </summary>
        private void CargarStockBodega() {
            invstockarticulobodegaBindingSource.DataSource = articulo.inv_stock_articulo_bodega.ToList();
        }

        private void btnEliminaStockBodega_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            borrarStockBodega();
        }

        /// <summary>
        /// Removes the focused warehouse row only when stock, pre-invoiced and reserved quantities
        /// add up to 0, with null counted as 0. For example, stock 0 and reserved 2 give a total of
        /// 2, so the warning appears and the row stays.
        /// </summary>
        private void borrarStockBodega()
        {
            inv_stock_articulo_bodega _stockActual = invstockarticulobodegaBindingSource.Current as inv_stock_articulo_bodega;

            if (_stockActual.sab_cantidad_stock_ctd  + (_stockActual.sab_cantidad_prefactura_ctd == null?0:_stockActual.sab_cantidad_prefactura_ctd.Value) + (_stockActual.sab_cantidad_apartado_ctd == null?0:_stockActual.sab_cantidad_apartado_ctd.Value) == 0)
            {
                // Rows the context reports as Detached are only dropped from the grid. Any other
                // row is also passed to the controller for removal.
                if (controladorArticulo.ConexionDB.Entry(invstockarticulobodegaBindingSource.Current as inv_stock_articulo_bodega).State != System.Data.Entity.EntityState.Detached)
                {
                    controladorArticulo.EliminarEntradaListaDetalle(invstockarticulobodegaBindingSource.Current as inv_stock_articulo_bodega);
                }

                invstockarticulobodegaBindingSource.RemoveCurrent();
            } else
            {
                 new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertBodConStockFichArt, FrmDialogo.ImagenDialogo.WARNING, FrmDialogo.BotonDialogo.ACEPTAR);
            }
        }

        private void btnAgregaStockBodega_Click(object sender, EventArgs e)
        {
            agregaStockBodega();

            // With a START licence, the warehouse column becomes read-only after a row is added,
            // so the main warehouse assigned to the first row cannot be changed.
            if (VersionPV7.VersionLic == Versiones.START)
            {
                this.colBodCaract.OptionsColumn.AllowEdit = false;
            }


        }

        /// <summary>
        /// Adds an empty stock row. When no item exists yet, one is created and saved first, so the
        /// new row has an `art_id_idt`.
        /// </summary>
        private void agregaStockBodega()
        {
            if (articulo == null) {
                agregarArticulo(new inv_articulo());
                GuardarCambios();
            }


            var invstockbodega = (invstockarticulobodegaBindingSource.DataSource as List<inv_stock_articulo_bodega>);
            // A START licence allows one warehouse row. Once the grid's list holds one, a warning
            // is shown instead of adding another. The count is only checked when the data source
            // is a `List`.
            if (invstockbodega != null && invstockbodega.Count == 1 && VersionPV7.VersionLic == Versiones.START)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertBodAsignada, FrmDialogo.ImagenDialogo.WARNING, FrmDialogo.BotonDialogo.ACEPTAR);
            }
            else
            {
                if (articulo != null)
                {
                    var invbodegas = invstockarticulobodegaBindingSource.DataSource as List<inv_stock_articulo_bodega>;
                    if (invbodegas != null)
                    {
                        if (invbodegas.Count() > 0)
                        {
                            // Any row still without a warehouse (empty Guid) blocks the add. The
                            // `bodegaIncompleta` field is set here and reset after the warning, so
                            // it never stays true between calls.
                            foreach (inv_stock_articulo_bodega stock in invbodegas)
                            {
                                if (stock.bod_id_idt == Guid.Empty)
                                {
                                    bodegaIncompleta = true;
                                    break;
                                }
                            }
                        }
                    }

                    if (bodegaIncompleta)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertBodSelecFichArtSinNom, FrmDialogo.ImagenDialogo.WARNING, FrmDialogo.BotonDialogo.ACEPTAR);
                        viewStockBodega.FocusedColumn = colBodCaract;
                        bodegaIncompleta = false;
                    }
                    else
                    {
                        Guid idbodega = Guid.Empty;

                        // When `tieneBodega` reports the item has no warehouse, the new row starts
                        // with the main warehouse from configuration. Otherwise it starts empty
                        // and the user must pick one.
                        if (!tieneBodega(articulo))
                        {
                            idbodega = obtieneProximoIdBodega();
                        }

                        inv_stock_articulo_bodega bodega = new inv_stock_articulo_bodega { 
                           art_id_idt = articulo.art_id_idt, 
                           bod_id_idt = idbodega, 
                           sab_cantidad_stock_ctd = 0, 
                           sab_cantidad_prefactura_ctd = 0, 
                           sab_cantidad_apartado_ctd = 0 
                        };
                        
                        invstockarticulobodegaBindingSource.Add(bodega);

                        articulo.inv_stock_articulo_bodega.Add(bodega);

                        // Writing 1 and then 0 into the stock editor leaves stock at 0 but marks
                        // the cell as edited, so `UpdateCurrentRow` commits the new row before
                        // focus moves to the warehouse column. Any exception is swallowed and the
                        // row remains.
                        try
                        {
                            viewStockBodega.FocusedColumn = colStockCaract;
                            viewStockBodega.ShowEditor();
                            (viewStockBodega.ActiveEditor as DevExpress.XtraEditors.TextEdit).EditValue = 1;
                            (viewStockBodega.ActiveEditor as DevExpress.XtraEditors.TextEdit).EditValue = 0;
                            viewStockBodega.FocusedColumn = colBodCaract;
                            viewStockBodega.UpdateCurrentRow(); 
                        } catch {
                            //Nada
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads the main warehouse id from the configuration singleton obtained with
        /// `Instancia(false)`.
        /// </summary>
        private Guid obtieneProximoIdBodega()
        {
            return Configuracion.Core.Configuracion
                         .Instancia(false)
                         .Inventario
                         .IdBodegaPrincipal;
        }

        //	Si la lista de bodegas tiene 2 o más stock entonces comparar que la bodeda a la que se cambió no
        // 	se repita en el grid.
        //param bodega -> La línea de bodega donde se está modificando
        private Boolean existeStockBodegaDuplicada(Guid idBodega, inv_stock_articulo_bodega bodega)
        {
            // Returns true when a row other than `bodega` (compared by reference) already uses
            // `idBodega`. For example, with rows A on X and B on Y, changing B to X returns true.
            // Changing A to X returns false because A is excluded.
            var invbodegas = invstockarticulobodegaBindingSource.DataSource as List<inv_stock_articulo_bodega>;
            if (invbodegas != null)
            {
                foreach (inv_stock_articulo_bodega stock in invbodegas)
                {
                    if (stock.bod_id_idt == idBodega && stock != bodega)
                    {
                        return true;
                    }
                }
            }
            
            return false;
        }

        private void cmbBodega_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // `e.NewValue` is cast to Guid, so the editor must supply a non-null value. On a
            // duplicate the change is cancelled and the row's old warehouse id is written back.
            if (existeStockBodegaDuplicada((Guid)e.NewValue, invstockarticulobodegaBindingSource.Current as inv_stock_articulo_bodega))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjAlertBodSelecFichArt, FrmDialogo.ImagenDialogo.WARNING, FrmDialogo.BotonDialogo.ACEPTAR);
                e.Cancel = true;
                (invstockarticulobodegaBindingSource.Current as inv_stock_articulo_bodega).bod_id_idt = (Guid)e.OldValue;
            }
        }
        #endregion

        /// <summary>
        /// Lists only active colors (state 1) of the chosen family. A selected color not in the new
        /// list is cleared. With no family chosen, both the list and the selection are cleared.
        /// </summary>
        private void ListarColores() {
            if (ValidacionUtil.TieneValor(cmbFamiliaColores))
            {
                ControladorGenerico<inv_color> controlColor = new ControladorGenerico<inv_color>(false, true);

                invcolorBindingSource.DataSource = controlColor.GetFuenteDatos().Where(c => c.fmc_id_familia_color_idt == (Guid)cmbFamiliaColores.EditValue && c.clr_estado_boo == 1).ToList();

                if (clpColorArticulo.EditValue != null && invcolorBindingSource.List.Cast<inv_color>().Where(c => c.clr_id_idt == (Guid)clpColorArticulo.EditValue).FirstOrDefault() == null)
                {
                    clpColorArticulo.EditValue = null;
                }
            }
            else
            {
                invcolorBindingSource.DataSource = null;
                clpColorArticulo.EditValue = null;
            }
        }

        private void btnAgregaImagen_Click(object sender, EventArgs e) {

            AgregaImagenArticulo();

        }

        /// <summary>
        /// Loads the chosen file, converts it to bytes and attaches it to the current item, so
        /// `articulo` must not be null. Any failure while loading or converting shows the
        /// wrong-format warning.
        /// </summary>
        private void AgregaImagenArticulo() {

            if (dlgSeleccionImagen.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Image img = Image.FromFile(dlgSeleccionImagen.FileName);

                    inv_articulo_imagen imagen = new inv_articulo_imagen { img_imagen_img = ImageByteConverter.ImageToByteArray(img), art_id_idt = articulo.art_id_idt };

                    // Integer division accepts any size below 501 KB. For example, 513,023 bytes
                    // gives 500 and is accepted, while 513,024 gives 501 and is rejected.
                    if (imagen.img_imagen_img.Length / 1024 <= 500)
                    {
                        // The position returned by `Images.Add` becomes both the image's `Indice`
                        // and the displayed image. Later removal depends on this link.
                        imagen.Indice = imgImagenArticulo.CurrentImageIndex = imgImagenArticulo.Images.Add(img);

                        articulo.inv_articulo_imagen.Add(imagen);

                        imagenesArticulo.Add(imagen);
                    } else
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoRestriccionTamanoImgPerfil, FrmDialogo.ImagenDialogo.WARNING, FrmDialogo.BotonDialogo.ACEPTAR);
                    }
                }
                catch
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertFormatoIncorrecto, FrmDialogo.ImagenDialogo.WARNING, FrmDialogo.BotonDialogo.ACEPTAR);
                }
            }

        }

        private void btnEliminaImagen_Click(object sender, EventArgs e) {
            
            RemoverImagen();
        }

        /// <summary>
        /// Finds the record whose `Indice` matches the displayed image. Nothing changes unless the
        /// controller reports a successful removal.
        /// </summary>
        private void RemoverImagen()
        {
            if (imgImagenArticulo.Images.Count > 0)
            {
                inv_articulo_imagen img = imagenesArticulo.Where(i => i.Indice == imgImagenArticulo.CurrentImageIndex).FirstOrDefault();

                if (controladorArticulo.EliminarEntradaListaDetalle(img))
                {
                    imgImagenArticulo.Images.RemoveAt(imgImagenArticulo.CurrentImageIndex);

                    imagenesArticulo.Remove(img);

                    // Rebuilds the control so the remaining indexes close the gap. For example,
                    // with images 0, 1 and 2, removing 1 turns the old 2 into 1.
                    AgregarImagenes();

                }


            }
        }

        /// <summary>
        /// Reloads every image from its stored bytes in list order and reassigns `Indice` from each
        /// add. Bytes that don't convert are skipped.
        /// </summary>
        private void AgregarImagenes()
        {
            imgImagenArticulo.Images.Clear();

            foreach (inv_articulo_imagen img in imagenesArticulo)
            {
                Image imgi = ImageByteConverter.ByteArrayToImage(img.img_imagen_img);
                if(imgi != null)
                    img.Indice = imgImagenArticulo.Images.Add(imgi);
            }
        }

        /// <summary>
        /// Fills the composition list with no filter, binds the item's parts sorted by description
        /// and refreshes their costs.
        /// </summary>
        private void CargarArticulosComposicion()
        {
            filtrarListaArticulosComposicion(string.Empty);

            invcompuestodetalleBindingSource.DataSource = articulo.inv_compuesto_detalle.OrderBy(a=>a.descripcion).ToList();

            RefrescaCostosDetalleCompuesto();
        }


        /// <summary>
        /// ARTICULOS COMPUESTOS
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void srhBuscaArticuloComposicion_EditValueChanged(object sender, EventArgs e)
        {
            filtrarListaArticulosComposicion(srhBuscaArticuloComposicion.Text.ToUpper().Trim());
        }

        /// <summary>
        /// The caller upper-cases and trims the criterion. Matching is by SKU or name containing
        /// it, results are sorted by name, and the item itself is always excluded so it cannot be
        /// its own part.
        /// </summary>
        private void filtrarListaArticulosComposicion(string criterio)
        {
            if (criterio != "")
                lstArticuloComposicion.DataSource = articulosComposicion.Where(a => (a.art_sku_cod.ToUpper().Contains(criterio) || a.art_nombre_nbr.ToUpper().Contains(criterio)) && a.art_id_idt != articulo.art_id_idt).OrderBy(a => a.art_nombre_nbr).ToList();
            else
                lstArticuloComposicion.DataSource = articulosComposicion.Where(a => a.art_id_idt != articulo.art_id_idt).OrderBy(a => a.art_nombre_nbr).ToList();
        }

        private void lstArticuloComposicion_DoubleClick(object sender, EventArgs e)
        {
            agregarParteCompuesto(lstArticuloComposicion.SelectedItem as inv_articulo);
        }

        /// <summary>
        /// Works only while the quantity column is editable and warns otherwise. A part already
        /// present gets +1. A new part starts at quantity 1 with its purchase price, or 0 when that
        /// price is null, and is added to both the grid and the entity.
        /// </summary>
        private void agregarParteCompuesto(inv_articulo _articulo) { 
            if(colCantArtComp.OptionsColumn.AllowEdit) {
                if (_articulo != null)
                {
                    inv_compuesto_detalle compuesto = articuloParteCompuesto(_articulo);
                    if (compuesto != null)
                    {
                        compuesto.cdt_cantidad_ctd += 1;
                        invcompuestodetalleBindingSource.ResetBindings(false);
                    }
                    else
                    {
                        inv_compuesto_detalle detalle = new inv_compuesto_detalle
                        {
                            cdt_cantidad_ctd = 1,
                            sku_id_parte_compuesto_idt = _articulo.art_id_idt,
                            sku_id_compuesto_idt = articulo.art_id_idt,
                            codigo = _articulo.art_sku_cod,
                            descripcion = _articulo.art_nombre_nbr,
                            PrecioCompra = _articulo.art_precio_compra_imp == null ? 0 : _articulo.art_precio_compra_imp.Value
                        };

                        invcompuestodetalleBindingSource.Add(detalle);
                        articulo.inv_compuesto_detalle.Add(detalle);
                    }
                }

                // Recalculates even when `_articulo` is null.
                CalculaPrecioCompraCompuesto();
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjModificarReservaStok, FrmDialogo.ImagenDialogo.WARNING, FrmDialogo.BotonDialogo.ACEPTAR);
            }
        }

        /// <summary>
        /// Writes the edited quantity into the row before the grid commits it, so the recalculation
        /// already uses the new value. `EditingValue` must be a decimal.
        /// </summary>
        private void viewCompuestos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            if (viewCompuestos.FocusedColumn == colCantArtComp)
            {
                (invcompuestodetalleBindingSource.Current as inv_compuesto_detalle).cdt_cantidad_ctd = (decimal)this.viewCompuestos.EditingValue;
                CalculaPrecioCompraCompuesto();
            }
        }

        /// <summary>
        /// The purchase price is the sum of quantity times part price. For example, 2 × 3.50 + 1 ×
        /// 4 = 11. The footer repeats this total with grouping, so 1234.5 shows as "1,234.5".
        /// </summary>
        private void CalculaPrecioCompraCompuesto()
        {
            articulo.art_precio_compra_imp = articulo.inv_compuesto_detalle.Sum(d => d.cdt_cantidad_ctd * d.PrecioCompra);
            edtPrecioCompraArticulo.Text = articulo.art_precio_compra_imp.ToString();
            viewCompuestos.Columns["colTotalArtComp"].SummaryItem.DisplayFormat = "Total Costo: " + articulo.inv_compuesto_detalle.Sum(d => d.cdt_cantidad_ctd * d.PrecioCompra).ToString("#,#,0.##");
            RefrescarPrecioUltimaCompra();
        }
    }
}
