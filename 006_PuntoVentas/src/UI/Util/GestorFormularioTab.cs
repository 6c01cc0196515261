/*
 * Hosts forms as pages of a DevExpress XtraTabControl. Module forms requested through the static
 * AccesoMetodosExpuestos event get one page per module id, or open as a modal dialog when they ask
 * for it. Closing an embedded form removes its page, and the control is hidden once no pages
 * remain. A page's form may carry a refresh delegate that runs when its page is selected. A second
 * overload embeds a form the caller supplies, without a module, and returns the page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTab;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using DevExpress.Utils;
using PuntoVentas.Common.Core;
using PuntoVentas.UI.Compartido;

namespace PuntoVentas.UI.Util
{
    public partial class GestorFormularioTab
    {
        private XtraTabControl _tabControl;
        public GestorFormularioTab(XtraTabControl tabControl)
        {
            // Subscribes to the static AgregarTabFormulario event, so any code that raises it
            // opens module forms in this control.
            AccesoMetodosExpuestos.AgregarTabFormulario += new AccesoMetodosExpuestos.GestorTabAgregarTabFormulario(AgregarTabFormulario);                       
            
            if (tabControl == null)
            {
                throw new ArgumentNullException("El tabcontrol no debe ser nullo");
            }
            else
            {
                _tabControl = tabControl;

                // Close-button clicks on the tabs are routed to this class's handler.
                _tabControl.CloseButtonClick += new EventHandler(_tabControl_CloseButtonClick);
            }

        }

        public void AgregarTabFormulario(Seguridad.Modelos.Modulo modulo, Seguridad.Modelos.Usuario UsuarioLogeado)
        {
            // Pages are matched by module id; pages without a Modulo, such as those added by the
            // string overload, never match.
            TabFormulario pagina = (from t in _tabControl.TabPages where ((TabFormulario)t).Modulo != null && ((TabFormulario)t).Modulo.Id == modulo.Id select (TabFormulario)t).FirstOrDefault();
            if (pagina == null)
            {
                FormularioUsuarioAutenticado form = InstanciadorFormularios.InstanciarFormulario(modulo, UsuarioLogeado);
                // A null form from the instantiator means nothing is opened.
                if (form == null) return;
                // Dialog forms run modally and get neither a page nor the closing hook.
                if (form.MuestraDialogo)
                {
                    form.ShowDialog();
                }
                else
                {
                    // This FormClosing hook is what removes the page when the form closes.
                    form.FormClosing += new FormClosingEventHandler(formulario_FormClosing);
                    if (form.IsDisposed) return;
                    // An embedded form must stop being top-level and lose its border before it can
                    // sit inside the page.
                    form.TopLevel = false;
                    form.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    form.Dock = DockStyle.Fill;

                    TabFormulario nuevaPagina = new TabFormulario();

                    nuevaPagina.Text = modulo.Nombre;
                    nuevaPagina.ShowCloseButton = DefaultBoolean.False;
                    nuevaPagina.Formulario = form;
                    nuevaPagina.Modulo = modulo;
                    _tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(_tabControl_SelectedPageChanged);
                    _tabControl.TabPages.Add(nuevaPagina);

                    // Height is set to 90% of the page, for example 450 for a 500-pixel page,
                    // before the form is added.
                    form.Height = (int)(nuevaPagina.Height * 0.9);

                    nuevaPagina.Controls.Add(form);
                    form.Show();
                    _tabControl.SelectedTabPage = nuevaPagina;
                }
                
            }
            else
            {
                // An already open module is only brought to the front, not opened again.
                _tabControl.SelectedTabPage = pagina;
            }
        }

        private void _tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (e.Page != null)
            {
                // _refrescarForm is optional; when it is set, it runs each time its page is
                // selected.
                if ((e.Page as TabFormulario).Formulario._refrescarForm != null)
                {
                    (e.Page as TabFormulario).Formulario._refrescarForm();
                }                
            }
        }

        private void formulario_FormClosing(Object sender, FormClosingEventArgs e)
        {
            // A closing already cancelled by another handler keeps its page.
            if (e.Cancel == true)
                return;

            DevExpress.XtraEditors.XtraForm formulario = sender as DevExpress.XtraEditors.XtraForm;
            int? posicion = null;
            // Finds the index of the page hosting the closing form; when none matches, nothing is
            // removed.
            foreach (TabFormulario tab in _tabControl.TabPages)
            {
                if (tab.Formulario == formulario)
                {
                    posicion = _tabControl.TabPages.IndexOf(tab);
                }
            }
            if (posicion != null)
            {
                _tabControl.TabPages.RemoveAt(Convert.ToInt32(posicion));
            }
            // Si todas las tabs fueron cerradas entonces se oculta el tabcontrol
            if (_tabControl.TabPages.Count == 0)
            {
                // Ocultar tab_control                    
                _tabControl.Visible = false;
            }
        }

        public void LimpiarTabs()
        {
            _tabControl.TabPages.Clear();
            _tabControl.Visible = false;
        }

        /// <summary>
        /// Unlike the module overload, this one sets no Modulo and no closing hook and does not
        /// select the page; the caller gets the page back and can pass it to SeleccionaTab.
        /// </summary>
        public TabFormulario AgregarTabFormulario(string nombre, FormularioTabSeguridad formulario,string toolTip)
        {

            formulario.TopLevel = false;
            formulario.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            formulario.Dock = DockStyle.Fill;

            TabFormulario nuevaPagina = new TabFormulario();

            nuevaPagina.Text = nombre;
            nuevaPagina.ShowCloseButton = DefaultBoolean.False;
            nuevaPagina.Formulario = formulario;
            _tabControl.TabPages.Add(nuevaPagina);
            _tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(_tabControl_SelectedPageChanged);
            formulario.Height = (int)(nuevaPagina.Height * 0.9);

            nuevaPagina.Controls.Add(formulario);
            formulario.Show();
            nuevaPagina.Tooltip = toolTip;

            return nuevaPagina;
        }

        public void SeleccionaTab(XtraTabPage pagina)
        {
            _tabControl.SelectedTabPage = pagina;
        }

        public List<TabFormulario> ListarFormularios()
        {
            List<TabFormulario> lista = new List<TabFormulario>();
            // Only TabFormulario pages are returned, copied into a new list.
            foreach (XtraTabPage tab in _tabControl.TabPages.ToList())
            {
                if (tab is TabFormulario) lista.Add((tab as TabFormulario));
            }
            return lista;
        }
    }
}
