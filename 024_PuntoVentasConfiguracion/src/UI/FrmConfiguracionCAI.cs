/*
 * A five-tab editor for CAI number ranges, one tab each for invoices, credit notes, debit notes,
 * remissions and customer receipts. Each tab's grid is bound to a BindingSource holding the
 * con_configuracion_cai rows of one document type, loaded by CargarDatos. The rows stay read-only
 * until btnAutoriza opens a login dialog and an authorised user is confirmed. New rows are created
 * through the shared _Ctrl and seeded to continue the last range and date. ShowingEditor locks
 * active rows and rows that are not the latest, and ValidateRow runs the ValidarCai checks before
 * a row can be left. Guardar commits every pending change made through _Ctrl across all tabs in
 * one call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System.Data;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common;

namespace PuntoVentas.Configuracion.UI
{
    public partial class FrmConfiguracionCAI : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// One controller serves every tab: its ConexionDB supplies all queries, and its
        /// CrearEntrada, EliminarEntrada and AceptarCambios track the edits that Guardar commits
        /// together.
        /// </summary>
        ControladorGenerico<con_configuracion_cai> _Ctrl = new ControladorGenerico<con_configuracion_cai>(false, true);
        /// <summary>
        /// Latest final date of the document type being worked on, or DateTime.MinValue when that
        /// type has no rows. It is shared by all tabs, so it only describes the tab that last
        /// recomputed it.
        /// </summary>
        DateTime FechaMinimaCAI = DateTime.MinValue;
        /// <summary>
        /// Derived from CargarUltimoRango. AgregarCai stores that result minus one, while a tab
        /// change stores the result itself.
        /// </summary>
        long RangoMinimoCAI;
        /// <summary>
        /// Id of the one row that CancelarCambiosFila lets through, whatever its state, so a
        /// freshly added row can be filled in.
        /// </summary>
        Guid? UltimoCaiAgregado = null;

        #region Constructores
        /// <summary>
        /// The order matters: InitializeComponent must create the controls first, then the
        /// required-style setup, the real captions (replacing placeholders such as "xtraTabPage1")
        /// and the data load run on top of them.
        /// </summary>
        public FrmConfiguracionCAI()
        {
            InitializeComponent();
            CargarControles();
            AsignaTextosControles();
            CargarDatos();
        }
        #endregion

        #region Metodos

        #region Diseño

        /// <summary>
        /// Cambios con respecto al diseño de los controles
        /// </summary>
        private void CargarControles()
        {
            
            // Applies DisenoLabels.CambiaPropiedadesLabel to the controls of each of the five tab
            // pages.
            DisenoLabels.CambiaPropiedadesLabel(tpFactura.Controls);
            DisenoLabels.CambiaPropiedadesLabel(tpNotaCredito.Controls);
            DisenoLabels.CambiaPropiedadesLabel(tpNotaDebito.Controls);
            DisenoLabels.CambiaPropiedadesLabel(tpRemision.Controls);
            DisenoLabels.CambiaPropiedadesLabel(tpRecibo.Controls);
            
            //Fecha Inicial
            ValidacionUtil.ControlRequerido(dtpFechaInicialFAC);
            ValidacionUtil.ControlRequerido(dtpFechaInicialNC);
            ValidacionUtil.ControlRequerido(dtpFechaInicialND);
            ValidacionUtil.ControlRequerido(dtpFechaInicialRCB);
            ValidacionUtil.ControlRequerido(dtpFechaInicialRMS);

            //Fecha Final
            ValidacionUtil.ControlRequerido(dtpFechaFinalFAC);
            ValidacionUtil.ControlRequerido(dtpFechaFinalNC);
            ValidacionUtil.ControlRequerido(dtpFechaFinalND);
            ValidacionUtil.ControlRequerido(dtpFechaFinalRCB);
            ValidacionUtil.ControlRequerido(dtpFechaFinalRMS);

            //Cai
            ValidacionUtil.ControlRequerido(edtCaiFAC);
            ValidacionUtil.ControlRequerido(edtCaiNC);
            ValidacionUtil.ControlRequerido(edtCaiND);
            ValidacionUtil.ControlRequerido(edtCaiRMS);
            ValidacionUtil.ControlRequerido(edtCaiRCB);

            //Rango Inicial
            ValidacionUtil.ControlRequerido(edtRangoInicialFAC);
            ValidacionUtil.ControlRequerido(edtRangoInicialNC);
            ValidacionUtil.ControlRequerido(edtRangoInicialND);
            ValidacionUtil.ControlRequerido(edtRangoInicialRCB);
            ValidacionUtil.ControlRequerido(edtRangoInicialRMS);

            //Rango Final
            ValidacionUtil.ControlRequerido(edtRangoFinalFAC);
            ValidacionUtil.ControlRequerido(edtRangoFinalNC);
            ValidacionUtil.ControlRequerido(edtRangoFinalND);
            ValidacionUtil.ControlRequerido(edtRangoFinalRMS);
            ValidacionUtil.ControlRequerido(edtRangoFinalRCB);

            // Each of the five grid views is passed to ValidacionUtil.PintarLineas.
            ValidacionUtil.PintarLineas(ViewRangosCaiFactura);
            ValidacionUtil.PintarLineas(ViewRangosCaiNC);
            ValidacionUtil.PintarLineas(viewRangosCaiND);
            ValidacionUtil.PintarLineas(viewRangosCaiRemision);
            ValidacionUtil.PintarLineas(viewRangosCaiRecibo);
        }

        /// <summary>
        /// Deletes the current row of the grid on the selected tab. If no tab matches, nothing
        /// happens.
        /// </summary>
        private void Eliminar()
        {
            if(tpTabControl.SelectedTabPage == tpFactura)
            {
                EliminarCai(RangosCAIFacturaBindingSource);
            }
            else if(tpTabControl.SelectedTabPage == tpNotaCredito)
            {
                EliminarCai(RangosCAINCBindingSource);
            }
            else if(tpTabControl.SelectedTabPage == tpNotaDebito)
            {
                EliminarCai(RangosCAINDBindingSource);
            }
            else if(tpTabControl.SelectedTabPage == tpRemision)
            {
                EliminarCai(RangosCAIRemisionBindingSource);
            }
            else if(tpTabControl.SelectedTabPage == tpRecibo)
            {
                EliminarCai(RangosCAIReciboBindingSource);
            }
        }

        /// <summary>
        /// Replaces the designer placeholder texts with StringFormsUtil strings. Each chained
        /// assignment gives the five matching columns, one per tab, the same caption or tooltip.
        /// </summary>
        private void AsignaTextosControles()
        {
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnAutoriza.Text = StringFormsUtil._genTextoBotonDesBloquear;
            btnGuardar.ToolTip = StringFormsUtil._conCCToolTipGuardar;
            btnAutoriza.ToolTip = StringFormsUtil._genTextoBotonDesBloquear;

            btnAgregarCaiFactura.ToolTip = StringFormsUtil._conCCTooltipAgregarRango;
            btnAgregarCaiNC.ToolTip = StringFormsUtil._conCCTooltipAgregarRango;
            btnAgregarCaiND.ToolTip = StringFormsUtil._conCCTooltipAgregarRango;
            btnAgregarCaiRemision.ToolTip = StringFormsUtil._conCCTooltipAgregarRango;
            btnAgregarCaiRecibo.ToolTip = StringFormsUtil._conCCTooltipAgregarRango;

            tpFactura.Text = StringFormsUtil._conCCTextTabFactura;
            tpFactura.Tooltip = StringFormsUtil._conCCToolTipTabFactura;
            tpNotaCredito.Text = StringFormsUtil._conCCTextTabNotaCredito;
            tpNotaCredito.Tooltip = StringFormsUtil._conCCToolTipTabNotaCredito;
            tpNotaDebito.Text = StringFormsUtil._conCCTextTabNotaDebito;
            tpNotaDebito.Tooltip = StringFormsUtil._conCCToolTipTabNotaDebito;
            tpRemision.Text = StringFormsUtil._conCCTextTabRemision;
            tpRemision.Tooltip = StringFormsUtil._conCCToolTipTabRemision;
            tpRecibo.Text = StringFormsUtil._conCCTextTabRecibo;
            tpRecibo.Tooltip = StringFormsUtil._conCCToolTipTabRecibo;

            colfac_cca_cai_dsc.Caption = colnc_cca_cai_dsc.Caption = colnd_cca_cai_dsc.Caption = colrms_cca_cai_dsc.Caption = colrcb_cca_cai_dsc.Caption = StringFormsUtil._conCCCapColCai;
            colfac_cca_cai_dsc.ToolTip = colnc_cca_cai_dsc.ToolTip = colnd_cca_cai_dsc.ToolTip = colrms_cca_cai_dsc.ToolTip = colrcb_cca_cai_dsc.ToolTip = StringFormsUtil._conCCToolTipColCai;

            colfac_cca_rango_inicial_ctg.Caption = colnc_cca_rango_inicial_ctg.Caption = colnd_cca_rango_inicial_ctg.Caption = colrms_cca_rango_inicial_ctg.Caption = colrcb_cca_rango_inicial_ctg.Caption = StringFormsUtil._conCCCapColRangoInicial;
            colfac_cca_rango_inicial_ctg.ToolTip = colnc_cca_rango_inicial_ctg.ToolTip = colnd_cca_rango_inicial_ctg.ToolTip = colrms_cca_rango_inicial_ctg.ToolTip = colrcb_cca_rango_inicial_ctg.ToolTip = StringFormsUtil._conCCToolTipColRangoInicial;

            colfac_cca_rango_final_ctg.Caption = colnc_cca_rango_final_ctg.Caption = colnd_cca_rango_final_ctg.Caption = colrms_cca_rango_final_ctg.Caption = colrcb_cca_rango_final_ctg.Caption = StringFormsUtil._conCCCapColRangoFinal;
            colfac_cca_rango_final_ctg.ToolTip = colnc_cca_rango_final_ctg.ToolTip = colnd_cca_rango_final_ctg.ToolTip = colrms_cca_rango_final_ctg.ToolTip = colrcb_cca_rango_final_ctg.ToolTip = StringFormsUtil._conCCToolTipColRangoFinal;

            colfac_cca_fecha_inicial_fch.Caption = colnc_cca_fecha_inicial_fch.Caption = colnd_cca_fecha_inicial_fch.Caption = colrms_cca_fecha_inicial_fch.Caption = colrcb_cca_fecha_inicial_fch.Caption = StringFormsUtil._conCCCapColFechaInicial;
            colfac_cca_fecha_inicial_fch.ToolTip = colnc_cca_fecha_inicial_fch.ToolTip = colnd_cca_fecha_inicial_fch.ToolTip = colrms_cca_fecha_inicial_fch.ToolTip = colrcb_cca_fecha_inicial_fch.ToolTip = StringFormsUtil._conCCToolTipColFechaInicial;

            colfac_cca_fecha_final_fch.Caption = colnc_cca_fecha_final_fch.Caption = colnd_cca_fecha_final_fch.Caption = colrms_cca_fecha_final_fch.Caption = colrcb_cca_fecha_final_fch.Caption = StringFormsUtil._conCCCapColFechaFinal;
            colfac_cca_fecha_final_fch.ToolTip = colnc_cca_fecha_final_fch.ToolTip = colnd_cca_fecha_final_fch.ToolTip = colrms_cca_fecha_final_fch.ToolTip = colrcb_cca_fecha_final_fch.ToolTip = StringFormsUtil._conCCToolTipColFechaFinal;

            colfac_btnEliminar.Caption = colnc_btnEliminar.Caption = colnd_btnEliminar.Caption = colrms_btnEliminar.Caption = colrcb_btnEliminar.Caption = StringFormsUtil._conCCCapColBorrar;
            colfac_btnEliminar.ToolTip = colnc_btnEliminar.ToolTip = colnd_btnEliminar.ToolTip = colrms_btnEliminar.ToolTip = colrcb_btnEliminar.ToolTip = StringFormsUtil._conCCToolTipColBorrar;
        }

        /// <summary>
        /// Repeats the required-style calls from CargarControles. btnEliminar_ButtonClick calls it
        /// after a delete to reset any editor that ValidarCamposRequeridos switched to
        /// ValidacionUtil.ValorRequerido.
        /// </summary>
        private void CambiarControlesARequeridos()
        {
            ValidacionUtil.ControlRequerido(dtpFechaInicialFAC);
            ValidacionUtil.ControlRequerido(dtpFechaInicialNC);
            ValidacionUtil.ControlRequerido(dtpFechaInicialND);
            ValidacionUtil.ControlRequerido(dtpFechaInicialRCB);
            ValidacionUtil.ControlRequerido(dtpFechaInicialRMS);

            //Fecha Final
            ValidacionUtil.ControlRequerido(dtpFechaFinalFAC);
            ValidacionUtil.ControlRequerido(dtpFechaFinalNC);
            ValidacionUtil.ControlRequerido(dtpFechaFinalND);
            ValidacionUtil.ControlRequerido(dtpFechaFinalRCB);
            ValidacionUtil.ControlRequerido(dtpFechaFinalRMS);

            //Cai
            ValidacionUtil.ControlRequerido(edtCaiFAC);
            ValidacionUtil.ControlRequerido(edtCaiNC);
            ValidacionUtil.ControlRequerido(edtCaiND);
            ValidacionUtil.ControlRequerido(edtCaiRMS);
            ValidacionUtil.ControlRequerido(edtCaiRCB);

            //Rango Inicial
            ValidacionUtil.ControlRequerido(edtRangoInicialFAC);
            ValidacionUtil.ControlRequerido(edtRangoInicialNC);
            ValidacionUtil.ControlRequerido(edtRangoInicialND);
            ValidacionUtil.ControlRequerido(edtRangoInicialRCB);
            ValidacionUtil.ControlRequerido(edtRangoInicialRMS);

            //Rango Final
            ValidacionUtil.ControlRequerido(edtRangoFinalFAC);
            ValidacionUtil.ControlRequerido(edtRangoFinalNC);
            ValidacionUtil.ControlRequerido(edtRangoFinalND);
            ValidacionUtil.ControlRequerido(edtRangoFinalRMS);
            ValidacionUtil.ControlRequerido(edtRangoFinalRCB);
        }

        /// <summary>
        /// Unlocks the form only after a login dialog succeeds and the logged-in user passes
        /// Autoriza(). On either early return, the panel and the save button stay disabled.
        /// </summary>
        private void ComprobarUsuario()
        {
            // The dialog is built for the current user and the CONFIGURACION module, and is
            // flagged for administrative configuration changes.
            FrmLogin FormularioLogin = new FrmLogin(GestorUsuarios.UsuarioLogeado, Modulo.CONFIGURACION, 1);
            FormularioLogin._tipoLogueo = FrmLogin.TipoDeLogueo.ModificarConfiguracionesAdministrativas;

            if (FormularioLogin.ShowDialog() != DialogResult.OK)
                return;

            //Si el usuario logeado no tiene autorizacion hay que tocar otra vez el boton de autorizar
            if (!FormularioLogin.InformacionUsuarioLogeado.Autoriza())
                return;

            // The dialog is disposed only on this success path.
            FormularioLogin.Dispose();
            // Enabling pnlPrincipal makes the tabs and grids usable. The icon and text are swapped
            // so the next click on btnAutoriza locks the form again.
            pnlPrincipal.Enabled = true;
            btnGuardar.Enabled = true;
            btnAutoriza.Image = PuntoVentas.Configuracion.Properties.Resources._08_Desbloquear;
            btnAutoriza.Text = StringFormsUtil._genTextoBotonBloquear;
            btnAutoriza.ToolTip = StringFormsUtil._genTextoBotonBloquear;
        }
        #endregion

        #region CRUD de la clase
        /// <summary>
        /// Fills each tab's BindingSource with the rows of its document type, ordered by final date
        /// and then by final range, oldest first.
        /// </summary>
        private void CargarDatos()
        {
            // BuscarTipoComprobante maps the enum value to the fac_tipo_comprobante row whose
            // tco_id_idt filters the CAI table.
            fac_tipo_comprobante ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.Factura);
            RangosCAIFacturaBindingSource.DataSource = _Ctrl.ConexionDB.con_configuracion_cai
                                                    .Where(x => x.tco_id_idt == ObjTipComprobante.tco_id_idt)
                                                    .OrderBy(x => x.cca_fecha_final_fch)
                                                    .ThenBy(x => x.cca_rango_final_ctg)
                                                    .ToList();
            // Only the invoice tab seeds FechaMinimaCAI here. Later calls to AgregarCai,
            // ValidateRow and EliminarCai recompute it for whichever tab is active.
            FechaMinimaCAI = CargarUltimaFecha(ObjTipComprobante.tco_id_idt, RangosCAIFacturaBindingSource);

            ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.NotaCredito);
            RangosCAINCBindingSource.DataSource = _Ctrl.ConexionDB.con_configuracion_cai
                                                    .Where(x => x.tco_id_idt == ObjTipComprobante.tco_id_idt)
                                                    .OrderBy(x => x.cca_fecha_final_fch)
                                                    .ThenBy(x => x.cca_rango_final_ctg)
                                                    .ToList();
            
            ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.NotaDebito);
            RangosCAINDBindingSource.DataSource = _Ctrl.ConexionDB.con_configuracion_cai
                                                    .Where(x => x.tco_id_idt == ObjTipComprobante.tco_id_idt)
                                                    .OrderBy(x => x.cca_fecha_final_fch)
                                                    .ThenBy(x => x.cca_rango_final_ctg)
                                                    .ToList();

            ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.Remision);
            RangosCAIRemisionBindingSource.DataSource = _Ctrl.ConexionDB.con_configuracion_cai
                                                    .Where(x => x.tco_id_idt == ObjTipComprobante.tco_id_idt)
                                                    .OrderBy(x => x.cca_fecha_final_fch)
                                                    .ThenBy(x => x.cca_rango_final_ctg)
                                                    .ToList();

            ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.ReciboCliente);
            RangosCAIReciboBindingSource.DataSource = _Ctrl.ConexionDB.con_configuracion_cai
                                                    .Where(x => x.tco_id_idt == ObjTipComprobante.tco_id_idt)
                                                    .OrderBy(x => x.cca_fecha_final_fch)
                                                    .ThenBy(x => x.cca_rango_final_ctg)
                                                    .ToList();

            // The invoice tab's start-date editor cannot go earlier than the latest invoice final
            // date already loaded.
            dtpFechaInicialFAC.MinValue = FechaMinimaCAI;
        }

        /// <summary>
        /// Commits every pending addition, edit and deletion made through _Ctrl on any tab. It
        /// returns false and shows a warning if AceptarCambios reports a failure.
        /// </summary>
        public override bool Guardar()
        {
            string MensajeError = string.Empty;
            if (!_Ctrl.AceptarCambios(out MensajeError))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            // Only after a successful commit does it show the confirmation and call
            // Configuracion.Instancia(true).
            new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.Ninguna).Mostrar();
            PuntoVentas.Configuracion.Core.Configuracion.Instancia(true);
            return true;
        }

        /// <summary>
        /// Adds a seeded row to the grid of the selected tab, passing that tab's document type,
        /// view, CAI column and BindingSource.
        /// </summary>
        private void agregar()
        {
            if(tpTabControl.SelectedTabPage == tpFactura)
            {
                AgregarCai(TiposComprobante.Factura, ViewRangosCaiFactura, colfac_cca_cai_dsc, RangosCAIFacturaBindingSource);
            }
            else if(tpTabControl.SelectedTabPage == tpNotaCredito)
            {
                AgregarCai(TiposComprobante.NotaCredito, ViewRangosCaiNC, colnc_cca_cai_dsc, RangosCAINCBindingSource);
            }
            else if(tpTabControl.SelectedTabPage == tpNotaDebito)
            {
                AgregarCai(TiposComprobante.NotaDebito, viewRangosCaiND, colnd_cca_cai_dsc, RangosCAINDBindingSource);
            }
            else if(tpTabControl.SelectedTabPage == tpRemision)
            {
                AgregarCai(TiposComprobante.Remision, viewRangosCaiRemision, colrms_cca_cai_dsc, RangosCAIRemisionBindingSource);
            }
            else if(tpTabControl.SelectedTabPage == tpRecibo)
            {
                AgregarCai(TiposComprobante.ReciboCliente, viewRangosCaiRecibo, colrcb_cca_cai_dsc, RangosCAIReciboBindingSource);
            }
        }
        #endregion

        #region Metodos utilidades
        /// <summary>
        /// Checks only that the CAI text is filled in, and switches the CAI editor's style to
        /// match. A null row counts as invalid.
        /// </summary>
        private bool ValidarCamposRequeridos(con_configuracion_cai cai, DevExpress.XtraGrid.Views.Grid.GridView view, GridColumn col_cca_cai_dsc, DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCai)
        {
            bool Valid = true;
            if (cai == null)
                return false;

            // On empty or whitespace text, focus moves to the CAI cell, its editor opens, and the
            // editor is given the ValorRequerido style.
            if (string.IsNullOrWhiteSpace(cai.cca_cai_dsc))
            {
                Valid = false;
                view.FocusedColumn = col_cca_cai_dsc;
                view.ShowEditor();
                ValidacionUtil.ValorRequerido(edtCai);
            }
            else
            {
                // Once the text is present, the editor returns to the plain required style.
                ValidacionUtil.ControlRequerido(edtCai);
            }
            return Valid;
        }
        
        /// <summary>
        /// Returns the first number a new range should start from. For example, rows ending at 500
        /// on March 31 and at 300 on April 30 give 301, because only rows sharing the latest final
        /// date count. With no rows it returns 1.
        /// </summary>
        private long CargarUltimoRango(Guid TipoComprobanteIdt, BindingSource binding)
        {
            long RangoMinimo = 0;
            // This is the largest value an 8-character range editor allows. A range that ended
            // there wraps the next start back to 1.
            long ValorMaximo = 99999999;
            List<con_configuracion_cai> ListaCais = binding.Cast<con_configuracion_cai>()
                                                        .Where(x => x.tco_id_idt == TipoComprobanteIdt)
                                                        .ToList();

            if (ListaCais.Count > 0)
            {
                // The latest final date wins over a higher range number on an earlier date.
                DateTime UltimaFecha = ListaCais.Where(x => x.tco_id_idt == TipoComprobanteIdt).Max(x => x.cca_fecha_final_fch);
                // Among rows sharing that final date, the highest final range is used.
                RangoMinimo = ListaCais.Where(x => x.tco_id_idt == TipoComprobanteIdt && x.cca_fecha_final_fch == UltimaFecha).Max(x => x.cca_rango_final_ctg);
            }

            if (RangoMinimo == ValorMaximo)
                RangoMinimo = 0;

            return RangoMinimo + 1;
        }

        /// <summary>
        /// Returns the id of the newest inactive row of the type whose start date is now or later,
        /// ordering by final date and then by range. With no match, it returns the default value.
        /// </summary>
        private Guid? CargarUltimoCaiValido(Guid TipoComprobanteIdt, BindingSource binding)
        {
            return
                binding
                .Cast<con_configuracion_cai>()
                .Where(x => x.tco_id_idt == TipoComprobanteIdt && x.cca_activo_boo == 0 && x.cca_fecha_inicial_fch >= DateTime.Now)
                .OrderByDescending(x => x.cca_fecha_final_fch)
                .ThenByDescending(x => x.cca_rango_final_ctg)
                .Select(x => x.cca_id_idt)
                .FirstOrDefault();
        }

        /// <summary>
        /// Returns the latest final date among the binding's rows for the type, or
        /// DateTime.MinValue when the binding is empty. Callers treat MinValue as "no prior range".
        /// </summary>
        private DateTime CargarUltimaFecha(Guid TipoComprobanteIdt, BindingSource binding)
        {
            // The empty check is made on all rows of the binding, before filtering by type.
            List<con_configuracion_cai> ListaCais = binding.Cast<con_configuracion_cai>().ToList();
            DateTime UltimaFecha = DateTime.MinValue;

            if (ListaCais.Count > 0)
                UltimaFecha = ListaCais.Where(x => x.tco_id_idt == TipoComprobanteIdt).Max(x => x.cca_fecha_final_fch);

            return UltimaFecha;
        }
        
        /// <summary>
        /// Creates a row that continues the type's last range and date, appends it, and opens its
        /// CAI cell with empty text. For example, if the last range ends at 300 on April 30, the
        /// new row starts at 301, ends at 302, and both of its dates are April 30.
        /// </summary>
        private void AgregarCai(TiposComprobante tipoComprobante, DevExpress.XtraGrid.Views.Grid.GridView view, GridColumn column, BindingSource binding)
        {
            string MensajeError = string.Empty;
            // The row comes from _Ctrl so that a later Guardar includes it. It gets a fresh id and
            // its document type before the seeding steps read them.
            con_configuracion_cai cai = _Ctrl.CrearEntrada(out MensajeError);
            cai.cca_id_idt = Guid.NewGuid();
            cai.tco_id_idt = BuscarTipoComprobante(tipoComprobante).tco_id_idt;

            FechaMinimaCAI = CargarUltimaFecha(cai.tco_id_idt, binding);
            // Adding one back on the next line gives the start value from CargarUltimoRango.
            RangoMinimoCAI = CargarUltimoRango(cai.tco_id_idt, binding) - 1;
            cai.cca_rango_inicial_ctg = RangoMinimoCAI + 1;
            // A final range one above the start gives a pair that already passes
            // ValidarRangoFinal.
            cai.cca_rango_final_ctg = cai.cca_rango_inicial_ctg + 1;
            // New rows start inactive (0), which keeps them editable in CancelarCambiosFila.
            cai.cca_activo_boo = Convert.ToByte(false);
            // Without a prior range for the type, both dates default to now.
            cai.cca_fecha_inicial_fch = FechaMinimaCAI == DateTime.MinValue ? DateTime.Now : FechaMinimaCAI;
            cai.cca_fecha_final_fch = FechaMinimaCAI == DateTime.MinValue ? DateTime.Now : FechaMinimaCAI;
            // The start-date editor of the selected tab may not go before the new row's final
            // date.
            AsignarFechaMinima(cai.cca_fecha_final_fch);
            
            // The row must be in the binding before the view can focus it.
            binding.Add(cai);

            // Marking the row as the last one added exempts it from the lock in
            // CancelarCambiosFila, so its editor can open next.
            UltimoCaiAgregado = cai.cca_id_idt;
            view.FocusedColumn = column;
            // Opening the CAI editor and clearing its text puts the user straight into the
            // required field.
            view.ShowEditor();
            (view.ActiveEditor as DevExpress.XtraEditors.TextEdit).Text = string.Empty;
        }

        /// <summary>
        /// Stores the date in FechaMinimaCAI and makes it the minimum of the selected tab's
        /// start-date editor. Editors on other tabs keep their previous minimum.
        /// </summary>
        private void AsignarFechaMinima(DateTime fechaMinima)
        {
            FechaMinimaCAI = fechaMinima;
            if(tpTabControl.SelectedTabPage == tpFactura)
            {
                dtpFechaInicialFAC.MinValue = FechaMinimaCAI;
            }
            else if(tpTabControl.SelectedTabPage == tpNotaCredito)
            {
                dtpFechaInicialNC.MinValue = FechaMinimaCAI;
            }
            else if(tpTabControl.SelectedTabPage == tpNotaDebito)
            {
                dtpFechaInicialND.MinValue = FechaMinimaCAI;
            }
            else if(tpTabControl.SelectedTabPage == tpRemision)
            {
                dtpFechaInicialRMS.MinValue = FechaMinimaCAI;
            }
            else if(tpTabControl.SelectedTabPage == tpRecibo)
            {
                dtpFechaInicialRCB.MinValue = FechaMinimaCAI;
            }
        }
        #endregion

        #endregion
        
        #region Metodos Privados
        /// <summary>
        /// Finds the document type whose code text equals the enum's integer value. For example, a
        /// member with value 3 is looked up by code "3". It returns null if no row matches.
        /// </summary>
        private fac_tipo_comprobante BuscarTipoComprobante(TiposComprobante comprobante)
        {
            return _Ctrl.ConexionDB.fac_tipo_comprobante
                                    .Where(x => x.tco_codigo_cod.Equals(((int)comprobante).ToString()))
                                    .FirstOrDefault();
        }

        /// <summary>
        /// Removes the current row through _Ctrl and from the binding, then recomputes the date
        /// floor and the editable row from what remains. An empty grid does nothing.
        /// </summary>
        private void EliminarCai(BindingSource binding)
        {
            string MensajeError = string.Empty;
            con_configuracion_cai cai = ObtenerObjectoCAI(binding);
            if (cai == null)
                return;

            // The third argument is passed as false, and any error message returned is not used
            // here.
            _Ctrl.EliminarEntrada(cai, out MensajeError, false);
            binding.Remove(cai);
            
            // After removal, the latest remaining final date becomes the start-date floor of the
            // current tab, or DateTime.MinValue if the grid is now empty.
            FechaMinimaCAI = CargarUltimaFecha(cai.tco_id_idt, binding);
            AsignarFechaMinima(FechaMinimaCAI);

            // The newest future inactive row left becomes the one CancelarCambiosFila always lets
            // through.
            UltimoCaiAgregado = CargarUltimoCaiValido(cai.tco_id_idt, binding);
        }

        /// <summary>
        /// Rejects a start range that does not lie above the most recent other row of the same type
        /// still running on or after the new start date. For example, a row ending at 300 on March
        /// 31 and a new row starting March 15: a start of 301 passes, but 250 fails.
        /// </summary>
        private bool ValidarRangoMinimo(con_configuracion_cai cai, BindingSource binding)
        {
            con_configuracion_cai CaiAnterior = binding.Cast<con_configuracion_cai>()
                                                        .Where(x => x.tco_id_idt == cai.tco_id_idt && x.cca_id_idt != cai.cca_id_idt && x.cca_fecha_final_fch >= cai.cca_fecha_inicial_fch)
                                                        .OrderByDescending(x => x.cca_fecha_final_fch)
                                                        .ThenByDescending(x => x.cca_rango_final_ctg)
                                                        .FirstOrDefault();
            // If no other row overlaps in dates, any start value passes here.
            if (CaiAnterior == null)
                return true;

            return CaiAnterior.cca_rango_final_ctg < cai.cca_rango_inicial_ctg;
        }

        /// <summary>
        /// The comparison is strict, so a range of 301 to 301 is rejected.
        /// </summary>
        private bool ValidarRangoFinal(long RangoInicial, long RangoFinal)
        {
            return RangoInicial < RangoFinal;
        }

        /// <summary>
        /// A start of 0 or less is rejected.
        /// </summary>
        private bool ValidarRangoCero(long RangoInicial)
        {
            return RangoInicial > 0;
        }

        /// <summary>
        /// Equal start and final dates are allowed.
        /// </summary>
        private bool ValidarFechaFinal(DateTime FechaInicial, DateTime FechaFinal)
        {
            return FechaInicial <= FechaFinal;
        }

        /// <summary>
        /// Runs the row checks in a fixed order and stops at the first failure, putting its
        /// StringFormsUtil message into MensajeError. The order is: CAI text, positive start, no
        /// overlap with the prior range, start below end, and dates in order.
        /// </summary>
        private bool ValidarCai(BindingSource binding, DevExpress.XtraGrid.Views.Grid.GridView view, GridColumn col_cca_cai_dsc, DevExpress.XtraEditors.Repository.RepositoryItemTextEdit edtCai, out string MensajeError)
        {
            MensajeError = string.Empty;
            con_configuracion_cai cai = ObtenerObjectoCAI(binding);
            if (cai == null)
                return false;

            if (!ValidarCamposRequeridos(cai, view, col_cca_cai_dsc, edtCai))
            {
                MensajeError = StringFormsUtil._genMsjAlertCompletarCamposRequeridos;
                return false;
            }
            
            if (!ValidarRangoCero(cai.cca_rango_inicial_ctg))
            {
                MensajeError = StringFormsUtil._conCCMsjRangoIncialMenorCero;
                return false;
            }

            if (!ValidarRangoMinimo(cai, binding))
            {
                MensajeError = StringFormsUtil._conCCMsjRangoInicialUsado;
                return false;
            }

            if (!ValidarRangoFinal(cai.cca_rango_inicial_ctg, cai.cca_rango_final_ctg))
            {
                MensajeError = StringFormsUtil._conCCMsjRangoFinalMayor;
                return false;
            }

            if (!ValidarFechaFinal(cai.cca_fecha_inicial_fch, cai.cca_fecha_final_fch))
            {
                MensajeError = StringFormsUtil._conCCMsjFechaFinalMayor;
                return false;
            }
            MensajeError = string.Empty;
            return true;
        }

        /// <summary>
        /// Returns the row under the binding's cursor, or null when the binding is empty or the
        /// current item is not a con_configuracion_cai.
        /// </summary>
        private con_configuracion_cai ObtenerObjectoCAI(BindingSource binding)
        {
            con_configuracion_cai cai = binding.Current as con_configuracion_cai;
            if (cai == null)
                return null;
            return cai;
        }

        /// <summary>
        /// Decides whether a row is still the newest of its type, so that editing it leaves no gap
        /// in the ranges. Other rows ending on or after its final date are compared against it.
        /// </summary>
        private bool EsUltimoRegistro(con_configuracion_cai cai, BindingSource binding)
        {
            con_configuracion_cai LastCai = 
                               binding.Cast<con_configuracion_cai>()
                                .Where(x => x.cca_id_idt != cai.cca_id_idt && x.tco_id_idt == cai.tco_id_idt && x.cca_fecha_final_fch >= cai.cca_fecha_final_fch)
                                .OrderByDescending(x => x.cca_fecha_final_fch)
                                .ThenByDescending(x => x.cca_rango_final_ctg)
                                .FirstOrDefault();
            
            // No later-ending row of the type means this row is the last one.
            if (LastCai == null)
                return true;

            // If the other row ended before this one starts, this row is newer. If it ends after
            // this one starts, this row is not last.
            if (LastCai.cca_fecha_final_fch < cai.cca_fecha_inicial_fch)
                return true;
            else if (LastCai.cca_fecha_final_fch > cai.cca_fecha_inicial_fch)
                return false;

            // When the other row ends exactly on this row's start date, the range numbers decide.
            // For example, an end of 300 against a start of 301 counts as last.
            return LastCai.cca_rango_final_ctg < cai.cca_rango_inicial_ctg;
        }

        /// <summary>
        /// Returns true to cancel the edit. The row just added is always editable. An active row
        /// (non-zero cca_activo_boo) is never editable, and neither is a row that is not the newest
        /// of its type.
        /// </summary>
        private bool CancelarCambiosFila(BindingSource binding)
        {
            con_configuracion_cai cai = ObtenerObjectoCAI(binding);

            if (UltimoCaiAgregado == cai.cca_id_idt)
                return false;

            //Validar que no se pueda editar un vigente
            if (Convert.ToBoolean(cai.cca_activo_boo))
                return true;

            if (cai.cca_fecha_inicial_fch <= DateTime.Now && Convert.ToBoolean(cai.cca_activo_boo))
                return true;

            //Validar que no se pueda editar si no es el ultimo, 
            //ya que no deberia haber huecos en los rangos utilizados
            if (!EsUltimoRegistro(cai, binding))
                return true;

            return false;
        }

        /// <summary>
        /// When the final-date cell is being edited, its editor's minimum is set to the row's start
        /// date. For example, a row starting March 10 cannot be given a final date before March 10.
        /// </summary>
        private void AsignarFechaMinimaMaxima(con_configuracion_cai cai)
        {
            if (cai == null)
                return;
            
            if(tpTabControl.SelectedTabPage == tpFactura)
            {
                if (ViewRangosCaiFactura.FocusedColumn == colfac_cca_fecha_final_fch)
                    dtpFechaFinalFAC.MinValue = cai.cca_fecha_inicial_fch;
            }
            else if(tpTabControl.SelectedTabPage == tpNotaCredito)
            {
                if (ViewRangosCaiNC.FocusedColumn == colnc_cca_fecha_final_fch)
                    dtpFechaFinalNC.MinValue = cai.cca_fecha_inicial_fch;
            }
            else if(tpTabControl.SelectedTabPage == tpNotaDebito)
            {
                if (viewRangosCaiND.FocusedColumn == colnd_cca_fecha_final_fch)
                    dtpFechaFinalND.MinValue = cai.cca_fecha_inicial_fch;
            }
            else if(tpTabControl.SelectedTabPage == tpRemision)
            {
                if (viewRangosCaiRemision.FocusedColumn == colrms_cca_fecha_final_fch)
                    dtpFechaFinalRMS.MinValue = cai.cca_fecha_inicial_fch;
            }
            else if (tpTabControl.SelectedTabPage == tpRecibo)
            {
                if (viewRangosCaiRecibo.FocusedColumn == colrcb_cca_fecha_final_fch)
                    dtpFechaFinalRCB.MinValue = cai.cca_fecha_inicial_fch;
            }
        }
        #endregion

        #region Eventos de la clase
        /// <summary>
        /// pnlPrincipal has a fixed location and size instead of docking, so on every resize it is
        /// passed to Alineado.CentrarPanel.
        /// </summary>
        private void FrmConfiguracionConsecutivos_Resize(object sender, EventArgs e)
        {
            PuntoVentas.Common.Util.Alineado.CentrarPanel(pnlPrincipal);
        }
       
        /// <summary>
        /// Toggles the lock. When locked, it asks for authorization through ComprobarUsuario. When
        /// unlocked, it disables the panel and the save button at once, with no prompt, and
        /// restores the unlock icon and text.
        /// </summary>
        private void btnAutoriza_Click(object sender, EventArgs e)
        {
            if (!pnlPrincipal.Enabled)
            {
                ComprobarUsuario();
            }
            else
            {
                pnlPrincipal.Enabled = false;
                btnGuardar.Enabled = false;
                btnAutoriza.Image = PuntoVentas.Configuracion.Properties.Resources._09_Bloquear;
                btnAutoriza.Text = StringFormsUtil._genTextoBotonDesBloquear;
                btnAutoriza.ToolTip = StringFormsUtil._genTextoBotonDesBloquear;
            }
        }

        /// <summary>
        /// Runs before any cell editor opens in the active grid. It cancels the open when
        /// CancelarCambiosFila says the row is locked, then limits the final-date picker to the
        /// row's start date.
        /// </summary>
        private void ViewConfiguracionCai_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            con_configuracion_cai cai = null;
            if(tpTabControl.SelectedTabPage == tpFactura)
            {
                cai = ObtenerObjectoCAI(RangosCAIFacturaBindingSource);
                e.Cancel = CancelarCambiosFila(RangosCAIFacturaBindingSource);
                AsignarFechaMinimaMaxima(cai);
            }
            else if(tpTabControl.SelectedTabPage == tpNotaCredito)
            {
                cai = ObtenerObjectoCAI(RangosCAINCBindingSource);
                e.Cancel = CancelarCambiosFila(RangosCAINCBindingSource);
                AsignarFechaMinimaMaxima(cai);
            }
            else if(tpTabControl.SelectedTabPage == tpNotaDebito)
            {
                cai = ObtenerObjectoCAI(RangosCAINDBindingSource);
                e.Cancel = CancelarCambiosFila(RangosCAINDBindingSource);
                AsignarFechaMinimaMaxima(cai);
            }
            else if(tpTabControl.SelectedTabPage == tpRemision)
            {
                cai = ObtenerObjectoCAI(RangosCAIRemisionBindingSource);
                e.Cancel = CancelarCambiosFila(RangosCAIRemisionBindingSource);
                AsignarFechaMinimaMaxima(cai);
            }
            else if(tpTabControl.SelectedTabPage == tpRecibo)
            {
                cai = ObtenerObjectoCAI(RangosCAIReciboBindingSource);
                e.Cancel = CancelarCambiosFila(RangosCAIReciboBindingSource);
                AsignarFechaMinimaMaxima(cai);
            }
        }

        /// <summary>
        /// Fires from the delete button in any grid row. It deletes only after the user answers
        /// Yes, and it acts on the current row of the selected tab.
        /// </summary>
        private void btnEliminar_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            FrmDialogo msg = new FrmDialogo();
            if (msg.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._conCCPrinMsjEliminarRango, FrmDialogo.ImagenDialogo.Pregunta, FrmDialogo.BotonDialogo.SIoNO) != DialogResult.Yes)
                return;

            Eliminar();
            // Resets the required style on all editors after the delete.
            CambiarControlesARequeridos();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnAgregarCai_Click(object sender, EventArgs e)
        {
            agregar();
        }
        
        /// <summary>
        /// Runs when the user leaves an edited row in any grid. An invalid row keeps the user there
        /// with the error text. A valid row makes its final date the start-date floor for the next
        /// range on that tab.
        /// </summary>
        private void ViewConfiguracionCai_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            string MensajeError = string.Empty;
            con_configuracion_cai cai = null;
            if(tpTabControl.SelectedTabPage == tpFactura)
            {
                cai = ObtenerObjectoCAI(RangosCAIFacturaBindingSource);
                e.Valid = ValidarCai(RangosCAIFacturaBindingSource, ViewRangosCaiFactura, colfac_cca_cai_dsc, edtCaiFAC, out MensajeError);
            }
            else if (tpTabControl.SelectedTabPage == tpNotaCredito)
            {
                e.Valid = ValidarCai(RangosCAINCBindingSource, ViewRangosCaiNC, colnc_cca_cai_dsc, edtCaiNC, out MensajeError);
                cai = ObtenerObjectoCAI(RangosCAINCBindingSource);
            }
            else if (tpTabControl.SelectedTabPage == tpNotaDebito)
            {
                e.Valid = ValidarCai(RangosCAINDBindingSource, viewRangosCaiND, colnd_cca_cai_dsc, edtCaiND, out MensajeError);
                cai = ObtenerObjectoCAI(RangosCAINDBindingSource);
            }
            else if (tpTabControl.SelectedTabPage == tpRemision)
            {
                e.Valid = ValidarCai(RangosCAIRemisionBindingSource, viewRangosCaiRemision, colrms_cca_cai_dsc, edtCaiRMS, out MensajeError);
                cai = ObtenerObjectoCAI(RangosCAIRemisionBindingSource);
            }
            else if (tpTabControl.SelectedTabPage == tpRecibo)
            {
                e.Valid = ValidarCai(RangosCAIReciboBindingSource, viewRangosCaiRecibo, colrcb_cca_cai_dsc, edtCaiRCB, out MensajeError);
                cai = ObtenerObjectoCAI(RangosCAIReciboBindingSource);
            }
            
            // The error text set here is what ViewConfiguracionCai_InvalidRowException shows in
            // its dialog.
            if (!e.Valid)
            {
                e.ErrorText = MensajeError;
            }
            else
            {
                if (cai == null)
                    return;
                // Only a valid row moves the start-date floor forward to its final date.
                AsignarFechaMinima(cai.cca_fecha_final_fch);
            }
        }

        /// <summary>
        /// Replaces the grid's own invalid-row handling with NoAction and shows ErrorText in a
        /// warning dialog instead.
        /// </summary>
        private void ViewConfiguracionCai_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            FrmDialogo msg = new FrmDialogo();
            msg.Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText, FrmDialogo.ImagenDialogo.Advertencia , FrmDialogo.BotonDialogo.Aceptar);
        }

        /// <summary>
        /// Recomputes RangoMinimoCAI for the newly selected tab from its own BindingSource. The
        /// result is the next start number from CargarUltimoRango, not that number minus one.
        /// </summary>
        private void tpTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            fac_tipo_comprobante ObjTipComprobante = new fac_tipo_comprobante();
            if(tpTabControl.SelectedTabPage == tpFactura)
            {
                ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.Factura);
                RangoMinimoCAI = CargarUltimoRango(ObjTipComprobante.tco_id_idt, RangosCAIFacturaBindingSource);
            }
            else if (tpTabControl.SelectedTabPage == tpNotaCredito)
            {
                ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.NotaCredito);
                RangoMinimoCAI = CargarUltimoRango(ObjTipComprobante.tco_id_idt, RangosCAINCBindingSource);
            }
            else if (tpTabControl.SelectedTabPage == tpNotaDebito)
            {
                ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.NotaDebito);
                RangoMinimoCAI = CargarUltimoRango(ObjTipComprobante.tco_id_idt, RangosCAINDBindingSource);
            }
            else if (tpTabControl.SelectedTabPage == tpRemision)
            {
                ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.Remision);
                RangoMinimoCAI = CargarUltimoRango(ObjTipComprobante.tco_id_idt, RangosCAIRemisionBindingSource);
            }
            else if (tpTabControl.SelectedTabPage == tpRecibo)
            {
                ObjTipComprobante = BuscarTipoComprobante(TiposComprobante.ReciboCliente);
                RangoMinimoCAI = CargarUltimoRango(ObjTipComprobante.tco_id_idt, RangosCAIReciboBindingSource);
            }
        }

        /// <summary>
        /// KeyPreview is on in the designer, so the form sees the key first and marks an Escape
        /// key-down as handled.
        /// </summary>
        private void FrmConfiguracionCAI_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (char)Keys.Escape)
                e.Handled = true;
        }
        #endregion
    }
}
