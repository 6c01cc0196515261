/*
 * After a stock movement is saved, this code reloads its headers, binds them to the form, and then
 * either updates average cost and prints (entries and exits) or shows the warehouse-transfer
 * report. It also builds the article search form from the filter editors and adds the chosen
 * article when Enter is pressed in the quantity box. For entries it opens the serial-number dialog
 * per article. State shared across these steps includes _BusquedaArticulos, _ArticuloSeleccionado,
 * the agregando flag, SeriesAsignadas and IdForm, which selects the branch taken almost
 * everywhere.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PuntoVentas.Licencia;
using PuntoVentas.Common.Reports;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Impresion.Modelos;
using PuntoVentas.Seguridad.Modelos;
using FastReport;


namespace PuntoVentas.Inventario.UI
{
    public partial class FrmMovimientoBodega : FormularioUsuarioAutenticado
    {
        #region metodos
        private void ObtieneDatosReporte()
        {
            // Many detail rows can point to the same movement header, and Distinct collapses
            // repeats so each header is refreshed and listed once.
            var DetalleAgrupado = listaArtMov.Select(x => x.inv_movimiento_articulo).Distinct().ToList();
            List<inv_movimiento_articulo> encabezados = new List<inv_movimiento_articulo>();
            foreach (var item in DetalleAgrupado)
            {
                // Each header is reloaded through the controller before the listing is built, so
                // the listing reflects stored values rather than the in-memory ones.
                _ctrlMovArt.RefrescarEntidad(item);
                encabezados.Add(item);
            }
            var listadMovVerificacion = _ctrlMovArt.CrearListadoMovimientos(encabezados);
            // Both binding sources receive the same list instance.
            listadoMovimientosBindingSource.DataSource = listadMovVerificacion;
            listadEntradsSalidas.DataSource = listadMovVerificacion;
            // The listing is expected to hold at least one movement, because IDdMov is read from
            // the first element without a null check.
            var primerRegistroMov = listadMovVerificacion.FirstOrDefault();
            UltimoMovimientoGenerado = primerRegistroMov.IDdMov;
            if (IdForm == TiposMovimiento.ENTRADAINV)
            {
                // Average cost is recalculated only for entries and exits; transfers go straight
                // to their report.
                _ctrlMovArt.ActualizaCostoPromedio(listadMovVerificacion);    
               // A ticket is printed only when both ticket settings are on; otherwise the full
               // report is shown with a title for the movement type.
               if (Configuracion.Core.Configuracion.Instancia().Impresion.UtilizaImpresoraTickets &&
                Configuracion.Core.Configuracion.Instancia().Impresion.ImprimeEntradasSalidasTicket)
                {
                    TicketEntradaSalida ticket = new TicketEntradaSalida(TicketEntradaSalida.TipoTicket.Entrada, listadMovVerificacion,
                       lkeClasificacion.Text);
                    ticket.ImprimirAsync();
                }
                else
                {
                    string Titulo = "Entrada N°";
                    ImprimeReporteEntradasSalidas(primerRegistroMov, Titulo);
                }
            }
            else if (IdForm == TiposMovimiento.SALIDAINV)
            {
                _ctrlMovArt.ActualizaCostoPromedio(listadMovVerificacion);    
                if (Configuracion.Core.Configuracion.Instancia().Impresion.UtilizaImpresoraTickets &&
                Configuracion.Core.Configuracion.Instancia().Impresion.ImprimeEntradasSalidasTicket)
                {
                    TicketEntradaSalida ticket = new TicketEntradaSalida(TicketEntradaSalida.TipoTicket.Salida, listadMovVerificacion,
                    lkeClasificacion.Text);
                    ticket.ImprimirAsync();
                }
                else
                {
                    string Titulo = "Salida N°";
                    ImprimeReporteEntradasSalidas(primerRegistroMov, Titulo);
                }
            }
            else
            {
                // Any IdForm other than entry or exit reaches this branch, and only the first
                // listing row feeds the transfer report.
                ImprimeReporteMovimientosBodega(primerRegistroMov);
            }
        }

        /// <summary>
        /// Loads the report layout from REPORTEMovimientos, sets a fixed title, and fills four
        /// parameters from the header fields of the given row.
        /// </summary>
        void ImprimeReporteMovimientosBodega(ListadoMovimientos mar)
        {
            string titulo = "Movimientos entre bodegas";
            rpMovimientos.Load(REPORTEMovimientos);
            rpMovimientos.CargarEncabezado(titulo, "");
            rpMovimientos.SetParameterValue("FechaEncabezado", mar.fechhora);
            rpMovimientos.SetParameterValue("BodOrigen", mar.bodegaOrigen);
            rpMovimientos.SetParameterValue("Descripcion", mar.Descripcion);
            rpMovimientos.SetParameterValue("BodDestino", mar.bodegaDestino);

            try
            {
                rpMovimientos.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void listadEntradsSalidas_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void grdViewBodOrigen_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }


        private void btnSeries_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The row is cast with as, so a focused row of another type, or no focus, becomes null
            // and CargarSeries returns without doing anything.
            inv_movimiento_articulo_detalle movimiento = grdViewDestino.GetFocusedRow() as inv_movimiento_articulo_detalle;
            CargarSeries(movimiento);
        }

        /// <summary>
        /// Carga una serie del producto
        /// </summary>
        private void CargarSeries(inv_movimiento_articulo_detalle movimiento)
        {


            // The method returns silently unless there is a detail row, the form is an entry, and
            // the row has an article.
            if (movimiento == null)
            {
                return;
            }

            if (IdForm != TiposMovimiento.ENTRADAINV)
            {
                return;
            }

            inv_articulo articulo = movimiento.inv_articulo;

            if (articulo == null)
            {
                return;
            }
            

            // Only articles whose series flag equals 1 open the dialog.
            if (articulo.art_maneja_series_boo == 1)
            {
                // SeriesAsignadas keeps one CargaSerie per article, matched with ==. An existing
                // one is reused, so series entered earlier for that article are passed back into
                // the dialog.
                var cargaExistente = from CargaSerie k in SeriesAsignadas where k.Articulo == articulo select k;
                CargaSerie carga = cargaExistente.FirstOrDefault();
                if (carga == null)
                {
                    carga = new CargaSerie(articulo);
                    SeriesAsignadas.Add(carga);
                }

                // The dialog receives the row's quantity together with the article's accumulated
                // series.
                FrmCargaSeries frmCarga = new FrmCargaSeries(carga, movimiento.mad_cantidad_ctd);

                if (frmCarga.ShowDialog() == DialogResult.OK)
                {
                    // Series are replaced only on OK; closing the dialog any other way keeps the
                    // previous list.
                    carga.Series = frmCarga.Series.Series;
                }
            }
        }

        #endregion

        #region eventos

        private void FrmMovimientoBodega_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F11:
                    // F11 opens the series dialog for the focused destination row; null event args
                    // are passed because the handler does not read them.
                    btnSeries_ButtonClick(sender, null);
                    break;
            }
        }

        /// <summary>
        /// Valida que los articulos no sean inactivos
        /// </summary>
        bool ValidaArticulosProductosInactivos(inv_articulo art)
        {
            // A null article is treated as not inactive.
            if (art == null)
                return false;
            // Returns false when both product and article states are nonzero or the product is a
            // service. It returns true for a non-service article whose product or article state is
            // 0. For example, prd_estado_boo 1, art_estado_boo 0, prd_servicio_boo 0 gives true.
            if ((art.inv_producto.prd_estado_boo != 0 && art.art_estado_boo != 0) || art.inv_producto.prd_servicio_boo != 0)
                return false;
            return true;
        }


    
        void MostrarBusqueda()
        {

            try
            {
                // The casts below throw when a filter has no value or no origin warehouse is
                // selected; the catch then drops the previous search form and tells the user.
                string texto = srhInvOrigen.Text;
                var idtal = (Guid)lkeTalla.EditValue;
                var idcol = (Guid)lkeColor.EditValue;
                var idfam = (Guid)lkeFamilia.EditValue;
                var idubi = (Guid)lkeUbicacion.EditValue;
                var idbod = (lstBodOrigen.SelectedItem as Bodega).Id;
                // Each call creates a new search form filtered by origin warehouse, text, size,
                // location, family, color and movement type. It wires Busqueda for new searches
                // and AgregarMovimientoEntreBodegas for the picked row.
                _BusquedaArticulos = new FormularioBusquedaGenerico<BusquedaArticulosSerieCantidad>(_ctrlMovArt.FiltraArtBusqueda(idbod,
                  texto, idtal, idubi, idfam, idcol, IdForm));
                _BusquedaArticulos.Text = StringFormsUtil.METlblSeleccioneArticulo;
                _BusquedaArticulos.OnBusquedaRequerida += new FormularioBusquedaGenerico<BusquedaArticulosSerieCantidad>.EventoBusqueda(Busqueda);
                _BusquedaArticulos.OnDatoSeleccionado += new FormularioBusquedaGenerico<BusquedaArticulosSerieCantidad>.EventoSeleccionado(AgregarMovimientoEntreBodegas);
            }
            catch
            {
                _BusquedaArticulos = null;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                FrmDialogo.ImagenDialogo.info, FrmDialogo.BotonDialogo.Aceptar);
            }

        }

        private void btBusquedaProductoArticulo_Click(object sender, EventArgs e)
        {
            try
            {
                MostrarBusqueda();
                // If building the search form failed, nothing is shown.
                if (_BusquedaArticulos != null)
                    _BusquedaArticulos.Show();

            }
            catch
            {
            }            
        }

        private void spnCantidad_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // The agregando flag blocks re-entry while an add is running. It is cleared on
                // both the normal and the exception path so later keypresses are not locked out.
                if (agregando)
                    return;
                agregando = true;
                // Only Enter with an article selected adds a line. The form then clears the
                // selection, refocuses and selects the search box, and resets quantity to 1 for
                // the next article.
                if (e.KeyChar == (Char)Keys.Enter && _ArticuloSeleccionado != null)
                {
                    agregarMovimientoFormulario();
                    _ArticuloSeleccionado = null;
                    srhInvOrigen.Text = string.Empty;
                    srhInvOrigen.Focus();
                    srhInvOrigen.SelectAll();
                    spnCantidad.EditValue = 1;
                }
                agregando = false;
            }
            catch
            {
                agregando = false;
            }

        }

        private void agregarMovimientoFormulario()
        {
            // For a transfer, the two selected warehouses are compared with ==, and the same
            // warehouse on both sides is rejected with a message before anything is added.
            if (IdForm == TiposMovimiento.MOVIMIENTOBOD)
            {
                var bodOrigen = (lstBodOrigen.SelectedItem as Bodega);
                var bodDestino = (lstBodDestino.SelectedItem as Bodega);

                if (bodOrigen == bodDestino)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoDestinoOrigen,
                    FrmDialogo.ImagenDialogo.info, FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                // After a line is added, the origin warehouse editors are disabled so every
                // further line in this movement uses the same origin.
                srhBodOrigen.Enabled = false;
                lstBodOrigen.Enabled = false;
                AgregarArtBod(_ArticuloSeleccionado);
                
            }
            else if (IdForm == TiposMovimiento.SALIDAINV)
            {
                srhBodOrigen.Enabled = false;
                lstBodOrigen.Enabled = false;
                AgregarSalidaArt(_ArticuloSeleccionado);
            }
            else 
            {
                // Any type other than transfer or exit is handled as an entry.
                AgregaEntradaArt(_ArticuloSeleccionado);
            }
        }

        void OcultarParametros(string tipoMovimiento)
        {
            // Nothing changes unless the license version is Micro.
            if (VersionPV7.VersionLic == Versiones.Micro)
            {
                if (tipoMovimiento == "Entrada")
                {
                    lblTalla.Visible = false;
                    lkeTalla.Visible = false;
                    lblColor.Visible = false;
                    lkeColor.Visible = false;
                }
                else
                {
                    lblTalla.Visible = false;
                    lkeTalla.Visible = false;
                    lblColor.Visible = false;
                    lkeColor.Visible = false;
                    // For non-entry movements, location takes the slot freed by the hidden color
                    // editor. Its editor moves to color's X and its label sits 59 pixels left of
                    // it; with color at X 400 the label lands at 341.
                    lblUbicacion.Location = new Point(lkeColor.Location.X - 59, lblUbicacion.Location.Y);
                    lkeUbicacion.Location = new Point(lkeColor.Location.X, lkeUbicacion.Location.Y);

                }
            }
        }
     
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on explicit disposal, not
            // during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
