/*
 * Builds and sends two kinds of HTML mail over SMTP: error reports and password-recovery messages.
 * For an error report, EnviarEmail loads the resource template, cuts each tagged section out of
 * the description that Errores.PVerror builds, and puts it into the errD0–errD4 placeholders. It
 * then fills the remaining $-placeholders with title, date, user, store, form, client code,
 * register and version. Both send methods get a new SmtpClient from ObtenerSTMPServer, where
 * appSettings values win over the constants below.
 */
using System;
using System.Configuration;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.Bitacora.Properties;
using PuntoVentas.Common.UI;
using System.Linq;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Bitacora
{
    internal class Correo
    {
        //CUENTA DE CORREO, ESTE SE USA POR DEFAULT
        private const string SMTP_SERVER = "mail.pos-alerts.example";
        /// <summary>
        /// MAIL_ADDRESS is the From address of both mails, RECIPIENT receives every error report,
        /// and SENDER is only the SMTP login name.
        /// </summary>
        private const string MAIL_ADDRESS = "alertas@pos-alerts.example";
        private const string RECIPIENT = "alertas@pos-alerts.example";
        private const string SENDER = "alertas@pos-alerts.example";
        /// <summary>
        /// Kept encrypted; ObtenerSTMPServer decrypts it with PasswordHash.DesencriptarTexto just
        /// before building the credential.
        /// </summary>
        private const string SENDER_PASSWORD = "<ENCRYPTED_SMTP_PASSWORD>";
        private const int PORT = 587;
        private const bool USE_SSL = true;

        public static string CargaPlantilla()
        {
            // Any failure reading the resource yields an empty template, so every later Replace
            // has nothing to match and the mail body is empty.
            try
            {
                //aqui carga la plantilla del correo
                return PuntoVentas.Bitacora.Properties.Resources.correoError;
            }
            catch
            {
                return "";
            }
        }

        //Estructura del mensaje y lo organiza
        public static string EstructuraMensaje(string inicio, string final, string mensaje)
        {
            // Returns the text between the first opening tag and the next closing tag after it,
            // surrounding spaces included. With mensaje "$Msg boom Msg$", indexInicio is 0+4=4,
            // the closing "Msg$" is found at 10, and Substring(4, 6) gives " boom ". If either tag
            // is absent the result is an empty string.
            if (mensaje.Contains(inicio) && mensaje.Contains(final))
            {
                int indexInicio = mensaje.IndexOf(inicio, 0) + inicio.Length;
                int indexFin = mensaje.IndexOf(final, indexInicio);
                return mensaje.Substring(indexInicio, indexFin - indexInicio);
            }
            else
            {
                return "";
            }
        }


        //FUNCION QUE SE CONECTA PARA ENVIAR EL CORREO
        public static string EnviarEmail(string mesgCorreo, string usuario, string tienda, string form, string codigo, String caja, string version)
        {
            string stremail = CargaPlantilla();
            //estructura del mensaje
            for (int i = 0; i <= 4; i++)
            {
                // Pass i fills placeholder errD{i} from one tag pair: 0 the message, 1 the source,
                // 2 the target site, 3 the inner exception, 4 the stack trace. A missing pair
                // inserts an empty string.
                StringBuilder mensaje = new StringBuilder();
                string msg = "";
                if (i == 0)
                {
                    msg = EstructuraMensaje("$Msg", "Msg$", mesgCorreo);
                    stremail = stremail.Replace("errD0", mensaje.Append(msg).ToString());
                }
                if (i == 1)
                {
                    msg = EstructuraMensaje("$Sc", "Sc$", mesgCorreo);
                    stremail = stremail.Replace("errD1", mensaje.Append(msg).ToString());
                }
                if (i == 2)
                {
                    msg = EstructuraMensaje("$TgS", "TgS$", mesgCorreo);
                    stremail = stremail.Replace("errD2", mensaje.Append(msg).ToString());
                }
                if (i == 3)
                {
                    msg = EstructuraMensaje("$IEx", "IEx$", mesgCorreo);
                    stremail = stremail.Replace("errD3", mensaje.Append(msg).ToString());
                }
                if (i == 4)
                {
                    msg = EstructuraMensaje("$ST", "ST$", mesgCorreo);
                    stremail = stremail.Replace("errD4", mensaje.Append(msg).ToString());
                }
            }

            //SACA LOS DATOS QUE SE LLENAN EN EL FORM DEL CORREO
            stremail = stremail.Replace("$titulo",StringFormsUtil._genTitMsjCYLERIX);
            // The title and the heading both take the same title text.
            stremail = stremail.Replace("$introduccion", StringFormsUtil._genIntroduccionError);
            stremail = stremail.Replace("$encabezado", StringFormsUtil._genTitMsjCYLERIX);
            stremail = stremail.Replace("$anno", DateTime.Today.Year.ToString());
            // Both parts use the current culture's long formats, joined by " - ".
            stremail = stremail.Replace("$fecha", DateTime.Today.ToLongDateString() +" - "+ DateTime.Now.ToLongTimeString());
            stremail = stremail.Replace("$usuario", usuario);
            stremail = stremail.Replace("$tienda", tienda);
            stremail = stremail.Replace("$form", form);
            // The client code arrives encrypted and is decrypted here. A null code, as the
            // database-failure path in Errores passes, shows "DEMO".
            stremail = stremail.Replace("$codigo", codigo == null ? "DEMO" : new PasswordHash().DesencriptarTexto(codigo));
            // A null register number is shown as "0".
            stremail = stremail.Replace("$caja", caja == null ? "0" : caja);
            stremail = stremail.Replace("$version", version);

            //aqui realiza el correo, crea la estructura o mensaje y los datos del correo
            MailMessage mailMessage = new MailMessage();
            mailMessage.Body = stremail.ToString();
            mailMessage.From = new MailAddress(MAIL_ADDRESS);
            mailMessage.To.Add(RECIPIENT);
            mailMessage.Subject = StringFormsUtil._genAsuntoError;
            // The template is HTML, so the body is sent as HTML.
            mailMessage.IsBodyHtml = true;


            SmtpClient smpt = ObtenerSTMPServer();
            try
            {
                // On success the filled body is returned. On any send error the message is shown
                // to the user and _genVacio is returned, so the caller never sees the exception.
                smpt.Send(mailMessage);
                return stremail;
            }
            catch (Exception ex2)
            {
                MessageBox.Show(ex2.Message.ToString());
                return StringFormsUtil._genVacio;
            }
        }

        //AQUI DESENCRIPTA LOS DATOS DE LA CUENTA DE CORREO Y LA RETORNA PARA SER USADA
        // The program's .config may name the server (the same settings as the password-recovery
        // mail of FrmRecuperarConstrasena); the constants stand when it doesn't.
        private static SmtpClient ObtenerSTMPServer()
        {
            var ajustes = ConfigurationManager.AppSettings;
            // Each setting falls back on its own. For example, with only pv:port set to "25", the
            // constant server and SSL flag are used with port 25. The password is always
            // decrypted, so a pv:senderPassword value must also be in encrypted form.
            return new SmtpClient(ajustes["pv:smtpServer"] ?? SMTP_SERVER)
            {
                Port = ajustes["pv:port"] != null ? Convert.ToInt32(ajustes["pv:port"]) : PORT,
                UseDefaultCredentials = false,
                Credentials = new NetworkCredential(SENDER, new PasswordHash().DesencriptarTexto(ajustes["pv:senderPassword"] ?? SENDER_PASSWORD)),
                EnableSsl = ajustes["pv:useSSL"] != null ? Convert.ToBoolean(ajustes["pv:useSSL"]) : USE_SSL,
                DeliveryMethod = SmtpDeliveryMethod.Network
            };
        }

        //FUNCION DE RECUPERACION DE CONTRASEÑA DESDE EL FORM general
        public bool EnviarCorreoRecuperacionUsuario(string correo, string usuario, string contrasena)
        {
            // The recovery template's {0} receives the user name and {1} the password. The mail
            // goes to the address given, not to RECIPIENT. Any send error returns false without
            // showing anything.
            string stremail = string.Format(PuntoVentas.Bitacora.Properties.Resources.RecuperarContraseña, usuario, contrasena);

            MailMessage mailMessage = new MailMessage();
            mailMessage.Body = stremail;
            mailMessage.From = new MailAddress(MAIL_ADDRESS);
            mailMessage.To.Add(correo);
            mailMessage.Subject = StringFormsUtil._logMsjAsuntoCorreoRecuperar;
            mailMessage.IsBodyHtml = true;

            SmtpClient smpt = ObtenerSTMPServer();
            try
            {
                smpt.Send(mailMessage);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
