/*
 * A generic Windows Forms maintenance screen lists, filters, adds, edits, deletes and saves
 * records of one entity type in a DevExpress grid. The constructor receives the property names for
 * the id, detail and active columns, three permission flags and a data provider. It binds the grid
 * columns to those names and loads the provider's filtered list into one BindingSource that the
 * grid and a hidden list box share. Searching replaces that source with a new provider query,
 * adding appends a provider-created entry, and saving is delegated to the provider. Grid events
 * gate editing by the permission flags and pass row validation to the provider.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using System; 
using System.ComponentModel;
using System.Windows.Forms;

namespace PuntoVentas.Common.UI
{ 
    /// <summary>
    /// The class constraint on TEntidadBusqueda lets grid rows and BindingSource items be converted
    /// with the as operator.
    /// </summary>
    public class MantenimientoGenerico<TEntidadBusqueda> : FormularioUsuarioAutenticado where TEntidadBusqueda : class
    {
        /// <summary>
        /// These are property names on TEntidadBusqueda, used both as grid FieldName values and for
        /// reflection lookups. A name that matches no property makes the GetValue calls in
        /// grid_ShowingEditor throw.
        /// </summary>
        private string campoId;
        private string campoDetalle;
        private string campoActivo;

        /// <summary>
        /// puedeAgregar enables the add button and lets rows whose key is Guid.Empty be edited,
        /// puedeModificar gates editing of other rows, and puedeEliminar gates the delete column's
        /// button.
        /// </summary>
        private bool puedeAgregar;
        private bool puedeModificar;
        private bool puedeEliminar;

        private IProveedorDatosGenerico<TEntidadBusqueda> proveedorDatos;

        private IContainer components;

        private PanelControl panelControl1;
        private SimpleButton btnAgregarDato;
        private SimpleButton btnGuardarDatos;

        private DevExpress.XtraGrid.GridControl gridControlDatos;
        private ColorCellGridView grdDato;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolId;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolDetalle;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEliminar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit btnEliminarRegistro;
        private DevExpress.XtraGrid.Columns.GridColumn grdcolEstado;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkEstado;

        private SearchControl srhBuscaDato;
        private DevExpress.XtraEditors.ListBoxControl lstDato;
        private PanelControl panelControl2;

        /// <summary>
        /// The grid and the list box share this binding source, so replacing its DataSource in
        /// FiltrarDatos updates both.
        /// </summary>
        private BindingSource fuenteDatos; 
        private RepositoryItemTextEdit edtDetalle;
        private RepositoryItemTextEdit edtID;

        public MantenimientoGenerico(string campoId, string campoDetalle,string campoActivo,
            bool permisoPuedeAgregar, bool permisoPuedeModificar, bool permisoPuedeEliminar, IProveedorDatosGenerico<TEntidadBusqueda> proveedor)
        {
            // The designer controls must exist before any of the calls below touch them.
            InitializeComponent();

            this.campoId = campoId;
            this.campoDetalle = campoDetalle;
            this.campoActivo = campoActivo;

            proveedorDatos = proveedor;

            puedeAgregar = permisoPuedeAgregar;
            puedeModificar = permisoPuedeModificar;
            puedeEliminar = permisoPuedeEliminar;

            // Styling runs after the field names are stored because it registers campoDetalle and
            // campoId with the grid view.
            AsignarEstilos();

            // Column field names are assigned before the source is bound, so the grid maps its
            // columns to the entity's properties rather than to the designer placeholders.
            AsignarColumnas();
            FiltrarDatos();
            CargarDatos();

            CargarDatosLista();
        }

        #region Logica

        /// <summary>
        /// Returns true when the focused row's detail property is null or empty. Any exception,
        /// such as no focused row, a missing property or a non-string value, yields false.
        /// </summary>
        private bool EsLineaBlanco()
        {
            try
            {
                var dato = grdDato.GetFocusedRow() as TEntidadBusqueda;
                string codigo = (string)dato.GetType().GetProperty(campoDetalle).GetValue(dato);

                return codigo == null || codigo == string.Empty;
            }
            catch
            {
                return false;
            }
        }

        #endregion

        #region Estilos

        private void AsignarEstilos()
        {
            ListaEstilo.EstiloLinea(lstDato);
            ValidacionUtil.PintarLineas(grdDato);

            grdDato.AddRequiredColumn(campoDetalle);
            grdDato.AddRequiredColumn(campoId);

            grdDato.AddControlName(edtDetalle.Name);
            grdDato.AddControlName(edtID.Name);

            grdDato.OptionsCustomization.AllowColumnMoving = false;
            grdDato.OptionsCustomization.AllowFilter = false;
            grdDato.OptionsCustomization.AllowGroup = false;
            grdDato.OptionsCustomization.AllowQuickHideColumns = false;
            grdDato.OptionsCustomization.AllowRowSizing = false;

            ValidacionUtil.PintarLineas(grdDato);

            btnAgregarDato.ToolTip = StringFormsUtil.MgBtnTooltipAgregar;
            btnGuardarDatos.ToolTip = StringFormsUtil.MgBtnTooltipGuardar;

            btnEliminarRegistro.Buttons[0].ToolTip = StringFormsUtil.MgColEliminarTooltip;


            grdcolId.ToolTip = StringFormsUtil.MgColIdTooltip;
            grdcolDetalle.ToolTip = StringFormsUtil.MgColDetTooltip;
            grdcolEstado.ToolTip = StringFormsUtil.MgColActivTooltip;
            grdcolEliminar.ToolTip = StringFormsUtil.MgColEliminarTooltip;

            srhBuscaDato.ToolTip = StringFormsUtil.MgSrhTooltip;
            srhBuscaDato.Properties.NullValuePrompt = StringFormsUtil.MgSrhNvp;

            //textos botones
            btnAgregarDato.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardarDatos.Text = StringFormsUtil._genTextoBotonGuardar;

            // Only the add button depends on a permission here, and the save button stays enabled.
            btnAgregarDato.Enabled = puedeAgregar;
        }

        #endregion

        #region Datos

        /// <summary>
        /// The constructor calls this without an argument, so the provider receives an empty string
        /// on the first load.
        /// </summary>
        private void FiltrarDatos(string p = "")
        {
            fuenteDatos.DataSource = proveedorDatos.FiltrarDatos(p);
        }

        private void CargarDatosLista()
        {
            // DisplayMember is set before DataSource, so the list shows the detail property when
            // it binds.
            lstDato.DisplayMember = campoDetalle;

            lstDato.DataSource = fuenteDatos;
        }

        private void AsignarColumnas()
        {
            grdcolId.FieldName = campoId;
            grdcolDetalle.FieldName = campoDetalle;
            grdcolEstado.FieldName = campoActivo;
        }

        private void CargarDatos()
        {
            gridControlDatos.DataSource = fuenteDatos;
        }

        /// <summary>
        /// Appends the provider's new entry, then focuses the detail column and reopens the editor
        /// so typing starts in it. AutoFocusNewRow in the designer moves focus to the new row. The
        /// editor text is then cleared.
        /// </summary>
        private void AgregarNuevoRegistro()
        {
            try
            {
                var nuevaEntrada = proveedorDatos.CrearNuevaEntrada();

                fuenteDatos.Add(nuevaEntrada);

                grdDato.FocusedColumn = grdcolDetalle;
                grdDato.CloseEditor();

                grdDato.ShowEditor();

                if ((TextEdit)grdDato.ActiveEditor != null)
                {
                    ((TextEdit)grdDato.ActiveEditor).Text = string.Empty;
                }

                RefrescarControles();
            }
            catch ( Exception e)
            {
                throw e;
            }
        }

        private void RefrescarControles()
        {
            gridControlDatos.RefreshDataSource();
        }

        /// <summary>
        /// The primary key property named by ControladorGenerico must hold a Guid, because the
        /// value is cast directly. A non-empty key deletes through EliminaObjeto by type name, key
        /// text and key name. An empty key deletes through the provider instead. The row leaves the
        /// list only when the chosen delete succeeds.
        /// </summary>
        private void EliminarDato()
        {
            var dato = grdDato.GetFocusedRow() as TEntidadBusqueda;
            var mensaje = "";

            ControladorGenerico<TEntidadBusqueda> controlGenerico = new ControladorGenerico<TEntidadBusqueda>(true, true);
            object entidadId = dato.GetType().GetProperty(controlGenerico.NombrePrimaryKey()).GetValue(dato);
            if ((System.Guid)entidadId != System.Guid.Empty)
            {
                // Only a successful delete shows a message in this branch; a false result leaves
                // the row in place and shows nothing.
                if (EliminaObjeto.EliminarObjeto(typeof(TEntidadBusqueda).Name, entidadId.ToString(), controlGenerico.NombrePrimaryKey()))
                {
                    mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                    FrmDialogo alert = new FrmDialogo();
                    alert.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                    // borar del listado
                    fuenteDatos.Remove(dato);
                    RefrescarControles();
                }
            }
            else
            {
                // A provider success removes the row without a dialog, while a refusal shows the
                // entity restriction message.
                if (proveedorDatos.EliminarDato(dato))
                {
                    fuenteDatos.Remove(dato);
                    RefrescarControles();
                    mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
                }
                else
                {
                    mensaje = StringFormsUtil._genMsjInfoRestriccionEntidad;
                    FrmDialogo alert = new FrmDialogo();
                    alert.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
                }
            }

        }

        /// <summary>
        /// The dialog appears on both outcomes, but the grid is refreshed only when the provider
        /// reports success.
        /// </summary>
        private void SalvarDatos()
        {
            string mensaje = "";
            if (proveedorDatos.GuardarCambios())
            {
                RefrescarControles();
                mensaje = StringFormsUtil._genMsjInfoGuardadaCorrectamente;
            }
            else
            {
                mensaje = StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente;
            }

            FrmDialogo alert = new FrmDialogo();
            alert.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
        }

        #endregion

        /// <summary>
        /// Editing starts out allowed, and the checks below cancel it. The empty-key check comes
        /// first, so for rows with an empty key it also decides the delete column when puedeAgregar
        /// is true. Example: with puedeAgregar false, puedeModificar false and a non-empty key, a
        /// detail cell stays read-only. The delete cell still follows puedeEliminar.
        /// </summary>
        private void grid_ShowingEditor(object sender, CancelEventArgs e)
        {
            e.Cancel = false;

            var fila = grdDato.GetFocusedRow() as TEntidadBusqueda;

            ControladorGenerico<TEntidadBusqueda> controlGenerico = new ControladorGenerico<TEntidadBusqueda>(true, true);
            object entidadId = fila.GetType().GetProperty(controlGenerico.NombrePrimaryKey()).GetValue(fila);
            if (puedeAgregar && (System.Guid)entidadId == System.Guid.Empty)
            {
                return;
            }
            else
            {
                if (controlGenerico== null && puedeAgregar)
                {
                    return;
                }
            }

            if (fila == null) { e.Cancel = true; return; }
            
            // In the delete column only puedeEliminar matters, and the modify permission below is
            // not consulted.
            if (((ColorCellGridView)sender).FocusedColumn.Name.Equals(grdcolEliminar.Name)) { e.Cancel = !puedeEliminar; return; }

            string nombreAnterior = string.Empty;
            var codigoAnterior = fila.GetType().GetProperty(campoId).GetValue(fila);
            try
            {
                nombreAnterior = (string)codigoAnterior;
            }
            catch
            {
                nombreAnterior = codigoAnterior.ToString();
            }

            nombreAnterior = nombreAnterior == null ? string.Empty : nombreAnterior;

            // Every remaining cell of a row whose key is not empty needs the modify permission.
            if (!puedeModificar)
            {
                e.Cancel = true;
                return;
            }
        }

        #region Eventos

        private void btnAgregarDato_Click(object sender, EventArgs e)
        {
            AgregarNuevoRegistro();
        }

        private void btnGuardarDatos_Click(object sender, EventArgs e)
        {
            SalvarDatos();
        }

        /// <summary>
        /// Each change to the search text queries the provider again and rebinds the grid and the
        /// list to the refreshed source.
        /// </summary>
        private void srhBuscaDato_EditValueChanged(object sender, EventArgs e)
        {
            string cadenaBuscar = srhBuscaDato.Text;

            FiltrarDatos(cadenaBuscar);
            CargarDatos();
            CargarDatosLista();
        }

        /// <summary>
        /// Keeps the search and grid panel centred whenever the form changes size.
        /// </summary>
        private void MantenimientoGenerico_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(panelControl2);
        }

        private void btnEliminarRegistro_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            var rslt = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoConfirmacionBorradoEntidad, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.SiNo);
            // Deletion proceeds only on an explicit Yes; closing the dialog any other way cancels
            // it.
            if (rslt != DialogResult.Yes) { return; }
            EliminarDato();
        }

        /// <summary>
        /// A row the grid already marked invalid stays invalid with MostrarMensaje set to true.
        /// Otherwise the provider decides, using the binding source's current item rather than
        /// e.Row. A provider rejection sets MostrarMensaje to false.
        /// </summary>
        private void grdDato_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            if (!e.Valid) { grdDato.MostrarMensaje = true; return; }

            TEntidadBusqueda registro = fuenteDatos.Current as TEntidadBusqueda;


            e.Valid = proveedorDatos.DatoValido(registro);
            if (!e.Valid) { grdDato.MostrarMensaje = false; }
        }

        private void grdDato_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            // When the grid view reports that it already showed a message, the default exception
            // handling is left in place.
            if (grdDato.MostroMensaje) { return; }

            // NoAction suppresses the grid's own error prompt, so only the unique-id warning below
            // is shown.
            e.ExceptionMode = ExceptionMode.NoAction;

            FrmDialogo alert = new FrmDialogo();
            alert.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorIdUnico, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
        }

        #endregion

        /// <summary>
        /// Releases the designer component container before the base form disposes its controls.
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
        /// Designer layout code. The placeholder field names and tooltips set here are replaced by
        /// AsignarColumnas and AsignarEstilos. The active checkbox stores the byte 1 when checked
        /// and 0 when unchecked. The delete column is bound to a CantidadTotal field and shows only
        /// its button.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnAgregarDato = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardarDatos = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDatos = new DevExpress.XtraGrid.GridControl();
            this.grdDato = new PuntoVentas.Common.UI.ColorCellGridView();
            this.grdcolId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolDetalle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.edtDetalle = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.grdcolEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkEstado = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.grdcolEliminar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEliminarRegistro = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.srhBuscaDato = new DevExpress.XtraEditors.SearchControl();
            this.lstDato = new DevExpress.XtraEditors.ListBoxControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.fuenteDatos = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRegistro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaDato.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDato)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fuenteDatos)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnAgregarDato);
            this.panelControl1.Controls.Add(this.btnGuardarDatos);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(745, 74);
            this.panelControl1.TabIndex = 78;
            // 
            // btnAgregarDato
            // 
            this.btnAgregarDato.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAgregarDato.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnAgregarDato.Image = global::PuntoVentas.Common.Properties.Resources._02_Nuevo;
            this.btnAgregarDato.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnAgregarDato.Location = new System.Drawing.Point(622, 11);
            this.btnAgregarDato.Margin = new System.Windows.Forms.Padding(2);
            this.btnAgregarDato.Name = "btnAgregarDato";
            this.btnAgregarDato.Size = new System.Drawing.Size(54, 54);
            this.btnAgregarDato.TabIndex = 4;
            this.btnAgregarDato.ToolTip = "Crear nuevo producto";
            this.btnAgregarDato.Click += new System.EventHandler(this.btnAgregarDato_Click);
            // 
            // btnGuardarDatos
            // 
            this.btnGuardarDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarDatos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnGuardarDatos.Image = global::PuntoVentas.Common.Properties.Resources._03_Guardar;
            this.btnGuardarDatos.ImageLocation = DevExpress.XtraEditors.ImageLocation.TopCenter;
            this.btnGuardarDatos.Location = new System.Drawing.Point(680, 11);
            this.btnGuardarDatos.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardarDatos.Name = "btnGuardarDatos";
            this.btnGuardarDatos.Size = new System.Drawing.Size(54, 54);
            this.btnGuardarDatos.TabIndex = 5;
            this.btnGuardarDatos.ToolTip = "Crear nuevo servicio";
            this.btnGuardarDatos.Click += new System.EventHandler(this.btnGuardarDatos_Click);
            // 
            // gridControlDatos
            // 
            this.gridControlDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.gridControlDatos.Location = new System.Drawing.Point(10, 31);
            this.gridControlDatos.MainView = this.grdDato;
            this.gridControlDatos.MaximumSize = new System.Drawing.Size(750, 600);
            this.gridControlDatos.Name = "gridControlDatos";
            this.gridControlDatos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkEstado,
            this.btnEliminarRegistro,
            this.edtDetalle,
            this.edtID});
            this.gridControlDatos.Size = new System.Drawing.Size(723, 526);
            this.gridControlDatos.TabIndex = 3;
            this.gridControlDatos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdDato});
            // 
            // grdDato
            // 
            this.grdDato.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(225)))), ((int)(((byte)(225)))));
            this.grdDato.Appearance.EvenRow.Options.UseBackColor = true;
            this.grdDato.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(235)))), ((int)(((byte)(235)))));
            this.grdDato.Appearance.OddRow.Options.UseBackColor = true;
            this.grdDato.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.grdcolId,
            this.grdcolDetalle,
            this.grdcolEstado,
            this.grdcolEliminar});
            this.grdDato.DefaultCellColor = System.Drawing.Color.White;
            this.grdDato.GridControl = this.gridControlDatos;
            this.grdDato.MostrarMensaje = false;
            this.grdDato.Name = "grdDato";
            this.grdDato.OptionsMenu.EnableColumnMenu = false;
            this.grdDato.OptionsNavigation.AutoFocusNewRow = true;
            this.grdDato.OptionsView.ShowGroupPanel = false;
            this.grdDato.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grid_ShowingEditor);
            this.grdDato.InvalidRowException += new DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventHandler(this.grdDato_InvalidRowException);
            this.grdDato.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.grdDato_ValidateRow);
            // 
            // grdcolId
            // 
            this.grdcolId.Caption = "Id";
            this.grdcolId.ColumnEdit = this.edtID;
            this.grdcolId.FieldName = "art_nombre_nbr";
            this.grdcolId.MaxWidth = 80;
            this.grdcolId.MinWidth = 80;
            this.grdcolId.Name = "grdcolId";
            this.grdcolId.OptionsColumn.AllowMove = false;
            this.grdcolId.ToolTip = "Muestra el nombre del artículo o servicio";
            this.grdcolId.Visible = true;
            this.grdcolId.VisibleIndex = 0;
            this.grdcolId.Width = 80;
            // 
            // edtID
            // 
            this.edtID.AutoHeight = false;
            this.edtID.Name = "edtID";
            // 
            // grdcolDetalle
            // 
            this.grdcolDetalle.Caption = "Detalle";
            this.grdcolDetalle.ColumnEdit = this.edtDetalle;
            this.grdcolDetalle.FieldName = "art_fecha_ingreso_tmp";
            this.grdcolDetalle.MinWidth = 500;
            this.grdcolDetalle.Name = "grdcolDetalle";
            this.grdcolDetalle.OptionsColumn.AllowMove = false;
            this.grdcolDetalle.OptionsColumn.AllowSize = false;
            this.grdcolDetalle.ToolTip = "Muestra la fecha de ingreso del artículo al sistema";
            this.grdcolDetalle.Visible = true;
            this.grdcolDetalle.VisibleIndex = 1;
            this.grdcolDetalle.Width = 500;
            // 
            // edtDetalle
            // 
            this.edtDetalle.AutoHeight = false;
            this.edtDetalle.Name = "edtDetalle";
            // 
            // grdcolEstado
            // 
            this.grdcolEstado.Caption = "Activo";
            this.grdcolEstado.ColumnEdit = this.chkEstado;
            this.grdcolEstado.FieldName = "art_estado_boo";
            this.grdcolEstado.MaxWidth = 50;
            this.grdcolEstado.MinWidth = 50;
            this.grdcolEstado.Name = "grdcolEstado";
            this.grdcolEstado.ToolTip = "Activa o inactiva el artículo";
            this.grdcolEstado.Visible = true;
            this.grdcolEstado.VisibleIndex = 2;
            this.grdcolEstado.Width = 50;
            // 
            // chkEstado
            // 
            this.chkEstado.AutoHeight = false;
            this.chkEstado.Name = "chkEstado";
            this.chkEstado.ValueChecked = ((byte)(1));
            this.chkEstado.ValueUnchecked = ((byte)(0));
            // 
            // grdcolEliminar
            // 
            this.grdcolEliminar.Caption = "Borrar";
            this.grdcolEliminar.ColumnEdit = this.btnEliminarRegistro;
            this.grdcolEliminar.FieldName = "CantidadTotal";
            this.grdcolEliminar.MaxWidth = 50;
            this.grdcolEliminar.MinWidth = 50;
            this.grdcolEliminar.Name = "grdcolEliminar";
            this.grdcolEliminar.OptionsColumn.AllowMove = false;
            this.grdcolEliminar.OptionsColumn.AllowSize = false;
            this.grdcolEliminar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.grdcolEliminar.ToolTip = "Muestra la ventana con información de existencias por bodega";
            this.grdcolEliminar.Visible = true;
            this.grdcolEliminar.VisibleIndex = 3;
            this.grdcolEliminar.Width = 50;
            // 
            // btnEliminarRegistro
            // 
            this.btnEliminarRegistro.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.btnEliminarRegistro.AutoHeight = false;
            this.btnEliminarRegistro.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Eliminar", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, PuntoVentas.Common.Properties.Resources._66_EliminarRegistro, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.btnEliminarRegistro.Name = "btnEliminarRegistro";
            this.btnEliminarRegistro.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnEliminarRegistro.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnEliminarRegistro_ButtonClick);
            // 
            // srhBuscaDato
            // 
            this.srhBuscaDato.Location = new System.Drawing.Point(10, 5);
            this.srhBuscaDato.Name = "srhBuscaDato";
            this.srhBuscaDato.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.srhBuscaDato.Properties.NullValuePrompt = "Buscar producto...";
            this.srhBuscaDato.Size = new System.Drawing.Size(722, 20);
            this.srhBuscaDato.TabIndex = 1;
            this.srhBuscaDato.ToolTip = "Filtrar artículos por medio del código o descripción del producto";
            this.srhBuscaDato.EditValueChanged += new System.EventHandler(this.srhBuscaDato_EditValueChanged);
            // 
            // lstDato
            // 
            this.lstDato.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.lstDato.Location = new System.Drawing.Point(322, 570);
            this.lstDato.Margin = new System.Windows.Forms.Padding(2);
            this.lstDato.Name = "lstDato";
            this.lstDato.Size = new System.Drawing.Size(55, 16);
            this.lstDato.TabIndex = 2;
            this.lstDato.ToolTip = "Seleccione un usuario para ver sus detalles";
            this.lstDato.ValueMember = "usr_id_idt";
            this.lstDato.Visible = false;
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.srhBuscaDato);
            this.panelControl2.Controls.Add(this.lstDato);
            this.panelControl2.Controls.Add(this.gridControlDatos);
            this.panelControl2.Location = new System.Drawing.Point(0, 80);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(740, 597);
            this.panelControl2.TabIndex = 0;
            // 
            // MantenimientoGenerico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(745, 649);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.MinimumSize = new System.Drawing.Size(600, 480);
            this.Name = "MantenimientoGenerico";
            this.Text = "MantenimientoGenerico";
            this.Resize += new System.EventHandler(this.MantenimientoGenerico_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnEliminarRegistro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srhBuscaDato.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstDato)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fuenteDatos)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
