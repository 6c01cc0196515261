/*
 * Hosts dynamic reports in tabs and builds each report section lazily. A section form is created
 * only the first time its tab becomes the selected page, then kept in a field so later visits
 * reuse it. The constructor lays out the designer controls, hides the electronic-invoice tab when
 * that feature is off, and replaces some tab captions with shared strings. It then loads the
 * section for whichever tab is selected at that moment; after that, SelectedPageChanged drives
 * loading. Only Inventario, Ventas, Cliente and Documentos Recibidos have sections.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraTab;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Reportes.UI.FiltrosReportesDinamicos;
using PuntoVentas.Reportes.Util;

namespace PuntoVentas.Reportes.UI
{
    public class FrmPrincipalReportesDinamicos : FormularioUsuarioAutenticado
    {
        #region Propiedades
        /// <summary>
        /// Each section field stays null until its tab is first selected. A non-null value marks
        /// the section as already embedded and stops a second copy being added to the same tab.
        /// </summary>
        private FrmReporteDinamicoGenerico seccionInventario;
        private FrmReporteDinamicoGenerico seccionVentas;
        private FrmReporteDinamicoGenerico seccionCliente;
        private FrmReporteDinamicoGenerico seccionCompras;
        private IContainer components;
        private XtraTabControl tclTabControl;
        private XtraTabPage tabPageSeguridad;
        private XtraTabPage tabPageInventario;
        private XtraTabPage tabProveedores;
        private XtraTabPage tabCompras;
        private XtraTabPage tabVentas;
        private XtraTabPage tabCajaDiaria;
        private XtraTabPage tabHistoricoCaja;
        private XtraTabPage tabCliente;
        private XtraTabPage tabBancos;
        private XtraTabPage tabComprasFe;
        #endregion
        #region Constructor
        public FrmPrincipalReportesDinamicos() : base()
        {
            InitializeComponent();
            OcultarTabs();
            AsignarTextoControles();
            CargarSecciones();
        }
        #endregion
        #region Metodos
        /// <summary>
        /// De acuerdo a la pestaña en la que se encuentre el usuario se cargara una sección
        /// </summary>
        private void CargarSecciones()
        {
            // Tabs without a section, such as the hidden Seguridad page set as the initial
            // selection, fall through every branch and load nothing.
            XtraTabPage tabSeleccionada = tclTabControl.SelectedTabPage;
            if (tabSeleccionada == tabPageInventario)
                CargarSeccionInventario();
            else if (tabSeleccionada == tabVentas)
                CargarSeccionVentas();
            else if (tabSeleccionada == tabCliente)
                CargarSeccionCliente();
            else if (tabSeleccionada == tabComprasFe)
                CargarSeccionCompras();
        }

        private void OcultarTabs()
        {
            // When electronic invoicing is off, Documentos Recibidos is hidden, so its section is
            // built only if that tab ever becomes selected.
            if (!Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica)
                tabComprasFe.PageVisible = false;
        }

        private void AsignarTextoControles()
        {
            tabVentas.Text = StringFormsUtil._rptDinamicoTxtVentasTotales;
            tabCliente.Text = StringFormsUtil._rptDinamicoTxtClientes;
            tabComprasFe.Text = StringFormsUtil._rptDinamicoTxtDocumentosRecibidosFe;
        }

        private void CargarSeccionInventario()
        {
            if (seccionInventario != null) return;

            // The second argument is 4 when the inventory configuration uses SKU and 2 otherwise.
            // Ventas and Cliente always pass 2, and Documentos Recibidos passes 0.
            seccionInventario = new FrmReporteDinamicoGenerico(new FrmFiltrosInventario(),
                Configuracion.Core.Configuracion.Instancia(false).Inventario.UtilizaSku
                    ? 4
                    : 2);
            seccionInventario.InscrustarEnPanel(tabPageInventario);
            seccionInventario.Show();
        }
        private void CargarSeccionVentas()
        {
            if (seccionVentas != null) return;
            seccionVentas =
                new FrmReporteDinamicoGenerico(new FrmFiltrosFechaDesdeHasta(),
                    2);
            seccionVentas.InscrustarEnPanel(tabVentas);
            seccionVentas.Show();
        }

        private void CargarSeccionCliente()
        {
            if (seccionCliente != null) return;
            seccionCliente =
                new FrmReporteDinamicoGenerico(new FrmFiltrosCliente(),
                    2);
            seccionCliente.InscrustarEnPanel(tabCliente);
            seccionCliente.Show();
        }

        private void CargarSeccionCompras()
        {
            if (seccionCompras != null) return;
            seccionCompras =
                new FrmReporteDinamicoGenerico(new FrmFiltrosDocumentosRecibidosFe(),
                    0);
            seccionCompras.InscrustarEnPanel(tabComprasFe);
            seccionCompras.Show();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            tclTabControl = new XtraTabControl();
            tabPageSeguridad = new XtraTabPage();
            tabPageInventario = new XtraTabPage();
            tabProveedores = new XtraTabPage();
            tabCompras = new XtraTabPage();
            tabVentas = new XtraTabPage();
            tabCajaDiaria = new XtraTabPage();
            tabHistoricoCaja = new XtraTabPage();
            tabCliente = new XtraTabPage();
            tabBancos = new XtraTabPage();
            tabComprasFe = new XtraTabPage();
            ((ISupportInitialize)tclTabControl).BeginInit();
            tclTabControl.SuspendLayout();
            SuspendLayout();
            // 
            // tclTabControl
            // 
            tclTabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tclTabControl.Location = new Point(14, 33);
            tclTabControl.Margin = new Padding(3, 4, 3, 4);
            tclTabControl.Name = "tclTabControl";
            tclTabControl.SelectedTabPage = tabPageSeguridad;
            tclTabControl.Size = new Size(1216, 554);
            tclTabControl.TabIndex = 1;
            tclTabControl.TabPages.AddRange(new XtraTabPage[]
            {
                tabPageSeguridad, tabPageInventario, tabProveedores, tabCompras, tabVentas,
                tabCajaDiaria, tabHistoricoCaja, tabCliente, tabBancos, tabComprasFe
            });
            tclTabControl.SelectedPageChanged += tclTabControl_SelectedPageChanged;
            // 
            // tabPageSeguridad
            // 
            tabPageSeguridad.Margin = new Padding(3, 4, 3, 4);
            tabPageSeguridad.Name = "tabPageSeguridad";
            tabPageSeguridad.PageVisible = false;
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
            tabProveedores.PageVisible = false;
            tabProveedores.Size = new Size(1209, 520);
            tabProveedores.Text = "Proveedores";
            // 
            // tabCompras
            // 
            tabCompras.Margin = new Padding(3, 4, 3, 4);
            tabCompras.Name = "tabCompras";
            tabCompras.PageVisible = false;
            tabCompras.Size = new Size(1209, 520);
            tabCompras.Text = "Compras";
            // 
            // tabVentas
            // 
            tabVentas.Margin = new Padding(3, 4, 3, 4);
            tabVentas.Name = "tabVentas";
            tabVentas.Size = new Size(1209, 520);
            tabVentas.Text = "Reporte de Ventas Totales";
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
            tabHistoricoCaja.PageVisible = false;
            tabHistoricoCaja.Size = new Size(1209, 520);
            tabHistoricoCaja.Text = "Histórico de caja";
            // 
            // tabCliente
            // 
            tabCliente.Margin = new Padding(3, 4, 3, 4);
            tabCliente.Name = "tabCliente";
            tabCliente.Size = new Size(1209, 520);
            tabCliente.Text = "Cliente";
            // 
            // tabBancos
            // 
            tabBancos.Margin = new Padding(3, 4, 3, 4);
            tabBancos.Name = "tabBancos";
            tabBancos.PageVisible = false;
            tabBancos.Size = new Size(1209, 520);
            tabBancos.Text = "Bancos";
            // 
            // tabComprasFe
            // 
            tabComprasFe.Name = "tabComprasFe";
            tabComprasFe.Size = new Size(1209, 520);
            tabComprasFe.Text = "Documentos Recibidos ";
            // 
            // FrmPrincipalReportesDinamicos
            // 
            AutoScaleDimensions = new SizeF(7f, 16f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1244, 622);
            Controls.Add(tclTabControl);
            Margin = new Padding(3, 4, 3, 4);
            Name = "FrmPrincipalReportesDinamicos";
            Text = "FrmPrincipalReportesDinamicos";
            ((ISupportInitialize)tclTabControl).EndInit();
            tclTabControl.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion
        #region Eventos
        /// <summary>
        /// Every page change reruns the selection check; the null guards in each CargarSeccion
        /// method make repeated visits no-ops.
        /// </summary>
        private void tclTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            CargarSecciones();
        }
        #endregion
    }
}
