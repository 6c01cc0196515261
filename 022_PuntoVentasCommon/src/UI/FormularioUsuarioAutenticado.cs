/*
 * A base form for module screens that asks about unsaved Entity Framework changes before the form
 * closes. Subclasses add their contexts to contextos and override Guardar to save them. On
 * closing, the optional EjecutaFuncionPrevia runs first, then the first context with changes
 * brings up a save / don't save dialog whose answer decides whether the close goes ahead.
 */
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using System.Windows.Forms;
using DevExpress.XtraTab;

namespace PuntoVentas.Common.UI
{
    public class FormularioUsuarioAutenticado : XtraForm          
    {
        private Modulo _modulo;
        public delegate bool FuncionPrevia();
        /// <summary>
        /// Runs before the changes check on every close attempt; the handler does not use its
        /// return value.
        /// </summary>
        public FuncionPrevia EjecutaFuncionPrevia { get; set; }
       
        public delegate void RefrescarForm();
        public RefrescarForm _refrescarForm { get; set; }

        /// <summary>
        /// When set, closing selects _tabhijo in this tab control so the user sees which screen the
        /// question is about.
        /// </summary>
        public XtraTabControl _TabPadre;
        public XtraTabPage _tabhijo;

        /// <summary>
        /// Null entries count as unchanged.
        /// </summary>
        public List<CYLERIXEntities> contextos;

        public Modulo Modulo
        {
            get
            {
                return _modulo;
            }
        }

        public bool MuestraDialogo { get; set; }
        /// <summary>
        /// Mirrors whether the last close attempt may go ahead; it stays true when no context had
        /// changes.
        /// </summary>
        public bool _PermiteCerrar = true; 
        public FormularioUsuarioAutenticado(Modulo modulo)
        {
            _modulo = modulo;
            contextos = new List<CYLERIXEntities>();
            this.FormClosing += FormularioUsuarioAutenticado_FormClosing;
        }

        

        /// <summary>
        /// Only the first context with changes is asked about, and the loop then stops. OK saves
        /// and cancels the close if Guardar returns false, Cancel closes without saving, and any
        /// other answer keeps the form open.
        /// </summary>
        private void FormularioUsuarioAutenticado_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(EjecutaFuncionPrevia != null)
            {
                this.EjecutaFuncionPrevia();
            }
            foreach (CYLERIXEntities contexto in contextos)
            {
                if (ContextoTieneCambios(contexto))
                {
                    try
                    {
                        if(_TabPadre != null)
                        {
                            this._TabPadre.SelectedTabPage = _tabhijo;
                        }
                        
                    }
                    catch
                    {

                    }
                    DialogResult resultado = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, 
                                                                   StringFormsUtil._genMsjCambiosSinGuardar, 
                                                                   FrmDialogo.ImagenDialogo.Pregunta, 
                                                                   FrmDialogo.BotonDialogo.GuardarNoGuardar);
                    if (resultado == System.Windows.Forms.DialogResult.OK)
                    {
                        e.Cancel = !Guardar();
                        _PermiteCerrar = !e.Cancel;
                    }
                    else if (resultado == System.Windows.Forms.DialogResult.Cancel)
                    {
                        e.Cancel = false;
                        _PermiteCerrar = !e.Cancel;
                    }
                    else
                    {
                        e.Cancel = true;
                        _PermiteCerrar = !e.Cancel;
                    }
                    break;
                }
            }
        }

        private bool ContextoTieneCambios(CYLERIXEntities contexto)
        {
            if (contexto == null)
            {
                return false;
            }
            return contexto.ChangeTracker.HasChanges();
        }

        #region Constructor
        /// <summary>
        /// Leaves _modulo null, so Modulo returns null for forms built this way.
        /// </summary>
        public FormularioUsuarioAutenticado()
        {
            contextos = new List<CYLERIXEntities>();
            this.FormClosing += FormularioUsuarioAutenticado_FormClosing;
        }
        #endregion
        /// <summary>
        /// The default reports success so the close goes ahead; subclasses return false to keep the
        /// form open.
        /// </summary>
        public virtual bool Guardar()
        {
            return true;
        }

        public virtual void TabSeleccionado()
        {

        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormularioUsuarioAutenticado
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "FormularioUsuarioAutenticado";
            this.ResumeLayout(false);

        }

        private void FormularioUsuarioAutenticado_Activated(object sender, EventArgs e)
        {
        }
    }
}
