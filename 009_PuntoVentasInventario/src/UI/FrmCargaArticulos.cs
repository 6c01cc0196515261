/*
 * Runs a form that loads article rows from an Excel sheet, lets the user review and edit them in a
 * grid, and sends them to the import controller. The Excel button fills listaImportar, which is
 * also the grid's data source. Save first runs RevisarControlesRequeridos, which can run the
 * size/colour check RevisarTallasColores and then checks required fields. It then serialises the
 * rows to XML, runs the import on a worker thread, and recalculates average cost for the rows the
 * import no longer returns. Rows still returned stay in the grid for correction. Reemplaza and
 * codigoPrecio carry the radio and price-list choices into the import call.
 */
using System;
using PuntoVentas.Inventario.Models;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Common.Util;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Printing;
using FastReport;
using FastReport.Data;
using DevExpress.XtraEditors.Repository;
using System.Data.Entity;

namespace PuntoVentas.Inventario.UI
{
    /// <summary>
    /// Screen for bulk-loading articles. The radio group and price-list lookup set the import
    /// options, the grid holds the editable rows, and the button bar covers import, save, export,
    /// clear and help.
    /// </summary>
    public class FrmCargaArticulos : FormularioUsuarioAutenticado
    {
        #region Declaraciones
        /// <summary>
        /// Controller that lists price books and runs the import; it is shared by the load,
        /// validation and save paths.
        /// </summary>
        CtrlImportaArticulos _ctrlImportarArticulos = new CtrlImportaArticulos();
        /// <summary>
        /// Rows shown in the grid and sent on save. The Excel import replaces this list, and after
        /// a save it holds whatever the import call returned. Search filtering binds a separate
        /// list and leaves this one whole.
        /// </summary>
        List<ImportarArticulos> listaImportar = new List<ImportarArticulos>();
        /// <summary>
        /// Mirrors rdActualiza. In the designer's items, false is "Incrementar Existencia" and true
        /// is "Reemplazar Existencia". It starts false, so the constructor selects the increment
        /// option.
        /// </summary>
        private bool Reemplaza;
        /// <summary>
        /// Code of the selected price book, set from glkTipoPrecio and passed to realizaProceso. It
        /// stays null until CargaPrecios selects a first entry.
        /// </summary>
        private string codigoPrecio;
        /// <summary>
        /// Rows whose stock feeds the average-cost update after a save. Stock edits and row
        /// deletions are mirrored into it.
        /// </summary>
        List<ImportarArticulos> ListaActualizaPreioPromedio = new List<ImportarArticulos>();
        #endregion
        #region Constructor
        /// <summary>
        /// Runs the designer setup and then applies texts and grid options. The last two calls find
        /// nothing loaded: the grid's DataSource is still the designer's BindingSource, so the List
        /// cast gives null and Save starts disabled, and listaImportar is empty, so Export starts
        /// disabled too.
        /// </summary>
        public FrmCargaArticulos(Modulo modulo)
            : base(modulo)
        {
            InitializeComponent();
            AsignarTextosAControles();
            gridViewImportarArticulos._ValidarFila = false;
            gridViewImportarArticulos.BestFitColumns();
            gridViewImportarArticulos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            rdActualiza.EditValue = Reemplaza;
            // Sorting is turned off so that a row's position in the list matches its grid row
            // handle. RevisarControlesRequeridos relies on this when it numbers rows to focus
            // them.
            DeshabilitaOrdenamiento();
            DeshabilitarBtnGuardar();
            revisaHabilitaExportar();
        }
        #endregion
        #region eventos
        /// <summary>
        /// Turns off AllowSort on every grid column, so the visible order is always the list order.
        /// </summary>
        private void DeshabilitaOrdenamiento()
        {
            foreach (GridColumn columna in gridViewImportarArticulos.Columns)
            {
                columna.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            }
        }
        /// <summary>
        /// Binds the price books to the lookup and preselects the one with the lowest
        /// lpv_codigo_cte. Setting EditValue raises glkTipoPrecio_EditValueChanged, which fills
        /// codigoPrecio. With no books, nothing is selected and codigoPrecio stays null.
        /// </summary>
        private void CargaPrecios()
        {
            invlibroprecioventaBindingSource.DataSource = _ctrlImportarArticulos.ListaLibros();
            var list = invlibroprecioventaBindingSource.DataSource as List<inv_libro_precio_venta>;
            // The sorted copy is only used to pick the default entry. The lookup stays bound to
            // the list in the order the controller returned it.
            list = list.OrderBy(c => c.lpv_codigo_cte).ToList();
            var primero = list.FirstOrDefault();
            if (primero != null)
                glkTipoPrecio.EditValue = primero.lpv_codigo_cte;
        }
        #endregion
        #region
        /// <summary>
        /// Imports only when at least one price book exists; otherwise it shows a warning and
        /// leaves the current rows alone.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if ((_ctrlImportarArticulos.ListaLibros().Count) == 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invCargaMsjAlertaListaPrecio, FrmDialogo.ImagenDialogo.exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                
            }
            else
            {
                // Generic Excel import dialog typed to ImportarArticulos, with the horizontal
                // scrollbar always shown.
                var carga = new FormularioImportaExcelGenerico<ImportarArticulos>(StringFormsUtil._invTextGroupFichArt, DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always);
                // Adds to the dialog's exclusion list the two spellings of the final-price name
                // and ConflictoTallas, the flag this form computes itself.
                carga.PropiedadesExcluidas.Add("Precio Final");
                carga.PropiedadesExcluidas.Add("PrecioFinal");
                carga.PropiedadesExcluidas.Add("ConflictoTallas");
                if (carga.ShowDialog() == DialogResult.OK)
                {
                    listaImportar = carga.lista;
                    // Both fields point to the same list object that came from the import dialog.
                    // They separate while saving, when listaImportar is replaced by the pending
                    // rows and this field keeps the loaded rows for ActualizaPrecioPromedio,
                    // which then points it at the pending rows too.
                    ListaActualizaPreioPromedio = carga.lista;
                    // Binds the list object itself, so later in-place changes (row removal,
                    // conflict flags) show after a RefreshData call.
                    grdImportarArticulos.DataSource = listaImportar;
                    btnGuardar.Enabled = true;
                    revisaHabilitaExportar();
                }

            }
        }

        /// <summary>
        /// Export is enabled only while listaImportar has at least one row. Removing rows or
        /// reloading calls this again to keep the button in step.
        /// </summary>
        private void revisaHabilitaExportar()
        {
            if (listaImportar.Count > 0)
            {
                btnExportarArticulos.Enabled = true;
            }
            else
            {
                btnExportarArticulos.Enabled = false;
            }
        }
        private void FrmCargaArticulos_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Runs the import controller on a thread-pool thread so the processing window can paint.
        /// The result replaces listaImportar; the caller treats a non-empty result as rows still to
        /// be fixed. Reemplaza and codigoPrecio are read when the worker runs.
        /// </summary>
        private async Task RealizaMovimientos(string xml)
        {
            await Task.Run(() =>
            {
                listaImportar = _ctrlImportarArticulos.realizaProceso(xml, Reemplaza, codigoPrecio);
            });
        }
        /// <summary>
        /// Sets tooltips, the search prompt, grid column captions and button texts. The captions
        /// set here replace the ones set in InitializeComponent, which runs first. It also hides
        /// the validation notice until a size/colour check fails.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnGuardar.ToolTip = StringFormsUtil._invCargaArtToolTipRealizarCarga;
            btnExcel.ToolTip = StringFormsUtil._invCargaArtToolTipSeleccionarExc;
            btnAnular.ToolTip = StringFormsUtil._invCargaArtToolTipLimpiar;
            rdActualiza.ToolTip = StringFormsUtil._invCargArtTooltipReemplaza;
            srhCriterio.ToolTip = StringFormsUtil._invCargaArtTooltipBuscar;
            glkTipoPrecio.ToolTip = StringFormsUtil._invCargaArtTooltipLista;
            btnAyuda.ToolTip = StringFormsUtil._cliImpToolTipAyuda;


            srhCriterio.Properties.NullValuePrompt = StringFormsUtil._invCargaArtNuulvaluePrompt;
            btnExportarArticulos.Text = StringFormsUtil._invCargaArtTextExportar;
            btnExportarArticulos.ToolTip = StringFormsUtil._invCargaArtTooltipExportarInfoGridExcel;
            colCodProducto.Caption = "Cód.Producto";
            colNombreProducto.Caption = "Nombre Prod.";
            colEsServicio.Caption = "Es Servicio";
            colCodDepartamento.Caption = "Cód.Departamento";
            colCodArticulo.Caption = "Cód.Artículo";
            colNombreArticulo.Caption = "Nombre Art.";
            colGravado.Caption = "Gravado";
            colIviPercent.Caption = "IV Porcentaje";
            colCodImp2.Caption = "Cód.Impto 2";
            colImpuesto2.Caption = "Impuesto 2";
            colCodProveedor.Caption = "Cód.Proveedor";
            colCodBodega.Caption = "Cód.Bodega";
            colStock.Caption = "Existencias";
            colBaseCalculo.Caption = "Base Cálculo";
            colCoeficiente1.Caption = "Coeficiente 1(%)";
            colCoeficiente2.Caption = "Coeficiente 2(%)";
            colReondeo.Caption = "Redondeo";
            colSumaFija.Caption = "Suma Fija";
            colPrecioVenta.Caption = "Precio Venta";
            colMaxDesc.Caption = "Máx.Descuento";
            colActualiza.Caption = "Actualiza existencia";
            colVentaPeso.Caption = "Venta al Peso";
            colPrecioCompra.Caption = "Precio Compra";
            colCodigo2.Caption = "Código 2";
            colUMedida.Caption = "Ud.Medida";
            colNSerie.Caption = "N° Serie";
            ImpIncluido.Caption = "Sin Imp. incluido";

            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnExcel.Text = StringFormsUtil._genTextoBotonImportar;
            btnAnular.Text = StringFormsUtil._genTextBtnCancelar;
            btnAyuda.Text = StringFormsUtil._genTextoBotonAyuda;
            barButtonItem1.Caption = "Ver manual";
            barButtonItem2.Caption = "Ver vídeo";

            lblValidaciones.Text = string.Empty;
            rchAviso.Visible = false;
        }

        /// <summary>
        /// Recalculates purchase cost for rows that were loaded but are no longer in listaImportar
        /// after the import, and that have a stock value. Each matching article is found by
        /// art_sku_cod, and a CostoPromedio is built for it on ctrlArticulo's connection; only its
        /// construction is used. The configuration flag picks the base cost: art_precio_compra_imp
        /// when CostoMostrarEntradaSalida is true, art_precio_compra_promedio_imp otherwise.
        /// Example: rows A, B and C are loaded and the import returns [C], so A and B are
        /// recalculated and C is left for the next save.
        /// </summary>
        private void ActualizaPrecioPromedio()
        {
            ControladorGenerico<inv_articulo> ctrlArticulo = new ControladorGenerico<inv_articulo>(true, true);
            foreach (var item in ListaActualizaPreioPromedio)
            {
                // A row still present in listaImportar after the import is skipped, so its cost is
                // not recalculated during this save.
                if (listaImportar.Where(x => x.CodArticulo == item.CodArticulo).FirstOrDefault() == null)
                {
                    if (item.Stock != null)
                    {
                        var articuloActualizar = ctrlArticulo.GetFuenteDatos().Where(x => x.art_sku_cod == item.CodArticulo).FirstOrDefault();
                        if (articuloActualizar != null)
                        {
                            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Inventario.CostoMostrarEntradaSalida == true)
                            {
                                new PuntoVentas.Common.Util.CostoPromedio(articuloActualizar, Convert.ToDecimal(articuloActualizar.art_precio_compra_imp), Convert.ToDecimal(item.Stock), ctrlArticulo.ConexionDB, false);
                            }
                            else
                            {
                                new PuntoVentas.Common.Util.CostoPromedio(articuloActualizar, Convert.ToDecimal(articuloActualizar.art_precio_compra_promedio_imp), Convert.ToDecimal(item.Stock), ctrlArticulo.ConexionDB, false);
                            }
                        }  
                    }
                }
            }
            // One AceptarCambios call after the loop saves all cost changes on this controller
            // together.
            string mensajeError = string.Empty;
            ctrlArticulo.AceptarCambios(out mensajeError);
            // Points the field at the rows still pending. A later save then recalculates only rows
            // that succeed on that attempt, and rows done earlier are not counted again.
            ListaActualizaPreioPromedio = listaImportar;
        }
        /// <summary>
        /// The save sequence is: validate the grid, serialise listaImportar to XML, confirm, lock
        /// the form behind a processing window, run the import in the background, then update
        /// average costs. The finally block re-enables the form even if the import or cost update
        /// throws. A non-empty result means rows are still pending: they are shown again with a
        /// warning. An empty result means success: the form is cleared and Save is disabled.
        /// </summary>
        private async void btnGuardar_Click(object sender, EventArgs e)
        {
            if (listaImportar != null)
            {
                if (RevisarControlesRequeridos())
                {
                    if (listaImportar.Count > 0)
                    {
                        var aXml = new ObjXml<ImportarArticulos>();
                        string strXml = "";
                        // Serialises every row, including any hidden by an active search filter,
                        // because it uses listaImportar and not the grid's current source.
                        aXml.ConvertToXml(listaImportar, ref strXml);
                        DialogResult resultado = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invCargaArtMsjConfirma, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo);
                        if (resultado == DialogResult.Yes)
                        {
                            this.Enabled = false;
                            var almacenando = new FrmProcesando();
                            almacenando.Show();
                            try
                            {
                                // Runs the cost update after the awaited import, back on the UI
                                // thread. It must follow the import because it compares against
                                // the list the import returned.
                                await RealizaMovimientos(strXml);
                                ActualizaPrecioPromedio();
                            }
                            finally
                            {
                                this.Enabled = true;
                                almacenando.Close();
                                almacenando = null;
                            }
                            if (listaImportar.Count > 0)
                            {
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invCargaMsjDatosFalta, FrmDialogo.ImagenDialogo.exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                                // Resets the DataSource to null first so the grid rebinds to the
                                // new list and does not keep the old list's row count.
                                grdImportarArticulos.DataSource = null;
                                grdImportarArticulos.DataSource = listaImportar;
                                gridViewImportarArticulos.RefreshData();
                            }
                            else
                            {
                                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invCargaArtMsjExito, FrmDialogo.ImagenDialogo.exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                                // The clear handler empties the list. DeshabilitarBtnGuardar then
                                // finds an empty source and disables Save.
                                btnAnular_Click(null, null);
                                DeshabilitarBtnGuardar();
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// When a Stock cell changes, copies the new value to the matching row in
        /// ListaActualizaPreioPromedio. The match is the first row with the same CodArticulo. That
        /// row must exist, because FirstOrDefault is dereferenced directly.
        /// </summary>
        private void gridViewImportarArticulos_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column == colStock)
            {
                var oeObj = gridViewImportarArticulos.GetFocusedRow() as ImportarArticulos;
                ListaActualizaPreioPromedio.Where(x => x.CodArticulo == oeObj.CodArticulo).FirstOrDefault().Stock = Convert.ToDecimal(e.Value);
            }
        }

        private void gridViewImportarArticulos_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {

        }
        private void gridViewImportarArticulos_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {

        }
        /// <summary>
        /// Matches the criterion against product code, article code, article name and product name.
        /// It ignores case by upper-casing both sides and treats null fields as empty. Example:
        /// "cam" matches a name "Camisa". The grid gets a new list holding the same row objects, so
        /// edits made while filtered change listaImportar's rows.
        /// </summary>
        private void Filtra(string criterio)
        {
            criterio = criterio.ToUpper();
            List<ImportarArticulos> lsi = listaImportar.Where(p => (p.CodProducto ?? string.Empty).ToUpper().Contains(criterio) || (p.CodArticulo ?? string.Empty).ToUpper().Contains(criterio) || (p.NombreArticulo ?? string.Empty).ToUpper().Contains(criterio) || (p.NombreProducto ?? string.Empty).ToUpper().Contains(criterio)).ToList();
            grdImportarArticulos.DataSource = null;
            grdImportarArticulos.DataSource = lsi;
            gridViewImportarArticulos.RefreshData();
        }

        /// <summary>
        /// Keeps Reemplaza in step with the radio group; the value is read when the import runs.
        /// </summary>
        private void rdActualiza_EditValueChanged(object sender, EventArgs e)
        {
            Reemplaza = Convert.ToBoolean(rdActualiza.EditValue);
        }

        /// <summary>
        /// Filtering runs only on Enter. An empty box rebinds the full listaImportar, which clears
        /// a previous filter.
        /// </summary>
        private void srhCriterio_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                if (srhCriterio.Text != String.Empty)
                {
                    Filtra(srhCriterio.Text);
                }
                else
                {
                    grdImportarArticulos.DataSource = null;
                    grdImportarArticulos.DataSource = listaImportar;
                    gridViewImportarArticulos.RefreshData();
                }

            }
        }

        private void btnAgregarFamilia_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empties listaImportar in place and rebinds. Because the cost list can be the same
        /// object, this can clear it as well.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
        {
            listaImportar.Clear();
            grdImportarArticulos.DataSource = null;
            grdImportarArticulos.DataSource = listaImportar;
            gridViewImportarArticulos.RefreshData();
        }

        /// <summary>
        /// Price books load on Shown, after construction, so the lookup is filled once the form is
        /// on screen.
        /// </summary>
        private void FrmCargaArticulos_Shown(object sender, EventArgs e)
        {
            CargaPrecios();
        }

        /// <summary>
        /// Stores the selected price book code as text for the import call.
        /// </summary>
        private void glkTipoPrecio_EditValueChanged(object sender, EventArgs e)
        {
            codigoPrecio = glkTipoPrecio.EditValue.ToString();
        }
        /// <summary>
        /// Deletes the focused row from both lists and repaints. When both fields hold the same
        /// list, the second Remove finds nothing and returns false. Export is re-evaluated, but the
        /// Save button's state is left as it is.
        /// </summary>
        private void rpbtnEliminar_Click(object sender, EventArgs e)
        {
            var dato = gridViewImportarArticulos.GetFocusedRow() as ImportarArticulos;
            listaImportar.Remove(dato);
            ListaActualizaPreioPromedio.Remove(dato);
            gridViewImportarArticulos.RefreshData();
            revisaHabilitaExportar();
        }
        #endregion
        private void btnAyuda_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Online, it opens the address stored in the configuration entry with the given name.
        /// Offline, it writes the embedded PDF into the temp folder and opens it. A failed write is
        /// ignored, and the later File.Exists check decides the outcome, so a copy written on an
        /// earlier run is still opened. The error dialog appears only when no file is there.
        /// </summary>
        private void MostrarManual()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ExplicaCargarArticulos.pdf");
            if (ConecxionInternet.AccesoInternet())
            {
                System.Diagnostics.Process.Start(PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).DireccionesDocumento.Where(d => d.Nombre.Equals("Manual Uso Plantilla Carga Artículos PV7")).FirstOrDefault().URL);
            }
            else
            {
                byte[] buffer = Properties.Resources.Manual_Uso_Plantilla_Carga_Inventario_PV7;
                try
                {
                    File.WriteAllBytes(path, buffer);
                }
                catch
                {

                }
                if (File.Exists(path))
                {
                    System.Diagnostics.Process.Start(path);
                    return;
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._cliimpMsjPdfnoencontrado, FrmDialogo.ImagenDialogo.error, FrmDialogo.BotonDialogo.Aceptar);
                }
            }
        }

        #region Revisar Tallas y Colores
        /// <summary>
        /// Checks size and colour consistency for each product, using the rows currently bound to
        /// the grid grouped by CodProducto. Conflicting groups get ConflictoTallas set on their
        /// rows, which paints them pink through the grid's format rule. There are two kinds of
        /// failure: a family mismatch, and a duplicate size/colour pair, each with its own message.
        /// The method returns true only when no group fails.
        /// </summary>
        private bool RevisarTallasColores(out string validaciones)
        {
            int conflictos = 0;
            ControladorGenerico<inv_producto> productos = new ControladorGenerico<inv_producto>(false, true);
            var lstProductos = (gridViewImportarArticulos.DataSource as List<ImportarArticulos>).GroupBy(x => x.CodProducto).Select(x => x.ToList()).ToList();
            bool existenFilasConflictos = false;
            bool existeConflictoFamilias = false;
            foreach (var p in lstProductos)
            {
                bool agregarConflicto = false;
                var primerDato = p.FirstOrDefault();

                // A group is examined only when its first row names a size or a colour family. A
                // null value also passes this test, because null differs from string.Empty.
                if (primerDato.FamiliaTalla != string.Empty || primerDato.FamiliaColor != string.Empty)
                {

                    var codProducto = p.FirstOrDefault().CodProducto;
                    // Loads the stored product with the same barcode code, including its families,
                    // the sizes and colours in them, and its articles with their size and colour.
                    var productoExistente = productos.GetFuenteDatos().Include(x => x.inv_familia_talla).Include(x => x.inv_familia_color).Include(x => x.inv_articulo).Include(x => x.inv_familia_color.inv_color).Include(x => x.inv_familia_talla.inv_talla).Include(x => x.inv_articulo.Select(c => c.inv_color)).Include(x => x.inv_articulo.Select(c => c.inv_talla)).Where(x => x.prd_codigo_barras_cod == codProducto).FirstOrDefault();
                    // For a new product, a placeholder takes the families named in the first row,
                    // looked up by description. agregarConflicto makes the next block skip it.
                    if (productoExistente == null)
                    {
                        agregarConflicto = true;
                        productoExistente = new inv_producto();
                        productoExistente.inv_familia_color = productos.ConexionDB.inv_familia_color.Include(x => x.inv_color).Where(x => x.fmc_descripcion_dsc == primerDato.FamiliaColor).FirstOrDefault();
                        productoExistente.inv_familia_talla = productos.ConexionDB.inv_familia_talla.Include(x => x.inv_talla).Where(x => x.fmt_descripcion_dsc == primerDato.FamiliaTalla).FirstOrDefault();
                    }
                    if (!agregarConflicto)
                    {
                        // True when every stored article SKU appears among the imported codes.
                        // Example: stored {A1, A2} and imported {A1, A2, A3} gives an empty
                        // Except, so the value is true. In that case, and whenever a family is
                        // missing, the product's families are replaced by the ones named in the
                        // first row.
                        var conflictoCantidadArt = !((from x in productoExistente.inv_articulo.ToList() select x.art_sku_cod).Except(from x in p select x.CodArticulo)).Any();
                        if ((productoExistente != null && productoExistente.inv_familia_color == null) || conflictoCantidadArt)
                        {
                            productoExistente.inv_familia_color = productos.ConexionDB.inv_familia_color.Include(x => x.inv_color).Where(x => x.fmc_descripcion_dsc == primerDato.FamiliaColor).FirstOrDefault();
                        }
                        if ((productoExistente != null && productoExistente.inv_familia_talla == null) || conflictoCantidadArt)
                        {
                            productoExistente.inv_familia_talla = productos.ConexionDB.inv_familia_talla.Include(x => x.inv_talla).Where(x => x.fmt_descripcion_dsc == primerDato.FamiliaTalla).FirstOrDefault();
                        }
                    }
                    //caso control de tallas y colores nulos vs productos sin tallas y colores
                    if ((p.Where(x => x.FamiliaTalla != string.Empty && x.FamiliaTalla != null).FirstOrDefault() != null && productoExistente.inv_familia_talla == null) || (p.Where(x => x.FamiliaColor != string.Empty && x.FamiliaColor != null).FirstOrDefault() != null && productoExistente.inv_familia_color == null))
                    {
                        // Reached when a row names a size or colour family but the product still
                        // has none after the lookup. For example, the sheet says family "Numérica"
                        // and no family has that description. Every family-bearing row of the
                        // product is flagged, and checking moves to the next product.
                        foreach (var item in listaImportar.Where(x => (x.FamiliaColor != string.Empty || x.FamiliaTalla != string.Empty) && x.CodProducto == primerDato.CodProducto).ToList())
                        {
                            item.ConflictoTallas = true;
                        }

                        conflictos++;

                        if (!existeConflictoFamilias)
                        {
                            existeConflictoFamilias = true;
                        }
                        continue;
                    }
                    else if (productoExistente != null)
                    {
                        // Counts distinct (Talla, Color) pairs among rows that have a family.
                        // Example: rows (M, Red), (M, Red), (L, Red) give 2 pairs against 3 rows,
                        // which is a duplicate conflict.
                        var cantidadDatos = p.Where(x => x.FamiliaColor != string.Empty || x.FamiliaTalla != string.Empty).GroupBy(x => new { x.Talla, x.Color }).Count();
                        var cantidadArtConflicto = 0;
                        foreach (var z in p)
                        {
                            foreach (var art in productoExistente.inv_articulo)
                            {
                                // Counts existing articles, other than the row's own, whose size
                                // and colour match an imported row. Any match marks the product as
                                // conflicting.
                                if (art.inv_talla != null ? (z.CodArticulo != art.art_sku_cod && z.Talla == art.inv_talla.tll_nombre_nbr && (art.inv_color != null ? z.Color == art.inv_color.clr_nombre_nbr : z.Color == string.Empty)) : ((z.Talla == string.Empty && z.CodArticulo != art.art_sku_cod) && art.inv_color != null ? z.Color == art.inv_color.clr_nombre_nbr : (z.Color == string.Empty && z.CodArticulo != art.art_sku_cod)))
                                {
                                    // Any single match is enough: a count above zero at the next
                                    // check marks the whole product.
                                    cantidadArtConflicto++;
                                }

                            }
                        }


                        // A duplicate pair inside the sheet, or a clash with another stored
                        // article, marks the product's rows and raises the duplicate-combination
                        // message.
                        if (cantidadDatos != p.Where(x => x.FamiliaColor != string.Empty || x.FamiliaTalla != string.Empty).Count() || cantidadArtConflicto > 0)
                        {
                            foreach (var item in listaImportar.Where(x => (x.FamiliaColor != string.Empty || x.FamiliaTalla != string.Empty) && x.CodProducto == primerDato.CodProducto).ToList())
                            {
                                item.ConflictoTallas = true;
                            }

                            conflictos++;

                            if (!existenFilasConflictos)
                            {
                                existenFilasConflictos = true;
                            }
                        }
                        else
                        {
                            bool agregar = false;
                            // A colour row conflicts when its family description differs from the
                            // product's colour family, or when its colour is not in that family.
                            // Sizes are checked the same way only if no colour conflict was found.
                            if (p.Where(x =>
                                    x.FamiliaColor != string.Empty ?
                                    x.FamiliaColor != productoExistente.inv_familia_color.fmc_descripcion_dsc || productoExistente.inv_familia_color.inv_color.Where(c => c.clr_nombre_nbr.Equals(x.Color)).ToList().Count == 0 :
                                    false).FirstOrDefault() != null)
                            {
                                agregar = true;
                            }
                            else
                            {
                                agregar = p.Where(x => x.FamiliaTalla != string.Empty ?
                                x.FamiliaTalla != productoExistente.inv_familia_talla.fmt_descripcion_dsc || productoExistente.inv_familia_talla.inv_talla.Where(c => c.tll_nombre_nbr.Equals(x.Talla)).ToList().Count == 0 : false).FirstOrDefault() != null;
                            }

                            if (agregar)
                            {
                                conflictos++;
                                if (!existeConflictoFamilias)
                                {
                                    existeConflictoFamilias = true;
                                }

                                foreach (var item in listaImportar.Where(x => (x.FamiliaColor != string.Empty || x.FamiliaTalla != string.Empty) && x.CodProducto == primerDato.CodProducto).ToList())
                                {
                                    item.ConflictoTallas = true;
                                }
                            }
                            else
                            {
                                // A group that passes has its flags cleared, so rows marked in an
                                // earlier attempt lose their pink.
                                foreach (var item in listaImportar.Where(x => (x.FamiliaColor != string.Empty || x.FamiliaTalla != string.Empty) && x.CodProducto == primerDato.CodProducto).ToList())
                                {
                                    item.ConflictoTallas = false;
                                }
                            }
                        }
                    }
                }
            }
            (gridViewImportarArticulos as ColorCellGridView).RefreshData();
            // Builds the notice from the two flags: the family message first, then the duplicate
            // message, separated by a newline when both apply. It is empty when neither applies.
            validaciones = (existeConflictoFamilias ? "Todos los artículos relacionados con un mismo producto, deben tener la misma familia de tallas y colores.\nAdemás la talla o color deben estar creados en el sistema." : string.Empty);
            validaciones += (validaciones != string.Empty ? "\n" : string.Empty) + (existenFilasConflictos ? "Dos o más artículos de un mismo producto, contienen la misma combinación de talla y color." : string.Empty);

            // Every failing group adds one to conflictos. Example: two conflicting products give
            // 2, so the result is false.
            return conflictos == 0;
        }
        #endregion
        #region Revisar Controles Requeridos
        /// <summary>
        /// Pre-save validation. It numbers the rows, optionally runs the size/colour check,
        /// normalises tax fields, then focuses the first row missing a required value or with an
        /// inconsistent tax. Any exception from the size/colour check makes the method return false
        /// with no dialog.
        /// </summary>
        private bool RevisarControlesRequeridos()
        {
            int id = -1;
            foreach (var row in (gridViewImportarArticulos.DataSource as List<ImportarArticulos>))
            {
                // Sets id to each row's position (0, 1, 2 …). With sorting and grouping disabled,
                // this equals the grid row handle used below for FocusedRowHandle and
                // MakeRowVisible.
                row.id = ++id;
            }
            // The size/colour check runs only when the configuration flag
            // UtilizaTallasColoresExcel is on; otherwise any earlier notice is hidden.
            if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Inventario.UtilizaTallasColoresExcel)
            {
                try
                {
                    string strValidaciones = string.Empty;
                    if (!RevisarTallasColores(out strValidaciones))
                    {
                        rchAviso.Visible = true;
                        rchAviso.Text = strValidaciones;
                        return false;
                    }
                    rchAviso.Visible = false;
                }
                catch
                {
                    return false;
                }
            }
            else
            {
                rchAviso.Visible = false;
            }
            // First row with an empty or null product code, product name, article code or article
            // name. The checks below focus the first of these fields that is empty.
            var productoFaltante = listaImportar.Where(x => x.CodProducto == null || x.CodProducto == string.Empty || x.NombreProducto == null || x.NombreProducto == string.Empty || x.CodArticulo == null || x.CodArticulo == string.Empty || x.NombreArticulo == null || x.NombreArticulo == string.Empty).FirstOrDefault();
            // First row marked taxable whose IviPercent is null or not positive. Example: Gravado
            // = true with IviPercent = 0 matches.
            var gravadoFaltante = listaImportar.Where(x => ((x.Gravado == true && x.IviPercent <= 0) || (x.Gravado == true && x.IviPercent == null))).FirstOrDefault();
            // A row with a positive percentage but Gravado false has both fields set to null.
            // Example: IviPercent 13 with Gravado false becomes null/null. This happens before the
            // error checks, so it also applies when validation fails.
            foreach (var p in listaImportar.Where(x => x.IviPercent > 0 && x.Gravado == false).ToList())
            {
                p.IviPercent = null;
                p.Gravado = null;
            }
            if (productoFaltante != null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.alerta, 
                    FrmDialogo.BotonDialogo.Aceptar);
                GridColumn para = null;
                if (string.IsNullOrEmpty(productoFaltante.CodProducto))
                    para = colCodProducto;
                else if (string.IsNullOrEmpty(productoFaltante.NombreProducto))
                    para = colNombreProducto;
                else if (string.IsNullOrEmpty(productoFaltante.CodArticulo))
                    para = colCodArticulo;
                else if (string.IsNullOrEmpty(productoFaltante.NombreArticulo))
                    para = colNombreArticulo;
                if (para != null)
                {
                    gridViewImportarArticulos.FocusedRowHandle = productoFaltante.id;
                    gridViewImportarArticulos.FocusedColumn = para;
                    // Opens the editor on the missing cell so the user can type into it straight
                    // away.
                    gridViewImportarArticulos.ShowEditor();
                    gridViewImportarArticulos.MakeRowVisible(productoFaltante.id);
                }
                return false;
            }
            else
            {
                if (gravadoFaltante != null)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlerteArticuloGravado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.Aceptar);
                    gridViewImportarArticulos.FocusedRowHandle = gravadoFaltante.id;
                    gridViewImportarArticulos.FocusedColumn = colIviPercent;
                    gridViewImportarArticulos.ShowEditor();
                    gridViewImportarArticulos.MakeRowVisible(gravadoFaltante.id);
                    return false;
                }
                else
                {
                    return true;
                }
            }


        }
        #endregion
        /// <summary>
        /// Colours the four required text columns: a blank or whitespace value gets LightPink, any
        /// other value the shared required-field colour. A null cell is left as it is.
        /// </summary>
        private void gridViewImportarArticulos_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column == colNombreProducto || e.Column == colNombreArticulo || e.Column == colCodArticulo || e.Column == colCodProducto)
            {
                if (e.CellValue != null)
                {
                    var val = e.CellValue as string;
                    if (val.Trim() == "".Trim())
                    {


                        e.Appearance.BackColor = System.Drawing.Color.LightPink;
                    }
                    else
                    {
                        e.Appearance.BackColor = ValidacionUtil.ColorControlRequerido();
                    }
                }
            }
            else
            {
                e.Appearance.BackColor = e.Appearance.BackColor;

            }




        }

        private void gridViewImportarArticulos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e) { }

        /// <summary>
        /// Disables Save when the grid's source is not a List of rows or is an empty one. It never
        /// enables the button; the Excel import does that.
        /// </summary>
        private void DeshabilitarBtnGuardar()
        {
            var lstArticulos = (gridViewImportarArticulos.DataSource as List<ImportarArticulos>);
            if (lstArticulos == null || lstArticulos.Count == 0)
            {
                btnGuardar.Enabled = false;
            }
        }

        private void dpdAyuda_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the usage manual, online or from the embedded copy.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MostrarManual();
        }

        /// <summary>
        /// Opens a fixed video address with the system's default handler.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start("https://youtu.be/GnLRTEltad0");
        }

        /// <summary>
        /// Shows the help popup at the mouse position, converted to screen coordinates.
        /// </summary>
        private void btnAyuda_MouseUp(object sender, MouseEventArgs e)
        {
            ppmOpciones.ShowPopup(btnAyuda.PointToScreen(e.Location));
        }

        private void btnExportarArticulos_Click(object sender, EventArgs e)
        {
            ExportarInformacion();
        }

        /// <summary>
        /// Exports the grid to the chosen file through the grid control. An IOException, such as
        /// the target file being open in another program, shows a dialog asking the user to close
        /// it. Other exceptions are not caught here.
        /// </summary>
        private void ExportarInformacion()
        {
            try
            {
                if (listaImportar.Count > 0)
                {
                    SaveFileDialog sfdPath = new SaveFileDialog();
                    // The filter lists xlsx and odf, but ExportToXlsx always writes xlsx content.
                    sfdPath.Filter = @"Excel files | *.Xlsx|Open file document| *.odf";
                    if (sfdPath.ShowDialog() == DialogResult.OK)
                    {
                        DevExpress.XtraPrinting.XlsxExportOptionsEx op = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                        // Registers the handler that turns true/false cells into S/N while the
                        // file is written.
                        op.CustomizeCell += op_CustomizeCell;
                        var impuestoIncluido = gridViewImportarArticulos.Columns["ImpuestoIncluido"];
                        var famTalla = gridViewImportarArticulos.Columns["FamiliaTalla"];
                        var talla = gridViewImportarArticulos.Columns["Talla"];
                        var famColor = gridViewImportarArticulos.Columns["FamiliaColor"];
                        var color = gridViewImportarArticulos.Columns["Color"];
                        var visibleTemp = impuestoIncluido.VisibleIndex;
                        // For the export only, moves the tax-included column to position 28,
                        // followed by size family, size, colour family and colour at 29 to 32, and
                        // hides the delete column.
                        impuestoIncluido.VisibleIndex = impuestoIncluido.AbsoluteIndex = 28;
                        famTalla.VisibleIndex = famTalla.AbsoluteIndex = 29;
                        talla.VisibleIndex = talla.AbsoluteIndex = 30;
                        famColor.VisibleIndex = famColor.AbsoluteIndex = 31;
                        color.VisibleIndex = color.AbsoluteIndex = 32;


                        var eliminar = gridViewImportarArticulos.Columns["Eliminar"];
                        var visibleEliminar = eliminar.VisibleIndex;
                        eliminar.Visible = false;
                        grdImportarArticulos.ExportToXlsx(sfdPath.FileName, op);
                        // Restores the on-screen layout from the designer: tax-included at 19,
                        // sizes and colours at 27 to 30, and the delete column at 31 and visible
                        // again. The restore does not run if ExportToXlsx throws.
                        impuestoIncluido.VisibleIndex = impuestoIncluido.AbsoluteIndex = 19;
                        eliminar.VisibleIndex = eliminar.AbsoluteIndex = 31;
                        famTalla.VisibleIndex = famTalla.AbsoluteIndex = 27;
                        talla.VisibleIndex = talla.AbsoluteIndex = 28;
                        famColor.VisibleIndex = famColor.AbsoluteIndex = 29;
                        color.VisibleIndex = color.AbsoluteIndex = 30;
                        eliminar.Visible = true;
                    }
                }
            }
            catch (IOException ex)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repDinMsjCerrarPlantilla, 
                    FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Marks every cell as handled and writes boolean text as letters: "TRUE" becomes "S" and
        /// "FALSE" becomes "N", in any case. A null value throws in ToString and the catch keeps
        /// the original value.
        /// </summary>
        private void op_CustomizeCell(DevExpress.Export.CustomizeCellEventArgs e)
        {
            try
            {
                e.Handled = true;
                var str = e.Value.ToString();
                if (str != null && str != "")
                {

                    if (str.ToUpper() == "FALSE")
                    {
                        e.Value = "N";
                    }
                    else if (str.ToUpper() == "TRUE")
                    {
                        e.Value = "S";
                    }
                }

            }
            catch
            {

            }
        }
        private void gridViewImportarArticulos_BeforePrintRow(object sender, CancelPrintRowEventArgs e)
        {
        }
        private void gridViewImportarArticulos_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            
        }

        #region Diseñador
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the component container that owns the popup menu, bar manager and binding
        /// sources, then lets the base class dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and layout. The grid has one format rule: when the hidden
        /// ConflictoTallas column equals true, the whole row is painted LightPink, and StopIfTrue
        /// prevents later rules from applying. Column moving, filtering and grouping are turned
        /// off, so positions and row handles match the list order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colConflicto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.srhCriterio = new DevExpress.XtraEditors.SearchControl();
            this.pnlBotones = new DevExpress.XtraEditors.PanelControl();
            this.lblValidaciones = new DevExpress.XtraEditors.LabelControl();
            this.btnExportarArticulos = new DevExpress.XtraEditors.SimpleButton();
            this.btnAyuda = new DevExpress.XtraEditors.SimpleButton();
            this.btnAnular = new DevExpress.XtraEditors.SimpleButton();
            this.btnExcel = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.ppmOpciones = new DevExpress.XtraBars.PopupMenu(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.rdActualiza = new DevExpress.XtraEditors.RadioGroup();
            this.grdImportarArticulos = new DevExpress.XtraGrid.GridControl();
            this.importarArticulosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewImportarArticulos = new PuntoVentas.Common.UI.ColorCellGridView();
            this.colCodProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreProducto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCamposRequeridos = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colEsServicio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodDepartamento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNombreArticulo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGravado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIviPercent = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodImp2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImpuesto2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProveedor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodBodega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBaseCalculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoeficiente1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoeficiente2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReondeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumaFija = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioVenta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMaxDesc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActualiza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVentaPeso = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrecioCompra = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodigo2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUMedida = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNSerie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpbtnEliminar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ImpIncluido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamTalla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFamColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTalla = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.lblPrecio = new DevExpress.XtraEditors.LabelControl();
            this.glkTipoPrecio = new DevExpress.XtraEditors.GridLookUpEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.artDescomponerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rchAviso = new System.Windows.Forms.RichTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.srhCriterio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).BeginInit();
            this.pnlBotones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppmOpciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdActualiza.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImportarArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importarArticulosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportarArticulos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCamposRequeridos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).BeginInit();
            this.pnlPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.artDescomponerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // colConflicto
            // 
            this.colConflicto.Caption = "gridColumn1";
            this.colConflicto.FieldName = "ConflictoTallas";
            this.colConflicto.Name = "colConflicto";
            // 
            // srhCriterio
            // 
            this.srhCriterio.Location = new System.Drawing.Point(257, 6);
            this.srhCriterio.Name = "srhCriterio";
            this.srhCriterio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhCriterio.Properties.NullValuePromptShowForEmptyValue = false;
            this.srhCriterio.Size = new System.Drawing.Size(240, 20);
            this.srhCriterio.TabIndex = 0;
            this.srhCriterio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.srhCriterio_KeyPress);
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.rchAviso);
            this.pnlBotones.Controls.Add(this.lblValidaciones);
            this.pnlBotones.Controls.Add(this.btnExportarArticulos);
            this.pnlBotones.Controls.Add(this.btnAyuda);
            this.pnlBotones.Controls.Add(this.btnAnular);
            this.pnlBotones.Controls.Add(this.btnExcel);
            this.pnlBotones.Controls.Add(this.btnGuardar);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBotones.Location = new System.Drawing.Point(0, 0);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(834, 74);
            this.pnlBotones.TabIndex = 26;
            // 
            // lblValidaciones
            // 
            this.lblValidaciones.Location = new System.Drawing.Point(404, 32);
            this.lblValidaciones.Name = "lblValidaciones";
            this.lblValidaciones.Size = new System.Drawing.Size(63, 13);
            this.lblValidaciones.TabIndex = 8;
            this.lblValidaciones.Text = "labelControl1";
            this.lblValidaciones.Visible = false;
            // 
            // btnExportarArticulos
            // 
            this.btnExportarArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportarArticulos.Image = global::PuntoVentas.Inventario.Properties.Resources._18_Exportar;
            this.btnExportarArticulos.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExportarArticulos.Location = new System.Drawing.Point(541, 11);
            this.btnExportarArticulos.Margin = new System.Windows.Forms.Padding(2);
            this.btnExportarArticulos.Name = "btnExportarArticulos";
            this.btnExportarArticulos.Size = new System.Drawing.Size(54, 54);
            this.btnExportarArticulos.TabIndex = 7;
            this.btnExportarArticulos.ToolTip = "Importar departamentos desde Excel";
            this.btnExportarArticulos.Click += new System.EventHandler(this.btnExportarArticulos_Click);
            // 
            // btnAyuda
            // 
            this.btnAyuda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAyuda.Image = global::PuntoVentas.Inventario.Properties.Resources._85_Ayuda;
            this.btnAyuda.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAyuda.Location = new System.Drawing.Point(773, 11);
            this.btnAyuda.Margin = new System.Windows.Forms.Padding(2);
            this.btnAyuda.Name = "btnAyuda";
            this.barManager1.SetPopupContextMenu(this.btnAyuda, this.ppmOpciones);
            this.btnAyuda.Size = new System.Drawing.Size(54, 54);
            this.btnAyuda.TabIndex = 6;
            this.btnAyuda.Click += new System.EventHandler(this.btnAyuda_Click);
            this.btnAyuda.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnAyuda_MouseUp);
            // 
            // btnAnular
            // 
            this.btnAnular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAnular.Image = global::PuntoVentas.Inventario.Properties.Resources._27_Anular;
            this.btnAnular.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAnular.Location = new System.Drawing.Point(715, 11);
            this.btnAnular.Margin = new System.Windows.Forms.Padding(2);
            this.btnAnular.Name = "btnAnular";
            this.btnAnular.Size = new System.Drawing.Size(54, 54);
            this.btnAnular.TabIndex = 6;
            this.btnAnular.Click += new System.EventHandler(this.btnAnular_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExcel.Image = global::PuntoVentas.Inventario.Properties.Resources._17_Importar;
            this.btnExcel.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnExcel.Location = new System.Drawing.Point(657, 11);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(2);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(54, 54);
            this.btnExcel.TabIndex = 5;
            this.btnExcel.ToolTip = "Importar departamentos desde Excel";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.Image = global::PuntoVentas.Inventario.Properties.Resources._03_Guardar;
            this.btnGuardar.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardar.Location = new System.Drawing.Point(599, 11);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(54, 54);
            this.btnGuardar.TabIndex = 4;
            this.btnGuardar.ToolTip = "Guardar los cambios realizados";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // ppmOpciones
            // 
            this.ppmOpciones.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.ppmOpciones.Manager = this.barManager1;
            this.ppmOpciones.Name = "ppmOpciones";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Ver Manual";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Ver Video";
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // barManager1
            // 
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.barButtonItem2});
            this.barManager1.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(834, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 364);
            this.barDockControlBottom.Size = new System.Drawing.Size(834, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 364);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(834, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 364);
            // 
            // rdActualiza
            // 
            this.rdActualiza.Location = new System.Drawing.Point(513, 6);
            this.rdActualiza.Name = "rdActualiza";
            this.rdActualiza.Properties.Columns = 2;
            this.rdActualiza.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(false, "Incrementar Existencia"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(true, "Reemplazar Existencia")});
            this.rdActualiza.Size = new System.Drawing.Size(286, 20);
            this.rdActualiza.TabIndex = 28;
            this.rdActualiza.EditValueChanged += new System.EventHandler(this.rdActualiza_EditValueChanged);
            // 
            // grdImportarArticulos
            // 
            this.grdImportarArticulos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdImportarArticulos.DataSource = this.importarArticulosBindingSource;
            this.grdImportarArticulos.Location = new System.Drawing.Point(7, 32);
            this.grdImportarArticulos.MainView = this.gridViewImportarArticulos;
            this.grdImportarArticulos.Name = "grdImportarArticulos";
            this.grdImportarArticulos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpbtnEliminar,
            this.edtCamposRequeridos});
            this.grdImportarArticulos.Size = new System.Drawing.Size(806, 228);
            this.grdImportarArticulos.TabIndex = 29;
            this.grdImportarArticulos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewImportarArticulos});
            // 
            // importarArticulosBindingSource
            // 
            this.importarArticulosBindingSource.DataSource = typeof(PuntoVentas.Inventario.Models.ImportarArticulos);
            // 
            // gridViewImportarArticulos
            // 
            this.gridViewImportarArticulos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodProducto,
            this.colNombreProducto,
            this.colEsServicio,
            this.colCodDepartamento,
            this.colCodArticulo,
            this.colNombreArticulo,
            this.colGravado,
            this.colIviPercent,
            this.colCodImp2,
            this.colImpuesto2,
            this.colCodProveedor,
            this.colCodBodega,
            this.colStock,
            this.colBaseCalculo,
            this.colCoeficiente1,
            this.colCoeficiente2,
            this.colReondeo,
            this.colSumaFija,
            this.colPrecioVenta,
            this.colMaxDesc,
            this.colActualiza,
            this.colVentaPeso,
            this.colPrecioCompra,
            this.colCodigo2,
            this.colUMedida,
            this.colNSerie,
            this.eliminar,
            this.ImpIncluido,
            this.colFamTalla,
            this.colConflicto,
            this.colFamColor,
            this.colColor,
            this.colTalla});
            this.gridViewImportarArticulos.DefaultCellColor = System.Drawing.Color.White;
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colConflicto;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = System.Drawing.Color.LightPink;
            formatConditionRuleValue1.Appearance.BackColor2 = System.Drawing.Color.LightPink;
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            formatConditionRuleValue1.Value2 = false;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule1.StopIfTrue = true;
            this.gridViewImportarArticulos.FormatRules.Add(gridFormatRule1);
            this.gridViewImportarArticulos.GridControl = this.grdImportarArticulos;
            this.gridViewImportarArticulos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewImportarArticulos.MostrarMensaje = false;
            this.gridViewImportarArticulos.MostroMensaje = false;
            this.gridViewImportarArticulos.Name = "gridViewImportarArticulos";
            this.gridViewImportarArticulos.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewImportarArticulos.OptionsCustomization.AllowFilter = false;
            this.gridViewImportarArticulos.OptionsCustomization.AllowGroup = false;
            this.gridViewImportarArticulos.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewImportarArticulos.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewImportarArticulos.OptionsView.ColumnAutoWidth = false;
            this.gridViewImportarArticulos.OptionsView.ShowGroupPanel = false;
            this.gridViewImportarArticulos.VertScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;
            this.gridViewImportarArticulos.BeforePrintRow += new DevExpress.XtraGrid.Views.Base.BeforePrintRowEventHandler(this.gridViewImportarArticulos_BeforePrintRow);
            this.gridViewImportarArticulos.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewImportarArticulos_CustomDrawCell);
            this.gridViewImportarArticulos.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewImportarArticulos_RowCellStyle);
            this.gridViewImportarArticulos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewImportarArticulos_CellValueChanged);
            this.gridViewImportarArticulos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewImportarArticulos_CellValueChanging);
            this.gridViewImportarArticulos.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewImportarArticulos_CustomColumnDisplayText);
            this.gridViewImportarArticulos.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewImportarArticulos_ValidatingEditor);
            // 
            // colCodProducto
            // 
            this.colCodProducto.FieldName = "CodProducto";
            this.colCodProducto.Name = "colCodProducto";
            this.colCodProducto.OptionsFilter.AllowFilter = false;
            this.colCodProducto.Visible = true;
            this.colCodProducto.VisibleIndex = 0;
            // 
            // colNombreProducto
            // 
            this.colNombreProducto.ColumnEdit = this.edtCamposRequeridos;
            this.colNombreProducto.FieldName = "NombreProducto";
            this.colNombreProducto.Name = "colNombreProducto";
            this.colNombreProducto.OptionsFilter.AllowFilter = false;
            this.colNombreProducto.Visible = true;
            this.colNombreProducto.VisibleIndex = 1;
            // 
            // edtCamposRequeridos
            // 
            this.edtCamposRequeridos.AutoHeight = false;
            this.edtCamposRequeridos.Name = "edtCamposRequeridos";
            // 
            // colEsServicio
            // 
            this.colEsServicio.FieldName = "EsServicio";
            this.colEsServicio.Name = "colEsServicio";
            this.colEsServicio.OptionsFilter.AllowFilter = false;
            this.colEsServicio.Visible = true;
            this.colEsServicio.VisibleIndex = 2;
            // 
            // colCodDepartamento
            // 
            this.colCodDepartamento.FieldName = "CodDepartamento";
            this.colCodDepartamento.Name = "colCodDepartamento";
            this.colCodDepartamento.OptionsFilter.AllowFilter = false;
            this.colCodDepartamento.Visible = true;
            this.colCodDepartamento.VisibleIndex = 3;
            // 
            // colCodArticulo
            // 
            this.colCodArticulo.ColumnEdit = this.edtCamposRequeridos;
            this.colCodArticulo.FieldName = "CodArticulo";
            this.colCodArticulo.Name = "colCodArticulo";
            this.colCodArticulo.OptionsFilter.AllowFilter = false;
            this.colCodArticulo.Visible = true;
            this.colCodArticulo.VisibleIndex = 4;
            // 
            // colNombreArticulo
            // 
            this.colNombreArticulo.ColumnEdit = this.edtCamposRequeridos;
            this.colNombreArticulo.FieldName = "NombreArticulo";
            this.colNombreArticulo.Name = "colNombreArticulo";
            this.colNombreArticulo.OptionsFilter.AllowFilter = false;
            this.colNombreArticulo.Visible = true;
            this.colNombreArticulo.VisibleIndex = 5;
            // 
            // colGravado
            // 
            this.colGravado.Caption = "Gravado";
            this.colGravado.FieldName = "Gravado";
            this.colGravado.Name = "colGravado";
            this.colGravado.OptionsFilter.AllowFilter = false;
            this.colGravado.Visible = true;
            this.colGravado.VisibleIndex = 6;
            // 
            // colIviPercent
            // 
            this.colIviPercent.FieldName = "IviPercent";
            this.colIviPercent.Name = "colIviPercent";
            this.colIviPercent.OptionsFilter.AllowFilter = false;
            this.colIviPercent.Visible = true;
            this.colIviPercent.VisibleIndex = 7;
            // 
            // colCodImp2
            // 
            this.colCodImp2.FieldName = "CodImp2";
            this.colCodImp2.Name = "colCodImp2";
            this.colCodImp2.OptionsFilter.AllowFilter = false;
            this.colCodImp2.Visible = true;
            this.colCodImp2.VisibleIndex = 8;
            // 
            // colImpuesto2
            // 
            this.colImpuesto2.Caption = "Impuesto 2";
            this.colImpuesto2.FieldName = "Impuesto2";
            this.colImpuesto2.Name = "colImpuesto2";
            this.colImpuesto2.OptionsFilter.AllowFilter = false;
            this.colImpuesto2.Visible = true;
            this.colImpuesto2.VisibleIndex = 9;
            // 
            // colCodProveedor
            // 
            this.colCodProveedor.FieldName = "CodProveedor";
            this.colCodProveedor.Name = "colCodProveedor";
            this.colCodProveedor.OptionsFilter.AllowFilter = false;
            this.colCodProveedor.Visible = true;
            this.colCodProveedor.VisibleIndex = 10;
            // 
            // colCodBodega
            // 
            this.colCodBodega.FieldName = "CodBodega";
            this.colCodBodega.Name = "colCodBodega";
            this.colCodBodega.OptionsFilter.AllowFilter = false;
            this.colCodBodega.Visible = true;
            this.colCodBodega.VisibleIndex = 11;
            // 
            // colStock
            // 
            this.colStock.Caption = "Stock";
            this.colStock.FieldName = "Stock";
            this.colStock.Name = "colStock";
            this.colStock.OptionsFilter.AllowFilter = false;
            this.colStock.Visible = true;
            this.colStock.VisibleIndex = 12;
            // 
            // colBaseCalculo
            // 
            this.colBaseCalculo.FieldName = "BaseCalculo";
            this.colBaseCalculo.Name = "colBaseCalculo";
            this.colBaseCalculo.OptionsFilter.AllowFilter = false;
            this.colBaseCalculo.Visible = true;
            this.colBaseCalculo.VisibleIndex = 13;
            // 
            // colCoeficiente1
            // 
            this.colCoeficiente1.Caption = "Coeficiente 1";
            this.colCoeficiente1.FieldName = "Coeficiente1";
            this.colCoeficiente1.Name = "colCoeficiente1";
            this.colCoeficiente1.OptionsFilter.AllowFilter = false;
            this.colCoeficiente1.Visible = true;
            this.colCoeficiente1.VisibleIndex = 14;
            // 
            // colCoeficiente2
            // 
            this.colCoeficiente2.Caption = "Coeficiente 2";
            this.colCoeficiente2.FieldName = "Coeficiente2";
            this.colCoeficiente2.Name = "colCoeficiente2";
            this.colCoeficiente2.OptionsFilter.AllowFilter = false;
            this.colCoeficiente2.Visible = true;
            this.colCoeficiente2.VisibleIndex = 15;
            // 
            // colReondeo
            // 
            this.colReondeo.Caption = "Redondeo";
            this.colReondeo.FieldName = "Redondeo";
            this.colReondeo.Name = "colReondeo";
            this.colReondeo.OptionsFilter.AllowFilter = false;
            this.colReondeo.Visible = true;
            this.colReondeo.VisibleIndex = 16;
            // 
            // colSumaFija
            // 
            this.colSumaFija.Caption = "Suma Fija";
            this.colSumaFija.FieldName = "SumaFija";
            this.colSumaFija.Name = "colSumaFija";
            this.colSumaFija.OptionsFilter.AllowFilter = false;
            this.colSumaFija.Visible = true;
            this.colSumaFija.VisibleIndex = 17;
            // 
            // colPrecioVenta
            // 
            this.colPrecioVenta.FieldName = "PrecioVenta";
            this.colPrecioVenta.Name = "colPrecioVenta";
            this.colPrecioVenta.OptionsFilter.AllowFilter = false;
            this.colPrecioVenta.Visible = true;
            this.colPrecioVenta.VisibleIndex = 18;
            // 
            // colMaxDesc
            // 
            this.colMaxDesc.FieldName = "MaxDesc";
            this.colMaxDesc.Name = "colMaxDesc";
            this.colMaxDesc.OptionsFilter.AllowFilter = false;
            this.colMaxDesc.Visible = true;
            this.colMaxDesc.VisibleIndex = 20;
            // 
            // colActualiza
            // 
            this.colActualiza.Caption = "Actualiza Existencia";
            this.colActualiza.FieldName = "Actualiza";
            this.colActualiza.Name = "colActualiza";
            this.colActualiza.OptionsFilter.AllowFilter = false;
            this.colActualiza.Visible = true;
            this.colActualiza.VisibleIndex = 21;
            // 
            // colVentaPeso
            // 
            this.colVentaPeso.FieldName = "VentaPeso";
            this.colVentaPeso.Name = "colVentaPeso";
            this.colVentaPeso.OptionsFilter.AllowFilter = false;
            this.colVentaPeso.Visible = true;
            this.colVentaPeso.VisibleIndex = 22;
            // 
            // colPrecioCompra
            // 
            this.colPrecioCompra.FieldName = "PrecioCompra";
            this.colPrecioCompra.Name = "colPrecioCompra";
            this.colPrecioCompra.OptionsFilter.AllowFilter = false;
            this.colPrecioCompra.Visible = true;
            this.colPrecioCompra.VisibleIndex = 23;
            // 
            // colCodigo2
            // 
            this.colCodigo2.Caption = "Codigo 2";
            this.colCodigo2.FieldName = "Codigo2";
            this.colCodigo2.Name = "colCodigo2";
            this.colCodigo2.OptionsFilter.AllowFilter = false;
            this.colCodigo2.Visible = true;
            this.colCodigo2.VisibleIndex = 24;
            // 
            // colUMedida
            // 
            this.colUMedida.Caption = "Und. Medida";
            this.colUMedida.FieldName = "UMedida";
            this.colUMedida.Name = "colUMedida";
            this.colUMedida.OptionsFilter.AllowFilter = false;
            this.colUMedida.Visible = true;
            this.colUMedida.VisibleIndex = 25;
            // 
            // colNSerie
            // 
            this.colNSerie.Caption = "Serie";
            this.colNSerie.FieldName = "NSerie";
            this.colNSerie.Name = "colNSerie";
            this.colNSerie.OptionsFilter.AllowFilter = false;
            this.colNSerie.Visible = true;
            this.colNSerie.VisibleIndex = 26;
            // 
            // eliminar
            // 
            this.eliminar.ColumnEdit = this.rpbtnEliminar;
            this.eliminar.FieldName = "Eliminar";
            this.eliminar.Name = "eliminar";
            this.eliminar.OptionsFilter.AllowFilter = false;
            this.eliminar.Visible = true;
            this.eliminar.VisibleIndex = 31;
            // 
            // rpbtnEliminar
            // 
            this.rpbtnEliminar.AutoHeight = false;
            this.rpbtnEliminar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::PuntoVentas.Inventario.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.rpbtnEliminar.Name = "rpbtnEliminar";
            this.rpbtnEliminar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.rpbtnEliminar.Click += new System.EventHandler(this.rpbtnEliminar_Click);
            // 
            // ImpIncluido
            // 
            this.ImpIncluido.Caption = "Impuesto Incluido";
            this.ImpIncluido.FieldName = "ImpuestoIncluido";
            this.ImpIncluido.Name = "ImpIncluido";
            this.ImpIncluido.Visible = true;
            this.ImpIncluido.VisibleIndex = 19;
            // 
            // colFamTalla
            // 
            this.colFamTalla.Caption = "Familia Talla";
            this.colFamTalla.FieldName = "FamiliaTalla";
            this.colFamTalla.Name = "colFamTalla";
            this.colFamTalla.OptionsColumn.AllowMove = false;
            this.colFamTalla.Visible = true;
            this.colFamTalla.VisibleIndex = 27;
            // 
            // colFamColor
            // 
            this.colFamColor.Caption = "Familia Color";
            this.colFamColor.FieldName = "FamiliaColor";
            this.colFamColor.Name = "colFamColor";
            this.colFamColor.Visible = true;
            this.colFamColor.VisibleIndex = 29;
            // 
            // colColor
            // 
            this.colColor.Caption = "Color";
            this.colColor.FieldName = "Color";
            this.colColor.Name = "colColor";
            this.colColor.Visible = true;
            this.colColor.VisibleIndex = 30;
            // 
            // colTalla
            // 
            this.colTalla.Caption = "Talla";
            this.colTalla.FieldName = "Talla";
            this.colTalla.Name = "colTalla";
            this.colTalla.Visible = true;
            this.colTalla.VisibleIndex = 28;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlPrincipal.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlPrincipal.Controls.Add(this.lblPrecio);
            this.pnlPrincipal.Controls.Add(this.glkTipoPrecio);
            this.pnlPrincipal.Controls.Add(this.rdActualiza);
            this.pnlPrincipal.Controls.Add(this.grdImportarArticulos);
            this.pnlPrincipal.Controls.Add(this.srhCriterio);
            this.pnlPrincipal.Location = new System.Drawing.Point(5, 80);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(822, 272);
            this.pnlPrincipal.TabIndex = 30;
            // 
            // lblPrecio
            // 
            this.lblPrecio.Location = new System.Drawing.Point(11, 9);
            this.lblPrecio.Name = "lblPrecio";
            this.lblPrecio.Size = new System.Drawing.Size(69, 13);
            this.lblPrecio.TabIndex = 31;
            this.lblPrecio.Text = "Lista de Precio";
            // 
            // glkTipoPrecio
            // 
            this.glkTipoPrecio.Location = new System.Drawing.Point(86, 6);
            this.glkTipoPrecio.Name = "glkTipoPrecio";
            this.glkTipoPrecio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoPrecio.Properties.DataSource = this.invlibroprecioventaBindingSource;
            this.glkTipoPrecio.Properties.DisplayMember = "lpv_nombre_nbr";
            this.glkTipoPrecio.Properties.NullText = "";
            this.glkTipoPrecio.Properties.ValueMember = "lpv_codigo_cte";
            this.glkTipoPrecio.Properties.View = this.gridLookUpEdit1View;
            this.glkTipoPrecio.Size = new System.Drawing.Size(154, 20);
            this.glkTipoPrecio.TabIndex = 30;
            this.glkTipoPrecio.EditValueChanged += new System.EventHandler(this.glkTipoPrecio_EditValueChanged);
            // 
            // invlibroprecioventaBindingSource
            // 
            this.invlibroprecioventaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_libro_precio_venta);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNombre});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsMenu.EnableColumnMenu = false;
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colNombre
            // 
            this.colNombre.Caption = "Precio";
            this.colNombre.FieldName = "lpv_nombre_nbr";
            this.colNombre.Name = "colNombre";
            this.colNombre.OptionsColumn.AllowEdit = false;
            this.colNombre.OptionsColumn.AllowMove = false;
            this.colNombre.OptionsFilter.AllowFilter = false;
            this.colNombre.Visible = true;
            this.colNombre.VisibleIndex = 0;
            // 
            // artDescomponerBindingSource
            // 
            this.artDescomponerBindingSource.DataSource = typeof(PuntoVentas.Inventario.Models.ArtDescomponer);
            // 
            // rchAviso
            // 
            this.rchAviso.BackColor = System.Drawing.Color.LightPink;
            this.rchAviso.Location = new System.Drawing.Point(12, 8);
            this.rchAviso.Name = "rchAviso";
            this.rchAviso.Size = new System.Drawing.Size(524, 57);
            this.rchAviso.TabIndex = 9;
            this.rchAviso.Text = "";
            // 
            // FrmCargaArticulos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(834, 364);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this.pnlBotones);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FrmCargaArticulos";
            this.Text = "FrmCargaArticulos";
            this.Shown += new System.EventHandler(this.FrmCargaArticulos_Shown);
            this.Resize += new System.EventHandler(this.FrmCargaArticulos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.srhCriterio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlBotones)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.pnlBotones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppmOpciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdActualiza.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdImportarArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importarArticulosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewImportarArticulos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCamposRequeridos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpbtnEliminar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPrincipal)).EndInit();
            this.pnlPrincipal.ResumeLayout(false);
            this.pnlPrincipal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.artDescomponerBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Search box; filtering runs on Enter through srhCriterio_KeyPress.
        /// </summary>
        private DevExpress.XtraEditors.SearchControl srhCriterio;
        private DevExpress.XtraEditors.PanelControl pnlBotones;
        private DevExpress.XtraEditors.SimpleButton btnExcel;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        /// <summary>
        /// Chooses between increasing stock (false) and replacing it (true); the value is copied
        /// into Reemplaza.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rdActualiza;
        private DevExpress.XtraGrid.GridControl grdImportarArticulos;
        /// <summary>
        /// The grid view class RevisarTallasColores casts to when it repaints. Its MostrarMensaje,
        /// MostroMensaje and _ValidarFila settings are set on this form.
        /// </summary>
        private PuntoVentas.Common.UI.ColorCellGridView gridViewImportarArticulos;
        private DevExpress.XtraEditors.PanelControl pnlPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreProducto;
        private DevExpress.XtraGrid.Columns.GridColumn colEsServicio;
        private DevExpress.XtraGrid.Columns.GridColumn colCodDepartamento;
        private DevExpress.XtraGrid.Columns.GridColumn colCodArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colNombreArticulo;
        private DevExpress.XtraGrid.Columns.GridColumn colGravado;
        private DevExpress.XtraGrid.Columns.GridColumn colIviPercent;
        private DevExpress.XtraGrid.Columns.GridColumn colCodImp2;
        private DevExpress.XtraGrid.Columns.GridColumn colImpuesto2;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProveedor;
        private DevExpress.XtraGrid.Columns.GridColumn colCodBodega;
        private DevExpress.XtraGrid.Columns.GridColumn colStock;
        private DevExpress.XtraGrid.Columns.GridColumn colBaseCalculo;
        private DevExpress.XtraGrid.Columns.GridColumn colCoeficiente1;
        private DevExpress.XtraGrid.Columns.GridColumn colCoeficiente2;
        private DevExpress.XtraGrid.Columns.GridColumn colReondeo;
        private DevExpress.XtraGrid.Columns.GridColumn colSumaFija;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioVenta;
        private DevExpress.XtraGrid.Columns.GridColumn colMaxDesc;
        private DevExpress.XtraGrid.Columns.GridColumn colActualiza;
        private DevExpress.XtraGrid.Columns.GridColumn colVentaPeso;
        private DevExpress.XtraGrid.Columns.GridColumn colPrecioCompra;
        private DevExpress.XtraGrid.Columns.GridColumn colCodigo2;
        private DevExpress.XtraGrid.Columns.GridColumn colUMedida;
        private DevExpress.XtraGrid.Columns.GridColumn colNSerie;
        /// <summary>
        /// Binding source typed to ArtDescomponer; the shown code binds it to no control.
        /// </summary>
        private System.Windows.Forms.BindingSource artDescomponerBindingSource;
        private System.Windows.Forms.BindingSource importarArticulosBindingSource;
        /// <summary>
        /// Column holding the per-row delete button; it is hidden during export.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn eliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rpbtnEliminar;
        private DevExpress.XtraEditors.SimpleButton btnAnular;
        /// <summary>
        /// Price book selector; its value is lpv_codigo_cte and its display text is lpv_nombre_nbr.
        /// </summary>
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoPrecio;
        private System.Windows.Forms.BindingSource invlibroprecioventaBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colNombre;
        private DevExpress.XtraEditors.LabelControl lblPrecio;
        private DevExpress.XtraEditors.SimpleButton btnAyuda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCamposRequeridos;
        private DevExpress.XtraGrid.Columns.GridColumn ImpIncluido;
        private DevExpress.XtraBars.PopupMenu ppmOpciones;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.SimpleButton btnExportarArticulos;
        /// <summary>
        /// Column for ConflictoTallas. It is not set visible, but the format rule reads it to
        /// colour whole rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colConflicto;
        private DevExpress.XtraGrid.Columns.GridColumn colFamTalla;
        private DevExpress.XtraGrid.Columns.GridColumn colFamColor;
        private DevExpress.XtraGrid.Columns.GridColumn colColor;
        private DevExpress.XtraGrid.Columns.GridColumn colTalla;
        private DevExpress.XtraEditors.LabelControl lblValidaciones;
        /// <summary>
        /// Notice box for the size/colour messages, shown only while a check fails.
        /// </summary>
        private System.Windows.Forms.RichTextBox rchAviso;
        #endregion
    }
}
