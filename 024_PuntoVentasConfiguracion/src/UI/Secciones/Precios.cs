/*
 * Builds a configuration section that edits the default price lists applied to new articles, plus
 * one setting that asks for a price when an article does not exist. The constructor loads every
 * grid and lookup source, and the grid's validation events check each row and each book name as
 * the user edits. Adding, deleting and renaming rows work on entities held in the binding source,
 * backed by the generic controllers. When the licence version is Go, the section narrows every
 * query to the principal book (code 1) and hides the editing controls.
 */
#region

using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;

#endregion

namespace PuntoVentas.Configuracion.UI.Secciones
{
    /// <summary>
    /// Config section with a grid of default price-list rows, each tied to a price book, and a
    /// checkbox stored in a single price-parameter entity.
    /// </summary>
    internal class Precios : SeccionConfiguracion
    {
        /// <summary>
        /// Holds the last instance built by Instancia; each call replaces it.
        /// </summary>
        private static Precios instancia;
        private ControladorGenerico<con_lista_precios_defecto> controladorListaPrecios;
        private ControladorGenerico<con_precio_articulo> controladorPrecioArticulo;
        /// <summary>
        /// Single parameter row bound to chkSolicitaPrecio; created on load when none exists.
        /// </summary>
        private con_precio_articulo precioArticulo;
        private ControladorGenerico<inv_libro_precio_venta> controladorLibroPrecios;
        /// <summary>
        /// Books with a non-null code, ordered by code, refreshed on every AgregarPrecio call to
        /// find the highest stored code.
        /// </summary>
        private List<inv_libro_precio_venta> listaLP;

        private System.ComponentModel.IContainer components;
        private PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdListaPrecios;
        private DevExpress.XtraGrid.Views.Grid.GridView viewListaPrecio;
        private BindingSource conlistapreciosdefectoBindingSource;
        private GridColumn clmListaLibroPrecio;
        private GridColumn clmListaTipoCalculo;
        private RepositoryItemGridLookUpEdit cmbTipoCalculoPrecio;
        private DevExpress.XtraGrid.Views.Grid.GridView viewTipoCalculoPrecio;
        private GridColumn clmListaCoefGananciaA;
        private RepositoryItemTextEdit edtCoeficientes;
        private GridColumn clmListaCoefGananciaB;
        private GridColumn clmListaRedondeo;
        private RepositoryItemSpinEdit edtRedondeo;
        private GridColumn clmListaSumaFija;
        private RepositoryItemTextEdit edtSumaFija;
        private BindingSource invlibroprecioventaBindingSource;
        private BindingSource invtipocalculoprecioBindingSource;
        private GridColumn clmNombreTipoCalculo;
        private GridColumn clmListaBorrar;
        private RepositoryItemButtonEdit btnBorrarPrecio;
        private SimpleButton btnAgregarPrecio;
        private CheckEdit chkSolicitaPrecio;
        private LabelControl lblInfo;
        private RepositoryItemTextEdit edtNombreLibroPrecio;

        /// <summary>
        /// Order matters: controls must exist before texts and masks are set, and each controller
        /// must be created before the load method that reads from it. controladorLibroPrecios is
        /// only needed later by AgregarPrecio.
        /// </summary>
        public Precios(CYLERIXEntities conexion) : base(conexion)
        {
            InitializeComponent();
            AsignarTextControles();
            CargarControles();
            controladorListaPrecios = new ControladorGenerico<con_lista_precios_defecto>(ConexionDB);
            controladorPrecioArticulo = new ControladorGenerico<con_precio_articulo>(ConexionDB);
            CargarListaPrecios();
            CargarPrecioArticlo();
            CagarDataSources();
            pintaControlesRequeridos(false);
            controladorLibroPrecios = new ControladorGenerico<inv_libro_precio_venta>(true, true);
            OcultarParametros();
        }

