/*
 * Lets the user pick serial numbers for one invoice detail line, either from unsold serials of the
 * same article and warehouse or by typing new ones. The constructor copies the detail's assigned
 * serials into a working list, loads the available grid and the assigned grid, and computes how
 * many serials are still required. The add, unlink and new-serial actions move items between the
 * working, available and assigned lists, and then recompute the counts. Aceptar writes the working
 * list back to the detail. Cancelar leaves the detail's list as it was and resets the EnDetalle
 * flags.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Windows.Forms;
using System.Linq;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Properties;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmSeries : DevExpress.XtraEditors.XtraForm
    {
        CYLERIXEntities _conexion;
        fac_temporal_factura_detalle _detalle;
        /// <summary>
        /// Target serial count, taken from the explicit quantity argument when one is given,
        /// otherwise from the detail's CantidadSeriesRequeridas.
        /// </summary>
        private decimal cantidadSeriesReal;
        /// <summary>
        /// Same list object as _detalle.SeriesAsignadas, so it reflects the detail's state as it
        /// was when the dialog opened.
        /// </summary>
        private List<inv_serie_articulo> listadoOriginal;
        /// <summary>
        /// Working copy that every add and remove edits; it reaches the detail only through
        /// btnAceptar_Click.
        /// </summary>
        private List<inv_serie_articulo> listadoNuevo;
        private List<inv_serie_articulo> listadoDisponible;
        /// <summary>
        /// Subset of listadoNuevo shown in the assigned grid; both lists must be updated together.
        /// </summary>
        private List<inv_serie_articulo> listadoAsignadas;
        /// <summary>
        /// Serials already used on other invoices, checked by SerieRepetida so a typed serial
        /// cannot be reused for the same article.
        /// </summary>
        private List<inv_serie_articulo> listadoSeriesEnfaturas;
        private bool _permisoAgregarSeries;
        /// <summary>
        /// Serials still missing, recomputed by ActualizarCantidades; zero or less blocks further
        /// additions.
        /// </summary>
        private decimal cantidadRequerida;
        /// <summary>
        /// True when the serials belong to a component of a composed article, which changes how the
        /// required quantity is derived.
        /// </summary>
        private bool Composicion = false;
        /// <summary>
        /// Prefers the explicitly supplied article; falls back to the detail's article when none
        /// was passed or its id is empty.
        /// </summary>
        public Guid IdArticulo
        {
            get
            {
                if (Articulo!=null && Articulo.art_id_idt!= Guid.Empty)
                {
                    return Articulo.art_id_idt;
                }
                return _detalle.inv_articulo.art_id_idt;
            }
        }

        public inv_articulo Articulo { get; set; }

        /// <summary>
        /// Passes no article and no quantity, so the header and IdArticulo use the detail's article
        /// and the count comes from CantidadSeriesRequeridas.
        /// </summary>
        public FrmSeries(CYLERIXEntities conexion,  fac_temporal_factura_detalle detalleArticulo, List<inv_serie_articulo> seriesEnOtrasFacturas):this(conexion, detalleArticulo, seriesEnOtrasFacturas, null, null)
        {

         
        }
        public FrmSeries(CYLERIXEntities conexion, fac_temporal_factura_detalle detalleArticulo, List<inv_serie_articulo> seriesEnOtrasFacturas,inv_articulo articulo,decimal? cantidadRequerida,  bool composicion = false)
        {
            this.Articulo = articulo;
            this.Composicion = composicion;
            InitializeComponent();
            CargarTextoControles();
            _permisoAgregarSeries = GestorUsuarios.UsuarioLogeado.AgregarSeries();
            ValidacionUtil.PintarLineas(grdSeriesAsignadas);
            ValidacionUtil.PintarLineas(grdSeriesDisponibles);
            _conexion = conexion;
            _detalle = detalleArticulo;
            listadoSeriesEnfaturas = seriesEnOtrasFacturas;

            // Guarantees a list exists so the Where and AddRange calls below cannot hit null.
            if (_detalle.SeriesAsignadas == null)
            {
                _detalle.SeriesAsignadas = new List<inv_serie_articulo>();
            }

            listadoOriginal = _detalle.SeriesAsignadas;


            // Adding a count to a null decimal? yields null, so this test only checks whether
            // cantidadRequerida was supplied: 3 gives 3, null gives the detail's required count.
            this.cantidadSeriesReal = (listadoOriginal.Where(s => this.IdArticulo != Guid.Empty ? this.IdArticulo == s.art_id_idt : true).Count() + cantidadRequerida) != null
                ? Convert.ToDecimal(cantidadRequerida)
                : _detalle.CantidadSeriesRequeridas;


            // A separate list, so edits made in the dialog do not reach the detail until Aceptar.
            listadoNuevo = new List<inv_serie_articulo>();
            listadoNuevo.AddRange(listadoOriginal);

            CargarCabeceraFormulario(_detalle);
            // Must run after listadoNuevo is filled, because it excludes serials already in it;
            // ActualizarCantidades must run last because it reads the assigned binding count.
            CargarSeriesDisponibles();
            CargarSeriesAsignadas();
            ActualizarCantidades();
        }

        private void CargarTextoControles()
        {
            Text = StringFormsUtil._facSeriesTitulo;
            edtNuevaSerie.ToolTip = StringFormsUtil._facSeriesTTSerie;
            btnAgregarNuevaSerie.ToolTip = StringFormsUtil._facSeriesTTAgregarSerie;
            lblSeriesCargadas.Text = StringFormsUtil._facSerieslblSeriesCargadas;
            lblSeriesRequeridas.Text = StringFormsUtil._facSerieslblSeriesRequeridas;
            lblCodigoArticulo.ToolTip = StringFormsUtil._facSeriesTTCodigoProducto;
            lblNombreArticulo.ToolTip = StringFormsUtil._facSeriesTTNombreProducto;
            lblCantidadRequerida.ToolTip = StringFormsUtil._facSeriesTTCantidadSeriesRequeridas;
            lblCantidadCargada.ToolTip = StringFormsUtil._facSeriesTTCantidadSeriesCargadas;
            grdcolSeriesDisponibles.ToolTip = StringFormsUtil._facSeriesTTSeriesDisponibles;
            grdcolSeriesAsignadas.ToolTip = StringFormsUtil._facSeriesTTSerieAsignadas;
            btnAceptar.ToolTip = StringFormsUtil._facSeriesTTAceptar;
            btnCancelar.ToolTip = StringFormsUtil._facSeriesTTCancelar;
            edtNuevaSerie.Properties.MaxLength = 40;
        }

        private void CargarSeriesAsignadas()
        {
            // With an empty article id the filter lets every serial through.
            listadoAsignadas = listadoNuevo.Where(s => this.IdArticulo != Guid.Empty ? this.IdArticulo == s.art_id_idt : true).ToList();
            bsSeriesAsignadas.DataSource = listadoAsignadas;
        }

        private void CargarSeriesDisponibles()
        {
            List<Guid> idSeries = listadoNuevo.Select(s => s.ser_id_idt).ToList();
             // Loads unsold serials (flag 0) of this article in the detail's warehouse from the
             // database.
             listadoDisponible = _conexion.inv_serie_articulo.Where(s => s.art_id_idt == this.IdArticulo && s.bod_id_idt == _detalle.bod_id_idt && s.ser_serie_vendida_boo == 0).ToList();
            // Done in memory after ToList, dropping serials already in the working list by id and
            // any already flagged as placed on a detail.
            listadoDisponible = listadoDisponible.Where(s => !idSeries.Contains(s.ser_id_idt) && s.EnDetalle != true).ToList();
            bsSeriesDisponibles.DataSource = listadoDisponible;
        }



        /// <summary>
        /// Also enables or disables the add controls and the dialog buttons, so it is called after
        /// every list change.
        /// </summary>
        private void ActualizarCantidades()
        {
            decimal cantidadRequeridaComposicion = 0;
            // For a component, the required quantity is the component's per-unit quantity times
            // the detail quantity, e.g. 2 per kit × 3 kits = 6.
            if (Composicion)
                cantidadRequeridaComposicion = _conexion.inv_compuesto_detalle.Include(c => c.inv_articulo1).Where(x => x.sku_id_parte_compuesto_idt == Articulo.art_id_idt && x.sku_id_compuesto_idt == _detalle.art_id_idt).FirstOrDefault().cdt_cantidad_ctd * _detalle.tfd_cantidad_ctd;
            else
                cantidadRequeridaComposicion = _detalle.tfd_cantidad_ctd;

            lblCantidadCargada.Text = bsSeriesAsignadas.Count.ToString().ToMaskedCantString("");
            // Example: target 5 with 2 loaded leaves 3; with 5 loaded the first branch gives 0, so
            // the quantity becomes detail quantity 5 minus 5 assigned = 0.
            cantidadRequerida = (cantidadSeriesReal - Convert.ToDecimal(lblCantidadCargada.Text)) <= decimal.Zero
                ? cantidadRequeridaComposicion - bsSeriesAsignadas.Count
                : cantidadSeriesReal - Convert.ToDecimal(lblCantidadCargada.Text);

            lblCantidadRequerida.Text = cantidadRequerida.ToString().ToMaskedCantString("");

            grdcolAgregarSerie.OptionsColumn.AllowEdit = (cantidadRequerida > decimal.Zero);
            btnAgregarNuevaSerie.Enabled = (cantidadRequerida > decimal.Zero) && _permisoAgregarSeries;
            grdcolAgregarSerie.OptionsColumn.ReadOnly = (cantidadRequerida <= decimal.Zero);
            // Both buttons stay disabled while more serials are assigned than required, i.e. while
            // the remaining count is negative.
            btnAceptar.Enabled = btnCancelar.Enabled = (cantidadRequerida >= decimal.Zero);
        }

        private void CargarCabeceraFormulario(fac_temporal_factura_detalle detalleArticulo)
        {

            // For a detail that has a parent detail, the parent's code is shown and the name reads
            // "child de parent".
            string codigoArticulo = Articulo != null
                ? Articulo.art_sku_cod
                : detalleArticulo.fac_temporal_factura_detalle2 != null
                    ? detalleArticulo.fac_temporal_factura_detalle2.inv_articulo.art_sku_cod
                    : detalleArticulo.inv_articulo.art_sku_cod;

            string nombreArticulo = Articulo != null
                ? Articulo.art_nombre_nbr + " de " + detalleArticulo.inv_articulo.art_nombre_nbr
                : detalleArticulo.fac_temporal_factura_detalle2 != null
                    ? detalleArticulo.inv_articulo.art_nombre_nbr + " de " + detalleArticulo.fac_temporal_factura_detalle2.inv_articulo.art_nombre_nbr
                    : detalleArticulo.inv_articulo.art_nombre_nbr;


            lblCodigoArticulo.Text = codigoArticulo;
            lblNombreArticulo.Text = nombreArticulo;
        }

        private void IncluirSerieSeleccionada(inv_serie_articulo serieSeleccionada)
        {
            // Ignores the request once no more serials are required, and also when the grid had no
            // current row.
            if (cantidadRequerida <= decimal.Zero)
            {
                return;
            }
            if (serieSeleccionada == null)
            {
                return;
            }
            // Marks the serial as placed so CargarSeriesDisponibles skips it when the list is
            // reloaded.
            serieSeleccionada.EnDetalle = true;
            listadoDisponible.Remove(serieSeleccionada);
            listadoNuevo.Add(serieSeleccionada);
            listadoAsignadas.Add(serieSeleccionada);
            RefrescarBindingSources();
        }

        private void RefrescarBindingSources()
        {
            bsSeriesAsignadas.ResetBindings(false);
            // Reapplies the typed filter so the available grid keeps matching the edit box after
            // the list changes.
            FiltrarSeriesDisponibles(edtNuevaSerie.Text);
            bsSeriesDisponibles.ResetBindings(false);
        }

        private void ExcluirSerieSeleccionada()
        {
            // Acts on the assigned grid's current row; does nothing if the grid is empty.
            inv_serie_articulo serieSeleccionada = bsSeriesAsignadas.Current as inv_serie_articulo;

            if (serieSeleccionada == null)
            {
                return;
            }

            serieSeleccionada.EnDetalle = false;
            listadoNuevo.Remove(serieSeleccionada);
            listadoAsignadas.Remove(serieSeleccionada);
            // Returns the serial to the available list, unflagged, so it can be picked again.
            listadoDisponible.Add(serieSeleccionada);
            RefrescarBindingSources();
        }

        private void RegistrarNuevaSerie()
        {
            // Creating serials needs the user permission and a positive remaining count.
            if (!_permisoAgregarSeries || (cantidadRequerida <= decimal.Zero))
            {
                return;
            }

            string nuevaSerie = this.edtNuevaSerie.Text;
            nuevaSerie = nuevaSerie.Trim();

            if (nuevaSerie.Length <= 0)
            {
                return;
            }
            // Rejects the serial with an error dialog instead of adding a duplicate.
            if (SerieRepetida(nuevaSerie))
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._comSerMsjSerieAsiganda,
                             FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.AceptarCancelar);
                return;
            }


            // Builds the serial only in memory, bound to the current article and the detail's
            // warehouse and already flagged as placed.
            inv_serie_articulo serienueva = new inv_serie_articulo ()
                                                { 
                                                    art_id_idt = this.IdArticulo,
                                                    bod_id_idt = _detalle.bod_id_idt,
                                                    EnDetalle = true, 
                                                    ser_numero_serie_nbr = nuevaSerie                                                   
                                                };
            listadoNuevo.Add(serienueva);
            listadoAsignadas.Add(serienueva);
            this.edtNuevaSerie.Text = string.Empty;
            this.RefrescarBindingSources();

        }

        /// <summary>
        /// Checks the available list, the working list, other invoices and the database for the
        /// same article, in that order. The in-memory checks use exact Equals, so "ab1" does not
        /// match "AB1".
        /// </summary>
        private bool SerieRepetida(string serie)
        {
            if (listadoDisponible.Where(s => s.ser_numero_serie_nbr.Equals(serie)).FirstOrDefault() != null)
            {
                return true;
            }
            if (listadoNuevo.Where(s => s.ser_numero_serie_nbr.Equals(serie)).FirstOrDefault() != null)
            {
                return true;
            }
            if (listadoSeriesEnfaturas.Where(s => s.ser_numero_serie_nbr.Equals(serie) && s.art_id_idt == this.IdArticulo).FirstOrDefault() != null)
            {
                return true;
            }
            var seriesEnDB = _conexion.inv_serie_articulo.Where(s => s.ser_numero_serie_nbr.Equals(serie) && s.art_id_idt == this.IdArticulo).FirstOrDefault();

            if (seriesEnDB != null)
            {
                return true;
            }


            return false;
        }

        /// <summary>
        /// The detail's list is never replaced here, so it keeps its previous serials.
        /// </summary>
        private void btnCancelar_Click(System.Object sender, System.EventArgs e)
        {
            // Cancel clears EnDetalle on serials added in this dialog and restores it on the ones
            // that were assigned before the dialog opened.
            listadoNuevo.Where(s => !listadoOriginal.Contains(s)).ToList().ForEach(s => s.EnDetalle = false);
            listadoOriginal.ForEach(s => s.EnDetalle = true);

            DialogResult = DialogResult.Cancel;
            Close();

        }

        private void btnAgregarSerie_Click(object sender, EventArgs e)
        {
            // Takes the available grid's current row as the serial to add.
            inv_serie_articulo serieSeleccionada = bsSeriesDisponibles.Current as inv_serie_articulo;
            IncluirSerieSeleccionada(serieSeleccionada);
            ActualizarCantidades();
        }

        private void btnDesvincularSerie_Click(object sender, EventArgs e)
        {
            ExcluirSerieSeleccionada();
            ActualizarCantidades();
        }

        /// <summary>
        /// A typed serial that matches an available one is assigned instead of being created; only
        /// when there is no match does it go through RegistrarNuevaSerie.
        /// </summary>
        private void btnAgregarNuevaSerie_Click(object sender, EventArgs e)
        {

            if (!SeleccionaSerieLista())
            {
                RegistrarNuevaSerie();
               
                ActualizarCantidades();
                
            }
            else
            {
                // A matched serial was already assigned and its counts updated by
                // SeleccionaSerieLista, so only the edit box is cleared.
                this.edtNuevaSerie.Text = string.Empty;
                this.edtNuevaSerie.Focus();
            }
            
        }

        private bool SeleccionaSerieLista()
        {
            // Matches the whole text without regard to case, e.g. "ab1" selects "AB1"; partial
            // text does not match.
            var ListadoSerie = listadoDisponible.Where(s => s.ser_numero_serie_nbr.ToUpper().Equals(this.edtNuevaSerie.Text.ToUpper())).FirstOrDefault();
            if (ListadoSerie != null)
            {
                    IncluirSerieSeleccionada(ListadoSerie);
                    ActualizarCantidades();
                    return true;
            }
            else
            {
                // Without permission the caller's RegistrarNuevaSerie returns at once, so this
                // message is the only feedback the user gets.
                if (!_permisoAgregarSeries)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facSeriesMSjSerieNoEncontradaSinPermiso,
                                 FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.AceptarCancelar);
                }
            }

            return false;


        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Replaces the detail's list reference with the working list, so later changes to the
            // detail's list also change listadoNuevo.
            listadoOriginal = listadoNuevo;

            _detalle.SeriesAsignadas = listadoOriginal;

            DialogResult = DialogResult.OK;
            Close();
        }

        private void edtNuevaSerie_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter behaves like the add button; Down moves focus into the available grid.
            if (e.KeyData == Keys.Return)
            {
                btnAgregarNuevaSerie_Click(sender, e);
                return;
            }

            if (e.KeyData == Keys.Down)
            {
                grdctrlSeriesDisponibles.Focus();
                return;
            }
        }

        private void edtNuevaSerie_EditValueChanged(object sender, EventArgs e)
        {
            FiltrarSeriesDisponibles(edtNuevaSerie.Text);
        }

        private void FiltrarSeriesDisponibles(string serie)
        {
            if (serie != string.Empty)
            {
                // The filtered view is a snapshot of listadoDisponible and is rebuilt on each
                // refresh of the binding sources.
                bsSeriesDisponibles.DataSource = listadoDisponible.Where(s => s.ser_numero_serie_nbr.ToUpper().Contains(serie.ToUpper())).ToList();
                return;
            }
            // Empty text binds the live list itself rather than a copy.
            bsSeriesDisponibles.DataSource = listadoDisponible;
        }

        private void grdSeriesDisponibles_KeyUp(object sender, KeyEventArgs e)
        {
        }

        private void grdctrlSeriesAsignadas_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on the assigned grid unlinks the current serial.
            if (e.KeyData == Keys.Return)
            {
                btnDesvincularSerie_Click(sender, new EventArgs());
            }
        }

        private void grdctrlSeriesDisponibles_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter on the available grid adds the current serial.
            if (e.KeyData == Keys.Return)
            {
                btnAgregarSerie_Click(sender, new EventArgs());
            }
        }


    }
}
