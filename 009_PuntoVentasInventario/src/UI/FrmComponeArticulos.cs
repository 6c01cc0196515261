/*
 * Lets the user pick a warehouse and browse the articles stocked there that are composite with
 * reserved stock or are presentations. Moving an article adds it to a working list together with
 * the parts that sp_obtiene_und_art_comp returns, and the grid shows those parts as detail rows.
 * The user enters a quantity per row, which is checked against part stock when the row is
 * validated. On confirmation, sp_comp_art runs for each row. Two lists are shared by the handlers:
 * _ListaArtComponer feeds the lower grid, and _idsNoPermitidos hides moved articles and their
 * parts from the upper grid. The warehouse list is locked while rows are being assembled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmComponeArticulos : FormularioUsuarioAutenticado
    {

        /// <summary>
        /// The lower grid is bound to this same list instance, so each change to it must be
        /// followed by RefreshDataSource or RefreshData before the grid shows it.
        /// </summary>
        private List<ArtComponer> _ListaArtComponer = new List<ArtComponer>();
        /// <summary>
        /// Holds the ids of moved articles and of all their parts. CargaArticulos subtracts them
        /// from the available grid. The add loop in repositorybtnMover_Click keeps each id only
        /// once.
        /// </summary>
        private List<Guid> _idsNoPermitidos = new List<Guid>();
        /// <summary>
        /// Holds the largest whole quantity found by the last failed row validation. ValidateRow
        /// sets it and InvalidRowException shows it, in that order.
        /// </summary>
        private int PermitidoTotal;
        /// <summary>
        /// The SelectedValueChanged handler is detached while CargaBodegas binds the list, so
        /// binding does not reach CargaArticulos before the talla and color lookups are loaded. It
        /// is then reattached, so AsignaBodegaPrincipal's selection reloads the articles.
        /// </summary>
        public FrmComponeArticulos(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignaTextoControles();
            AsignaEstilos();
            this.lstBodega.SelectedValueChanged -= new System.EventHandler(this.lstBodega_SelectedValueChanged);
            CargaBodegas();
            this.lstBodega.SelectedValueChanged += new System.EventHandler(this.lstBodega_SelectedValueChanged);
            // Binds the grid directly to the list, replacing the designer's binding source.
            grdArtcomponer.DataSource = _ListaArtComponer;
            CargaTalla();
            CargaColor();
            AsignaBodegaPrincipal();
            CargaArticulos();
            // repositoryItemTxtCantidad is the editor for both CantidadRequerida columns, so the
            // decimal mask covers them.
            MascarasUtil.AplicaMascaraCantidadesDecimales(repositoryItemTxtCantidad);
        }

        /// <summary>
        /// Picks the warehouse marked principal (bus_principal_boo == 1) for the logged-in user in
        /// their current store. If none is marked, the list keeps its default selection.
        /// </summary>
        private void AsignaBodegaPrincipal()
        {
            seg_bodega_usuario controlaBodegaSeleccionada = new ControladorGenerico<seg_bodega_usuario>().GetFuenteDatos().Include("inv_bodega").Where(x => x.usr_id_idt == GestorUsuarios.UsuarioLogeado.Id && x.bus_principal_boo == 1 && x.tda_id_idt==GestorUsuarios.UsuarioLogeado.tienda.Id).FirstOrDefault();
            if (controlaBodegaSeleccionada != null)
            {
                // Looks the warehouse up in the list's own objects so SelectedItem matches by
                // reference. If it is inactive and not in the list, the current selection is kept.
                inv_bodega bodegaSeleccionada = (lstBodega.DataSource as List<inv_bodega>).Where(x => x.bod_id_idt == controlaBodegaSeleccionada.bod_id_idt).FirstOrDefault();
                if (bodegaSeleccionada != null)
                    lstBodega.SelectedItem = bodegaSeleccionada;
            }
        }

        private void AsignaEstilos()
        {
            ListaEstilo.EstiloLinea(lstBodega);
            ValidacionUtil.PintarLineas(gridViewArtcomponer);
            ValidacionUtil.PintarLineas(gridViewColor);
            ValidacionUtil.PintarLineas(gridViewCompuesto);
            ValidacionUtil.PintarLineas(gridViewPartesCompuesto);
            ValidacionUtil.PintarLineas(gridViewTalla);
        }

        private void AsignaTextoControles()
        {
            srhArticulo.Properties.NullValuePrompt = StringFormsUtil._invMAsrhArticuloNullvaluePrompt;
            srhBodega.Properties.NullValuePrompt = StringFormsUtil._invMAsrhBodegaNullvaluePrompt;
            colSku.Caption = StringFormsUtil._invMAcolSkuCaption;
            colDescripcion.Caption = StringFormsUtil._invMAcolDescripcionCaption;
            colMover.Caption = StringFormsUtil._invMAcolMoverCaption;
            gcdNombre.Caption = StringFormsUtil._invMAcolDescripcionCaption;
            gcdSku.Caption = StringFormsUtil._invMAcolSkuCaption;
            colEliminar.Caption = StringFormsUtil._invMAcolEliminarCaption;
            colCEsku.Caption = StringFormsUtil._invMAcolSkuCaption;
            colCEPadren.Caption = StringFormsUtil._invMAcolDescripcionCaption;
            colCERequiere.Caption = StringFormsUtil._invMAcolRequiere;
            colCEStock.Caption = StringFormsUtil._invMAcolStock;
            colCEPadreCant.Caption = StringFormsUtil._invMAcolCantidadContenida;
            lblColor.Text = StringFormsUtil._invMAchkColor;
            lblTalla.Text = StringFormsUtil._invMAchkTalla;
            srhBodega.ToolTip = StringFormsUtil._invMAsrhbodegaTooltip;
            lstBodega.ToolTip = StringFormsUtil._invMAlstBodegaTooltip;
            srhArticulo.ToolTip = StringFormsUtil._invMAsrharticulosTooltip;
            lkeTalla.ToolTip = StringFormsUtil._invMAchkTallaTooltip;
            lkeColor.ToolTip = StringFormsUtil._invMAchkColorTooltip;
            btnComponer.ToolTip = StringFormsUtil._invMAbtnComponerTooltip;
            btnAnular.ToolTip = StringFormsUtil._invbtnAnularTooltip;
            colEliminar.ToolTip = StringFormsUtil._invMsjColEliminarTooltipCompone;
            colMover.ToolTip = StringFormsUtil._invMsjColMoverTooltipCompone;
            colDescripcion.ToolTip = StringFormsUtil._invMsjColDescripcionTooltip;
            colSku.ToolTip = StringFormsUtil._invMsjColSkuTooltip;
            gcdSku.ToolTip = StringFormsUtil._invMsjColSkuTooltip;
            gcdNombre.ToolTip = StringFormsUtil._invMsjColDescripcionTooltip;
            lblTextArticulosDisponibles.Text = StringFormsUtil._invTextlblTextArticulosDisponibles;
            lblArticulosSeleccionados.Text = StringFormsUtil._invTextlblArticulosSeleccionados;
            btnComponer.Text = StringFormsUtil._genTextoBotonProcesar;
            btnAnular.Text = StringFormsUtil._genTextBtnCancelar;
        }

        /// <summary>
        /// Loads only active warehouses, sorted by description. The list holds inv_bodega objects,
        /// which is why other methods cast SelectedItem to that type.
        /// </summary>
        private void CargaBodegas()
        {
            List<inv_bodega> InvBodegatabla = new ControladorGenerico<inv_bodega>().GetFuenteDatos().Where(b => b.bod_estado_boo == 1).OrderBy(x => x.bod_descripcion_dsc).ToList();
            lstBodega.DataSource = InvBodegatabla;
        }
        private void CargaTalla()
        {
            // Adds two extra options to the lookup. Guid.Empty disables the talla filter. The
            // fixed all-ones Guid matches articles with no talla, and CargaArticulos compares
            // against the same literal.
            invtallaBindingSource.DataSource = new ControladorGenerico<inv_talla>().GetFuenteDatos().OrderBy(x => x.tll_nombre_nbr).ToList();
            GridLookUpUtil.AgregaOpcionNula<inv_talla>(lkeTalla, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            GridLookUpUtil.AgregaOpcionNula<inv_talla>(lkeTalla, StringFormsUtil._invMsjNingunoLke, new Guid("11111111-1111-1111-1111-111111111111"));
        }

        private void CargaColor()
        {
            // The same two extra options, with the same meanings, are added for color.
            invcolorBindingSource.DataSource = new ControladorGenerico<inv_color>().GetFuenteDatos().OrderBy(x => x.clr_nombre_nbr).ToList();
            GridLookUpUtil.AgregaOpcionNula<inv_color>(lkeColor, StringFormsUtil._invMsjTodosLke, Guid.Empty);
            GridLookUpUtil.AgregaOpcionNula<inv_color>(lkeColor, StringFormsUtil._invMsjNingunoLke, new Guid("11111111-1111-1111-1111-111111111111"));
        }
        /// <summary>
        /// Queries stock rows of the selected warehouse, filters them, sorts them by article name
        /// and projects them to their articles. Example: color Guid.Empty, talla set to the
        /// all-ones Guid and search "cam" keeps only articles with no talla whose name or SKU
        /// contains "CAM", compared in upper case.
        /// </summary>
        private void CargaArticulos()
        {
            Guid color = Guid.Empty;
            Guid talla = Guid.Empty;
            Guid bodega = Guid.Empty;
            // A null or empty EditValue leaves the filter at Guid.Empty, meaning any value is
            // accepted.
            if (lkeColor.EditValue != string.Empty && lkeColor.EditValue != null)
            {
                color = (Guid)lkeColor.EditValue;
            }
            if (lkeTalla.EditValue != string.Empty && lkeTalla.EditValue != null)
            {
                talla = (Guid)lkeTalla.EditValue;
            }
            // With no warehouses in the list, the grid is cleared instead of queried.
            if (lstBodega.ItemCount > 0)
            {
                bodega = (lstBodega.SelectedItem as inv_bodega).bod_id_idt;
                Guid ninguno = new Guid("11111111-1111-1111-1111-111111111111");
                List<inv_articulo> lista = new ControladorGenerico<inv_stock_articulo_bodega>().GetFuenteDatos().Include("inv_articulo").Include("inv_articulo.inv_talla").Include("inv_articulo.inv_color")
                    .Where(x => (x.inv_articulo.art_compuesto_boo == 1 && x.inv_articulo.art_compuesto_reserva_stock_boo == 1
                       || x.inv_articulo.art_presentacion_boo == 1)
                        && x.bod_id_idt == bodega
                        && (color != Guid.Empty ? color == ninguno ? (x.inv_articulo.inv_color == null) : x.inv_articulo.inv_color.clr_id_idt == color ? true : false : true)
                        && (talla != Guid.Empty ? talla == ninguno ? (x.inv_articulo.inv_talla == null) : x.inv_articulo.inv_talla.tll_id_idt == talla ? true : false : true)
                        && (srhArticulo.Text != string.Empty ? x.inv_articulo.art_nombre_nbr.ToUpper().Contains(srhArticulo.Text.ToUpper()) || x.inv_articulo.art_sku_cod.ToUpper().Contains(srhArticulo.Text.ToUpper()) ? true : false : true)
                        ).OrderBy(x => x.inv_articulo.art_nombre_nbr).Select(x => x.inv_articulo).ToList();
                // Exclusion is applied in memory after the query, so moved articles and their
                // parts disappear from the available grid.
                lista = lista.Where(x => !_idsNoPermitidos.Contains(x.art_id_idt)).ToList();
                invarticuloBindingSource.DataSource = lista;
            }
            else
            {
                invarticuloBindingSource.DataSource = null;
            }
        }
        private void FrmComponeArticulos_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlContenedor);
        }

        private void lstBodega_SelectedValueChanged(object sender, EventArgs e)
        {
            CargaArticulos();
        }

        /// <summary>
        /// Both lookups route their EditValueChanged event here, so changing either talla or color
        /// reloads the list.
        /// </summary>
        private void lkeColor_EditValueChanged(object sender, EventArgs e)
        {
            CargaArticulos();
        }

        /// <summary>
        /// Only Enter triggers the query, so typing does not hit the database on each keystroke.
        /// </summary>
        private void srhArticulo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                CargaArticulos();
            }
        }

        /// <summary>
        /// Builds a row from the focused available article, with its parts taken from the procedure
        /// for that article in the selected warehouse. The row is added only when the procedure
        /// returns at least one part. The return value tells the caller whether anything was added.
        /// </summary>
        private bool NuevoArtComponer()
        {
            inv_articulo artSeleccionado = gridViewCompuesto.GetFocusedRow() as inv_articulo;
            ArtComponer artComponer = new ArtComponer();
            artComponer.ArtNombre = artSeleccionado.art_nombre_nbr;
            artComponer.sku = artSeleccionado.art_sku_cod;
            artComponer.ArtId = artSeleccionado.art_id_idt;
            artComponer.Lista = new ControladorGenerico<sp_obtiene_und_art_comp_Result>().ConexionDB.sp_obtiene_und_art_comp(artSeleccionado.art_id_idt,(lstBodega.SelectedItem as inv_bodega).bod_id_idt).ToList();
            if (artComponer.Lista.Count != 0)
            {
                _ListaArtComponer.Add(artComponer);
                grdArtcomponer.RefreshDataSource();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when there is no focused row or the quantity is 0. Otherwise it returns
        /// false if any part is short. In either case, cantMaxima becomes the smallest floor(stock
        /// / quant) across the parts, which is the largest quantity the stock covers.
        /// </summary>
        private bool RevisaCantidadDisponible(out int? cantMaxima)
        {
            int cantMinima = 1;
            ArtComponer br = gridViewArtcomponer.GetFocusedRow() as ArtComponer;
            int? val = new int?();
            cantMaxima = null;
            if (br == null)
                return true;
            if (br.CantidadRequerida == 0)
                return true;
            int cantidadInsuficiente = 0;
            foreach (sp_obtiene_und_art_comp_Result art in br.Lista)
            {
                // Example: quantity 3 with a part of quant 2 and stock 5 needs 6. Since 5 / 6 < 1,
                // the part is short. A second part with quant 1 and stock 10 needs 3 and passes.
                decimal cantidadRequerida = Convert.ToDecimal(br.CantidadRequerida) * Convert.ToDecimal(art.quant);
                decimal? cantidadPersistida = art.stock;
                // A part with null stock has no stock record and is counted as short.
                if (cantidadPersistida == null || cantidadPersistida / cantidadRequerida < cantMinima)
                {
                    cantidadInsuficiente++;
                }

                // In the example, the parts give floor(5 / 2) = 2 and floor(10 / 1) = 10, so val
                // ends at 2. A null stock gives a null quotient, which Convert.ToDecimal turns
                // into 0.
                decimal canRespuesta = Math.Floor(Convert.ToDecimal( art.stock / art.quant));
                if (val == null)
                    val = (int)canRespuesta;
                else
                {
                    if (canRespuesta < val)
                        val = (int)canRespuesta;
                }
            }
            cantMaxima = val;
            if (cantidadInsuficiente != 0)
                return false;
            return true;

        }


        /// <summary>
        /// Locks the warehouse list before adding, so every row belongs to the one warehouse that
        /// btnComponer_Click reads. After a successful add, the exclusion set is rebuilt from all
        /// rows and the available grid is reloaded.
        /// </summary>
        private void repositorybtnMover_Click(object sender, EventArgs e)
        {
            lstBodega.Enabled = false;
            if (NuevoArtComponer())
            {
                foreach (ArtComponer item in _ListaArtComponer)
                {
                    foreach (sp_obtiene_und_art_comp_Result art in item.Lista)
                    {
                        if (!_idsNoPermitidos.Contains(art.idArt))
                        {
                            _idsNoPermitidos.Add(art.idArt);
                        }
                    }
                    if (!_idsNoPermitidos.Contains(item.ArtId))
                    {
                        _idsNoPermitidos.Add(item.ArtId);
                    }
                }
                CargaArticulos();
            }

        }

        /// <summary>
        /// Every master row uses "compuestoDe", the relation the designer registered for the parts
        /// detail view.
        /// </summary>
        private void gridViewArtcomponer_MasterRowGetRelationName(object sender, DevExpress.XtraGrid.Views.Grid.MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "compuestoDe";
        }

        /// <summary>
        /// On Yes, clears the rows and the exclusion set, refreshes the grid and unlocks the
        /// warehouse list.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            FrmDialogo dialogo = new FrmDialogo();
            DialogResult resultado = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.invMsjCompAnula, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.SiNo);
            if (resultado == DialogResult.Yes)
            {
                _idsNoPermitidos.Clear();
                _ListaArtComponer.Clear();
                grdArtcomponer.RefreshDataSource();
                lstBodega.Enabled = true;
            }

        }

        /// <summary>
        /// Marking the row invalid makes the grid raise InvalidRowException, which reads the
        /// PermitidoTotal set here.
        /// </summary>
        private void gridViewArtcomponer_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            int? cantMaxima = new int?(0);
            if (!RevisaCantidadDisponible(out cantMaxima))
            {
                PermitidoTotal = Convert.ToInt32(cantMaxima);
                e.Valid = false;
            }
            else
            {
                e.Valid = true;
            }
        }

        /// <summary>
        /// Removes the focused row's part ids and article id from the exclusion set. The warehouse
        /// list is unlocked only when the set becomes empty.
        /// </summary>
        private void EliminarMovimiento()
        {
            ArtComponer movimiento = gridViewArtcomponer.GetFocusedRow() as ArtComponer;
            foreach (sp_obtiene_und_art_comp_Result art in movimiento.Lista)
            {
                _idsNoPermitidos.Remove(art.idArt);
            }
            if (_idsNoPermitidos.Contains(movimiento.ArtId))
            {
                _idsNoPermitidos.Remove(movimiento.ArtId);
            }
            if (_idsNoPermitidos.Count == 0)
            {
                lstBodega.Enabled = true;
            }
            _ListaArtComponer.Remove(movimiento);
            grdArtcomponer.RefreshDataSource();
        }

        /// <summary>
        /// NoAction suppresses the grid's own error handling, so only this dialog appears, with the
        /// allowed maximum appended to the message.
        /// </summary>
        private void gridViewArtcomponer_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            FrmDialogo dialogo = new FrmDialogo();
            dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMAMsjAlertaCAntidadNoDisponible + PermitidoTotal, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// After confirmation, the available grid is reloaded so the removed ids can appear again.
        /// </summary>
        private void rpbtnEliminar_Click(object sender, EventArgs e)
        {
            FrmDialogo dialogo = new FrmDialogo();
            DialogResult resultado = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMAMsjPregEliminaArtDescompone, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.SiNo);
            if (resultado != DialogResult.Yes)
                return;
            EliminarMovimiento();
            CargaArticulos();
        }

        /// <summary>
        /// Calls sp_comp_art once per row whose quantity is greater than 0, passing the selected
        /// warehouse, user and store. Rows with quantity 0 are skipped. The success dialog,
        /// clearing of both lists and reload follow the loop.
        /// </summary>
        private void btnComponer_Click(object sender, EventArgs e)
        {
            FrmDialogo dialogo = new FrmDialogo();
            DialogResult resultado = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjConfirmaComposicionMovimientos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.SiNo);
            if (resultado != DialogResult.Yes)
                return;
            CYLERIXEntities pONEnUsoDatos = new ControladorGenerico<inv_articulo>().ConexionDB;
            foreach (ArtComponer art in _ListaArtComponer)
            {
                if (art.CantidadRequerida > 0)
                {
                    pONEnUsoDatos.sp_comp_art(art.ArtId, (lstBodega.SelectedItem as inv_bodega).bod_id_idt, art.CantidadRequerida, GestorUsuarios.UsuarioLogeado.Id, GestorUsuarios.UsuarioLogeado.tienda.Id);
                }
            }
            FrmDialogo dialogoFinal = new FrmDialogo();
            dialogoFinal.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjExitoComposicion);

            _ListaArtComponer.Clear();
            gridViewArtcomponer.RefreshData();
            _idsNoPermitidos.Clear();
            CargaArticulos();
        }

        /// <summary>
        /// Refilters active warehouses by description on each edit while the list is unlocked,
        /// replacing the list data source.
        /// </summary>
        private void srhBodega_EditValueChanged(object sender, EventArgs e)
        {
            if (!lstBodega.Enabled)
                return;
            List<inv_bodega> InvBodegatabla = new ControladorGenerico<inv_bodega>().GetFuenteDatos().Where(b => b.bod_estado_boo == 1 && b.bod_descripcion_dsc.Contains(srhBodega.Text)).OrderBy(x => x.bod_descripcion_dsc).ToList();
            lstBodega.DataSource = InvBodegatabla;
        }
    }
}
