/*
 * Copies one user's permission profiles onto several other users, as a tab of the security form.
 * The constructor builds the controls and fills the origin lookup from the user controller. It
 * then selects the first origin user and fills the destination list with every user except that
 * origin; changing the origin refills that list. Saving asks for confirmation, calls the profile
 * controller once per selected destination, flashes a status label and reloads the store form held
 * by the parent security form. The base class's permission event enables or disables the editing
 * controls.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using PuntoVentas.Common;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Controladores;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.UI.Compartido;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.UI
{
    public class FrmClonarPermisos : FormularioTabSeguridad
    {
        /// <summary>
        /// Used for both lists; its context is refreshed in ActualizaDatos.
        /// </summary>
        private CtrlUsuario _controladorUsuario = new CtrlUsuario();
        private CtrlPerfil _controlPerfil = new CtrlPerfil();
        /// <summary>
        /// Kept so Clonar can reach the store form after cloning.
        /// </summary>
        private FrmSeguridad frmSeguridad; 

        private System.ComponentModel.IContainer components;
        private PanelControl panelControl2;
        private SimpleButton btnGuardar;
        private PanelControl pnlClonarPermisos;
        private SimpleButton btnDesbloquearConfiguracion;
        private ListBoxControl lstUsuariosDestino;
        private LabelControl labelControl2;
        private LabelControl labelControl1;
        private SimpleButton btnRefrescar;
        private LabelControl lblMensaje;
        private GridLookUpEdit cmbUsuarioOrigen;
        private GridView gridLookUpEdit1View;
        private GridColumn gridColumn1;

        public FrmClonarPermisos(FrmSeguridad seguridad):base(seguridad)
        {
            frmSeguridad = seguridad; 
            InitializeComponent();
            AsignarTextosAControles();
            OnPermisoCambiado += PermisoCambiado;
            // Order matters: cargarControles reads the origin DataSource, so the origin list must
            // be loaded first and must hold at least one user. Setting EditValue there also raises
            // EditValueChanged, which refills the destination list.
            ActualizarListaOrigen();
            cargarControles();
            ActualizarListaDestino();
            _refrescarForm = ActualizaDatos;
        }

       
        private void cargarControles() {
            ListaEstilo.EstiloLinea(lstUsuariosDestino);
            ValidacionUtil.PintarLineas(gridLookUpEdit1View);
            ValidacionUtil.MejorTamanoColumna(cmbUsuarioOrigen);
            cmbUsuarioOrigen.EditValue = (cmbUsuarioOrigen.Properties.DataSource as List<seg_usuario>).FirstOrDefault().usr_id_idt;
        }

        /// <summary>
        /// Handler for the base class's permission event; false locks the clone panel and both
        /// buttons.
        /// </summary>
        private void PermisoCambiado(bool permiso)
        {
            pnlClonarPermisos.Enabled = permiso;
            btnGuardar.Enabled = permiso;
            btnRefrescar.Enabled = permiso;

            if (this.Seguridad != null)
            {
                this.Seguridad.ActualizarIconoBoton(btnDesbloquearConfiguracion);
            }
        }

        public void ActualizarListaOrigen(String criterio = "")
        {
            var lUsuarios = this._controladorUsuario.TraerListaUsuarios(criterio);
            cmbUsuarioOrigen.Properties.DataSource = lUsuarios.ToList();
        }

        public void ActualizarListaDestino(String criterio = "")
        {
            // An origin with no value is null here, and then the filter below keeps every user,
            // since a Guid compared with null is never equal.
            var IdUsuarioOrigen = (Guid?)cmbUsuarioOrigen.EditValue;

            var lUsuarios = this._controladorUsuario.TraerListaUsuarios(criterio);
            
            // Drops the chosen origin so a user can't be picked as both source and target; for
            // example with users A, B, C and origin B, the list shows A and C.
            var lUsuariosDestino = (from l in lUsuarios
                                    where (l.usr_id_idt != IdUsuarioOrigen == true )  
                                    select l).ToList();

            lstUsuariosDestino.DataSource = lUsuariosDestino;
        }

        private void srhBuscaUsuarioOrigen_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void srhBuscaUsuaruiDestino_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            var frmDialogo = new FrmDialogo();

            var result = frmDialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregConfirmClonarUsr,
                FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.Si_No);

            if(result == DialogResult.Yes)
            {
                Clonar();
            }         
        }

        private void Clonar()
        {
            // The list allows extended multi-selection, so one origin is cloned onto each selected
            // user in turn.
            var IdUsuarioOrigen = (Guid?)cmbUsuarioOrigen.EditValue;

            foreach(seg_usuario usuarioDestino in  this.lstUsuariosDestino.SelectedItems)
            {
                if(IdUsuarioOrigen.HasValue && usuarioDestino != null)
                {
                    if(IdUsuarioOrigen != usuarioDestino.usr_id_idt)
                    {
                        _controlPerfil.ClonarPerfil(IdUsuarioOrigen.Value, usuarioDestino.usr_id_idt);
                        // The label is rewritten for each destination, so only the last message
                        // stays visible.
                        MostrarMensajeLabel(StringFormsUtil._segMsjPerfilesClonadosExitosamente);
                    }
                    else
                    {
                        MostrarMensajeLabel(StringFormsUtil._segMsjAlertUsrOrigInvalidClonUsr);
                    }                    
                }
            }

            // When a store is selected in the store form, a new static controller is created, its
            // Shown and search handlers are replayed, and the same store id is reselected.
            var tdaSeleccionada = FrmTiendas.segTienda;

            if (tdaSeleccionada != null)
            {
                FrmTiendas.controladorTienda = new CtrlTienda();                
                this.frmSeguridad.formularioTiendas.FrmTiendas_Shown(null, null);
                this.frmSeguridad.formularioTiendas.srhTienda_EditValueChanged(null, null);
                this.frmSeguridad.formularioTiendas.LstlistaTienda.SelectedValue = tdaSeleccionada.tda_id_idt;
            }
        }

        /// <summary>
        /// Each call starts its own timer that hides the label after 5000 ms and then stops itself;
        /// timers from earlier calls keep running.
        /// </summary>
        private void MostrarMensajeLabel(String mensaje)
        {
            lblMensaje.Text = mensaje;
            lblMensaje.Visible = true;

            var aTimer = new System.Windows.Forms.Timer();
            aTimer.Interval = 5000;

            aTimer.Tick += new EventHandler((s,e)=>
            {
                lblMensaje.Visible = false;
                aTimer.Stop();
            });

            aTimer.Start();
        }

        private void btnDesbloquearConfiguracion_Click(object sender, EventArgs e)
        {
            if (this.Seguridad != null)
            {
                this.Seguridad.SwitchSeguridad();
            }
        }

        private void btnRefrescar_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Registered as the form's refresh callback; both controller contexts are refreshed before
        /// the lists are rebuilt from them.
        /// </summary>
        private void ActualizaDatos()
        {
            try
            {
                _controladorUsuario.RefrescaContexto();
                _controlPerfil.RefrescaContexto();
                this.ActualizarListaDestino();
                this.ActualizarListaOrigen();
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void AsignarTextosAControles()
        {
            this.btnGuardar.ToolTip = StringFormsUtil._segTooltipBtnGuardarClonUsr;
            this.btnRefrescar.ToolTip = StringFormsUtil._segTooltipBtnRefrescarClonUsr;
            this.lstUsuariosDestino.ToolTip = StringFormsUtil._segTooltipLstUsrDestClonUsr;

            this.labelControl2.Text = StringFormsUtil._segMsjInfoUsrDestClonUsr;
            this.labelControl1.Text = StringFormsUtil._segMsjInfoUsrOrigClonUsr;
            this.btnGuardar.Text = StringFormsUtil._segTextBtnClonarPermisos;

        }

        /// <summary>
        /// Keeps the clone panel centred when the form is resized.
        /// </summary>
        private void FrmClonarPermisos_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlClonarPermisos);
        }

        /// <summary>
        /// Rebuilds the destination list so it always excludes the newly chosen origin.
        /// </summary>
        private void cmbUsuarioOrigen_EditValueChanged(object sender, EventArgs e)
        {
            this.ActualizarListaDestino();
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
        /// Builds the layout. The unlock button is added only when the logged-in user isn't
        /// special. The refresh button is hidden, and both lists show usr_nombre_nbr and take
        /// usr_id_idt as their value.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlClonarPermisos = new PanelControl();
            this.cmbUsuarioOrigen = new GridLookUpEdit();
            this.gridLookUpEdit1View = new GridView();
            this.gridColumn1 = new GridColumn();
            this.lblMensaje = new LabelControl();
            this.lstUsuariosDestino = new ListBoxControl();
            this.btnGuardar = new SimpleButton();
            this.labelControl2 = new LabelControl();
            this.labelControl1 = new LabelControl();
            this.panelControl2 = new PanelControl();
            this.btnRefrescar = new SimpleButton();
            this.btnDesbloquearConfiguracion = new SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.pnlClonarPermisos)).BeginInit();
            this.pnlClonarPermisos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsuarioOrigen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstUsuariosDestino)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlClonarPermisos
            // 
            this.pnlClonarPermisos.BorderStyle = BorderStyles.NoBorder;
            this.pnlClonarPermisos.Controls.Add(this.cmbUsuarioOrigen);
            this.pnlClonarPermisos.Controls.Add(this.lblMensaje);
            this.pnlClonarPermisos.Controls.Add(this.lstUsuariosDestino);
            this.pnlClonarPermisos.Controls.Add(this.btnGuardar);
            this.pnlClonarPermisos.Controls.Add(this.labelControl2);
            this.pnlClonarPermisos.Controls.Add(this.labelControl1);
            this.pnlClonarPermisos.Location = new Point(0, 96);
            this.pnlClonarPermisos.Name = "pnlClonarPermisos";
            this.pnlClonarPermisos.Size = new Size(882, 358);
            this.pnlClonarPermisos.TabIndex = 9;
            // 
            // cmbUsuarioOrigen
            // 
            this.cmbUsuarioOrigen.EditValue = "";
            this.cmbUsuarioOrigen.Location = new Point(273, 14);
            this.cmbUsuarioOrigen.Name = "cmbUsuarioOrigen";
            this.cmbUsuarioOrigen.Properties.Buttons.AddRange(new EditorButton[] {
            new EditorButton(ButtonPredefines.Combo)});
            this.cmbUsuarioOrigen.Properties.DisplayMember = "usr_nombre_nbr";
            this.cmbUsuarioOrigen.Properties.NullText = "";
            this.cmbUsuarioOrigen.Properties.ValueMember = "usr_id_idt";
            this.cmbUsuarioOrigen.Properties.View = this.gridLookUpEdit1View;
            this.cmbUsuarioOrigen.Size = new Size(337, 20);
            this.cmbUsuarioOrigen.TabIndex = 15;
            this.cmbUsuarioOrigen.EditValueChanged += new EventHandler(this.cmbUsuarioOrigen_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new GridColumn[] {
            this.gridColumn1});
            this.gridLookUpEdit1View.FocusRectStyle = DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "usr_nombre_nbr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // lblMensaje
            // 
            this.lblMensaje.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.lblMensaje.Location = new Point(383, 318);
            this.lblMensaje.Name = "lblMensaje";
            this.lblMensaje.Size = new Size(117, 13);
            this.lblMensaje.TabIndex = 14;
            this.lblMensaje.Text = "label                  Control6";
            this.lblMensaje.Visible = false;
            // 
            // lstUsuariosDestino
            // 
            this.lstUsuariosDestino.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left)));
            this.lstUsuariosDestino.DisplayMember = "usr_nombre_nbr";
            this.lstUsuariosDestino.Location = new Point(273, 55);
            this.lstUsuariosDestino.Name = "lstUsuariosDestino";
            this.lstUsuariosDestino.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstUsuariosDestino.Size = new Size(337, 219);
            this.lstUsuariosDestino.TabIndex = 6;
            this.lstUsuariosDestino.ToolTip = "Usuarios de destino";
            this.lstUsuariosDestino.ValueMember = "usr_id_idt";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.btnGuardar.ImageLocation = ImageLocation.MiddleCenter;
            this.btnGuardar.Location = new Point(347, 280);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new Size(197, 32);
            this.btnGuardar.TabIndex = 7;
            this.btnGuardar.ToolTip = "Clonar permisos y guardar cambios";
            this.btnGuardar.Click += new EventHandler(this.btnGuardar_Click);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new Point(178, 55);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new Size(89, 13);
            this.labelControl2.TabIndex = 13;
            this.labelControl2.Text = "Usuario de destino";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new Point(183, 17);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new Size(84, 13);
            this.labelControl1.TabIndex = 10;
            this.labelControl1.Text = "Usuario de origen";
            // 
            // panelControl2
            // 
            if (!GestorUsuarios.UsuarioLogeado.UsuarioEspecial)
            {
                this.panelControl2.Controls.Add(this.btnDesbloquearConfiguracion);
            }
            this.panelControl2.Controls.Add(this.btnRefrescar);
            this.panelControl2.Dock = DockStyle.Top;
            this.panelControl2.Location = new Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(887, 74);
            this.panelControl2.TabIndex = 8;
            // 
            // btnRefrescar
            // 
            this.btnRefrescar.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnRefrescar.Image = global::PuntoVentas.Properties.Resources._25_Actualizar;
            this.btnRefrescar.ImageLocation = ImageLocation.MiddleCenter;
            this.btnRefrescar.Location = new Point(731, 33);
            this.btnRefrescar.Name = "btnRefrescar";
            this.btnRefrescar.Size = new Size(32, 32);
            this.btnRefrescar.TabIndex = 2;
            this.btnRefrescar.ToolTip = "Refrescar";
            this.btnRefrescar.Visible = false;
            this.btnRefrescar.Click += new EventHandler(this.btnRefrescar_Click);
            // 
            // btnDesbloquearConfiguracion
            // 
            this.btnDesbloquearConfiguracion.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnDesbloquearConfiguracion.Image = global::PuntoVentas.Properties.Resources._09_Bloquear;
            this.btnDesbloquearConfiguracion.ImageLocation = ImageLocation.TopCenter;
            this.btnDesbloquearConfiguracion.Location = new Point(808, 11);
            this.btnDesbloquearConfiguracion.Margin = new System.Windows.Forms.Padding(2);
            this.btnDesbloquearConfiguracion.Name = "btnDesbloquearConfiguracion";
            this.btnDesbloquearConfiguracion.Size = new Size(70, 54);
            this.btnDesbloquearConfiguracion.TabIndex = 1;
            this.btnDesbloquearConfiguracion.Click += new EventHandler(this.btnDesbloquearConfiguracion_Click);
            // 
            // FrmClonarPermisos
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(887, 466);
            this.Controls.Add(this.pnlClonarPermisos);
            this.Controls.Add(this.panelControl2);
            this.MinimumSize = new Size(903, 438);
            this.Name = "FrmClonarPermisos";
            this.SizeGripStyle = SizeGripStyle.Show;
            this.Resize += new EventHandler(this.FrmClonarPermisos_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.pnlClonarPermisos)).EndInit();
            this.pnlClonarPermisos.ResumeLayout(false);
            this.pnlClonarPermisos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsuarioOrigen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lstUsuariosDestino)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
