/*
 * Handles the serial-number and destination-warehouse parts of the warehouse movement form,
 * working on the shared list listaArtMov of movement lines and their headers. When a movement is
 * confirmed, AsignarSeries lets the user pick serials and keeps a copy of the picks in
 * _listaParaRecibidos. It then links each picked serial to a line's header as a new or reused
 * serial record. AsignarSeriesRecibidos must run after it, because it uses that copy to tie the
 * same serials to another header. Changing a line's destination either merges the line into one
 * already going there or moves it to a header for that destination, while the search boxes filter
 * origin articles or grid lines and a report routine fills and shows the entries/exits report.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Events;
using FastReport;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmMovimientoBodega : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Returns true only when the user accepts both the serial dialog and the count
        /// confirmation. If either is cancelled, this method returns false before touching
        /// listaArtMov or any serial record.
        /// </summary>
        bool AsignarSeries()
        {
            // Candidates are entry articles whose art_maneja_series_boo is 1 and for which
            // RegistroSeries returns true. Only those that also appear in listaArtMov reach the
            // dialog.
            List<inv_articulo> articulosDB = _ctrlMovArt.CargarArtEntrada().Where(x => x.art_maneja_series_boo == 1).ToList();
            List<inv_articulo> articulosCargados = new List<inv_articulo>();
            foreach (var artDB in articulosDB)
            {
                if (_ctrlMovArt.RegistroSeries(artDB.art_id_idt))
                {
                    articulosCargados.Add(artDB);
                }
            }

            //Se filtran los articulos que tienen movimiento asociado
            List<inv_articulo> articulosConMovimiento = new List<inv_articulo>();
            foreach (var item in articulosCargados)
            {
                if (listaArtMov.Where(p => p.art_id_idt == item.art_id_idt).FirstOrDefault() != null)
                {
                    articulosConMovimiento.Add(item);
                }
            }

            // The dialog receives the filtered articles, all movement lines and the warehouse
            // list, and hands back the user's choices through _ArticulosGlobal.
            FrmSeries<inv_articulo> series = new FrmSeries<inv_articulo>(articulosConMovimiento, listaArtMov, _ctrlMovArt.CargaBodega());
            series.ShowDialog();
            if (series.DialogResult == System.Windows.Forms.DialogResult.OK)
            {
                // The count is of movement lines, not serials: with 3 lines the question ends in 3
                // and the plural word, and with 1 line it uses the singular.
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjPregRealizarMovBod + " {0} {1}?", listaArtMov.Count, (listaArtMov.Count > 1 ? StringFormsUtil._invMsjMovimientos : StringFormsUtil._invMsjMovimiento)), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.AceptarCancelar) != DialogResult.Yes)
                {
                    return false;
                }

                // Unselected serials are dropped first, so the copy and the loop below only see
                // the chosen ones.
                AsignarSeriesSeleccionadas(series._ArticulosGlobal);
                // Exit movements write 2 to ser_serie_vendida_boo on every serial they touch, and
                // all other modes write 0.
                byte serieVendidaBit = 0;
                if (IdForm == TiposMovimiento.Salida_de_Bodega)
                {
                    serieVendidaBit = 2;
                }
                // The copy must be taken here, before the loop empties each item.Series with
                // RemoveAt, because AsignarSeriesRecibidos reads the serials from it later.
                DuplicaMovSerie(series._ArticulosGlobal);
                foreach (var item in series._ArticulosGlobal)
                {
                    // The destination warehouse wins when it is set; when neither is set,
                    // idBodegaO.Value throws.
                    System.Guid idBodega = System.Guid.Empty;
                    if (item.idBodegaD != null)
                    {
                        idBodega = item.idBodegaD.Value;
                    }
                    else
                    {
                        idBodega = item.idBodegaO.Value;
                    }
                    
                    // The count is read once when DevuelveSeries is called, so with 3 selected
                    // serials the loop runs 3 times even though each pass removes one. The passes
                    // take the codes in their order: first, second, then third.
                    foreach (var itemSerie in _ctrlMovArt.DevuelveSeries(item.Series.Count))
                    {
                        inv_serie_articulo serieExistente = new inv_serie_articulo();
                        string SerieArticulo = item.Series.FirstOrDefault().Codigo;
                        var movSerie = _ctrlMovArt.MovSerie();
                        // Exit movements match the header by origin warehouse and every other type
                        // matches by destination. FirstOrDefault throws here if no line matches
                        // idBodega.
                        var encabezadoSerie = listaArtMov.Where(x => {
                            if (IdForm != TiposMovimiento.Salida_de_Bodega)
                                return  x.inv_movimiento_articulo.mar_bodega_destino_idt == idBodega;                            
                            else                            
                                return  x.inv_movimiento_articulo.mar_bodega_origen_idt == idBodega;
                        }).FirstOrDefault().inv_movimiento_articulo;
                        movSerie.inv_movimiento_articulo = encabezadoSerie;
                        //Validamos si el articulo en la serie ya existe en la BD
                        if (!_ctrlMovArt.ExisteSerie(item.IdArt, SerieArticulo, out serieExistente))
                        {
                            // A new serial record takes the warehouse, header, code, article and
                            // sold flag, and is added to the serial collection of the first line
                            // in listaArtMov for this article.
                            movSerie.inv_serie_articulo = itemSerie;
                            itemSerie.bod_id_idt = idBodega;
                            // Received transfers attach the serial to the header matched by
                            // warehouse, while every other mode uses the header of the first line
                            // in listaArtMov.
                            if (IdForm == TiposMovimiento.TransferenciaRecibida)
                                itemSerie.inv_movimiento_articulo = encabezadoSerie;
                            else
                            {
                                itemSerie.inv_movimiento_articulo = listaArtMov.FirstOrDefault().inv_movimiento_articulo;
                            }

                            itemSerie.ser_numero_serie_nbr = SerieArticulo;
                            itemSerie.art_id_idt = item.IdArt;
                            itemSerie.ser_serie_vendida_boo = serieVendidaBit;
                            // Article ids are compared as text. If no line has this article,
                            // FirstOrDefault yields null and reading inv_articulo throws.
                            listaArtMov.Where(p => p.art_id_idt.ToString()==item.IdArt.ToString()).FirstOrDefault().inv_articulo.inv_serie_articulo.Add(itemSerie);
                        }
                        else
                        {
                            // A serial already in the database is reused and only gets its
                            // movement, warehouse and sold flag changed, so no duplicate record is created.
                            movSerie.inv_serie_articulo = serieExistente;
                            if (IdForm == TiposMovimiento.TransferenciaRecibida)                            
                                 serieExistente.inv_movimiento_articulo = encabezadoSerie;                            
                            else
                            {
                                 serieExistente.inv_movimiento_articulo = listaArtMov.FirstOrDefault().inv_movimiento_articulo;
                            }
                            serieExistente.bod_id_idt = idBodega;
                            serieExistente.ser_serie_vendida_boo = serieVendidaBit;
                        }
                           

                        // Removing the consumed code puts the next selected serial at index 0 for
                        // the following pass.
                        item.Series.RemoveAt(0);
                    }

                }
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Replaces each article's Series with a new list holding only the serials marked
        /// Seleccionada. An article with none selected ends with an empty list and gets no serial
        /// records in AsignarSeries.
        /// </summary>
        void AsignarSeriesSeleccionadas(List<Articulos> ListaArticulos)
        {
            foreach (var item in ListaArticulos)
            {
                item.Series = item.Series.Where(x => x.Seleccionada).ToList();
            }

        }

        /// <summary>
        /// Rebuilds _listaParaRecibidos from scratch as copies of the articles, each with its own
        /// Series list, so later removals from the originals don't reach it. The serial objects
        /// inside are the same instances as in the originals.
        /// </summary>
        void DuplicaMovSerie(List<Articulos> lista)
        {
            _listaParaRecibidos.Clear();
            foreach (var item in lista)
            {
                Articulos nuevo = new Articulos();
                nuevo.IdArt = item.IdArt;
                nuevo.idBodegaD = item.idBodegaD;
                nuevo.idBodegaO = item.idBodegaO;
                foreach (var serie in item.Series)
                {
                    nuevo.Series.Add(serie);
                }
                _listaParaRecibidos.Add(nuevo);
            }


        }

        /// <summary>
        /// Depends on _listaParaRecibidos from the last AsignarSeries run. Each copied serial gets
        /// a serial movement under encabezadoEnv that points at the record with the same code in
        /// the article's collection, or at null when no record matches.
        /// </summary>
        void AsignarSeriesRecibidos(inv_movimiento_articulo encabezadoEnv)
        {
            foreach (var item in _listaParaRecibidos)
            {
                // Lines are matched by article id as text, taking the first. If the article is
                // missing, articuloSeries is null and the lookup below throws for any article that
                // has serials.
                inv_movimiento_articulo_detalle articuloSeries = listaArtMov.Where(p => p.art_id_idt.ToString() == item.IdArt.ToString()).FirstOrDefault();

                foreach (var Serie in item.Series)
                {
                    var movSerie = _ctrlMovArt.MovSerie();
                    movSerie.inv_movimiento_articulo = encabezadoEnv; //Asignamos Encabezado al detalle de serie                  

                    movSerie.inv_serie_articulo = articuloSeries.inv_articulo.inv_serie_articulo.Where(x => x.ser_numero_serie_nbr == Serie.Codigo).FirstOrDefault();//Buscamos las series del articulo seleccionado     
                }
            }

        }


        /// <summary>
        /// Runs before the grid's destination lookup commits the change. Both values are cast to
        /// Guid, so an empty or non-Guid value throws, and choosing the same warehouse again does
        /// nothing.
        /// </summary>
        private void grdlookupeditBodegaDestino_EditValueChanging(object sender, ChangingEventArgs e)
        {
            inv_movimiento_articulo_detalle art = grdViewDestino.GetFocusedRow() as inv_movimiento_articulo_detalle;
            System.Guid idDestinoNuevo = (System.Guid)e.NewValue;
            System.Guid idDestinoAnterior = (System.Guid)e.OldValue;
            if (idDestinoNuevo == idDestinoAnterior)
                return;

            // IDBodExistente decides between merging with a line already at the new destination
            // and moving the line to another header.
            if (IDBodExistente(idDestinoNuevo, art.art_id_idt))
            {
                DialogResult Respuesta = new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._invMsjPregCombinMovsMovBod,
                    FrmDialogo.ImagenDialogo.Pregunta,
                    FrmDialogo.BotonDialogo.AceptarCancelar);

                if (Respuesta == DialogResult.Yes)
                {
                    inv_movimiento_articulo_detalle artMERGE = listaArtMov.Where(
                        p => p.art_id_idt == art.art_id_idt &&
                            p.inv_movimiento_articulo.mar_bodega_destino_idt == idDestinoNuevo).FirstOrDefault();

                    // The merged line absorbs the quantity: moving a line of 5 units onto one that
                    // has 3 leaves it with 8, and the focused line is dropped.
                    decimal cantidad = art.mad_cantidad_ctd;
                    artMERGE.mad_cantidad_ctd += cantidad;

                    // The header is detached only when this line is its sole line, so a header
                    // shared with other lines stays.
                    if (listaArtMov.Where(p => p.inv_movimiento_articulo == art.inv_movimiento_articulo).ToList().Count == 1)
                        _ctrlMovArt.DetachOneEnc(art.inv_movimiento_articulo);

                    _ctrlMovArt.DetachOneDet(art);

                    // The clean-up removes lines whose inv_articulo is null instead of removing
                    // art by reference.
                    listaArtMov.RemoveAll(x => x.inv_articulo == null);//elimina todo los nulos
                    // Clearing DataSource before assigning the same list again makes the binding
                    // source rebind and show the changed rows.
                    invmovimientoarticulodetalleBindingSource.DataSource = null;
                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    return;
                }
                else
                {
                    // Cancelling keeps the old destination in the editor, and the grid is
                    // refreshed so the cell shows it again.
                    e.Cancel = true;
                    invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    grdViewDestino.RefreshData();
                    return;
                }


            }
            else
            {
                List<inv_movimiento_articulo_detalle> list = listaArtMov.Where(p => p.inv_movimiento_articulo == art.inv_movimiento_articulo).ToList();
                // With a single line in the whole list its header is retargeted in place.
                // Otherwise the line joins an existing header for idDestinoNuevo or gets a new one.
                if (listaArtMov.Count > 1)
                {
                    // Any line of any article can match here. The focused line itself can't,
                    // because its header still holds the old destination.
                    inv_movimiento_articulo_detalle lineaMismoDestino = listaArtMov.Where(
                    p => p.inv_movimiento_articulo.mar_bodega_destino_idt == idDestinoNuevo).FirstOrDefault();
                    // The origin is read before the old header may be detached, so the new header
                    // can keep it.
                    System.Guid? origen = art.inv_movimiento_articulo.mar_bodega_origen_idt;
                   
                    if (list.Count == 1)
                        _ctrlMovArt.DetachOneEnc(art.inv_movimiento_articulo);

                    if (lineaMismoDestino == null)
                    {
                        inv_movimiento_articulo encabezado = _ctrlMovArt.CrearEncabezado();

                        // The new header copies the classification, user, store and time from the
                        // current form state and the origin from the line's old header, and takes
                        // its type from the form mode.
                        encabezado.ctm_id_idt = (System.Guid)lkeClasificacion.EditValue;
                        // For example, a form in MovimientoBodega mode gives the new header the
                        // Transferencia type. Any mode other than the two named falls to the entry
                        // type.
                        if (IdForm == TiposMovimiento.TransferenciaRecibida)
                        {
                            encabezado.mar_descripcion_dsc = "Movimiento entre bodega";
                            encabezado.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.TransferenciaRecibida);
                        }
                        else if (IdForm == TiposMovimiento.MovimientoBodega)
                        {
                            encabezado.mar_descripcion_dsc = "Movimiento de Inventario";
                            encabezado.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Transferencia);
                        }
                        else
                        {
                            encabezado.mar_descripcion_dsc = "Entrada";
                            encabezado.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Entrada_de_Bodega);
                        }


                        encabezado.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                        encabezado.mar_fecha_hora_tmp = DateTime.Now;
                        encabezado.mar_bodega_origen_idt = origen;
                        encabezado.mar_bodega_destino_idt = idDestinoNuevo;
                        encabezado.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                        art.inv_movimiento_articulo = encabezado;
                    }

                    else
                    {
                        // Joining reuses the header object, so this line and lineaMismoDestino
                        // then share one header.
                        art.inv_movimiento_articulo = lineaMismoDestino.inv_movimiento_articulo;
                    }
                }
                else
                {
                    art.inv_movimiento_articulo.mar_bodega_destino_idt = idDestinoNuevo;
                }

                invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                grdViewDestino.RefreshData();
            }
        }

        private void lkeTalla_QueryProcessKey(object sender, QueryProcessKeyEventArgs e)
        {
        }

        private void lkeTalla_RegionChanged(object sender, EventArgs e)
        {
        }

        private void lkeTalla_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// With 14 rows or fewer, the column at visible position 0 gets the first visible column's
        /// width plus 20: a visible width of 100 gives 120. With more rows the widths are left
        /// alone.
        /// </summary>
        private void grdViewTalla_RowCountChanged(object sender, EventArgs e)
        {
            GridView view = sender as GridView;

            if (view.RowCount <= 14)
            {
                int width = view.Columns.Where(x => x.VisibleIndex > -1).FirstOrDefault().VisibleWidth + 20;
                view.Columns.Where(x => x.VisibleIndex == 0).FirstOrDefault().Width = width;
            }
        }

        private void srhInvOrigen_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter in the origin search box runs the exact-match search.
            if (e.KeyChar == (char)Keys.Enter)
            {
                BuscarIdentico();
            }
        }

        /// <summary>
        /// One match selects that article and moves focus to the quantity spinner with its text
        /// selected. Zero or several matches open the search dialog through its click handler,
        /// called with null arguments.
        /// </summary>
        void BuscarIdentico()
        {
            // Every filter lookup must hold a Guid, and an origin warehouse must be selected, or
            // these casts and bodOrigen.Id throw.
            System.Guid talla = (System.Guid)lkeTalla.EditValue;
            System.Guid color = (System.Guid)lkeColor.EditValue;
            System.Guid familia = (System.Guid)lkeFamilia.EditValue;
            System.Guid ubicacion = (System.Guid)lkeUbicacion.EditValue;
            Bodega bodOrigen = lstBodOrigen.SelectedItem as Bodega;
            // The search text is upper-cased before it is passed along with the filters, the
            // origin warehouse and the form mode.
            string filtro = srhInvOrigen.Text.ToUpper();
            List<BusquedaArticulosSerieCantidad> filtrado = _ctrlMovArt.FiltraArtBusqueda(bodOrigen.Id, filtro, talla, ubicacion, familia, color, IdForm);
            if (filtrado.Count == 1)
            {
                _ArticuloSeleccionado = filtrado.FirstOrDefault();
                spnCantidad.Focus();
                spnCantidad.SelectAll();
                
                return;
            }
            else
            {
                btBusquedaProductoArticulo_Click(null, null);
            }
        }

        private void srhInvDestino_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (listaArtMov == null)
                return;

            // Enter filters the grid to lines whose SKU or name contains the typed text, ignoring
            // case by upper-casing both sides; for example, abc matches the SKU XABC1. The binding
            // source gets a filtered copy, so listaArtMov itself keeps every line.
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (srhInvDestino.Text.Trim() != null)
                {
                    var filtrados = listaArtMov;
                    filtrados = filtrados.Where(x => x.inv_articulo.art_sku_cod.ToUpper().Contains(srhInvDestino.Text.ToUpper())
                        || x.inv_articulo.art_nombre_nbr.ToUpper().Contains(srhInvDestino.Text.ToUpper())).ToList();
                    invmovimientoarticulodetalleBindingSource.DataSource = filtrados;
                    return;
                }
                invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
            }
        }

        //esto me llama la ventana de impresion
        private void ImprimeReporteEntradasSalidas(ListadoMovimientos mar, string Encabezado)
        {
            // Configuration is read again on each print, and both the cost-visibility setting and
            // the main currency symbol become report parameters.
            bool MuestraCostoEnEntradaSalida = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Inventario.MuestraCostoEnEntradaSalida;
            string Simbolo = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Localizacion.MonedaPrincipal.SimboloMoneda;
            // The template is loaded before any parameter is set, so the values below apply to the
            // loaded report.
            rpEntradaSalida.Load(REPORTEEntradasSalidas);
            rpEntradaSalida.CargarEncabezado(Encabezado, "");
            rpEntradaSalida.SetParameterValue("Decimales" , MascarasUtil.DecimalesMontoReporte());
            rpEntradaSalida.SetParameterValue("DecCant" , MascarasUtil.DecimalesCantidadReporte());
            
            rpEntradaSalida.SetParameterValue("FechaEncabezado", mar.fechhora);
            rpEntradaSalida.SetParameterValue("BodOrigen", mar.bodegaOrigen);
            rpEntradaSalida.SetParameterValue("Descripcion", mar.Descripcion);
            rpEntradaSalida.SetParameterValue("BodDestino" , mar.bodegaDestino);
            rpEntradaSalida.SetParameterValue("MuestraCosto", MuestraCostoEnEntradaSalida);
            rpEntradaSalida.SetParameterValue("Simbolo", Simbolo);
            // The voucher number is converted to a long and formatted to the country's voucher
            // digit count with Consecutivos.Ninguno. A non-numeric comprobante makes
            // Convert.ToInt64 throw.
            rpEntradaSalida.SetParameterValue("Comprobante", StringUtil.FormatearConsecutivo(Convert.ToInt64(mar.comprobante), (byte)PaisSistema.CantidadDigitosComprobante, Consecutivos.Ninguno));
            try
            {
                rpEntradaSalida.Show();  
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        
    }
}
