/*
 * Collects the identification data an invoice needs and stores it on the invoice's temporary
 * header as an RTN customer record. The constructor fills the two lookups and then prefills the
 * fields, either from an existing RTN record or from the invoice's customer and the default type
 * GUIDs. Continuar runs AsignaRtn, which checks the number's length for the chosen document type
 * and then the required fields. Only after both checks pass does it copy the values into the
 * record, adding a new record to the shared context when none exists. The form closes with OK only
 * when that succeeds, and nothing here saves the context.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Common.UI
{
    /// <summary>
    /// Formulario que solicita la información del cliente requerida por el monto de la factura
    /// </summary>
    public class FrmInfoClienteRTN : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// Its ConexionDB supplies the person-type and document-type lists, which are a different
        /// source from _conexion, where the customer is read and the RTN record is added.
        /// </summary>
        private ControladorGenerico<cli_tipo_identificacion> _ctrl = new ControladorGenerico<cli_tipo_identificacion>(true, true);

        private fac_temporal_factura_encabezado _facTemporal;
        /// <summary>
        /// This is the context passed in by the caller; a newly created RTN record is registered
        /// here so that it travels with the caller's unit of work.
        /// </summary>
        private CYLERIXEntities _conexion;
        /// <summary>
        /// The person type preselected when the invoice has no RTN record yet.
        /// </summary>
        private Guid _TipoPersona = new Guid("65B9B3C3-1C6E-434A-9FCC-C03A75899C05");
        /// <summary>
        /// The document type preselected by default. It is also the only type that gets the
        /// 13-digit length rule; every other value, including null after a change, gets 14.
        /// </summary>
        private Guid _TipoDocumento = new Guid("bbff07b8-841c-4001-a503-1730141b8764");
        /// <summary>
        /// The length the last check expected, kept so the warning in AsignaRtn can show it; it is
        /// only meaningful right after campoIdentificacionTamano runs.
        /// </summary>
        private int tamanoMostrarMsj;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl tabDatos;
        private DevExpress.XtraTab.XtraTabPage pageDatos;
        private DevExpress.XtraTab.XtraTabPage pageRtn;
        private DevExpress.XtraEditors.SimpleButton btnContinuar;
        private DevExpress.XtraEditors.SimpleButton btnCancelar;
        private DevExpress.XtraEditors.TextEdit edtIdentificacion;
        private DevExpress.XtraEditors.TextEdit edtNombre;
        private DevExpress.XtraEditors.LabelControl lblIdentificacion;
        private DevExpress.XtraEditors.LabelControl lblTipoDocumento;
        private DevExpress.XtraEditors.LabelControl lblNombre;
        private DevExpress.XtraEditors.TextEdit edtRtn;
        private DevExpress.XtraEditors.LabelControl lblRtn;
        private DevExpress.XtraEditors.GridLookUpEdit glkTipoPersona;
        private GridView gridLookUpEdit1View;
        private DevExpress.XtraEditors.LabelControl lblTipoPersona;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.GridLookUpEdit edtTipoDocumento;
        private GridView gridView1;
        private System.Windows.Forms.BindingSource clitipopersonaBindingSource;
        private System.Windows.Forms.BindingSource clitipoidentificacionBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

        #region Constructores
        /// <summary>
        /// Inicializar la instancia del formulario de infromacion de cliente con pagos
        /// </summary>
        /// <param name="facTemporal">Objeto temporal de la facDiaria para guardar</param>
        /// <param name="conexion">Conexion por si se debe de hacer alguna accion en la facTemporal</param>
        public FrmInfoClienteRTN(fac_temporal_factura_encabezado facTemporal, CYLERIXEntities conexion)
        {
            // The controls must exist before AsignarTextoControles sets their texts.
            InitializeComponent();
            //Asignar los textos de los controles del formulario
            AsignarTextoControles();

            // Both fields must be set before AsignarDatosCargados, which reads the invoice header
            // and queries _conexion.
            _conexion = conexion;
            _facTemporal = facTemporal;
            //Asigno la informacion si exista factura con algunos pagos hechos.
            AsignarDatosCargados();
        }
        #endregion

        #region Metodos

        private void AsignarDatosCargados()
        {
            clitipopersonaBindingSource.DataSource = _ctrl.ConexionDB.cli_tipo_persona.ToList();
            // The document-type lookup is limited to the rows whose code is "1" or "5".
            clitipoidentificacionBindingSource.DataSource = _ctrl.ConexionDB.cli_tipo_identificacion.Where(x => x.tdt_codigo_cod == "1" || x.tdt_codigo_cod == "5").ToList();

            // An existing RTN record wins, so reopening the form shows what was entered last time.
            if (_facTemporal.fac_rtn_cliente_hn != null)
            {
                glkTipoPersona.EditValue = _facTemporal.fac_rtn_cliente_hn.tpe_id_idt;
                edtTipoDocumento.EditValue = _facTemporal.fac_rtn_cliente_hn.tdt_id_idt;
                edtNombre.Text = _facTemporal.fac_rtn_cliente_hn.frc_nombre_dsc;
                edtIdentificacion.Text = _facTemporal.fac_rtn_cliente_hn.frc_documento_cod;
            }
            else
            {
                //Obtenemos el nombre del cliente
                cli_cliente clienteFactura = _conexion.cli_cliente.Where(x => x.cli_codigo_cod != "0" && x.cli_id_idt == _facTemporal.cli_id_idt).FirstOrDefault();
                // The query above skips customers with code "0", so for them the name field stays
                // empty and editable.
                if (clienteFactura != null)
                {
                    edtNombre.Text = clienteFactura.cli_nombre_dsc;
                    // The name comes from the customer record, so it is locked against editing
                    // here.
                    edtNombre.Enabled = false;
                }

                glkTipoPersona.EditValue = _TipoPersona;
                edtTipoDocumento.EditValue = _TipoDocumento;
            }
        }
        #region Asignaciones de Texto
        /// <summary>
        /// The designer's default captions are replaced by texts from StringFormsUtil, so caption
        /// changes belong there.
        /// </summary>
        private void AsignarTextoControles()
        {
            ValidacionUtil.PintarLineas(gridLookUpEdit1View);
            ValidacionUtil.PintarLineas(gridView1);
            lblNombre.Text = StringFormsUtil._cmnRtnlblNombreApellidos;
            lblTipoDocumento.Text = StringFormsUtil._cmnRtnlblTipoDoc;
            lblIdentificacion.Text = StringFormsUtil._cmnRtnlblIdentificacion;
            lblRtn.Text = StringFormsUtil._cmnRtnlblRtn;
            lblTipoPersona.Text = StringFormsUtil._cmnRtnlblTipoPersona;
            glkTipoPersona.ToolTip = StringFormsUtil._cmnRtnTTlblTipoPersona;
            edtNombre.ToolTip = StringFormsUtil._cmnRtnttNombre;
            edtTipoDocumento.ToolTip = StringFormsUtil._cmnRtnttTipoDoc;
            edtIdentificacion.ToolTip = StringFormsUtil._cmnRtnttIdentificacion;
            edtRtn.ToolTip = StringFormsUtil._cmnRtnttRtn;

            btnContinuar.Text = StringFormsUtil._cmnRtnbtnContinuar;
            btnCancelar.Text = StringFormsUtil._cmnRtnbtnCancelar;
        }
        #endregion
        #region Validaciones
        /// <summary>
        /// Returns whether the number's length matches the selected document type. With no
        /// document type selected it returns true and leaves that to the required-field check.
        /// </summary>
        private bool campoIdentificacionTamano()
        {
            int tamanoEdit = edtIdentificacion.Text.Length;
            if (edtTipoDocumento.EditValue == null)
                return true;
            // For example, with the default type selected a 14-digit number gives 14 != 13, which
            // returns false with tamanoMostrarMsj set to 13.
            if ((Guid)edtTipoDocumento.EditValue == _TipoDocumento)
            {
                tamanoMostrarMsj = 13;
                return tamanoEdit == 13;
            }
            else
            {
                tamanoMostrarMsj = 14;
                return tamanoEdit == 14;
            }

        }
        #endregion
        /// <summary>
        /// Asignar la informacion dada en el formulario a la factura temporal
        /// </summary>
        private bool AsignaRtn()
        {
            // The length check runs before the required-field checks on either tab. An empty
            // number with a type selected therefore fails here (0 != 13) and shows the length
            // warning first.
            if (!campoIdentificacionTamano())
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._facRtnValidacionLempirasDocumento, tamanoMostrarMsj),
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                return false;
            }
            //Validar datos
            if (tabDatos.SelectedTabPage == pageDatos)
            {
                int faltantes = 0;
                int val = 0;
                faltantes += ValidacionUtil.ValorRequerido(glkTipoPersona, out val);
                faltantes += ValidacionUtil.ValorRequerido(edtNombre, out val);
                faltantes += ValidacionUtil.ValorRequerido(edtTipoDocumento, out val);
                faltantes += ValidacionUtil.ValorRequerido(edtIdentificacion, out val);

                // Each ValorRequerido call adds to faltantes, so any missing field gives a total above
                // zero.
                if (faltantes > 0)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                    return false;
                }
            }
            else
            {
                int val = 0;
                // Here the out value, not the return value, decides whether the RTN field is
                // missing.
                ValidacionUtil.ValorRequerido(edtRtn, out val);
                if (val > 0)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                    return false;
                }

            }

            // The record is created only once; later calls overwrite the same record's fields.
            if (_facTemporal.fac_rtn_cliente_hn == null)
            {
                _facTemporal.fac_rtn_cliente_hn = new fac_rtn_cliente_hn();
                // Adding the record to _conexion makes the context track it as new, alongside the
                // invoice.
                _conexion.fac_rtn_cliente_hn.Add(_facTemporal.fac_rtn_cliente_hn);
            }
            _facTemporal.fac_rtn_cliente_hn.frc_documento_cod = edtIdentificacion.Text;
            // These casts rely on the lookups holding Guid values.
            _facTemporal.fac_rtn_cliente_hn.tdt_id_idt = (Guid)edtTipoDocumento.EditValue;
            _facTemporal.fac_rtn_cliente_hn.tpe_id_idt = (Guid)glkTipoPersona.EditValue;
            _facTemporal.fac_rtn_cliente_hn.frc_nombre_dsc = edtNombre.Text;

            return true;

        }

        #endregion

        #region Eventos
        /// <summary>
        /// This blocks leaving a page that has typed data, so values from both pages can't be
        /// mixed. For example, if only the name holds "X", the joined text is "X", which is not
        /// empty, so the switch is cancelled.
        /// </summary>
        private void tabDatos_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            if (e.PrevPage == pageDatos)
            {
                if (!string.IsNullOrEmpty(edtNombre.Text.Trim() + edtIdentificacion.Text.Trim() + edtTipoDocumento.Text.Trim()))
                    e.Cancel = true;
            }
            else if (e.PrevPage == pageRtn)
            {
                if (!string.IsNullOrEmpty(edtRtn.Text.Trim()))
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// The caller learns the outcome only through DialogResult, which is set to OK just when
        /// AsignaRtn accepted the data.
        /// </summary>
        private void btnContinuar_Click(object sender, EventArgs e)
        {
            if (AsignaRtn())
            {
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // Cancel does not undo anything, because the entity is changed only on a successful
            // Continuar.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();

        }
        #endregion

        private void lblNombre_Click(object sender, EventArgs e)
        {

        }

        private void labelControl1_Click(object sender, EventArgs e)
        {

        }

        private void edtTipoDocumento_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void edtTipoDocumento_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            
            // Changing the type adjusts the length limit before the new value applies, so the
            // number already typed has to fit the new limit.
            int tamanoEdit = edtIdentificacion.Text.Length;

            // A null or non-Guid new value, such as a cleared lookup, falls to the 14-digit
            // branch.
            if (e.NewValue is Guid && (Guid)e.NewValue == _TipoDocumento)
            {
                // Only exactly 14 digits are shortened: for example, "12345678901234" becomes
                // "1234567890123" to fit the 13 limit.
                if (tamanoEdit == 14)
                {
                    //Substring del edit
                    var temp = edtIdentificacion.Text.Substring(0, edtIdentificacion.Text.Length - 1);
                    edtIdentificacion.Text = temp;
                }
                edtIdentificacion.Properties.MaxLength = 13;
            }
            else
            {
                edtIdentificacion.Properties.MaxLength = 14;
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

        #region Código generado por el Diseñador de Windows Forms
        /// <summary>
        /// The designer restricts edtIdentificacion to digits through the regex mask and starts
        /// pageRtn hidden. It also wires the tab-change, type-change and button handlers used
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInfoClienteRTN));
            this.tabDatos = new DevExpress.XtraTab.XtraTabControl();
            this.pageDatos = new DevExpress.XtraTab.XtraTabPage();
            this.glkTipoPersona = new DevExpress.XtraEditors.GridLookUpEdit();
            this.clitipopersonaBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblTipoPersona = new DevExpress.XtraEditors.LabelControl();
            this.edtIdentificacion = new DevExpress.XtraEditors.TextEdit();
            this.edtNombre = new DevExpress.XtraEditors.TextEdit();
            this.lblIdentificacion = new DevExpress.XtraEditors.LabelControl();
            this.lblTipoDocumento = new DevExpress.XtraEditors.LabelControl();
            this.lblNombre = new DevExpress.XtraEditors.LabelControl();
            this.edtTipoDocumento = new DevExpress.XtraEditors.GridLookUpEdit();
            this.clitipoidentificacionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pageRtn = new DevExpress.XtraTab.XtraTabPage();
            this.edtRtn = new DevExpress.XtraEditors.TextEdit();
            this.lblRtn = new DevExpress.XtraEditors.LabelControl();
            this.btnContinuar = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancelar = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabDatos)).BeginInit();
            this.tabDatos.SuspendLayout();
            this.pageDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoPersona.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipopersonaBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIdentificacion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoDocumento.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipoidentificacionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.pageRtn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtn.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tabDatos
            // 
            this.tabDatos.Location = new System.Drawing.Point(12, 12);
            this.tabDatos.Name = "tabDatos";
            this.tabDatos.SelectedTabPage = this.pageDatos;
            this.tabDatos.Size = new System.Drawing.Size(445, 191);
            this.tabDatos.TabIndex = 0;
            this.tabDatos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageDatos,
            this.pageRtn});
            this.tabDatos.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.tabDatos_SelectedPageChanging);
            // 
            // pageDatos
            // 
            this.pageDatos.Controls.Add(this.glkTipoPersona);
            this.pageDatos.Controls.Add(this.lblTipoPersona);
            this.pageDatos.Controls.Add(this.edtIdentificacion);
            this.pageDatos.Controls.Add(this.edtNombre);
            this.pageDatos.Controls.Add(this.lblIdentificacion);
            this.pageDatos.Controls.Add(this.lblTipoDocumento);
            this.pageDatos.Controls.Add(this.lblNombre);
            this.pageDatos.Controls.Add(this.edtTipoDocumento);
            this.pageDatos.Name = "pageDatos";
            this.pageDatos.Size = new System.Drawing.Size(439, 163);
            this.pageDatos.Text = "Datos personales";
            // 
            // glkTipoPersona
            // 
            this.glkTipoPersona.Location = new System.Drawing.Point(129, 14);
            this.glkTipoPersona.Name = "glkTipoPersona";
            this.glkTipoPersona.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.glkTipoPersona.Properties.DataSource = this.clitipopersonaBindingSource;
            this.glkTipoPersona.Properties.DisplayMember = "TipoPersonaHonduras";
            this.glkTipoPersona.Properties.NullText = "";
            this.glkTipoPersona.Properties.ValueMember = "tpe_id_idt";
            this.glkTipoPersona.Properties.View = this.gridLookUpEdit1View;
            this.glkTipoPersona.Size = new System.Drawing.Size(297, 20);
            this.glkTipoPersona.TabIndex = 7;
            // 
            // clitipopersonaBindingSource
            // 
            this.clitipopersonaBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_tipo_persona);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "gridColumn1";
            this.gridColumn1.FieldName = "TipoPersonaHonduras";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lblTipoPersona
            // 
            this.lblTipoPersona.Location = new System.Drawing.Point(40, 16);
            this.lblTipoPersona.Name = "lblTipoPersona";
            this.lblTipoPersona.Size = new System.Drawing.Size(77, 13);
            this.lblTipoPersona.TabIndex = 6;
            this.lblTipoPersona.Text = "Tipo de persona";
            this.lblTipoPersona.Click += new System.EventHandler(this.labelControl1_Click);
            // 
            // edtIdentificacion
            // 
            this.edtIdentificacion.Location = new System.Drawing.Point(129, 106);
            this.edtIdentificacion.Name = "edtIdentificacion";
            this.edtIdentificacion.Properties.Mask.EditMask = "\\d+";
            this.edtIdentificacion.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.edtIdentificacion.Size = new System.Drawing.Size(297, 20);
            this.edtIdentificacion.TabIndex = 5;
            // 
            // edtNombre
            // 
            this.edtNombre.Location = new System.Drawing.Point(129, 46);
            this.edtNombre.Name = "edtNombre";
            this.edtNombre.Properties.MaxLength = 150;
            this.edtNombre.Size = new System.Drawing.Size(297, 20);
            this.edtNombre.TabIndex = 3;
            // 
            // lblIdentificacion
            // 
            this.lblIdentificacion.Location = new System.Drawing.Point(9, 109);
            this.lblIdentificacion.Name = "lblIdentificacion";
            this.lblIdentificacion.Size = new System.Drawing.Size(108, 13);
            this.lblIdentificacion.TabIndex = 2;
            this.lblIdentificacion.Text = "Número de documento";
            // 
            // lblTipoDocumento
            // 
            this.lblTipoDocumento.Location = new System.Drawing.Point(26, 79);
            this.lblTipoDocumento.Name = "lblTipoDocumento";
            this.lblTipoDocumento.Size = new System.Drawing.Size(91, 13);
            this.lblTipoDocumento.TabIndex = 1;
            this.lblTipoDocumento.Text = "Tipo de documento";
            // 
            // lblNombre
            // 
            this.lblNombre.Location = new System.Drawing.Point(27, 49);
            this.lblNombre.Name = "lblNombre";
            this.lblNombre.Size = new System.Drawing.Size(90, 13);
            this.lblNombre.TabIndex = 0;
            this.lblNombre.Text = "Nombre y apellidos";
            this.lblNombre.Click += new System.EventHandler(this.lblNombre_Click);
            // 
            // edtTipoDocumento
            // 
            this.edtTipoDocumento.Location = new System.Drawing.Point(129, 76);
            this.edtTipoDocumento.Name = "edtTipoDocumento";
            this.edtTipoDocumento.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.edtTipoDocumento.Properties.DataSource = this.clitipoidentificacionBindingSource;
            this.edtTipoDocumento.Properties.DisplayMember = "TipoIdentificacionHonduras";
            this.edtTipoDocumento.Properties.NullText = "";
            this.edtTipoDocumento.Properties.ValueMember = "tdt_id_idt";
            this.edtTipoDocumento.Properties.View = this.gridView1;
            this.edtTipoDocumento.Size = new System.Drawing.Size(297, 20);
            this.edtTipoDocumento.TabIndex = 4;
            this.edtTipoDocumento.EditValueChanged += new System.EventHandler(this.edtTipoDocumento_EditValueChanged);
            this.edtTipoDocumento.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.edtTipoDocumento_EditValueChanging);
            // 
            // clitipoidentificacionBindingSource
            // 
            this.clitipoidentificacionBindingSource.DataSource = typeof(PuntoVentas.EntidadesAccesoDatos.cli_tipo_identificacion);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "gridColumn2";
            this.gridColumn2.FieldName = "TipoIdentificacionHonduras";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.AllowMove = false;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            // 
            // pageRtn
            // 
            this.pageRtn.Controls.Add(this.edtRtn);
            this.pageRtn.Controls.Add(this.lblRtn);
            this.pageRtn.Name = "pageRtn";
            this.pageRtn.PageVisible = false;
            this.pageRtn.Size = new System.Drawing.Size(439, 163);
            this.pageRtn.Text = "RTN";
            // 
            // edtRtn
            // 
            this.edtRtn.Location = new System.Drawing.Point(49, 16);
            this.edtRtn.Name = "edtRtn";
            this.edtRtn.Size = new System.Drawing.Size(367, 20);
            this.edtRtn.TabIndex = 1;
            // 
            // lblRtn
            // 
            this.lblRtn.Location = new System.Drawing.Point(23, 19);
            this.lblRtn.Name = "lblRtn";
            this.lblRtn.Size = new System.Drawing.Size(20, 13);
            this.lblRtn.TabIndex = 0;
            this.lblRtn.Text = "RTN";
            // 
            // btnContinuar
            // 
            this.btnContinuar.Location = new System.Drawing.Point(131, 209);
            this.btnContinuar.Name = "btnContinuar";
            this.btnContinuar.Size = new System.Drawing.Size(86, 23);
            this.btnContinuar.TabIndex = 1;
            this.btnContinuar.Text = "Continuar";
            this.btnContinuar.Click += new System.EventHandler(this.btnContinuar_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Location = new System.Drawing.Point(242, 209);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(86, 23);
            this.btnCancelar.TabIndex = 2;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // FrmInfoClienteRTN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 261);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnContinuar);
            this.Controls.Add(this.tabDatos);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInfoClienteRTN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Información requerida por monto de factura";
            ((System.ComponentModel.ISupportInitialize)(this.tabDatos)).EndInit();
            this.tabDatos.ResumeLayout(false);
            this.pageDatos.ResumeLayout(false);
            this.pageDatos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glkTipoPersona.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipopersonaBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtIdentificacion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtNombre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtTipoDocumento.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clitipoidentificacionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.pageRtn.ResumeLayout(false);
            this.pageRtn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edtRtn.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