        /// <summary>
        /// Carga los datos del parametro de precio para articulos no existentes
        /// </summary>
        private void CargarPrecioArticlo()
        {
            // Takes the first stored parameter row, or creates a new entry when the table is
            // empty.
            precioArticulo = controladorPrecioArticulo.GetFuenteDatos().FirstOrDefault();
            if (precioArticulo == null)
            {
                string errorLoad;
                precioArticulo = controladorPrecioArticulo.CrearEntrada(out errorLoad);
            }
            // The handler is detached while Checked is set from the entity, so loading does not
            // run guardarCambiosTemporales; it is attached again right after.
            chkSolicitaPrecio.CheckedChanged -= chkArticulosGravados_CheckedChanged;
            // The byte field maps to the checkbox: 1 means checked, any other value means
            // unchecked.
            chkSolicitaPrecio.Checked = precioArticulo.prt_solicita_precio_articulo_no_existe_boo == 1;
            chkSolicitaPrecio.CheckedChanged += chkArticulosGravados_CheckedChanged;
        }

        /// <summary>
        /// True marks the five grid editors with ValidacionUtil.ValorRequerido; false applies
        /// ControlRequerido instead. The constructor passes false, and ValidateRow passes the
        /// negation of the row's validity.
        /// </summary>
        private void pintaControlesRequeridos(bool pintaRojo)
        {
            if (pintaRojo)
            {
                ValidacionUtil.ValorRequerido(edtNombreLibroPrecio);
                ValidacionUtil.ValorRequerido(cmbTipoCalculoPrecio);
                ValidacionUtil.ValorRequerido(edtCoeficientes);
                ValidacionUtil.ValorRequerido(edtRedondeo);
                ValidacionUtil.ValorRequerido(edtSumaFija);
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtNombreLibroPrecio);
                ValidacionUtil.ControlRequerido(cmbTipoCalculoPrecio);
                ValidacionUtil.ControlRequerido(edtCoeficientes);
                ValidacionUtil.ControlRequerido(edtRedondeo);
                ValidacionUtil.ControlRequerido(edtSumaFija);
            }
        }

        /// <summary>
        /// Fills the two lookup sources with active rows sorted by name. Under the Go licence,
        /// books are limited to code 1 and calculation types to code 2.
        /// </summary>
        private void CagarDataSources()
        {
            invlibroprecioventaBindingSource.DataSource = VersionPV7.VersionLic != Versiones.Go
                ? new ControladorGenerico<inv_libro_precio_venta>(ConexionDB).GetFuenteDatos().Where(
                    l => l.lpv_estado_boo == 1).OrderBy(
                        l => l.lpv_nombre_nbr).ToList()
                : new ControladorGenerico<inv_libro_precio_venta>(ConexionDB).GetFuenteDatos().Where(
                    l => l.lpv_estado_boo == 1 &&
                         l.lpv_codigo_cte == 1).
                    OrderBy(l => l.lpv_nombre_nbr).ToList();

            invtipocalculoprecioBindingSource.DataSource = VersionPV7.VersionLic != Versiones.Go
                ? new ControladorGenerico<inv_tipo_calculo_precio>(ConexionDB).GetFuenteDatos().Where(
                    t => t.tcp_activo_boo == 1).OrderBy(
                        t => t.tcp_nombre_nbr).ToList()
                : new ControladorGenerico<inv_tipo_calculo_precio>(ConexionDB).GetFuenteDatos().Where(
                    t => t.tcp_activo_boo == 1 && t.tcp_codigo_cte == 2).OrderBy(
                        t => t.tcp_nombre_nbr).ToList();
        }

        /// <summary>
        /// Under Go, only the default row linked to the book with code 1 is shown; otherwise all
        /// rows are shown, ordered by their book's code. Include loads the related book because the
        /// first grid column is bound to inv_libro_precio_venta.lpv_nombre_nbr.
        /// </summary>
        private void CargarListaPrecios()
        {
            var precioPrincipal =
                new ControladorGenerico<inv_libro_precio_venta>(ConexionDB).GetFuenteDatos().Where(
                    c => c.lpv_codigo_cte == 1).
                    FirstOrDefault();
            conlistapreciosdefectoBindingSource.DataSource = VersionPV7.VersionLic != Versiones.Go
                ? controladorListaPrecios.GetFuenteDatos().Include(p => p.inv_libro_precio_venta).OrderBy(
                    p => p.inv_libro_precio_venta.lpv_codigo_cte).ToList()
                : controladorListaPrecios.GetFuenteDatos().Where(
                    p => p.lpv_id_idt == precioPrincipal.lpv_id_idt).Include(p => p.inv_libro_precio_venta).OrderBy(
                        p => p.inv_libro_precio_venta.lpv_codigo_cte).ToList();
        }

