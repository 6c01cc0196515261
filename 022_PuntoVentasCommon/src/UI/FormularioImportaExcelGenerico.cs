/*
 * A generic dialog that reads spreadsheet rows into a list of TEntidad, shows them in a grid where
 * single rows can be deleted, and hands the list back to the caller when the user presses OK. The
 * search button fills edtRuta from a file dialog, and a change to edtRuta enables the load button
 * only for an existing file. Loading reads the sheet on a worker task, binds the result to the
 * grid and records the path in plantilla_anterior. A blank template can also be generated, and its
 * path goes into edtRuta so it can be loaded next. PropiedadesExcluidas is passed on to the reader
 * and to the ExcelUtil template writer.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace PuntoVentas.Common.UI
{
    public partial class FormularioImportaExcelGenerico<TEntidad> : XtraForm
        where TEntidad : class, new()
    {
        /// <summary>
        /// Result rows; null until a sheet has been loaded. The caller reads it after an OK result,
        /// and the delete button edits it in place.
        /// </summary>
        public List<TEntidad> lista;
        /// <summary>
        /// Path of the sheet that filled lista; compared with edtRuta to decide whether a load
        /// would replace rows from a different sheet.
        /// </summary>
        public string plantilla_anterior = string.Empty;
        /// <summary>
        /// Set by the caller before loading or generating; the helpers get this same list instance,
        /// not a copy.
        /// </summary>
        public List<string> PropiedadesExcluidas = new List<string>();
        /// <summary>
        /// Columns come from TEntidad first, so the delete column added next lands last.
        /// </summary>
        public FormularioImportaExcelGenerico(string titulo)
        {
            InitializeComponent();
            AsignarTextosAControles();
            CargarIcono();
            ConstructorGridGenerico<TEntidad>.ConstruirGrid(viewDatos, false, false);
            agregaColumnaEliminar();
            
            this.Text = StringFormsUtil._genTitIportaExcel + " " + titulo;
            
            ValidacionUtil.PintarLineas(viewDatos);
        }

        /// <summary>
        /// Auto width is turned off so columns keep their best-fit widths and can overflow the
        /// grid; expand then sets whether the horizontal scrollbar shows.
        /// </summary>
        public FormularioImportaExcelGenerico(string titulo, DevExpress.XtraGrid.Views.Base.ScrollVisibility expand)
        {
            InitializeComponent();
            AsignarTextosAControles();
            CargarIcono();
            viewDatos.OptionsView.ColumnAutoWidth = false;
            viewDatos.BestFitColumns();
            ConstructorGridGenerico<TEntidad>.ConstruirGrid(viewDatos, false, false);
            viewDatos.BestFitColumns(true);
            agregaColumnaEliminar();
            this.Text = StringFormsUtil._genTitIportaExcel + " " + titulo;
            ValidacionUtil.PintarLineas(viewDatos);
            viewDatos.HorzScrollVisibility = expand;
        }

        /// <summary>
        /// Adds an unbound column whose cells show the delete button; after AddField, Count - 1 is
        /// this column's own index, which places it at the far right.
        /// </summary>
        private void agregaColumnaEliminar()
        {
            GridColumn col = viewDatos.Columns.AddField(" ");
            col.Caption = " ";

            col.AbsoluteIndex = viewDatos.Columns.Count - 1;
            col.VisibleIndex = viewDatos.Columns.Count - 1;
            col.Visible = true;
            col.OptionsColumn.AllowEdit = true;
            col.OptionsFilter.AllowFilter = false;
            col.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            col.ColumnEdit = obtieneBotonElimina();
            // Keeps the column about as narrow as the icon.
            col.MaxWidth = 20;
        }

        /// <summary>
        /// Builds the delete button editor and registers it in the grid's RepositoryItems so the
        /// column can use it.
        /// </summary>
        private RepositoryItem obtieneBotonElimina()
        {
            var repositoryItemButtonEdit = new RepositoryItemButtonEdit();
            AppearanceObject editorappearance = new DevExpress.Utils.SerializableAppearanceObject();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit)).BeginInit();
            grdDatos.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemButtonEdit });
            repositoryItemButtonEdit.Appearance.Image = Resources._66_EliminarRegistro;
            repositoryItemButtonEdit.Appearance.Options.UseImage = true;
            repositoryItemButtonEdit.BorderStyle = BorderStyles.NoBorder;
            editorappearance.BackColor = System.Drawing.Color.White;
            editorappearance.Options.UseBackColor = true;
            repositoryItemButtonEdit.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph,"",-1,true,true,false,DevExpress.XtraEditors.ImageLocation.MiddleCenter,Resources._66_EliminarRegistro,new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),editorappearance,"",null,null,true)});
            repositoryItemButtonEdit.Name = "btnEliminar";
            // With text editing disabled the cell acts only as a button.
            repositoryItemButtonEdit.TextEditStyle = TextEditStyles.DisableTextEditor;
            repositoryItemButtonEdit.Click += new EventHandler(btnEliminarFamilia_Click_1);
            ((System.ComponentModel.ISupportInitialize)(repositoryItemButtonEdit)).EndInit();
            return repositoryItemButtonEdit;
        }
        private void btnEliminarFamilia_Click_1(object sender, EventArgs e)
        {
            // The first selected row handle is a display position; after sorting it differs from
            // the row's index in lista, so the handle is mapped back to its list index.
            int rowHandle = (grdDatos.MainView as GridView).GetSelectedRows()[0];
            lista.RemoveAt((grdDatos.MainView as GridView).GetDataSourceRowIndex(rowHandle));
            // Reassigning the list and refreshing makes the grid redraw, because a List<T> sends
            // no change notice when an item is removed.
            grdDatos.DataSource = lista;
            grdDatos.RefreshDataSource();
        }
        /// <summary>
        /// Replaces the designer's placeholder button texts with the strings from StringFormsUtil.
        /// </summary>
        private void AsignarTextosAControles()
        {
            btnBuscaPlanilla.Text = StringFormsUtil._genBuscarPlanilla;
            btnCargarPlanilla.Text = StringFormsUtil._genCargarPlanilla;
            btnGenrarPlanilla.Text = StringFormsUtil._genGenerarPlanilla;
            btnAceptar.Text = StringFormsUtil._genTextoBotonProcesar;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;

            btnBuscaPlanilla.ToolTip = StringFormsUtil._genToolTipBuscarPlanilla;
            btnCargarPlanilla.ToolTip = StringFormsUtil._genToolTipCargarPlanilla;
            btnGenrarPlanilla.ToolTip = StringFormsUtil._genToolTipGenerarPlanilla;
            btnAceptar.ToolTip = StringFormsUtil._genToolTipAceptarPlanilla;
            btnCancelar.ToolTip = StringFormsUtil._genToolTipCancelarPlanilla;
            edtRuta.ToolTip = StringFormsUtil._genToolTipRutaPlanilla;
        }

        private void CargarIcono()
        {
            this.Icon = Resources.PV7;
        }

        private void abrirPlanilla()
        {
            if (ofdAbrirExcel.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Setting the text fires edtRuta_EditValueChanged, which enables the load button.
                edtRuta.Text = ofdAbrirExcel.FileName;
            }
        }

        /// <summary>
        /// async void so a button handler can start it; an exception from LeerHoja closes the
        /// processing form and goes to the program's error report.
        /// </summary>
        private async void cargarPlanilla()
        {
            CargaDatosUtil<TEntidad> hojaExc = new CargaDatosUtil<TEntidad>();
            hojaExc.PropiedadesExcluidas = PropiedadesExcluidas;
            DialogResult resultado;
            // A false result means loaded rows from another sheet would be replaced, so the user
            // must confirm first.
            if (!preguntaReCargar())
            {
                resultado = new FrmDialogo().Show(
                    StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genImpExcelSobreEscribir, 
                    FrmDialogo.ImagenDialogo.Pregunta, 
                    FrmDialogo.BotonDialogo.AceptarCancelar);
            }
            else
            {
                resultado = System.Windows.Forms.DialogResult.OK;
            }

            if (resultado == System.Windows.Forms.DialogResult.OK)
            {
                // The path is read here on the UI thread because the worker task must not touch
                // controls.
                string ruta = edtRuta.Text;
                FrmProcesando form = new FrmProcesando(StringFormsUtil._Procesando, StringFormsUtil._PorFavor);
                form.Show();
                try
                {
                    await Task.Run(() =>
                    {
                        // lista is assigned on the worker thread; after the await the code is back
                        // on the UI thread before it binds lista.
                        lista = hojaExc.LeerHoja(ruta);
                    });
                }
                catch (Exception ex)
                {
                    form.Close();
                    // Mono drops what an async void method throws after an await (.NET raises it as
                    // Application.ThreadException), so a sheet that cannot be read is reported here.
                    Application.OnThreadException(ex);
                    return;
                }
                form.Close();
                grdDatos.DataSource = lista;
                // Updated only after a successful read, so a failed load leaves the previous path
                // in place.
                plantilla_anterior = edtRuta.Text;
                // An empty sheet still replaces the grid contents; the warning only tells the
                // user.
                if (lista.Count <= 0)
                {
                    new FrmDialogo().Show(
                     StringFormsUtil._genTitMsjCYLERIX,
                     StringFormsUtil._genPlanillaVacia, 
                     FrmDialogo.ImagenDialogo.Advertencia, 
                     FrmDialogo.BotonDialogo.Ok);
                }
            }
        }

        /// <summary>
        /// True means loading may go ahead without asking: nothing loaded, no rows, no previous
        /// path, or a reload of the same path. Example: five rows from a.xlsx with edtRuta set to
        /// b.xlsx gives false.
        /// </summary>
        private bool preguntaReCargar()
        {
            if (lista == null)
                return true;
            if (lista.Count == 0)
                return true;
            if (plantilla_anterior == string.Empty)
                return true;
            if (plantilla_anterior == edtRuta.Text)
                return true;
            return false;
        }

        /// <summary>
        /// VerificaExcel selects the writer: when true, ExcelUtil writes the template using the
        /// xls/xlsx filter; otherwise the filter switches to ODS/ODF and CargaDatosUtil writes it.
        /// Cancelling the save dialog returns before edtRuta changes.
        /// </summary>
        private void genrarPlanilla()
        {
            ExcelUtil<TEntidad> excel = new ExcelUtil<TEntidad>();
            excel.PropiedadesExcluidas = PropiedadesExcluidas;
            if (excel.VerificaExcel())
            {
                if (sfdGuardarArchivo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    excel.GenerarMachote(sfdGuardarArchivo.FileName);
                }
                else
                {
                    return;
                }
            }
            else
            {
                // The new filter stays on the dialog, so later saves from this form instance also
                // offer only these types.
                sfdGuardarArchivo.Filter = "Open Document Spreadsheet|*.ods|Open Document Format|*.odf";
                if (sfdGuardarArchivo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    CargaDatosUtil<TEntidad> excelConCsv = new CargaDatosUtil<TEntidad>();
                    excelConCsv.GenerarMachote(sfdGuardarArchivo.FileName);                    
                }
                else
                {
                    return;
                }
            }
            // This fires edtRuta_EditValueChanged, so the new template can be loaded right away.
            edtRuta.Text = sfdGuardarArchivo.FileName;
            DialogResult ret=new FrmDialogo().Show(
                 StringFormsUtil._genTitMsjCYLERIX,
                 StringFormsUtil._genPlanillaGenerada, 
                 FrmDialogo.ImagenDialogo.Pregunta, 
                 FrmDialogo.BotonDialogo.SiNo);
            if (ret == System.Windows.Forms.DialogResult.Yes)
            {
                // Runs only on a Yes answer and passes the saved file path to Process.Start.
                Process.Start(sfdGuardarArchivo.FileName);
            }
        }

        private void btnBuscaPlanilla_Click(object sender, EventArgs e)
        {
            abrirPlanilla();

        }

        private void btnCargarPlanilla_Click(object sender, EventArgs e)
        {
            cargarPlanilla();
        }

        private void btnGenrarPlanilla_Click(object sender, EventArgs e)
        {
            genrarPlanilla();
        }

        private void edtRuta_EditValueChanged(object sender, EventArgs e)
        {
            // Also runs on every keystroke, so a partly typed path keeps the button disabled until
            // it names an existing file.
            btnCargarPlanilla.Enabled = File.Exists(edtRuta.Text);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog with OK; Cancel closes it through the
            // designer's DialogResult on btnCancelar.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void viewDatos_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {

            
        }
    }
}
