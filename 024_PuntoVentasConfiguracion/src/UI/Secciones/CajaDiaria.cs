/*
 * Provides the daily cash-register settings section. The constructor reads the first
 * con_caja_diaria row and this machine's con_caja_diaria_numero_caja row from ConexionDB and shows
 * them in check boxes and a box-number spin editor. It also loads the cash denominations
 * (con_caja_diaria_moneda) into an editable grid, whose lookups come from par_moneda and a fixed
 * coin/bill list. Edits stay on the screen until the section raises Leave; CajaDiaria_Leave then
 * copies every check box back into the tracked entities, creating them if needed. Grid rows are
 * added and deleted through the add and delete buttons, and a row is accepted only once it has a
 * description.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad;
using PuntoVentas.Configuracion.Models;
using PuntoVentas.Common.UI;
using DevExpress.XtraGrid.Views.Base;
using PuntoVentas.Licencia;

namespace PuntoVentas.Configuracion.UI.Secciones
{
    internal partial class CajaDiaria : SeccionConfiguracion
    {
        #region Atributos

        /// <summary>
        /// Replaced on every call to Instancia, so it always holds the most recently built section.
        /// </summary>
        private static CajaDiaria instancia;

        /// <summary>
        /// Denomination rows loaded by AsignaLista; AsignaMonedas uses this same list as the grid's
        /// data source.
        /// </summary>
        List<con_caja_diaria_moneda> listaMonedas;
        
        /// <summary>
        /// Single settings row taken with FirstOrDefault; null until AgregaPrimeraConfCajaDiaria
        /// creates it when the section is left.
        /// </summary>
        private con_caja_diaria _ctrlCaja;
        /// <summary>
        /// Row whose terminal name equals Environment.MachineName, so each machine keeps its own
        /// box number; null if this machine has none yet.
        /// </summary>
        private con_caja_diaria_numero_caja _ctrlTerminal;
        /// <summary>
        /// Box number last accepted for this terminal; set from the stored row and again in
        /// RevisaNumeroCaja after a duplicate check.
        /// </summary>
        private int _numeroCaja;

        /// <summary>
        /// Builds a new section on every call rather than reusing the earlier one, so each call
        /// reloads all data from the given context.
        /// </summary>
        public static CajaDiaria Instancia(CYLERIXEntities conexion)
        {
            instancia = new CajaDiaria(conexion);
            return instancia;
        }
        #endregion


        #region Constructores

        /// <summary>
        /// Fixed coin/bill choices shown by the Tipo Moneda lookup; filled once by CreaTiposMoneda.
        /// </summary>
        private List<TiposMoneda> _tiposMoneda = new List<TiposMoneda>();
        public CajaDiaria(CYLERIXEntities conexion): base(conexion)
        {
            // The steps run in dependency order. Lookup sources are filled before the grid is
            // bound. AsignaLista must come before AsignaMonedas, because AsignaMonedas binds
            // listaMonedas. OcultarParametros runs last so its move of a check box is not undone
            // by earlier steps.
            InitializeComponent();
            CargaMoneda();
            CreaTiposMoneda();
            AsignaLista();
            AsignaMonedas();
            AsignaCajaDiaria();
            AsignaTextoControles();
            EstilosGrid();
            ControlesRequeridos(false);
            OcultarParametros();
        }

        private void EstilosGrid()
        {
            // Also sets the value column's editor to the amount mask; the label texts are set in
            // AsignaTextoControles.
            ValidacionUtil.PintarLineas(grdViewMonedas);
            ValidacionUtil.PintarLineas(grdViewParMonedas);
            ValidacionUtil.PintarLineas(grdViewTiposMoneda);
            ValidacionUtil.MejorTamanoColumna(lkeMonedas);
            ValidacionUtil.MejorTamanoColumna(lkeTiposMoneda);
            ValidacionUtil.MejorTamanoColumna(lkeMonedas);
            ValidacionUtil.MejorTamanoColumna(lkeTiposMoneda);
            MascarasUtil.AplicaMascaraImporte(edtValorMoneda, false);
        }

        private void AsignaTextoControles()
        {
            // Tooltips and captions come from StringFormsUtil and overwrite the texts set in the
            // designer.
            chkImpCierre.ToolTip = StringFormsUtil._conTooltipImpCierre;
            chkImpCierreResumido.ToolTip = StringFormsUtil._conTooltipImpResumido;
            chkRealizaArqueo.ToolTip = StringFormsUtil._conTooltipArqueo;
            chkCajasSeparadas.ToolTip = StringFormsUtil._conTooltipTerminales;
            spnCajas.ToolTip = StringFormsUtil._conTooltipNumeroCajas;
            chkFacturaSin.ToolTip = StringFormsUtil._conTooltipFacturaSinApertura;
            chkAbrirCajon.ToolTip = StringFormsUtil._conTooltipAbrirCajon;
            chkAbrirCajonR.ToolTip = StringFormsUtil._conTooltipAbrirCajonR;
            chkMuestraDiferenciasArqueo.ToolTip = StringFormsUtil._conTooltipMuestraDiferenciaArqueo;
            colcdm_nombre_moneda_nbr.ToolTip = StringFormsUtil._conTooltipColDescripcion;
            colcdm_tipo_moneda_cte.ToolTip = StringFormsUtil._conTooltipColTipoMoneda;
            colpar_moneda.ToolTip = StringFormsUtil._conTooltipColDenominacion;
            colcdm_valor_imp.ToolTip = StringFormsUtil._conTooltipColValor;
            colEliminar.ToolTip = StringFormsUtil._conTooltipColEliminar;
            btnAgregaMoneda.ToolTip = StringFormsUtil._conTooltipAgregarMoneda;

            chkImpCierre.Text = StringFormsUtil._conTextImpCierre;
            chkImpCierreResumido.Text = StringFormsUtil._conTextImpResumido;
            chkRealizaArqueo.Text = StringFormsUtil._conTextReaizaArqueoCierre;
            chkCajasSeparadas.Text = StringFormsUtil._conTextCajasSeparadas;
            lblNumero.Text = StringFormsUtil._conTextNumeroCajas;
            chkFacturaSin.Text = StringFormsUtil._conTextFacturarSin;
            chkAbrirCajon.Text = StringFormsUtil._conTextAbrirCajon;
            chkAbrirCajonR.Text = StringFormsUtil._conTextAbrirCajonR;
            chkMuestraDiferenciasArqueo.Text = StringFormsUtil._conTextMuestraDiferenciasArqueo;
            colcdm_nombre_moneda_nbr.Caption = StringFormsUtil._conColTextDescripcion;
            colcdm_tipo_moneda_cte.Caption = StringFormsUtil._conColTextTipoMoneda;
            colpar_moneda.Caption = StringFormsUtil._conColTextDenominacion;
            colcdm_valor_imp.Caption = StringFormsUtil._conColTextValor;

        }

        /// <summary>
        /// Fills the Denominacion lookup with par_moneda rows sorted by name; the lookup stores
        /// mon_id_idt and shows mon_nombre_nbr.
        /// </summary>
        private void CargaMoneda()
        {
            parmonedaBindingSource.DataSource = new ControladorGenerico<par_moneda>(false, true).GetFuenteDatos().OrderBy(x => x.mon_nombre_nbr).ToList();
        }

        /// <summary>
        /// The Tipo Moneda column stores CodigoMoneda, and these are its only two values: 2 for
        /// bill and 1 for coin. AgregarMoneda defaults new rows to 1.
        /// </summary>
        private void CreaTiposMoneda()
        {
            var billete = new TiposMoneda() { NombreMoneda = StringFormsUtil._conTextBilleteCaja, CodigoMoneda = 2 };
            var moneda = new TiposMoneda() { NombreMoneda = StringFormsUtil._conTextMonedaCaja, CodigoMoneda = 1 };
            _tiposMoneda.Add(billete);
            _tiposMoneda.Add(moneda);
            tiposMonedaBindingSource.DataSource = _tiposMoneda;
        }

        /// <summary>
        /// Eagerly includes par_moneda so the sort can use its name. Rows are ordered by
        /// denomination name and then by value, largest first; for example, three rows of one name
        /// valued 100, 50 and 20 appear in that order.
        /// </summary>
        private void AsignaLista()
        {
            listaMonedas = ConexionDB.con_caja_diaria_moneda.Include("par_moneda").OrderBy(x => x.par_moneda.mon_nombre_nbr).ThenByDescending(x => x.cdm_valor_imp).ToList();
            if (listaMonedas == null)
            {
                listaMonedas = new List<con_caja_diaria_moneda>();
            }
        }

        /// <summary>
        /// Each stored flag checks its box only when it equals 1; any other value leaves it
        /// unchecked. With no settings row at all, every box keeps its designer default of
        /// unchecked.
        /// </summary>
        private void AsignaCajaDiaria()
        {
            _ctrlCaja = ConexionDB.con_caja_diaria.FirstOrDefault();
            _ctrlTerminal = (from x in ConexionDB.con_caja_diaria_numero_caja where x.cnc_nombre_terminal_nbr.Equals(System.Environment.MachineName) select x).FirstOrDefault();
            if (_ctrlCaja != null)
            {
                chkAbrirCajon.Checked = (_ctrlCaja.cjd_abre_cajon_arqueo_boo == 1 ? true : false);
                chkAbrirCajonR.Checked = (_ctrlCaja.cjd_abre_cajon_retiros_boo == 1 ? true : false);
                chkCajasSeparadas.Checked = (_ctrlCaja.cjd_trabaja_cajas_separadas_boo == 1 ? true : false);
                // The spin editor and its label are shown only for separate boxes. If this machine
                // has no row yet, the spin keeps its designer value of 1.
                if (chkCajasSeparadas.Checked)
                {
                    spnCajas.Visible = true;
                    spnCajas.Enabled = true;
                    lblNumero.Visible = true;
                    if (_ctrlTerminal != null)
                    {
                        spnCajas.EditValue = _ctrlTerminal.cnc_numero_caja_cte;
                        _numeroCaja = _ctrlTerminal.cnc_numero_caja_cte;
                    }
                }
                else
                {
                    spnCajas.Enabled = false;
                    spnCajas.Visible = false;
                    lblNumero.Visible = false;
                }
                chkFacturaSin.Checked = (_ctrlCaja.cjd_permite_facturar_sin_apertura_boo == 1 ? true : false);
                chkImpCierre.Checked = (_ctrlCaja.cjd_imprime_cierre_boo == 1 ? true : false);
                chkImpCierreResumido.Checked = (_ctrlCaja.cjd_imprime_forma_resumida_boo == 1 ? true : false);
                chkRealizaArqueo.Checked = (_ctrlCaja.cjd_realiza_arqueo_boo == 1 ? true : false);
                chkMuestraDiferenciasArqueo.Checked = (_ctrlCaja.cjd_muestra_diferencias_arqueo_boo == 1);
            }
        }

        /// <summary>
        /// Runs from CajaDiaria_Leave. It copies every check box into _ctrlCaja as a 0/1 byte,
        /// adding a new row to the context first if none was loaded. It then records the box number
        /// for this terminal. It only changes tracked entities in ConexionDB and does not save them
        /// here.
        /// </summary>
        private void AgregaPrimeraConfCajaDiaria()
        {
            if (_ctrlCaja == null)
            {
                _ctrlCaja = ConexionDB.con_caja_diaria.Create();
                ConexionDB.con_caja_diaria.Add(_ctrlCaja);
                _ctrlCaja.cjd_abre_cajon_arqueo_boo = Convert.ToByte(chkAbrirCajon.Checked ? 1 : 0);
                _ctrlCaja.cjd_abre_cajon_retiros_boo = Convert.ToByte(chkAbrirCajonR.Checked ? 1 : 0);
                _ctrlCaja.cjd_trabaja_cajas_separadas_boo = Convert.ToByte(chkCajasSeparadas.Checked ? 1 : 0);
                _ctrlCaja.cjd_permite_facturar_sin_apertura_boo = Convert.ToByte(chkFacturaSin.Checked ? 1 : 0);
                _ctrlCaja.cjd_imprime_cierre_boo = Convert.ToByte(chkImpCierre.Checked ? 1 : 0);
                _ctrlCaja.cjd_imprime_forma_resumida_boo = Convert.ToByte(chkImpCierreResumido.Checked ? 1 : 0);
                _ctrlCaja.cjd_realiza_arqueo_boo = Convert.ToByte(chkRealizaArqueo.Checked ? 1 : 0);
                // Convert.ToByte on a bool gives 1 for true and 0 for false, which matches the
                // ternaries used on the lines above.
                _ctrlCaja.cjd_muestra_diferencias_arqueo_boo = Convert.ToByte(chkMuestraDiferenciasArqueo.Checked);
            }
            else
            {
                _ctrlCaja.cjd_abre_cajon_arqueo_boo = Convert.ToByte(chkAbrirCajon.Checked ? 1 : 0);
                _ctrlCaja.cjd_abre_cajon_retiros_boo = Convert.ToByte(chkAbrirCajonR.Checked ? 1 : 0);
                _ctrlCaja.cjd_trabaja_cajas_separadas_boo = Convert.ToByte(chkCajasSeparadas.Checked ? 1 : 0);
                _ctrlCaja.cjd_permite_facturar_sin_apertura_boo = Convert.ToByte(chkFacturaSin.Checked ? 1 : 0);
                _ctrlCaja.cjd_imprime_cierre_boo = Convert.ToByte(chkImpCierre.Checked ? 1 : 0);
                _ctrlCaja.cjd_imprime_forma_resumida_boo = Convert.ToByte(chkImpCierreResumido.Checked ? 1 : 0);
                _ctrlCaja.cjd_realiza_arqueo_boo = Convert.ToByte(chkRealizaArqueo.Checked ? 1 : 0);
                _ctrlCaja.cjd_muestra_diferencias_arqueo_boo = Convert.ToByte(chkMuestraDiferenciasArqueo.Checked);
            }
            // An existing terminal row gets the spin value only when separate boxes are on. When
            // they are off, its stored number is left as is, and a shared row with number 1 and
            // the _todos name is created if no row numbered 1 exists yet.
            if (_ctrlTerminal != null)
            {
                if (chkCajasSeparadas.Checked)
                {
                    // Spin values are limited to 1 through 32767, so Convert.ToInt16 cannot
                    // overflow here.
                    _ctrlTerminal.cnc_numero_caja_cte = Convert.ToInt16(spnCajas.EditValue);
                }
                else
                {
                    int numeroPorDefecto = 1;
                    var porDefecto = (from x in ConexionDB.con_caja_diaria_numero_caja where x.cnc_numero_caja_cte == numeroPorDefecto select x).FirstOrDefault();
                    if (porDefecto == null)
                    {
                        porDefecto = ConexionDB.con_caja_diaria_numero_caja.Create();
                        ConexionDB.con_caja_diaria_numero_caja.Add(porDefecto);
                        porDefecto.cnc_numero_caja_cte = Convert.ToInt16(numeroPorDefecto);
                        porDefecto.cnc_nombre_terminal_nbr = StringFormsUtil._todos;
                    }
                }
            }
            else
            {
                // With no row for this machine, one is created only when separate boxes are on.
                // Otherwise this branch follows the same number-1 fallback as above.
                if (chkCajasSeparadas.Checked)
                {
                    _ctrlTerminal = ConexionDB.con_caja_diaria_numero_caja.Create();
                    ConexionDB.con_caja_diaria_numero_caja.Add(_ctrlTerminal);
                    _ctrlTerminal.cnc_nombre_terminal_nbr = System.Environment.MachineName;
                    _ctrlTerminal.cnc_numero_caja_cte = Convert.ToInt16(spnCajas.EditValue);
                }
                else
                {
                    int numeroPorDefecto = 1;
                    var porDefecto = (from x in ConexionDB.con_caja_diaria_numero_caja where x.cnc_numero_caja_cte == numeroPorDefecto select x).FirstOrDefault();
                    if (porDefecto == null)
                    {
                        porDefecto = ConexionDB.con_caja_diaria_numero_caja.Create();
                        ConexionDB.con_caja_diaria_numero_caja.Add(porDefecto);
                        porDefecto.cnc_numero_caja_cte = Convert.ToInt16(numeroPorDefecto);
                        porDefecto.cnc_nombre_terminal_nbr = StringFormsUtil._todos;
                    }
                }
            }
        }

        /// <summary>
        /// Both the binding source and the grid refer to listaMonedas. Adding or removing through
        /// concajadiariamonedaBindingSource therefore changes that list too.
        /// </summary>
        private void AsignaMonedas()
        {
            concajadiariamonedaBindingSource.DataSource = listaMonedas;
            gridMonedas.DataSource = concajadiariamonedaBindingSource;
        }

        /// <summary>
        /// Checks only for other terminals that already use the number. For example, if another
        /// machine holds box 3 and this one enters 3, the user is asked to confirm. Any answer but
        /// Yes undoes the spin edit and refocuses it. _numeroCaja then takes whatever value the
        /// spin holds after that choice.
        /// </summary>
        private void RevisaNumeroCaja(short numeroCaja)
        {
            if (chkCajasSeparadas.Checked)
            {
                List<con_caja_diaria_numero_caja> lista = ConexionDB.con_caja_diaria_numero_caja.Where(x => (x.cnc_numero_caja_cte == numeroCaja && x.cnc_nombre_terminal_nbr != Environment.MachineName)).ToList();
                if (lista.Count() > 0)
                {
                    if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjEsteCajNumer1, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
                    {
                        spnCajas.Undo();
                        spnCajas.Focus();
                    }
                    _numeroCaja = Convert.ToInt32(spnCajas.EditValue);
                }
            }
        }

        /// <summary>
        /// Returns the numbers from 1 to 1000 that no stored terminal row uses. For example, if 1
        /// and 3 are taken, the result starts 2, 4, 5 and ends at 1000, with 998 entries.
        /// </summary>
        private List<int> ObtenerNumerosValidos()
        {
            List<short> numerosValidos = ConexionDB.con_caja_diaria_numero_caja.Select(x => x.cnc_numero_caja_cte).ToList();
            return Enumerable.Range(1, 1000).Where(x => !numerosValidos.Contains(Convert.ToInt16(x))).OrderBy(x => x).ToList();
        }

        /// <summary>
        /// Needs at least one par_moneda. The new row is added to the context and to the binding
        /// source, with the first par_moneda as its denomination and type 1 (coin). The editor is
        /// then opened on the focused cell with its text cleared, so the description starts empty.
        /// </summary>
        private void AgregarMoneda()
        {
            var listamonedas = new ControladorGenerico<par_moneda>(false, true).GetFuenteDatos();
            var listamonedaslocales = listamonedas.FirstOrDefault();
            
            if (listamonedaslocales != null)
            {
                con_caja_diaria_moneda nueva = ConexionDB.con_caja_diaria_moneda.Create();
                ConexionDB.con_caja_diaria_moneda.Add(nueva);
                nueva.mon_id_idt = new ControladorGenerico<par_moneda>(false, true).GetFuenteDatos().FirstOrDefault().mon_id_idt;
                nueva.cdm_tipo_moneda_cte = 1;
                concajadiariamonedaBindingSource.Add(nueva);
                grdViewMonedas.ShowEditor();
                ((TextEdit)grdViewMonedas.ActiveEditor).Text = String.Empty;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjDebeAgregarPrimeroMonedas, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
            }
        }

        private void OcultarParametros()
        {
            // The Sucursal Mesa license version hides the separate-boxes option. The differences
            // check box is moved into its spot at the same coordinates, so no gap is left.
            if (VersionPV7.VersionLic.Equals(Versiones.SucursalMesa))
            {
                chkCajasSeparadas.Visible = false;
                chkMuestraDiferenciasArqueo.Location = new Point(chkCajasSeparadas.Location.X, chkCajasSeparadas.Location.Y);
            }
        }

        #endregion

        #region Eventos
        #region FORMS

        private void btnAgregaMoneda_Click(object sender, EventArgs e)
        {
            AgregarMoneda();

        }

        /// <summary>
        /// A denomination already used by an arqueo detail row is never deleted; the user gets an
        /// information message instead. Otherwise the user must confirm with OK. The row leaves the
        /// grid only when EliminarEntradaListaDetalle reports success.
        /// </summary>
        private void btnEliminarMoneda_Click(object sender, EventArgs e)
        {
            con_caja_diaria_moneda moneda = grdViewMonedas.GetFocusedRow() as con_caja_diaria_moneda;
            if (ConexionDB.caj_arqueo_detalle.Where(p => p.cdm_id_idt == moneda.cdm_id_idt).FirstOrDefault() == null)
            {
                ControladorGenerico<con_caja_diaria_moneda> control = new ControladorGenerico<con_caja_diaria_moneda>(ConexionDB);

                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjELiminarMonedaCajaDiaria, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.OkCancel) == DialogResult.OK)
                {
                    if (control.EliminarEntradaListaDetalle(moneda))
                    {
                        concajadiariamonedaBindingSource.Remove(moneda);
                    }
                }
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conMsjReferenciaEncontrada, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
            }
        }

        private void panelControl1_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Leaving the section is the only point where the check boxes and box number are copied
        /// back into the entities.
        /// </summary>
        private void CajaDiaria_Leave(object sender, EventArgs e)
        {
            AgregaPrimeraConfCajaDiaria();
        }

        #endregion

        #region Grid

        /// <summary>
        /// A row is valid only with a non-empty description; value, type and denomination are not
        /// checked. The result also switches the description editor between its required-error
        /// style and its normal required style.
        /// </summary>
        private void grdViewMonedas_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            
                con_caja_diaria_moneda con_caja_diaria_moneda = grdViewMonedas.GetFocusedRow() as con_caja_diaria_moneda;
                if(con_caja_diaria_moneda != null)
                {
                    e.Valid = con_caja_diaria_moneda.cdm_nombre_moneda_nbr != null && con_caja_diaria_moneda.cdm_nombre_moneda_nbr.Length > 0 ;
                    ControlesRequeridos(!e.Valid);
                }
        }

        private void ControlesRequeridos(Boolean pintaRojo)
        {
            if (pintaRojo)
            {
                ValidacionUtil.ValorRequerido(edtNombreMoneda);
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtNombreMoneda);
            }
        }

        /// <summary>
        /// NoAction suppresses the grid's own error prompt and shows the section's message instead.
        /// ShowEditor then reopens the editor so the user can fix the invalid row.
        /// </summary>
        private void grdViewMonedas_InvalidRowException(object sender, InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = ExceptionMode.NoAction;
            FrmDialogo mensaje = new FrmDialogo();
            mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
            grdViewMonedas.ShowEditor();
        }

        #endregion

        #endregion

        /// <summary>
        /// Keeps the spin editor and its label in step with the check box, using the same rule as
        /// on load.
        /// </summary>
        private void chkCajasSeparadas_CheckStateChanged(object sender, EventArgs e)
        {
            if (chkCajasSeparadas.Checked)
            {
                spnCajas.Enabled = true;
                spnCajas.Visible = true;
                lblNumero.Visible = true;
            }
            else
            {
                spnCajas.Enabled = false;
                spnCajas.Visible = false;
                lblNumero.Visible = false;
            }
        }

        private void spnCajas_Leave(object sender, EventArgs e)
        {
            // Runs the duplicate check each time focus leaves the box-number editor, before the
            // settings are written in CajaDiaria_Leave.
            RevisaNumeroCaja(Convert.ToInt16(spnCajas.EditValue));
        }

        /// <summary>
        /// The print and cash-drawer options are enabled only when the ticket printer flag in
        /// con_impresion equals 1. With no stored row they stay disabled.
        /// </summary>
        private void CajaDiaria_Shown(object sender, EventArgs e)
        {
            con_impresion _ctrlimpresion = ConexionDB.con_impresion.FirstOrDefault();
            var utiliza = (_ctrlimpresion != null && _ctrlimpresion.cim_utiliza_impresora_ticket_boo == 1);
            chkImpCierre.Enabled = utiliza;
            chkAbrirCajon.Enabled = utiliza;
            chkAbrirCajonR.Enabled = utiliza;
        }

    }
}
