/*
 * Main window of the point-of-sale app: the constructors require a login, bind the terminal to a
 * cash register and set the background and title, and then the Shown event builds the ribbon menu
 * from the user's profile and runs the electronic-invoicing setup check. Ribbon action items route
 * to OnMenuActionClick, which opens modules as tabs through GestorFormularioTab. Four timers keep
 * running state: a database connection pulse, a daily licence check, an optional idle-session lock
 * that asks for credentials again, and a notifications pass that rebuilds the shared notifications
 * ribbon page. The logged-in user is kept in a static property and in GestorUsuarios, and the rest
 * of the form reads it from there.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Controladores;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Licencia;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Seguridad.Modelos;
using PuntoVentas.UI.Util;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Media;
using System.Runtime.InteropServices;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using prop = PuntoVentas.Properties;

namespace PuntoVentas.UI
{
    public partial class FrmVistaPrincipal : DevExpress.XtraEditors.XtraForm
    {
        #region Campos

        /// <summary>
        /// Win32 call that returns the active window attached to the calling thread's message
        /// queue, or zero when none of this thread's windows is active; the idle check uses that
        /// zero to tell whether the app has focus.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetActiveWindow();
        /// <summary>
        /// Owns the tab pages opened from the menu; it is replaced by a new instance on every user
        /// change.
        /// </summary>
        private GestorFormularioTab _gestorTabs;
        /// <summary>
        /// Zero handle that GetActiveWindow results are compared against.
        /// </summary>
        private IntPtr cCero = IntPtr.Zero;
        private IntPtr VentanaPadre; //ventana del proceso anterior 
        private IntPtr VentanaActual; //ventana del proceso actual 
        /// <summary>
        /// When true, the next inactivity tick takes a fresh input snapshot whether or not the app
        /// has focus; it is set again after a successful re-login.
        /// </summary>
        private bool PrimeraVez = true;
        /// <summary>
        /// Tick count taken at the last snapshot; together with InfTime it gives the base that
        /// elapsed idle time is measured from.
        /// </summary>
        private Int64 InfTickCount;
        private Int64 InfTime; //tiempo de la última entrada 
        /// <summary>
        /// Allowed idle time in minutes, read at load only when secure passwords are enabled; the
        /// tick multiplies it by 60 to compare with seconds.
        /// </summary>
        private long TiempoInactividad;
        /// <summary>
        /// Static, so every instance of the form and any code reading
        /// FrmVistaPrincipal.UsuarioLogeado see the same user; LogearUsuario also copies it into
        /// GestorUsuarios.
        /// </summary>
        public static Seguridad.Modelos.Usuario UsuarioLogeado { get; set; }
        /// <summary>
        /// Set only by the constructor that takes a licence and replaced by each daily licence
        /// check; IniciarConfiguracionFE reads EsDemo from it.
        /// </summary>
        private PuntoVentas.Licencia.Licencia licCliente;
        /// <summary>
        /// Becomes true once the ribbon menu is built; until then a ribbon page change does not
        /// auto-click the first item.
        /// </summary>
        private bool ArmoMenu = false;

        /// <summary>
        /// Notification counts are static and survive across ticks: the previous count decides
        /// whether the badge and sound fire again.
        /// </summary>
        private static int ContadorNotificaciones = 0;
        private static int UltimoValorContador = 0;

        /// <summary>
        /// Cleared by ConsultaEstado so a follow-up refresh rebuilds notifications without popups
        /// or sound; each tick sets it back to true at its end.
        /// </summary>
        private static bool MostrarAlertas = true;
        /// <summary>
        /// Configuration snapshot taken after login and read by the invoicing setup and the
        /// notifications tick.
        /// </summary>
        private PuntoVentas.Configuracion.Core.Configuracion _config;
        /// <summary>
        /// Module ids matched in rbnPrincipal_SelectedPageChanged to show or hide ribbon groups by
        /// configuration.
        /// </summary>
        private Guid IdFuncionTarjetas = new Guid("401c9ea2-1a63-4351-b322-ce2ead168477");
        private Guid IdFuncionReccepcionFE = new Guid("73fc6d80-6bb9-4322-8715-44263f68363f");
        private Guid idFuncionConsultaFE = new Guid("7022f05f-641a-4dcd-b855-4375407d2ae3");
        private Guid idReporteDocumentoRecibidos = new Guid("F90DC62B-89DE-4915-B30A-5E0D9F5F944D");
        private Guid idReportesCompras = new Guid("691113AF-E258-4E94-A9E3-0BE07F55D83F");
        #endregion 
        #region Constructor
        /// <summary>
        /// Order matters: controls must exist before texts are assigned, and login has to succeed
        /// before the configuration, terminal and background are read from the database.
        /// </summary>
        public FrmVistaPrincipal()
        {
            InitializeComponent();
            // Replaces designer captions with the localized strings.
            AsignarTextosAControles();
            // Created before the login because a user-change login clears the tabs through it.
            _gestorTabs = new GestorFormularioTab(tcTareas);
            // At system start a cancelled login ends the process, so nothing after this line runs
            // without a user.
            LogearUsuario(FrmLogin.TipoDeLogueo.InicioSistema); //Lee usuario al que le pertenecerá la sesión         
            _config = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false);
            AsignarTerminal();
            AsignaImagen();
            barPieEstado.OptionsBar.DisableCustomization = true;
            barPieEstado.Manager.AllowCustomization = false;
            barPieEstado.Manager.AllowQuickCustomization = false;
            OcultarCampos();
        }
        /// <summary>
        /// Runs the parameterless constructor first, so login and terminal setup finish before the
        /// title is chosen from the licence.
        /// </summary>
        public FrmVistaPrincipal(PuntoVentas.Licencia.Licencia licCliente) : this()
        {
            this.licCliente = licCliente;
            // Picks the edition label from the licensed version; any version not listed explicitly
            // falls through to the Enterprise label.
            string tipoVersion = VersionPV7.VersionLic == Versiones.Business ? StringFormsUtil._genTitVerionBusiness :
                                 VersionPV7.VersionLic == Versiones.Professional ? StringFormsUtil._genTitVersionProfessional :
                                 VersionPV7.VersionLic == Versiones.Valtalia ? StringFormsUtil._genTitVersionValtalia :
                                 VersionPV7.VersionLic == Versiones.Lite ? StringFormsUtil._genTitVersionLite
                                 : StringFormsUtil._genTitVersionEnterprise;
            // A demo licence gets only the demo title and skips the customer details.
            if (licCliente.EsDemo)
            {                
                Text = StringFormsUtil._genTitMsjCYLERIX + StringFormsUtil._genTitVersionDemo;                
                return;
            }
            // Perpetual licences show customer number and maximum users; the last case adds the
            // remaining days for expiring licences.
            if (licCliente.LicenciaPerpetua)
            {                
                Text = StringFormsUtil._genTitMsjCYLERIX + StringFormsUtil._genTitVersionV + tipoVersion + String.Format(StringFormsUtil._gentitversionPerpetua, licCliente.NumeroCliente, licCliente.MaxUsuarios);
                return;
            }            
           Text = StringFormsUtil._genTitMsjCYLERIX + StringFormsUtil._genTitVersionV + tipoVersion + String.Format(StringFormsUtil._genTitVersionCaducable, licCliente.NumeroCliente, licCliente.MaxUsuarios, licCliente.DiasDisponibles);
        }
        #endregion
        #region Metodos
        /// <summary>
        /// Makes sure this machine has a cash register: it looks up a row keyed by the machine name
        /// and, if none exists, either lets the user pick a register or assigns register 1 without
        /// asking.
        /// </summary>
        private void AsignarTerminal()
        {
            bool _cajasSeparadas = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).CajaDiaria.CajasSeparadas;
            var do_caja = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion())
                            .con_caja_diaria_numero_caja.Where(x => x.cnc_nombre_terminal_nbr.Equals(Environment.MachineName)).FirstOrDefault();
            if (do_caja == null)
            {
                var _frm_num_caja = new FrmNumeroCaja();
                // With separate registers per terminal the user chooses the number in a dialog;
                // otherwise every terminal shares register 1.
                if (_cajasSeparadas)
                {
                    _frm_num_caja.ShowDialog();
                }
                else
                {
                    _frm_num_caja.AsignarCaja(1, false);
                }
            }
        }

        /// <summary>
        /// Applies the background image settings from the first customization row; if there is no
        /// such row the current background is left as it is.
        /// </summary>
        private void AsignaImagen()
        {

            var personalizar = new ControladorGenerico<con_personalizar>().GetFuenteDatos().FirstOrDefault();
            // The flags are stored as numbers where 1 means on; a custom image with layout Stretch
            // or Center is used only when the background option is 1.
            if (personalizar != null)
                if (personalizar.psl_utiliza_imagen_fondo_boo == 1)
                {
                    if (personalizar.psl_imagen_estirada_boo == 1)
                    {
                        BackgroundImageLayout = ImageLayout.Stretch;
                    }
                    else
                    {
                        BackgroundImageLayout = ImageLayout.Center;
                    }
                    // With the option on but no stored image bytes, the bundled default background
                    // is used.
                    if (personalizar.psl_imagen_img != null)
                        BackgroundImage = ImageByteConverter.ByteArrayToImage(personalizar.psl_imagen_img);
                    else
                        BackgroundImage = prop.Resources.Fondo_PV;
                }
                else
                    BackgroundImage = prop.Resources.Fondo_PV;

        }

        /// <summary>
        /// Shows the login dialog for the given login kind; on OK the user is published to both
        /// static holders before anything reads it.
        /// </summary>
        private void LogearUsuario(int tipoLogueo)
        {
            FrmLogin frm_login = new FrmLogin();
            frm_login._tipoLogueo = tipoLogueo;
            if (frm_login.ShowDialog() == DialogResult.OK)
            {
                UsuarioLogeado = frm_login.InformacionUsuarioLogeado;
                GestorUsuarios.UsuarioLogeado = UsuarioLogeado;
                frm_login.Dispose();
                // Only a user change refreshes the UI here; at start-up the Shown handler does the
                // same work once the form is visible.
                if (tipoLogueo == FrmLogin.TipoDeLogueo.CambioUsuario)
                {
                    _gestorTabs.LimpiarTabs();
                    MostrarInformacionUsuarioLogeado();
                    ArmarMenuPrincipal();
                }
            }
            else if (tipoLogueo == FrmLogin.TipoDeLogueo.InicioSistema)
            {
                // Cancelling the very first login terminates the process immediately instead of
                // opening an empty main window; a cancelled user change keeps the previous user.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// A new tab manager and localized texts are set before the login dialog, whatever the
        /// dialog's result.
        /// </summary>
        private void CambiarUsuario()
        {
            AsignarTextosAControles();
            _gestorTabs = new GestorFormularioTab(tcTareas);
            LogearUsuario(FrmLogin.TipoDeLogueo.CambioUsuario);
        }
        private void btnCambiarUsr_ItemClick(object sender, ItemClickEventArgs e)
        {
            CambiarUsuario();
        }
        /// <summary>
        /// Builds the ribbon from the profile tied to the user's current store; users with no
        /// profiles get no menu and ArmoMenu stays false.
        /// </summary>
        private void ArmarMenuPrincipal()
        {
            if (UsuarioLogeado.Perfiles.Count() > 0)
            {
                CreadorMenuPrincipal creadorMenu = new CreadorMenuPrincipal();
                creadorMenu.OnBarButtonActionItemClick += new BarButtonActionItemClick(OnMenuActionClick);
                // FirstOrDefault may yield null when no profile matches the store; the value is
                // passed on to CrearMenu as it is.
                Perfil p = UsuarioLogeado.Perfiles.Where(x => x.Tienda.Id == UsuarioLogeado.tienda.Id).FirstOrDefault();                
                creadorMenu.CrearMenu(rbnPrincipal, p);
                // Special users cannot change their password from the ribbon.
                btnCambiarPass.Enabled = !UsuarioLogeado.UsuarioEspecial;
                // The RSE group, hidden in the designer, appears only when the card-validation
                // setting is on.
                rpgRSE.Visible = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Garmevia.ValidaTarjetasGarmevia;               
                ArmoMenu = true;
            }
        }
        /// <summary>
        /// Handler for every menu action item; modules whose accessible version is above the
        /// licensed version get an information dialog with phone and web page instead of a tab.
        /// </summary>
        private void OnMenuActionClick(BarButtonActionItem item)
        {
            Modulo m = item.Modulo;
             
            // Compares enum values, so the comparison follows their declared order.
            if (m.VersionAccesible > VersionPV7.VersionLic)
            {
                string mensaje = StringFormsUtil._fpaMsjFunciCreditoNoHabil + "\n\rTeléfono: " + StringFormsUtil._genTelefonoTorleto + "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" + StringFormsUtil._genPaginaTorleto + "</href>";
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.imgInfomracion, FrmDialogo.BotonDialogo.btnOk);
                return;
            }
            _gestorTabs.AgregarTabFormulario(item.Modulo, UsuarioLogeado);
            // The tab control starts hidden and is shown only while at least one tab page exists;
            // its VisibleChanged reapplies the background.
            tcTareas.Visible = tcTareas.TabPages.Count > 0;
        }
        /// <summary>
        /// Fills the status bar with user, profile and store, plus the fixed phone, web page and
        /// footer texts.
        /// </summary>
        private void MostrarInformacionUsuarioLogeado()
        {
            bsitUsuario.Caption = StringFormsUtil._segBsitPrincpUsr + UsuarioLogeado.NombreUsuario;
            Perfil perfil_select = UsuarioLogeado.Perfiles.Where(x => x.Tienda.Id == UsuarioLogeado.tienda.Id).FirstOrDefault();
            // With no profiles, or none for the current store, the "no profile" text is used, so perfil_select is not read.
            bsitPerfil.Caption = UsuarioLogeado.Perfiles.Count <= 0 || perfil_select == null ? StringFormsUtil._segBsitSinPerfilPrinc : StringFormsUtil._segBsitPerfilPrinc + perfil_select.Nombre;
            bsitTienda.Caption = StringFormsUtil._segBsitTiendaPrinc + UsuarioLogeado.tienda.Nombre;
            bsitTelefono.Caption = StringFormsUtil._genTelefonoTorleto;
            bsitPagina.Caption = StringFormsUtil._genPaginaTorleto;
            bsitTelefono.Hint = StringFormsUtil._genTooltipTelefonoTorleto;
            bsitPagina.Hint = StringFormsUtil._genTooltipPaginaTorleto;
            bsittorleto.Caption = StringFormsUtil._genTorleto;
        }
        private void CambiarContrasena()
        {
            FrmCambioPassword frmCambioPasswd = new FrmCambioPassword(GestorUsuarios.UsuarioLogeado.Id);
            frmCambioPasswd.ShowDialog();
        }
        /// <summary>
        /// Runs after the form is first displayed: status bar, menu and the tax rename check come
        /// first, then the electronic-invoicing setup is awaited, which may disable or dispose the
        /// form.
        /// </summary>
        private async void FrmVistaPrincipal_Shown(object sender, EventArgs e)
        {
            MostrarInformacionUsuarioLogeado();
            ArmarMenuPrincipal();
            CambioIVA();
            // Handle of the window active when the form is first shown.
            VentanaPadre = GetActiveWindow(); 
            await IniciarConfiguracionFE();            
        }
        private void bbiCambiarContrasena_ItemClick(object sender, ItemClickEventArgs e)
        {
            CambiarContrasena();
        }
        /// <summary>
        /// Asks a Yes/No question; any answer other than Yes returns false.
        /// </summary>
        private bool ConfirmarCerrarSistema()
        {
            DialogResult res = new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._segMsjPregSalirPV, FrmDialogo.ImagenDialogo.imgPregunta, FrmDialogo.BotonDialogo.btYesNo);
            if (res == DialogResult.Yes)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Exit button: the form is disposed directly after its own confirmation.
        /// </summary>
        private void barButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (ConfirmarCerrarSistema())
            {
                Dispose();
            }
        }
        /// <summary>
        /// Confirms closing from the window's close box; returning with e.Cancel true keeps the app
        /// open.
        /// </summary>
        private void FrmVistaPrincipal_FormClosing(object sender, FormClosingEventArgs e)
        {
            Tienda t = new Tienda();
                        
            GestorUsuarios gu = new GestorUsuarios();
            // Looks for an open login form by name; the last match wins, and without any match the
            // new FrmLogin created above is what gets checked.
            FormCollection fc = Application.OpenForms;
            FrmLogin frm = new FrmLogin();
            foreach (Form form in fc)
            {
                if (form.Name.Equals("FrmLogin"))
                {
                    frm = form as FrmLogin;
                }
            }

            if (frm.InformacionUsuarioLogeado != null)
            {
                List<seg_tienda> tiendas = gu.ObtenerTiendasDisponibles(frm.InformacionUsuarioLogeado.Id);
              
                    // True for any store count of one or more, so a logged-in user is asked to
                    // confirm unless no stores are returned.
                    if (tiendas.Count == 1 || tiendas.Count > 1)//Solo entra cuando quiere cerrar desde la vista principal
                    {
                        e.Cancel = !ConfirmarCerrarSistema();
                    }                
            }
            else //le doy X a la ventana de login
            {
                // A close with no logged-in user information is confirmed as well.
                e.Cancel = !ConfirmarCerrarSistema();
            }
        }
        private void AsignarTextosAControles()
        {
            //Menus del formulario principal
            barSubItem1.Caption = StringFormsUtil._segRibPageArchivoPrinc;
            bbiCambiarContrasena.Caption = StringFormsUtil._segBbiCambiarPassRibPrinc;
            bbiSalir.Caption = StringFormsUtil._segBbiSalirRibPrinc;
            btnCambiarPass.Caption = StringFormsUtil._segBbiCambiarPassRibPrinc;
            btnSalirSistema.Caption = StringFormsUtil._segBbiSalirRibPrinc;
            btnCambiarUsr.Caption = StringFormsUtil._segBbiCambiarUserRibPrinc;
            ribbonPage1.Text = StringFormsUtil._segRibPageArchivoPrinc;
            prgpnlCargando.Caption = StringFormsUtil._conFETextPorFavorEspere;
            prgpnlCargando.Description = StringFormsUtil._conFETextCargandoConfiguracionFE;
        }
        /// <summary>
        /// Starts the licence, connection-pulse and notification timers on load; the notification
        /// timer's first tick comes after its 30-second designer interval.
        /// </summary>
        private void FrmVistaPrincipal_Load(object sender, EventArgs e)
        {
            GestorUsuarios _gestor = new GestorUsuarios();
            IniciaTimerLicencia();
            IniciaTimerPulsoConexion();
            tmrNotificaciones.Start();
            // The inactivity lock runs only when secure passwords are enabled, with the timeout in
            // minutes taken from the user manager.
            if (_gestor.UtilizaPasswordSeguro())
            {
                TiempoInactividad = _gestor.ObtieneTiempoInactividadSesion();
                IniciaTimerValidacionInactividad();
            }
        }
        /// <summary>
        /// Verifies electronic invoice sequence numbers at start-up; relies on licCliente having
        /// been set by the constructor that takes a licence.
        /// </summary>
        private async Task IniciarConfiguracionFE()
        {
            // Runs only for non-demo licences, in the main country, with electronic invoicing
            // enabled.
            if (!licCliente.EsDemo && PaisSistema.Pais == PaisEjecutando.PaisPrincipal && _config.FacturaElectronica.UtilizaFacturaElectronica)
            {
                // Reads the first system row; the blank-number check below only applies when a
                // customer number is on record.
                var _do_sistema = new ControladorGenerico<SISTEMA>().GetFuenteDatos().FirstOrDefault();
                if (!String.IsNullOrWhiteSpace(_do_sistema.NUMERO_CLIENTE)) // Solo si tiene contrato MV
                {
                    var _controlFacturacion = new CtrlFacturacionElectronica();
                    // Nothing happens when the sequence numbers are already valid.
                    if (!_controlFacturacion.EsValidoConsecutivosComprobanteElectronico())
                    {
                        // If the in-process flag is already set, the user is told to wait and the
                        // main window is disposed instead of starting a second adjustment.
                        if (_controlFacturacion.EnProcesoConfiguracionFE())
                        {
                            new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjAlertEsperarProcedimiento, FrmDialogo.ImagenDialogo.imgInfomracion, FrmDialogo.BotonDialogo.btnOk);
                            // Without internet access neither branch runs and the form opens
                            // normally with the numbers still unverified.
                            Dispose();
                        }
                        else if (ConecxionInternet.AccesoInternet())
                        {
                            // The progress panel is shown and the whole form disabled until the
                            // finally block below restores it.
                            prgpnlCargando.Visible = true;
                            Enabled = false;
                            // Marks the adjustment as in progress; every path below clears the
                            // flag again, including the exception path.
                            _controlFacturacion.ActualizarProcesoConsecutivo(true);
                            try
                            {
                                // Only a successful adjustment continues to fill in missing keys
                                // on vouchers and invoices, update the service URL and mark the
                                // numbers verified.
                                if (await _controlFacturacion.AjustarConsecutivos())
                                {
                                    await _controlFacturacion.ActualizarComprobantesSinClave();
                                    await _controlFacturacion.ActualizarFacturasSinClave();
                                    _controlFacturacion.ActualizarUrlFE();
                                    _controlFacturacion.ActualizarProcesoConsecutivo(false);
                                    _controlFacturacion.ActualizarConsecutivoVerficado(true);

                                }
                                else
                                {
                                    _controlFacturacion.ActualizarProcesoConsecutivo(false);
                                }
                            }
                            catch
                            {
                                // The flag is cleared before rethrowing so a later start is not
                                // blocked by the wait message.
                                _controlFacturacion.ActualizarProcesoConsecutivo(false);
                                throw;
                            }
                            finally
                            {
                                prgpnlCargando.Visible = false;
                                Enabled = true;
                            }
                        }
                        _controlFacturacion = null;
                    }
                }
            }
        }
        #endregion
        #region Timer Validar Licencia
        /// <summary>
        /// Every 5 minutes (300,000 ms) the pulse tick opens a database connection; the handler is
        /// attached here, so calling this twice would attach it twice.
        /// </summary>
        private void IniciaTimerPulsoConexion()
        {
            tmrPulsoConexion.Interval = (int)TimeSpan.FromMinutes(5).TotalMilliseconds;
            tmrPulsoConexion.Tick += new System.EventHandler(tmrPulsoConexion_Tick);
            tmrPulsoConexion.Start();
        }
        /// <summary>
        /// Opens and closes a connection to keep it reachable; any failure is ignored and the next
        /// tick tries again.
        /// </summary>
        private async void tmrPulsoConexion_Tick(object sender, EventArgs e)
        {
            try
            {
                CYLERIXEntities _db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion());
                await _db.Database.Connection.OpenAsync();
                _db.Database.Connection.Close();
            }
            catch { }
           
        }
        /// <summary>
        /// One day is 86,400,000 ms, which fits in the int Interval; the tick handler is attached
        /// here, not in the designer.
        /// </summary>
        private void IniciaTimerLicencia()
        {
            tmrValidarLicencia24Hrs.Interval = (int)TimeSpan.FromDays(1).TotalMilliseconds;
            tmrValidarLicencia24Hrs.Tick += new System.EventHandler(tmrValidarLicencia24Hrs_Tick);
            tmrValidarLicencia24Hrs.Start();
        }
        /// <summary>
        /// Reruns the licence flow and stores the returned licence as the current one.
        /// </summary>
        private void tmrValidarLicencia24Hrs_Tick(object sender, EventArgs e)
        {
            ControlFlujoLicencia control_licencia = new ControlFlujoLicencia();
            licCliente = control_licencia.IniciarFlujo();
        }
        #endregion       
        #region Inactividad Sesión
        /// <summary>
        /// Ticks every second; the tick handler comes from the designer, so this can be called
        /// again after a re-login without adding handlers.
        /// </summary>
        private void IniciaTimerValidacionInactividad()
        {
            tmrInactividadSesion.Interval = 1000;
            tmrInactividadSesion.Start();
        }
        /// <summary>
        /// Measures idle seconds from the last input snapshot and locks the session when the
        /// allowed minutes run out.
        /// </summary>
        private void tmrInactividadSesion_Tick(object sender, EventArgs e)
        {
            VentanaActual = GetActiveWindow(); // Obtengo la ventana principal actual
            // The first tick always takes a snapshot; later ticks refresh it only while one of
            // this thread's windows is active, so time spent in another application keeps counting
            // as idle.
            if (PrimeraVez) //Primera vez obtengo la ventana principal de la ejecución actual
            {
                InfTickCount = Win32.GetTickCount();
                InfTime = 0; //la última pulsación de tecla es 0
                InfTime = Win32.GetIdleTime();  //Obtengo la última foto
                PrimeraVez = false;
            }
            else if (VentanaActual != cCero)
            {
                //Ventana aplicacion no es 0
                InfTickCount = Win32.GetTickCount();
                InfTime = 0;
                InfTime = Win32.GetIdleTime();
            }

            //Obtengo los segundos que lleva inactivo el usuario 
            var iIdleTime = Convert.ToInt32((Environment.TickCount - (InfTickCount - InfTime)) / 1000);


            // Seconds are compared with minutes times 60; e.g. InfTickCount 100,000, InfTime
            // 40,000 and Environment.TickCount 105,000 give (105,000 − 60,000) / 1000 = 45
            // seconds, below the 300 allowed for a 5-minute timeout.
            if (iIdleTime > (TiempoInactividad * 60))
            {
                // Stopped before the modal dialog so the lock is not raised again while it is
                // open.
                tmrInactividadSesion.Stop();
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._priMsjAlertTiempoSesionAgotado, FrmDialogo.ImagenDialogo.imgInfomracion, FrmDialogo.BotonDialogo.btnOk);
                ReingresarCredenciales();
            }
        }
        /// <summary>
        /// Asks the locked-out user to log in again until the same user name succeeds or the user
        /// confirms closing the system.
        /// </summary>
        private void ReingresarCredenciales()
        {
            FrmLogin frmReingreso = new FrmLogin(GestorUsuarios.UsuarioLogeado, 2, 1);
            frmReingreso._tipoLogueo = FrmLogin.TipoDeLogueo.ReingresoCredenciales; //Reingreso por Credenciales
            var result = frmReingreso.ShowDialog();
            // Only the same user name unlocks; PrimeraVez forces a fresh snapshot so the idle time
            // starts from zero.
            if (result == DialogResult.OK && frmReingreso.InformacionUsuarioLogeado != null && GestorUsuarios.UsuarioLogeado.NombreUsuario.Equals(frmReingreso.InformacionUsuarioLogeado.NombreUsuario))
            {
                frmReingreso.Dispose();
                PrimeraVez = true;
                IniciaTimerValidacionInactividad();
            }
            else if (result == DialogResult.Cancel)
            {
                //Metodo de confirmar cerrar
                if (ConfirmarCerrarSistema())
                {
                    // Confirmed exit disposes the main window; declining shows the credentials
                    // dialog again.
                    Dispose();
                }
                else
                {
                    ReingresarCredenciales();
                }
            }
            else
            {
                // Any other result, such as a different user name, shows a message and asks again.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._priMsjAlertCredencialesDiferentes, FrmDialogo.ImagenDialogo.imgInfomracion, FrmDialogo.BotonDialogo.btnOk);
                ReingresarCredenciales();
            }
        }
        #endregion

        /// <summary>
        /// Background settings are reapplied whenever the tab area is shown or hidden.
        /// </summary>
        private void tcTareas_VisibleChanged(object sender, EventArgs e)
        {
            AsignaImagen();
        }

        /// <summary>
        /// The item's caption is the web page text set in MostrarInformacionUsuarioLogeado, which
        /// the shell opens with its default handler.
        /// </summary>
        private void bsitPagina_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(new ProcessStartInfo(e.Item.Caption.ToString()));
        }

        /// <summary>
        /// Opens a fixed web address with the default handler.
        /// </summary>
        private void btnRSE_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(new ProcessStartInfo("https://www.rse-portal.example/contenido/"));            
        }

        /// <summary>
        /// On each ribbon page change, hides groups whose modules depend on card validation or
        /// electronic invoicing, then opens the first item of the page once the menu is built.
        /// </summary>
        private void rbnPrincipal_SelectedPageChanged(object sender, EventArgs e)
        {
            foreach (RibbonPageGroup pg in rbnPrincipal.SelectedPage.Groups)
            {
                foreach (BarButtonItemLink item in pg.ItemLinks)
                {
                    if (item.Item is BarButtonActionItem)
                    {
                        var bt = item.Item as BarButtonActionItem;
                                                
                        // A group holding the card module follows the card-validation setting; one
                        // holding the invoice reception or query module follows the invoicing
                        // setting.
                        if (bt.Modulo.Id == IdFuncionTarjetas)
                        {   
                            pg.Visible = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).Garmevia.ValidaTarjetasGarmevia;
                        }
                        else if (bt.Modulo.Id == IdFuncionReccepcionFE || bt.Modulo.Id == idFuncionConsultaFE)
                        {
                            pg.Visible = PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica;
                        }
                        // Items with a drop-down are scanned through their manager's item list,
                        // where only the received-documents report has its visibility changed.
                        if (bt.DropDownControl != null)
                        {
                            for (int i1 = 0; i1 < bt.DropDownControl.Manager.Items.Count; i1++)
                            {
                                var bar = bt.DropDownControl.Manager.Items[i1] as BarButtonActionItem;
                                // The received-documents report is shown only when electronic
                                // invoicing is enabled.
                                if (bar.Modulo.Id == idReporteDocumentoRecibidos)
                                {
                                    if (PuntoVentas.Configuracion.Core.Configuracion.Instancia(false).FacturaElectronica.UtilizaFacturaElectronica)
                                    {
                                        bar.Visibility = BarItemVisibility.Always;
                                    }
                                    else
                                    {
                                        bar.Visibility = BarItemVisibility.Never;
                                    }
                                }
                            }
                        }
                        
                    }
                }
               
            }
            // Any exception here, such as a page without groups or items, is ignored and no item
            // is opened.
            try
            {
                if (ArmoMenu)
                {
                    // The notifications page is excluded, so selecting it only shows the
                    // notification buttons.
                    if (rbnPrincipal.SelectedPage != CreadorMenuPrincipal.PaginaNotificaciones)
                    {
                        (rbnPrincipal.SelectedPage.Groups[0].ItemLinks[0].Item as BarButtonActionItem).PerformClick();
                    }
                }
            }
            catch
            {
             }
        }
        #region Otros métodos
        /// <summary>
        /// Tells the form inside a newly selected tab that it became active; other page types are
        /// ignored.
        /// </summary>
        private void tcTareas_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            TabFormulario _tabFormulario = e.Page as TabFormulario;
            if (_tabFormulario != null)
            {
                _tabFormulario.Formulario.TabSeleccionado();
            }
        }
        /// <summary>
        /// The Cloud edition hides the phone and web page items of the status bar.
        /// </summary>
        private void OcultarCampos()
        {
            if (VersionPV7.VersionLic == Versiones.Cloud)
            {
                bsitTelefono.Visibility = BarItemVisibility.Never;
                bsitPagina.Visibility = BarItemVisibility.Never;
            }
        }
        #endregion

        #region Notificaciones

        /// <summary>
        /// Rebuilds the notifications page from scratch: an available update, a stopped invoicing
        /// service and a stopped centralization service each add a group and raise the count.
        /// </summary>
        private async void tmrNotificaciones_Tick(object sender, EventArgs e)
        {
            
                // The previous count is kept to decide below whether the badge and sound need to
                // fire again.
                UltimoValorContador = ContadorNotificaciones;
                ContadorNotificaciones = 0;
                // Old groups are cleared first, so a notification disappears once its condition no
                // longer holds.
                CreadorMenuPrincipal.PaginaNotificaciones.Groups.Clear();
                var actualizacion = await new ConsultaUltimaVersionSistema().validarVersiones();
                if (actualizacion)
                {
                    var creador = new CreadorMenuPrincipal();
                    creador.OnBarButtonActionItemClick += OnMenuActionClickActualizacion;
                    CreaNotificacion(StringFormsUtil._gentNtDEscargarActualizacion, prop.Resources.download, creador, StringFormsUtil._genNtExisteNuevaActualizacion);
                    ContadorNotificaciones++;
                }
                if (_config.FacturaElectronica.UtilizaFacturaElectronica)
                {
                    var estadoServicio = await new ConsultaServiciosActivos().EstadoServicio("PVFEServicio");
                    // The status is compared as text with "Running", the name of the running
                    // service state; any other state adds a notification.
                    if (estadoServicio != "Running")
                    {
                        var creador = new CreadorMenuPrincipal();
                        creador.OnBarButtonActionItemClick += OnMenuActionClickFacturacionElectronica;
                        CreaNotificacion(StringFormsUtil._genNtIniciarServicioFE, prop.Resources.runFile, creador, StringFormsUtil._genNtIniciarServicioFE);
                        ContadorNotificaciones++;
                    }
                }
                if (_config.Centralizacion.Centraliza)
                {
                    var estadoServicio = await new ConsultaServiciosActivos().EstadoServicio("PVCentralizacion");
                    if (estadoServicio != "Running")
                    {
                        var creador = new CreadorMenuPrincipal();
                        creador.OnBarButtonActionItemClick += OnMenuActionClickCentralizacion;
                        CreaNotificacion(StringFormsUtil._genNtIniciarServicioCentralizacion, prop.Resources.runFile, creador, StringFormsUtil._genNtIniciarServicioCentralizacion);
                        ContadorNotificaciones++;
                    }
                }

                if (ContadorNotificaciones > 0)
                {
                    // With a previous count of 0 and now 2, the header shows "(2)" with the red
                    // bell and the sound plays; with 2 again it is left unchanged, and with 0
                    // nothing about the header changes.
                    if (UltimoValorContador != ContadorNotificaciones || UltimoValorContador == 0)
                    {
                        CreadorMenuPrincipal.PaginaNotificaciones.Text = "(" + ContadorNotificaciones.ToString() + ")" + StringFormsUtil._genNtNotificaciones;
                        CreadorMenuPrincipal.PaginaNotificaciones.Image = prop.Resources.bellred;
                        if (MostrarAlertas)
                        {
                            SoundPlayer player = new SoundPlayer(prop.Resources.beepSound);
                            player.Play();
                        }
                    }
                }
                // Restores popups and sound for the next regular tick after a quiet refresh.
                MostrarAlertas = true;
                // After the first run the timer ticks once an hour (1000 × 60 × 60 = 3,600,000
                // ms).
                tmrNotificaciones.Interval = 1000 * 60 * 60;
            
        }

        /// <summary>
        /// Runs the notifications pass without popups or sound, refreshing the page after a
        /// notification action.
        /// </summary>
        private void ConsultaEstado()
        {
            MostrarAlertas = false;
            // The tick runs synchronously up to its first await; MostrarAlertas stays false until
            // that pass finishes.
            tmrNotificaciones_Tick(null, null);
        }

        /// <summary>
        /// Notification action that starts the update process, waits 15 seconds and then refreshes
        /// quietly; any exception is ignored.
        /// </summary>
        private async void OnMenuActionClickActualizacion(BarButtonActionItem item)
        {
            try
            {
                ConsultaUltimaVersionSistema actualizacion = new ConsultaUltimaVersionSistema();
                // On a machine other than the server the user is told where to download the
                // update, and the process is started anyway.
                if (GestorCadenaConexion.GetLocalIPAddress(Environment.MachineName) != GestorCadenaConexion.NombreMaquinaServidor)
                {
                    FrmDialogo mensaje = new FrmDialogo();
                    mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genNtDescargarActualizacionEnServidor, FrmDialogo.ImagenDialogo.imgInfomracion, FrmDialogo.BotonDialogo.btnOk);
                }

                actualizacion.LevantarPrActualiza();
                // Esperar 15s y actualizar el panel de alertas 
                await Task.Run(() =>
                {
                    System.Threading.Thread.Sleep(1000 * 15);
                    return;
                });
                // The wait runs on a worker thread so the UI stays responsive before the quiet
                // refresh.
                ConsultaEstado();
            }
            catch
            {                
            }
        }

        /// <summary>
        /// Notification action for the centralization service: sends a custom command to the
        /// guardian service on a worker thread and reports the result.
        /// </summary>
        private async void OnMenuActionClickCentralizacion(BarButtonActionItem item)
        {
            FrmProcesando frm = new FrmProcesando(StringFormsUtil._genNtProcesando, StringFormsUtil._genNtIniciandoServicioCentralizacion);
            frm.Show();
            // The item stays disabled while the command runs so it cannot be sent twice at once.
            item.Enabled = false;

            Exception error = null;
            // Exceptions are captured inside the task and handled back on the UI thread after the
            // await.
            await Task.Run(() =>
            {
                try
                {
                    ServiceController scDriver = new ServiceController("PVServiceGuardian");
                    // Custom command code sent to the guardian service; the invoicing handler
                    // sends a different code.
                    scDriver.ExecuteCommand(223);
                    Thread.Sleep(10000);
                    TimeSpan timeout = new TimeSpan(0, 0, 10);
                    // After a fixed 10-second pause, waits up to 10 more seconds for the guardian
                    // service to report Running; a timeout is caught as an error.
                    scDriver.WaitForStatus(ServiceControllerStatus.Running, timeout);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
                      
            if (error != null)
            {
                // Only access-denied failures, matched by the English message or one containing
                // "DENEGADO" in upper case, are shown to the user; other errors are silent.
                if (error.InnerException != null && (error.InnerException.Message == "Access is denied" || error.InnerException.Message.ToUpper().Contains("DENEGADO")))
                {
                    FrmDialogo mensaje = new FrmDialogo();
                    mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genNtAccesoDenegado + " " + StringFormsUtil._genNtUrlAdmin, FrmDialogo.ImagenDialogo.imgInfomracion, FrmDialogo.BotonDialogo.btnOk);
                }
            }
            else
            {
                Alertar(StringFormsUtil._genNtServicioIniciadoCorrectamente);
            }
            // Whatever the outcome, the item is re-enabled, the page refreshed quietly and the
            // processing form closed.
            item.Enabled = true;
            ConsultaEstado();
            frm.Close();
        }
        /// <summary>
        /// Same flow as the centralization action, with the invoicing service command and texts.
        /// </summary>
        private async void OnMenuActionClickFacturacionElectronica(BarButtonActionItem item)
        {
            FrmProcesando frm = new FrmProcesando(StringFormsUtil._genNtProcesando, StringFormsUtil._genNtIniciandoServicioFE);
            frm.Show();
            item.Enabled = false;
            Exception error = null;
            await Task.Run(() =>
            {
                try
                {
                    ServiceController scDriver = new ServiceController("PVServiceGuardian");
                    scDriver.ExecuteCommand(222);
                    Thread.Sleep(10000);
                    TimeSpan timeout = new TimeSpan(0, 0, 10);
                    scDriver.WaitForStatus(ServiceControllerStatus.Running, timeout);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
            });
            if (error != null)
            {
                if (error.InnerException != null && (error.InnerException.Message == "Access is denied" || error.InnerException.Message.ToUpper().Contains("DENEGADO")))
                {
                    FrmDialogo mensaje = new FrmDialogo();
                    mensaje.Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genNtAccesoDenegado + " " + StringFormsUtil._genNtUrlAdmin, FrmDialogo.ImagenDialogo.imgInfomracion, FrmDialogo.BotonDialogo.btnOk); 
                }
            }
            else
            {
                Alertar(StringFormsUtil._genNtServicioIniciadoCorrectamente);
            }
            item.Enabled = true;
            ConsultaEstado();
            frm.Close();
        }

        /// <summary>
        /// Shows a popup alert with the given text and the error image.
        /// </summary>
        private void Alertar(string descripcion)
        {
            AlertaSistema alerta = new AlertaSistema(StringFormsUtil._genTitMsjCYLERIX, descripcion, FrmDialogo.ImagenDialogo.imgError);
            alerta.Mostrar();
        }

        /// <summary>
        /// Adds one notification group to the shared notifications page with a single button whose
        /// click goes to the handler on the given creator.
        /// </summary>
        private void CreaNotificacion(string titulo, Image imagen, CreadorMenuPrincipal creador, string descripcion)
        {
            RibbonPageGroup grupo = creador.crearGrupo(titulo);
            PuntoVentas.Seguridad.Modelos.Modulo m = new PuntoVentas.Seguridad.Modelos.Modulo();
            m.Nombre = titulo;
            // The button's module is created here with a name and the Lite version rather than
            // read from the database.
            m.VersionAccesible = Licencia.Versiones.Lite;
            creador.agregaBotonGrupo(grupo, m, imagen, descripcion);
            CreadorMenuPrincipal.PaginaNotificaciones.Groups.Add(grupo);

            // Popups follow MostrarAlertas, so quiet refreshes rebuild the page without alerts.
            if (MostrarAlertas)
                Alertar(descripcion);
        }

        #endregion
        /// <summary>
        /// One-time rename of the general sales tax row to VAT once the fixed cutover date has
        /// passed, in the main country only.
        /// </summary>
        private void CambioIVA()
        {
            DateTime fecha = DateTime.Now;
            DateTime fechacambio = new DateTime(2019, 7, 1, 0, 0, 0, 000);

            ControladorGenerico<par_impuesto> ctrlImpuesto = new ControladorGenerico<par_impuesto>();
            // Looks up the tax by its old name; once renamed no row matches, so later starts skip
            // the rename and its message.
            var imp = ctrlImpuesto.GetFuenteDatos().Where(i => i.imp_nombre_dsc == "Impuesto General sobre las Ventas").FirstOrDefault();
                       

            if (imp != null && imp.imp_nombre_dsc == "Impuesto General sobre las Ventas" && fecha >= fechacambio  && PaisSistema.Pais == PaisEjecutando.PaisPrincipal)
            {

                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjInfoIVA, FrmDialogo.ImagenDialogo.imgInfomracion, FrmDialogo.BotonDialogo.btnOk);
                // Only the name and abbreviation change; the other fields of the tax row are left
                // as they are.
                imp.imp_nombre_dsc = "Impuesto Sobre el Valor Agregado (IVA)";
                imp.imp_abreviatura_abr = "IVA";
                string errMessage;
                ctrlImpuesto.AceptarCambios(out errMessage);                
            }

        }
    }
}
