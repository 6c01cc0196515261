/*
 * Shows customer account reports: a list on the left names the reports and the chosen one opens as
 * a form embedded in the panel on the right. The constructor styles the list, keeps the logged-in
 * user and then trims the list according to the license version and the electronic invoice
 * setting. Picking an item closes the previously embedded form and dispatches on the selected
 * index to one of the Mostrar methods. Each of these checks the license level and the user's
 * permission, then either embeds a new report form and records it in currentForm, or shows a
 * dialog. The switch cases depend on the item order in the list, so items and cases must change
 * together.
 */
#region Using
using System;
using System.Windows.Forms;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.UI;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Licencia;
using PuntoVentas.Reportes.Util;

#endregion

namespace PuntoVentas.Reportes.UI.Secciones.Cliente {
    using Configuracion = PuntoVentas.Configuracion;
    public partial class FrmSeccionCliente : DevExpress.XtraEditors.XtraForm {
        /// <summary>
        /// Report form currently embedded in pnlReportes, closed before the next selection is
        /// handled; it is reassigned only when a report is actually shown, so after a denied
        /// selection it still refers to the earlier form.
        /// </summary>
        private Form currentForm;
        /// <summary>
        /// User passed to the constructor; every Mostrar method asks it for a permission before
        /// embedding a report.
        /// </summary>
        private Usuario usuarioLogeado;
        // FE, true si es SI false si es NO
        private bool fe = Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica;

        /// <summary>
        /// Field initializers such as fe run before this body, so the electronic invoice flag is
        /// already loaded when OcultarReportes reads it.
        /// </summary>
        public FrmSeccionCliente(Usuario usuario) {
            InitializeComponent();
            ListaEstilo.EstiloLinea(lstReportes);
            usuarioLogeado = usuario;
            // Must run after InitializeComponent, because it clears or removes items that the
            // designer code adds.
            OcultarReportes();
        }

        #region Evento

        /// <summary>
        /// The index is read after OcultarReportes has trimmed the list, so the same number can
        /// mean a different report depending on the license version; an index of -1, as after the
        /// list is cleared, matches no case and nothing opens.
        /// </summary>
        private void lstReportes_SelectedIndexChanged(object sender, EventArgs e) {
            // Closing first keeps at most one report form embedded in the panel, even if the new
            // selection is then denied.
            if (this.currentForm != null) this.currentForm.Close();

            // Outside the Nueva version the full list of eight items is kept, and indexes 0 to 7
            // map in the same order as the designer items.
            if (VersionPV7.VersionLic != Versiones.Nueva) {
                switch (lstReportes.SelectedIndex) {
                    //Opciones no existentes en versiones anteriores o igual a la versión Nueva
                    case 0:
                        this.MostrarReporteEstadoCuentas();
                        break;
                    case 1:
                        MostrarReporteSaldoCxCClientesCuentas();
                        break;
                    case 2:
                        MostrarReporteResumenEstadosCuenta();
                        break;
                    case 3:
                        MostrarReporteFacturasVencidas();
                        break;
                    case 4:
                        MostrarReporteAntiguedadSaldos();
                        break;
                    case 5:
                        MostrarReporteRecibosCliente();
                        break;
                    case 6:
                        this.MostrarReporteNotasCredito();
                        break;
                    case 7:
                        MostrarReporteNotasCreditoDetallado();
                        break;
                }
            } else {
                // Under Nueva the list holds only the credit note report, so index 0 is the only
                // case handled.
                switch (lstReportes.SelectedIndex) {
                    case 0: this.MostrarReporteNotasCredito(); break;
                }
            }
        }

        #endregion

