/*
 * Edits the list of card issuers in a grid: each issuer has a name, a commission percentage, a
 * retention percentage and an active state. The controller loads the issuers into the binding
 * source, keeps track of added, edited and deleted rows, and saves them all together when the save
 * button is pressed. Each row is validated before the grid lets focus leave it. The user's
 * permissions are read once at startup, and each time the current row changes they decide which
 * cells of that row can be edited. A row that has not been saved yet (its id is Guid.Empty) can
 * always be edited and deleted.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.UI
{
    public partial class FrmEmisorTarjeta : FormularioUsuarioAutenticado
    {
        /// <summary>
        /// The controller is shared by loading, adding, removing and saving; its Local collection
        /// is also what the duplicate-name check searches.
        /// </summary>
        ControladorGenerico<par_emisor_tarjeta> _controlador = new ControladorGenerico<par_emisor_tarjeta>(true, true);
        /// <summary>
        /// Read once in AsignaPermisos and applied to each row in
        /// paremisortarjetaBindingSource_CurrentChanged.
        /// </summary>
        private bool _permisoModificar;
        private bool _permisoEliminar;

        public FrmEmisorTarjeta()
        {
            InitializeComponent();
            // CargarDatos is async void, so the constructor does not wait for the list to arrive
            // before it continues.
            CargarDatos();
            CargarControles();
            AsignarTextosControles();
            AsignaPermisos();
        }

        private void AsignaPermisos()
        {
            // Adding is switched on or off for the whole form, while modify and delete are kept as
            // flags and checked per row.
            btnAgregar.Enabled = GestorUsuarios.UsuarioLogeado.AgregarEmisor();
            _permisoModificar = GestorUsuarios.UsuarioLogeado.ModificarEmisor();
            _permisoEliminar = GestorUsuarios.UsuarioLogeado.EliminarEmisor();
        }

        private void CargarControles()
        {
            // The name is limited to 40 characters and marked as a required field.
            edtNombreEmisor.MaxLength = 40;
            ValidacionUtil.ControlRequerido(edtNombreEmisor);
            MascarasUtil.AplicaMascaraPorcentaje(edtPorcentaje);
        }

        private void AsignarTextosControles()
        {

            this.btnAgregar.Text = StringFormsUtil._genTextoBotonAgregar;
            this.btnGuardarCambios.Text = StringFormsUtil._genTextoBotonGuardar;

            this.clmNombreEmisor.Caption = StringFormsUtil._conEmiTarTextNombreTarjeta;
            this.clmComisionEmisor.Caption = StringFormsUtil._conEmiTarTextComisionTarjeta;
            this.clmRetencionEmisor.Caption = StringFormsUtil._conEmiTarTextRetencionTarjeta;
            this.clmEstadoEmisor.Caption = StringFormsUtil._invlblFamActiva;

            this.btnAgregar.ToolTip = StringFormsUtil._conEmiTarToolTipAgregar;
            this.btnGuardarCambios.ToolTip = StringFormsUtil._genTooltipBtnGuardarInfo;

            this.clmNombreEmisor.ToolTip = StringFormsUtil._conEmiTarToolTipNombre;
            this.clmComisionEmisor.ToolTip = StringFormsUtil._conEmiTarToolTipComision;
            this.clmRetencionEmisor.ToolTip = StringFormsUtil._conEmiTarToolTipRetencion;
            this.clmEstadoEmisor.ToolTip = StringFormsUtil._conEmiTarToolTipEstado;
            this.clmEliminarEmisor.ToolTip = StringFormsUtil._conEmiTarToolTipEliminar;
        }

        private async void CargarDatos()
        {
            // Issuers are sorted by name and copied into a list, which becomes the grid's data.
            paremisortarjetaBindingSource.DataSource = await _controlador.GetFuenteDatos().OrderBy(e => e.emt_nombre_nbr).ToListAsync();
        }

        private void EliminarRegistro(par_emisor_tarjeta emisor)
        {
            // An id of Guid.Empty means the row was never saved, so it only leaves the
            // controller's pending list and no confirmation is asked.
            if (emisor == null) return;

            bool res;
            if (emisor.emt_id_idt == Guid.Empty)
            {
                res = _controlador.EliminarEntradaListaDetalle(emisor);
                if (!res) new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                StringFormsUtil._genMsjInfoRestriccionEntidad, FrmDialogo.ImagenDialogo.SB_INFORMACION,
                                FrmDialogo.BotonDialogo.SB_ACEPTAR);
            }
            else
            {
                FrmDialogo dialogo = new FrmDialogo();

                // Any answer other than Yes leaves the row untouched.
                if (dialogo.Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._conEmiTarMsjEliminar,
                        FrmDialogo.ImagenDialogo.SB_ADVERTENCIA,
                            FrmDialogo.BotonDialogo.SBSI_SBNO) != System.Windows.Forms.DialogResult.Yes)
                    return;

                // A saved row is deleted at once by table name, id value and key column, without
                // waiting for the save button.
                res = EliminaObjeto.EliminarObjeto("par_emisor_tarjeta", emisor.emt_id_idt.ToString(), "emt_id_idt");
            }

            // The row leaves the grid only when the delete succeeded; a failed delete of an
            // unsaved row shows the restriction message instead.
            if (res)
            {
                paremisortarjetaBindingSource.Remove(emisor);
                new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._conEmiTarMsjEliminado, FrmDialogo.ImagenDialogo.SB_NINGUNA).Mostrar();
            }
        }

        private void FrmEmisorTarjeta_Resize(object sender, EventArgs e)
        {
            Alineado.CentrarPanel(pnlPrincipal);
        }

        #region Eventos de los controles
        private void viewEmisor_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            // The checks run in order and only the first failure is reported: empty name, then
            // duplicate name, then percentage range.
            var emisor = e.Row as par_emisor_tarjeta;

            if (emisor != null)
            {
                if (string.IsNullOrEmpty(emisor.emt_nombre_nbr))
                {
                    e.Valid = false;
                    e.ErrorText = StringFormsUtil._genMsjAlertCompletarCamposRequeridos;
                    ValidacionUtil.ValorRequerido(edtNombreEmisor);
                    viewEmisor.FocusedColumn = this.clmNombreEmisor;
                }
                else if (_controlador
                            .GetFuenteDatos()
                            .Local
                            .Where(t => t.emt_nombre_nbr.Equals(emisor.emt_nombre_nbr) && t != emisor)
                            .FirstOrDefault() != null)
                {
                    e.Valid = false;
                    e.ErrorText = StringFormsUtil._conEmiTarMsjNombreDuplicado;
                    ValidacionUtil.ValorRequerido(edtNombreEmisor);
                    viewEmisor.FocusedColumn = this.clmNombreEmisor;
                }
                else if (emisor.emt_comision_prc < 0
                        || emisor.emt_comision_prc > 100
                        || emisor.emt_retencion_prc < 0
                        || emisor.emt_retencion_prc >= 100)
                {
                    e.Valid = false;
                    e.ErrorText = StringFormsUtil._genMsjPorcentajesRango;
                }
            }

            // A valid row puts the name editor back to its normal required look after an earlier
            // error.
            if (e.Valid)
            {
                ValidacionUtil.ControlRequerido(edtNombreEmisor);
            }
        }

        private void viewEmisor_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            // NoAction stops the grid's built-in error handling, so only this dialog is shown;
            // reopening the editor lets the user fix the cell in place.
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, e.ErrorText,
                FrmDialogo.ImagenDialogo.SB_INFORMACION,
                    FrmDialogo.BotonDialogo.SB_ACEPTAR);
            viewEmisor.ShowEditor();
        }
        #endregion
        #region Eventos de los botones
        private void btnAgregar_Click(object sender, EventArgs e)
        {
            string res;
            // The new entity comes from the controller, so it is counted among the pending
            // changes; state 1 matches the checkbox's checked value.
            var emisor = _controlador.CrearEntrada(out res);
            emisor.emt_estado_boo = 1;

            paremisortarjetaBindingSource.Add(emisor);
            viewEmisor.FocusedColumn = this.clmNombreEmisor;
            // The name editor is opened and cleared so typing can start right away on the new row.
            viewEmisor.ShowEditor();
            (viewEmisor.ActiveEditor as TextEdit).Text = string.Empty;
        }

        private void btnGuardarCambios_Click(object sender, EventArgs e)
        {
            string resultado;
            // Saves every pending change in one call; the grid is not reloaded afterwards.
            if (_controlador.AceptarCambios(out resultado))
            {
                new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX,
                        StringFormsUtil._genMsjInfoGuardadaCorrectamente,
                            FrmDialogo.ImagenDialogo.SB_NINGUNA).Mostrar();
            }
            else
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                    StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente,
                        FrmDialogo.ImagenDialogo.SB_ERROR,
                            FrmDialogo.BotonDialogo.SB_ACEPTAR);
            }
        }

        private void btnEliminarEmisor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Acts on the binding source's current row, the row whose permissions
            // paremisortarjetaBindingSource_CurrentChanged last applied.
            EliminarRegistro(paremisortarjetaBindingSource.Current as par_emisor_tarjeta);
        }
        #endregion
        #region Eventos del bindingSource
        private void paremisortarjetaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var emisor = paremisortarjetaBindingSource.Current as par_emisor_tarjeta;
            if (emisor == null) return;

            // Without delete permission, only unsaved rows can use the delete button.
            clmEliminarEmisor.OptionsColumn.AllowEdit = _permisoEliminar || emisor.emt_id_idt == Guid.Empty;

            // The chained assignment gives all four data columns the same editability: modify
            // permission, or the row is not saved yet.
            bool permisoEdit = clmNombreEmisor.OptionsColumn.AllowEdit = clmComisionEmisor.OptionsColumn.AllowEdit
                                = clmEstadoEmisor.OptionsColumn.AllowEdit = clmRetencionEmisor.OptionsColumn.AllowEdit
                                        = _permisoModificar || emisor.emt_id_idt == Guid.Empty;
        }
        #endregion
    }
}
