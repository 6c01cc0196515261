/*
 * Opens the day's cash register for this machine. The constructor fills the header with today's
 * date and the register number mapped to Environment.MachineName, and starts the amount at "0". On
 * Aceptar the amount is validated, then CreaMovimiento builds one caj_caja_diaria row described
 * "Apertura" and fills it from lookups: the exchange rate, payment type code "1", voucher type
 * code "16", the main currency and the logged-in user. A successful save closes the form with
 * DialogResult.OK, and Cancelar closes it with Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.CajaDiaria.UI
{
    public partial class FrmApertura : DevExpress.XtraEditors.XtraForm
    {
        public FrmApertura()
        {
            InitializeComponent();

            AsignarTextoControles();
            
            //Carga de datos en la cabecera
            lblValorFecha.Text = DateTime.Now.Date.ToString("d");
            // When no con_caja_diaria_numero_caja row matches the machine name, FirstOrDefault
            // yields 0 for a short, so the label shows "0".
            lblValorCaja.Text = asignaCaja().ToString();
         
            MascarasUtil.AplicaMascaraImporte(edtImporte);
            // The amount starts at "0"; FrmApertura_Shown selects it, so the first keystroke
            // replaces it.
            edtImporte.Text = "0";
        }

        private short asignaCaja()
        {
            // Each lookup method builds its own ControladorGenerico, and CreaMovimiento repeats
            // this same query on its own controller for caj_id_cte.
            var cajaController = new ControladorGenerico<caj_caja_diaria>(true, true);

            return (from x in cajaController.ConexionDB.con_caja_diaria_numero_caja
                          where x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)
                         select x.cnc_numero_caja_cte).FirstOrDefault();
        }

        private void AsignarTextoControles()
        {
            lblFecha.Text = StringFormsUtil._genLblFecha;
            lblncaja.Text = StringFormsUtil.cjANcaja;
            lblImporte.Text = StringFormsUtil.cjAImporte;

            btnAceptar.Text = StringFormsUtil.cjAaceptar;
            btnCancelar.Text = StringFormsUtil.cjACancelar;

            lblValorFecha.ToolTip = StringFormsUtil.cjATTFecha;

            lblValorCaja.ToolTip = StringFormsUtil.cjTTNcaja;
            edtImporte.ToolTip = StringFormsUtil.cjTTMonto;

            btnAceptar.ToolTip = StringFormsUtil.cjTTAceptar;
            btnCancelar.ToolTip = StringFormsUtil.cjTTCancelar;
        }

        /// <summary>
        /// Takes the first con_localizacion row's principal and secondary currencies and returns
        /// the newest matching rate by tca_fecha_rige_tmp. With two matching rates, the later-dated
        /// one wins. With none, it returns 0.
        /// </summary>
        private decimal TipoCambioMoneda()

        {
            var cajaController = new ControladorGenerico<con_localizacion>(true, true);
            var localizacion = cajaController.GetFuenteDatos().FirstOrDefault();

            return (from x in cajaController.ConexionDB.par_tipo_cambio
                          where (x.tca_moneda_cambiaria_idt == localizacion.lcl_moneda_secundaria_idt
                          && x.tca_moneda_principal_idt == localizacion.lcl_moneda_principal_idt)
                          orderby x.tca_fecha_rige_tmp descending
                          select x.tca_monto_cambiario_imp).FirstOrDefault();
        }

        private void CreaMovimiento()
        {
            Guid id = Guid.NewGuid();
            id = id;
            // The voucher is the first 12 characters of the Guid's default hyphenated form: 8 hex
            // digits, a hyphen, then 3 hex digits.
            string vcpb = id.ToString().Substring(0,12);

            var cajaController = new ControladorGenerico<caj_caja_diaria>(true, true);

            // The new entity is added to the context before its fields are set. The context tracks
            // the values assigned below until AceptarCambios saves them.
            var mCaja = cajaController.ConexionDB.caj_caja_diaria.Create();
            cajaController.ConexionDB.caj_caja_diaria.Add(mCaja);

            mCaja.cad_comprobante_cpb           = vcpb;
            mCaja.cad_descripcion_dsl           = "Apertura";
            mCaja.cad_fecha_hora_tmp            = DateTime.Now;
            // Parsing follows the current culture's decimal separator.
            mCaja.cad_importe_imp               = Convert.ToDecimal(edtImporte.Text);
            mCaja.cad_terminal_nbr              = Environment.MachineName;
            mCaja.cad_tipo_cambio_imp           = TipoCambioMoneda();
            mCaja.caj_anulado_boo               = 0;
            mCaja.tpg_id_idt                    = (from x in cajaController.ConexionDB.fac_tipo_pago
                                                   where x.tpg_codigo_cod == "1"
                                                   select x).FirstOrDefault().tpg_id_idt;

   
            mCaja.caj_id_cte                    = (from x in cajaController.ConexionDB.con_caja_diaria_numero_caja
                                                   where x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)
                                                   select x.cnc_numero_caja_cte).FirstOrDefault();

            mCaja.tco_id_idt                    = (from x in cajaController.ConexionDB.fac_tipo_comprobante
                                                   where x.tco_codigo_cod == "16"
                                                   select x).FirstOrDefault().tco_id_idt;

            mCaja.mon_id_idt                    = (from x in cajaController.ConexionDB.con_localizacion select x).FirstOrDefault().lcl_moneda_principal_idt;
            mCaja.usr_id_idt                    = GestorUsuarios.UsuarioLogeado.Id;

            string mensaje = "";
            // The form closes with OK only on success. When AceptarCambios returns false, the form
            // stays open and mensaje is not shown.
            if (cajaController.AceptarCambios(out mensaje))
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente, FrmDialogo.ImagenDialogo.I_36x36, FrmDialogo.BotonDialogo.Boton1);
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            int errores = 0;

            // ValidacionUtil reports failures through errores. Any count above zero stops here,
            // before a row is built.
            ValidacionUtil.ValorRequerido(edtImporte, out errores);
            if (errores > 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.I_36x36_A, FrmDialogo.BotonDialogo.Boton1);
                return;
            }
            CreaMovimiento();
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The designer also marks btnCancelar as the form's CancelButton, so pressing Esc ends
            // the dialog with Cancel too.
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void panelControl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void FrmApertura_Shown(object sender, EventArgs e)
        {
            edtImporte.Focus();
            edtImporte.SelectAll();
        }

        private void edtImporte_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter does not save. It only moves focus from the amount to Aceptar.
            if (e.KeyData == Keys.Enter)
            {
                btnAceptar.Focus();
            }

        }
    }
}
