/*
 * Copies the product and article editors into the entity objects, validates the whole product with
 * a chain of checks, and on success commits through controladorArticulo before posting stock
 * changes. Guardar is the entry point: it first forces stock updating on when any article is a
 * presentation, then GuardarCambios runs the checks in a fixed order, stopping at the first
 * failure. A failing check selects the offending article in lstArticulos or switches to the
 * relevant tab and shows a dialog. Only after a successful commit are entry movements posted for
 * the new stock rows captured in listaStockNuevo, and composite stock returned and reserved from
 * listaArtDevolverStock and reservarStock.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity.Core.EntityClient;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmFichaArticulo : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Runs only when AsignoValor is set: pushes the editor values into producto and the
        /// current articulo, then commits pending grid edits. It returns true on every path, so the
        /// result cannot signal a failed conversion; bad numeric text throws instead.
        /// </summary>
        private bool GuardaValores()
        {
            if (AsignoValor)
            {
                if (articulos.Where(x => x.art_lote_vencimiento_boo == 1).FirstOrDefault() != null)
                    articulos.ForEach(x => x.art_lote_vencimiento_boo = 1);
                producto.prd_nombre_dsc = edtNombreProducto.Text;
                producto.prd_codigo_barras_cod = edtCodigoBarras.Text;
                producto.prd_codigo_2_cod = edtCodigo2.Text;
                producto.prd_fecha_ingreso_tmp = dtpFechaIngresoProducto.DateTime;
                producto.prd_descripcion_dsc = memDescripcion.Text;
                producto.prd_color_clr = ColorUtil.ColorAStringHex(clpColor.Color);
                producto.fmt_id_idt = (Guid?)cmbFamilaTallas.EditValue;
                producto.fmc_id_idt = (Guid?)cmbFamiliaColores.EditValue;
                producto.fam_id_familia_idt = (Guid?)cmbFamilia.EditValue;
                producto.prd_estado_boo = Convert.ToByte(chkEstadoProducto.Checked);

                // The SKU is cut to the editor's MaxLength, e.g. with MaxLength 20 a 25-character
                // entry keeps its first 20 characters.
                articulo.art_sku_cod = edtSKU.Text.Length > edtSKU.Properties.MaxLength ? edtSKU.Text.Substring(0, edtSKU.Properties.MaxLength) : edtSKU.Text;
                articulo.art_codigo_2_cod = edtCodigoArticulo2.Text;
                articulo.art_codigo_3_cod = edtCodigoArticulo3.Text;
                articulo.art_codigo_4_cod = edtCodigoArticulo4.Text;
                articulo.art_descripcion_dsl = memDescripcionArticulo.Text;
                articulo.art_observacion_dsl = memObservacionesArticulo.Text;
                articulo.art_maneja_series_boo = Convert.ToByte(chkUtilizaNumeroSerie.Checked);
                articulo.clr_id_idt = clpColorArticulo.EditValue != "" ? (Guid?)clpColorArticulo.EditValue : null;
                articulo.art_gravado_boo = Convert.ToByte(chkGravado.Checked);
                // Trim('%') strips percent signs from both ends, so "15%" becomes 15;
                // Convert.ToDecimal parses with the current culture and throws on any other text.
                articulo.art_descuento_limite_por = Convert.ToDecimal(edMaximoDescuento.Text.Trim('%'));
                articulo.tll_id_idt = (Guid?)cmbTallaArticulo.EditValue;
                // A blank purchase price is stored as zero rather than null; non-numeric text
                // throws.
                articulo.art_precio_compra_imp = new decimal?(edtPrecioCompraArticulo.Text.Trim() == string.Empty ? decimal.Zero : Convert.ToDecimal(edtPrecioCompraArticulo.Text.Trim()));
                decimal costoPromedio;
                // The average cost is overwritten only when editing it is allowed and the text
                // parses; otherwise the stored value stays as it was.
                if (_EditaPrecioCostoPromedio && decimal.TryParse(edtCostoPromedio.Text.Trim(), out costoPromedio))
                {
                    articulo.art_precio_compra_promedio_imp = new decimal?(costoPromedio);
                }
                articulo.art_promocion_boo = Convert.ToByte(chkArticuloPromocion.Checked);
                articulo.art_lote_vencimiento_boo = Convert.ToByte(chkControlLotes.Checked);
                articulo.art_venta_peso_boo = Convert.ToByte(chkVentaAlPeso.Checked);
                articulo.art_actualiza_existencia_boo = Convert.ToByte(chkActualizaExistencia.Checked);
                articulo.ume_id_idt = (Guid?)cmbUnidadMedida.EditValue;
                articulo.art_nombre_nbr = edtNombreArticulo.Text.Length > edtNombreArticulo.Properties.MaxLength 
                    ? edtNombreArticulo.Text.Substring(0, edtNombreArticulo.Properties.MaxLength) 
                        : edtNombreArticulo.Text;
                articulo.art_estado_boo = Convert.ToByte(chkEstadoArticulo.Checked);
                articulo.art_presentacion_boo = Convert.ToByte(chkArticuloPresentacion.Checked);
                articulo.art_compuesto_boo = Convert.ToByte(chkArticuloCompuesto.Checked);
                // Only the first composite detail is handled. A presentation article has it
                // rewritten with the quantity and the chosen base article and is forced to update
                // stock; an article that is neither a presentation nor a composite has the detail
                // removed through the controller; a composite keeps it unchanged.
                var detalle = articulo.inv_compuesto_detalle.FirstOrDefault();
                if (detalle != null)
                {
                    if (articulo.art_presentacion_boo == 1)
                    {
                        detalle.cdt_cantidad_ctd = edtCantidadPresentacion.Value;
                        detalle.inv_articulo1 = (inv_articulo)lstListaArtPresentacion.SelectedItem;
                        articulo.art_actualiza_existencia_boo = 1;
                    }
                    else if (articulo.art_compuesto_boo == 0)
                        controladorArticulo.EliminarEntradaListaDetalle(detalle);
                }
                // The cascade flag is read from a different checkbox depending on whether the
                // article is a presentation.
                articulo.art_presentacion_actualiza_cascada_boo = articulo.art_presentacion_boo == 1
                    ? Convert.ToByte(chkActualizaPrecioCompraPresentacion.Checked)
                    : Convert.ToByte(chkActualizaPrecio.Checked);
                articulo.art_compuesto_reserva_stock_boo = Convert.ToByte(chkReservaStockCompuesto.Checked);
                articulo.art_campo_adicional_dsc = edtCampo1.Text;
                articulo.art_campo_adicional_1_dsc = edtCampo2.Text;
                articulo.art_campo_adicional_2_dsc = edtCampo3.Text;

                // An empty field stores null, which is kept distinct from zero; non-numeric text
                // throws.
                if (edtPedidoMinimo.Text == string.Empty)
                    articulo.art_pedido_minimo_ctd = null;
                else
                    articulo.art_pedido_minimo_ctd = Convert.ToDecimal(edtPedidoMinimo.Text);

                if (edtCantidadReponer.Text == string.Empty)
                    articulo.art_cantidad_reponer_ctd = null;
                else
                    articulo.art_cantidad_reponer_ctd = Convert.ToDecimal(edtCantidadReponer.Text);

                // CloseEditor and UpdateCurrentRow push the cell still being edited into each
                // grid's data source, so a value typed last is not left out of the save.
                viewStockBodega.CloseEditor();
                viewStockBodega.UpdateCurrentRow();
                
                viewImpuestos.CloseEditor();
                viewImpuestos.UpdateCurrentRow();
                
                viewListaPrecios.CloseEditor();
                viewListaPrecios.UpdateCurrentRow();

                viewNumSeries.CloseEditor();
                viewNumSeries.UpdateCurrentRow();

                viewLotesVencimiento.CloseEditor();
                viewLotesVencimiento.UpdateCurrentRow();
            }

            return true;
        }

        /// <summary>
        /// For articles sold by weight, at least one of the four codes must have exactly the
        /// configured scale digit count. With 5 digits, SKU "12345" passes; if no code has 5
        /// characters, the check fails. It stops at the first failing article with a dialog naming
        /// its SKU.
        /// </summary>
        private bool RevisaBalanzas()
        {
            var cantidadDigitosBalanza = Configuracion.Core.Configuracion.Instancia(false).Balanzas.CantidadDigitosArticulo;
            int revisaBalanza = 0;
            foreach (var a in producto.inv_articulo)
            {
                // The form-wide flags chkVentaAlPeso and VendePeso gate the length test for every
                // article of the product, not only the current one.
                if (chkVentaAlPeso.Checked && VendePeso &&
                    a.art_sku_cod.Length != cantidadDigitosBalanza &&
                    a.art_codigo_2_cod.Length != cantidadDigitosBalanza &&
                    a.art_codigo_3_cod.Length != cantidadDigitosBalanza &&
                    a.art_codigo_4_cod.Length != cantidadDigitosBalanza)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjCantDigitosBalanza, a.art_sku_cod),
                        FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                    revisaBalanza++;
                    return false;
                }
            }

            return revisaBalanza == 0;
        }
        /// <summary>
        /// Runs the checks in order: code and name length, product and article forms, unique
        /// values, article validity, compositions, taxes, prices, colour and size, scales,
        /// warehouses. Each check runs only if the previous one passed.
        /// </summary>
        private bool GuardarCambios()
        {
            string msj = "";
            int tipoError = 0;
            // When the length check fails this returns false without showing a dialog of its own.
            if (ValidarCantidadCaracteresCodNombre())
            {
                if (formularioProductoValido() && formularioArticuloValido())
                {

                    // A unique-value violation aborts here without a dialog from this method.
                    if (violacionValoresUnicos())
                        return false;

                    if (articulosValidos(out msj))
                    {
                        if (composicionesCorrectas())
                        {
                            if (ImpuestosCorrectos(out tipoError))
                            {
                                if (PreciosCorrectos())
                                {
                                    if (ColorTallaCorrecto())
                                    {
                                        if (RevisaBalanzas())
                                        {
                                            if (BodegasCorrecta())
                                            {
                                                // New stock rows are those with a warehouse, a
                                                // quantity above zero and a still-empty sab_id_idt.
                                                // They are gathered before AceptarCambios so
                                                // GeneraMovimientosStock can post one entry movement
                                                // for each.
                                                listaStockNuevo = new List<inv_stock_articulo_bodega>();
                                                listaStockNuevo = producto.inv_articulo
                                                    .SelectMany(a => a.inv_stock_articulo_bodega
                                                        .Where(s => s.bod_id_idt != Guid.Empty && s.sab_cantidad_stock_ctd > 0 && s.sab_id_idt == Guid.Empty)).ToList();

                                                // The message returned by AceptarCambios is not
                                                // shown here; only its boolean result is passed on.
                                                return controladorArticulo.AceptarCambios(out msj);
                                            }
                                            else
                                            {
                                                tabControl.SelectedTabPage = tabCaracteristicas;
                                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjArtArtSinBodega, articulo.art_nombre_nbr),
                                                    FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        tabControl.SelectedTabPage = tabCaracteristicas;
                                        new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invmsjArtSkuColorTallaDuplicado, articulo.art_nombre_nbr),
                                            FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                                        return false;

                                    }
                                }
                                else
                                {
                                    tabControl.SelectedTabPage = TabPrecios;
                                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjArtArtSinPrecio, articulo.art_nombre_nbr),
                                        FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                                    return false;
                                }
                            }
                            else
                            {
                                tabControl.SelectedTabPage = tabConfiguracion;

                                // tipoError 0 means a taxable article lacks the default tax, and 1
                                // means a tax percentage is zero or negative; each gets its own
                                // message.
                                if (tipoError == 0)
                                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjArtGravadoSinImp, articulo.art_nombre_nbr),
                                        FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                                else if (tipoError == 1)
                                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPorcentajeImpuestoMayorCero,
                                        FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                                return false;
                            }
                        }
                        else
                        {
                            tabControl.SelectedTabPage = TabArtComp;
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjReservaInsuficiente, FrmDialogo.ImagenDialogo.Exclamacion,
                                FrmDialogo.BotonDialogo.Aceptar);
                            return false;
                        }
                    }
                    else
                    {
                        // The message from articulosValidos replaces the generic one; an empty
                        // message falls back to it.
                        muestraControlesRequeridos(msj);
                        return false;
                    }
                }
                else
                {
                    // Marks the required editors and shows the generic completion message.
                    muestraControlesRequeridos();
                    return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// In service mode warehouses are not required. Otherwise the first article without a
        /// warehouse is selected in the list and the check fails.
        /// </summary>
        private bool BodegasCorrecta()
        {
            if (_ModoServicio) return true;

            foreach (var a in producto.inv_articulo.ToList())
            {
                if (!tieneBodega(a))
                {
                    lstArticulos.SelectedValue = a.art_id_idt;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true when size and colour combinations are unique among the product's articles.
        /// With both families set, articles (red, M), (red, M), (blue, S) form 2 groups for 3
        /// articles, so it fails. A null colour or size counts as a key value, so two articles with
        /// no size collide.
        /// </summary>
        private bool ColorTallaCorrecto()
        {
            // Without SKU use or in service mode, duplicates are allowed.
            if (UtilizaSKU == false || _ModoServicio)
                return true;
            if (producto.fmt_id_idt == null && producto.fmc_id_idt == null)
                return true;
            if (producto.fmt_id_idt != null && producto.fmc_id_idt != null)
                return producto.inv_articulo.GroupBy(a => new {color = a.clr_id_idt, talla = a.tll_id_idt}).Count() ==
                                    producto.inv_articulo.Count;
            // With only a size family, sizes alone must be unique.
            if (producto.fmt_id_idt != null)
                return producto.inv_articulo.GroupBy(a => new {talla = a.tll_id_idt}).Count() == producto.inv_articulo.Count;
            // With only a colour family, colours alone must be unique.
            if (producto.fmc_id_idt != null)
                return producto.inv_articulo.GroupBy(a => new {color = a.clr_id_idt}).Count() == producto.inv_articulo.Count;
            return true;
        }

        /// <summary>
        /// Every article needs at least one sale price; the first without one is selected in the
        /// list.
        /// </summary>
        private bool PreciosCorrectos()
        {
            foreach (var a in producto.inv_articulo.ToList())
            {
                if (a.inv_precio_venta.Count == 0)
                {
                    lstArticulos.SelectedValue = a.art_id_idt;
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A taxable article must carry the configured default tax and no tax entry with a
        /// percentage at or below zero. The missing-default test runs first, so an article failing
        /// both reports tipoError 0. Success sets tipoError to -1.
        /// </summary>
        private bool ImpuestosCorrectos(out int tipoError)
        {
            foreach (var a in producto.inv_articulo.ToList())
            {
                if (a.art_gravado_boo == 1 && a.inv_impuesto_articulo.Where(x => x.imp_id_idt == Configuracion.Core.Configuracion.Instancia(false).Localizacion.ImpuestoPorDefecto.Id).FirstOrDefault() == null)
                {
                    lstArticulos.SelectedValue = a.art_id_idt;
                    tipoError = 0;
                    return false;
                }
                
                if (a.art_gravado_boo == 1 &&
                    a.inv_impuesto_articulo.Where(x => x.ima_porcentaje_por <= Decimal.Zero).FirstOrDefault() != null)
                {
                    lstArticulos.SelectedValue = a.art_id_idt;
                    tipoError = 1;
                    return false;
                }
            }

            tipoError = -1;
            return true;
        }

        /// <summary>
        /// Marks the six required editors through ValidacionUtil and shows msj, or the generic
        /// required-fields message when msj is empty.
        /// </summary>
        private void muestraControlesRequeridos(string msj = "")
        {
            ValidacionUtil.ValorRequerido(edtNombreProducto);
            ValidacionUtil.ValorRequerido(edtCodigoBarras);
            ValidacionUtil.ValorRequerido(dtpFechaIngresoProducto);
            ValidacionUtil.ValorRequerido(edtSKU);
            ValidacionUtil.ValorRequerido(edMaximoDescuento);
            ValidacionUtil.ValorRequerido(edtNombreArticulo);

            if (msj == string.Empty)
                msj = StringFormsUtil._genMsjAlertCompletarCamposRequeridos;

            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, 
                msj,
                FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            AtajoGuardar();
        }

        /// <summary>
        /// If any article is a presentation, every article gets stock updating turned on, and the
        /// checkbox is synced to the current article's value.
        /// </summary>
        private void actualizaPresentaciones()
        {
            if (articulos.Where(x => x.art_presentacion_boo == 1).FirstOrDefault() != null)
            {
                articulos.ForEach(x => x.art_actualiza_existencia_boo = 1);
                chkActualizaExistencia.Checked = articulo.art_actualiza_existencia_boo == 1;
            }
        }

        /// <summary>
        /// Presentations are adjusted before validation so the forced flags are saved. Stock
        /// movements and reservations run only after GuardarCambios succeeds, so a rejected save
        /// posts nothing.
        /// </summary>
        public override bool Guardar()
        {
            actualizaPresentaciones();
            if (GuardarCambios())
            {

                //reserva y devolucion de stock
                GeneraMovimientosStock();
                EjecutaCambiosPorReservaStock();
                // ResetBindings(false) refreshes the stock grid's values without rereading the
                // schema.
                invstockarticulobodegaBindingSource.ResetBindings(false);
                new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjInfoGuardadaCorrectamente)
                    .Mostrar();
                cambiarNombreFormulario();
                // The current-changed handler is called directly with null arguments to refresh
                // whatever depends on the current lot row after saving.
                invlotevencimientoBindingSource_CurrentChanged(null, null);
                return true;
            }

            return false;
        }

        private void GeneraMovimientosStock()
        {
            // Posts one entry movement per new stock row, tagged with the logged-in user's store
            // and id.
            listaStockNuevo.ForEach(s =>
            {
                controladorArticulo.ConexionDB.sp_agrega_movimiento_entrada(s.art_id_idt, s.sab_cantidad_stock_ctd,
               s.bod_id_idt, GestorUsuarios.UsuarioLogeado.tienda.Id, GestorUsuarios.UsuarioLogeado.Id);
            });

        }

        private void EjecutaCambiosPorReservaStock()
        {
            // Stock is returned for composites in listaArtDevolverStock before any reservation in
            // reservarStock is made.
            foreach (inv_articulo art in listaArtDevolverStock)
            {
                controladorArticulo.ConexionDB.sp_devuelve_stock_compuestos(art.art_id_idt, GestorUsuarios.UsuarioLogeado.Id, GestorUsuarios.UsuarioLogeado.tienda.Id);
            }

            foreach (inv_articulo art in reservarStock)
            {
                controladorArticulo.ConexionDB.sp_reserva_stock_compuestos(art.art_id_idt, GestorUsuarios.UsuarioLogeado.Id, GestorUsuarios.UsuarioLogeado.tienda.Id);
            }

            // Both lists are cleared after processing.
            listaArtDevolverStock = new List<inv_articulo>();
            reservarStock = new List<inv_articulo>();
        }
    }
}
