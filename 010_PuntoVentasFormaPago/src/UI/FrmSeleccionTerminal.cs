using DevExpress.XtraEditors.Controls;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.FormaPago.UI
{
    public partial class FrmSeleccionTerminal : DevExpress.XtraEditors.XtraForm
    {

        /// <summary>
        /// Set only after a successful authorization; stays null when the dialog closes with Cancel
        /// or Abort.
        /// </summary>
        public fac_transacciones_tarjeta Transaccion { get; private set; }
        private par_moneda _moneda;
        private decimal _monto;
        private decimal _montoImpuesto;
        private Configuracion.Core.Configuracion _config;
        /// <summary>
        /// Crea un nuevo objeto de tipo pago de tarjeta
        /// </summary>
        /// <param name="moneda">La moneda del pago</param>
        public FrmSeleccionTerminal(par_moneda moneda, decimal monto,decimal montoImpuesto)
        {
            // A null currency is rejected before any control is built, since the labels and the
            // terminal filter all read it.
            if (moneda == null)
                throw new Exception("Se debe especificar una moneda");
            InitializeComponent();
            _moneda = moneda;
            _monto = monto;
            _montoImpuesto = montoImpuesto;
            // Texts and styles are applied before the acquirers load, so the default acquirer set
            // in CargarAfiliados already fires the change event against a styled list.
            AsignarTextosControles();
            CargarControles();
            CargarAfiliados();

        }

       
        /// <summary>
        /// Asigna los textos a los controles del formulario
        /// </summary>
        private void AsignarTextosControles()
        {
            // Labels
            lblMoneda.Text = StringFormsUtil._fpaTextLblMoneda;
            lblNombreMoneda.Text = _moneda.mon_nombre_nbr;
            lblNombreMoneda.ToolTip = StringFormsUtil._fpaToolTipMonedaTerminal;
            
            lblAfiliado.Text = StringFormsUtil._conCTTextAfiliado + " [F10]";
            cmbAfiliado.ToolTip = StringFormsUtil._fpaToolTipAfiliadoTerminal;

            lblFormaPago.Text = StringFormsUtil._labelFormaPago;
            lstTerminales.ToolTip = StringFormsUtil._fpaToolTipListaTerminal;

            //Botones
            btnAutorizar.Text = StringFormsUtil._fpaTextAutorizaTarjeta;
            btnAutorizar.ToolTip = StringFormsUtil._fpaToolTipAutorizaTarjeta;
            btnCancelar.Text = StringFormsUtil._genTextBtnCancelar;
            btnCancelar.ToolTip = StringFormsUtil._fpaToolTipCancelarPinpad;

            //title del pop up
            Text = StringFormsUtil._fpaToolTipValidarTarjeta;

        }
        /// <summary>
        /// Carga los afiliados posibles a elegir
        /// </summary>
        private void CargarAfiliados()
        {
            var db = DataBaseProvider.GetNewDBInstance();
            // The configuration is read here, not in the constructor, because only the default
            // acquirer is needed from it.
            _config = Configuracion.Core.Configuracion.Instancia(true);

            conafiliadoBindingSource.DataSource = db.con_afiliado
                        .Where(a => a.caf_estado_boo == 1)
                        .ToList();

            // Si hay un afiliado por defecto se deja seleccionado
            var terminalesPorAfiliado = GestorUsuarios.UsuarioLogeado.PermisosTerminales.Where(p => p.IdAfiliado == _config.Garmevia.AfiliadoDefecto && p.IdMoneda == _moneda.mon_id_idt).ToList();
            if (terminalesPorAfiliado != null && terminalesPorAfiliado.Count() > 0)
            {
                // Setting EditValue raises cmbAfiliado_EditValueChanged, which fills the terminal
                // list.
                cmbAfiliado.EditValue = _config.Garmevia.AfiliadoDefecto;
            }
        }
        /// <summary>
        /// Aplica el estilo a los controles y asigna el icono del formulario
        /// </summary>
        private void CargarControles()
        {

            ValidacionUtil.MejorTamanoColumna(cmbAfiliado);
            ListaEstilo.EstiloLinea(lstTerminales);
            Icon = PuntoVentas.Common.Properties.Resources.PV7;

        }
        /// <summary>
        /// Toma el afiliado a utilizar y carga las terminales del mismo
        /// </summary>
        /// <param name="IdAfiliado">El afiliado deseado</param>
        private void CargarTerminales(Guid? IdAfiliado)
        {
            // Mostramos solo las terminales del afiliado seleccionado
            if (IdAfiliado == null)
            {
                // Clearing the source empties the list, and the authorize button is then disabled
                // through the list's selection event.
                permisoTerminalBindingSource.DataSource = null;
                return;
            }

            // A list, not the query: Mono's BindingSource resets the enumerator it is given, which a
            // LINQ iterator refuses (NotSupportedException).
            permisoTerminalBindingSource.DataSource = GestorUsuarios.UsuarioLogeado.PermisosTerminales
                                      .Where(p => p.IdAfiliado == IdAfiliado && p.IdMoneda == _moneda.mon_id_idt).ToList();
            
        }
        /// <summary>
        /// Define los atajos de teclado
        /// </summary>
        private void AtajosTeclado(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.F10:
                    cmbAfiliado.ShowPopup();
                    break;
                // F12 goes through the same null check as the button, so it does nothing when no
                // terminal is selected even though it ignores the button's enabled state.
                case Keys.F12:
                    var permiso = lstTerminales.SelectedItem as PermisoTerminal;
                    PagarConTarjeta(permiso);
                    break;
            }
        }
        /// <summary>
        /// Cuando el usuario elige la terminal y la moneda este evento procesa la información
        /// y captura los datos o devuelve un mensaje de error
        /// </summary>
        /// <param name="permiso">La información de la terminal a utiliza para iniciar el proceso de procesamiento</param>
        private void PagarConTarjeta(PermisoTerminal permiso)
        {
            if (permiso == null)
                return;

            var procesamiento = new ProcesamientoGarmevia(permiso);
            // Any failed authorization closes the dialog with Abort rather than letting the
            // cashier retry on another terminal.
            if (procesamiento.ProcesarVenta(_monto,_montoImpuesto))
            {
                Transaccion = procesamiento.Transaccion;
                DialogResult = DialogResult.OK;
            }
            else
            {
                DialogResult = DialogResult.Abort;
            }
        }

        #region Eventos del formulario
        
        void cmbAfiliado_EditValueChanged(object sender, EventArgs e)
        {
            // EditValue holds caf_id_idt, the combo's value member; it is null when nothing is
            // chosen.
            var id = (Guid?)cmbAfiliado.EditValue;
            CargarTerminales(id);
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts run before the base handling, and the key is still passed on, so F10 and
            // F12 also reach the focused control.
            AtajosTeclado(keyData);
            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion

        #region Eventos de los botones

        private void btnAutorizar_Click(object sender, EventArgs e)
        {
            var permiso = lstTerminales.SelectedItem as PermisoTerminal;
            PagarConTarjeta(permiso);
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        void lstTerminales_SelectedValueChanged(object sender, EventArgs e)
        {
            var terminal = lstTerminales.SelectedItem as PermisoTerminal;
            btnAutorizar.Enabled = terminal != null;
        }
        #endregion

    }
}
