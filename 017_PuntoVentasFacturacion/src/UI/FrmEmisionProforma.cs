/*
 * Dialog that collects a proforma's offer details and the currency to print it in. The constructor
 * stores the total, defaults the validity date to now, marks three text fields as required, shows
 * the currency choice only when configuration allows it, and fills the labels and tooltips. Accept
 * validates the required fields, copies the entered values into Datos, resolves the print
 * currency's id, exchange value and symbol, and closes with OK. The caller reads Datos and the
 * currency properties after that. Cancel closes with Cancel without filling them.
 */
using System;
using PuntoVentas.Common.Util;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Facturacion.Models;
using PuntoVentas.Configuracion.Core;
using DevExpress.XtraEditors;
using System.Linq;

namespace PuntoVentas.Facturacion.UI
{
    public partial class FrmEmisionProforma : DevExpress.XtraEditors.XtraForm
    {
        #region Variables privadas
        /// <summary>
        /// Set once in the constructor and written into lblImporteTotal twice: when labels are
        /// filled and again when the form is shown.
        /// </summary>
        private decimal _totalProforma;
        /// <summary>
        /// The same instance is exposed through Datos, so values copied in btnAceptar_Click are
        /// visible to the caller after the dialog closes.
        /// </summary>
        private readonly DatosProforma _datosProforma = new DatosProforma();
        #endregion
        #region Propiedades
        /// <summary>
        /// These three are set only by AsignarMoneda on accept; otherwise they keep Guid.Empty, 0
        /// and null.
        /// </summary>
        public Guid MonedaImprimeId { get; set; }
        public decimal ValorCambiario { get; set; }
        public string SimboloMoneda { get; set; }
        public DatosProforma Datos { get { return _datosProforma; }}
        #endregion
        #region Constructor
        public FrmEmisionProforma(decimal totalProforma, cli_cliente cliente)
        {
            InitializeComponent();

            _totalProforma = totalProforma;
            // The designer sets AllowNullInput to False on this editor, so a date is always
            // present when it is copied into FechaVencimiento.
            edtVigencia.DateTime = DateTime.Now;
            ResaltaCampos();

            // When hidden, the radio group keeps its designer EditValue of 0, so AsignarMoneda
            // takes the main-currency branch.
            radioMoneda.Visible = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Facturacion.PermiteImpresionMultipleMoneda;
            lblNombreCliente.Text = cliente.cli_nombre_dsc;
            AsignarTextosControles();
        }
        #endregion
        #region Metodos privados
        private void AsignarTextosControles()
        {
            // A bold copy of the client label's font is shared by the client-name and total
            // labels.
            var f = new System.Drawing.Font(lblNombreCliente.Font, System.Drawing.FontStyle.Bold);
            lblNombreCliente.Font = f;
            lblImporteTotal.Font = f;

            // Item 0 maps to MonedaNombre(1) and item 1 to MonedaNombre(2), matching the 0/1 test
            // in AsignarMoneda.
            radioMoneda.Properties.Items[0].Description = StringFormsUtil._fpaTextRbuImprimeMonPrincipal + MonedaNombre(1);
            radioMoneda.Properties.Items[1].Description = StringFormsUtil._fpaTextRbuImprimeMonSecunda + MonedaNombre(2);

            lblImporteTotal.Text = _totalProforma.ToString();
            // The helper runs over every panel control first; the next two lines then put the two
            // value labels back to default alignment and auto-size, so they must stay after this
            // call.
            DisenoLabels.CambiaPropiedadesLabel(panelControl1.Controls);
            lblImporteTotal.Appearance.TextOptions.HAlignment = lblNombreCliente.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Default;
            lblImporteTotal.AutoSizeMode = lblNombreCliente.AutoSizeMode = LabelAutoSizeMode.Default;

            lblTextoNomrbreCliente.Text = StringFormsUtil._facTextEmiProfNombreCliente;
            lblTextMontoTotal.Text = StringFormsUtil._facTextEmiProfTotal;
            lblVigenciaOferta.Text = StringFormsUtil._facTextEmiProfVigencia;
            lblAtenciaA.Text = StringFormsUtil._facTextEmiProfAtenciaA;
            lblCondicionesPago.Text = StringFormsUtil._factextEmiProfCondiciones;
            lblTiempoEntrega.Text = StringFormsUtil._facTextEmiProfTiempoEntrega;
            lblComentarios.Text = StringFormsUtil._factextEmiProfComentarios;

            lblNombreCliente.ToolTip = StringFormsUtil._facToolTipEmiProfNombreCliente;
            lblImporteTotal.ToolTip = StringFormsUtil._facToolTipEmiProfTotal;
            edtVigencia.ToolTip = StringFormsUtil._facToolTipEmiProfVigencia;
            edtAtencionA.ToolTip = StringFormsUtil._facToolTipEmiProfAtencionA;
            edtCondicionesPago.ToolTip = StringFormsUtil._facToolTipEmiProfCondiciones;
            edtTiempoEntrega.ToolTip = StringFormsUtil._facToolTIpEmiProfTiempo;
            edtComentarios.ToolTip = StringFormsUtil._facToolTipEmiProfComentarios;

            radioMoneda.ToolTip = StringFormsUtil._facToolTipEmiProfMoneda;
            btnAceptar.ToolTip = StringFormsUtil._facToolTipEmiProfAceptar;
            btnCancelar.ToolTip = StringFormsUtil._facToolTipEmiProfCancelar;
        }

