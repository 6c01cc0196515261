using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Inventario.UI
{
    /// <summary>
    /// Formulario para registrar movimientos de bodega o ajustes de inventario en salida o entrada.
    /// </summary>
    public partial class FrmMovimientoBodega : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Método que devuelve todos los articulos de la lista origen en un mismo encabezado
        /// según el mov que entre por la prop del detalle.
        /// </summary>
        /// <param name="mov">Recibe modelo del artículo a buscar las coincidencias.</param>
        /// <returns>Lista de articulos que coinciden con la condición de búsqueda.</returns>
        private List<inv_movimiento_articulo_detalle> ElimEncabezadoEntrada(Guid? mov)
        {
            // Lines are grouped by the destination id on their header. A null id matches every
            // line whose header has no destination.
            return listaArtMov.Where(
                e => e.inv_movimiento_articulo.mar_bodega_destino_idt == mov).ToList();
        }

        /// <summary>
        /// Opción para doble click que elimina un registro del grid de artículos a almacenar en 
        /// en bodega una vez que muestra un dialogo de mensaje como confirmación.
        /// </summary>
        private void EliminarMovimiento()
        {
            var articulo = grdViewDestino.GetFocusedRow() as inv_movimiento_articulo_detalle;
            string nombreForm = "";

            if (IdForm == TiposMovimiento.Entrada)
            {
                nombreForm = StringFormsUtil._invMsjTipoMovEntrada;
            }
            else
            {
                if (IdForm == TiposMovimiento.Salida)
                {
                    nombreForm = StringFormsUtil._invMsjTipoMovSalida;
                }
                else
                    if (IdForm == TiposMovimiento.Movimiento)
                    {
                        nombreForm = StringFormsUtil._invMsjTipoMovMovimiento;
                    }
            }

            // The question names the movement type of the current form. For any other type the
            // name stays empty.
            string frse = string.Format(StringFormsUtil._invMsjPregEliminarMovBod + " {0}?", nombreForm);

            var respuesta = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, frse, FrmDialogo.ImagenDialogo.Interrogacion,
                 FrmDialogo.BotonDialogo.SiNo);
            if (respuesta == DialogResult.Yes)
            {
                switch (IdForm)
                {
                    case TiposMovimiento.Salida:
                        {
                            // For Salida every line hangs from one header. That header is detached
                            // only when the last line goes, and origin selection is re-enabled so
                            // a different origin can be picked.
                            if (listaArtMov.Count == 1)
                            {
                                _ctrlMovArt.DetachOneEnc(articulo.inv_movimiento_articulo);
                                srhBodOrigen.Enabled = true;
                                lstBodOrigen.Enabled = true;
                            }
                            break;
                        }
                    case TiposMovimiento.Movimiento:
                        {
                            var idbodegadestino = articulo.inv_movimiento_articulo.mar_bodega_destino_idt;

                            // For Movimiento and Entrada, lines are grouped into one header per
                            // destination warehouse. The header is dropped only when this is its
                            // last line, counted before the line is removed.
                            if (ElimEncabezadoEntrada(idbodegadestino).Count == 1)
                            {
                                _ctrlMovArt.DetachOneEnc(articulo.inv_movimiento_articulo);
                            }
                            break;
                        }
                    case TiposMovimiento.Entrada:
                        {
                            var idbodegadestino = articulo.inv_movimiento_articulo.mar_bodega_destino_idt;

                            if (ElimEncabezadoEntrada(idbodegadestino).Count == 1)
                            {
                                _ctrlMovArt.DetachOneEnc(articulo.inv_movimiento_articulo);
                            }
                            break;
                        }
                }
                // The detail is detached and removed after the header check, because that check
                // counts this line among the group.
                _ctrlMovArt.DetachOneDet(articulo);
                listaArtMov.Remove(articulo);
                // Setting the data source to null before assigning the same list forces the grid
                // to reread it. Reassigning the same instance alone would not rebind.
                invmovimientoarticulodetalleBindingSource.DataSource = null;
                invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
            }
        }
        /// <summary>
        /// Método para actualizar el encabezado de un registro de detalle del movimiento.
        /// </summary>
        private void ActualizaEncabezado()
        {
            var art = grdViewDestino.GetFocusedRow() as inv_movimiento_articulo_detalle;
            // lkeClasificacion must hold a value, because the cast throws on null.
            art.inv_movimiento_articulo.ctm_id_idt = (Guid)lkeClasificacion.EditValue;
            // A date of today keeps the current time of day. Any other date keeps the value from
            // the picker, so ordering within the chosen day follows that value.
            art.inv_movimiento_articulo.mar_fecha_hora_tmp =
                (Convert.ToDateTime(dtFechaMov.EditValue).Date == DateTime.Now.Date) ?
                                            DateTime.Now : Convert.ToDateTime(dtFechaMov.EditValue);
            art.inv_movimiento_articulo.mar_descripcion_dsc = txtDescripcion.Text;
        }
        /// <summary>
        /// Método para crear los movimientos recibido 
        /// y guardar sus lineas.
        /// </summary>
        private void CreaMovimientosRecibido()
        {
            var destino = lstBodDestino.SelectedItem as Bodega;
            var origen = lstBodOrigen.SelectedItem as Bodega;

            // A single header of type MovimientoEnTransito is built, and every line in listaArtMov
            // is attached to it, whatever destination header the line had before.
            var enc = _ctrlMovArt.CrearEncabezado();
            enc.mar_bodega_origen_idt = origen.Id;
            enc.mar_bodega_destino_idt = destino.Id;
            enc.mar_descripcion_dsc = "Recibido de Bodega";
            enc.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.MovimientoEnTransito);
            enc.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            enc.mar_fecha_hora_tmp = DateTime.Now;
            enc.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
            enc.ctm_id_idt = (Guid)lkeClasificacion.EditValue;

            // Each line copies the article and the three quantities from the source line. The
            // source line and its header are left untouched.
            foreach (var item in listaArtMov)
            {
                var mov = _ctrlMovArt.CrearMov();

                mov.art_id_idt = item.art_id_idt;
                mov.mad_cantidad_ctd = item.mad_cantidad_ctd;
                mov.mad_cantidad_final_ctd = item.mad_cantidad_final_ctd;
                mov.mad_cantidad_inicial_ctd = item.mad_cantidad_inicial_ctd;

                mov.inv_movimiento_articulo = enc;
            }
            // Series are assigned after all lines exist so the call sees the complete header.
            AsignarSeriesRecibidos(enc);
        }
        /// <summary>
        /// Método para asignar correctamente el número de linea del moviliento.
        /// </summary>
        private void AsignaOrdenLineas()
        {
            // The cast assumes the data source is the list instance. If the binding held another
            // type, list would be null.
            var list = invmovimientoarticulodetalleBindingSource.DataSource as List<inv_movimiento_articulo_detalle>;

            foreach (var i in list)
            {
                //la linea la sacamos del grid.
                i.mad_numero_linea_cte = 1; i.mad_numero_linea_cte += (short)(grdViewDestino.FindRow(i));
            }
        }

        /// <summary>
        /// Evento para visualizar la imagen de los articulos en grid Destino.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void grdVColor_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
        }

        /// <summary>
        /// Evento para modificar los nombres visibles del dato exacto a mostrar en el grid.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void grdVColor_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
        }

        /// <summary>
        /// Evento que se activa al cambiar el contenido del color.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void glkeColor_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Evento que se activa al ocultar el campo de Talla.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void chkTalla_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento que se activa al ocultar el campo de Ubicación.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void chkUbicacion_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento que se activa al ocultar el campo de Color.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void chkColor_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento para cambiar el contenido del grid lookup de talla.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void lkeTalla_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento para cambiar el contenido de la ubicación.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void lkeUbicacion_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento que valida cuando se cambia el contenido de la bodega destino y
        /// le asigna un nuevo id de encabezado cuando no es miembro del grupo de
        /// movimientos en uso.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void lkeBodegaDestino_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // GetFocusedRow gives null when no row has focus, and the casts below throw if either
            // editor value is null. This handler assumes a focused line and non-null warehouse
            // ids.
            var art = grdViewDestino.GetFocusedRow() as inv_movimiento_articulo_detalle;//este es el articulo seleccionado en el grid
            var idmovbodega = art.inv_movimiento_articulo.mar_bodega_destino_idt;//este es el mov del articulo seleccionado en el grid
            var idDestinoNuevo = (Guid)e.NewValue;//id tipo guid de la nueva ubicacion de movimiento
            var idDestinoAnterior = (Guid)e.OldValue;//id tipo guid de la vieja ubicacion de movimiento

            if (IDBodExistente(idmovbodega, art.art_id_idt))
            {
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjPregCombinMovsMovBod,
                        FrmDialogo.ImagenDialogo.Interrogacion, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
                {
                    // Merge path: the quantity of the line being moved is added to the line that
                    // already holds the same article under the new destination. Both lines then
                    // share one header, so the article appears once per destination.
                    var lineaExistente = listaArtMov.Where(
                        p => p.art_id_idt == art.art_id_idt && p.inv_movimiento_articulo.mar_bodega_destino_idt == idDestinoNuevo)
                        .FirstOrDefault();
                    var cantVieja = art.mad_cantidad_ctd;
                    lineaExistente.mad_cantidad_ctd = (lineaExistente.mad_cantidad_ctd + cantVieja);
                    // The header is detached only when this line is its last member. Other lines
                    // still pointing to it keep their header.
                    if (listaArtMov.Where(p => p.inv_movimiento_articulo == art.inv_movimiento_articulo).ToList().Count == 1)
                    {
                        _ctrlMovArt.DetachOneEnc(art.inv_movimiento_articulo);
                    }
                    _ctrlMovArt.DetachOneDet(art);
                    // Lines are dropped by a null inv_articulo check instead of removing art by
                    // reference, so every such line in the list goes, not only the merged one.
                    listaArtMov.RemoveAll(x => x.inv_articulo == null);

                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    grdViewDestino.RefreshData();
                    return;
                }
                // The user declined the merge, so the header keeps its previous destination and
                // the change is dropped as a whole.
                art.inv_movimiento_articulo.mar_bodega_destino_idt = idDestinoAnterior;// se reasigna la variable de encabezado con el valor anterior como opcion a todo o nada
                invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                grdViewDestino.RefreshData();
                return;
            }//el moveimiento no existe procedemos a crear un encabezado y anexarle un movimiento
            // No line exists yet for this article at the new destination. The old header is
            // detached only if no other line still uses it, and a fresh header is built for this
            // line alone.
            Guid? origen = art.inv_movimiento_articulo.mar_bodega_origen_idt;
            if (listaArtMov.Where(p => p.inv_movimiento_articulo == art.inv_movimiento_articulo).ToList().Count == 1)
            {
                _ctrlMovArt.DetachOneEnc(art.inv_movimiento_articulo);// se le elimina el encabezado antiguo que ya no sede cota con ningun movimiento
            }

            var enc = _ctrlMovArt.CrearEncabezado();

            enc.ctm_id_idt = (Guid)lkeClasificacion.EditValue;

            // A Movimiento form gets a Movimiento header, an Entrada form an Entrada header, and
            // any other form a Salida header.
            if (IdForm == TiposMovimiento.Movimiento)
            {
                enc.mar_descripcion_dsc = "Movimiento entre bodega";
                enc.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Movimiento);
            }
            else
            {
                enc.mar_descripcion_dsc = IdForm == TiposMovimiento.Entrada ? "Entrada" : "Salida";
                enc.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(
                    IdForm == TiposMovimiento.Entrada ? TiposMovimiento.Entrada : TiposMovimiento.Salida);
            }

            enc.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
            enc.mar_fecha_hora_tmp = DateTime.Now;
            // The destination is set on the new header. The origin warehouse is copied from the
            // old header, read before it was detached.
            enc.mar_bodega_origen_idt = origen;
            enc.mar_bodega_destino_idt = idDestinoNuevo;
            enc.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;

            art.inv_movimiento_articulo = enc;

            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
            grdViewDestino.RefreshData();
        }

        /// <summary>
        /// Evento que desencadena la acción de eliminar un movimiento de la lista de movimientos.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void btnEliminarMov_Click(object sender, EventArgs e)
        {
            EliminarMovimiento();
        }

        /// <summary>
        /// Evento que detecta cuando hay un cambio en las celdas del grid de destino.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void grdViewDestino_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Entrada is skipped because stock only needs checking when goods leave a warehouse.
            if (IdForm != TiposMovimiento.Entrada)
            {
                //Valida que la columna afectada este verificando
                //la cantidad, y que la configuración de parametros de venta valide existencias.
                if (e.Column.FieldName == "mad_cantidad_ctd" && Configuracion.Core.Configuracion.Instancia(false).Facturacion.VerificaExistencias)
                {
                    //Se consigue el articulo al que afecto la modificacion en la cantidad.
                    var articuloNuevo = grdViewDestino.GetFocusedRow() as inv_movimiento_articulo_detalle;

                    //id de la bodega de donde sale el articulo. 
                    var nuevaIDBodega = articuloNuevo.inv_movimiento_articulo.mar_bodega_origen_idt;

                    //Se consigue la existencia del articulo que sera modificado para
                    //que no pase el tope de las existencias (No hay de donde sacar culpa del usuario).
                    var art = _ctrlMovArt.Existencia(articuloNuevo.art_id_idt, nuevaIDBodega);

                    //Lista con las cantidades ya modificadas en la grid de articulos seleccionados
                    //para hacer la respectiva resta a la nueva modificacion antes de guardar. 
                    var listaCtdActuales = listaArtMov.Where(
                            p => p.art_id_idt == articuloNuevo.art_id_idt && p.inv_movimiento_articulo.mar_bodega_destino_idt != articuloNuevo.inv_movimiento_articulo.mar_bodega_destino_idt)
                            .Select(p => p.mad_cantidad_ctd).ToList();


                    //Se inicializa en cero para agregarle los valores que estan siendo modificados
                    //pero que aun no se han guardado.
                    decimal ctdActual = 0;


                    //Ciclo para asiganarle los valores a la variable anterior.
                    foreach (var item in listaCtdActuales) { ctdActual += item; }
                    //Variable con el valor a modificar por el usuario.
                    decimal nuevaCantidad = Convert.ToDecimal(e.Value);

                    //Calculo para saber si en caso de modificar esta cantidad en el articulo
                    //nos quedamos sin existencias en cuyo caso hay que rechazar la modificacion
                    //y mostrar mensaje de error.
                    decimal valorStock = (art.sab_cantidad_stock_ctd - nuevaCantidad - ctdActual);
                    // Worked example: with 10 in stock, 3 already on lines for other destinations
                    // and 9 typed now, valorStock is 10 - 9 - 3 = -2, so the edit is rejected and
                    // the quantity is set to maximoPosible = 10 - 3 = 7, the most that still fits.
                    decimal maximoPosible = (art.sab_cantidad_stock_ctd - ctdActual);
                    if (valorStock < 0)
                    {
                        new FrmDialogo().Show(StringFormsUtil._genTitMsjError,
                            string.Format(StringFormsUtil._invMsjErrorStockNoDispActMovBod + " {0}.", maximoPosible), FrmDialogo.ImagenDialogo.Advertencia);
                        articuloNuevo.mad_cantidad_ctd = maximoPosible;//se le coloca el valor maximo posible.
                    }

                }
            }
        }

        /// <summary>
        /// Método que consigue los lotes existentes de bodega en el movimiento de bodega.
        /// </summary>
        /// <param name="idarticulo">id del articulo para consultar los lotes en esa bodega.</param>
        /// <returns>Lista de lotes del artículo a consultar.</returns>
        private List<LotesVencimiento> DevuelveListaMemoria(Guid idarticulo)
        {
            // _listaLotesGlobal holds one lot list per article. The first list containing any lot
            // for the article is returned, or null when none does.
            return _listaLotesGlobal.Where(x => x.Where(c => c.idArt == idarticulo).ToList().Count > 0).FirstOrDefault();
        }

        /// <summary>
        /// Evento que refresca los controles al cambiar el tamaño de la ventana.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void FrmMovimientoBodega_Resize(object sender, EventArgs e)
        {
            // The panel is re-centred on every resize so it stays in the middle of the window.
            Alineado.CentrarPanel(panelMovBodegas);
        }

        /// <summary>
        /// Método que carga los textos de los controles desde un recurso.
        /// </summary>
        private void AsignarTextosAControles()
        {
            srhBodOrigen.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscarBodMovBod;
            srhBodDestino.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscarBodMovBod;
            srhInvOrigen.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscarArtModBod;
            srhInvDestino.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscarArtModBod;

            labelControl4.Text = StringFormsUtil._invTextArticulosDisponibles;
            labelControl5.Text = StringFormsUtil._invTextArticulosSeleccionados;

            btnLimpiar.ToolTip = StringFormsUtil._invTooltipBtnLimpMovBod;
            btnGuardar.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;

            lkeTalla.ToolTip = StringFormsUtil._invTooltipLkeTallaMovBod;
            lkeFamilia.ToolTip = StringFormsUtil._invTooltipLkeFamiliaMovBod;
            lkeUbicacion.ToolTip = StringFormsUtil._invTooltipLkeUbicMovBod;
            lkeClasificacion.ToolTip = StringFormsUtil._invTooltipClasificacion;
            txtDescripcion.ToolTip = StringFormsUtil._invTooltipDescripcion;
            dtFechaMov.ToolTip = StringFormsUtil._invTooltipFecha;
            lkeColor.ToolTip = StringFormsUtil._invTooltipLkeColorMovBod;

            srhBodOrigen.ToolTip = StringFormsUtil._invTooltipSrhBodgsMovBod;
            lstBodOrigen.ToolTip = StringFormsUtil._invTooltipLstBodOrigMovBod;
            srhBodDestino.ToolTip = StringFormsUtil._invTooltipSrhBodgsMovBod;
            lstBodDestino.ToolTip = StringFormsUtil._invTooltipLstBodDestMovBod;
            srhInvDestino.ToolTip = StringFormsUtil._invTooltipSrhInvGridsMovBod;
            srhInvOrigen.ToolTip = StringFormsUtil._invTooltipSrhInvGridsMovBod;

            ArticuloAgregado.ToolTip = StringFormsUtil._invTooltipColNombGridArtMovBod;
            CodigoAgregar.ToolTip = StringFormsUtil._invTooltipColCodGridArtMovBod;
            CantidadAgregar.ToolTip = StringFormsUtil._invTooltipColCantGridSelecMovBod;
            BodegaAgregar.ToolTip = StringFormsUtil._invTooltipColBodDestGridSelecMovBod;
            Eliminar.ToolTip = StringFormsUtil._invTooltipColBodElimGridSelecMovBod;
            colSeries.ToolTip = StringFormsUtil._facBtnSeries;

            lblO.Text = StringFormsUtil._invTextLblOMovBod;
            lblD.Text = StringFormsUtil._invTextLblDMovBod;
            lblTalla.Text = StringFormsUtil._invTextChkTallaMovBod;
            lblUbicacion.Text = StringFormsUtil._invTextChkUbiMovBod;
            lblColor.Text = StringFormsUtil._invTextChkColorMovBod;
            lblDepartamento.Text = StringFormsUtil._invTextlblDepartamento;

            ArticuloAgregado.Caption = StringFormsUtil._invTextColArtGridMovBod;
            CodigoAgregar.Caption = StringFormsUtil._invTextColCodigo;
            CantidadAgregar.Caption = StringFormsUtil._genTextCantidad;
            BodegaAgregar.Caption = StringFormsUtil._invTextColBodDestGridMovBod;
            // The chained assignment gives the button and the column the same caption.
            btnSeries.Buttons[0].Caption = colSeries.Caption = StringFormsUtil._facBtnSeries;

            btnLimpiar.Text = StringFormsUtil._genTextoBotonLimpiar;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;

            btBusquedaProductoArticulo.ToolTip = StringFormsUtil._invTextTTBusquedaArticulo;
            spnCantidad.ToolTip = StringFormsUtil._invSpnCantidadBusquedaArticuloMsj;
            // This overrides the tooltip set for srhInvOrigen a few lines above, so the later text
            // is the one shown.
            srhInvOrigen.ToolTip = StringFormsUtil._invTextTTBusquedaArticulo;
        }

        /// <summary>
        /// Evento que se activa al ocultar el campo de Clasificacion.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void chkFamilia_CheckStateChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Evento para cambiar el contenido de la Clasificacion.
        /// </summary>
        /// <param name="sender">Receptor del contenido.</param>
        /// <param name="e">Argumentos del evento.</param>
        private void lkeFamilia_EditValueChanged(object sender, EventArgs e)
        {
        }

        private bool ArticulosManejanSeries()
        {
            // Only articles flagged with art_maneja_series_boo == 1 are checked.
            var articulos = listaArtMov.Where(p => p.inv_articulo.art_maneja_series_boo == 1).ToList();
            var series = new List<inv_movimiento_articulo_detalle>();
            foreach (var item in articulos)
                if (_ctrlMovArt.RegistroSeries(item.art_id_idt))
                    series.Add(item);
            // True when at least one such article has series registered through RegistroSeries. An
            // empty list gives false.
            if (series.Count > 0)
                return true;
            else
                return false;
        }
    }
}
