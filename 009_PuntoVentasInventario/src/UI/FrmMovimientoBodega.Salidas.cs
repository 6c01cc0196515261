/*
 * Builds the lines of an outbound stock movement in memory, then saves them with their serial
 * numbers attached. Picking an article goes through AgregarMovimientoEntreBodegas, which stores it
 * in _ArticuloSeleccionado. The add button then sends it to AgregarSalidaArt or AgregarArtBod,
 * depending on IdForm. AgregarSalidaArt checks the origin warehouse's stock against the quantities
 * already queued in listaArtMov. It then creates the shared header with the first line, increases
 * an existing line, or adds a new line under that header, and rebinds the grid each time.
 * GuardarMovimientos attaches serials and saves through _ctrlMovArt off the UI thread, then clears
 * the form on success.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common.Modelos;
using PuntoVentas.Seguridad.Core;
using DevExpress.XtraEditors.Controls;
using DataTable = System.Data.DataTable;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using DevExpress.XtraBars;
using FastReport;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Seguridad.Modelos;
using System.Data.Entity.Core.Metadata.Edm;

using System.Threading.Tasks;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmMovimientoBodega : FormularioUsuarioAutenticado
    {
        /// <summary>     
        /// Id
        /// </summary>        
        /// <param name="id" >Articulo seleccionado</param>
        private void AgregarSalidaArt(Guid id)
        {
            // Adds an outbound line one unit at a time: each call moves at most one unit, or only
            // the fractional remainder when less than one unit is left. An origin warehouse must
            // be selected first; otherwise nothing is added.
            Bodega bodOrigen = lstBodOrigen.SelectedItem as Bodega;

            if (bodOrigen == null)
            {
                new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._invMsjAlertRequiereBodOrigMovBod,
                            FrmDialogo.ImagenDialogo.Alerta,
                            FrmDialogo.BotonDialogo.Aceptar);

                // btnAgregarArt_Click disables these controls before the add is attempted, so they
                // are turned back on here to let the user choose a warehouse.
                this.srhBodOrigen.Enabled = true; 
                this.lstBodOrigen.Enabled = true; 
            }
            else
            {  
                // Stock is looked up for the form's _ArticuloSeleccionado in the origin warehouse,
                // while the existing-line check further down uses the id parameter instead.
                inv_stock_articulo_bodega ArticuloSeleccionado = this._ctrlMovArt.Existencia(this._ArticuloSeleccionado.Id, bodOrigen.Id); 

                // A second lookup by the article id taken from the first result; ArtStock supplies
                // the on-hand quantity used to work out availability.
                inv_stock_articulo_bodega ArtStock = this._ctrlMovArt.Existencia(ArticuloSeleccionado.art_id_idt, bodOrigen.Id); 
            
                // Quantities already queued for this article in listaArtMov are subtracted, so
                // repeated adds do not count the same stock twice.
                List<decimal> mov = listaArtMov.Where(p => p.art_id_idt == ArticuloSeleccionado.art_id_idt).Select(p => p.mad_cantidad_ctd).ToList();
            
                decimal cantMov = 0;
            
                foreach (var item in mov)
                { 
                    cantMov += item;
                }

                // Example: 10 on hand with queued lines totalling 7 gives CantDisp = 3.
                decimal CantDisp = ArtStock.sab_cantidad_stock_ctd - cantMov;

                // The stock-check setting is read on every add. When it is enabled, an add is
                // refused once nothing remains available.
                if (Configuracion.Core.Configuracion.Instancia(false).Facturacion.VerificaExistencias)
                { 
                    if (CantDisp <= 0)
                    {
                        new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjError,
                            StringFormsUtil._invMsjErrorNoStockDispMovBod,
                            FrmDialogo.ImagenDialogo.Error,
                            FrmDialogo.BotonDialogo.Aceptar);

                        // Returning here leaves listaArtMov and the grid unchanged.
                        return;
                    }

                    inv_movimiento_articulo _nuevoEncabezado;
                    inv_movimiento_articulo_detalle _nuevoMovimiento;

                    // The first line creates the movement header, and every later line is attached
                    // to that same header object. All lines therefore share the origin warehouse,
                    // store, user and time captured here.
                    if (listaArtMov.Count == 0)
                    {
                        _nuevoEncabezado = this._ctrlMovArt.CrearEncabezado();
                        _nuevoMovimiento = this._ctrlMovArt.CrearMov();

                        _nuevoEncabezado.mar_descripcion_dsc = "Salida";
                        _nuevoEncabezado.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Salida);
                        _nuevoEncabezado.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                        _nuevoEncabezado.mar_fecha_hora_tmp = DateTime.Now;
                        _nuevoEncabezado.mar_bodega_origen_idt = bodOrigen.Id;
                        _nuevoEncabezado.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                        _nuevoEncabezado.ctm_id_idt = null;
                        
                        // Normally one unit is added; if less than one unit remains, only that
                        // fraction is added. Example: 2.5 on hand with 2 queued gives CantDisp =
                        // 0.5, so the line gets 0.5.
                        if (CantDisp < 1 )
                        {
                            _nuevoMovimiento.mad_cantidad_ctd = CantDisp;
                        }
                        else
                        {
                            _nuevoMovimiento.mad_cantidad_ctd = 1;
                        }

                        // Records the warehouse stock at the moment the line is created, not the
                        // amount still available after queued lines.
                        _nuevoMovimiento.mad_cantidad_inicial_ctd = ArticuloSeleccionado.sab_cantidad_stock_ctd;
                        _nuevoMovimiento.art_id_idt = ArticuloSeleccionado.art_id_idt;
                        _nuevoMovimiento.inv_movimiento_articulo = _nuevoEncabezado;
                        _nuevoMovimiento.inv_articulo = ArticuloSeleccionado.inv_articulo;

                        listaArtMov.Add(_nuevoMovimiento);

                        // List<T> raises no change events, and BindingSource ignores being given
                        // the same object again. Clearing the source first forces the grid to
                        // rebuild from the updated list.
                        invmovimientoarticulodetalleBindingSource.DataSource = null;
                        invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    }
                    else
                    {
                        // An article that already has a line is increased instead of getting a
                        // second line.
                        if (this.ArtExistente(id))
                        {
                            inv_movimiento_articulo_detalle det = listaArtMov.Where(p => p.art_id_idt == id).FirstOrDefault();

                            // Same one-unit-or-remainder rule as for a new line. Example: a line
                            // at 2 with 0.4 still available becomes 2.4.
                            if (CantDisp < 1) 
                            { 
                                det.mad_cantidad_ctd = det.mad_cantidad_ctd + CantDisp;
                            }
                            else
                            {
                                det.mad_cantidad_ctd = det.mad_cantidad_ctd + 1; 
                            }

                            invmovimientoarticulodetalleBindingSource.DataSource = null;
                            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                        }
                        else
                        {
                            // Obtiene el movimiento existente

                            inv_movimiento_articulo_detalle Encabezado = listaArtMov.Select(e => e).FirstOrDefault(); 
                            
                            // A new article joins the header of the first queued line, reached
                            // through that line's inv_movimiento_articulo reference.
                            _nuevoMovimiento = this._ctrlMovArt.CrearMov();

                            if (CantDisp < 1)
                            {
                                _nuevoMovimiento.mad_cantidad_ctd = CantDisp;
                            }
                            else
                            {
                                _nuevoMovimiento.mad_cantidad_ctd =  1;
                            }

                            _nuevoMovimiento.mad_cantidad_inicial_ctd = ArticuloSeleccionado.sab_cantidad_stock_ctd;
                            _nuevoMovimiento.art_id_idt = ArticuloSeleccionado.art_id_idt;
                            _nuevoMovimiento.inv_movimiento_articulo = Encabezado.inv_movimiento_articulo;
                            _nuevoMovimiento.inv_articulo = ArticuloSeleccionado.inv_articulo;
                                
                            listaArtMov.Add(_nuevoMovimiento);

                            invmovimientoarticulodetalleBindingSource.DataSource = null;
                            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                        }
                    }
                }
                else
                {
                    // When the stock check is off, lines are added the same way as above. With no
                    // stock left, one unit is added.
                    if (CantDisp <= 0)
                    {
                        CantDisp = 1;
                    }

                    if (listaArtMov.Count == 0)
                    {
                        inv_movimiento_articulo _nuevoEncabezado = this._ctrlMovArt.CrearEncabezado();
                        inv_movimiento_articulo_detalle _nuevoMovimiento = this._ctrlMovArt.CrearMov();

                        _nuevoEncabezado.mar_descripcion_dsc = "Salida";
                        _nuevoEncabezado.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Salida); 
                        _nuevoEncabezado.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                        _nuevoEncabezado.mar_fecha_hora_tmp = DateTime.Now;
                        _nuevoEncabezado.mar_bodega_origen_idt = bodOrigen.Id;
                        _nuevoEncabezado.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                        _nuevoEncabezado.ctm_id_idt = null;
                        
                        // A remainder between 0 and 1 is still added as that fraction, and this
                        // branch never refuses an add.
                        if (CantDisp < 1 )
                        {
                            _nuevoMovimiento.mad_cantidad_ctd = CantDisp;
                        }
                        else
                        {
                            _nuevoMovimiento.mad_cantidad_ctd = 1;
                        }

                        _nuevoMovimiento.mad_cantidad_inicial_ctd = ArticuloSeleccionado.sab_cantidad_stock_ctd;
                        _nuevoMovimiento.art_id_idt = ArticuloSeleccionado.art_id_idt;
                        _nuevoMovimiento.inv_movimiento_articulo = _nuevoEncabezado;
                        _nuevoMovimiento.inv_articulo = ArticuloSeleccionado.inv_articulo;

                        listaArtMov.Add(_nuevoMovimiento);

                        invmovimientoarticulodetalleBindingSource.DataSource = null;
                        invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    }
                    else
                    {
                        if (this.ArtExistente(id))
                        {
                            inv_movimiento_articulo_detalle det = listaArtMov.Where(p => p.art_id_idt == id).FirstOrDefault();

                            if (CantDisp < 1) 
                            { 
                                det.mad_cantidad_ctd = det.mad_cantidad_ctd + CantDisp;
                            }
                            else
                            {
                                det.mad_cantidad_ctd = det.mad_cantidad_ctd + 1; 
                            }

                            invmovimientoarticulodetalleBindingSource.DataSource = null;
                            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                        }
                        else
                        {
                            inv_movimiento_articulo_detalle Encabezado = listaArtMov.Select(e => e).FirstOrDefault(); // obtiene el movimiento existente

                            inv_movimiento_articulo_detalle _nuevoMovimiento = this._ctrlMovArt.CrearMov();

                            if (CantDisp < 1)
                            {
                                _nuevoMovimiento.mad_cantidad_ctd = CantDisp;
                            }
                            else
                            {
                                _nuevoMovimiento.mad_cantidad_ctd =  1;
                            }

                            _nuevoMovimiento.mad_cantidad_inicial_ctd = ArticuloSeleccionado.sab_cantidad_stock_ctd;
                            _nuevoMovimiento.art_id_idt = ArticuloSeleccionado.art_id_idt;
                            _nuevoMovimiento.inv_movimiento_articulo = Encabezado.inv_movimiento_articulo;
                            _nuevoMovimiento.inv_articulo = ArticuloSeleccionado.inv_articulo;
                                
                            listaArtMov.Add(_nuevoMovimiento);

                            invmovimientoarticulodetalleBindingSource.DataSource = null;
                            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                        }
                    }
                }
            }
        } 

        /// <summary>     
        /// BUSQUEDAARTCODIGO
        /// </summary>        
        /// <param name="idArt" >Articulo seleccionado</param>
        private void AgregarSalidaArt(BusquedaArticulosSerieCantidad idArt)
        {
            // Adds an outbound line using the quantity typed in spnCantidad instead of a single
            // unit. A null argument or an empty Id returns without any message.
            if (idArt == null || idArt.Id == Guid.Empty)
            {
                return;
            }

            Bodega bodOrigen = lstBodOrigen.SelectedItem as Bodega;

            if (bodOrigen == null)
            {
                new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._invMsjAlertRequiereBodOrigMovBod,
                            FrmDialogo.ImagenDialogo.Alerta,
                            FrmDialogo.BotonDialogo.Aceptar);

                // Re-enabled for the same reason as in the Guid overload: the click handler
                // disables these controls before calling.
                this.srhBodOrigen.Enabled = true;
                this.lstBodOrigen.Enabled = true;
            }
            else
            {
                // Both lookups use idArt.Id with the same warehouse, so ArticuloSeleccionado and
                // ArtStock describe the same stock record; ArtStock provides the on-hand quantity.
                inv_stock_articulo_bodega ArticuloSeleccionado = this._ctrlMovArt.Existencia(idArt.Id, bodOrigen.Id); 

                inv_stock_articulo_bodega ArtStock = this._ctrlMovArt.Existencia(idArt.Id, bodOrigen.Id); 
            
                List<decimal> mov = listaArtMov.Where(p => p.art_id_idt == ArticuloSeleccionado.art_id_idt).Select(p => p.mad_cantidad_ctd).ToList();
            
                decimal cantMov = 0;
            
                foreach (var item in mov)
                { cantMov += item; }

                // Example: 10 on hand and 7 already queued leaves CantDisp = 3.
                decimal CantDisp = ArtStock.sab_cantidad_stock_ctd - cantMov;

                // The spinner value is read once here and used by every path below, except the
                // merge with stock checking off, which reads the spinner again.
                decimal cantCapturada = spnCantidad.Value;

                if (Configuracion.Core.Configuracion.Instancia(false).Facturacion.VerificaExistencias)
                {
                    // The whole captured quantity must fit in what remains. With CantDisp = 3,
                    // capturing 3 passes, but capturing 4 is refused with an error and nothing
                    // changes.
                    if (CantDisp < cantCapturada)
                    {
                        new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjError,
                            StringFormsUtil._invMsjErrorNoStockDispMovBod,
                            FrmDialogo.ImagenDialogo.Error,
                            FrmDialogo.BotonDialogo.Aceptar);

                        return;
                    } 

                    inv_movimiento_articulo _nuevoEncabezado;
                    inv_movimiento_articulo_detalle _nuevoMovimiento;

                    // As in the Guid overload, the first line creates the shared header that
                    // records the origin warehouse, user, store and time.
                    if (listaArtMov.Count == 0)
                    {
                        _nuevoEncabezado = this._ctrlMovArt.CrearEncabezado();
                        _nuevoMovimiento = this._ctrlMovArt.CrearMov();

                        _nuevoEncabezado.mar_descripcion_dsc = "Salida";
                        _nuevoEncabezado.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Salida);
                        _nuevoEncabezado.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                        _nuevoEncabezado.mar_fecha_hora_tmp = DateTime.Now;
                        _nuevoEncabezado.mar_bodega_origen_idt = bodOrigen.Id;
                        _nuevoEncabezado.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                        _nuevoEncabezado.ctm_id_idt = null;

                        _nuevoMovimiento.mad_cantidad_ctd = cantCapturada;       
                        _nuevoMovimiento.mad_cantidad_inicial_ctd = ArticuloSeleccionado.sab_cantidad_stock_ctd;
                        _nuevoMovimiento.art_id_idt = ArticuloSeleccionado.art_id_idt;
                        _nuevoMovimiento.inv_movimiento_articulo = _nuevoEncabezado;
                        _nuevoMovimiento.inv_articulo = ArticuloSeleccionado.inv_articulo;
                        
                        listaArtMov.Add(_nuevoMovimiento);

                        invmovimientoarticulodetalleBindingSource.DataSource = null;
                        invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    }
                    else
                    {
                        // An existing line for the article is increased by the captured amount
                        // rather than duplicated.
                        if (this.ArtExistente(idArt.Id))
                        {
                            var det = listaArtMov.Where(p => p.art_id_idt == idArt.Id).FirstOrDefault();
                           
                            det.mad_cantidad_ctd = det.mad_cantidad_ctd + cantCapturada; 

                            invmovimientoarticulodetalleBindingSource.DataSource = null;
                            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                        }
                        else
                        {
                            inv_movimiento_articulo_detalle Encabezado = listaArtMov.Select(e => e).FirstOrDefault(); // obtiene el movimiento existente

                            // The new line is attached to the header of the first queued line, so
                            // all lines stay on one movement.
                            _nuevoMovimiento = this._ctrlMovArt.CrearMov();
                            _nuevoMovimiento.mad_cantidad_ctd = cantCapturada ; 
                            _nuevoMovimiento.mad_cantidad_inicial_ctd = ArticuloSeleccionado.sab_cantidad_stock_ctd;
                            _nuevoMovimiento.art_id_idt = ArticuloSeleccionado.art_id_idt;
                            _nuevoMovimiento.inv_movimiento_articulo = Encabezado.inv_movimiento_articulo;
                            _nuevoMovimiento.inv_articulo = ArticuloSeleccionado.inv_articulo;
                                
                            listaArtMov.Add(_nuevoMovimiento);

                            invmovimientoarticulodetalleBindingSource.DataSource = null;
                            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                        }
                    }
                }
                else
                { 
                    // With stock checking off, the captured quantity is added without comparing it
                    // to CantDisp, so a line can exceed the stock on hand.
                    if (listaArtMov.Count == 0)
                    {
                        inv_movimiento_articulo _nuevoEncabezado = this._ctrlMovArt.CrearEncabezado();
                        inv_movimiento_articulo_detalle _nuevoMovimiento = this._ctrlMovArt.CrearMov();

                        _nuevoEncabezado.mar_descripcion_dsc = "Salida";
                        _nuevoEncabezado.tma_id_idt = TipoMovimiento.obtieneIdTipoMovimiento(TiposMovimiento.Salida); 
                        _nuevoEncabezado.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;
                        _nuevoEncabezado.mar_fecha_hora_tmp = DateTime.Now;
                        _nuevoEncabezado.mar_bodega_origen_idt = bodOrigen.Id;
                        _nuevoEncabezado.tda_id_idt = GestorUsuarios.UsuarioLogeado.tienda.Id;
                        _nuevoEncabezado.ctm_id_idt = null;

                        _nuevoMovimiento.mad_cantidad_ctd = cantCapturada; 
                        _nuevoMovimiento.mad_cantidad_inicial_ctd = ArticuloSeleccionado.sab_cantidad_stock_ctd;
                        _nuevoMovimiento.art_id_idt = ArticuloSeleccionado.art_id_idt;
                        _nuevoMovimiento.inv_movimiento_articulo = _nuevoEncabezado;
                        _nuevoMovimiento.inv_articulo = ArticuloSeleccionado.inv_articulo;
                        
                        listaArtMov.Add(_nuevoMovimiento);

                        invmovimientoarticulodetalleBindingSource.DataSource = null;
                        invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                    }
                    else
                    {
                        if (this.ArtExistente(idArt.Id))
                        {
                            var det = listaArtMov.Where(p => p.art_id_idt == idArt.Id).FirstOrDefault();
                           
                            // This reads the spinner again. It holds the same value as cantCapturada.
                            det.mad_cantidad_ctd = det.mad_cantidad_ctd + spnCantidad.Value; 

                            invmovimientoarticulodetalleBindingSource.DataSource = null;
                            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                        }
                        else
                        { 
                            var enca = listaArtMov.Select(e => e).FirstOrDefault(); // obtiene el movimiento existente

                            inv_movimiento_articulo_detalle _nuevoMovimiento = this._ctrlMovArt.CrearMov();
                            _nuevoMovimiento.mad_cantidad_ctd = cantCapturada; 
                            _nuevoMovimiento.mad_cantidad_inicial_ctd = ArticuloSeleccionado.sab_cantidad_stock_ctd;
                            _nuevoMovimiento.art_id_idt = ArticuloSeleccionado.art_id_idt;
                            _nuevoMovimiento.inv_movimiento_articulo = enca.inv_movimiento_articulo;
                            _nuevoMovimiento.inv_articulo = ArticuloSeleccionado.inv_articulo;
                                
                            listaArtMov.Add(_nuevoMovimiento);

                            invmovimientoarticulodetalleBindingSource.DataSource = null;
                            invmovimientoarticulodetalleBindingSource.DataSource = listaArtMov;
                        }
                    }
                }
            }
        }  

        /// <summary>
        /// Routes the selected article by form mode. Transfers between warehouses need different
        /// origin and destination warehouses, and outbound movements go to AgregarSalidaArt; any
        /// other IdForm does nothing.
        /// </summary>
        private void btnAgregarArt_Click(object sender, EventArgs e)
        {
            if (IdForm == TiposMovimiento.MovimientoBodegas)
            {
                Bodega bodOrigen = lstBodOrigen.SelectedItem as Bodega;
                Bodega bodDestino = lstBodDestino.SelectedItem as Bodega; 
                
                // Comparar par ala insersión de bodegas diferentes 
                if (bodOrigen == bodDestino)
                { 
                    new FrmDialogo().Show(
                            StringFormsUtil._genTitMsjCYLERIX,
                            StringFormsUtil._invMsjInfoDestinoOrigen,
                            FrmDialogo.ImagenDialogo.Informacion,
                            FrmDialogo.BotonDialogo.Aceptar);
                    return;
                }

                // The origin controls are locked once lines start, because each header carries the
                // origin warehouse chosen for the first line; LimpiarMovimientos unlocks them.
                this.srhBodOrigen.Enabled = false;
                this.lstBodOrigen.Enabled = false;
                this.AgregarArtBod(this._ArticuloSeleccionado);
            }
            else if (IdForm == TiposMovimiento.Salida)
            {  
                // Locked before the call; AgregarSalidaArt unlocks them again if no origin
                // warehouse is selected.
                this.srhBodOrigen.Enabled = false;
                this.lstBodOrigen.Enabled = false;
                this.AgregarSalidaArt(this._ArticuloSeleccionado);
            }
        }

        /// <summary>
        /// Stores the chosen article as the form's selection and moves focus to the quantity
        /// spinner with its text selected, so typing replaces the value. Returns true even for a
        /// null article, and false only if an exception is thrown.
        /// </summary>
        private bool AgregarMovimientoEntreBodegas(BusquedaArticulosSerieCantidad articulo)
        {
            try
            {
                this._ArticuloSeleccionado = articulo;

                if (this._ArticuloSeleccionado != null)
                {
                    this.srhInvOrigen.Text = articulo.Nombre;
                    this.spnCantidad.Focus();
                    this.spnCantidad.SelectAll();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        private void btnAgregarEntrada_Click(object sender, EventArgs e)
        {
                
        }
        
        /// <summary>
        /// Counts the required controls for which ValidacionUtil.ResaltaControlRequerido returns
        /// false; zero means all passed. There is no early exit, so each control is evaluated on
        /// every call.
        /// </summary>
        private int AsignaCamposRequeridos()
        {
            int i = 0;
            foreach (Control obj in this._ctrlRequerido)
            {
                if (!ValidacionUtil.ResaltaControlRequerido(obj))
                {
                    i++;
                }
            }
            return i;
        } 
         
        /// <summary>
        /// Resets the form to an empty movement. The controller's DetachAll runs, the queued lines
        /// are removed, the grid is rebound to the empty list, and the origin controls are unlocked
        /// so a new warehouse can be chosen.
        /// </summary>
        private void LimpiarMovimientos()
        {
            try
            {
                this._ctrlMovArt.DetachAll();
                this.listaArtMov.Clear();
                FormularioEntrada(false);

                this.invmovimientoarticulodetalleBindingSource.DataSource = null;
                this.invmovimientoarticulodetalleBindingSource.DataSource = this.listaArtMov;

                this.lstBodOrigen.Enabled = true;
                this.srhBodOrigen.Enabled = true;
            }
            catch (Exception ex)
            {
                throw ex; 
            }
        } 

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            // Clearing happens only after the user confirms with Yes; it discards the queued lines
            // and resets the search filters.
            if (new FrmDialogo().Show(
                StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._invMsjInfoConfirmaRefrescar,
                FrmDialogo.ImagenDialogo.Pregunta,
                FrmDialogo.BotonDialogo.YesNo) == DialogResult.Yes)
            {
                this.LimpiarMovimientos();
                this.limpiarFiltros();
            }
        } 

        /// <summary>
        /// Saves the queued movement. GuardarSeries and _ctrlMovArt.Guardar run together on a
        /// thread-pool task, in that order, so serials are attached to the headers before the save.
        /// The code after the await resumes on the UI thread, where it shows the dialog and updates
        /// controls.
        /// </summary>
        async Task GuardarMovimientos()
        {
            // Set inside the task through the closure and read only after the await completes.
            bool resultado = false;

            // Guardamos en segundo plano los registros capturados
            await Task.Run(() =>
            {
                this.GuardarSeries();
                resultado = this._ctrlMovArt.Guardar();
            }); 
           
            // On a false result nothing is shown and the queued lines stay in place; an exception
            // thrown inside the task surfaces at the await.
            if (resultado)
            {
                new FrmDialogo().Show(
                StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._invMsjInfoMovGuardadoCorrectMovBod,
                FrmDialogo.ImagenDialogo.Informacion,
                FrmDialogo.BotonDialogo.Aceptar); 
                // Runs while listaArtMov still holds the saved lines, before LimpiarMovimientos
                // empties it.
                this.ObtieneDatosReporte();
                this.LimpiarMovimientos();
                txtDescripcion.Text = string.Empty;
            }
        }

        /// <summary>
        /// For each line in the grid, finds the first CargaSerie in SeriesAsignadas whose Articulo
        /// is the line's article object. It creates one serial record plus one movement-serial link
        /// for each captured string. Both are added to the line's header collections, so they go
        /// out with the header when it is saved.
        /// </summary>
        private void GuardarSeries()
        {
            foreach (inv_movimiento_articulo_detalle mov in this.invmovimientoarticulodetalleBindingSource.List.Cast<inv_movimiento_articulo_detalle>())
            {
                CargaSerie cargaSerie = SeriesAsignadas.Where(s => s.Articulo == mov.inv_articulo).FirstOrDefault();
                if (cargaSerie != null)
                {
                    foreach (StringValue values in cargaSerie.Series)
                    {
                        inv_serie_articulo serie = new inv_serie_articulo();
                        serie.art_id_idt = cargaSerie.Articulo.art_id_idt;
                        // The serial is placed in the header's destination warehouse; .Value
                        // throws InvalidOperationException if that nullable id has no value.
                        serie.bod_id_idt = mov.inv_movimiento_articulo.mar_bodega_destino_idt.Value;
                        serie.ser_numero_serie_nbr = values.Valor;
                        // New serials start with the sold flag at 0, and each link starts with its
                        // cancelled flag at 0.
                        serie.ser_serie_vendida_boo = 0;
                        serie.inv_movimiento_articulo = mov.inv_movimiento_articulo;

                        inv_movimiento_serie movserie = new inv_movimiento_serie();
                        movserie.inv_movimiento_articulo = mov.inv_movimiento_articulo;
                        movserie.inv_serie_articulo = serie;
                        movserie.msr_anulado_boo = 0;

                        mov.inv_movimiento_articulo.inv_serie_articulo.Add(serie);
                        mov.inv_movimiento_articulo.inv_movimiento_serie.Add(movserie);
                    }
                }
            }
        }
    }
}