        private void ResaltaCampos()
        {
            // Only these three editors are required; comments and validity date are not checked in
            // ValidaCampos.
            ValidacionUtil.ControlRequerido(edtAtencionA);
            ValidacionUtil.ControlRequerido(edtCondicionesPago);
            ValidacionUtil.ControlRequerido(edtTiempoEntrega);
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            if (!ValidaCampos())
                return;

            _datosProforma.Comentario = edtComentarios.Text;
            _datosProforma.AtencionA = edtAtencionA.Text;
            _datosProforma.CondicionesPago = edtCondicionesPago.Text;
            _datosProforma.TiempoEntrega = edtTiempoEntrega.Text;
            _datosProforma.FechaVencimiento = edtVigencia.DateTime;
            // Runs before DialogResult is set, so the currency properties are already filled when
            // ShowDialog returns OK.
            AsignarMoneda();
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private string MonedaNombre(int Moneda)
        {
            // Reads the first localization row: 1 gives the par_moneda name, 2 the par_moneda1
            // name, and any other value an empty string.
            var query = new ControladorGenerico<con_localizacion>(true, true);
            if (Moneda == 1)
                return query.GetFuenteDatos().Select(x => x.par_moneda.mon_nombre_nbr).FirstOrDefault();
            if (Moneda == 2)
                return query.GetFuenteDatos().Select(x => x.par_moneda1.mon_nombre_nbr).FirstOrDefault();
            return string.Empty;
        }

        private void AsignarMoneda()
        {
            var query = new ControladorGenerico<con_localizacion>(true, true);
            // 0 selects the main currency with an exchange value of 1, so amounts stay unchanged;
            // any other value selects the secondary currency.
            if ((int)radioMoneda.EditValue == 0)
            {
                var principal = query.GetFuenteDatos().FirstOrDefault().lcl_moneda_principal_idt;
                MonedaImprimeId = principal;
                ValorCambiario = 1m;
                var monedaPrincipal = query.ConexionDB.par_moneda.Where(x => x.mon_id_idt == principal).FirstOrDefault();
                SimboloMoneda = monedaPrincipal.mon_simbolo_chr;
            }
            else
            {
                var secundaria = query.GetFuenteDatos().FirstOrDefault().lcl_moneda_secundaria_idt;
                MonedaImprimeId = secundaria;
                // The exchange value comes from the first view_tipo_cambio row whose cambiaria id
                // equals the secondary currency id.
                var monedaCambiaria = query.ConexionDB.view_tipo_cambio.Where(x => x.tca_moneda_cambiaria_idt == secundaria).FirstOrDefault();
                ValorCambiario = monedaCambiaria.tca_monto_cambiario_imp;
                var monedaSecundaria = query.ConexionDB.par_moneda.Where(x => x.mon_id_idt == secundaria).FirstOrDefault();
                SimboloMoneda = monedaSecundaria.mon_simbolo_chr;
            }
        }

        private bool ValidaCampos()
        {
            // Each ValorRequerido call reports through r and the results are summed, so any
            // positive total blocks the accept and shows one alert for all fields.
            int r = 0, error = 0;
            ValidacionUtil.ValorRequerido(edtTiempoEntrega, out r); error += r;
            ValidacionUtil.ValorRequerido(edtCondicionesPago, out r); error += r;
            ValidacionUtil.ValorRequerido(edtAtencionA, out r); error += r;
            if (error > 0)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos, FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Aceptar);
                return false;
            }
            return true;
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult Cancel and makes it the form's
            // CancelButton, so Escape ends the dialog the same way.
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }
        #endregion

        private void FrmEmisionProforma_Shown(object sender, EventArgs e)
        {
            // Rewrites the total when the form appears and then applies the label mask extension
            // to it.
            lblImporteTotal.Text = _totalProforma.ToString();
            lblImporteTotal.ToMaskedLblString("");
        }
    }
}