        #region Métodos
        /// <summary>
        /// Opens the credit note report in its Detallado mode; it needs the license version value,
        /// cast to int, to be at least 3 and the detailed credit note permission.
        /// </summary>
        private void MostrarReporteNotasCreditoDetallado() {
            if (((int)VersionPV7.VersionLic) >= 3) {
                if (this.usuarioLogeado.ReporteNotasCreditoDetalladoCliente()) {
                    // The null first argument is passed through to the report form unchanged; the
                    // Detallado type is what separates this item from the plain credit note item.
                    FrmReporteNotasCredito frmReporteNC = new FrmReporteNotasCredito(null, FrmReporteNotasCredito.TipoReporteNotaCredito.Detallado);
                    IncrustarFormulario.InscrustarEnPanel(frmReporteNC, this.pnlReportes);
                    frmReporteNC.Show();
                    this.currentForm = frmReporteNC;
                } else {
                    // Permission denied: an information dialog is shown and the panel stays empty,
                    // since the previous form was already closed.
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            } else {
                // License below the required level: the message combines a text constant with
                // phone and support page constants into one string for the warning dialog.
                string msj = StringFormsUtil._fpaMsjFunciCreditoNoHabil + "\n\rTeléfono: " + StringFormsUtil._genTelefonoTorleto + "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>";
                FrmDialogo dialogo = new FrmDialogo { StartPosition = FormStartPosition.CenterScreen };
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Recibos por fecha reuses the account statement form; it needs a license value of at
        /// least 20 and the receipts-by-date permission.
        /// </summary>
        private void MostrarReporteRecibosCliente() {
            if (((int)VersionPV7.VersionLic) >= 20) {
                if (this.usuarioLogeado.ReporteRecibosFechaCliente()) {
                    // Passing true opens FrmReporteEstadoCuenta in the mode used for this item,
                    // while MostrarReporteEstadoCuentas passes false for the plain statement.
                    FrmReporteEstadoCuenta reporte = new FrmReporteEstadoCuenta(true);
                    IncrustarFormulario.InscrustarEnPanel(reporte, this.pnlReportes);
                    reporte.Show();
                    this.currentForm = reporte;
                } else {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            } else {
                string msj = StringFormsUtil._fpaMsjFunciCreditoNoHabil + "\n\rTeléfono: " + StringFormsUtil._genTelefonoTorleto + "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>";
                FrmDialogo dialogo = new FrmDialogo { StartPosition = FormStartPosition.CenterScreen };
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Opens the 30/60/90 day aging report when the license value is at least 20.
        /// </summary>
        private void MostrarReporteAntiguedadSaldos() {
            if (((int)VersionPV7.VersionLic) >= 20) {
                // The permission checked here is ReporteFacturasVencidas, the same one
                // MostrarReporteFacturasVencidas checks.
                if (this.usuarioLogeado.ReporteFacturasVencidas()) {
                    FrmReporteAntiguedadSaldo frmReporte = new FrmReporteAntiguedadSaldo();
                    IncrustarFormulario.InscrustarEnPanel(frmReporte, this.pnlReportes);
                    frmReporte.Show();
                    this.currentForm = frmReporte;
                } else {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            } else {
                // Unlike its sibling methods, this branch shows the generic feature-not-available
                // message instead of the composed support message.
                FrmDialogo dialogo = new FrmDialogo { StartPosition = FormStartPosition.CenterScreen };
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMSjFuncionNODisponibleVersion, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Opens the overdue invoices report; it needs a license value of at least 20 and the
        /// overdue invoices permission.
        /// </summary>
        private void MostrarReporteFacturasVencidas() {
            if (((int)VersionPV7.VersionLic) >= 20) {
                if (this.usuarioLogeado.ReporteFacturasVencidas()) {
                    FrmReporteFacturasVencidas frmReporte = new FrmReporteFacturasVencidas(null);
                    IncrustarFormulario.InscrustarEnPanel(frmReporte, this.pnlReportes);
                    frmReporte.Show();
                    this.currentForm = frmReporte;
                } else {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            } else {
                string msj = StringFormsUtil._fpaMsjFunciCreditoNoHabil + "\n\rTeléfono: " + StringFormsUtil._genTelefonoTorleto + "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>";
                FrmDialogo dialogo = new FrmDialogo { StartPosition = FormStartPosition.CenterScreen };
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Opens the account statement summary report under the same license threshold of 20, gated
        /// by its own summary permission.
        /// </summary>
        private void MostrarReporteResumenEstadosCuenta() {
            if (((int)VersionPV7.VersionLic) >= 20) {
                if (this.usuarioLogeado.ReporteResumenEstadosCuentaCliente()) {
                    FrmReporteResumenEstadoCuenta frmReporte = new FrmReporteResumenEstadoCuenta(null);
                    IncrustarFormulario.InscrustarEnPanel(frmReporte, this.pnlReportes);
                    frmReporte.Show();
                    this.currentForm = frmReporte;
                } else {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            } else {
                string msj = StringFormsUtil._fpaMsjFunciCreditoNoHabil + "\n\rTeléfono: " + StringFormsUtil._genTelefonoTorleto + "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>";
                FrmDialogo dialogo = new FrmDialogo { StartPosition = FormStartPosition.CenterScreen };
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Opens the receivables balance summary by customer; it needs a license value of at least
        /// 20 and the ReporteCxCSaldo permission.
        /// </summary>
        private void MostrarReporteSaldoCxCClientesCuentas() {
            if (((int)VersionPV7.VersionLic) >= 20) {
                if (this.usuarioLogeado.ReporteCxCSaldo()) {
                    FrmReporteResumenSaldoClienteCxC frmReporteResumenSaldoCliente = new FrmReporteResumenSaldoClienteCxC();
                    IncrustarFormulario.InscrustarEnPanel(frmReporteResumenSaldoCliente, this.pnlReportes);
                    frmReporteResumenSaldoCliente.Show();
                    currentForm = frmReporteResumenSaldoCliente;
                } else {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            } else {
                string msj = StringFormsUtil._fpaMsjFunciCreditoNoHabil + "\n\rTeléfono: " + StringFormsUtil._genTelefonoTorleto + "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>";
                FrmDialogo dialogo = new FrmDialogo { StartPosition = FormStartPosition.CenterScreen };
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// The only report method with no license check: the account statement depends only on the
        /// user's permission.
        /// </summary>
        private void MostrarReporteEstadoCuentas() {
            if (this.usuarioLogeado.ReporteEstadoCuentaCliente()) {
                // False selects the plain statement mode of the form that
                // MostrarReporteRecibosCliente opens with true.
                FrmReporteEstadoCuenta frmReporte = new FrmReporteEstadoCuenta(false);
                IncrustarFormulario.InscrustarEnPanel(frmReporte, this.pnlReportes);
                frmReporte.Show();
                this.currentForm = frmReporte;
            } else {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Opens the credit note report in Normal mode; it is the only report reachable under
        /// Nueva, and it needs a license value of at least 3.
        /// </summary>
        private void MostrarReporteNotasCredito() {
            if (((int)VersionPV7.VersionLic) >= 3) {
                if (this.usuarioLogeado.ReporteNotasCreditoCliente()) {
                    FrmReporteNotasCredito frmReporteNC = new FrmReporteNotasCredito(null, FrmReporteNotasCredito.TipoReporteNotaCredito.Normal);
                    IncrustarFormulario.InscrustarEnPanel(frmReporteNC, this.pnlReportes);
                    frmReporteNC.Show();
                    this.currentForm = frmReporteNC;
                } else {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._repMsjPermisoDenegado, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Aceptar);
                }
            } else {
                string msj = StringFormsUtil._fpaMsjFunciCreditoNoHabil + "\n\rTeléfono: " + StringFormsUtil._genTelefonoTorleto + "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>";
                FrmDialogo dialogo = new FrmDialogo { StartPosition = FormStartPosition.CenterScreen };
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
            }
        }

        /// <summary>
        /// Trims lstReportes so that its items line up with the switch in
        /// lstReportes_SelectedIndexChanged for the current license and electronic invoice setting.
        /// </summary>
        private void OcultarReportes() {
            // Under Nueva the designer items are replaced by a single credit note entry, so index
            // 0 then refers to it.
            if (VersionPV7.VersionLic == Versiones.Nueva) {
                this.lstReportes.Items.Clear();
                this.lstReportes.Items.AddRange(new object[] { "Reporte de Notas de Crédito" });
            }

            // Si no se utiliza FE, se elimina la opción correspondiente
            if (!this.fe) {
                if (VersionPV7.VersionLic != Versiones.Nueva) {
                    // Index 7 is the last designer item, the detailed credit note listing; it is
                    // removed when electronic invoicing is off, so case 7 cannot be selected.
                    this.lstReportes.Items.RemoveAt(7);
                } else {
                    // Under Nueva the only item sits at index 0, so removing it when electronic
                    // invoicing is off leaves the list empty and no report can be picked.
                    this.lstReportes.Items.RemoveAt(0);
                }
            }
        }

        #endregion
    }
}
