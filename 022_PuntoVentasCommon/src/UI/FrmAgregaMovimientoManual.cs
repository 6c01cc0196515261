/*
 * Records one manual cash-drawer movement for the current day: a refund into the drawer (radio
 * value 0) or a withdrawal from it (value 1), with a reason, an amount and a written description.
 * The constructors fill the texts, load the reasons that match the selected action and mark the
 * required inputs. Pressing Aceptar runs the field, description and cash-balance checks in that
 * order, then saves a caj_caja_diaria row. After a successful save it either hands the row to the
 * ticketImpresion delegate or shows the FastReport slip, and only then sets DialogResult.OK. A
 * third constructor locks the action and pre-fills a minimum amount for use from the purchase
 * flow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Reports;
using FastReport;

namespace PuntoVentas.Common.UI
{
    public partial class FrmAgregaMovimientoManual : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// When true, AgregarRegistro passes the saved row to ticketImpresion instead of showing
        /// the built-in report, so ticketImpresion must be set before it is enabled; only the
        /// second and third constructors, or the property setter, do that.
        /// </summary>
        public bool IprimeTicketParam = false;

        #region Variables Privadas
        
        /// <summary>
        /// Set only by the three-argument constructor; it switches txtImporte_Leave from the
        /// balance check to the minimum-amount check against faltante.
        /// </summary>
        private Boolean ModoCompras = false;
        private Decimal faltante = 0;
        /// <summary>
        /// Written by AgregarRegistro and read right after it by btnAceptar_Click to decide whether
        /// the dialog may close with OK.
        /// </summary>
        private Boolean registroGuardado = false;

        /// <summary>
        /// Relative path, so it is resolved against the process working directory when the report
        /// is loaded.
        /// </summary>
        private const string REPORTE = ".\\reportes\\caj_RetiroReintegro.frx";

        #endregion

        #region Constructor
        
        public FrmAgregaMovimientoManual()
        {
            // InitializeComponent must run first, because every later step reads or writes the
            // designer controls.
            InitializeComponent();
            AsignarTextoControles();
            CargaMotivos();
            lblFechaValor.Text = DateTime.Now.Date.ToString("d");

            MascarasUtil.AplicaMascaraImporte(this.txtImporte);
            // Starts the amount at zero so the numeric mask and Convert.ToDecimal in the handlers
            // always see a parseable value.
            txtImporte.Text = "0";
            ControlesRequeridos();
        }

        public FrmAgregaMovimientoManual(ImprimeTicket impr)
        {
            InitializeComponent();
            ticketImpresion = impr;
            AsignarTextoControles();
            CargaMotivos();
            lblFechaValor.Text = DateTime.Now.Date.ToString("d");

            MascarasUtil.AplicaMascaraImporte(this.txtImporte);
            txtImporte.Text = "0";
            ControlesRequeridos();
        }

        /// <summary>
        /// DeshabilitaRetiros is used directly as the radio index, so 0 forces a refund and 1
        /// forces a withdrawal; the group is then disabled so the user cannot switch actions.
        /// </summary>
        public FrmAgregaMovimientoManual(ImprimeTicket impr, short DeshabilitaRetiros, decimal montoFaltante)
        {
            InitializeComponent();
            ticketImpresion = impr;
            AsignarTextoControles();
            CargaMotivos();
            lblFechaValor.Text = DateTime.Now.Date.ToString("d");

            MascarasUtil.AplicaMascaraImporte(this.txtImporte);
            // Pre-fills the amount with the shortfall, which txtImporte_Leave later enforces as a
            // floor.
            txtImporte.Text = montoFaltante.ToString();
            rdAccion.SelectedIndex = DeshabilitaRetiros;
            rdAccion.Enabled = false;
            ModoCompras = true;
            faltante = montoFaltante;

            ControlesRequeridos();
            
        }
        #endregion

        #region Metodos Privados
        /// <summary>
        /// Receives the saved row and the action value (0 refund, 1 withdrawal) so the caller can
        /// print its own ticket.
        /// </summary>
        public delegate void ImprimeTicket(caj_caja_diaria registro, int tipo);
        public ImprimeTicket ticketImpresion { get; set; }
        /// <summary>
        /// Checks that a withdrawal does not exceed the cash in the drawer: it sums main-currency
        /// cash rows of operation type 1 (in) minus type 2 (out) for the user's drawer. For
        /// example, 500 in and 200 out give 300, so an amount of 350 is rejected and the box is
        /// reset to 300. Refunds skip the check, and a drawer with no incoming cash rows is
        /// rejected with a warning.
        /// </summary>
        private Boolean ValidaMontoDisponible()
        {
            var db = new ControladorGenerico<sp_formas_pago_caja_diaria_Result>();

            var valida = true;

            if (rdAccion.SelectedIndex == 0)
            {
                return true; //No necesita validación pues es un reintegro a caja.
            }

            var formaPagoEfectivo = db.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "1").FirstOrDefault();

            var idmonedaPrincipal = db.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;

            var cajaActual = GestorUsuarios.UsuarioLogeado.NumeroCaja;

            var entradas = db.ConexionDB.sp_formas_pago_caja_diaria(cajaActual).Where(x => x.tpg_id_idt == formaPagoEfectivo.tpg_id_idt && x.mon_id_idt == idmonedaPrincipal && x.tco_tipo_operacion_cte == 1).ToList();

            var salidas = db.ConexionDB.sp_formas_pago_caja_diaria(cajaActual).Where(x => x.tpg_id_idt == formaPagoEfectivo.tpg_id_idt && x.mon_id_idt == idmonedaPrincipal && x.tco_tipo_operacion_cte == 2).ToList();

            decimal? total = null;
            // Starts at zero rather than null so that a drawer with no outgoing rows still yields
            // total = incoming sum.
            decimal? totalsale = 0;
            if (salidas.Count > 0)
            {
                totalsale = salidas.Sum(x => x.fpg_importe_imp);
            }

            if (entradas.Count > 0)
            {
                
                decimal? totalentra = entradas.Sum(x => x.fpg_importe_imp);

                total = totalentra - totalsale;
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjNoHayMov, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                return false;
            }
            if (total != null)
            {
                if (Convert.ToDecimal(txtImporte.Text) > total && total != null)
                {
                    new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjSaldoSuperado, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                    valida = false;
                    // Replaces the typed amount with the largest allowed value and selects it, so
                    // the user can accept or edit it.
                    txtImporte.Text = total.ToString();
                    txtImporte.Focus();
                    txtImporte.SelectAll();

                    
                }
            }
            else
            {
                valida = false;
            }
            
            return valida;
        }

        /// <summary>
        /// Marks the reason, amount and description inputs as required; RevisaCampos later checks
        /// the same three.
        /// </summary>
        private void ControlesRequeridos()
        {
            ValidacionUtil.ControlRequerido(glkeMotivo);
            ValidacionUtil.ControlRequerido(txtImporte);
            ValidacionUtil.ControlRequerido(mConcepto);
        }

        /// <summary>
        /// Protocolo para establecer los textos del formulario.
        /// </summary>
        private void AsignarTextoControles()
        {
            lblFecha.Text = StringFormsUtil._genLblFecha;
            this.Text = StringFormsUtil.cjNmTituloForm;

            grpAccion.Text = StringFormsUtil.cjNmCaptionGroup;


            // Items are found by their value rather than by position, so each localized caption
            // stays attached to the value that the rest of the code tests.
            rdAccion.Properties.Items.Where(x => Convert.ToInt32(x.Value) == 1).FirstOrDefault().Description = StringFormsUtil.cjNmRetiro;
            rdAccion.Properties.Items.Where(x => Convert.ToInt32(x.Value) == 0).FirstOrDefault().Description = StringFormsUtil.cjNmReintegro;
            lblMotivo.Text = StringFormsUtil.cjNmMotivo;
            lblImporte.Text = StringFormsUtil.cjNmImporte;
            lblConcepto.Text = StringFormsUtil.cjNmConcepto;
            btnAceptar.Text = StringFormsUtil.cjNmbtnAceptar;
            btnCancelar.Text = StringFormsUtil.cjNmbtnCancelar;

            //Tooltips
            lblFechaValor.ToolTip = StringFormsUtil.cjNmTTFecha;
            rdAccion.ToolTip = StringFormsUtil.cjNmTTAccion;
            glkeMotivo.ToolTip = StringFormsUtil.cjNmTTMotivo;
            txtImporte.ToolTip = StringFormsUtil.cjNmTTImporte;
            mConcepto.ToolTip = StringFormsUtil.cjNmTTConcepto;
            btnAceptar.ToolTip = StringFormsUtil.cjNmTTAceptar;
            btnCancelar.ToolTip = StringFormsUtil.cjNmTTcancelar;

        }

        /// <summary>
        /// Carga la lista para el campo Motivo
        /// </summary>
        private void CargaMotivos()
        {
            // Maps the action to the reason type stored in caj_motivo: withdrawal (1) loads type 1
            // reasons and anything else, including the default refund 0, loads type 2. The mapping
            // is rerun on every radio change so the list always matches the action.
            short tipoMotivo = Convert.ToInt16(Convert.ToInt32(rdAccion.EditValue) == 1 ? 1 : 2);
            var db = new ControladorGenerico<caj_motivo>();
            var motivos = db.GetFuenteDatos().Where(m => m.mtv_tipo_motivo_cte == tipoMotivo);
            // ToList materializes the query so the lookup binds to a fixed list rather than a live
            // query.
            cajmotivoBindingSource.DataSource = motivos.ToList();
            ValidacionUtil.MejorTamanoColumna(this.glkeMotivo);
            ValidacionUtil.PintarLineas(this.gridLookUpEdit1View);
        }

        /// <summary>
        /// Se obtiene el último tipo de cambio para establecerlo en los registros
        /// </summary>
        /// <returns>Monto del último cambio de moneda</returns>
        private decimal TipoCambioMoneda()
        {
            var db = new ControladorGenerico<con_localizacion>();
            var mon = db.GetFuenteDatos().FirstOrDefault();

            return db.ConexionDB.par_tipo_cambio
                .Where(x => x.tca_moneda_cambiaria_idt == mon.lcl_moneda_secundaria_idt
                         && x.tca_moneda_principal_idt == mon.lcl_moneda_principal_idt)
                .OrderByDescending(x=>x.tca_fecha_rige_tmp)
                .Select(x=>x.tca_monto_cambiario_imp).FirstOrDefault();
        }

        /// <summary>
        /// Se identifica la operación para asignar el tipo de comprobante correspondiente.
        /// </summary>
        /// <returns>Id del tipo de comprobante asignado</returns>
        private Guid AsignaComprobante()
        {
            var db = new ControladorGenerico<fac_tipo_comprobante>();

            Guid idComprobante;

            if (Convert.ToInt32(rdAccion.EditValue) == 0)
            {
                idComprobante = db.GetFuenteDatos().Where(x => x.tco_codigo_cod == "15").Select(x => x.tco_id_idt).FirstOrDefault();
            }
            else
            {
                idComprobante = db.GetFuenteDatos().Where(x => x.tco_codigo_cod == "14").Select(x => x.tco_id_idt).FirstOrDefault();
            }
            
   
            return idComprobante;
        }

        /// <summary>
        /// Procedimiento que agrega un nuevo registro de movimiento de caja
        /// </summary>
        private void AgregarRegistro()
        {
            var db = new ControladorGenerico<caj_caja_diaria>();
            //Forma de pago = Efectivo
            var idTipoPagoEfectivo = db.ConexionDB.fac_tipo_pago.Where(x => x.tpg_codigo_cod == "1").FirstOrDefault().tpg_id_idt;

            var nuevoRegistro = db.ConexionDB.caj_caja_diaria.Create();
            // The entity is attached before its fields are filled; AceptarCambios then persists it
            // together with any other pending change on this context.
            db.ConexionDB.caj_caja_diaria.Add(nuevoRegistro);
            nuevoRegistro.cad_comprobante_cpb = "primero";   //Este campo no puede ser nulo!
            nuevoRegistro.cad_descripcion_dsl = mConcepto.Text;
            nuevoRegistro.cad_fecha_hora_tmp = DateTime.Now;
            nuevoRegistro.cad_importe_imp = Convert.ToDecimal(txtImporte.Text);
            nuevoRegistro.cad_terminal_nbr = Environment.MachineName;
            nuevoRegistro.cad_tipo_cambio_imp = TipoCambioMoneda();
            nuevoRegistro.caj_anulado_boo = 0;
            nuevoRegistro.caj_id_cte = db.ConexionDB.con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)).Select(x=>x.cnc_numero_caja_cte).FirstOrDefault();
            // The cast requires a selected reason; btnAceptar_Click reaches this point only after
            // RevisaCampos has passed for glkeMotivo.
            nuevoRegistro.mtv_id_idt = (Guid)glkeMotivo.EditValue;
            nuevoRegistro.tco_id_idt = AsignaComprobante();
            nuevoRegistro.tpg_id_idt = idTipoPagoEfectivo;
            nuevoRegistro.mon_id_idt = db.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;
            nuevoRegistro.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;

            String mensaje = "";
            if (db.AceptarCambios(out mensaje))
            {
                registroGuardado = true;
                if (IprimeTicketParam)
                {
                    ticketImpresion(nuevoRegistro, Convert.ToInt32(rdAccion.EditValue));
                }
                else
                {
                    ImprimeListadoCajaDetallado(nuevoRegistro.cad_descripcion_dsl, nuevoRegistro.cad_importe_imp);
                }
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                    FrmDialogo.ImagenDialogo.Informacion, FrmDialogo.BotonDialogo.Ok);
            }
            else
            {
                registroGuardado = false;
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje,
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
            }
        }

        /// <summary>
        /// Crea impresión luego de agregar registro a DB.
        /// </summary>
        private void ImprimeListadoCajaDetallado(String concepto, decimal importe)
        {

            var db = new ControladorGenerico<caj_caja_diaria_historico>();
            //Moneda
            Guid monedaPrincipal = db.ConexionDB.con_localizacion.FirstOrDefault().lcl_moneda_principal_idt;
            var siglaSimbolo = db.ConexionDB.par_moneda.Where(x => x.mon_id_idt == monedaPrincipal).FirstOrDefault().mon_simbolo_chr;
            repRetiroReintegro.Load(REPORTE);
            ReporteExtensiones.CargarEncabezado(repRetiroReintegro);
            String tieReporte = "";
            if (Convert.ToInt32(rdAccion.EditValue) == 0)
            {
                tieReporte = "Reintegro a Caja Diaria";
            }
            else
            {
                tieReporte = "Retiro de Caja Diaria";
            }
            

            repRetiroReintegro.SetParameterValue("enc_nombre_reporte", tieReporte);
            repRetiroReintegro.SetParameterValue("Concepto", concepto);
            repRetiroReintegro.SetParameterValue("Importe", importe);
            repRetiroReintegro.SetParameterValue("Simbolo", siglaSimbolo);

            try
            {
                repRetiroReintegro.Show();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Requires at least 20 characters after trimming; for example "  pago de luz  " trims to
        /// 11 and is rejected. The designer caps the field at 300 characters.
        /// </summary>
        private Boolean ValidarConcepto()
        {
            if (mConcepto.Text.Trim().Length>=20)
            {
                return true;
            }
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.cjMsjCantidadCaracteres, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
            return false;
        }

        /// <summary>
        /// Each ValorRequerido call reports its problem count; the counts are summed so all three
        /// fields are checked, and the result is true only when the total is zero.
        /// </summary>
        private bool RevisaCampos()
        {
            int errores = 0;
            int cantProbl;
            ValidacionUtil.ValorRequerido(txtImporte, out cantProbl);
            errores += cantProbl;
            ValidacionUtil.ValorRequerido(mConcepto, out cantProbl);
            errores += cantProbl;
            ValidacionUtil.ValorRequerido(glkeMotivo, out cantProbl);
            errores += cantProbl;
            return (errores == 0) ? true : false;
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Guarda en la base de datos el movimiento de caja
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            // The checks run from cheapest to the one that queries the database, and each failure
            // stops before anything is saved.
            if (!RevisaCampos())
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
                return;
            }

            if (!ValidarConcepto())
            {
                return;
            }

            if (!ValidaMontoDisponible())
            {
                return;
            }
            
            AgregarRegistro();
            // Without this check the dialog would close with OK even after a failed save.
            if (!registroGuardado)
            {
                return;
            }
            this.DialogResult = DialogResult.OK;

            
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The designer also sets this button as CancelButton with DialogResult.Cancel, so
            // Escape gives the same result.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        /// <summary>
        /// In purchase mode the amount may not fall below the pre-filled shortfall, so with
        /// faltante 120 an entry of 100 sends focus back to the box. Otherwise it runs the full
        /// balance check, which can show a warning and rewrite the amount when a withdrawal exceeds
        /// the drawer cash.
        /// </summary>
        private void txtImporte_Leave(object sender, EventArgs e)
        {
            if (ModoCompras)
            {
                if (Convert.ToDecimal(txtImporte.Text) < faltante)
                {
                    txtImporte.Focus();
                    return;
                }
            }
            else
            {
                if (!ValidaMontoDisponible())
                {
                    txtImporte.Focus();
                    return;
                }
            }
            
            
        }
        
        private void rdAccion_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads the reasons so the list stays in step with the newly selected action.
            CargaMotivos();
        }
        
    }
}
