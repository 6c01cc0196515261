/*
 * Shows inventory products in a paged grid beside a department tree, and lets the user add, open
 * and delete products, services and departments according to their permissions. The constructor
 * loads the department list, then VerTodos fetches the first page of all products, while
 * FiltrarDatosAsync narrows the list by search text and selected department. Both store their
 * ordered query in ultimaConsulta; CargarPaginacion counts it to fill the page combo, and
 * AplicarPaginarDatos reuses it to fetch the chosen page. The ejecutandoFiltro flag keeps loads
 * from overlapping, and queries run inside Task.Run, with results bound to the grid after the
 * await.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmInventarioProductos : FormularioUsuarioAutenticado
    {
        readonly ControladorGenerico<inv_producto> repoProducto = new ControladorGenerico<inv_producto>(true, true);
        readonly ControladorGenerico<inv_familia> repoDepartamentos = new ControladorGenerico<inv_familia>(true, true);

        Configuracion.Core.Configuracion config;
        /// <summary>
        /// Last ordered product query built by VerTodos or FiltrarDatosAsync; paging and row
        /// counting reuse it, so it must be set before CargarPaginacion or AplicarPaginarDatos
        /// runs. It is assigned inside Task.Run, off the UI thread.
        /// </summary>
        IOrderedQueryable<inv_producto> ultimaConsulta;

        /// <summary>
        /// Rows per page, passed to every Paginador call in this form.
        /// </summary>
        public const int PAGE_SIZE = 200;

        /// <summary>
        /// Guard against overlapping loads: VerTodos and FiltrarDatosAsync return at once while it
        /// is set, and CargarPaginacion does nothing while it is set.
        /// </summary>
        bool ejecutandoFiltro;
        /// <summary>
        /// Row count of the page last loaded by FiltrarDatosAsync, shown by CargarPaginacion in the
        /// counter label.
        /// </summary>
        int cantidadRegistrosPorConsulta;
        /// <summary>
        /// Total rows of ultimaConsulta, refreshed by CargarPaginacion and incremented by
        /// AgregarProducto.
        /// </summary>
        long maxCount;

        public FrmInventarioProductos(Modulo module) : base(module)
        {
            InitializeComponent();
            // Config must be loaded before VerTodos, because the product queries read
            // config.Inventario.MuestraArticuloInactivo.
            config = Configuracion.Core.Configuracion.Instancia(true);
            AsignarTextosAControles();
            CargarDepartamentos("");
            grdProductos.AddColorColumn("prd_color_clr");
            ValidacionUtil.PintarLineas(grdProductos);
            ValidacionUtil.AplicarEstiloCombobox(cbbPaginas);
            DisenoLabels.asignaPropiedadLabel(lblCantidadRegistrosMostrados);
            lblCantidadRegistrosMostrados.Anchor = (AnchorStyles.Right | AnchorStyles.Bottom);

            // VerTodos is async void, so the constructor returns before the first page is bound;
            // the grid fills when the background query completes.
            VerTodos();

            AsignarPermisos();
        }

        private void CargarDepartamentos(string criterio = "")
        {
            // An empty criterio makes the predicate true for every row, so all departments are
            // returned; otherwise only names containing the text are kept.
            var departamentos = repoDepartamentos.GetFuenteDatos().Where(d => criterio != string.Empty ? d.fam_nombre_nbr.Contains(criterio) : true);

            var list = new List<inv_familia>();
            // Two synthetic entries always come first, whatever the criterio. FiltrarDatosAsync
            // treats the Guid.Empty entry as "no department filter".
            list.Add(new inv_familia { fam_id_idt = System.Guid.Empty, fam_nombre_nbr = StringFormsUtil._todos });
            // The fixed Guid here must match the one in FiltrarDatosAsync, which turns it into a
            // filter for products with no family.
            list.Add(new inv_familia { fam_id_idt = new Guid("11111111-1111-1111-1111-111111111111"), fam_nombre_nbr = StringFormsUtil._sinAsignar });
            // Real departments follow the two synthetic entries, sorted by name.
            list.AddRange(departamentos.OrderBy(d => d.fam_nombre_nbr).ToList());

            invfamiliaBindingSource.DataSource = list;
        }

        private void AsignarPermisos()
        {
            // Each button is enabled only if the logged-in user holds the matching right; these
            // checks run once, from the constructor.
            btnModificarDepartamento.Enabled = GestorUsuarios.UsuarioLogeado.ModificarDepartamentos();
            btnEliminarDepartamento.Enabled = GestorUsuarios.UsuarioLogeado.EliminarDepartamentos();

            var agregarArticulos = GestorUsuarios.UsuarioLogeado.AgregarArticulos();
            var modificarArticulos = GestorUsuarios.UsuarioLogeado.ModificarProducto();
            var eliminarArticulos = GestorUsuarios.UsuarioLogeado.EliminarArticulos();

            // One "add" right governs both the product and the service button.
            btnAgregarProducto.Enabled = agregarArticulos;
            btnAgregarServicio.Enabled = agregarArticulos;
            btnEliminar.Enabled = eliminarArticulos;

            // El doble click en el datagrid se maneja como un boton de modificar, que es diferente a un
            // usuario sin permisos
            if (modificarArticulos)
            {
                this.gridControlProductos.DoubleClick += this.grdProductos_DoubleClick;
            }
            else
            {
                this.gridControlProductos.DoubleClick -= this.grdProductos_DoubleClick;
            }
        }

        private async void VerTodos()
        {
            if (ejecutandoFiltro)
                return;

            ejecutandoFiltro = true;

            // Se limpian los filtros
            srhBuscaFamilia.EditValue = string.Empty;
            srhBuscaProducto.EditValue = string.Empty;

            // Exceptions inside the task are caught and null is returned, so a failed query leaves
            // the grid and counters unchanged.
            var data = await Task.Run(() =>
            {
                try
                {
                    // Starts from every product; inactive ones are dropped unless the
                    // configuration allows showing them. State 1 matches the value the Estado
                    // check editor stores when checked.
                    var productos = repoProducto.GetFuenteDatos().Select(producto => producto);

                    if (!config.Inventario.MuestraArticuloInactivo)
                    {
                        productos = productos.Where(x => x.prd_estado_boo == 1);
                    }

                    // Kept in ultimaConsulta so that later pages and the row count use this same
                    // ordering and filter.
                    ultimaConsulta = productos.OrderBy(a => a.prd_codigo_barras_cod);

                    // Page 0 is the first page; cbbPaginas index 0 maps to it as well.
                    return Paginador.GetDataByPage(ultimaConsulta, PAGE_SIZE, 0).ToList();
                }
                catch (Exception)
                {

                }

                return null;
            });

            // Cleared before CargarPaginacion, which returns early while the flag is set.
            ejecutandoFiltro = false;

            if (data == null)
                return;

            // Must come before the label update below, because it refreshes maxCount; the label it
            // sets itself, from cantidadRegistrosPorConsulta, is then replaced with this page's
            // count.
            CargarPaginacion();

            invproductoBindingSource.DataSource = data;
            CargarLabelCantidadRegistros(data.Count(), maxCount);
        }

        private async void FiltrarDatosAsync(string criterio = "")
        {
            if (ejecutandoFiltro)
                return;

            ejecutandoFiltro = true;

            try
            {
                // The tree's current node decides the department filter applied below.
                var selectedDepartment = invfamiliaBindingSource.Current as inv_familia;

                if (selectedDepartment == null)
                {
                    invproductoBindingSource.DataSource = null;
                    return;
                }

                var data = await Task.Run(() =>
                {
                    // A product matches when the text appears in either code, the description or
                    // its family name; a null code or description is treated as an empty string,
                    // so an empty criterio matches every product on those fields.
                    IQueryable<inv_producto> productos = repoProducto.GetFuenteDatos().Where(articulo =>
                           (articulo.prd_codigo_barras_cod ?? "").Contains(criterio) ||
                           (articulo.prd_codigo_2_cod ?? "").Contains(criterio) ||
                           (articulo.prd_descripcion_dsc ?? "").Contains(criterio) ||
                           (articulo.inv_familia.fam_nombre_nbr).Contains(criterio));

                    if (!config.Inventario.MuestraArticuloInactivo)
                    {
                        productos = productos.Where(x => x.prd_estado_boo == 1);
                    }

                    // Fixed Guid from CargarDepartamentos: keeps products with no family. The
                    // Guid.Empty entry adds no condition, and any other department keeps exact
                    // family matches only.
                    if (selectedDepartment.fam_id_idt == new Guid("11111111-1111-1111-1111-111111111111"))
                    {
                        productos = productos.Where(x => x.fam_id_familia_idt == null);
                    }
                    else if (selectedDepartment.fam_id_idt != System.Guid.Empty)
                    {
                        productos = productos.Where(x => x.fam_id_familia_idt == selectedDepartment.fam_id_idt);
                    }

                    ultimaConsulta = productos.OrderBy(a => a.prd_codigo_barras_cod);

                    return Paginador.GetDataByPage(ultimaConsulta, PAGE_SIZE, 0).ToList();
                });

                // Stored so CargarPaginacion can show this page's row count next to the total.
                cantidadRegistrosPorConsulta = data.Count();

                // Mono keeps the current position when a shorter list replaces the data source (a
                // product deleted from the end), and the grid then fails on every click.
                invproductoBindingSource.Position = 0;
                invproductoBindingSource.DataSource = data;

                // Must be cleared before CargarPaginacion, or it would return without refreshing
                // the page list and counters.
                ejecutandoFiltro = false;

                CargarPaginacion();
            }
            catch
            {
                // Resets the guard after a failure so later filters are not blocked.
                ejecutandoFiltro = false;
            }
        }

        private void CargarPaginacion()
        {
            if (ejecutandoFiltro)
                return;

            // Validaciones para paginación
            maxCount = Paginador.GetRowCount(ultimaConsulta);
            int page_count = Paginador.GetPagesCount(maxCount, PAGE_SIZE);
            lblCantidadPaginas.Text = "de " + page_count;
            // The handler is detached while the items are rebuilt and index 0 is selected, so
            // resetting the combo does not trigger AplicarPaginarDatos and reload the page just
            // loaded.
            cbbPaginas.SelectedIndexChanged -= cbbPaginas_SelectedIndexChanged;
            cbbPaginas.Properties.Items.Clear();
            // Items are 1-based labels; with page_count 3 they read "1", "2", "3", and combo index
            // i maps to Paginador page i.
            for (int i = 0; i < page_count; i++)
            {
                cbbPaginas.Properties.Items.Add("" + (i + 1));
            }
            cbbPaginas.SelectedIndex = 0;
            cbbPaginas.SelectedIndexChanged += cbbPaginas_SelectedIndexChanged;

            CargarLabelCantidadRegistros(cantidadRegistrosPorConsulta, maxCount);
        }

        private void CargarLabelCantidadRegistros(int cantidadRegistrosPagina, long cantidadRegistrosMaxima)
        {
            string label = StringFormsUtil._genLblCantidadRigistrosMostrando;
            // The resource string gets the page's row count as argument 0 and the total as
            // argument 1, e.g. 200 and 450.
            label = string.Format(label.ToString(), cantidadRegistrosPagina, cantidadRegistrosMaxima);
            lblCantidadRegistrosMostrados.Text = label;
        }

        private async void AplicarPaginarDatos(int pagina)
        {
            // Set while the page loads so that VerTodos and FiltrarDatosAsync cannot replace
            // ultimaConsulta mid-fetch.
            ejecutandoFiltro = true;

            // The combo is disabled until the page is bound, so the user cannot queue another page
            // change.
            cbbPaginas.Enabled = false;

            var data = await Task.Run(() =>
            {
                // Reuses the query and ordering from the last VerTodos or FiltrarDatosAsync call;
                // pagina is the zero-based combo index.
                return Paginador.GetDataByPage(ultimaConsulta, PAGE_SIZE, pagina).ToList();
            });

            // Se actualiza la grilla
            invproductoBindingSource.DataSource = data;
            // Se actualizan contadores
            CargarLabelCantidadRegistros(data.Count(), maxCount);

            ejecutandoFiltro = false;

            cbbPaginas.Enabled = true;
        }

        private void FiltrarDepartamentos(string criterio)
        {
            CargarDepartamentos(criterio);
            // Rebinds the tree to the rebuilt list so the new departments appear.
            invfamiliaBindingSource.ResetBindings(false);
        }

        private void EliminarDepartamento()
        {
            // Acts on the tree's current department, which may be one of the synthetic entries
            // from CargarDepartamentos.
            var familiaEliminar = invfamiliaBindingSource.Current as inv_familia;

            if (familiaEliminar == null)
                return;

            var dlgRespuesta = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjPregEliminarDep + " {0}?", familiaEliminar.fam_nombre_nbr), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.btnSiNo);

            if (dlgRespuesta != DialogResult.Yes)
                return;

            string error = StringFormsUtil._genVacio;

            // On failure the repository's message comes back in error and is written only to the
            // console; the user sees a generic error.
            if (repoDepartamentos.EliminarEntrada(familiaEliminar, out error, true))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoDepEliminadoCorrect, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.btnOK);
                // The tree is reloaded with an empty criterio, which drops any department search
                // text.
                FiltrarDepartamentos("");
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorEliminarDep, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.btnOK);
                Console.WriteLine(error);
            }
        }

        private void EliminarArticuloOServicio()
        {
            var productoEliminar = invproductoBindingSource.Current as inv_producto;

            if (productoEliminar == null)
                return;

            var dlgRespuesta = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._invMsjPregEliminarServProdInvPro + " {0}?", productoEliminar.prd_codigo_barras_cod), FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.btnSiNo);

            if (dlgRespuesta != DialogResult.Yes)
                return;

            string error = "";
            // The check has a side effect: when no movements are found it has already deleted the
            // product's inv_articulo rows, before the product row itself is deleted below.
            if (!ArticulosTienenMovimientos(productoEliminar))
            { 
                if (EliminaObjeto.EliminarObjeto("inv_producto", productoEliminar.prd_id_idt.ToString(), "prd_id_idt"))
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invMsjInfoServProdEliminadoCorrect, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.btnOK);
                    // After deletion both the tree and the product grid are reloaded, with the
                    // current product search text reapplied.
                    FiltrarDepartamentos("");
                    FiltrarDatosAsync(srhBuscaProducto.Text);
                }
                else
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorServProdEliminadoIncorrect, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.btnOK);
                }
    
            }
            else
            {
                // Reached when any of the product's articles has movement details; the product is
                // kept.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjError, StringFormsUtil._invMsjErrorServProdEliminadoIncorrect, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.btnOK);
                Console.WriteLine(error);
                return;
            }
           
        }

        private bool ArticulosTienenMovimientos(inv_producto current)
        {
            var repoMovimiento = new ControladorGenerico<inv_movimiento_articulo_detalle>(true, true);
            // Deferred query; each foreach below runs it against the database again.
            var articulos = repoMovimiento.ConexionDB.inv_articulo.Where(a => a.prd_id_idt == current.prd_id_idt);

            foreach (var art in articulos)
            {
               // Any single movement detail row for any article is enough to report true and stop,
               // with nothing deleted.
               if(repoMovimiento.GetFuenteDatos().Where(m => m.art_id_idt == art.art_id_idt).FirstOrDefault() != null)
                   {
                    return true; 
                   }
            }
            // Se eleminen los articulos del producto
            foreach (var art in articulos)
            {
                // Runs only when no article had movements, removing each article row by its id.
                EliminaObjeto.EliminarObjeto("inv_articulo", art.art_id_idt.ToString(), "art_id_idt");
            }

            return false;
        }

        private void VerDepartamentos()
        {
            // The maintenance dialog gets the same database connection as repoDepartamentos, so
            // the reload below sees its changes.
            var ff = FrmFamilias.InstanciarFamilias("Departamentos", true, repoDepartamentos.ConexionDB);
            ff.ShowDialog();
            // Reapplies the current department search text after the dialog closes.
            FiltrarDepartamentos(srhBuscaFamilia.Text);
        }

        private void AgregarProducto()
        {
            var f = new FrmFichaArticulo(false) 
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            f.ShowDialog();

            var productoGuardado = f.producto;

            // Only a product whose id is not Guid.Empty is treated as saved and appended to the
            // current page.
            if (productoGuardado.prd_id_idt != Guid.Empty)
            {
                // Se agrega el producto a la grilla
                invproductoBindingSource.Add(productoGuardado);
                // Keeps the total in step with the appended row without recounting ultimaConsulta.
                maxCount++;
                CargarLabelCantidadRegistros(invproductoBindingSource.List.Count, maxCount);
            }
        }

        private void AgregarServicio()
        {
            var f = new FrmFichaArticulo(true)
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            f.ShowDialog();

            var productoGuardado = f.producto;

            // Same saved check as AgregarProducto; the record is appended to the grid.
            if (productoGuardado.prd_id_idt != Guid.Empty)
            {
                // Se agrega el producto a la grilla
                invproductoBindingSource.Add(productoGuardado);
            }
        }

        private void VerProducto(inv_producto producto)
        {
            // Opens the record by id, not by the bound instance.
            var frmFichaArticulo = new FrmFichaArticulo(producto.prd_id_idt, true)
            {
                StartPosition = FormStartPosition.CenterScreen
            };

            frmFichaArticulo.ShowDialog();

            // Se realiza un refresh del objeto
            repoProducto.RefrescarEntidad(producto);
        }
        
        #region Eventos

        private void srhBuscaFamilia_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void btnEliminarDepartamento_Click(object sender, EventArgs e)
        {
            EliminarDepartamento();
        }

        private void btnModificarDepartamento_Click(object sender, EventArgs e)
        {
            VerDepartamentos();
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            EliminarArticuloOServicio();
        }

        private void btnAgregarProducto_Click(object sender, EventArgs e)
        {
            AgregarProducto();
        }

        private void btnAgregarServicio_Click(object sender, EventArgs e)
        {
            AgregarServicio();
        }

        private void chkEstado_CheckStateChanged(object sender, EventArgs e)
        {
            // Called without await; the check editor stores 1 or 0 in prd_estado_boo and this asks
            // repoProducto to save pending changes.
            repoProducto.AceptarCambiosAsync();
        }

        private void grdProductos_DoubleClick(object sender, EventArgs e)
        {
            // Current row of the binding source; empty space or no data gives null and nothing
            // opens.
            var producto = invproductoBindingSource.Current as inv_producto;

            if (producto == null)
                return;

            VerProducto(producto);
        }

        private void cbbPaginas_SelectedIndexChanged(object sender, EventArgs e)
        {
            int pagina = cbbPaginas.SelectedIndex;
            // A negative index, as left while the items are cleared, loads nothing.
            if (pagina < 0)
                return;

            AplicarPaginarDatos(pagina);
        }

        #endregion

        /// <summary>
        /// Método que asigna los tooltips y las cadenas de texto de los controles del formulario.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnAgregarProducto.ToolTip = StringFormsUtil._invTooltipBtnAgregProdInvProd;
            btnAgregarServicio.ToolTip = StringFormsUtil._invTooltipBtnAgregServInvProd;
            btnEliminar.ToolTip = StringFormsUtil._invTooltipBtnEliminServProdInvProd;
            srhBuscaFamilia.ToolTip = StringFormsUtil._invTooltipSrhBuscaFamInvProd;
            treeListColumn1.ToolTip = StringFormsUtil._invTooltipLstFamInvProd;
            btnModificarDepartamento.ToolTip = StringFormsUtil._invTooltipBtnEditDepInvProd;
            btnEliminarDepartamento.ToolTip = StringFormsUtil._invTooltipBtnEliminDepInvProd;
            srhBuscaProducto.ToolTip = StringFormsUtil._invTooltipSrhBuscaProdInvProd;
            gridColColor.ToolTip = StringFormsUtil._invTooltipColColorGridInvProd;
            gridColCodigo1.ToolTip = StringFormsUtil._invTooltipColCod1GridInvProd;
            gridColCodigo2.ToolTip = StringFormsUtil._invTooltipColCod2GridInvProd;
            gridColDescripcion.ToolTip = StringFormsUtil._invTooltipColDescGridInvProd;
            gridColFechaIngreso.ToolTip = StringFormsUtil._invTooltipColIngrGridInvProd;
            gridColEstado.ToolTip = StringFormsUtil._invTooltipColEstaGridInvProd;
            cbbPaginas.ToolTip = StringFormsUtil._invTooltipCbbPaginInvProd;
            btnVerTodos.ToolTip = StringFormsUtil._genTooltipVerTodos;
            btnFiltrar.ToolTip = StringFormsUtil._genTooltipFiltrar;
            gridColCodigo1.Caption = StringFormsUtil._invCaptColCod1GridInvProd;
            gridColCodigo2.Caption = StringFormsUtil._invCaptColCod2GridInvProd;
            gridColDescripcion.Caption = StringFormsUtil._invCaptColDescGridInvProd;
            gridColFechaIngreso.Caption = StringFormsUtil._invCaptColIngrGridInvProd;
            lblCantidadPaginas.Text = StringFormsUtil._invTextLblPaginInvProd;
            srhBuscaFamilia.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaDepInvProd;
            srhBuscaProducto.Properties.NullValuePrompt = StringFormsUtil._invNvpSrhBuscaProdInvProd;
            btnVerTodos.Text = StringFormsUtil._genTextVerTodos;
            btnFiltrar.Text = StringFormsUtil._genTextFiltrar;
        }

        private void btnVerTodos_Click(object sender, EventArgs e)
        {
            VerTodos();
        }

        private void srhBuscaProducto_KeyUp(object sender, KeyEventArgs e)
        {
            // The product search runs only on Enter, not on every keystroke.
            if (e.KeyCode == Keys.Enter)
            {
                FiltrarDatosAsync(srhBuscaProducto.Text);
            }
        }

        private void btnFiltrar_Click(object sender, EventArgs e)
        {
            FiltrarDatosAsync(srhBuscaProducto.Text);
        }

        private void srhBuscaFamilia_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The department search runs only on Enter; the tree is rebuilt from a new query with
            // the typed text.
            if (e.KeyChar == '\r')
            {
                FiltrarDepartamentos(srhBuscaFamilia.Text);
            }
        }
    }
}
