/*
 * Hosts the purchase reports inside one window, with a list of report names on the left and a
 * panel on the right. Choosing an entry closes the form shown before it. The matching report form
 * is then embedded in the panel, but only if the first profile of the user passed to the
 * constructor has access to that module; otherwise a permission warning is shown. The
 * electronic-documents entry is removed from the list when electronic invoicing is off in the
 * configuration. Its show method also checks that setting again.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Reportes.UI.Secciones.Compras;
using PuntoVentas.Reportes.Util;
using PuntoVentas.Seguridad.Modelos;
using System;
using DevExpress.XtraEditors;
using Form = System.Windows.Forms.Form;

namespace PuntoVentas.Reportes.UI.Secciones.Inventario {
    public partial class FrmSeccionCompras : XtraForm {
        #region Atributos
        /// <summary>
        /// The report form embedded last; it is closed before the next one opens. After a
        /// permission denial it still refers to the form that was closed.
        /// </summary>
        private Form currentForm;
        private Usuario usuarioLogeado = null;
        #endregion

        #region Constructor
        /// <summary>
        /// OcultarReporte must run after InitializeComponent, because the list items are created
        /// there.
        /// </summary>
        public FrmSeccionCompras(Usuario usuario) {
            InitializeComponent();
            ListaEstilo.EstiloLinea(lstReportes);
            OcultarReporte();
            // Stored last; it is first read when the user selects an entry, which happens only
            // after construction.
            usuarioLogeado = usuario;
        }
        #endregion

        #region Handlers

        /// <summary>
        /// Cases match list positions as filled in InitializeComponent: 0 general purchases, 1 by
        /// payment method, 2 orders, 3 net purchases, 4 received electronic documents. When the
        /// last entry is removed, indices 0 to 3 keep their meaning and case 4 can no longer be
        /// selected.
        /// </summary>
        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e) {
            // The previous form is closed even if the new selection is then denied, which leaves
            // the panel empty.
            if (currentForm != null) { currentForm.Close(); }
            switch (lstReportes.SelectedIndex) {
                case 0:
                    MostrarReporteGeneralCompras();
                    break;
                case 1:
                    MostrarReporteCompraFormaPago();
                    break;
                case 2:
                    MostrarReporteGeneralPedidos();
                    break;
                case 3:
                    MostrarReporteComprasNetas();
                    break;
                case 4:
                    MostrarReporteDocumentosRecibidos();
                    break;
            }
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Oculta el reporte de documentos electronicos si no esta habilitada la opcion de factura electronica en el sistema.        
        /// </summary>
        private void OcultarReporte() {
            // Instancia(false) is read here and again in MostrarReporteDocumentosRecibidos; both
            // places must agree for the list and the handler to stay consistent.
            var conf = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            if (!conf.FacturaElectronica.UtilizaFacturaElectronica) {
                for (int i = 0; i < lstReportes.Items.Count; i++) {
                    // Matched by the exact display text, so renaming the item in
                    // InitializeComponent stops the removal.
                    if (lstReportes.Items[i].ToString().Equals("Reporte de documentos electrónicos recibidos")) {
                        lstReportes.Items.RemoveAt(i);
                    }
                }
            }
        }

        /// <summary>
        /// Mostrar Reporte General de Compras
        /// </summary>
        private void MostrarReporteGeneralCompras() {
            // Only the first entry of Perfiles is checked, so the user must have at least one
            // profile.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REPORTES_COMPRAS)) {
                var compra = new ReporteGeneralCompras();
                // Embedding happens before Show, so the form appears inside pnlReportes rather
                // than as a separate window.
                IncrustarFormulario.InscrustarEnPanel(compra, pnlReportes);
                compra.Show();
                currentForm = compra;
            }
            else {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }

        /// <summary>
        /// Mostrar Reporte Compra forma pago
        /// </summary>
        private void MostrarReporteCompraFormaPago() {
            // The module is given as the literal code 101 instead of a Modulo constant.
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], 101)) {
                var compra = new ReporteComprasFormaPago();
                IncrustarFormulario.InscrustarEnPanel(compra, pnlReportes);
                compra.Show();
                currentForm = compra;
            }
            else {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }

        /// <summary>
        /// Mostrar Reporte General de Pedidos
        /// </summary>
        private void MostrarReporteGeneralPedidos() {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REPORTE_PEDIDOS)) {
                var pedido = new ReporteGeneralPedidos();
                IncrustarFormulario.InscrustarEnPanel(pedido, pnlReportes);
                pedido.Show();
                currentForm = pedido;
            }
            else {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }

        /// <summary>
        /// Mostrar Reporte de Compras Netas
        /// </summary>
        private void MostrarReporteComprasNetas() {
            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.REP_COMPRAS_NETAS)) {
                var reporteComprasNetas = new ReporteComprasNetas();
                IncrustarFormulario.InscrustarEnPanel(reporteComprasNetas, pnlReportes);
                reporteComprasNetas.Show();
                currentForm = reporteComprasNetas;
            }
            else {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }

        /// <summary>
        /// Muestra el reporte de documentos electronicos.        
        /// </summary>
        private void MostrarReporteDocumentosRecibidos() {
            var conf = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            // Returns silently when electronic invoicing is disabled, without showing a form or a
            // warning.
            if (!conf.FacturaElectronica.UtilizaFacturaElectronica) { return; }

            if (Util.Util.ComprobarAccesoModulo(usuarioLogeado.Perfiles[0], Modulo.CONS_REC_FACTURACION_ELECTRONICA)) {
                var reporteDocumentosRecibidos = new ReporteDocumentosRecibidosFE();
                IncrustarFormulario.InscrustarEnPanel(reporteDocumentosRecibidos, pnlReportes);
                reporteDocumentosRecibidos.Show();
                currentForm = reporteDocumentosRecibidos;
            }
            else {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.alerta, FrmDialogo.BotonDialogo.btn_Ok);
            }
        }
        #endregion
    }
}
