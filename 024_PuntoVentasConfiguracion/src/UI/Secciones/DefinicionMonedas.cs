/*
 * Shows the currency table in an editable grid, bound to the par_moneda set of the entity context
 * passed to the constructor. The constructor fills a list of three fixed currency ids, builds the
 * controls, sets captions and required markers, and then loads the rows. Adding or deleting a row
 * changes both the context set and the grid's list; nothing in this class saves the context. Grid
 * events run the checks: each name or symbol edit is tested for a duplicate name-plus-symbol pair,
 * and each row must have both fields. Deleting, renaming and toggling the state are refused for
 * currencies that are in use or in the fixed id list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using DevExpress.XtraGrid.Columns;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal class DefinicionMonedas : SeccionConfiguracion
    {
        #region Variables.

        /// <summary>
        /// Holds the section made by the last call to Instancia.
        /// </summary>
        static DefinicionMonedas instancia;
        Guid IdMonedaPrincipal;
        /// <summary>
        /// Rows whose id is in this list cannot be deleted, and their name, symbol and prefix
        /// cannot be edited.
        /// </summary>
        List<Guid> listaIdsMonedas = new List<Guid>();

        #endregion

        #region Controles.

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl grdMonedas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMonedas;
        private DevExpress.XtraEditors.SimpleButton btnAgregarMoneda;
        private System.Windows.Forms.BindingSource parmonedaBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonedaNombre;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonedaSimbolo;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonedaPrefijo;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonedaEstado;
        private DevExpress.XtraGrid.Columns.GridColumn clmMonedaEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtNombreMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtSimboloMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtPrefijoMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstadoMoneda;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminaMoneda;

        #endregion

        #region Funciones.

        /// <summary>
        /// Builds a new section on every call and replaces the stored one, so each call reloads the
        /// currencies from the given context.
        /// </summary>
        public static DefinicionMonedas Instancia(CYLERIXEntities conexion)
        {
            instancia = new DefinicionMonedas(conexion);
            return instancia;
        }

        #endregion

        #region Constructor.

        public DefinicionMonedas(CYLERIXEntities conexion)
            : base(conexion)
        {
            // These three ids make up listaIdsMonedas, which EliminarMoneda and
            // edtNombreMoneda_EditValueChanging check.
            Guid idmPesoDOp = new Guid("37B8D8FB-11C0-4AA4-99F1-641944896DCE");
            Guid idmDolar = new Guid("263E5207-969C-4CD8-957B-4CF27C134736");
            Guid idmColon = new Guid("D87A74AF-900F-9228-A7BD-5CFEDF56DF5F");
            listaIdsMonedas.Add(idmPesoDOp);
            listaIdsMonedas.Add(idmDolar);
            listaIdsMonedas.Add(idmColon);
            // InitializeComponent must run first, because the following calls set properties on
            // the columns, editors and binding source it creates.
            InitializeComponent();
            AsignarTextosControles();
            CargarControles();
            ControlesRequeridos();
            CargarMonedas();

        }

        void CargarControles()
        {
            ValidacionUtil.PintarLineas(viewMonedas);
        }
        void CargarMonedas()
        {
            // ToList makes a separate list for the grid, so adding to it or removing from it does
            // not touch the context set; AgregarMoneda and EliminarMoneda therefore update both.
            parmonedaBindingSource.DataSource = ConexionDB.par_moneda.ToList();
            // The main currency id is read from the first localization row.
            IdMonedaPrincipal = ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;

        }

        /// <summary>
        /// Setea los controles como valores requeridos.
        /// </summary>
        void ControlesRequeridos()
        {
            // Only name and symbol are marked as required; prefix and state may stay empty.
            ValidacionUtil.ControlRequerido(edtNombreMoneda);
            ValidacionUtil.ControlRequerido(edtSimboloMoneda);
        }

        void AsignarTextosControles()
        {
            // These captions replace the designer's placeholder captions such as "gridColumn1".
            clmMonedaNombre.Caption = StringFormsUtil._conTextClmMonedaNombre;
            clmMonedaSimbolo.Caption = StringFormsUtil._conTextClmMonedaSimbolo;
            clmMonedaPrefijo.Caption = StringFormsUtil._conTextClmMonedaPrefijo;
            clmMonedaEstado.Caption = StringFormsUtil._conTextClmMonedaEstado;
            clmMonedaEliminar.Caption = StringFormsUtil._conTextcCmMonedaEliminar;

            clmMonedaNombre.ToolTip = StringFormsUtil._conToolTipClmMonedaNombre;
            clmMonedaSimbolo.ToolTip = StringFormsUtil._conTooTipClmMonedaSimbolo;
            clmMonedaPrefijo.ToolTip = StringFormsUtil._conToolTipClmMonedaPrefijo;
            clmMonedaEstado.ToolTip = StringFormsUtil._conToolTipClmMonedaEstado;
            clmMonedaEliminar.ToolTip = StringFormsUtil._conToolTipClmMonedaEliminar;
            btnAgregarMoneda.ToolTip = StringFormsUtil._conToolTipBtnAgregarMoneda;
            

        
        }

        void AgregarMoneda()
        {
            // The new entity is added to the context set so that the context tracks it as a new
            // row, and to the binding source so that the grid shows it.
            par_moneda nuevaMoneda = ConexionDB.par_moneda.Create();
            ConexionDB.par_moneda.Add(nuevaMoneda);
            parmonedaBindingSource.Add(nuevaMoneda);
            // AutoFocusNewRow moves focus to the new row; opening the name editor here lets the
            // user type the name at once.
            viewMonedas.FocusedColumn = clmMonedaNombre;
            viewMonedas.ShowEditor();
            ((TextEdit)viewMonedas.ActiveEditor).Text = String.Empty;

        }
        /// <summary>
        /// Returns true when another row has the same name and symbol, ignoring case; the edited
        /// value takes the place of the focused column's field. Example: with a row ("Dolar", "$")
        /// and a current row whose symbol is "$", typing "DOLAR" in the name column returns true.
        /// </summary>
        bool RegistrosDuplicados(string valor)
        {
            par_moneda mone = parmonedaBindingSource.Current as par_moneda;



            if (mone != null)
            {

                  // Rows missing a name or a symbol are dropped here so ToUpper cannot fail; such
                  // rows never count as duplicates.
                  List<par_moneda> moneditas = parmonedaBindingSource.List.Cast<par_moneda>().Where(m => m.mon_nombre_nbr != null && m.mon_simbolo_chr != null).ToList();

                if (moneditas != null)
                {
                    par_moneda monedita = null;

                    if (viewMonedas.FocusedColumn == clmMonedaNombre)
                    {
                        // Compares the typed name with the current row's symbol, using empty text
                        // when that symbol is null; FirstOrDefault(m != mone) leaves out the row
                        // being edited.
                        monedita =
                            moneditas.Where(m => m.mon_nombre_nbr.ToUpper() == valor.ToUpper())
                                .Where(m => m.mon_simbolo_chr.ToUpper() == (mone.mon_simbolo_chr != null ? mone.mon_simbolo_chr.ToUpper() : string.Empty))
                                .FirstOrDefault(m => m != mone);
                    }
                    else if (viewMonedas.FocusedColumn == clmMonedaSimbolo)
                    {
                        // Mirrors the name case: the typed symbol is paired with the current row's
                        // name.
                        monedita = moneditas.Where(m => m.mon_nombre_nbr.ToUpper() == (mone.mon_nombre_nbr != null ? mone.mon_nombre_nbr.ToUpper() : string.Empty))
                                            .Where(m => m.mon_simbolo_chr.ToUpper() == (valor != null ? valor.ToUpper() : valor))
                                            .FirstOrDefault(m => m != mone);
                    }

                    // For any column other than name or symbol, monedita stays null and the result
                    // is false.
                    return monedita != null;
                }
                return false;
            }
            return false;
        }
        /// <summary>
        /// Checks run in this order: currency used by localization, then dependencies or a fixed
        /// id, then a confirmation dialog, and only then removal.
        /// </summary>
        void EliminarMoneda()
        {
            //validacion de Moneda Principal
            par_moneda monePrincipal = parmonedaBindingSource.Current as par_moneda;

            if (!monedaPrincipal(monePrincipal))
            {

                par_moneda mon = parmonedaBindingSource.Current as par_moneda;
                // Dependencies as reported by DatosUtil, or membership in the fixed id list, stop
                // the delete with an alert.
                if (DatosUtil<par_moneda>.RegistroTieneDependencias(mon, mon.mon_id_idt) || listaIdsMonedas.Contains(mon.mon_id_idt))
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjNoPosibleEliminar, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
                    return;
                }
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjEliminar, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.AceptarCancelar) == DialogResult.OK)
                {
                    if (mon != null)
                    {
                        // Removing from the context marks the entity for deletion; removing from
                        // the binding source takes the row out of the grid.
                        ConexionDB.par_moneda.Remove(mon);
                        parmonedaBindingSource.Remove(mon);


                    }
                }
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjEliminarMonedaPrincipal, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
            }
        }

        /// <summary>
        /// True when any localization row uses the currency as either its main or its secondary
        /// currency, not only as the main one.
        /// </summary>
        bool monedaPrincipal(par_moneda moneda)
        {
           return ConexionDB.con_localizacion.Where(m => m.lcl_moneda_principal_idt == moneda.mon_id_idt 
                                                         || m.lcl_moneda_secundaria_idt == moneda.mon_id_idt).FirstOrDefault() != null;
                                                         

        }
        #endregion

        #region Eventos.
        private void btnAgregarMoneda_Click(object sender, EventArgs e)
        {
            AgregarMoneda();
        }

        /// <summary>
        /// Both required checks run. If both fields are empty, focus ends on the symbol column
        /// because that assignment comes last. The editor of the focused column is then reopened,
        /// even when the row is valid.
        /// </summary>
        private void viewMonedas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            par_moneda moneda = parmonedaBindingSource.Current as par_moneda;

            if (moneda != null)
            {
                // The required markers are applied again before ValorRequerido flags the missing
                // values.
                ControlesRequeridos();
                if (moneda.mon_nombre_nbr == null || moneda.mon_nombre_nbr.Trim().Length == 0)
                {
                    ValidacionUtil.ValorRequerido(edtNombreMoneda);
                    viewMonedas.FocusedColumn = clmMonedaNombre;
                    e.Valid = false;
                }
                // Example: name "Euro" with symbol "  " trims to length 0, so the row is invalid
                // and focus moves to the symbol column.
                if (moneda.mon_simbolo_chr == null || moneda.mon_simbolo_chr.Trim().Length == 0)
                {
                    ValidacionUtil.ValorRequerido(edtSimboloMoneda);
                    viewMonedas.FocusedColumn = clmMonedaSimbolo;
                    e.Valid = false;
                }
                viewMonedas.ShowEditor();
                viewMonedas.ActiveEditor.Select();
            }


        }
        private void viewMonedas_ValidatingEditor(object sender, DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventArgs e)
        {
            // Prefix edits are not checked for duplicates.
            if (viewMonedas.FocusedColumn == clmMonedaNombre || viewMonedas.FocusedColumn == clmMonedaSimbolo)
            {
                // e.Value is the pending editor value, which is not yet stored in the row; that is
                // why RegistrosDuplicados receives it as a parameter.
                e.Valid = !RegistrosDuplicados((String)e.Value);
            }
        }

        private void viewMonedas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction suppresses the grid's own error message, so only this dialog is shown;
            // reopening the editor keeps the user on the invalid row.
            e.ExceptionMode = ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                  StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                  FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Ok);
            viewMonedas.ShowEditor();
        }

        private void viewMonedas_InvalidValueException(object sender, DevExpress.XtraEditors.Controls.InvalidValueExceptionEventArgs e)
        {



            // Raised when viewMonedas_ValidatingEditor rejects a value, so the message here is the
            // duplicate-currency one.
            e.ExceptionMode = ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                StringFormsUtil._conMsjMonedaDuplicada, FrmDialogo.ImagenDialogo.Alerta,
                FrmDialogo.BotonDialogo.Ok);
            viewMonedas.ShowEditor();
        }
        private void btnEliminaMoneda_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            EliminarMoneda();
        }

        private void viewMonedas_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }

        private void viewMonedas_ColumnChanged(object sender, EventArgs e)
        {
        }

        private void viewMonedas_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }

        private void edtNombreMoneda_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // The designer attaches this handler to the name, symbol and prefix editors, so it
            // cancels typing in all three for rows with a fixed id.
            par_moneda moneda = viewMonedas.GetFocusedRow() as par_moneda;

            if (moneda != null)
            {

               
                if (listaIdsMonedas.Contains(moneda.mon_id_idt))
                    e.Cancel = true;
            }
        }

        private void chkEstadoMoneda_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // A currency used by localization cannot have its state toggled; the checkbox stores 1
            // or 0 as a byte in mon_estado_boo.
            par_moneda moneda = viewMonedas.GetFocusedRow() as par_moneda;
            if (moneda != null)
            {
                if (monedaPrincipal(moneda))
                    e.Cancel = true;
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Diseño.

        /// <summary>
        /// Sets the editors' maximum lengths: name 40, symbol 1, prefix 3. The delete column has no
        /// FieldName and only hosts a glyph button whose text editing is disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarMoneda = new DevExpress.XtraEditors.SimpleButton();
            this.grdMonedas = new DevExpress.XtraGrid.GridControl();
            this.parmonedaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewMonedas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clmMonedaNombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtNombreMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMonedaSimbolo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtSimboloMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMonedaPrefijo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtPrefijoMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.clmMonedaEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstadoMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.clmMonedaEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminaMoneda = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonedas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimboloMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrefijoMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaMoneda)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarMoneda);
            this.panelControl1.Controls.Add(this.grdMonedas);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(564, 305);
            this.panelControl1.TabIndex = 0;
            // 
            // btnAgregarMoneda
            // 
            this.btnAgregarMoneda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarMoneda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarMoneda.Image = global::PuntoVentas.Configuracion.Properties.Resources._41_NuevoRegistro;
            this.btnAgregarMoneda.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAgregarMoneda.Location = new System.Drawing.Point(519, 38);
            this.btnAgregarMoneda.Name = "btnAgregarMoneda";
            this.btnAgregarMoneda.Size = new System.Drawing.Size(20, 20);
            this.btnAgregarMoneda.TabIndex = 2;
            this.btnAgregarMoneda.Click += new System.EventHandler(this.btnAgregarMoneda_Click);
            // 
            // grdMonedas
            // 
            this.grdMonedas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMonedas.DataSource = this.parmonedaBindingSource;
            this.grdMonedas.Location = new System.Drawing.Point(29, 38);
            this.grdMonedas.MainView = this.viewMonedas;
            this.grdMonedas.Name = "grdMonedas";
            this.grdMonedas.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.edtNombreMoneda,
            this.edtSimboloMoneda,
            this.edtPrefijoMoneda,
            this.chkEstadoMoneda,
            this.btnEliminaMoneda});
            this.grdMonedas.Size = new System.Drawing.Size(484, 232);
            this.grdMonedas.TabIndex = 0;
            this.grdMonedas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewMonedas});
            // 
            // parmonedaBindingSource
            // 
            this.parmonedaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.par_moneda);
            // 
            // viewMonedas
            // 
            this.viewMonedas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.clmMonedaNombre,
            this.clmMonedaSimbolo,
            this.clmMonedaPrefijo,
            this.clmMonedaEstado,
            this.clmMonedaEliminar});
            this.viewMonedas.GridControl = this.grdMonedas;
            this.viewMonedas.Name = "viewMonedas";
            this.viewMonedas.OptionsMenu.EnableColumnMenu = false;
            this.viewMonedas.OptionsNavigation.AutoFocusNewRow = true;
            this.viewMonedas.OptionsView.ShowGroupPanel = false;
            this.viewMonedas.ColumnChanged += new System.EventHandler(this.viewMonedas_ColumnChanged);
            this.viewMonedas.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewMonedas_FocusedRowChanged);
            this.viewMonedas.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewMonedas_CellValueChanging);
            this.viewMonedas.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.viewMonedas_InvalidRowException);
            this.viewMonedas.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewMonedas_ValidateRow);
            this.viewMonedas.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewMonedas_ValidatingEditor);
            this.viewMonedas.InvalidValueException += new DevExpress.XtraEditors.Controls.InvalidValueExceptionEventHandler(this.viewMonedas_InvalidValueException);
            // 
            // clmMonedaNombre
            // 
            this.clmMonedaNombre.Caption = "gridColumn1";
            this.clmMonedaNombre.ColumnEdit = this.edtNombreMoneda;
            this.clmMonedaNombre.FieldName = "mon_nombre_nbr";
            this.clmMonedaNombre.Name = "clmMonedaNombre";
            this.clmMonedaNombre.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonedaNombre.OptionsColumn.AllowMove = false;
            this.clmMonedaNombre.OptionsFilter.AllowFilter = false;
            this.clmMonedaNombre.Visible = true;
            this.clmMonedaNombre.VisibleIndex = 0;
            this.clmMonedaNombre.Width = 130;
            // 
            // edtNombreMoneda
            // 
            this.edtNombreMoneda.AutoHeight = false;
            this.edtNombreMoneda.MaxLength = 40;
            this.edtNombreMoneda.Name = "edtNombreMoneda";
            this.edtNombreMoneda.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtNombreMoneda_EditValueChanging);
            // 
            // clmMonedaSimbolo
            // 
            this.clmMonedaSimbolo.Caption = "gridColumn2";
            this.clmMonedaSimbolo.ColumnEdit = this.edtSimboloMoneda;
            this.clmMonedaSimbolo.FieldName = "mon_simbolo_chr";
            this.clmMonedaSimbolo.Name = "clmMonedaSimbolo";
            this.clmMonedaSimbolo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonedaSimbolo.OptionsColumn.AllowMove = false;
            this.clmMonedaSimbolo.OptionsFilter.AllowFilter = false;
            this.clmMonedaSimbolo.Visible = true;
            this.clmMonedaSimbolo.VisibleIndex = 1;
            this.clmMonedaSimbolo.Width = 130;
            // 
            // edtSimboloMoneda
            // 
            this.edtSimboloMoneda.AutoHeight = false;
            this.edtSimboloMoneda.MaxLength = 1;
            this.edtSimboloMoneda.Name = "edtSimboloMoneda";
            this.edtSimboloMoneda.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtNombreMoneda_EditValueChanging);
            // 
            // clmMonedaPrefijo
            // 
            this.clmMonedaPrefijo.Caption = "gridColumn3";
            this.clmMonedaPrefijo.ColumnEdit = this.edtPrefijoMoneda;
            this.clmMonedaPrefijo.FieldName = "mon_abreviatura_abr";
            this.clmMonedaPrefijo.Name = "clmMonedaPrefijo";
            this.clmMonedaPrefijo.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonedaPrefijo.OptionsColumn.AllowMove = false;
            this.clmMonedaPrefijo.OptionsFilter.AllowFilter = false;
            this.clmMonedaPrefijo.Visible = true;
            this.clmMonedaPrefijo.VisibleIndex = 2;
            this.clmMonedaPrefijo.Width = 130;
            // 
            // edtPrefijoMoneda
            // 
            this.edtPrefijoMoneda.AutoHeight = false;
            this.edtPrefijoMoneda.MaxLength = 3;
            this.edtPrefijoMoneda.Name = "edtPrefijoMoneda";
            this.edtPrefijoMoneda.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtNombreMoneda_EditValueChanging);
            // 
            // clmMonedaEstado
            // 
            this.clmMonedaEstado.Caption = "gridColumn4";
            this.clmMonedaEstado.ColumnEdit = this.chkEstadoMoneda;
            this.clmMonedaEstado.FieldName = "mon_estado_boo";
            this.clmMonedaEstado.Name = "clmMonedaEstado";
            this.clmMonedaEstado.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonedaEstado.OptionsColumn.AllowMove = false;
            this.clmMonedaEstado.OptionsFilter.AllowFilter = false;
            this.clmMonedaEstado.Visible = true;
            this.clmMonedaEstado.VisibleIndex = 3;
            this.clmMonedaEstado.Width = 113;
            // 
            // chkEstadoMoneda
            // 
            this.chkEstadoMoneda.AutoHeight = false;
            this.chkEstadoMoneda.Name = "chkEstadoMoneda";
            this.chkEstadoMoneda.ValueChecked = ((byte)(1));
            this.chkEstadoMoneda.ValueUnchecked = ((byte)(0));
            this.chkEstadoMoneda.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chkEstadoMoneda_EditValueChanging);
            // 
            // clmMonedaEliminar
            // 
            this.clmMonedaEliminar.Caption = "gridColumn1";
            this.clmMonedaEliminar.ColumnEdit = this.btnEliminaMoneda;
            this.clmMonedaEliminar.Name = "clmMonedaEliminar";
            this.clmMonedaEliminar.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.clmMonedaEliminar.OptionsColumn.AllowMove = false;
            this.clmMonedaEliminar.OptionsFilter.AllowFilter = false;
            this.clmMonedaEliminar.Visible = true;
            this.clmMonedaEliminar.VisibleIndex = 4;
            // 
            // btnEliminaMoneda
            // 
            this.btnEliminaMoneda.AutoHeight = false;
            this.btnEliminaMoneda.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, global::PuntoVentas.Configuracion.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminaMoneda.Name = "btnEliminaMoneda";
            this.btnEliminaMoneda.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.btnEliminaMoneda.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminaMoneda_ButtonClick);
            // 
            // DefinicionMonedas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(564, 305);
            this.Controls.Add(this.panelControl1);
            this.Name = "DefinicionMonedas";
            this.Text = "DefinicionMonedas";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.parmonedaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewMonedas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombreMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtSimboloMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtPrefijoMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstadoMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminaMoneda)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
