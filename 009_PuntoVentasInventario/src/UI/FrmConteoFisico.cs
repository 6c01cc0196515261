/*
 * Imports a physical stock count from an Excel template, checks each row against the articles of
 * the selected warehouse (bodega), and fills a grid with the count, current stock, difference and
 * cost. Saving exports the grid to an .xlsx file and then passes the row list to the controller.
 * Every method works on the same list behind ConteoFisicoBindingSource and reads the current
 * values of glkBodega and glkTipoPrecio. A row's Estado holds one of two color strings. That
 * string is both the status shown in the grid and the flag that decides whether saving is enabled.
 * Cell edits, deletions and price-type changes each recompute rows in place and then refresh the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Seguridad.Modelos;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace PuntoVentas.Inventario.UI

{
    public partial class FrmConteoFisico : FormularioUsuarioAutenticado
    {
        #region EvLoad

        /// <summary>
        /// The order matters: InitializeComponent creates the controls and binding sources, and
        /// InicializarDatos then assigns their data sources and default selections.
        /// </summary>
        public FrmConteoFisico()
        {
            InitializeComponent();
            AsignarTextosAControles();
            AsignarEstiloAControles();
            InicializarDatos();
        }
        #endregion

        #region Propiedades Privadas

        /// <summary>
        /// Every data lookup and calculation in the form goes through this controller instance.
        /// </summary>
        private CtrlConteoFisico _ctrl = new CtrlConteoFisico();
        private List<Bodega> _listadoBodegas;
        /// <summary>
        /// Read once when the form is built; unit costs and total costs are rounded to this many
        /// decimals.
        /// </summary>
        private int DecimalesMostrar = Configuracion.Core.Configuracion.Instancia().Personalizar.CantidadDecimalesMonto;
        /// <summary>
        /// Stored in ConteoFisicoArt.Estado for invalid rows; ValidarBotonGuardar compares against
        /// this exact string, so any other status value counts as correct.
        /// </summary>
        const string COLOR_ERROR = "#c82805";
        const string COLOR_CORRECTO = "#007800";
        #endregion

        #region Metodos
        /// <summary>
        /// Save starts disabled and is only enabled once an import or an edit leaves no row marked
        /// with COLOR_ERROR.
        /// </summary>
        private void AsignarEstiloAControles()
        {
            ValidacionUtil.ControlRequerido(edtCodigoArticulo);
            ValidacionUtil.ControlRequerido(edtCantidad);
            ValidacionUtil.PintarLineas(gridViewConteoFisico);
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidad);
            MascarasUtil.AplicaMascaraImporte(edtImporte, true);
            btnGuardar.Enabled = false;
        }

        private void AsignarTextosAControles()
        {
            // Button captions, tooltips and column captions are set here at runtime, so they
            // override the designer's texts.
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnExcel.Text = StringFormsUtil._genTextoBotonImportar;
            btnAnular.Text = StringFormsUtil._genTextBtnCancelar;


            btnGuardar.ToolTip = StringFormsUtil._invContFisicoToolTipRealizarConteoFisico;
            btnExcel.ToolTip = StringFormsUtil._invContFisicoToolTipSeleccionarExc;
            btnAnular.ToolTip = StringFormsUtil._invContFisicoToolTipLimpiar;

            glkBodega.ToolTip = StringFormsUtil._invContFisicoTooltipListBodega;
            glkTipoPrecio.ToolTip = StringFormsUtil._invContFisicoTooltipListCosto;

            colEstado.ToolTip = StringFormsUtil._invContFisicoToolTipColEstado;
            colCodArticulo.ToolTip = StringFormsUtil._invContFisicoToolTipColCodigoArticulo;
            colNombreArticulo.ToolTip = StringFormsUtil._invContFisicoToolTipColNombreArticulo;
            colConteo.ToolTip = StringFormsUtil._invContFisicoToolTipColConteo;
            colExistenciaActual.ToolTip = StringFormsUtil._invContFisicoToolTipColExistenciaActual;
            colDiferencia.ToolTip = StringFormsUtil._invContFisicoToolTipColDiferencia;
            colCostoUnitario.ToolTip = StringFormsUtil._invContFisicoToolTipColCostoUnitario;
            colCostoTotal.ToolTip = StringFormsUtil._invContFisicoToolTipColCostoTotalDiferencia;

            colEstado.Caption = "Estado";
            colCodArticulo.Caption = "Código Artículo";
            colNombreArticulo.Caption = "Nombre Artículo";
            colConteo.Caption = "Conteo";
            colExistenciaActual.Caption = "Existencia Actual";
            colDiferencia.Caption = "Diferencia";
            colCostoUnitario.Caption = "Costo Unitario";
            colCostoTotal.Caption = "Costo Total Diferencia";
        }

        private void InicializarDatos()
        {
            // With no warehouses, the method shows an error and returns before binding either
            // lookup, so both stay empty.
            _listadoBodegas = _ctrl.ListaBodegas();
            if (_listadoBodegas == null || _listadoBodegas.Count == 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._facMsjNoBodegasAsignadasUsuario, 
                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }

            // The handler is detached so that choosing the default warehouse does not raise
            // EditValueChanging.
            glkBodega.EditValueChanging -= glkBodega_EditValueChanging;
            BodegasBindingSource.DataSource = _listadoBodegas;
            glkBodega.EditValue = _ctrl.BodegaPorDefecto().Id;
            glkBodega.EditValueChanging += glkBodega_EditValueChanging;

            ListaPrecioBindingSource.DataSource = _ctrl.ListaLibros();
            // The grid is still empty here, so glkTipoPrecio_EditValueChanging returns at once and
            // no costs are computed.
            glkTipoPrecio.EditValue = (short)TiposCalculoPrecio.UltimoPrecioCompra;
        }

        /// <summary>
        /// ExistenciaActual and CostoUnitario must have values here, because .Value on an empty
        /// nullable throws. An empty Conteo is taken as zero.
        /// </summary>
        private void RecalcularCampos(ConteoFisicoArt articulo)
        {
            // The difference and total cost both come from the controller, and only the total is
            // rounded. Math.Round uses its default midpoint rule, which rounds to even.
            articulo.Diferencia = _ctrl.ObtenerDiferencia(articulo.Conteo.GetValueOrDefault(), articulo.ExistenciaActual.Value);
            articulo.CostoTotal = Math.Round(_ctrl.ObtenerCostoTotalDiferencia(articulo.Diferencia.Value
                , articulo.CostoUnitario.Value), DecimalesMostrar);
        }

        /// <summary>
        /// Builds a new list with one ConteoFisicoArt per template row and replaces the grid's data
        /// source, which discards any rows shown before. Each row falls into one of three cases: a
        /// blank code, a code not found in the selected warehouse, or a found article. A negative
        /// count is flagged in all three cases, and its message line comes before the code message.
        /// For example, a blank code with a count of -2 gives an error row whose message has two
        /// lines.
        /// </summary>
        private void CargarCampos(List<PlantillaConteoFisico> Lista)
        {
            List<ConteoFisicoArt> listaArticulos = new List<ConteoFisicoArt>();
            var ConErrores = false;
            foreach (var item in Lista)
            {
                ConteoFisicoArt articulo = new ConteoFisicoArt();
                var mensajeError = string.Empty;
                inv_articulo art = null;
                // Reset for each template row, so one bad row does not mark the rows after it.
                ConErrores = false;
                if (string.IsNullOrWhiteSpace(item.CodArticulo))
                {
                    ConErrores = true;
                    articulo.CodArticulo = string.Empty;
                    articulo.NombreArticulo = string.Empty;
                    articulo.Conteo = item.Conteo;
                    if (item.Conteo < 0)
                    {
                        ConErrores = true;
                        mensajeError = "-El conteo no puede ser negativo." + Environment.NewLine;
                    }
                    // The error branches set every derived field to zero, so RecalcularCampos can
                    // later call .Value on them without throwing.
                    articulo.ExistenciaActual = 0;
                    articulo.Diferencia = 0;
                    articulo.CostoUnitario = 0;
                    articulo.CostoTotal = 0;
                    mensajeError += "-El código del artículo es requerido.";
                }
                else
                {
                    art = _ctrl.ObtenerArticulo(item.CodArticulo, (Guid)glkBodega.EditValue);
                    if (art == null)
                    {
                        ConErrores = true;
                        articulo.CodArticulo = item.CodArticulo;
                        articulo.NombreArticulo = string.Empty;
                        articulo.Conteo = item.Conteo;
                        if (item.Conteo < 0)
                        {
                            ConErrores = true;
                            mensajeError = "-El conteo no puede ser negativo." + Environment.NewLine;
                        }
                        articulo.ExistenciaActual = 0;
                        articulo.Diferencia = 0;
                        articulo.CostoUnitario = 0;
                        articulo.CostoTotal = 0;
                        mensajeError += "-No existe un artículo con ese código o no existe en la bodega seleccionada.";
                    }
                    else
                    {
                        // Only a found article gets art_id_idt; in the error branches it keeps its
                        // default value.
                        articulo.CodArticulo = item.CodArticulo;
                        articulo.NombreArticulo = art.art_nombre_nbr;
                        articulo.art_id_idt = art.art_id_idt;
                        articulo.Conteo = item.Conteo;
                        if (item.Conteo < 0)
                        {
                            ConErrores = true;
                            mensajeError = "-El conteo no puede ser negativo." + Environment.NewLine;
                        }
                        articulo.ExistenciaActual = _ctrl.ObtenerCantidadActual(art, (Guid)glkBodega.EditValue);
                        articulo.Diferencia = _ctrl.ObtenerDiferencia(articulo.Conteo.Value, articulo.ExistenciaActual.Value);
                        // Unit cost depends on the selected price type, so changing glkTipoPrecio
                        // later reprices the rows through CargarCostoUnitario.
                        articulo.CostoUnitario = Math.Round(_ctrl.ObtenerCostoUnitario(art, (short)glkTipoPrecio.EditValue),DecimalesMostrar);
                        articulo.CostoTotal = Math.Round(_ctrl.ObtenerCostoTotalDiferencia(articulo.Diferencia.Value, articulo.CostoUnitario.Value), DecimalesMostrar);
                    }
                }

                // MensajeError is set only on error rows; correct rows leave it unassigned.
                if (ConErrores)
                {
                    articulo.Estado = COLOR_ERROR;
                    articulo.MensajeError = mensajeError;
                }
                else
                {
                    articulo.Estado = COLOR_CORRECTO;
                }

                listaArticulos.Add(articulo);
            }
            ConteoFisicoBindingSource.DataSource = listaArticulos;
            gridViewConteoFisico.RefreshData();
        }

        /// <summary>
        /// Reprices every row with the controller overload that takes the article code and the
        /// warehouse, then recomputes the difference and the total.
        /// </summary>
        private void CargarCostoUnitario(short CodigoTipoCalculoCosto)
        {
            // Iterates over a ToList copy of the rows, while each item is still the same object
            // held by the binding source, so updates show up in the grid.
            foreach (var item in ConteoFisicoBindingSource.Cast<ConteoFisicoArt>().ToList())
            {
                item.CostoUnitario = _ctrl.ObtenerCostoUnitario(item.CodArticulo, (Guid)glkBodega.EditValue, CodigoTipoCalculoCosto);
                RecalcularCampos(item);
            }
            gridViewConteoFisico.RefreshData();
        }

        /// <summary>
        /// Revalidates the focused row, which is the row whose cell just changed. The article is
        /// looked up again by code, so editing the code swaps in the new article's name, stock and
        /// cost. For example, setting the count to -1 on a valid row still recomputes every field,
        /// but the row turns COLOR_ERROR with the negative-count message.
        /// </summary>
        private bool ValidarFila()
        {
            var isValid = true;
            var mensajeError = string.Empty;

            ValidacionUtil.ControlRequerido(edtCodigoArticulo);
            ConteoFisicoArt articulo = gridViewConteoFisico.GetFocusedRow() as ConteoFisicoArt;

            // Conteo is nullable, and a null count compares false here, so an empty count passes
            // this check and RecalcularCampos treats it as zero.
            if (articulo.Conteo < 0)
            {
                isValid = false;
                mensajeError = "-El conteo no puede ser negativo." + Environment.NewLine;
            }

            if (string.IsNullOrWhiteSpace(articulo.CodArticulo))
            {
                isValid = false;
                articulo.NombreArticulo = string.Empty;
                articulo.art_id_idt = Guid.Empty;
                // Clearing the derived fields keeps values from an earlier article from staying on
                // a row whose code is now blank or unknown.
                articulo.ExistenciaActual = 0;
                articulo.Diferencia = 0;
                articulo.CostoUnitario = 0;
                articulo.CostoTotal = 0;
                ValidacionUtil.ValorRequerido(edtCodigoArticulo);
                mensajeError += "-El código del artículo es requerido.";
            }
            else
            {
                inv_articulo art = _ctrl.ObtenerArticulo(articulo.CodArticulo, (Guid)glkBodega.EditValue);
                if (art == null)
                {
                    isValid = false;
                    articulo.NombreArticulo = string.Empty;
                    articulo.art_id_idt = Guid.Empty;
                    articulo.ExistenciaActual = 0;
                    articulo.Diferencia = 0;
                    articulo.CostoUnitario = 0;
                    articulo.CostoTotal = 0;
                    mensajeError += "-No existe un artículo con ese código o no existe en la bodega seleccionada.";
                }
                else
                {
                    articulo.art_id_idt = art.art_id_idt;
                    articulo.NombreArticulo = art.art_nombre_nbr;
                    articulo.ExistenciaActual = _ctrl.ObtenerCantidadActual(art, (Guid)glkBodega.EditValue);
                    articulo.CostoUnitario = Math.Round(_ctrl.ObtenerCostoUnitario(art, (short)glkTipoPrecio.EditValue),DecimalesMostrar);
                    RecalcularCampos(articulo);
                }
            }

            // A valid row has its old message cleared, so the Estado tooltip shows nothing for it.
            if (isValid)
            {
                articulo.Estado = COLOR_CORRECTO;
                articulo.MensajeError = string.Empty;
            }
            else
            {
                articulo.Estado = COLOR_ERROR;
                articulo.MensajeError = mensajeError;
            }
            return isValid;
        }

        /// <summary>
        /// Brings the form back to its initial state: no rows, the default price type and
        /// warehouse, the warehouse unlocked and save disabled.
        /// </summary>
        private void Limpiar()
        {
            ConteoFisicoBindingSource.Clear();
            // The handler is detached so that resetting the price type does not start a repricing
            // pass.
            glkTipoPrecio.EditValueChanging -= glkTipoPrecio_EditValueChanging;
            glkTipoPrecio.EditValue = (short)TiposCalculoPrecio.UltimoPrecioCompra;
            glkTipoPrecio.EditValueChanging += glkTipoPrecio_EditValueChanging;
            glkBodega.EditValue = _ctrl.BodegaPorDefecto().Id;
            glkBodega.Enabled = true;
            btnGuardar.Enabled = false;
            gridViewConteoFisico.RefreshData();
        }

        private void ValidarBotonGuardar()
        {
            // When the list is empty, Any returns false, so this line enables the button.
            btnGuardar.Enabled = !ConteoFisicoBindingSource.Cast<ConteoFisicoArt>().Any(x => x.Estado == COLOR_ERROR);
        }

        private void EliminarArticulo()
        {
            // Removes whichever row has focus, which is the row whose delete button was clicked.
            ConteoFisicoArt articulo = gridViewConteoFisico.GetFocusedRow() as ConteoFisicoArt;
            ConteoFisicoBindingSource.Remove(articulo);
            // Once the last row is gone, the warehouse can be changed again because no rows depend
            // on it.
            if (ConteoFisicoBindingSource.Count == 0)
            {
                btnGuardar.Enabled = false;
                glkBodega.Enabled = true;
            }
            gridViewConteoFisico.RefreshData();
        }



        #endregion

        #region Eventos

        /// <summary>
        /// Empty; InicializarDatos detaches it while setting the default warehouse.
        /// </summary>
        private void glkBodega_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Opens the generic Excel import dialog, typed to the PlantillaConteoFisico row
            // template.
            FormularioImportaExcelGenerico<PlantillaConteoFisico> _form = 
                new FormularioImportaExcelGenerico<PlantillaConteoFisico>(StringFormsUtil._invTextGroupFichArt,
                    DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always);
            if (_form.ShowDialog() == DialogResult.OK)
            {
                // A null list leaves the current grid rows as they are.
                if (_form.lista == null)
                    return;

                CargarCampos(_form.lista);

                // The warehouse is locked while rows exist, because every row's stock and cost
                // were looked up in that warehouse.
                if (ConteoFisicoBindingSource.Count != 0)
                {
                    glkBodega.Enabled = false;
                    ValidarBotonGuardar();
                }
                else
                {
                    glkBodega.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Supplies the tooltip for any grid cell under the mouse, using the MensajeError of that
        /// cell's row. Rows without an error get an empty text.
        /// </summary>
        private void ttEstado_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != null && e.SelectedControl == grdConteoFisico)
            {
                ToolTipControlInfo info = null;
                GridView view = grdConteoFisico.GetViewAt(e.ControlMousePosition) as GridView;
                if (view != null)
                {
                    GridHitInfo hi = view.CalcHitInfo(e.ControlMousePosition);
                    ConteoFisicoArt trabajador = gridViewConteoFisico.GetRow(hi.RowHandle) as ConteoFisicoArt;
                    if (trabajador != null)
                    {
                        // The id combines the hit area and the row handle, so moving to another
                        // row or area counts as a new tooltip target.
                        var id = hi.HitTest.ToString() + hi.RowHandle.ToString();
                        var texto = string.IsNullOrWhiteSpace(trabajador.MensajeError) ? string.Empty : trabajador.MensajeError;
                        info = new ToolTipControlInfo(id, texto);
                    }
                }
                if (info != null)
                    e.Info = info;
            }
        }

        private void FrmConteoFisico_Resize(object sender, EventArgs e)
        {
            // Keeps the main panel centered whenever the form is resized.
            pnlPrincipal.CentrarPanel();
        }

        private void btnAnular_Click(object sender, EventArgs e)
        {
            Limpiar();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarArticulo();
            ValidarBotonGuardar();
        }

        private void glkTipoPrecio_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // With no rows there is nothing to reprice.
            if (ConteoFisicoBindingSource.Count == 0)
                return;

            // Reprices only when the selected value actually changes, and uses the new value,
            // because EditValue still holds the old one while this event runs.
            if ((short)e.OldValue != (short)e.NewValue)
            {
                CargarCostoUnitario((short)e.NewValue);
            }
        }

        /// <summary>
        /// Asks for confirmation, then for a target file. Cancelling the file dialog stops the
        /// whole save. The grid is exported to that file before the count is sent to the
        /// controller.
        /// </summary>
        private void btnGuardar_Click(object sender, EventArgs e)
        {
            FrmDialogo dialogResult = new FrmDialogo();

            if (dialogResult.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invContFisicoMsjConfirma,
                FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SiNo) == DialogResult.Yes)
            {
                SaveFileDialog save = new SaveFileDialog();
                save.Filter = "Excel files | *.Xlsx";
                if (save.ShowDialog() == DialogResult.OK)
                {
                    // Columns 0 and 8 are colEstado and colEliminar, following the designer's
                    // AddRange order. They are hidden only for the export and shown again right
                    // after it.
                    gridViewConteoFisico.Columns[0].Visible = false;
                    gridViewConteoFisico.Columns[8].Visible = false;
                    grdConteoFisico.ExportToXlsx(save.FileName);
                    gridViewConteoFisico.Columns[8].Visible = true;
                    gridViewConteoFisico.Columns[0].Visible = true;
                }
                else
                {
                    return;
                }


                var frmAlmacenando = new FrmProcesando();
                frmAlmacenando.Show();
                // The form stays disabled while the controller runs. RealizarConteo runs on a pool
                // thread, and the UI thread blocks until it returns.
                Enabled = false;
                var lista = ConteoFisicoBindingSource.DataSource as List<ConteoFisicoArt>;

                bool respuesta;
                try
                {
                    respuesta = Task.Run(() => _ctrl.RealizarConteo(lista, (Guid)glkBodega.EditValue, (short)glkTipoPrecio.EditValue))
                        .GetAwaiter().GetResult();
                }
                finally
                {
                    Enabled = true;
                    frmAlmacenando.Close();
                }
                // The grid is cleared whether or not the count succeeded.
                this.Limpiar();
                if(respuesta)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invContFisicoMsjExito,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                    Limpiar();
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invConteoFisicoMsjError,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }

                
            }
        }


        /// <summary>
        /// Every committed cell edit revalidates the edited row first and then recomputes whether
        /// saving is allowed.
        /// </summary>
        private void gridViewConteoFisico_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            ValidarFila();
            ValidarBotonGuardar();
        }
        #endregion

    }
}
