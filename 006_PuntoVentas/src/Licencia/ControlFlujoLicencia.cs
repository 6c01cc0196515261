/*
 * Runs the startup license checks for the point-of-sale application and ends the process when one
 * of them fails. The constructor loads the SISTEMA configuration row. IniciarFlujo then raises the
 * run counter, checks the machine date and decrypts the stored license fields into a
 * CondicionLicencia for Validador. It acts on the returned Licencia by showing dialogs, starting
 * LicAdmin.exe or counting other SQL Server connections. Each failure goes through
 * CancelarEjecucionSistema, which kills the current process, so the code treats that call as
 * final. All writes change the shared ConfigSistema entity and are saved through _db without
 * audit.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.UI;

namespace PuntoVentas.Licencia
{
    class ControlFlujoLicencia
    {
        /// <summary>
        /// The helper programs must sit in the application's base directory. A missing LicAdmin.exe
        /// ends startup, while a missing practualiza.exe only shows a warning.
        /// </summary>
        string LicAdminPath = AppDomain.CurrentDomain.BaseDirectory + "LicAdmin.exe";
        string BackUpPath = AppDomain.CurrentDomain.BaseDirectory + "BackUp.exe";
        string PRActualizaPath = AppDomain.CurrentDomain.BaseDirectory + "practualiza.exe";

        /// <summary>
        /// P/Invoke to the Windows networking API that maps a drive name such as "Z:" to the remote
        /// name of its share. It returns 0 on success and fills remoteName, up to length
        /// characters.
        /// </summary>
        [DllImport("mpr.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int WNetGetConnection(
        [MarshalAs(UnmanagedType.LPTStr)] string localName,
        [MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName,
        ref int length);

        /// <summary>
        /// Lists connections of the 'sa' login from sys.sysprocesses, skipping dbid 1 and below,
        /// grouped by database, login, host, host process and program. CantidadUsuariosConectados
        /// reads the columns by position 0, 1, 4 and 5, so the select order must stay as it is.
        /// </summary>
        string CantidadConectadosSql = "SELECT db_name(dbid) AS [Base Datos],count(dbid) AS [Nro. Conexiones], loginame AS [Usuario] , hostname, hostprocess,  program_name FROM sys.sysprocesses WHERE [dbid] > 1 and loginame = 'sa'GROUP BY [dbid], [loginame], [hostname], [hostprocess], program_name";
        /// <summary>
        /// string.Format fills only placeholders 0 to 2: server, user and password.
        /// </summary>
        string conStrFormat = "Data Source={0};Persist Security Info=True;User ID={1};Password={2}";
        /// <summary>
        /// _pvs encrypts and decrypts every protected SISTEMA field. _db supplies the context whose
        /// SaveChangesWitOutAudit persists changes to ConfigSistema.
        /// </summary>
        PasswordHash _pvs;
        ControladorGenerico<SISTEMA> _db;
        public SISTEMA ConfigSistema { get; set; }

        public ControlFlujoLicencia()
        {

            _pvs = new PasswordHash();
            _db = new ControladorGenerico<SISTEMA>(true, true);
            // Only the first SISTEMA row is used. With no row, the constructor throws and the flow
            // never starts.
            ConfigSistema = _db.GetFuenteDatos().FirstOrDefault();

            if (ConfigSistema == null)
            {
                throw new Exception("La licencia del sistema no puede ser validada");
            }

        }

        /// <summary>
        /// Order matters: the counter is raised and the machine date is checked before the fields
        /// are decrypted, so CondicionLicencia sees values written moments earlier, such as
        /// ULTIMA_FECHA set to now. Demo and perpetual licenses return early. Other licenses go on
        /// to the periodic LicAdmin run and the expiry checks.
        /// </summary>
        public Licencia IniciarFlujo()
        {
            PrimerEjecucionSistema();
            ValidacionFechaMaquina();

            // A null VENCIMIENTO_LICENCIA falls back to now, and a null ULTIMA_VERIFICACION falls
            // back to DateTime.MinValue. ULTIMA_VERIFICACION is read without decrypting.
            // Convert.ToDateTime throws on decrypted text it cannot parse.
            var condicionLicencia = new CondicionLicencia
            {
                EstadoLicencia = _pvs.DesencriptarTexto(ConfigSistema.LICENCIA_ESTADO),
                FechaIndice = Convert.ToDateTime(_pvs.DesencriptarTexto(ConfigSistema.FECHA_INDICE)),
                UltimaFecha = Convert.ToDateTime(_pvs.DesencriptarTexto(ConfigSistema.ULTIMA_FECHA)),
                TipoLicencia = _pvs.DesencriptarTexto(ConfigSistema.TIPO_LICENCIA),
                Serial = _pvs.DesencriptarTexto(ConfigSistema.SERIAL_SISTEMA),
                FechaVencimiento = ConfigSistema.VENCIMIENTO_LICENCIA == null
                                       ? DateTime.Now
                                       : Convert.ToDateTime(_pvs.DesencriptarTexto(ConfigSistema.VENCIMIENTO_LICENCIA)),
                UltimaConexion = ConfigSistema.ULTIMA_VERIFICACION == null
                                     ? DateTime.MinValue
                                     : Convert.ToDateTime(ConfigSistema.ULTIMA_VERIFICACION)
            };

            //Obtiene la licencia según condición de la licencia
            var licencia = new Validador().Validar(condicionLicencia);

            //Si es demo se muestran las otras posibilidades, de lo contrario se levanta el cambiador de licencia
            if (licencia.EsDemo)
            {
                // For a demo license the user picks a license type first. Cancelling kills the
                // process without any message.
                if (new FrmTipoLicencia().ShowDialog() == DialogResult.Cancel)
                    Process.GetCurrentProcess().Kill();
            }

            string tituloLog = "LogLic";

            //Error en procedimiento Mother de conexión al server
            if (licencia.Estado == EstadoValidacion.ConectadoServerMal)
            {
                // Each failure message joins shared text constants with the support phone and web
                // link markup. The same pattern repeats in the blocks below.
                var msj2 =
                    StringFormsUtil._licMsjConexcionSerialServerMala +
                    StringFormsUtil._genSoporteTecnico + "\n\n\r" +
                    "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                    "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" +
                    StringFormsUtil._genPaginaTorleto + "</href>";

                StringUtil.LogTxtRegistroGenerico(tituloLog, StringFormsUtil._genLicServerFallo);

                CancelarEjecucionSistema(msj2);
            }

            // This depends only on the build's version constant, not on the license data, so a
            // CajaDiaria build stops here on every start.
            if (VersionPV7.VersionLic == Versiones.CajaDiaria)
            {
                var msj3 =
                    StringFormsUtil._genLicenciaDistintaPV7 +
                    "\n\n\r" + "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                    "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" +
                    StringFormsUtil._genPaginaTorleto + "</href>";

                CancelarEjecucionSistema(msj3);
            }

            // A null MAX_USUARIOS is reported on the license as 2, but the check that follows
            // cancels startup whenever the column is null. Otherwise the comparison is strict:
            // with MAX_USUARIOS 3, three other connections pass and four end startup.
            licencia.MaxUsuarios = ConfigSistema.MAX_USUARIOS == null ? 2 : Convert.ToInt32(ConfigSistema.MAX_USUARIOS);
            licencia.NumeroCliente = _pvs.DesencriptarTexto(ConfigSistema.NUMERO_CLIENTE ?? string.Empty);

            //Validar grupo de usuarios, si se pasa se despliega el mensaje para salir del sistema

            if (ConfigSistema.MAX_USUARIOS == null || ConfigSistema.MAX_USUARIOS < CantidadUsuariosConectados())
                CancelarEjecucionSistema(StringFormsUtil._licMsjMaxUsuariosAlcanzados);

            // Demo licenses stop here after the demo information dialog and skip every state check
            // below.
            if (licencia.EsDemo)
            {
                LevantaModoDemo(licencia);
                return licencia;
            }
            
            // Passing 0 only confirms that LicAdmin.exe exists, ending startup if it does not,
            // without starting it.
            if (!licencia.LicenciaPerpetua)
            {
                EjecutaLicAdminBacground(0);
                StringUtil.LogTxtRegistroGenerico(tituloLog, StringFormsUtil._genLicBG);
            }

            if (licencia.Estado == EstadoValidacion.LicenciaStigma2010)
            {
                var msj =
                    StringFormsUtil._licMsjLicDistintaPV7 +
                    StringFormsUtil._genSoporteTecnico + "\n\n\r" +
                    "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                    "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" +
                    StringFormsUtil._genPaginaTorleto + "</href>";

                StringUtil.LogTxtRegistroGenerico(tituloLog, StringFormsUtil._genLicenciaDistintaPV7);

                CancelarEjecucionSistema(msj);
            }

            // This entry is logged before the active check, so it is written even when the license
            // then proves inactive.
            StringUtil.LogTxtRegistroGenerico(tituloLog, StringFormsUtil._genGuardoHuella);

            if (!licencia.LicenciaActiva)
            {
                var msj2 =
                    StringFormsUtil._licMsjLicenciaInactiva +
                    StringFormsUtil._genSoporteTecnico + "\n\n\r" +
                    "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                    "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" +
                    StringFormsUtil._genPaginaTorleto + "</href>";

                StringUtil.LogTxtRegistroGenerico(tituloLog, StringFormsUtil._genLicenciaInactivaAlvalidar);

                CancelarEjecucionSistema(msj2);
            }

            // Perpetual licenses return here. The others start LicAdmin.exe silently when
            // TOTAL_EJECUCIONES, already raised by PrimerEjecucionSistema, is a multiple of 5:
            // runs 10 and 15 start it, run 11 does not.
            if (licencia.LicenciaPerpetua)
            {
                return licencia;
            }

            //Ejecuta licAdmin corresponientes a cada 5 ejecuciones
            if (ConfigSistema.TOTAL_EJECUCIONES%5 == 0)
                EjecutaLicAdminBacground(1);

            //Procedimiento que comprueba el estado del demo, al acabarse se levanta el cambiador de licencias
            ValidaEstadoCaducable(licencia);

            // Reached only by non-perpetual, non-demo licenses whose expiry state did not end
            // startup.
            return licencia;
        }

        /// <summary>
        /// Counts connections held by other instances. It builds a connection from app settings
        /// with the decrypted password, switches to master and runs the sysprocesses query. It then
        /// sums the connection counts of rows whose database and program name match pv:database and
        /// pv:ApplicationName and whose host process differs from this process id. Example:
        /// matching rows with counts 2 for another process and 1 for this process give 2.
        /// </summary>
        private int CantidadUsuariosConectados()
        {
            var GSC = new GestorCadenaConexion();
            var ps = new PasswordHash();

            var strConnString = string.Format(conStrFormat, GSC.ServidorDB(ConfigurationManager.AppSettings["pv:server"]), ConfigurationManager.AppSettings["pv:databaseUsername"], (ps.DesencriptarTexto(ConfigurationManager.AppSettings["pv:databasePassword"])), ConfigurationManager.AppSettings["pv:ApplicationName"]);

            var sqlConn = new SqlConnection(strConnString);

            sqlConn.Open();
            sqlConn.ChangeDatabase("master");

            SqlCommand cmd = new SqlCommand(CantidadConectadosSql, sqlConn);
            SqlDataReader dataReader = cmd.ExecuteReader();

            var cantidadConectados = 0;
            while (dataReader.Read())
            {
                // program_name is a fixed-width column in sysprocesses, so it is trimmed before
                // being compared with the configured application name.
                var appName = dataReader.GetString(5).Trim();
                var dbName = dataReader.GetString(0);
                var hostProcess = dataReader.GetString(4);
                if (dbName == ConfigurationManager.AppSettings["pv:database"] && appName == ConfigurationManager.AppSettings["pv:ApplicationName"])
                {
                    if (hostProcess != Process.GetCurrentProcess().Id.ToString())
                    {
                        cantidadConectados += dataReader.GetInt32(1);
                    }
                }

            }

            return cantidadConectados;
        }

        /// <summary>
        /// Expired and blocked licenses are marked inactive in the database and end startup. A
        /// valid license warns of the days left before blocking only on runs where
        /// TOTAL_EJECUCIONES mod 5 is 1, such as runs 6 and 11. A license about to expire warns on
        /// every run. Any other state returns with no action.
        /// </summary>
        private void ValidaEstadoCaducable(Licencia licencia)
        {
            var dialogo = new FrmDialogo();

            dialogo.StartPosition = FormStartPosition.CenterScreen;
            string tituloLog = "LogLic";

            //Licencia expirada, colocarla inactiva levantar msj y salir del PV7
            if (licencia.Estado == EstadoValidacion.LicenciaVencida)
            {
                // The inactive state is saved before CancelarEjecucionSistema kills the process,
                // so it persists for the next start.
                InvalidarLicencia();

                var msj3 =
                    StringFormsUtil._licMsjVencimientoAlcanzado +
                    StringFormsUtil._genSoporteTecnico + "\n\n\r" +
                    "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                    "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" +
                    StringFormsUtil._genPaginaTorleto + "</href>";

                StringUtil.LogTxtRegistroGenerico(tituloLog, StringFormsUtil._genVencimientoAlcanzado);

                CancelarEjecucionSistema(msj3);
            }


            if (licencia.Estado == EstadoValidacion.LicenciaBloqueada)
            {
                InvalidarLicencia();

                var msj4 =
                    StringFormsUtil._licMsjBloqueAlcanzado +
                    StringFormsUtil._genSoporteTecnico + "\n\n\r" +
                    "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                    "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" +
                    StringFormsUtil._genPaginaTorleto + "</href>";

                StringUtil.LogTxtRegistroGenerico(tituloLog, StringFormsUtil._genBloqueAlcanzado);

                CancelarEjecucionSistema(msj4);
            }

            if (licencia.Estado == EstadoValidacion.LicenciaValida)
            {
                // Arithmetic on int? gives null when TOTAL_EJECUCIONES is null, and null == 1 is
                // false, so no warning appears in that case.
                int? ejecucion = ConfigSistema.TOTAL_EJECUCIONES%5;
                if (ejecucion == 1 && ejecucion != null)
                {
                    dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._licMsjBloqueEnDias, licencia.DiasParaBloqueo), FrmDialogo.ImagenDialogo.Warning,
                                 FrmDialogo.BotonDialogo.OK);
                }
                return;
            }

            if (licencia.Estado == EstadoValidacion.LicenciaPorVencerse)
            {
                dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, string.Format(StringFormsUtil._licMsjVencimientoDias, licencia.DiasDisponibles), FrmDialogo.ImagenDialogo.Warning,
                             FrmDialogo.BotonDialogo.OK);
                return;
            }

        }

        /// <summary>
        /// Stores the last fingerprint found by validation, trimmed and encrypted, in
        /// MOTHER_PROC_SERIAL_LAST, then saves without audit.
        /// </summary>
        private void GuardarHuella(Licencia licencia)
        {
            ConfigSistema.MOTHER_PROC_SERIAL_LAST = _pvs.EncriptarTexto(licencia.UltimaHuellaObtenida.Trim());
            _db.ConexionDB.SaveChangesWitOutAudit();
        }

        /// <summary>
        /// With ejecuta 0 it only checks that the file exists. Any other value starts LicAdmin.exe
        /// with the SILENT argument and does not wait for it. A missing file ends startup for
        /// either value.
        /// </summary>
        private void EjecutaLicAdminBacground(int ejecuta)
        {
            if (File.Exists(LicAdminPath))
            {
                if (ejecuta != 0)
                {
                    Process.Start(LicAdminPath, "SILENT");
                }
            }
            else
            {
                var msj2 =
                    StringFormsUtil._licMsjLicAdminNoEncontrado +
                    StringFormsUtil._genSoporteTecnico + "\n\n\r" +
                    "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                    "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" +
                    StringFormsUtil._genPaginaTorleto + "</href>";

                CancelarEjecucionSistema(msj2);
            }
        }

        /// <summary>
        /// Procedimiento invalida la licencia
        /// </summary>
        private void InvalidarLicencia()
        {
            // Only the state field changes. The encrypted "I" replaces whatever state was stored.
            ConfigSistema.LICENCIA_ESTADO = _pvs.EncriptarTexto("I");
            _db.ConexionDB.SaveChangesWitOutAudit();
        }

        private void LevantaModoDemo(Licencia licencia)
        {
            // The dialog shows the remaining demo days. Any result other than OK kills the
            // process, and the empty message suppresses the error dialog.
            FrmInfoDemo dialogo = new FrmInfoDemo(licencia.DiasRestanDemo, LicAdminPath);

            if (dialogo.ShowDialog() != DialogResult.OK)
            {
                CancelarEjecucionSistema(string.Empty);
            }
        }

        /// <summary>
        /// Procedimiento que corrige formato de la fecha de SQL para los diferentes idiomas
        /// </summary>
        /// <param name="fecha"></param>
        /// <returns></returns>
        private string ValidarFecha(string fecha)
        {
            // Removes the " a. m." and " p. m." suffixes that made Convert.ToDateTime fail. The
            // cleaned text is also encrypted back into FECHA_INDICE in memory, where the later
            // save in ValidacionFechaMaquina persists it.
            if (fecha.Contains(" p. m.") || fecha.Contains(" a. m."))
            {
                fecha = fecha.Replace(" a. m.", "").Trim();
                fecha = fecha.Replace(" p. m.", "").Trim();
                ConfigSistema.FECHA_INDICE = _pvs.EncriptarTexto(fecha);
            }

            return fecha;
        }

        /// <summary>
        /// Procediemiento que valida fecha máquina para conocer manipulaciones de las mismas
        /// </summary>
        private void ValidacionFechaMaquina()
        {
            // The stored index date is parsed. On failure it is retried once through ValidarFecha,
            // and a second failure throws. An index date later than today's machine date ends
            // startup. Otherwise ULTIMA_FECHA is stamped with the current time and saved.
            string fechaSql = _pvs.DesencriptarTexto(ConfigSistema.FECHA_INDICE);

            DateTime fechaNuevoDate;
            try
            {
                fechaNuevoDate = Convert.ToDateTime(fechaSql);
            }
            catch
            {
                fechaNuevoDate = Convert.ToDateTime(ValidarFecha(fechaSql));
            }

            if (ConfigSistema.FECHA_INDICE == null || fechaNuevoDate.Date > DateTime.Now.Date)
            {
                CancelarEjecucionSistema(StringFormsUtil._licMsjFechaMaquinaMala);
                return;
            }

            ConfigSistema.ULTIMA_FECHA = _pvs.EncriptarTexto(DateTime.Now.ToString());
            _db.ConexionDB.SaveChangesWitOutAudit();

        }

        /// <summary>
        /// Procedimiento que cancela la ejecución del sistema
        /// </summary>
        /// <param name="mensaje"></param>
        private void CancelarEjecucionSistema(string mensaje)
        {
            // An empty message skips the dialog. The process is killed in both cases.
            if (mensaje != string.Empty)
            {
                var frm = new FrmDialogo();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.Show(StringFormsUtil._genTitMsjCYLERIX, mensaje, FrmDialogo.ImagenDialogo.Error,
                         FrmDialogo.BotonDialogo.OK);
            }

            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Procedimiento que comprueba la primera ejecución del sistema, para ingresar valores pertinentes
        /// </summary>
        private void PrimerEjecucionSistema()
        {
            // Only when the counter is exactly 0, FECHA_INDICE is seeded in the fixed dd/MM/yyyy
            // hh:mm:ss format and ULTIMA_FECHA in the culture's default format. A null counter
            // skips this seeding. The counter is then raised in every case.
            if (ConfigSistema.TOTAL_EJECUCIONES != null)
            {
                if (ConfigSistema.TOTAL_EJECUCIONES == 0)
                {
                    ConfigSistema.FECHA_INDICE = _pvs.EncriptarTexto(DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss"));
                    ConfigSistema.ULTIMA_FECHA = _pvs.EncriptarTexto(DateTime.Now.ToString());

                    _db.ConexionDB.SaveChangesWitOutAudit();
                }
            }
            AumentaTotalEjecuciones();
        }


        /// <summary>
        /// Procedimiento para incrementar total de ejecuciones
        /// </summary>
        private void AumentaTotalEjecuciones()
        {
            // A null counter is treated as 0, so it becomes 1 after this call.
            if (ConfigSistema.TOTAL_EJECUCIONES == null)
                ConfigSistema.TOTAL_EJECUCIONES = 0;

            ConfigSistema.TOTAL_EJECUCIONES = ConfigSistema.TOTAL_EJECUCIONES + 1;
            _db.ConexionDB.SaveChangesWitOutAudit();
        }

        /// <summary>
        /// Procedimiento que valida los BackUp del sistema
        /// </summary>
        public void EjecutarBackUp()
        {
            // Runs only when UltimoBackUp parses to a date before today and BackUp.exe exists. It
            // then starts the program hidden, with the decrypted client number as its argument. A
            // missing or unparsable setting skips the backup, because TryParse overwrites the
            // AddDays(-1) starting value. This method does not write the setting back.
            string fecUltbck = ConfigurationManager.AppSettings["UltimoBackUp"];

            DateTime fecha = DateTime.Now.AddDays(-1);

            if (DateTime.TryParse(fecUltbck, out fecha))
            {
                if (DateTime.Compare(fecha.Date, DateTime.Now.Date) < 0)
                {
                    if (File.Exists(BackUpPath))
                    {
                        var num = _pvs.DesencriptarTexto(ConfigSistema.NUMERO_CLIENTE);
                        Process.Start(new ProcessStartInfo(BackUpPath, num) { WindowStyle = ProcessWindowStyle.Hidden });
                    }
                }
            }

        }

        /// <summary>
        /// Procedimiento que valida la actualización de reportes CYLERIX
        /// </summary>
        public void EjecutarPRActualiza()
        {
            // Uses the same date check as EjecutarBackUp, on UltimoPractualiza. After
            // practualiza.exe starts, today's date is written to the setting, so the program runs
            // at most once a day per configuration.
            string fecUltbck = ConfigurationManager.AppSettings["UltimoPractualiza"];

            DateTime fecha = DateTime.Now.AddDays(-1);
            if (DateTime.TryParse(fecUltbck, out fecha))
            {
                if (DateTime.Compare(fecha.Date, DateTime.Now.Date) < 0)
                {
                    if (File.Exists(PRActualizaPath))
                    {
                        string localBasePath, unmappedBasePath;

                        try
                        {
                            localBasePath = AppDomain.CurrentDomain.BaseDirectory;
                            // Two network tests apply: the base directory is itself a UNC path, or
                            // it sits on a mapped drive, so GetUNCPath returns a different string.
                            // Either one returns without running the updater or updating the date.
                            unmappedBasePath = GetUNCPath(localBasePath);

                            var isRunningFromNetworkPath = new Uri(localBasePath).IsUnc;
                            var oldFashionedIsNetworkPath = localBasePath != unmappedBasePath;
                            if (isRunningFromNetworkPath || oldFashionedIsNetworkPath)
                            {
                                return;
                            }
                        }
                        catch
                        {
                            //En caso de que ocurra un error al obtener el path, se deja activado la ejecución de practualiza. 
                        }

                        // This point is also reached when resolving the path throws, so the
                        // updater still runs.
                        var pr = new ProcessStartInfo(PRActualizaPath);
                        pr.WindowStyle = ProcessWindowStyle.Hidden;

                        Process.Start(pr);
                        Config.AddOrUpdateAppSettings("UltimoPractualiza", DateTime.Now.Date.ToString("dd/MM/yyyy"));
                    }
                    else
                    {

                        var msj2 =
                            StringFormsUtil._licMSjPrActualiza +
                            StringFormsUtil._genSoporteTecnico + "\n\n\r" +
                            "Teléfono: " + StringFormsUtil._genTelefonoTorleto +
                            "\n\rPágina Web: " + "<href=" + StringFormsUtil._genURLSoporteTecnico + ">" +
                            StringFormsUtil._genPaginaTorleto + "</href>";

                        var dialogo = new FrmDialogo();

                        dialogo.StartPosition = FormStartPosition.CenterScreen;
                        dialogo.Show(StringFormsUtil._genTitMsjCYLERIX, msj2, FrmDialogo.ImagenDialogo.Warning,
                                     FrmDialogo.BotonDialogo.OK);

                    }
                }
            }
        }

        public static string GetUNCPath(string originalPath)
        {
            // Takes a path that begins with a drive letter and colon on a mapped network drive,
            // and returns the share's remote name joined with the rest of the path. Local drives,
            // where WNetGetConnection returns nonzero, and all other paths come back unchanged.
            // The buffer holds 512 characters, and a longer remote name makes the call fail.
            StringBuilder sb = new StringBuilder(512);
            int size = sb.Capacity;

            // look for the {LETTER}: combination ...
            if (originalPath.Length > 2 && originalPath[1] == ':')
            {
                // don't use char.IsLetter here - as that can be misleading
                // the only valid drive letters are a-z && A-Z.
                char c = originalPath[0];
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    int error = WNetGetConnection(originalPath.Substring(0, 2), sb, ref size);
                    if (error == 0)
                    {
                        DirectoryInfo dir = new DirectoryInfo(originalPath);

                        // Drops the root, such as "Z:\", from the full path so that only the
                        // relative part is appended to the remote name.
                        string path = Path.GetFullPath(originalPath)
                            .Substring(Path.GetPathRoot(originalPath).Length);
                        return Path.Combine(sb.ToString().TrimEnd(), path);
                    }
                }
            }

            return originalPath;
        }
    }
}
