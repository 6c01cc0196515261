/*
 * Maintains banks, their bank accounts and the debit and credit movements of each account, all
 * through one shared controller context that Guardar later commits. The bank list and the search
 * box drive parbancoBindingSource. When its current bank changes, the bank's accounts are loaded
 * into the account grid and, if the movements tab is showing, into the filtered movement grid too.
 * The shared flag cancelar is set by the tab control's Validating handler and read by the list,
 * add and save paths, so a bank with missing or duplicate data cannot be left or saved. In the
 * movement grid, the Credit and Debit columns are unbound views over one amount field plus a
 * movement-type id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraTab;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.UI
{
    public partial class FrmBancos : FormularioUsuarioAutenticado
    {

        /// <summary>
        /// Last list position that was accepted; lstBancos_SelectedIndexChanged restores it when
        /// cancelar blocks a change of bank.
        /// </summary>
        private int index;
        /// <summary>
        /// True after the tab control's Validating found missing required fields or a duplicate
        /// bank name. It blocks adding, saving and switching banks until it is cleared.
        /// </summary>
        private bool cancelar = false;
        /// <summary>
        /// Filled in CargarPermisos; it decides whether existing banks and saved accounts stay
        /// editable.
        /// </summary>
        private bool _permisoModificar;
        /// <summary>
        /// Filled in CargarPermisos; EliminarCuenta checks it only for accounts that already have a
        /// non-empty id.
        /// </summary>
        private bool _permisoEliminar;
        /// <summary>
        /// Every query, add and removal of banks, accounts and movements goes through this
        /// controller's context, so a single AceptarCambios call in Guardar persists them together.
        /// </summary>
        private ControladorGenerico<par_banco> controladorBancos = new ControladorGenerico<par_banco>(true, true);
        /// <summary>
        /// Looked up by code 1 in CargaTiposMovimiento; elsewhere a movement counts as a credit
        /// when its tmb_id_idt equals this entity's id.
        /// </summary>
        private par_tipo_movimiento_bancos _tipoMovCredito;
        /// <summary>
        /// Looked up by code 2; compared by id in the same way as the credit type.
        /// </summary>
        private par_tipo_movimiento_bancos _tipoMovDebito;



        /// <summary>
        /// InitializeComponent must run first so the controls exist. Binding the bank list raises
        /// CurrentChanged, which loads the accounts; the movements are not loaded then because the
        /// info tab is selected. CargarPermisos then sets the tabs' read-only state from the
        /// permission alone.
        /// </summary>
        public FrmBancos()
        {
            InitializeComponent();
            CargarControles();
            AsignarTextosAControles();
            CargarCombos();
            CargarListaBancos();
            CargarPermisos();
            ResaltaControlesRequeridos();
            CargaTiposMovimiento();

            // With no banks at all there is no current item, so every tab is locked read-only
            // until a bank is added.
            if (parbancoBindingSource.Current == null)
            {
                ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly", true);
            }
           
        }

        /// <summary>
        /// If either type code is missing, this throws and the form's constructor fails. Later code
        /// reads both ids without a null check.
        /// </summary>
        private void CargaTiposMovimiento()
        {
            _tipoMovCredito =
                controladorBancos.ConexionDB.par_tipo_movimiento_bancos.Where(c => c.tmb_codigo_cod == 1)
                    .FirstOrDefault();

            _tipoMovDebito =
                controladorBancos.ConexionDB.par_tipo_movimiento_bancos.Where(c => c.tmb_codigo_cod == 2)
                    .FirstOrDefault();

            // Both types are required: the saldo sum, the unbound columns and the column locking
            // all compare against both ids.
            if (_tipoMovCredito == null || _tipoMovDebito == null)
            {
                throw new Exception("Tipos de movimiento bancario no agregados");
            }

        }

        /// <summary>
        /// Called at construction and again before each new bank. It covers the bank editors plus
        /// the repository editors used by the account and movement grids.
        /// </summary>
        private void ResaltaControlesRequeridos()
        {
            ValidacionUtil.ControlRequerido(edtNombre);
            ValidacionUtil.ControlRequerido(edtContacto);
            ValidacionUtil.ControlRequerido(edtEmail);
            ValidacionUtil.ControlRequerido(edtPrefijo);
            ValidacionUtil.ControlRequerido(edtTelefono);
            ValidacionUtil.ControlRequerido(dtpFechaInicio);

            ValidacionUtil.ControlRequerido(edtNombreCuenta);
            ValidacionUtil.ControlRequerido(edtNumeroCuenta);
            ValidacionUtil.ControlRequerido(cmbMonedaCuenta);

            ValidacionUtil.ControlRequerido(edtComprobanteMovimiento);
            ValidacionUtil.ControlRequerido(edtDescripcionMovimiento);

        }

        /// <summary>
        /// The add permission enables both the new-bank button and the add-account button. The
        /// delete permission is kept in _permisoEliminar for the account grid as well as enabling
        /// the bank delete button.
        /// </summary>
        private void CargarPermisos()
        {
            btnAgregarNuevoBanco.Enabled =
                btnAgregarCuenta.Enabled = GestorUsuarios.UsuarioLogeado.AgregarBancos();

            btnEliminarBanco.Enabled = _permisoEliminar = GestorUsuarios.UsuarioLogeado.EliminarBancos();
            _permisoModificar = GestorUsuarios.UsuarioLogeado.ModificarBancos();

            ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly",!_permisoModificar);
        }

        /// <summary>
        /// Matching is a case-insensitive substring test on the bank name. For example, a criterio
        /// of " sur " becomes "SUR" and matches "Banco del Sur". Assigning a new list to DataSource
        /// replaces the rows, so the current bank changes and its details reload through
        /// CurrentChanged.
        /// </summary>
        private void CargarListaBancos(string criterio = "")
        {
            criterio = criterio.Trim().ToUpper();
            var fuenteDatos = controladorBancos.GetFuenteDatos().OrderBy(c => c.ban_nombre_nbr);

            if (criterio != string.Empty)
            {
                parbancoBindingSource.DataSource = fuenteDatos.Where(c => c.ban_nombre_nbr.ToUpper().Contains(criterio)).ToList(); 
            }
            else
            {
                parbancoBindingSource.DataSource = fuenteDatos.ToList();
            }

        }

        /// <summary>
        /// Only active currencies (mon_estado_boo == 1), sorted by name, feed the currency lookup
        /// in the account grid.
        /// </summary>
        private void CargarCombos()
        {
            parmonedaBindingSource.DataSource =
                controladorBancos.ConexionDB.par_moneda.Where(c => c.mon_estado_boo == 1).OrderBy(c => c.mon_nombre_nbr).ToList();
        }

        /// <summary>
        /// Replaces the placeholder captions and tooltips set in the designer with the texts from
        /// StringFormsUtil.
        /// </summary>
        private void AsignarTextosAControles()
        {
            // Button captions for the new, save and delete bank actions.
            btnAgregarNuevoBanco.Text = StringFormsUtil._genTextoBotonNuevo;
            btnGuardar.Text = StringFormsUtil._genTextoBotonGuardar;
            btnEliminarBanco.Text = StringFormsUtil._genTextoBotonBorrar;
            srhBuscaBanco.Properties.NullValuePrompt = StringFormsUtil._banTextBuscarBanco;
            tabInfoBanco.Text = StringFormsUtil._banTextInformacionGeneralTab;
            lblNombre.Text = StringFormsUtil._banTextNombreBanco;
            lblContacto.Text = StringFormsUtil._banTextContacto;
            lblEmail.Text = StringFormsUtil._banTextCorreo;
            lblPrefijo.Text = StringFormsUtil._banTextPrefijoBanco;
            lblTelefono.Text = StringFormsUtil._banTextTelefono;
            lblFechaInicio.Text = StringFormsUtil._banTextInicioRelacion;
            chkActivo.Text = StringFormsUtil._banTextActivo;
            clmCuentaNombre.Caption = StringFormsUtil._banTextNombreCuenta;
            clmCuentaNumero.Caption = StringFormsUtil._banTextNumeroCuenta;
            clmCuentaMoneda.Caption = StringFormsUtil._banTextMoneda;
            clmCuentaSaldo.Caption = StringFormsUtil._banTextSaldo;
            tabMovimientosCuenta.Text = StringFormsUtil._banTextMovimientoCuentaTab;
            lblFechaDesde.Text = StringFormsUtil._genLblFiltroFechaDesde;
            lblFechaHasta.Text = StringFormsUtil._genLblFiltroFechaHasta;
            clmMovimientoFecha.Caption = StringFormsUtil._genLblFecha;
            clmMovimientoComprobante.Caption = StringFormsUtil._gebLblComprobante;
            clmMovimientoDescripcion.Caption = StringFormsUtil._banTextMovCuentaDescripcion;
            clmMovimientoCredito.Caption = StringFormsUtil._banTextMovCuentaCredito;
            clmMovimientoDebito.Caption = StringFormsUtil._banTextMovCuentaDebito;
            clmMovimientoSaldo.Caption = StringFormsUtil._genLblSaldo;
            srhBuscaComprobanteMovimiento.Properties.NullValuePrompt = StringFormsUtil._banTextMovCuentaBuscarComprobante;
            clmCuentaActivo.Caption = StringFormsUtil._banTextActivo;

            // Tooltips from here on, first for the bank editors, then the account grid, then the
            // movement filters and columns.
            btnAgregarNuevoBanco.ToolTip = StringFormsUtil._banToolTipAgregar;
            btnGuardar.ToolTip = "Almacenar la información";
            btnEliminarBanco.ToolTip = StringFormsUtil._banToolTipBorrar;
            srhBuscaBanco.ToolTip = StringFormsUtil._banTextBuscarBanco;
            edtNombre.ToolTip = StringFormsUtil._banToolTipNombreBanco;
            edtContacto.ToolTip = StringFormsUtil._banToolTipContacto;
            edtEmail.ToolTip = StringFormsUtil._banToolTipEmail;
            edtPrefijo.ToolTip = StringFormsUtil._banToolTipPrefijo;
            edtTelefono.ToolTip = StringFormsUtil._banToolTipTelefono;
            dtpFechaInicio.ToolTip = StringFormsUtil._banToolTipFechaInicio;
            chkActivo.ToolTip = StringFormsUtil._banToolTipEstado;
            clmCuentaNombre.ToolTip = StringFormsUtil._banToolTipNombreCuenta;
            clmCuentaNumero.ToolTip = StringFormsUtil._banToolTipNumeroCuenta;
            clmCuentaMoneda.ToolTip = StringFormsUtil._banToolTipMoneda;
            clmCuentaSaldo.ToolTip = StringFormsUtil._banToolTipSaldo;
            clmCuentaEliminar.ToolTip = StringFormsUtil._banToolTipEliminarCuenta;
            btnAgregarCuenta.ToolTip = StringFormsUtil._banToolTipAgregarCuenta;
            lstBancos.ToolTip = StringFormsUtil._banToolTipListaBancos;
            dtpBuscaFechaDesde.ToolTip = StringFormsUtil._banToolTipMovCuentaFechaDesde;
            dtpBuscaFechaHasta.ToolTip = StringFormsUtil._banToolTipMovCuentaFechaHasta;
            cmbBuscaCuenta.ToolTip = StringFormsUtil._banToolTipMovCuentaCuenta;
            srhBuscaComprobanteMovimiento.ToolTip = StringFormsUtil._banToolTipMovCuentaComprobanteBuscar;
            clmMovimientoFecha.ToolTip = StringFormsUtil._banTooTipMovCuentaFecha;
            clmMovimientoComprobante.ToolTip = StringFormsUtil._banTooTipMovCuentaComprobante;
            clmMovimientoDescripcion.ToolTip = StringFormsUtil._banTooTipMovCuentaDescripcion;
            clmMovimientoCredito.ToolTip = StringFormsUtil._banTooTipMovCuentaCredito;
            clmMovimientoDebito.ToolTip = StringFormsUtil._banTooTipMovCuentaDebito;
            clmMovimientoSaldo.ToolTip = StringFormsUtil._banTooTipMovCuentaSaldo;
            clmMovimientoEliminar.ToolTip = StringFormsUtil._banTooTipMovCuentaEliminar;
          
        }

        /// <summary>
        /// The MaxLength values set here override the designer values; for example, the prefix
        /// drops from 150 to 5 characters and the phone number to 25.
        /// </summary>
        private void CargarControles()
        {
            DisenoLabels.CambiaPropiedadesLabel(tabInfoBanco.Controls);
            edtNombre.Properties.MaxLength = 40;
            edtContacto.Properties.MaxLength = 150;
            edtEmail.Properties.MaxLength = 150;
            edtPrefijo.Properties.MaxLength = 5;
            edtTelefono.Properties.MaxLength = 25;

            edtNombreCuenta.MaxLength = 300;
            edtNumeroCuenta.MaxLength = 150;
            ValidacionUtil.MejorTamanoColumna(cmbMonedaCuenta);
            MascarasUtil.AplicaMascaraImporte(edtSaldoCuenta,true);
          

            ListaEstilo.EstiloLinea(lstBancos);
            ValidacionUtil.PintarLineas(viewCuentasBancarias);

            //Cuenta tab
            dtpBuscaFechaDesde.DateTime = DateTime.Now;
            // Both filter dates start at the current day, so the movement list first shows only
            // that day's movements.
            dtpBuscaFechaHasta.DateTime = DateTime.Now;
            ValidacionUtil.MejorTamanoColumna(cmbBuscaCuenta);
            ValidacionUtil.PintarLineas(viewMovimientosCuentas);

            edtComprobanteMovimiento.MaxLength = 150;
            edtDescripcionMovimiento.MaxLength = 300;

            // edtImporte is shared by the Credit and Debit columns, so its mask applies to both of
            // them.
            MascarasUtil.AplicaMascaraImporte(edtImporte, false);
            MascarasUtil.AplicaMascaraImporte(edtSaldoMov,true);
        }

        /// <summary>
        /// With no current bank there is nothing to check, so the form counts as valid. Otherwise
        /// all six editors are checked in turn, each updating the shared flag by reference, and the
        /// flag's final value is returned.
        /// </summary>
        private bool FormularioValido()
        {
            if (parbancoBindingSource.Current == null)
            {
                return true;
            }

            bool mensajeMostrado = true;
            ValidacionUtil.ValidarControl(dtpFechaInicio, ref mensajeMostrado);
            ValidacionUtil.ValidarControl(edtTelefono, ref mensajeMostrado);
            ValidacionUtil.ValidarControl(edtPrefijo, ref mensajeMostrado);
            ValidacionUtil.ValidarControl(edtEmail, ref mensajeMostrado);
            ValidacionUtil.ValidarControl(edtContacto, ref mensajeMostrado);
            ValidacionUtil.ValidarControl(edtNombre, ref mensajeMostrado);

            return mensajeMostrado;
        }
       


        /// <summary>
        /// The new bank gets a fresh Guid key, starts active, and has its relationship start date
        /// set to now. It is then selected in the list and the name editor is focused, ready for
        /// typing.
        /// </summary>
        private void AgregarBanco()
        {


            // A bank that failed validation must be fixed before another one can be added.
            if (!cancelar)
            {

                string mensaje;
                par_banco banco = controladorBancos.CrearEntrada(out mensaje);
                banco.ban_id_idt = Guid.NewGuid();
                banco.ban_estado_boo = 1;
                banco.ban_inicio_relacion_fch = DateTime.Now;
                parbancoBindingSource.Add(banco);
                // Mono: Add on an empty list moves Position to 0 without raising CurrentChanged.
                if (parbancoBindingSource.Count == 1) parbancoBindingSource_CurrentChanged(parbancoBindingSource, EventArgs.Empty);
                lstBancos.SelectedItem = banco;
                tbcTabControl.SelectedTabPage = tabInfoBanco;
                edtNombre.Focus();

            }
            else
            {
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(
                           StringFormsUtil._genTitMsjCYLERIX,
                           StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                           FrmDialogo.ImagenDialogo.Alerta,
                           FrmDialogo.BotonDialogo.Boton1);
            }
        }

        /// <summary>
        /// Commits every pending bank, account and movement change in the shared context in one
        /// call. Success or failure is shown in a dialog, and the method returns the controller's
        /// result.
        /// </summary>
        public override bool Guardar()
        {
            if (!cancelar)
            {

                string mensaje;
                bool exito = controladorBancos.AceptarCambios(out mensaje);

                if (exito)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoGuardadaCorrectamente
                        , FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Boton1);
                    return exito;
                }

                FrmDialogo dialogo2 = new FrmDialogo();
                dialogo2.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjErrorInfoGuardadaIncorrectamente,
                    FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Boton1);
                return exito;
            }

            FrmDialogo dialogo1 = new FrmDialogo();
            dialogo1.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
            return false;
        }

        /// <summary>
        /// Runs only after the user confirms. A bank that was never saved is removed from the
        /// context with its children first: movements, then accounts, then the bank. A saved bank
        /// is deleted through EliminaObjeto using the table and key names; only if that returns
        /// true is the entity marked Deleted in the context and removed from the list.
        /// </summary>
        private void EliminarBanco(par_banco banco)
        {
            FrmDialogo opcion = new FrmDialogo();
            DialogResult result = opcion.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjBorrarBanco,
                FrmDialogo.ImagenDialogo.Interrogacion, FrmDialogo.BotonDialogo.BotonSiNo);

            if (result == DialogResult.Yes)
            {
                if (controladorBancos.ConexionDB.Entry(banco).State == EntityState.Added)
                {
                    //Para entidades con hijos

                    banco.par_cuenta_bancaria.ToList().ForEach(
                        c =>
                        {
                            // ToList takes a copy, so the loop does not enumerate a collection
                            // that the removal may change.
                            c.par_movimiento_cuenta_bancaria.ToList().ForEach(
                                m =>
                                {
                                    controladorBancos.EliminarEntradaListaDetalle(m);
                                });
                        });

                    banco.par_cuenta_bancaria.ToList().ForEach(c =>
                    {
                        controladorBancos.EliminarEntradaListaDetalle(c);
                    });

                    string mensaje;
                    controladorBancos.EliminarEntrada(banco, out mensaje, true);


                    // Clearing cancelar matters: a blocked bank that is deleted must not keep
                    // blocking the next selection. FormularioValido then re-checks the new current
                    // bank.
                    cancelar = false;
                    parbancoBindingSource.Remove(banco);
                    FormularioValido();
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjBancoEliminado,
                        FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Boton1);
                }
                else if (EliminaObjeto.EliminarObjeto("par_banco", banco.ban_id_idt.ToString(), "ban_id_idt"))
                {
                    controladorBancos.ConexionDB.Entry(banco).State = EntityState.Deleted;
                    cancelar = false;
                    parbancoBindingSource.Remove(banco);
                    FormularioValido();
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjBancoEliminado,
                        FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Boton1);
                }

            }
        }

        /// <summary>
        /// The accounts are bound as a copy list, so later additions must go to both the bank's
        /// collection and the binding source. Movements are loaded only when the target page is the
        /// movements tab.
        /// </summary>
        private void CargarDetalles(par_banco banco, XtraTabPage page)
        {
            //Para grid
            controladorBancos.CargarDetalle<par_cuenta_bancaria>(banco, c => c.par_cuenta_bancaria, false);
            parcuentabancariaBindingSource.DataSource = banco.par_cuenta_bancaria.ToList();

            if (page == tabMovimientosCuenta)
            {
                CargarMovimientosCuenta();
            }

        }

        /// <summary>
        /// The grid is cleared first, so every early return (no account chosen, no bank, or an
        /// account not in this bank) leaves it empty instead of showing stale rows.
        /// </summary>
        private void CargarMovimientosCuenta()
        {
            parmovimientocuentabancariaBindingSource.DataSource = null;


            Guid? idCuenta = (Guid?)cmbBuscaCuenta.EditValue;
            if(idCuenta == null) return;

            // One day is added to the upper date before HoraMinima, so the upper bound falls on
            // the day after the chosen end date and movements during the end date pass the <=
            // test.
            DateTime desde = dtpBuscaFechaDesde.DateTime.HoraMinima();
            DateTime hasta = dtpBuscaFechaHasta.DateTime.AddDays(1).HoraMinima();
            string comprobante = srhBuscaComprobanteMovimiento.Text;
            comprobante = comprobante.Trim().ToUpper();

            par_banco banco = parbancoBindingSource.Current as par_banco;
            if (banco == null) return;

            var cuenta = banco.par_cuenta_bancaria.Where(c => c.cub_id_idt == idCuenta.Value).FirstOrDefault();

            if (cuenta == null) return;

            // This loads the movements of every account of the bank, not only the selected one.
            controladorBancos.CargarPropiedad(banco.par_cuenta_bancaria, c => c.par_movimiento_cuenta_bancaria);

            var fuente = cuenta.par_movimiento_cuenta_bancaria.OrderBy(m => m.mcb_fecha_hora_tmp).Where(m =>m.mcb_fecha_hora_tmp >= desde && m.mcb_fecha_hora_tmp <= hasta);

            if (comprobante != string.Empty)
            {
                // The comprobante filter is a case-insensitive substring match, applied on top of
                // the date range.
                fuente = fuente.Where(m => m.mcb_comprobante_dsc.ToUpper().Contains(comprobante));
            }

            parmovimientocuentabancariaBindingSource.DataSource = fuente.ToList();

        }

        /// <summary>
        /// Only new or modified banks are checked, and only against banks already tracked in the
        /// context's Local set. The comparison ignores case, excludes the bank itself by id, and
        /// trims only the current name. For example, "banco sur " matches an existing "BANCO SUR".
        /// </summary>
        private bool ValoresUnicosViolados()
        {

            par_banco banco = parbancoBindingSource.Current as par_banco;

            if (banco == null) return false;

            EntityState state = controladorBancos.ConexionDB.Entry(banco).State;

            if (state == EntityState.Added || state == EntityState.Modified)
            {
                if (controladorBancos.GetFuenteDatos().Local.Where(c => c.ban_nombre_nbr.ToUpper() == banco.ban_nombre_nbr.ToUpper().Trim() && c.ban_id_idt != banco.ban_id_idt).FirstOrDefault() != null)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX,StringFormsUtil._banMsjNombreUnico,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
                    edtNombre.Focus();
                    edtNombre.SelectAll();
                    return true;
                }
            }

            return false;

        }

       
        /// <summary>
        /// The account's key is left at its default Guid.Empty.
        /// parcuentabancariaBindingSource_CurrentChanged and EliminarCuenta both use that empty key
        /// to treat the account as unsaved.
        /// </summary>
        private void AgregarCuentaBancaria(par_banco banco)
        {
            par_cuenta_bancaria cuenta = controladorBancos.ConexionDB.par_cuenta_bancaria.Create();
            cuenta.ban_id_idt = banco.ban_id_idt;
            cuenta.cub_saldo_inicial_imp = 0;

            // The binding source holds a separate copy list (see CargarDetalles), so the account
            // is added to the bank's collection and to the grid's list.
            banco.par_cuenta_bancaria.Add(cuenta);
            parcuentabancariaBindingSource.Add(cuenta);
            // Mono: Add on an empty list moves Position to 0 without raising CurrentChanged.
            if (parcuentabancariaBindingSource.Count == 1) parcuentabancariaBindingSource_CurrentChanged(parcuentabancariaBindingSource, EventArgs.Empty);
            
            // Opens the name cell for editing and blanks its text, so the user can type the new
            // account name straight away.
            viewCuentasBancarias.FocusedColumn = clmCuentaNombre;
            viewCuentasBancarias.ShowEditor();
            ((TextEdit)viewCuentasBancarias.ActiveEditor).Text = string.Empty;

        }

        /// <summary>
        /// Checks currency, then number, then name. Each failing check moves the focused column, so
        /// when several fail, focus ends on the last of them. For example, with no currency and no
        /// name, the name column is focused.
        /// </summary>
        private bool CuentaValida(par_cuenta_bancaria cuenta)
        {
            bool valido = true;
            if (cuenta.mon_id_idt == Guid.Empty)
            {
                valido = false;
                ValidacionUtil.ValorRequerido(cmbMonedaCuenta);
                viewCuentasBancarias.FocusedColumn = clmCuentaMoneda;
                viewCuentasBancarias.ShowEditor();
            }
            else
            {
                ValidacionUtil.ControlRequerido(cmbMonedaCuenta);
            }

            if (cuenta.cub_numero_cuenta_dsc == null || cuenta.cub_numero_cuenta_dsc.Trim().Length == 0)
            {
                valido = false;
                ValidacionUtil.ValorRequerido(edtNumeroCuenta);
                viewCuentasBancarias.FocusedColumn = clmCuentaNumero;
                viewCuentasBancarias.ShowEditor();
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtNumeroCuenta);
            }

            if (cuenta.cub_descripcion_dsl == null || cuenta.cub_descripcion_dsl.Trim().Length == 0)
            {
                valido = false;
                ValidacionUtil.ValorRequerido(edtNombreCuenta);
                viewCuentasBancarias.FocusedColumn = clmCuentaNombre;
                viewCuentasBancarias.ShowEditor();
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtNombreCuenta);
            }

            return valido;
        }

        /// <summary>
        /// Accounts that were saved (non-empty id) need the delete permission; a freshly added row
        /// can be discarded without it. After confirmation, movements are loaded for every account
        /// of the bank, and an account with any movement is kept.
        /// </summary>
        private void EliminarCuenta(par_cuenta_bancaria cuenta)
        {
            if (cuenta == null) return;

            if (cuenta.cub_id_idt != Guid.Empty && !_permisoEliminar)
            {
                FrmDialogo dialogo2 = new FrmDialogo();
                dialogo2.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjPerfilRequierePermisos,
                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
                return;
            }

            FrmDialogo dialogo = new FrmDialogo();
            DialogResult result = dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjEliminarCuenta, FrmDialogo.ImagenDialogo.Interrogacion,
                FrmDialogo.BotonDialogo.BotonSiNo);

            if (result != DialogResult.Yes) return;

            par_banco banco = parbancoBindingSource.Current as par_banco;
            controladorBancos.CargarPropiedad(banco.par_cuenta_bancaria, b => b.par_movimiento_cuenta_bancaria);

            if (cuenta.par_movimiento_cuenta_bancaria.Count > 0)
            {
                FrmDialogo dialogo2 = new FrmDialogo();
                dialogo2.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjCuentaConMovimientos,
                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
                
                return;
            }


            // The grid row is removed only if the controller reports that the account was removed.
            if (controladorBancos.EliminarEntradaListaDetalle(cuenta))
            {
                parcuentabancariaBindingSource.Remove(cuenta);
                FrmDialogo dialogo2 = new FrmDialogo();
                dialogo2.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjCuentaEliminada,
                    FrmDialogo.ImagenDialogo.Exito, FrmDialogo.BotonDialogo.Boton1);
            }
        }

        /// <summary>
        /// Duplicates are searched only within the same bank, excluding the account itself by
        /// reference. Names are compared first, then numbers, case-insensitively, with only the
        /// edited value trimmed. The first match shows its alert and focuses its column.
        /// </summary>
        private bool CuentaDuplicada(par_banco banco, par_cuenta_bancaria cuenta)
        {
            if (cuenta == null || banco == null) return false;

            EntityState state = controladorBancos.ConexionDB.Entry(cuenta).State;

            if (state == EntityState.Added || state == EntityState.Modified)
            {
                if (banco.par_cuenta_bancaria.Where(
                        c => c.cub_descripcion_dsl.ToUpper() == cuenta.cub_descripcion_dsl.ToUpper().Trim() && c != cuenta
                        ).FirstOrDefault() != null)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjNombreCuentaDuplicda,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
                    viewCuentasBancarias.FocusedColumn = clmCuentaNombre;
                    viewCuentasBancarias.ShowEditor();

                    return true;
                }

                if (banco.par_cuenta_bancaria.Where(
                        c => c.cub_numero_cuenta_dsc.ToUpper() == cuenta.cub_numero_cuenta_dsc.ToUpper().Trim() && c != cuenta
                        ).FirstOrDefault() != null)
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjNumeroCuentaDuplicda,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
                    viewCuentasBancarias.FocusedColumn = clmCuentaNumero;
                    viewCuentasBancarias.ShowEditor();

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Needs an account chosen in the filter combo that belongs to the current bank. The new
        /// movement is stamped with the current time, flagged as manual, and typed as a credit
        /// until the user enters an amount in the Debit column.
        /// </summary>
        private void AgregarMovimientoCuentaManual()
        {
            Guid? IdCuenta = cmbBuscaCuenta.EditValue as Guid?;
            if (IdCuenta == null) return;

            par_banco banco = parbancoBindingSource.Current as par_banco;
            if (banco == null) return;

            var cuenta = banco.par_cuenta_bancaria.Where(c => c.cub_id_idt == IdCuenta.Value).FirstOrDefault();

            if (cuenta == null) return;
            
            par_movimiento_cuenta_bancaria movimiento = 
                controladorBancos.ConexionDB.par_movimiento_cuenta_bancaria.Create();

            movimiento.mcb_fecha_hora_tmp = DateTime.Now;
            movimiento.cub_id_idt = cuenta.cub_id_idt;
            movimiento.mcb_movimiento_manual_boo = 1;
            movimiento.tmb_id_idt = _tipoMovCredito.tmb_id_idt;
            // Added both to the account's collection, which the saldo sum reads, and to the grid's
            // list. The row stays visible until the next reload even if its time falls outside the
            // date filter.
            cuenta.par_movimiento_cuenta_bancaria.Add(movimiento);
            parmovimientocuentabancariaBindingSource.Add(movimiento);

            viewMovimientosCuentas.FocusedColumn = clmMovimientoComprobante;
            viewMovimientosCuentas.ShowEditor();
            ((TextEdit)viewMovimientosCuentas.ActiveEditor).Text = string.Empty;
        }

        /// <summary>
        /// The Credit and Debit columns are editable only for manual movements. Once an amount
        /// above zero is recorded on one side, the opposite column is locked. For example, a manual
        /// debit of 50 leaves only Debit editable, while an amount of 0 leaves both open.
        /// </summary>
        private void HabilitaColumnaCreditoDebito(par_movimiento_cuenta_bancaria movimiento)
        {
            if (movimiento == null)
            {
                return;
            }


            this.clmMovimientoCredito.OptionsColumn.AllowEdit = movimiento.mcb_movimiento_manual_boo ==1 ;
            this.clmMovimientoDebito.OptionsColumn.AllowEdit = movimiento.mcb_movimiento_manual_boo == 1;

            if ((movimiento.tmb_id_idt == _tipoMovDebito.tmb_id_idt) && movimiento.mcb_importe_imp > 0)
            {
                this.clmMovimientoCredito.OptionsColumn.AllowEdit = false;
            }
            else if((movimiento.tmb_id_idt == _tipoMovCredito.tmb_id_idt) && movimiento.mcb_importe_imp > 0)
            {
                this.clmMovimientoDebito.OptionsColumn.AllowEdit = false;
            }
        }


        private bool MovimientoDuplicada(par_movimiento_cuenta_bancaria movimiento)
        {
            if (movimiento == null) return false;

            EntityState state = controladorBancos.ConexionDB.Entry(movimiento).State;

            if (state == EntityState.Added || state == EntityState.Modified)
            {
                par_banco banco = parbancoBindingSource.Current as par_banco;
                if (banco == null) return false;

                var cuenta = banco.par_cuenta_bancaria.Where(c => c.cub_id_idt == movimiento.cub_id_idt).FirstOrDefault();
                if (cuenta == null)
                {
                    return false;
                }
            }

            return false;
        }

        /// <summary>
        /// A null movement is invalid. The concept is checked before the comprobante, so when both
        /// are empty, focus ends on the comprobante column.
        /// </summary>
        private bool MovimientoCuentaValida(par_movimiento_cuenta_bancaria movimiento)
        {
            if (movimiento == null)
            {
                return false;
            }

            bool valido = true;
            if (movimiento.mcb_concepto_dsl == null || movimiento.mcb_concepto_dsl.Trim() == string.Empty)
            {
                valido = false;
                ValidacionUtil.ValorRequerido(edtDescripcionMovimiento);
                viewMovimientosCuentas.FocusedColumn = clmMovimientoDescripcion;
                viewMovimientosCuentas.ShowEditor();
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtDescripcionMovimiento);
            }

            if (movimiento.mcb_comprobante_dsc == null || movimiento.mcb_comprobante_dsc.Trim() == string.Empty)
            {
                valido = false;
                ValidacionUtil.ValorRequerido(edtComprobanteMovimiento);
                viewMovimientosCuentas.FocusedColumn = clmMovimientoComprobante;
                viewMovimientosCuentas.ShowEditor();
            }
            else
            {
                ValidacionUtil.ControlRequerido(edtComprobanteMovimiento);
            }


            return valido;

        }

        /// <summary>
        /// Running balance: all credits minus all debits of the selected account with a timestamp
        /// up to this movement's. It covers the whole account, not just the filtered rows. For
        /// example, a credit of 100, then a debit of 30, then a credit of 20 give balances of 100,
        /// 70 and 90. Movements with equal timestamps all count, so they show the same balance.
        /// </summary>
        private decimal CalculaSaldoMovimiento(par_movimiento_cuenta_bancaria movimiento)
        {
            Guid? IdCuenta = cmbBuscaCuenta.EditValue as Guid?;
            // With no account chosen, no current bank, or an account outside the bank, the balance
            // shown is 0.
            if (IdCuenta == null) return 0;

            par_banco banco = parbancoBindingSource.Current as par_banco;
            if (banco == null) return 0;

            var cuenta = banco.par_cuenta_bancaria.Where(c => c.cub_id_idt == IdCuenta.Value).FirstOrDefault();

            if (cuenta == null) return 0;

            var movsCuenta = cuenta.par_movimiento_cuenta_bancaria.OrderBy(m => m.mcb_fecha_hora_tmp).ToList();

            decimal sumaCreditos =
                movsCuenta.Where(m => m.mcb_fecha_hora_tmp <= movimiento.mcb_fecha_hora_tmp
                    && m.tmb_id_idt == _tipoMovCredito.tmb_id_idt).Sum(m => m.mcb_importe_imp);

            decimal sumaDebitos =
                movsCuenta.Where(m => m.mcb_fecha_hora_tmp <= movimiento.mcb_fecha_hora_tmp
                    && m.tmb_id_idt == _tipoMovDebito.tmb_id_idt).Sum(m => m.mcb_importe_imp);

            return sumaCreditos - sumaDebitos;
        }

        /// <summary>
        /// Only manual movements can be removed; automatic ones get an alert instead. There is no
        /// confirmation step, and the row leaves the grid only if the controller reports that it
        /// was removed.
        /// </summary>
        private void EliminarMovimiento(par_movimiento_cuenta_bancaria movimiento)
        {
            if (movimiento == null) return;
            if (movimiento.mcb_movimiento_manual_boo == 0)
            {
                FrmDialogo dialogo2 = new FrmDialogo();
                dialogo2.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjEliminarMovNoManual,
                    FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);

                return;
            }

            if (controladorBancos.EliminarEntradaListaDetalle(movimiento))
            {
                parmovimientocuentabancariaBindingSource.Remove(movimiento);
            }
        }
        #region Eventos
        /// <summary>
        /// The required-field markers are applied again before the blank bank appears.
        /// </summary>
        private void btnAgregarNuevoBanco_Click(object sender, EventArgs e)
        {
            ResaltaControlesRequeridos();
            AgregarBanco();
        }

        private void FrmBancos_Resize(object sender, EventArgs e)
        {
            pnlPrincipal.CentrarPanel();
        }

        /// <summary>
        /// Runs the required-field checks on the first bank once the form is visible; the result is
        /// not used here.
        /// </summary>
        private void FrmBancos_Shown(object sender, EventArgs e)
        {
            FormularioValido();  
        }

        /// <summary>
        /// When cancelar is set, the flag is cleared before the old index is restored. Setting
        /// SelectedIndex raises this handler again, and that reentrant call takes the else branch
        /// and records the index. Without the reset, the two calls would keep reverting each other.
        /// </summary>
        private void lstBancos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cancelar)
            {
                cancelar = false;
                lstBancos.SelectedIndex = index;
                FrmDialogo dialogo = new FrmDialogo();
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                  FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
            }
            else
            {
                index = lstBancos.SelectedIndex;
                edtNombre.Focus();

            }
        }

        /// <summary>
        /// Every keystroke rebuilds the bank list; focus returns to the search box so typing can
        /// continue.
        /// </summary>
        private void srhBuscaBanco_EditValueChanged(object sender, EventArgs e)
        {
            CargarListaBancos(srhBuscaBanco.Text);
            srhBuscaBanco.Focus();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            Guardar();
        }

        private void btnEliminarBanco_Click(object sender, EventArgs e)
        {
            par_banco banco = parbancoBindingSource.Current as par_banco;
            if (banco != null)
            {
                EliminarBanco(banco);
            }
        }

        /// <summary>
        /// Reloads the details for the page being opened, so switching to the movements tab loads
        /// the movements for the account chosen in the filter.
        /// </summary>
        private void tbcTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            par_banco banco = parbancoBindingSource.Current as par_banco;
            if (banco != null)
            {
                CargarDetalles(banco, e.Page);
            }
        }


        /// <summary>
        /// Raised when focus leaves the tab control. e.Cancel is not set, so focus still moves; the
        /// flag blocks later actions instead. The uniqueness check runs only when the required
        /// fields pass.
        /// </summary>
        private void tbcTabControl_Validating(object sender, CancelEventArgs e)
        {
            cancelar =! FormularioValido();
            if (!cancelar)
            {
                cancelar = ValoresUnicosViolados();
            }
        }


        private void btnAgregarCuenta_Click(object sender, EventArgs e)
        {
            par_banco banco = parbancoBindingSource.Current as par_banco;
            if (banco != null)
            {
                AgregarCuentaBancaria(banco);
            }
        }

        /// <summary>
        /// A row that fails validation stays in edit mode. The duplicate check runs only after the
        /// required fields pass, and the generic required-fields alert appears only on that first
        /// failure path; CuentaDuplicada shows its own alert.
        /// </summary>
        private void viewCuentasBancarias_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            par_cuenta_bancaria cuenta = e.Row as par_cuenta_bancaria;
            if (cuenta != null)
            {
                e.Valid = CuentaValida(cuenta);
                if (e.Valid)
                {
                    par_banco banco = parbancoBindingSource.Current as par_banco;
                    e.Valid = !CuentaDuplicada(banco, cuenta);
                }
                else
                {
                     FrmDialogo dialogo = new FrmDialogo();
                     dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                         FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
                }
            }
        }

        private void btnEliminarCuenta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The binding source's current item follows the grid's focused row, which is the row
            // whose delete button was pressed.
            par_cuenta_bancaria cuenta = parcuentabancariaBindingSource.Current as par_cuenta_bancaria;
            EliminarCuenta(cuenta);
        }

        /// <summary>
        /// The alerts are already shown during ValidateRow, so the grid's own error handling is
        /// suppressed.
        /// </summary>
        private void viewCuentasBancarias_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Tabs are editable for a new bank or when the user may modify banks; with no current bank
        /// they are read-only.
        /// </summary>
        private void parbancoBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            par_banco banco = parbancoBindingSource.Current as par_banco;

            if (banco != null)
            {
                CargarDetalles(banco, tbcTabControl.SelectedTabPage);
            }

            if (banco != null)
            {
                bool nuevo =
                        controladorBancos.ConexionDB.Entry(banco).State == EntityState.Added;

                ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly",!(nuevo | _permisoModificar));
            }
            else
            {
                ValidacionUtil.ValidarTabs(tbcTabControl, "ReadOnly", true);
            }


        }

        /// <summary>
        /// Name, number and currency stay editable with the modify permission, or for an unsaved
        /// account whose id is still Guid.Empty.
        /// </summary>
        private void parcuentabancariaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            par_cuenta_bancaria cuenta = parcuentabancariaBindingSource.Current as par_cuenta_bancaria;
            this.clmCuentaNombre.OptionsColumn.AllowEdit =
                this.clmCuentaNumero.OptionsColumn.AllowEdit =
                this.clmCuentaMoneda.OptionsColumn.AllowEdit = _permisoModificar || (cuenta != null && cuenta.cub_id_idt == Guid.Empty);
        }

        /// <summary>
        /// Shared by the two date pickers, the account combo and the comprobante search. It keeps
        /// the start date no later than the end date, and the reverse, then reloads the movements.
        /// </summary>
        private void FiltrosMovimientos_Changed(object sender, EventArgs e)
        {
            dtpBuscaFechaDesde.Properties.MaxValue = dtpBuscaFechaHasta.DateTime;
            dtpBuscaFechaHasta.Properties.MinValue = dtpBuscaFechaDesde.DateTime;
            CargarMovimientosCuenta();
        }

        /// <summary>
        /// Projects one amount plus a type id onto two columns. When reading, a column shows the
        /// amount only if the type matches, and 0 otherwise. When writing, entering a value in
        /// either column sets the amount and switches the type. For example, a credit of 100 edited
        /// to 40 in the Debit column becomes a debit of 40, and Credit then reads 0.
        /// </summary>
        private void viewMovimientosCuentas_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            var movimiento = e.Row as par_movimiento_cuenta_bancaria;
            if (movimiento == null) return;

            if (e.IsGetData)
            {
                e.Value = 0;

                if (e.Column == clmMovimientoCredito)
                {
                    if (movimiento.tmb_id_idt == _tipoMovCredito.tmb_id_idt)
                    {
                        e.Value = movimiento.mcb_importe_imp;
                    }
                }
                else if (e.Column == clmMovimientoDebito)
                {
                    if (movimiento.tmb_id_idt == _tipoMovDebito.tmb_id_idt)
                    {
                        e.Value = movimiento.mcb_importe_imp;
                    }
                }
                else if (e.Column == clmMovimientoSaldo)
                {
                    // Saldo is recomputed from the full account history each time the grid asks
                    // for the cell.
                    e.Value = CalculaSaldoMovimiento(movimiento);
                }
            }
            else if(e.IsSetData)
            {
                if (e.Column == clmMovimientoCredito)
                {
                    movimiento.mcb_importe_imp = Convert.ToDecimal(e.Value);
                    movimiento.tmb_id_idt = _tipoMovCredito.tmb_id_idt;
                }
                else if (e.Column == clmMovimientoDebito)
                {
                    movimiento.mcb_importe_imp = Convert.ToDecimal(e.Value);
                    movimiento.tmb_id_idt = _tipoMovDebito.tmb_id_idt;
                }
            }

            // Re-runs the column locking after every read or write, because a write can change the
            // movement's type and amount.
            HabilitaColumnaCreditoDebito(parmovimientocuentabancariaBindingSource.Current as par_movimiento_cuenta_bancaria);
        }

        /// <summary>
        /// Adds a manual movement to the account chosen in the filter combo.
        /// </summary>
        private void btnAgregaComunicacion_Click(object sender, EventArgs e)
        {
            AgregarMovimientoCuentaManual();
        }

        /// <summary>
        /// HabilitaColumnaCreditoDebito handles null itself, so it runs before the null return.
        /// Date, comprobante and description stay editable only for manual movements.
        /// </summary>
        private void parmovimientocuentabancariaBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var movimiento = parmovimientocuentabancariaBindingSource.Current as par_movimiento_cuenta_bancaria;
            HabilitaColumnaCreditoDebito(movimiento);

            if (movimiento == null) return;


            this.clmMovimientoFecha.OptionsColumn.AllowEdit =
                this.clmMovimientoComprobante.OptionsColumn.AllowEdit =
                this.clmMovimientoDescripcion.OptionsColumn.AllowEdit = movimiento.mcb_movimiento_manual_boo == 1;

        }

        /// <summary>
        /// Required text fields come first, then a nonzero amount, with focus sent to the Debit
        /// column. The last check is MovimientoDuplicada.
        /// </summary>
        private void viewMovimientosCuentas_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
        {
            var movimiento = e.Row as par_movimiento_cuenta_bancaria;
            if (movimiento != null)
            {
                e.Valid = MovimientoCuentaValida(movimiento);
                if (e.Valid)
                {
                    if (movimiento.mcb_importe_imp == 0)
                    {
                        viewMovimientosCuentas.FocusedColumn = clmMovimientoDebito;
                        viewMovimientosCuentas.ShowEditor();
                        FrmDialogo dialogo = new FrmDialogo();
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._banMsjImporteMovCero,
                            FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
                        e.Valid = false;
                        return;
                    }

                    e.Valid = !MovimientoDuplicada(movimiento);
                }
                else
                {
                    FrmDialogo dialogo = new FrmDialogo();
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertCompletarCamposRequeridos,
                        FrmDialogo.ImagenDialogo.Alerta, FrmDialogo.BotonDialogo.Boton1);
                }
            }
        }

        /// <summary>
        /// The alerts are already shown during ValidateRow, so the grid's own error dialog is
        /// suppressed.
        /// </summary>
        private void viewMovimientosCuentas_InvalidRowException(object sender, DevExpress.XtraGrid.Views.Base.InvalidRowExceptionEventArgs e)
        {
            e.ExceptionMode = DevExpress.XtraEditors.Controls.ExceptionMode.NoAction;
        }

        /// <summary>
        /// Works on the binding source's current movement, which follows the focused row.
        /// </summary>
        private void btnEliminarMovimiento_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            par_movimiento_cuenta_bancaria movimiento = parmovimientocuentabancariaBindingSource.Current as par_movimiento_cuenta_bancaria;
            EliminarMovimiento(movimiento);
        }

        /// <summary>
        /// chkActivo writes through on every change (OnPropertyChanged), so this runs as soon as
        /// the active box is toggled. An inactive bank (0) disables the account grid and both add
        /// buttons, and makes the info editors and the movement grid read-only. chkActivo itself
        /// stays editable.
        /// </summary>
        private void parbancoBindingSource_CurrentItemChanged(object sender, EventArgs e)
        {
            par_banco banco =  parbancoBindingSource.Current as par_banco;

            if (banco != null)
            {
                grdCuentasBancarias.Enabled =
                    btnAgregarCuenta.Enabled = btnAgregaComunicacion.Enabled = (banco.ban_estado_boo == 1);
                edtNombre.Properties.ReadOnly =
                    edtContacto.Properties.ReadOnly =
                    edtEmail.Properties.ReadOnly =
                    edtPrefijo.Properties.ReadOnly =
                    edtTelefono.Properties.ReadOnly =
                    dtpFechaInicio.Properties.ReadOnly =
                    viewMovimientosCuentas.OptionsBehavior.ReadOnly =
                    (banco.ban_estado_boo == 0);


                // Deactivating the bank sets every one of its accounts inactive in memory. Turning
                // the bank back on does not change the accounts.
                if (banco.ban_estado_boo == 0)
                {
                    banco.par_cuenta_bancaria.ToList().ForEach(
                        c =>
                        {
                            c.cub_estado_boo = 0;
                        }
                        );

                    // The account rows were changed directly rather than through the grid, so the
                    // grid is refreshed to show the new state.
                    this.grdCuentasBancarias.RefreshDataSource();


                }

               
            }
        }


       #endregion

       
    }
}
