/*
 * Decides whether a newer updater executable is published online than the newest one already
 * downloaded, and launches a separate local update program. validarVersiones ties the pieces
 * together: it checks connectivity, lists updater names locally with DatosListaLocal and online
 * with DatosListaNube, picks the highest of each through ParseVersion and compares them.
 * LevantarPrActualiza starts practualiza.exe with elevation only when the application runs from a
 * local path. It detects mapped network drives through GetUNCPath and the Windows
 * WNetGetConnection call.
 */
using Microsoft.Win32;
using PuntoVentas.Common.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Timers.Timer;

namespace PuntoVentas.Common.Util
{
    public class ConsultaUltimaVersionSistema
    {
        #region DLL Conects
        /// <summary>
        /// Fills the buffer with the remote name behind a drive such as "Z:"; a return value of 0
        /// means success.
        /// </summary>
        [DllImport("mpr.dll", EntryPoint = "WNetGetConnection", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern int WNetGetConnection(
            [MarshalAs(UnmanagedType.LPTStr)] string localName,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder remoteName,
            ref int length);

        #endregion

        #region Metodos

        public static String GetDirectoryListingRegexForUrl(String url)
        {
            // Only the exact listing URL used by DatosListaNube is supported; any other string
            // throws NotSupportedException.
            if (url.Equals("http://updates.example/soporte/actualiza/"))
            {
                return "<a href=\".*\">(?<name>.*)</a>";
            }
            throw new System.NotSupportedException();
        }

        public List<string> DatosListaNube()
        {
            var url = @"http://updates.example/soporte/actualiza/";

            var request = (HttpWebRequest)WebRequest.Create(url);
            List<string> list = new List<string>();
            using (var response = (HttpWebResponse)request.GetResponse())
            using (var stream = new StreamReader(response.GetResponseStream()))
            {
                // The listing is read as HTML, and each anchor's text is captured by the name
                // group. Only entries containing ActualizadorPV7_ are kept, in page order.
                string html = stream.ReadToEnd();
                Regex _directoryListingRegex = new Regex(GetDirectoryListingRegexForUrl(url));
                MatchCollection matches = _directoryListingRegex.Matches(html);
                if (matches.Count > 0)
                {
                    foreach (Match match in matches)
                    {
                        if (match.Success && match.Groups["name"].ToString().Contains("ActualizadorPV7_"))
                        {
                            list.Add(match.Groups["name"].ToString());
                        }
                    }
                }
            }
            return list;
        }

        public List<string> DatosListaLocal()
        {
            // Reads the descargas folder under the startup path. A missing folder throws, which
            // validarVersiones turns into false.
            DirectoryInfo taskDirectory = new DirectoryInfo(Application.StartupPath + "\\descargas");
            FileInfo[] taskFiles = taskDirectory.GetFiles("*.exe");

            List<string> list = new List<string>();
            foreach (FileInfo fileInfo in taskFiles)
            {
                if (fileInfo.Name.Contains("ActualizadorPV7_"))
                {
                    list.Add(fileInfo.Name);
                }
            }
            return list;
        }


        public async Task<string> ObtenerVersionActualizador(string input)
        {
            // Splitting on every non-digit and joining the pieces keeps only the digits, so
            // "ActualizadorPV7_2.1.exe" becomes "721", including the 7 from the prefix.
            var versionActualizador = await Task.Run(() =>
            {
                //Declaramos una variable que contendrá la RegEx que separa los caracteres que no son dígitos
                string regexBuscar = @"[^\d]";

                //Continuamos solo si el input es diferente de vacío
                if (String.IsNullOrEmpty(input)) 
                    return string.Empty;

                //Separamos los numeros de la cadena mediante un array de string
                String[] valor = System.Text.RegularExpressions.Regex.Split(input, regexBuscar);
                //Creamos una instancia de StringBuilder para almacenar los numeros de la cadena de manera separada
                StringBuilder resultado = new StringBuilder();
                foreach (String res in valor)
                {
                    resultado.Append(res);
                }
                return resultado.ToString();
            });
            return versionActualizador;
        }

        public async Task<Boolean> validarVersiones()
        {
            try
            {
                var conectado = await Task.Run(() =>
                {
                    return CheckForInternetConnection();
                });

                // Without a connection, the check stops here and reports no update.
                if (!conectado)
                    return false;

                string datoLocal = await Task.Run(() =>
                {
                    var nombresVersion = DatosListaLocal();
                    // OrderBy is stable, so this alphabetical sort only decides the order among
                    // names with equal versions. LastOrDefault then takes the highest version, or
                    // null when the list is empty.
                    nombresVersion.Sort();

                    // The newest file is picked by its version number.
                    return nombresVersion.OrderBy(x => ParseVersion(x)).ToList().LastOrDefault();
                });

                string datoNube = await Task.Run(() =>
                {
                    var nombresVersion = DatosListaNube();
                    nombresVersion.Sort();

                    return nombresVersion.OrderBy(x => ParseVersion(x)).ToList().LastOrDefault();
                });

                // A missing name parses as 0.0, so with no local file any published version counts
                // as newer, and with no online file nothing does.
                Version versionLocal = ParseVersion(datoLocal);
                Version versionNube = ParseVersion(datoNube);

                // Equal versions give false, so a release already downloaded is not offered again.
                bool result = await Task.Run(() =>
                {
                    //Retorna true si el dato en la nube es mayor al local.
                    if (versionNube > versionLocal)
                    {
                        return true;
                    }

                    return false;
                });

                return result;
            }
            catch
            {
                // Any failure, such as a network error or a missing downloads folder, reports no
                // update.
                return false;
            }
        }

        private static Version ParseVersion(string name)
        {
            // Takes the dotted number after ActualizadorPV7_. "ActualizadorPV7_2.10.exe" gives
            // 2.10, which ranks above 2.9, unlike in a text sort.
            Match match = Regex.Match(name ?? string.Empty, @"ActualizadorPV7_(\d+(?:\.\d+)*)");
            string text = match.Groups[1].Value;
            // Version needs at least two parts, so a single number such as 3 becomes 3.0. A name
            // with no match yields ".0", which fails to parse and gives 0.0.
            if (!text.Contains("."))
                text += ".0";
            Version version;
            return Version.TryParse(text, out version) ? version : new Version(0, 0);
        }

        public static bool CheckForInternetConnection()
        {
            try
            {
                // Opening the endpoint without error is taken as being online; any exception means
                // offline.
                using (var client = new WebClient())
                using (client.OpenRead("http://clients3.google.com/generate_204"))
                    return true;
            }
            catch
            {
                return false;
            }
        }
        
        #endregion

        #region ActualizaPath
        /// <summary>
        /// Resolved from the application's base directory when the instance is created.
        /// </summary>
        private string PRActualizaPath = AppDomain.CurrentDomain.BaseDirectory + @"practualiza.exe";

        public void LevantarPrActualiza()
        {
            if (File.Exists(PRActualizaPath))
            {
                string rutaBase;
                try
                {
                    rutaBase = AppDomain.CurrentDomain.BaseDirectory;
                    // The updater is not started if the base directory is a UNC path or a drive
                    // letter mapped to a network share. If the check itself throws, execution
                    // falls through and the updater is started.
                    string rutaUNC = GetUNCPath(rutaBase);

                    if (new Uri(rutaBase).IsUnc || rutaBase != rutaUNC)
                        return;
                }
                catch
                {
                    //No muestra error si el acceso directo se lanza desde una unidad UNC
                }

                ProcessStartInfo psi = new ProcessStartInfo(PRActualizaPath);
                psi.WindowStyle = ProcessWindowStyle.Hidden;
                psi.UseShellExecute = true;
                // The runas verb asks Windows for elevation, which needs UseShellExecute set to
                // true.
                psi.Verb = "runas";
                Process process = new Process() { StartInfo = psi };
                try
                {
                    process.Start();
                }
                catch (Win32Exception ex)
                {
                    // Win32 error 1223 is a cancelled operation, raised when the user declines the
                    // elevation prompt. That case is ignored, and any other error propagates.
                    if (ex.NativeErrorCode != 1223)
                        throw;
                }

                // Reached both after a start and after a declined prompt; records today's date
                // under UltimoBackUp in the app settings.
                Config.AddOrUpdateAppSettings("UltimoBackUp", DateTime.Now.Date.ToString("dd/MM/yyyy"));
            }
            else
            {
                // When practualiza.exe is missing, a warning dialog with support contact details
                // is shown instead.
                var msj = @StringFormsUtil._licMSjPrActualiza
                        + @StringFormsUtil._genSoporteTecnico + "\n\n\r" + "Teléfono: " + @StringFormsUtil._genTelefonoTorleto + "\n\r" + "Página Web: <href="
                        + StringFormsUtil._genURLSoporteTecnico + ">" + @StringFormsUtil._genPaginaTorleto + "</href>";

                FrmDialogo frmMsj = new FrmDialogo();
                frmMsj.StartPosition = FormStartPosition.CenterScreen;

                frmMsj.Show(@StringFormsUtil._genTitMsjCYLERIX, msj,
                    FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Ok);
            }
        }

        public static string GetUNCPath(string originalPath)
        {
            StringBuilder sb = new StringBuilder(512);
            Int32 size = sb.Capacity;

            // Check if drive is local. If drive is a local path, the second
            // character will be a colon (:).
            if (originalPath.Length > 2 && originalPath[1] == ':')
            {
                // Only a letter followed by a colon is looked up; any other path is returned
                // unchanged.
                char c = originalPath[0];
                if ((c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z'))
                {
                    var error = WNetGetConnection(originalPath.Substring(0, 2), sb, ref size);
                    // On success, the part after the drive root is joined to the remote name, so
                    // Z:\app on a drive mapped to \\server\share becomes \\server\share\app. A
                    // drive that is not mapped makes the call fail, and the input is returned.
                    if (error == 0)
                    {
                        DirectoryInfo dir = new DirectoryInfo(originalPath);
                        string path = Path.GetFullPath(originalPath).Substring(Path.GetPathRoot(originalPath).Length);
                        return Path.Combine(sb.ToString().TrimEnd(), path);
                    }
                }
            }

            return originalPath;
        }
        #endregion

    }
}
