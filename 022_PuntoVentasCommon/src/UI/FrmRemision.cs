/*
 * Collects the data for a transfer guide (sender, recipient, carrier, driver, vehicles, dates and
 * voucher) and saves it as an inv_remision_hn through one shared controlador. The constructors
 * mark required fields, replace captions with StringFormsUtil texts and load the movement types;
 * the two-argument form also fills the dates and voucher from a movement and seeds one blank
 * vehicle row. On Aceptar, DatosValidos checks required fields, vehicle rows and RTN lengths, and
 * only then GuardarDatos copies the controls into the entity, attaches the vehicle rows and
 * commits. _ResaltarCampos links validation to grid painting: once a vehicle check fails, empty
 * cells are drawn pink.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.Common.Core;
using DevExpress.XtraGrid.Views.Grid;

namespace PuntoVentas.Common.UI
{
    public partial class FrmRemision : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Entity being filled; when null at save time, GuardarDatos creates it through controlador
        /// before copying the control values.
        /// </summary>
        public PuntoVentas.EntidadesAccesoDatos.inv_remision_hn _Remision;
        /// <summary>
        /// Single instance per form: its ConexionDB supplies the movement types and the vehicle
        /// rows, CrearEntrada makes a new remision, and AceptarCambios commits everything.
        /// </summary>
        ControladorGenerico<inv_remision_hn> controlador = new ControladorGenerico<inv_remision_hn>(true, true);
        /// <summary>
        /// Optional source movement; when set it supplies the start date and voucher, locks those
        /// controls, and its id is stored on the remision.
        /// </summary>
        inv_movimiento_articulo _Movimiento;
        /// <summary>
        /// False until RevisaPlacas finds an incomplete vehicle row; nothing shown here sets it
        /// back, so highlighting stays on for the rest of the form's life.
        /// </summary>
        bool _ResaltarCampos = false;

        /// <summary>
        /// A call with one argument binds here rather than to the all-optional overload, because C#
        /// prefers the candidate that needs no default values; this path sets no dates, adds no
        /// vehicle row and locks nothing.
        /// </summary>
        public FrmRemision(inv_remision_hn remision)
        {
            InitializeComponent();
            PintarCamposRequeridos();
            _Remision = remision;
            AsignarTextoControles();
            CargarTiposMovimiento();
        }

        /// <summary>
        /// Reached by calls with no arguments or with both; the movement types are loaded before
        /// ValidarMovimiento so the lookup already has rows matching the tma_id_idt it is given.
        /// </summary>
        public FrmRemision(inv_remision_hn remision = null, inv_movimiento_articulo movimiento = null)
        {
            InitializeComponent();
            PintarCamposRequeridos();
            _Remision = remision;
            _Movimiento = movimiento;
            AsignarFecha();
            AsignarTextoControles();
            CargarTiposMovimiento();
            ValidarMovimiento();
            // Starts the grid with one empty vehicle row ready to fill.
            AgregarVehiculo();
        }

        private void PintarCamposRequeridos()
        {
            ValidacionUtil.PintarLineas(viewVehiculos);
            ValidacionUtil.ControlRequerido(edtRtnRemitente);
            ValidacionUtil.ControlRequerido(edtRazonRemitente);
            ValidacionUtil.ControlRequerido(memDireccionRemitente);
            ValidacionUtil.ControlRequerido(edtRtnDestinatario);
            ValidacionUtil.ControlRequerido(edtRazoDestinatario);
            ValidacionUtil.ControlRequerido(memDireccionDestinatario);
            ValidacionUtil.ControlRequerido(edtRtnTransportista);
            ValidacionUtil.ControlRequerido(edtRazonTransportista);
            ValidacionUtil.ControlRequerido(edtRtnConductor);
            ValidacionUtil.ControlRequerido(edtRazonConductor);
            ValidacionUtil.ControlRequerido(dtpInicio);
            ValidacionUtil.ControlRequerido(dtpFin);
            // All four RTN editors are capped at 14 characters and masked to digits by the
            // designer, which matches ValidaRtn's exact-length rule; for example 13 digits fit the
            // editor but fail validation.
            edtRtnConductor.Properties.MaxLength = edtRtnDestinatario.Properties.MaxLength = edtRtnRemitente.Properties.MaxLength = edtRtnTransportista.Properties.MaxLength = 14;
            edtRazoDestinatario.Properties.MaxLength = edtRazonConductor.Properties.MaxLength = edtRazonRemitente.Properties.MaxLength = edtRazonTransportista.Properties.MaxLength = 150;
            // Addresses allow 300 characters, names 150, and the grid editors 150 for the brand
            // and 100 for the plate.
            memDireccionRemitente.Properties.MaxLength = memDireccionDestinatario.Properties.MaxLength = 300;
        }

        /// <summary>
        /// Without a movement both dates start at now; with one, the start date is the movement's
        /// timestamp and the end date is now.
        /// </summary>
        private void AsignarFecha()
        {
            if (_Movimiento == null)
            {
                dtpInicio.EditValue = DateTime.Now;
                dtpFin.EditValue = DateTime.Now;
            }
            else
            {
                dtpInicio.EditValue = _Movimiento.mar_fecha_hora_tmp;
                dtpFin.EditValue = DateTime.Now;
            }
        }

        private void CargarTiposMovimiento()
        {
            // Materializes every movement type into the lookup's binding source; the lookup
            // displays tma_nombre_nbr and stores tma_id_idt as its value.
            invtipomovientoarticuloBindingSource.DataSource = controlador.ConexionDB.inv_tipo_moviento_articulo.ToList();
        }

        /// <summary>
        /// With a movement, its type and voucher number are shown and the type lookup, voucher box
        /// and search button are disabled so they cannot drift from the movement.
        /// </summary>
        private void ValidarMovimiento()
        {
            if (_Movimiento != null)
            {
                glkComprobante.EditValue = _Movimiento.tma_id_idt;
                edtComprobante.Text = _Movimiento.mar_comprobante_cmp;

                glkComprobante.Enabled = false;
                edtComprobante.Enabled = false;
                btnBuscar.Enabled = false;
            }
        }

        /// <summary>
        /// Overwrites the designer's placeholder captions and adds tooltips; run after
        /// InitializeComponent, otherwise the designer texts would win.
        /// </summary>
        private void AsignarTextoControles()
        {
            grpRemitente.Text = StringFormsUtil._invRmsIdentificacionRemitente;
            lblRtnRemitente.Text = StringFormsUtil._invRmsRtn;
            edtRtnRemitente.ToolTip = StringFormsUtil._invRmsRtnTtRemitente;
            lblRazonRemitente.Text = StringFormsUtil._invRmsRazon;
            edtRazonRemitente.ToolTip = StringFormsUtil._invRmsTtRazonRemitente;
            lblDireccionPartida.Text = StringFormsUtil._invRmsDireccionInicio;
            lblPartidaRemitente.Text = StringFormsUtil._invRmsDireccionInicioPartida;
            memDireccionRemitente.ToolTip = StringFormsUtil._invRmsTtDireccionInicio;

            grpDestinatario.Text = StringFormsUtil._invRmsIdentificacionDestinatario;
            lblRtnDestinatario.Text = StringFormsUtil._invRmsRtn;
            edtRtnDestinatario.ToolTip = StringFormsUtil._invRmsRtnTtDestinatario;
            lblRazonDestinatario.Text = StringFormsUtil._invRmsRazon;
            edtRazoDestinatario.ToolTip = StringFormsUtil._invRmsTtRazonDestinatario;
            lblDireccionDestinatario.Text = StringFormsUtil._invRmsDireccionInicio;
            lblDestino.Text = StringFormsUtil._invRmsDireccionDestino;
            memDireccionDestinatario.ToolTip = StringFormsUtil._invRmsTTDireccionDestino;

            grpTransportista.Text = StringFormsUtil._invRmsIdentificacionTrasnportista;
            lblRtnTransportista.Text = StringFormsUtil._invRmsRtn;
            edtRtnTransportista.ToolTip = StringFormsUtil._invRmsRtnTtTransportista;
            lblRazonTransportista.Text = StringFormsUtil._invRmsRazon;
            edtRazonTransportista.ToolTip = StringFormsUtil._invRmsTtRazonTransportista;

            grpConductor.Text = StringFormsUtil._invRmsIdentificacionConductor;
            lblRtnConductor.Text = StringFormsUtil._invRmsRtn;
            edtRtnConductor.ToolTip = StringFormsUtil._invRmsRtnTtConductor;
            lblRazonConductor.Text = StringFormsUtil._invRmsNombreConductor;
            edtRazonConductor.ToolTip = StringFormsUtil._invRmsTtRazonConductor;

            grpVehiculos.Text = StringFormsUtil._invRmsIdentificacionVehiculos;
            coltrd_marca_dsc.Caption = StringFormsUtil._invRmsColMarca;
            coltrd_placa_codigo.Caption = StringFormsUtil._invRmsColNumeroPlaca;
            coltrd_marca_dsc.ToolTip = StringFormsUtil._invRmsTTColMarca;
            coltrd_placa_codigo.ToolTip = StringFormsUtil._invRmsTTColNumeroPlaca;

            grpMotivo.Text = StringFormsUtil._invRmsMotivoTralado;
            lblFechaInicio.Text = StringFormsUtil._invRmsFechaInicio;
            lblFechaFin.Text = StringFormsUtil._invRmsFechaFin;
            dtpInicio.ToolTip = StringFormsUtil._invRmsTtFechaInicio;
            dtpFin.ToolTip = StringFormsUtil._invRmsTtFechaFin;

            btnAgregar.ToolTip = StringFormsUtil._invRmsTTAgregarPlaca;
        }

        /// <summary>
        /// Each ValorRequerido call reports its result in error, which is summed into
        /// cantidadErrores; RTN lengths are checked only once every required field and vehicle row
        /// passes.
        /// </summary>
        private bool DatosValidos(out string MensajeError)
        {
            int cantidadErrores = 0;
            int error;

            ValidacionUtil.ValorRequerido(edtRtnRemitente, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(edtRazonRemitente, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(memDireccionRemitente, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(edtRtnDestinatario, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(edtRazoDestinatario, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(memDireccionDestinatario, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(edtRtnTransportista, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(edtRazonTransportista, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(edtRtnConductor, out error);
            cantidadErrores = cantidadErrores + error;

            ValidacionUtil.ValorRequerido(edtRazonConductor, out error);
            cantidadErrores = cantidadErrores + error;
            
            // RevisaPlacas sits first in the condition so it always runs, adding a blank row or
            // turning on highlighting even when text fields are already missing; both failures
            // share one generic message.
            if(!RevisaPlacas() || cantidadErrores > 0)
            {
                MensajeError = StringFormsUtil._comCampoRequerido;
                return false;
            }

            //Validacion de dtatos
            if (!ValidaRtn(out MensajeError))
                return false;

            return true;
        }

        /// <summary>
        /// Checks the roles in a fixed order and stops at the first RTN whose trimmed text is not
        /// exactly 14 characters, e.g. a 13-digit sender reports "remitente" and skips the rest.
        /// </summary>
        bool ValidaRtn(out string MensajeError)
        {
            if (this.edtRtnRemitente.Text.Trim().Length != 14)
            {
                MensajeError = string.Format(StringFormsUtil._genMsjTipoIdentificacionRtnRemisionHn, "remitente");
                return false;
            }
                
            if (this.edtRtnDestinatario.Text.Trim().Length != 14)
            {
                MensajeError = string.Format(StringFormsUtil._genMsjTipoIdentificacionRtnRemisionHn, "destinatario");
                return false;
            }

            if (this.edtRtnTransportista.Text.Trim().Length != 14)
            {
                MensajeError = string.Format(StringFormsUtil._genMsjTipoIdentificacionRtnRemisionHn, "transportista");
                return false;
            }
                
            if (this.edtRtnConductor.Text.Trim().Length != 14)
            {
                MensajeError = string.Format(StringFormsUtil._genMsjTipoIdentificacionRtnRemisionHn, "conductor");
                return false;
            }

            // The out parameter must be assigned on success too; callers ignore it when true is
            // returned.
            MensajeError = string.Empty;

            return true;
        }

        /// <summary>
        /// Snapshots the bound rows; an empty list gets a fresh blank row so the user has one to
        /// fill, and the first row lacking a brand or plate turns on highlighting and opens the
        /// grid editor.
        /// </summary>
        private bool RevisaPlacas()
        {
            List<inv_detalle_transporte_remision> Vehiculos = invdetalletransporteremisionBindingSource.Cast<inv_detalle_transporte_remision>().ToList();

            if (Vehiculos.Count == 0)
            {
                AgregarVehiculo();
                return false;
            }
            else
            {
                foreach (var item in Vehiculos)
                {
                    if(string.IsNullOrEmpty(item.trd_marca_dsc) || string.IsNullOrEmpty(item.trd_placa_codigo))
                    {
                        _ResaltarCampos = true;
                        viewVehiculos.ShowEditor();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true only when AceptarCambios reports success; a false result returns false
        /// silently, while an exception shows an error alert and returns false.
        /// </summary>
        private bool GuardarDatos()
        {
            if (_Remision == null)
            {
                string MensajeError = string.Empty;
                // The error text from CrearEntrada is discarded; the following lines assume a
                // usable entity came back.
                _Remision = controlador.CrearEntrada(out MensajeError);
            }

            // The voucher number comes from the remision consecutive, padded to the country's
            // configured digit count, and the prefix and CAI id come from PaisSistema.
            _Remision.rms_comprobante_cpb = Consecutivo.ObtenerConsecutivo(Consecutivos.Remision).FormatearConsecutivo(PaisSistema.CantidadDigitosComprobante, Consecutivos.Remision);
            _Remision.rms_conductor_rtn_cod = edtRtnConductor.Text;
            _Remision.rms_destinatario_rtn_cod = edtRtnDestinatario.Text;
            _Remision.rms_direccion_destino_dsl = memDireccionDestinatario.Text;
            _Remision.rms_direccion_inicio_dsl = memDireccionRemitente.Text;
            // Convert.ToDateTime turns a null EditValue into DateTime.MinValue; both constructors'
            // callers reach here with dates set only through the two-argument path or user input.
            _Remision.rms_fecha_fin_fch =  Convert.ToDateTime(dtpFin.EditValue);
            _Remision.rms_fecha_inicio_fch = Convert.ToDateTime(dtpInicio.EditValue);
            _Remision.rms_prefijo_comprobante_cpb = PaisSistema.GenerarPrefijo(9);
            _Remision.cca_id_idt = PaisSistema.CAIRemision.ID;
            _Remision.rms_razon_social_conductor_dsc = edtRazonConductor.Text;
            _Remision.rms_razon_social_destinatario_dsc = edtRazoDestinatario.Text;
            _Remision.rms_razon_social_remitente_dsc = edtRazonRemitente.Text;
            _Remision.rms_razon_social_transportista_dsc = edtRazonTransportista.Text;
            _Remision.rms_remitente_rtn_cod = edtRtnRemitente.Text;
            _Remision.rms_transportista_rtn_cod = edtRtnTransportista.Text;
            if (_Movimiento != null)
                _Remision.mar_id_idt = _Movimiento.mar_id_idt;
            _Remision.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;

            // ToList copies the rows first so attaching them to the remision does not iterate the
            // live binding source.
            foreach (var item in invdetalletransporteremisionBindingSource.Cast<inv_detalle_transporte_remision>().ToList())
            {
                _Remision.inv_detalle_transporte_remision.Add(item);
            }

            string mensaje = string.Empty;
            try
            {
                if (controlador.AceptarCambios(out mensaje))
                    return true;
            }
            catch (Exception)
            {
                AlertaSistema alerta = new AlertaSistema(this, StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._invRmsErrorRemision, FrmDialogo.ImagenDialogo.Error);
                alerta.Mostrar();
                return false;
            }
            return false;
        }

        private void AgregarVehiculo()
        {
            // The row is created by the context's set and held only by the binding source; it
            // becomes part of the remision in GuardarDatos.
            inv_detalle_transporte_remision _Vehiculo = controlador.ConexionDB.inv_detalle_transporte_remision.Create();
            invdetalletransporteremisionBindingSource.Add(_Vehiculo);
        }

        private void EliminarVehiculo()
        {
            // Current is the grid's focused row because the grid binds to this source; clicking a
            // row's delete button focuses that row, and null (empty list) does nothing.
            var VehiculoSeleccionado = invdetalletransporteremisionBindingSource.Current as inv_detalle_transporte_remision ;
            if (VehiculoSeleccionado != null)
            {
                invdetalletransporteremisionBindingSource.Remove(VehiculoSeleccionado);
            }
        }

        private void btnAgregar_Click(object sender, EventArgs e)
        {
            AgregarVehiculo();
        }

        private void btnElminiarPlaca_Click(object sender, EventArgs e)
        {
            EliminarVehiculo();
        }

        /// <summary>
        /// The form closes with OK only after both validation and saving succeed; a validation
        /// failure shows a warning and a save failure leaves the form open for retry.
        /// </summary>
        private void btnAceptar_Click(object sender, EventArgs e)
        {
            string MensajeError = string.Empty;
            if (!DatosValidos(out MensajeError))
            {
                (new FrmDialogo()).Show(StringFormsUtil._genTitMsjCYLERIX, MensajeError, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
            }
            else if (GuardarDatos())
            {
                this.DialogResult = DialogResult.OK;
            }                      
        }

        /// <summary>
        /// The designer already gives this button DialogResult.Cancel and makes it the form's
        /// CancelButton, so Escape and the click both close with Cancel.
        /// </summary>
        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Paints only the brand and plate cells: an empty cell turns light pink once highlighting
        /// is on, and every other case gets the shared required-field color.
        /// </summary>
        private void viewVehiculos_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if(e.Column == coltrd_marca_dsc || e.Column == coltrd_placa_codigo)
            {
                if(e.CellValue == null || e.CellValue == (object)string.Empty)
                {
                    if(_ResaltarCampos)
                    {
                        e.Appearance.BackColor = System.Drawing.Color.LightPink;
                        e.Appearance.ForeColor = System.Drawing.Color.Black;
                        // Leaves before the lines below, which would otherwise repaint the pink
                        // cell with the required color.
                        return;
                    }                    
                }
                e.Appearance.BackColor = ValidacionUtil.ColorControlRequerido();
                e.Appearance.ForeColor = System.Drawing.Color.Black;
            }
        }
    }
}