        /// <summary>
        /// Applies row painting to both grid views, column sizing to the calculation-type lookup, a
        /// percentage mask to the coefficient editor and an amount mask to the fixed-sum editor.
        /// </summary>
        private void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewTipoCalculoPrecio);
            ValidacionUtil.PintarLineas(viewListaPrecio);
            ValidacionUtil.MejorTamanoColumna(cmbTipoCalculoPrecio);
            MascarasUtil.AplicaMascaraPorcentaje(edtCoeficientes);
            MascarasUtil.AplicaMascaraImporte(edtSumaFija, false);
            ValidacionUtil.MejorTamanoColumna(cmbTipoCalculoPrecio);
        }

        /// <summary>
        /// Both the grid column and the lookup's name column take the same calculation-type caption
        /// and tooltip.
        /// </summary>
        private void AsignarTextControles()
        {
            clmListaLibroPrecio.ToolTip = StringFormsUtil._conToolTipClmListaLibroPrecio;
            clmListaLibroPrecio.Caption = StringFormsUtil._invTextColPreGriPrec;
            clmListaTipoCalculo.Caption = StringFormsUtil._invTextColBasCalcGriPre;
            clmNombreTipoCalculo.Caption = StringFormsUtil._invTextColBasCalcGriPre;
            clmListaTipoCalculo.ToolTip = StringFormsUtil._conToolTipClmListaTipoCalculo;
            clmNombreTipoCalculo.ToolTip = StringFormsUtil._conToolTipClmListaTipoCalculo;
            clmListaCoefGananciaA.Caption = StringFormsUtil._invTextColCoef1GriPre;
            clmListaCoefGananciaB.Caption = StringFormsUtil._invTextColCoef2GriPre;
            clmListaCoefGananciaA.ToolTip = StringFormsUtil._conToolTipClmListaCoefGananciaA;
            clmListaCoefGananciaB.ToolTip = StringFormsUtil._conToolTipClmListaCoefGananciaB;
            clmListaRedondeo.Caption = StringFormsUtil._invTextColRedGriPre;
            clmListaRedondeo.ToolTip = StringFormsUtil._conToolTipClmListaRedondeo;
            clmListaSumaFija.Caption = StringFormsUtil._invTextColSumFijGriPre;
            clmListaSumaFija.ToolTip = StringFormsUtil._conToolTipClmListaSumaFija;
            clmListaBorrar.Caption = StringFormsUtil._conTextClmEliminaPrecio;
            clmListaBorrar.ToolTip = StringFormsUtil._conToolTipClmEliminaPrecio;
            chkSolicitaPrecio.Text = StringFormsUtil._conTextChkSolicitaPrecio;
            chkSolicitaPrecio.ToolTip = StringFormsUtil._conToolTipChkSolicitaPrecio;
            lblInfo.Text = StringFormsUtil._conTextLblInfo;
            btnAgregarPrecio.ToolTip = StringFormsUtil._conBtnAgregarPrecio;
        }

        /// <summary>
        /// Builds a fresh section on each call and stores it in the static field, so no earlier
        /// instance is reused.
        /// </summary>
        public static Precios Instancia(CYLERIXEntities conexion)
        {
            instancia = new Precios(conexion);
            return instancia;
        }

        // Método para agregar nuevo precio defecto.
        private void AgregarPrecio()
        {
            // Rows currently in the grid, unsaved ones included; their count caps additions at
            // ten.
            var lp = conlistapreciosdefectoBindingSource.List;
            // The query uses controladorLibroPrecios, which is built with its own constructor
            // rather than on ConexionDB. Book rows added in the grid but not yet saved are
            // therefore taken from the grid when picking the next code.
            listaLP = controladorLibroPrecios.GetFuenteDatos().Where(c => c.lpv_codigo_cte != null).OrderBy(c=>c.lpv_codigo_cte).ToList();
            var ultimoregistro = listaLP.LastOrDefault();
            // Ten or more rows: nothing is added and an information dialog is shown instead.
            if (lp.Count < 10)
            {
                string error;
                var nuevoPrecioDefecto = controladorListaPrecios.CrearEntrada(out error);
                // The new row gets a new book with an empty id and an active state, so its id is
                // Guid.Empty until it is stored.
                nuevoPrecioDefecto.inv_libro_precio_venta = new inv_libro_precio_venta();
                nuevoPrecioDefecto.inv_libro_precio_venta.lpv_id_idt = Guid.Empty;
                nuevoPrecioDefecto.inv_libro_precio_venta.lpv_estado_boo = 1;
                // The code is one more than the highest of all grid codes and the last stored
                // code. For example, grid codes 1, 2, 3 and a stored maximum of 5 give 6.
                nuevoPrecioDefecto.inv_libro_precio_venta.lpv_codigo_cte =
                    Convert.ToInt16(lp.Cast<con_lista_precios_defecto>().Select(p => p.inv_libro_precio_venta.lpv_codigo_cte)
                        .Concat(new[] { ultimoregistro.lpv_codigo_cte }).Max() + 1);
                conlistapreciosdefectoBindingSource.Add(nuevoPrecioDefecto);
                // Opens the fixed-sum editor on the new row to set its value to 0, then moves
                // focus back to the name column so the user types the name first.
                viewListaPrecio.FocusedColumn = clmListaSumaFija;
                viewListaPrecio.ShowEditor();
                ((TextEdit) viewListaPrecio.ActiveEditor).EditValue = 0;
                viewListaPrecio.FocusedColumn = clmListaLibroPrecio;
                return;
            }
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjMaximoListaPrecios,
                FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// Elimina traza del precio seleccionado.
        /// </summary>
        /// <param name="precio">Precio actualmente seleccionado en la lista.</param>
        private void eliminarPrecio(con_lista_precios_defecto precio)
        {
            // Code 1 is the principal book that CargarListaPrecios and the Go filters rely on, so
            // it cannot be deleted.
            if (precio.inv_libro_precio_venta.lpv_codigo_cte == 1)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjEliminarPrecioDefecto,
                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // A row with a non-empty id is already stored; deleting it is refused while
            // centralization is enabled.
            if ((precio.lpd_id_idt != Guid.Empty) && Core.Configuracion.Instancia(false).Centralizacion.Centraliza)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjErrorEliminarConCentralizacion,
                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            // Dependencies of the book are looked up, ignoring references from
            // con_lista_precios_defecto because the row being deleted is one of them. The book and
            // row are deleted only when no other table refers to the book.
            if (controladorListaPrecios.ConexionDB.sp_obtiene_dependencias_registro("inv_libro_precio_venta",
                precio.lpv_id_idt.ToString(), true).ToList().Where(l => l.tabla != "con_lista_precios_defecto").Count() == 0)
            {
                // The book is removed first and the default row second; the grid drops the row
                // only when both calls report success.
                if (controladorListaPrecios.EliminarEntradaListaDetalle(precio.inv_libro_precio_venta)
                    && controladorListaPrecios.EliminarEntradaListaDetalle(precio))
                {
                    conlistapreciosdefectoBindingSource.Remove(precio);
                }
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjPrecioCondependencia,
                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Guarda la propuesta de cambios y actualiza en base de datos
        /// </summary>
        private void guardarCambiosTemporales()
        {
            // Convert.ToByte turns the checkbox state into 1 or 0 on the in-memory parameter
            // entity.
            precioArticulo.prt_solicita_precio_articulo_no_existe_boo = Convert.ToByte(chkSolicitaPrecio.Checked);
        }

        /// <summary>
        /// Returns true when the name is free: no stored book with another id matches it ignoring
        /// case, and no grid row for a different book does. False means a duplicate was found.
        /// </summary>
        private bool NombreLibroDuplicado(string nombrelibro, Guid IdLibro)
        {
            // The stored book with IdLibro is excluded so a row is not compared with its own book.
            bool dup = controladorListaPrecios.ConexionDB.inv_libro_precio_venta.Where(
                l => l.lpv_nombre_nbr.ToUpper() == nombrelibro.ToUpper() && l.lpv_id_idt != IdLibro).FirstOrDefault() == null;
            if (dup)
            {
                // The grid list is also checked because new rows are not yet in the database; rows
                // whose book name is still null are skipped.
                List<con_lista_precios_defecto> conlistapreciosdefecto =
                    conlistapreciosdefectoBindingSource.DataSource as List<con_lista_precios_defecto>;
                if (conlistapreciosdefecto != null)
                    dup =
                        conlistapreciosdefecto.Where(
                            l =>
                                (l.inv_libro_precio_venta.lpv_nombre_nbr != null && l.inv_libro_precio_venta.lpv_nombre_nbr.ToUpper() ==
                                 nombrelibro.ToUpper()) && l.inv_libro_precio_venta.lpv_id_idt != IdLibro).FirstOrDefault() ==
                        null;
            }
            return dup;
        }

        #region Eventos

        private void btnAgregarPrecio_Click(object sender, EventArgs e)
        {
            AgregarPrecio();
        }

        private void viewListaPrecio_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // A row is valid only with a non-blank book name and a chosen calculation type, so an
            // empty name or an empty tcp_id_idt keeps the user on the row.
            var lpd = conlistapreciosdefectoBindingSource.Current as con_lista_precios_defecto;
            if (lpd != null)
            {
                bool valid = (lpd.inv_libro_precio_venta.lpv_nombre_nbr != null &&
                              lpd.inv_libro_precio_venta.lpv_nombre_nbr.Trim().Length > 0) && 
                              lpd.tcp_id_idt != Guid.Empty;
                e.Valid = valid;
                pintaControlesRequeridos(!valid);
            }
        }

        private void viewListaPrecio_InvalidRowException(object sender,
            DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error box so the custom dialog is shown alone,
            // then the editor is reopened for correction.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            viewListaPrecio.ShowEditor();
        }

        private void btnBorrarPrecio_Click(object sender, EventArgs e)
        {
            // Deletion runs only when the confirmation dialog returns OK.
            if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjEliminarPrecio,
                FrmDialogo.ImagenDialogo.Alerta,
                FrmDialogo.BotonDialogo.Cancelar) == DialogResult.OK)
            {
                eliminarPrecio(conlistapreciosdefectoBindingSource.Current as con_lista_precios_defecto);
            }
        }

        private void chkArticulosGravados_CheckedChanged(object sender, EventArgs e)
        {
            guardarCambiosTemporales();
        }

        private void viewListaPrecio_ValidatingEditor(object sender,
            DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Only the name column is checked; edits in every other column pass.
            e.Valid = true;
            if (viewListaPrecio.FocusedColumn == clmListaLibroPrecio)
            {
                var lpd = conlistapreciosdefectoBindingSource.Current as con_lista_precios_defecto;
                if (lpd != null)
                {
                    // The current row's book id is passed so the row's own name does not count as
                    // a duplicate.
                    e.Valid = NombreLibroDuplicado(e.Value.ToString(),lpd.lpv_id_idt);
                }
            }
        }

        private void viewListaPrecio_InvalidValueException(object sender,
            DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {
            // Raised after ValidatingEditor rejects a duplicate name; the grid's own message is
            // suppressed and focus returns to the name cell for retyping.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._conMsjLibroPrecioDuplicado,
                FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Aceptar);
            viewListaPrecio.FocusedColumn = clmListaLibroPrecio;
            viewListaPrecio.ShowEditor();
        }
        #endregion

        /// <summary>
        ///     Oculta o muestra los controles que se requiere por version de licencia
        /// </summary>
        private void OcultarParametros()
        {
            // Under Go, adding and deleting are hidden, the calculation type becomes read-only and
            // the coefficient and fixed-sum columns are hidden, leaving only the name and rounding
            // editable.
            if (VersionPV7.VersionLic == Versiones.Go)
            {
                btnAgregarPrecio.Visible = false;
                clmListaBorrar.Visible = false;
                clmListaTipoCalculo.OptionsColumn.AllowEdit = false;
                clmListaCoefGananciaA.Visible = false;
                clmListaCoefGananciaB.Visible = false;
                clmListaSumaFija.Visible = false;
            }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is bound to the default-price source, with the name column on the nested book
        /// name and the calculation-type lookup showing tcp_nombre_nbr while storing tcp_id_idt.
        /// The name editor limits input to 40 characters, and the rounding editor takes whole
        /// numbers up to 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.lblInfo = new DevExpress.XtraEditors.LabelControl();
            this.chkSolicitaPrecio = new DevExpress.XtraEditors.CheckEdit();
            this.btnAgregarPrecio = new DevExpress.XtraEditors.SimpleButton();
            this.grdListaPrecios = new DevExpress.XtraGrid.GridControl();
            this.conlistapreciosdefectoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewListaPrecio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmListaLibroPrecio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreLibroPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmListaTipoCalculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbTipoCalculoPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.invtipocalculoprecioBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewTipoCalculoPrecio = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmNombreTipoCalculo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmListaCoefGananciaA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtCoeficientes = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmListaCoefGananciaB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.clmListaRedondeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtRedondeo = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.clmListaSumaFija = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSumaFija = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmListaBorrar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnBorrarPrecio = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.invlibroprecioventaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSolicitaPrecio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.conlistapreciosdefectoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewListaPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreLibroPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCalculoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipocalculoprecioBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoCalculoPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCoeficientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRedondeo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSumaFija)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrarPrecio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.lblInfo);
            this.panelControl1.Controls.Add(this.chkSolicitaPrecio);
            this.panelControl1.Controls.Add(this.btnAgregarPrecio);
            this.panelControl1.Controls.Add(this.grdListaPrecios);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(580, 357);
            this.panelControl1.TabIndex = 0;
            // 
            // lblInfo
            // 
            this.lblInfo.LineVisible = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 39);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(481, 26);
            this.lblInfo.TabIndex = 43;
            this.lblInfo.Text = "La configuración de precion realizada en este formulario aplica para la definición de nuevos artículos,\r\n todo precio configurado actualmente es el sistema no será modificado.\r\n";
            // 
            // chkSolicitaPrecio
            // 
            this.chkSolicitaPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkSolicitaPrecio.Location = new System.Drawing.Point(12, 263);
            this.chkSolicitaPrecio.Name = "chkSolicitaPrecio";
            this.chkSolicitaPrecio.Properties.Caption = "checkEdit2";
            this.chkSolicitaPrecio.Size = new System.Drawing.Size(555, 19);
            this.chkSolicitaPrecio.TabIndex = 4;
            this.chkSolicitaPrecio.CheckedChanged += new System.EventHandler(this.chkArticulosGravados_CheckedChanged);
            // 
            // btnAgregarPrecio
            // 
            this.btnAgregarPrecio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarPrecio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarPrecio.Image = Properties.Resources._41_NuevoRegistro;
            this.btnAgregarPrecio.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarPrecio.Location = new System.Drawing.Point(547, 82);
            this.btnAgregarPrecio.Name = "btnAgregarPrecio";
            this.btnAgregarPrecio.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarPrecio.TabIndex = 1;
            this.btnAgregarPrecio.Click += new System.EventHandler(this.btnAgregarPrecio_Click);
            // 
            // grdListaPrecios
            // 
            this.grdListaPrecios.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdListaPrecios.DataSource = this.conlistapreciosdefectoBindingSource;
            this.grdListaPrecios.Location = new System.Drawing.Point(12, 83);
            this.grdListaPrecios.MainView = this.viewListaPrecio;
            this.grdListaPrecios.Name = "grdListaPrecios";
            this.grdListaPrecios.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cmbTipoCalculoPrecio,
            this.edtCoeficientes,
            this.edtRedondeo,
            this.edtSumaFija,
            this.btnBorrarPrecio,
            this.edtNombreLibroPrecio});
            this.grdListaPrecios.Size = new System.Drawing.Size(529, 174);
            this.grdListaPrecios.TabIndex = 0;
            this.grdListaPrecios.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewListaPrecio});
            // 
            // conlistapreciosdefectoBindingSource
            // 
            this.conlistapreciosdefectoBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.con_lista_precios_defecto);
            // 
            // viewListaPrecio
            // 
            this.viewListaPrecio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmListaLibroPrecio,
            this.clmListaTipoCalculo,
            this.clmListaCoefGananciaA,
            this.clmListaCoefGananciaB,
            this.clmListaRedondeo,
            this.clmListaSumaFija,
            this.clmListaBorrar});
            this.viewListaPrecio.GridControl = this.grdListaPrecios;
            this.viewListaPrecio.Name = "viewListaPrecio";
            this.viewListaPrecio.OptionsMenu.EnableColumnMenu = false;
            this.viewListaPrecio.OptionsNavigation.AutoFocusNewRow = true;
            this.viewListaPrecio.OptionsView.ShowGroupPanel = false;
            this.viewListaPrecio.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewListaPrecio_InvalidRowException);
            this.viewListaPrecio.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewListaPrecio_ValidateRow);
            this.viewListaPrecio.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewListaPrecio_ValidatingEditor);
            this.viewListaPrecio.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.viewListaPrecio_InvalidValueException);
            // 
            // clmListaLibroPrecio
            // 
            this.clmListaLibroPrecio.ColumnEdit = this.edtNombreLibroPrecio;
            this.clmListaLibroPrecio.FieldName = "inv_libro_precio_venta.lpv_nombre_nbr";
            this.clmListaLibroPrecio.Name = "clmListaLibroPrecio";
            this.clmListaLibroPrecio.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmListaLibroPrecio.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.clmListaLibroPrecio.OptionsColumn.AllowMove = false;
            this.clmListaLibroPrecio.OptionsFilter.AllowFilter = false;
            this.clmListaLibroPrecio.Visible = true;
            this.clmListaLibroPrecio.VisibleIndex = 0;
            this.clmListaLibroPrecio.Width = 120;
            // 
            // edtNombreLibroPrecio
            // 
            this.edtNombreLibroPrecio.AutoHeight = false;
            this.edtNombreLibroPrecio.MaxLength = 40;
            this.edtNombreLibroPrecio.Name = "edtNombreLibroPrecio";
            // 
            // clmListaTipoCalculo
            // 
            this.clmListaTipoCalculo.ColumnEdit = this.cmbTipoCalculoPrecio;
            this.clmListaTipoCalculo.FieldName = "tcp_id_idt";
            this.clmListaTipoCalculo.Name = "clmListaTipoCalculo";
            this.clmListaTipoCalculo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmListaTipoCalculo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.clmListaTipoCalculo.OptionsColumn.AllowMove = false;
            this.clmListaTipoCalculo.OptionsFilter.AllowFilter = false;
            this.clmListaTipoCalculo.Visible = true;
            this.clmListaTipoCalculo.VisibleIndex = 1;
            this.clmListaTipoCalculo.Width = 110;
            // 
            // cmbTipoCalculoPrecio
            // 
            this.cmbTipoCalculoPrecio.AutoHeight = false;
            this.cmbTipoCalculoPrecio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTipoCalculoPrecio.DataSource = this.invtipocalculoprecioBindingSource;
            this.cmbTipoCalculoPrecio.DisplayMember = "tcp_nombre_nbr";
            this.cmbTipoCalculoPrecio.Name = "cmbTipoCalculoPrecio";
            this.cmbTipoCalculoPrecio.NullText = "";
            this.cmbTipoCalculoPrecio.ValueMember = "tcp_id_idt";
            this.cmbTipoCalculoPrecio.View = this.viewTipoCalculoPrecio;
            // 
            // invtipocalculoprecioBindingSource
            // 
            this.invtipocalculoprecioBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_tipo_calculo_precio);
            // 
            // viewTipoCalculoPrecio
            // 
            this.viewTipoCalculoPrecio.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmNombreTipoCalculo});
            this.viewTipoCalculoPrecio.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.viewTipoCalculoPrecio.Name = "viewTipoCalculoPrecio";
            this.viewTipoCalculoPrecio.OptionsMenu.EnableColumnMenu = false;
            this.viewTipoCalculoPrecio.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewTipoCalculoPrecio.OptionsView.ShowGroupPanel = false;
            // 
            // clmNombreTipoCalculo
            // 
            this.clmNombreTipoCalculo.Caption = "gridColumn1";
            this.clmNombreTipoCalculo.FieldName = "tcp_nombre_nbr";
            this.clmNombreTipoCalculo.Name = "clmNombreTipoCalculo";
            this.clmNombreTipoCalculo.OptionsColumn.AllowEdit = false;
            this.clmNombreTipoCalculo.OptionsColumn.AllowMove = false;
            this.clmNombreTipoCalculo.OptionsFilter.AllowFilter = false;
            this.clmNombreTipoCalculo.Visible = true;
            this.clmNombreTipoCalculo.VisibleIndex = 0;
            // 
            // clmListaCoefGananciaA
            // 
            this.clmListaCoefGananciaA.ColumnEdit = this.edtCoeficientes;
            this.clmListaCoefGananciaA.FieldName = "lpd_porcentaje_ganancia_a_prc";
            this.clmListaCoefGananciaA.Name = "clmListaCoefGananciaA";
            this.clmListaCoefGananciaA.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmListaCoefGananciaA.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.clmListaCoefGananciaA.OptionsColumn.AllowMove = false;
            this.clmListaCoefGananciaA.OptionsFilter.AllowFilter = false;
            this.clmListaCoefGananciaA.Visible = true;
            this.clmListaCoefGananciaA.VisibleIndex = 2;
            this.clmListaCoefGananciaA.Width = 60;
            // 
            // edtCoeficientes
            // 
            this.edtCoeficientes.AutoHeight = false;
            this.edtCoeficientes.Name = "edtCoeficientes";
            // 
            // clmListaCoefGananciaB
            // 
            this.clmListaCoefGananciaB.ColumnEdit = this.edtCoeficientes;
            this.clmListaCoefGananciaB.FieldName = "lpd_porcentaje_ganancia_b_prc";
            this.clmListaCoefGananciaB.Name = "clmListaCoefGananciaB";
            this.clmListaCoefGananciaB.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmListaCoefGananciaB.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.clmListaCoefGananciaB.OptionsColumn.AllowMove = false;
            this.clmListaCoefGananciaB.OptionsFilter.AllowFilter = false;
            this.clmListaCoefGananciaB.Visible = true;
            this.clmListaCoefGananciaB.VisibleIndex = 3;
            this.clmListaCoefGananciaB.Width = 63;
            // 
            // clmListaRedondeo
            // 
            this.clmListaRedondeo.ColumnEdit = this.edtRedondeo;
            this.clmListaRedondeo.FieldName = "lpd_redondeo_cte";
            this.clmListaRedondeo.Name = "clmListaRedondeo";
            this.clmListaRedondeo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmListaRedondeo.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.clmListaRedondeo.OptionsColumn.AllowMove = false;
            this.clmListaRedondeo.OptionsFilter.AllowFilter = false;
            this.clmListaRedondeo.Visible = true;
            this.clmListaRedondeo.VisibleIndex = 5;
            this.clmListaRedondeo.Width = 61;
            // 
            // edtRedondeo
            // 
            this.edtRedondeo.AutoHeight = false;
            this.edtRedondeo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtRedondeo.IsFloatValue = false;
            this.edtRedondeo.Mask.EditMask = "N00";
            this.edtRedondeo.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.edtRedondeo.Name = "edtRedondeo";
            // 
            // clmListaSumaFija
            // 
            this.clmListaSumaFija.ColumnEdit = this.edtSumaFija;
            this.clmListaSumaFija.FieldName = "lpd_suma_fija_imp";
            this.clmListaSumaFija.Name = "clmListaSumaFija";
            this.clmListaSumaFija.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmListaSumaFija.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.True;
            this.clmListaSumaFija.OptionsColumn.AllowMove = false;
            this.clmListaSumaFija.OptionsFilter.AllowFilter = false;
            this.clmListaSumaFija.Visible = true;
            this.clmListaSumaFija.VisibleIndex = 4;
            this.clmListaSumaFija.Width = 60;
            // 
            // edtSumaFija
            // 
            this.edtSumaFija.AutoHeight = false;
            this.edtSumaFija.Name = "edtSumaFija";
            // 
            // clmListaBorrar
            // 
            this.clmListaBorrar.Caption = "gridColumn1";
            this.clmListaBorrar.ColumnEdit = this.btnBorrarPrecio;
            this.clmListaBorrar.Name = "clmListaBorrar";
            this.clmListaBorrar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmListaBorrar.OptionsColumn.AllowSize = false;
            this.clmListaBorrar.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.clmListaBorrar.OptionsFilter.AllowFilter = false;
            this.clmListaBorrar.Visible = true;
            this.clmListaBorrar.VisibleIndex = 6;
            this.clmListaBorrar.Width = 52;
            // 
            // btnBorrarPrecio
            // 
            this.btnBorrarPrecio.AutoHeight = false;
            this.btnBorrarPrecio.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnBorrarPrecio.Name = "btnBorrarPrecio";
            this.btnBorrarPrecio.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnBorrarPrecio.Click += new System.EventHandler(this.btnBorrarPrecio_Click);
            // 
            // invlibroprecioventaBindingSource
            // 
            this.invlibroprecioventaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.inv_libro_precio_venta);
            // 
            // Precios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(580, 357);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Precios";
            this.Text = "Precios";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSolicitaPrecio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListaPrecios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.conlistapreciosdefectoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewListaPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreLibroPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoCalculoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invtipocalculoprecioBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTipoCalculoPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtCoeficientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtRedondeo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSumaFija)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnBorrarPrecio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invlibroprecioventaBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
