/*
 * Loads article rows from an Excel sheet into a grid, lets the user verify, filter, delete and
 * export them, and then sends them as XML to the inventory controller to load stock. The flow is
 * import (btnExcel_Click), then verification (AsignarCodigos fills CodArticulo and NuevoDato and
 * is the only step that enables saving), then save (btnGuardar_Click validates, serializes,
 * confirms and runs realizaProcesoAN on a background task). Any cell edit disables saving again,
 * so rows must be verified again after a change. The rows live in listaImportar, while
 * ListaActualizaPreioPromedio keeps the submitted list during a save so ActualizaPrecioPromedio
 * can recompute average cost for rows the controller did not hand back. Reemplaza and codigoPrecio
 * come from the radio group and the price-list lookup and go with every save.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.Export;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Inventario.Controladores;
using PuntoVentas.Inventario.Models;
using PuntoVentas.Seguridad.Modelos;

#endregion

namespace PuntoVentas.Inventario.UI
    {
    public partial class FrmCargaArticulosAlternativa : FormularioUsuarioAutenticado
        {
        /// <summary>
        /// Supplies the price lists through ListaLibros and runs the stock load through
        /// realizaProcesoAN. One instance serves the whole form.
        /// </summary>
        private readonly CtrlImportaArticulos _ctrlImportarArticulos = new CtrlImportaArticulos();

        /// <summary>
        /// Rows currently being loaded. Import sets this list. A save replaces it with the rows the
        /// controller returns, and those rows are shown again as still pending. Clearing, deleting
        /// and filtering all start from it.
        /// </summary>
        private List<ImportarArticulosAlternativa> listaImportar = new List<ImportarArticulosAlternativa>();
        /// <summary>
        /// After an import and after each average-cost pass, this refers to the same list object as
        /// listaImportar. It only differs during a save, when listaImportar is reassigned and this
        /// field still holds the rows that were submitted.
        /// </summary>
        private List<ImportarArticulosAlternativa> ListaActualizaPreioPromedio = new List<ImportarArticulosAlternativa>();
        /// <summary>
        /// Holds the radio group's value: false for the first item (increment existence) and true
        /// for the second (replace existence). It starts false and is passed to realizaProcesoAN.
        /// </summary>
        private bool Reemplaza;
        /// <summary>
        /// Holds the selected price list's lpv_codigo_cte as text. glkTipoPrecio_EditValueChanged
        /// keeps it current, and it is sent with every save.
        /// </summary>
        private string codigoPrecio;

        public FrmCargaArticulosAlternativa(Modulo modulo) : base(modulo)
            {
            InitializeComponent();
            AsignarTextosAControles();
            // Writing the field's default false selects the first radio item and raises
            // rdActualiza_EditValueChanged, so the control and the field start out in agreement.
            rdActualiza.EditValue = Reemplaza;
            gridViewImportarArticulos.BestFitColumns();
            this.gridViewImportarArticulos.HorzScrollVisibility = DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always;

            }

      
        
        
        /// <summary>
        /// Runs on Shown. It binds all price lists to the lookup and preselects the one with the
        /// lowest code. The binding source keeps the controller's order, and only a sorted copy is
        /// used for the pick: codes 03, 01, 02 select 01. Assigning EditValue raises
        /// glkTipoPrecio_EditValueChanged, which gives codigoPrecio its first value.
        /// </summary>
        private void CargaPrecios()
            {
            invlibroprecioventaBindingSource.DataSource = _ctrlImportarArticulos.ListaLibros();

            var lista = invlibroprecioventaBindingSource.DataSource as List<EntidadesAccesoDatos.inv_libro_precio_venta>;
            lista = lista.OrderBy(c => c.lpv_codigo_cte).ToList();
            if (lista.Count > 0)
                {
                glkTipoPrecio.EditValue = lista.FirstOrDefault().lpv_codigo_cte;
                }
            }

        /// <summary>
        /// Replaces the designer's tooltips and captions with runtime texts, mostly from
        /// StringFormsUtil. The column captions set here take the place of the designer's, so Stock
        /// is shown as Existencias.
        /// </summary>
        private void AsignarTextosAControles()
            {
            btnGuardar.ToolTip = StringFormsUtil._invCargaArtToolTipRealizarCarga;
            btnExcel.ToolTip = StringFormsUtil._invCargaArtToolTipSeleccionarExc;
            btnAnular.ToolTip = StringFormsUtil._invCargaArtToolTipLimpiar;
            rdActualiza.ToolTip = StringFormsUtil._invCargArtTooltipReemplaza;
            srhCriterio.ToolTip = StringFormsUtil._invCargaArtTooltipBuscar;
            glkTipoPrecio.ToolTip = StringFormsUtil._invCargaArtTooltipLista;

            srhCriterio.Properties.NullValuePrompt = StringFormsUtil._invCargaArtNuulvaluePrompt;
            btnExportarArticulos.Text = StringFormsUtil._invCargaArtTextExportar;
            btnExportarArticulos.ToolTip = StringFormsUtil._invCargaArtTooltipExportarInfoGridExcel;

            //Tooltips
            btnVerificar.Text = StringFormsUtil._invVerificarCodigosBtn;
            btnVerificar.ToolTip = StringFormsUtil._invVerificarCodigosTT;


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
            colUMedida.Caption = "Ud.Medida";
            colNSerie.Caption = "N° Serie";
            ImpIncluido.Caption = "Sin Imp. incluido";
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnExcel.Text = StringFormsUtil._genTextoBotonImportar;
            btnAnular.Text = StringFormsUtil._genTextBtnCancelar;


            rchAviso.Text = "Los datos resaltados en color azul, luego de presionar el botón de verificar códigos, representan nuevos ingresos.";
            barButtonItem1.Caption = "Ver manual";
            barButtonItem2.Caption = "Ver vídeo";

            }


        /// <summary>
        /// Refuses to import when no price list exists, because a save always sends a price-list
        /// code with the rows. Otherwise it opens the generic Excel importer typed to
        /// ImportarArticulosAlternativa.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
            {
         
            if (_ctrlImportarArticulos.ListaLibros().Count == 0)
                {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._invCargaMsjAlertaListaPrecio, FrmDialogo.ImagenDialogo.Informacion,
                    FrmDialogo.BotonDialogo.Aceptar);
                return;
                }
            

            PuntoVentas.Common.UI.FormularioImportaExcelGenerico<ImportarArticulosAlternativa> frm = new PuntoVentas.Common.UI.FormularioImportaExcelGenerico<ImportarArticulosAlternativa>(StringFormsUtil._invTextGroupFichArt, DevExpress.XtraGrid.Views.Base.ScrollVisibility.Always);
            // The excluded names are left out of the columns read from the sheet, listed both as
            // property names and as their lower-case field names. CodArticulo and NuevoDato are
            // filled later by AsignarCodigos.
            frm.PropiedadesExcluidas.Add("CodProducto");
            frm.PropiedadesExcluidas.Add("NombreProducto");
            frm.PropiedadesExcluidas.Add("_codProducto");
            frm.PropiedadesExcluidas.Add("_nombreproducto");
            frm.PropiedadesExcluidas.Add("Precio Final");
            frm.PropiedadesExcluidas.Add("PrecioFinal");
            frm.PropiedadesExcluidas.Add("ConflictoTallas");
            frm.PropiedadesExcluidas.Add("NuevoDato");
            frm.PropiedadesExcluidas.Add("CodArticulo");
            frm.PropiedadesExcluidas.Add("_codarticulo");
            frm.PropiedadesExcluidas.Add("NombreArticulo");
            frm.PropiedadesExcluidas.Add("_nombrearticulo");
            if (frm.ShowDialog() == DialogResult.OK)
                {
                // Both fields get the same list object, so removals and clears act on both until a
                // save reassigns listaImportar. Saving stays disabled here; only Verificar enables
                // it.
                listaImportar = frm.lista;
                ListaActualizaPreioPromedio = frm.lista;
                grdImportarArticulos.DataSource = listaImportar;
                revisaHabilitaExportar();
                }
            }

        /// <summary>
        /// Runs the controller off the UI thread and stores the rows it returns in listaImportar;
        /// the caller reads that field after the await. Reemplaza and codigoPrecio are read when
        /// the task runs, while the form is disabled.
        /// </summary>
        private async Task RealizaMovimientos(string xml)
            {
           
            await Task.Run((() => listaImportar = _ctrlImportarArticulos.realizaProcesoAN(xml, Reemplaza,codigoPrecio)));
            }

        

        /// <summary>
        /// Keeps export usable only while there are rows. An empty list also disables saving, while
        /// a non-empty one leaves the save button as it was.
        /// </summary>
        private void revisaHabilitaExportar()
            {
            if (listaImportar.Count > 0)
                {
                btnExportarArticulos.Enabled = true;
                }
            else
                {
                btnExportarArticulos.Enabled = btnGuardar.Enabled = false;
                }
            }

        private void FrmCargaArticulosAlternativa_Shown(object sender, EventArgs e)
            {CargaPrecios();
            }

        /// <summary>
        /// Validates the rows, serializes listaImportar to XML, asks for confirmation, runs the
        /// load in the background and then updates average costs. Rows the controller hands back
        /// are shown again as pending; an empty result clears the form.
        /// </summary>
        private async void btnGuardar_Click(object sender, EventArgs e)
            {
            if (listaImportar != null)
                {
                if (RevisarControlesRequeridos())
                    {
                    if (listaImportar.Count > 0)
                        {
                        ObjXml<ImportarArticulosAlternativa> objXmlDs =
                            new ObjXml<ImportarArticulosAlternativa>();
                        string resultado = "";
                        // The XML is built after RevisarControlesRequeridos, so rows where it
                        // cleared Gravado and IviPercent are sent with those values null. It is
                        // built before the confirmation and dropped if the user answers No.
                        objXmlDs.ConvertToXml(listaImportar, ref resultado);

                        DialogResult dlg =
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                StringFormsUtil._invCargaArtMsjConfirma, FrmDialogo.ImagenDialogo.Alerta,
                                FrmDialogo.BotonDialogo.SiNo);
                        if (dlg == DialogResult.Yes)
                            {

                            // The form stays disabled and a processing window is shown for the
                            // whole background run. The finally block restores both even when the
                            // load or the cost update throws, and the exception still propagates.
                            Enabled = false;
                            FrmProcesando frmAlmacenando = new FrmProcesando();
                            frmAlmacenando.Show();
                            try
                                {
                                await RealizaMovimientos(resultado);

                                //Actualiza Precio Promedio
                                try
                                    {
                                    // This must run after RealizaMovimientos, because it compares
                                    // the submitted rows with the leftover rows now in
                                    // listaImportar.
                                    ActualizaPrecioPromedio();
                                    }
                                catch (Exception)
                                    {
                                    throw;
                                    }
                                }
                            finally
                                {
                                Enabled = true;
                                frmAlmacenando.Close();
                                frmAlmacenando = null;
                                }
                            }
                        else
                            {
                            return;
                            }

                        // A non-empty result is treated as rows still pending: a warning is shown
                        // and the grid is rebound to them, setting null first so the grid picks up
                        // the new list.
                        if (listaImportar.Count > 0)
                            {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                StringFormsUtil._invCargaMsjDatosFalta, FrmDialogo.ImagenDialogo.Informacion,
                                FrmDialogo.BotonDialogo.Aceptar);
                            grdImportarArticulos.DataSource = null;
                            grdImportarArticulos.DataSource = listaImportar;
                            gridViewImportarArticulos.RefreshData();
                            }
                        else
                            {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                StringFormsUtil._invCargaArtMsjExito, FrmDialogo.ImagenDialogo.Informacion,
                                FrmDialogo.BotonDialogo.Aceptar);
                            // Clears the list and the grid and disables saving;
                            // DeshabilitarBtnGuardar then checks the grid again.
                            btnAnular_Click(null, null);
                            DeshabilitarBtnGuardar();
                            }
                        }
                    }
                }
            }

        /// <summary>
        /// Disables saving when the grid holds no rows. A data source that is not a
        /// List&lt;ImportarArticulos&gt; gives a null cast and is treated the same way.
        /// </summary>
        private void DeshabilitarBtnGuardar()
            {
            var lista = gridViewImportarArticulos.DataSource as List<ImportarArticulos>;

            if (lista == null || lista.Count == 0)
                {
                btnGuardar.Enabled = false;
                }
            }

        /// <summary>
        /// Recomputes average cost for submitted rows that were stored, where a row counts as
        /// stored when no row with its CodArticulo is left in listaImportar. For example,
        /// submitting A, B and C and getting back only B processes A and C. Rows without Stock, or
        /// without a matching SKU in inv_articulo, are skipped.
        /// </summary>
        private void ActualizaPrecioPromedio()
            {
            ControladorGenerico<inv_articulo> ctrlArticulo = new ControladorGenerico<inv_articulo>(true, true);
            foreach (var item in ListaActualizaPreioPromedio)
                {
                //Solo entre los que si fueron actualizados a la BD.
                if (listaImportar.Where(x => x.CodArticulo == item.CodArticulo).FirstOrDefault() == null)
                    {
                    if (item.Stock != null)
                        {
                        var articulo =
                            ctrlArticulo.GetFuenteDatos().Where(x => x.art_sku_cod == item.CodArticulo).FirstOrDefault();
                        if (articulo != null)
                            {

                            // The configuration flag picks the base cost: art_precio_compra_imp
                            // when CostoMostrarEntradaSalida is on, otherwise
                            // art_precio_compra_promedio_imp. The row's Stock is the quantity, and
                            // both branches use the controller's connection.
                            if (Configuracion.Core.Configuracion.Instancia().Inventario.CostoMostrarEntradaSalida)
                                {
                                CostoPromedio cp = new CostoPromedio(articulo, Convert.ToDecimal(articulo.art_precio_compra_imp),Convert.ToDecimal(item.Stock),
                                    ctrlArticulo.ConexionDB, false);

                                }
                            else
                                {
                                CostoPromedio cp =
                                    new CostoPromedio(articulo, Convert.ToDecimal(articulo.art_precio_compra_promedio_imp),
                                        Convert.ToDecimal(item.Stock),
                                        ctrlArticulo.ConexionDB, false);

                                }


                            }


                        }
                    }

                }

            string mensajeAll = "";
            // Commits the controller's pending changes once, after the loop. The returned message
            // is not inspected.
            ctrlArticulo.AceptarCambios(out mensajeAll);
            // Points both fields at the leftover list again, so a retry compares against just
            // those rows.
            ListaActualizaPreioPromedio = listaImportar;

            }

        /// <summary>
        /// Clears listaImportar in place, which also empties ListaActualizaPreioPromedio when both
        /// refer to the same list. Rebinding through null makes the grid reload. The export button
        /// is left as it was.
        /// </summary>
        private void btnAnular_Click(object sender, EventArgs e)
            {
            listaImportar.Clear();
            grdImportarArticulos.DataSource = null;
            grdImportarArticulos.DataSource = listaImportar;
            gridViewImportarArticulos.RefreshData();
            btnGuardar.Enabled = false;
            }


        /// <summary>
        /// Stores the selected lpv_codigo_cte as text. It expects a non-null selection, because
        /// ToString is called on EditValue directly.
        /// </summary>
        private void glkTipoPrecio_EditValueChanged(object sender, EventArgs e)
            {
            codigoPrecio = glkTipoPrecio.EditValue.ToString();
            }




        /// <summary>
        /// Removes the focused row from both lists; when they share one list object, the second
        /// Remove finds nothing to remove. Export and save are then re-evaluated, so deleting the
        /// last row disables both.
        /// </summary>
        private void rpbtnEliminar_Click(object sender, EventArgs e)
            {
            var i = gridViewImportarArticulos.GetFocusedRow() as ImportarArticulosAlternativa;
            listaImportar.Remove(i);
            ListaActualizaPreioPromedio.Remove(i);
            gridViewImportarArticulos.RefreshData();
            revisaHabilitaExportar();
            }

        /// <summary>
        /// Exports the grid to an xlsx file with a different column layout, then restores the
        /// on-screen layout. Nothing happens when there are no rows. An IOException while writing
        /// shows a message asking the user to close the file.
        /// </summary>
        private void ExportarInformacion()
            {
            try
                {
                if (listaImportar.Count <= 0)
                    {
                    return;
                    }
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Excel files | *.Xlsx|Open file document| *.odf";
                if (dialog.ShowDialog() == DialogResult.OK)
                    {
                    XlsxExportOptionsEx options = new XlsxExportOptionsEx();
                    options.CustomizeCell += op_CustomizeCell;
                    // During export, ImpuestoIncluido moves to the end (index 30) and EsServicio
                    // to the front. Eliminar and the product and article code and name columns are
                    // hidden, so they are left out of the sheet.
                    var impincluido = gridViewImportarArticulos.Columns["ImpuestoIncluido"];
                    impincluido.VisibleIndex = impincluido.AbsoluteIndex =
                                               30;
                    var eliminarcol = gridViewImportarArticulos.Columns["Eliminar"];
                    var extservc = gridViewImportarArticulos.Columns["EsServicio"];
                    var codprodgriv = gridViewImportarArticulos.Columns["CodProducto"];
                    var nomprodgriv = gridViewImportarArticulos.Columns["NombreProducto"];
                    var codartgriv = gridViewImportarArticulos.Columns["CodArticulo"];
                    var nomartgriv = gridViewImportarArticulos.Columns["NombreArticulo"];

                    // The indexes are saved before the columns are hidden, because a hidden
                    // column's VisibleIndex becomes -1.
                    var indexextservc = extservc.VisibleIndex;
                    var indexcodprodgriv = codprodgriv.VisibleIndex;
                    var indexnomprodgriv = nomprodgriv.VisibleIndex;
                    var indexcodartgriv = codartgriv.VisibleIndex;
                    var indexnomartgriv = nomartgriv.VisibleIndex;
                    extservc.VisibleIndex = 0;

                    eliminarcol.Visible = false;
                    codprodgriv.Visible = false;
                    nomprodgriv.Visible = false;
                    codartgriv.Visible = false;
                    nomartgriv.Visible = false;

                    grdImportarArticulos.ExportToXlsx(dialog.FileName, options);
                    // Restoring puts ImpuestoIncluido at 19 and Eliminar at 31 instead of at saved
                    // positions. The other columns go back to the indexes saved above.
                    extservc.VisibleIndex = extservc.AbsoluteIndex = indexextservc;
                    impincluido.VisibleIndex = impincluido.AbsoluteIndex =
                                               19;

                    eliminarcol.VisibleIndex = eliminarcol.AbsoluteIndex = 31;
                    eliminarcol.Visible = true;
                    codprodgriv.VisibleIndex = codprodgriv.AbsoluteIndex = indexcodprodgriv;
                    codprodgriv.Visible = true;
                    nomprodgriv.VisibleIndex = nomprodgriv.AbsoluteIndex = indexnomprodgriv;
                    nomprodgriv.Visible = true;
                    codartgriv.VisibleIndex = codartgriv.AbsoluteIndex = indexcodartgriv;
                    codartgriv.Visible = true;
                    nomartgriv.VisibleIndex = nomartgriv.AbsoluteIndex = indexnomartgriv;
                    nomartgriv.Visible = true;
                    }
                }
            catch (IOException ex)
                {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repDinMsjCerrarPlantilla,
                    FrmDialogo.ImagenDialogo.Exclamacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            }

        /// <summary>
        /// Runs for every exported cell. Boolean text true or false, in any letter case, becomes S
        /// or N, and other values are written unchanged. A null value makes ToString throw; the
        /// empty catch swallows that, so the cell keeps its value with Handled already set.
        /// </summary>
        private void op_CustomizeCell(CustomizeCellEventArgs e)
            {
            try
                {
                e.Handled = true;
                var val = e.Value.ToString();
                if (val != null)
                    {
                    if (val != "")
                        {
                        if (val.ToUpper() == "FALSE")
                            {
                            e.Value = "N";
                            }
                        else if (val.ToUpper() == "TRUE")
                            {
                            e.Value = "S";
                            }
                        }
                    }
                }
            catch
                {
                }
            }

        private void btnExportarArticulos_Click(object sender, EventArgs e)
            {
            ExportarInformacion();
            }

        private void btnVerificar_Click(object sender, EventArgs e)
            {
            AsignarCodigos();
            }

        /// <summary>
        /// Fills CodArticulo and NuevoDato for each row by looking up inv_articulo on the Codigo2,
        /// Codigo3 and Codigo4 triple, shown as Estilo, Color and Talla. A match reuses the stored
        /// SKU and marks the row as existing. No match marks it as new, which the grid's format
        /// rule paints light sky blue. This is the only place that enables saving.
        /// </summary>
        private void AsignarCodigos()
            {
            foreach (ImportarArticulosAlternativa item in listaImportar)
                {
                // A new controller and a fresh query are made for every row.
                ControladorGenerico<inv_articulo> invArticulo = new ControladorGenerico<inv_articulo>(false, true);
                inv_articulo articulo =
                    invArticulo.GetFuenteDatos()
                        .Where(x => x.art_codigo_2_cod == item.Codigo2 && x.art_codigo_3_cod == item.Codigo3 && x.art_codigo_4_cod == item.Codigo4)
                        .FirstOrDefault();
                if (articulo != null)
                    {
                    item.NuevoDato = false;
                    item.CodArticulo = articulo.art_sku_cod;
                    }
                else
                    {
                    item.NuevoDato = true;
                    // A new code is a GUID prefix plus Codigo4, sized to 12 characters while
                    // Codigo4 is shorter than 8. For "M", t is 1 and 11 GUID characters come
                    // first; for "XL", 10 do. For a 9-character or null Codigo4, t stays 2, giving
                    // 19 or 10 characters. A prefix longer than 8 includes the GUID's first
                    // hyphen.
                    int t = 2;
                    if (item.Codigo4 != null && item.Codigo4.Length < 8)
                        {
                        t = item.Codigo4.Length;
                        }
                    item.CodArticulo = Guid.NewGuid().ToString().Substring(0, 12 - t) + item.Codigo4;
                    }
                }
            gridViewImportarArticulos.RefreshData();

            if (listaImportar.Count > 0)
                {
                btnGuardar.Enabled = true;
                }
            }

        /// <summary>
        /// Checks the rows before saving and returns false at the first problem, after a warning
        /// that moves the editor to the failing cell. Empty Estilo, Color or Talla is checked
        /// before the tax rule.
        /// </summary>
        private bool RevisarControlesRequeridos()
            {
            // Numbers the rows of the grid's current data source 0, 1, 2 in order. These ids are
            // later used as row handles to focus a failing row.
            int index = -1;
            foreach (var item in (gridViewImportarArticulos.DataSource as List<ImportarArticulosAlternativa>))
                {
                item.id = ++index;
                }
            var codigoVacio = listaImportar.Where(x => x.Codigo2 == null || x.Codigo2 == string.Empty
                                                       || x.Codigo3 == null || x.Codigo3 == string.Empty
                                                       || x.Codigo4 == null || x.Codigo4 == string.Empty)
                .FirstOrDefault();

            // && binds tighter than ||, so this finds a taxed row whose percentage is zero or
            // less, or missing. The null test is separate because a null IviPercent makes <= 0
            // false.
            var ivipercentNulo = listaImportar.Where(x => x.Gravado == true && x.IviPercent <= 0 || x.Gravado == true && x.IviPercent == null).FirstOrDefault();
            // Rows with a positive percentage that are marked untaxed lose both values. This
            // happens before any return, so it applies even when validation then fails.
            foreach (var item in listaImportar.Where(x => x.IviPercent > 0 && x.Gravado == false))
                {
                item.IviPercent = null;
                item.Gravado = null;
                }

            if (codigoVacio != null)
                {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Exclamacion,
                    FrmDialogo.BotonDialogo.Aceptar);
                // Focus goes to the first empty code, checked in the order Estilo, Color, Talla.
                GridColumn columnafocus = null;
                if (string.IsNullOrEmpty(codigoVacio.Codigo2))
                    {
                    columnafocus = colEstilo;
                    }
                else if (string.IsNullOrEmpty(codigoVacio.Codigo3))
                    {
                    columnafocus = colColor;
                    }
                else if (string.IsNullOrEmpty(codigoVacio.Codigo4))
                    {
                    columnafocus = colTalla;
                    }
                if (columnafocus != null)
                    {
                    gridViewImportarArticulos.FocusedRowHandle = codigoVacio.id;
                    gridViewImportarArticulos.FocusedColumn = columnafocus;
                    gridViewImportarArticulos.ShowEditor();
                    gridViewImportarArticulos.MakeRowVisible(codigoVacio.id);
                    }
                return false;
                }
            else if (ivipercentNulo != null)
                {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjAlerteArticuloGravado, FrmDialogo.ImagenDialogo.Exclamacion,
                    FrmDialogo.BotonDialogo.Aceptar);
                gridViewImportarArticulos.FocusedRowHandle = ivipercentNulo.id;
                gridViewImportarArticulos.FocusedColumn = colIviPercent;
                gridViewImportarArticulos.ShowEditor();
                gridViewImportarArticulos.MakeRowVisible(ivipercentNulo.id);
                return false;
                }
            return true;
            }

        private void grdImportarArticulos_Click(object sender, EventArgs e)
            {
            }

        /// <summary>
        /// Colors the three code cells: a blank or whitespace-only value turns light pink, and a
        /// filled one takes the required-field color. Null cells keep their style.
        /// </summary>
        private void gridViewImportarArticulos_RowCellStyle(object sender,
            RowCellStyleEventArgs e)
            {
            if (
                e.Column == colEstilo
                || e.Column == colColor
                || e.Column == colTalla
                )
                {
                if (e.CellValue != null)
                    {
                    if ((e.CellValue as string).Trim() == "".Trim())
                        {
                        e.Appearance.BackColor = Color.LightPink;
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

        /// <summary>
        /// Matches the criterion as a case-insensitive substring of the product and article codes
        /// and names, treating null fields as empty; "ab" matches "XAB1". The grid gets a new list
        /// of the same row objects, so edits in the filtered view change rows in listaImportar, but
        /// listaImportar itself is not reduced.
        /// </summary>
        private void Filtra(string criterio)
            {
            criterio = criterio.ToUpper();
            List<ImportarArticulosAlternativa> listaFiltrada =
                listaImportar.Where(p => (p.CodProducto ?? string.Empty).ToUpper().Contains(criterio)
                                         || (p.CodArticulo ?? string.Empty).ToUpper().Contains(criterio)
                                         || (p.NombreArticulo ?? string.Empty).ToUpper().Contains(criterio)
                                         || (p.NombreProducto ?? string.Empty).ToUpper().Contains(criterio)
                    ).ToList();
            grdImportarArticulos.DataSource = null;
            grdImportarArticulos.DataSource = listaFiltrada;
            gridViewImportarArticulos.RefreshData();
            }

        /// <summary>
        /// Only Enter applies the search; an empty box restores the full listaImportar.
        /// </summary>
        private void srhCriterio_KeyPress(object sender, KeyPressEventArgs e)
            {
            if (e.KeyChar == (char)Keys.Enter)
                {
                if (srhCriterio.Text != string.Empty)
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

        /// <summary>
        /// The radio items carry false and true, so the converted value maps straight onto
        /// Reemplaza.
        /// </summary>
        private void rdActualiza_EditValueChanged(object sender, EventArgs e)
            {
            Reemplaza = Convert.ToBoolean(rdActualiza.EditValue);
            }

        /// <summary>
        /// Any edit disables saving until Verificar runs again, so codes and NuevoDato are always
        /// recomputed after a change.
        /// </summary>
        private void gridViewImportarArticulos_CellValueChanged(object sender, CellValueChangedEventArgs e)
            {
            btnGuardar.Enabled = false;
            }
        }
    }
