/*
 * Builds the reports window for a logged-in user. The designer code creates one tab page per
 * report area, and the constructor validates the user. It then embeds a section form into each tab
 * and finally hides tabs according to the licensed version. Every section form is created eagerly
 * at construction and receives the same user object. Each is turned into a child control of its
 * tab by InscrustarEnPanel before Show, so it renders inside the tab rather than as its own
 * window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using PuntoVentas.Common.UI;
using PuntoVentas.Licencia;
using PuntoVentas.Reportes.UI.Secciones.Bancos;
using PuntoVentas.Reportes.UI.Secciones.Cliente;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Reportes.UI.Secciones.Apartados;
using PuntoVentas.Reportes.UI.Secciones.Inventario;
using PuntoVentas.Seguridad.Modelos;

namespace PuntoVentas.Reportes.UI
{
    public class FrmPrincipalReportes : FormularioUsuarioAutenticado
    {
        private Usuario usuarioLogeado;
        private IContainer components;
        private XtraTabControl xtraTabControl1;
        private XtraTabPage tabPageInventario;
        private XtraTabPage tabPageSeguridad;
        private XtraTabPage tabProveedores;
        private XtraTabPage tabCompras;
        private XtraTabPage tabVentas;
        private XtraTabPage tabCajaDiaria;
        private XtraTabPage tabHistoricoCaja;
        private XtraTabPage tabCliente;
        private XtraTabPage tabBancos;
        private XtraTabPage tpgApartados;

        /// <summary>
        /// Throws ArgumentException when the user or its Perfiles is null. These checks must stay
        /// ahead of CargarSecciones, because every section form is built from usuarioLogeado.
        /// </summary>
        public FrmPrincipalReportes(Usuario informacionUsuario, Modulo modulo) : base(modulo)
        {
            InitializeComponent();

            usuarioLogeado = informacionUsuario;
            if (informacionUsuario == null)
                throw new ArgumentException("Se debe indicar la informacion del usuario para construir el menu de reportes");
            if (informacionUsuario.Perfiles == null)
                throw new ArgumentException("El usuario debe indicar el perfil para poder construir el menu de reportes");

            // Sections are loaded before tabs are hidden, so section forms for tabs hidden by the
            // license are still created and embedded, just not visible.
            CargarSecciones();
            OcultarTabs();

        }

        /// <summary>
        /// Creates a section for every tab except tabCajaDiaria, which gets no section here and is
        /// already hidden by the designer code.
        /// </summary>
        private void CargarSecciones()
        {
            CargarSeccionInventario();
            CargarSeccionSeguridad();
            CargarSeccionProveedores();
            CargarSeccionVentas();
            CargarSeccionCompras();
            CargarSeccionHistorico();
            CargarSeccionCliente();
            CargarSeccionBanco();
            CargarSeccionApartados();

        }

        /// <summary>
        /// Every CargarSeccion method follows the same order: construct with the logged user, embed
        /// into its tab as a borderless, docked, non-top-level child, then Show. Show must come
        /// after the embed so the form appears inside the tab.
        /// </summary>
        private void CargarSeccionBanco()
        {
            var seccionBanco = new FrmSeccionBanco(usuarioLogeado);
            seccionBanco.InscrustarEnPanel(tabBancos);
            seccionBanco.Show();
        }

        private void CargarSeccionCliente()
        {
            var seccionCiente = new FrmSeccionCliente(usuarioLogeado);
            seccionCiente.InscrustarEnPanel(tabCliente);
            seccionCiente.Show();
        }

        private void CargarSeccionInventario()
        {
            var frmInventario = new FrmSeccionInventario(usuarioLogeado);
            frmInventario.InscrustarEnPanel(tabPageInventario);
            frmInventario.Show();
        }

        private void CargarSeccionApartados()
        {
            var seccionApartados = new FrmSeccionApartados(usuarioLogeado);

            seccionApartados.InscrustarEnPanel(tpgApartados);
            seccionApartados.Show();
        }

        private void CargarSeccionHistorico()
        {
            var frmHistoricoCaja = new FrmSeccionHistoricoCajas(usuarioLogeado);

            frmHistoricoCaja.InscrustarEnPanel(tabHistoricoCaja);
            frmHistoricoCaja.Show();
        }

        private void CargarSeccionSeguridad()
        {
            var frmSeguridad = new FrmSeccionSeguridad(usuarioLogeado);
            frmSeguridad.InscrustarEnPanel(tabPageSeguridad);
            frmSeguridad.Show();
        }
        private void CargarSeccionProveedores()
        {
            var frmProveedores = new FrmSeccionProveedores(usuarioLogeado);
            frmProveedores.InscrustarEnPanel(tabProveedores);
            frmProveedores.Show();
        }
        private void CargarSeccionCompras()
        {
            var frmCompras = new FrmSeccionCompras(usuarioLogeado);
            frmCompras.InscrustarEnPanel(tabCompras);
            frmCompras.Show();
        }

        private void CargarSeccionVentas()
        {
            var frmVentas = new FrmSeccionVentas(usuarioLogeado);
            frmVentas.InscrustarEnPanel(tabVentas);
            frmVentas.Show();
        }

        /// <summary>
        /// VersionEnga hides Compras, Proveedores, Bancos and Cliente, and VersionManufactura hides
        /// Proveedores, Compras, Bancos and Apartados. Any other version leaves the tabs as the
        /// designer set them. Both checks compare the same value, so at most one branch applies.
        /// </summary>
        private void OcultarTabs()
        {
            //Si es licencia restaurant omito mostrar las pestañas que no tengan que ver con licencia restaurant
            if (VersionPV7.VersionLic == Versiones.VersionEnga)
            {
                tabCompras.PageVisible = false;
                tabProveedores.PageVisible = false;
                tabBancos.PageVisible = false;
                tabCliente.PageVisible = false;
            }

            if (VersionPV7.VersionLic == Versiones.VersionManufactura)
            {
                tabProveedores.PageVisible = false;
                tabCompras.PageVisible = false;
                tabBancos.PageVisible = false;
                tpgApartados.PageVisible = false;
            }
        }

        /// <summary>
        /// Disposes the designer container only on an explicit Dispose, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tab control starts with Seguridad selected and is anchored on all four sides, so it
        /// resizes with the form.
        /// </summary>
        private void InitializeComponent()
        {
            xtraTabControl1 = new XtraTabControl();
            tabPageSeguridad = new XtraTabPage();
            tabPageInventario = new XtraTabPage();
            tabProveedores = new XtraTabPage();
            tabCompras = new XtraTabPage();
            tabVentas = new XtraTabPage();
            tabCajaDiaria = new XtraTabPage();
            tabHistoricoCaja = new XtraTabPage();
            tabCliente = new XtraTabPage();
            tabBancos = new XtraTabPage();
            tpgApartados = new XtraTabPage();
            ((ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            SuspendLayout();
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            xtraTabControl1.Location = new Point(14, 53);
            xtraTabControl1.Margin = new Padding(3, 4, 3, 4);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = tabPageSeguridad;
            xtraTabControl1.Size = new Size(1216, 554);
            xtraTabControl1.TabIndex = 0;
            xtraTabControl1.TabPages.AddRange(new XtraTabPage[]
            {
                tabPageSeguridad, tabPageInventario, tabProveedores, tabCompras, tabVentas,
                tabCajaDiaria, tabHistoricoCaja, tabCliente, tabBancos, tpgApartados
            });
            // 
            // tabPageSeguridad
            // 
            tabPageSeguridad.Margin = new Padding(3, 4, 3, 4);
            tabPageSeguridad.Name = "tabPageSeguridad";
            tabPageSeguridad.Size = new Size(1209, 520);
            tabPageSeguridad.Text = "Seguridad";
            // 
            // tabPageInventario
            // 
            tabPageInventario.Margin = new Padding(3, 4, 3, 4);
            tabPageInventario.Name = "tabPageInventario";
            tabPageInventario.Size = new Size(1209, 520);
            tabPageInventario.Text = "Inventario";
            // 
            // tabProveedores
            // 
            tabProveedores.Margin = new Padding(3, 4, 3, 4);
            tabProveedores.Name = "tabProveedores";
            tabProveedores.Size = new Size(1209, 520);
            tabProveedores.Text = "Proveedores";
            // 
            // tabCompras
            // 
            tabCompras.Margin = new Padding(3, 4, 3, 4);
            tabCompras.Name = "tabCompras";
            tabCompras.Size = new Size(1209, 520);
            tabCompras.Text = "Compras";
            // 
            // tabVentas
            // 
            tabVentas.Margin = new Padding(3, 4, 3, 4);
            tabVentas.Name = "tabVentas";
            tabVentas.Size = new Size(1209, 520);
            tabVentas.Text = "Ventas";
            // 
            // tabCajaDiaria
            // 
            tabCajaDiaria.Margin = new Padding(3, 4, 3, 4);
            tabCajaDiaria.Name = "tabCajaDiaria";
            tabCajaDiaria.PageVisible = false;
            tabCajaDiaria.Size = new Size(1209, 520);
            tabCajaDiaria.Text = "Caja Diaria";
            // 
            // tabHistoricoCaja
            // 
            tabHistoricoCaja.Margin = new Padding(3, 4, 3, 4);
            tabHistoricoCaja.Name = "tabHistoricoCaja";
            tabHistoricoCaja.Size = new Size(1209, 520);
            tabHistoricoCaja.Text = "Histórico de caja";
            // 
            // tabCliente
            // 
            tabCliente.Margin = new Padding(3, 4, 3, 4);
            tabCliente.Name = "tabCliente";
            tabCliente.Size = new Size(1209, 520);
            tabCliente.Text = "Clientes";
            // 
            // tabBancos
            // 
            tabBancos.Margin = new Padding(3, 4, 3, 4);
            tabBancos.Name = "tabBancos";
            tabBancos.Size = new Size(1209, 520);
            tabBancos.Text = "Bancos";
            // 
            // tpgApartados
            // 
            tpgApartados.Margin = new Padding(3, 4, 3, 4);
            tpgApartados.Name = "tpgApartados";
            tpgApartados.Size = new Size(1209, 520);
            tpgApartados.Text = "Apartados";
            // 
            // FrmPrincipalReportes
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1244, 622);
            Controls.Add(xtraTabControl1);
            Margin = new Padding(3, 4, 3, 4);
            Name = "FrmPrincipalReportes";
            Text = "FrmPrincipalReportes";
            ((ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
