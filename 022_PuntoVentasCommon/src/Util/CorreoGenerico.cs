/*
 * Builds and sends an HTML email from an embedded template, using SMTP settings read from the
 * first con_correo_electronico row, and records each attempt in bit_bitacora_correo. The path
 * constructor opens an optional attachment and Dispose releases it, so instances created with a
 * file should be disposed after sending. EnviarEmail reports configuration and address problems
 * with a dialog and an empty result, and send errors with a message box. On success it returns the
 * filled template.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Windows.Forms;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Common.Util
{
    public class CorreoGenerico : IDisposable
    {
        private ControladorGenerico<seg_usuario_comunicacion> _ctrlUsuario = new ControladorGenerico<seg_usuario_comunicacion>(false, true); 
        /// <summary>
        /// Public so callers can set or replace it; EnviarEmail attaches it when present.
        /// </summary>
        public Attachment Adjunto;
        private string documentExt;

        public CorreoGenerico(string rutaAdjunto)
        {
            //Guarda la ruta de los archivos adjuntos al mensaje
            Adjunto = new Attachment(rutaAdjunto);
            // The extension is what gets logged as the document type; without an attachment,
            // EnviarEmail logs "Ninguno".
            documentExt = Path.GetExtension(rutaAdjunto);
        }

        public CorreoGenerico()
        { }

        /// <summary>
        /// Metodo para abrir y cargar las plantillas de correos del sistema
        /// </summary>
        /// <returns>Retorna el contenido de la plaitilla en un campo string.</returns>
        public string CargaPlantilla()
        {
            try
            {
                // If the resource cannot be loaded, the template is empty, and so is the mail
                // body.
                return Resources.CorreoGenerico;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Metodo para grabar la bitacora y saver el estado
        /// de cada correo electronico que sale del sistema.
        /// </summary>
        public void RegistroBitacora(List<string> destinatarios, string asunto, string msj, string comprobante, string tipoDocumento)
        {
            // Recipients are stored as one comma-separated string.
            var correos = String.Join(",", destinatarios.ToArray());
            string errorSistemaTMP;
            var _db = new ControladorGenerico<bit_bitacora_correo>(false, true);
            // Needs a logged-in user, since the entry takes its user id from
            // GestorUsuarios.UsuarioLogeado; AceptarCambios then persists the row.
            var dbBitacora = _db.CrearEntrada(out errorSistemaTMP);
            dbBitacora.bbc_asunto_dsc = asunto;
            dbBitacora.bbc_comprobante_cpb = comprobante;
            dbBitacora.bbc_destinatarios_dsl = correos;
            dbBitacora.bbc_mensaje_dsl = msj;
            dbBitacora.bbc_fecha_hora_tmp = DateTime.Now;
            dbBitacora.usr_id_idt = GestorUsuarios.UsuarioLogeado.Id;            
            dbBitacora.bbc_tipo_documento_dsv = tipoDocumento;
            _db.AceptarCambios(out errorSistemaTMP);
        }

        /// <summary>
        /// Método para enviar el correo electrónico a uno o varios email.
        /// </summary>
        public string EnviarEmail(string mesgCorreo,  string usuario,string tienda, string form, List<string> destinatarios,
            string asunto, bool copiarme, string comprobante)
        {
            string plantilla = CargaPlantilla();

            if (documentExt == null)
                documentExt = "Ninguno";

            var _dbCorreo = new ControladorGenerico<con_correo_electronico>(false, true);
            // Only the first configuration row is used. With none, the user is told to configure
            // mail, and nothing is logged or sent.
            var datos = _dbCorreo.GetFuenteDatos().FirstOrDefault();
            if (datos == null)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                    StringFormsUtil._crgMsjConf,
                                    FrmDialogo.ImagenDialogo.Informacion,
                                    FrmDialogo.BotonDialogo.Ok);

                return string.Empty;
            }

            //Reemplazar campos en la plantilla
            plantilla = plantilla.Replace("$titulo", StringFormsUtil._genTitMsjCYLERIX);
            plantilla = plantilla.Replace("$encabezado", StringFormsUtil._genTitMsjCYLERIX);
            plantilla = plantilla.Replace("$anno", DateTime.Today.Year.ToString());
            plantilla = plantilla.Replace("$fecha", DateTime.Today.ToLongDateString() + " - " + DateTime.Now.ToLongTimeString());
            plantilla = plantilla.Replace("$usuario", usuario);            
            plantilla = plantilla.Replace("$tienda", tienda);
            // $msj is replaced last, so placeholder-like text inside the message stays as typed.
            plantilla = plantilla.Replace("$msj", mesgCorreo);
            
            //Instance del objeto MailMessage para enviar el correo.
            var mm = new MailMessage();

            mm.Body = plantilla.ToString();
            try
            {
                // An invalid sender address stops the send before anything is logged, with a
                // warning dialog.
                mm.From = new MailAddress(datos.cce_correo_remitente_dsc.ToString());
            }
            catch
            {
                new PuntoVentas.Common.UI.FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                    StringFormsUtil._crgMsjDireccionInvalida,
                                    FrmDialogo.ImagenDialogo.Advertencia,
                                    FrmDialogo.BotonDialogo.Ok);
                return string.Empty;
            }

            // Adds the sender to the caller's own list, so the caller sees the list changed
            // afterwards.
            if (copiarme)
                destinatarios.Add(datos.cce_correo_remitente_dsc);

            // The log entry is written before recipients are validated and before sending, so it
            // exists even when the send later fails.
            RegistroBitacora(destinatarios, asunto, mesgCorreo, comprobante, documentExt);
            //Recorrer el array de email para agregarlos al envio o To
            try
            {
                // One malformed address aborts the whole send with a warning.
                foreach (var to in destinatarios)
                    mm.To.Add(to);
            }
            catch (FormatException)
            {
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX,
                                    StringFormsUtil._crgMsjDestinatarioInvalido,
                                    FrmDialogo.ImagenDialogo.Advertencia,
                                    FrmDialogo.BotonDialogo.Ok);
                return string.Empty;
            }

            if (Adjunto != null && Adjunto.ToString() != string.Empty)
                mm.Attachments.Add(Adjunto);

            mm.Subject = asunto;
            mm.IsBodyHtml = true;
            var ssl = false;

            // Only the value 1 enables SSL.
            if (datos.cce_utiliza_ssl_boo == 1)
                ssl = true;
            var sc = new SmtpClient(datos.cce_servidor_dsc);

            sc.Port = datos.cce_puerto_cte;
            // With default credentials off, the sender address and the password decrypted with
            // PasswordHash, set next, are used to authenticate.
            sc.UseDefaultCredentials = false; 

            //Autentificacion del correo
            sc.Credentials = new NetworkCredential(datos.cce_correo_remitente_dsc, new PasswordHash().DesencriptarTexto(datos.cce_password_dsc));//password

            //Indica que el uso del SSL se dejar a pc la autentificacion
            sc.EnableSsl = ssl;

            sc.DeliveryMethod = SmtpDeliveryMethod.Network;

            try
            {
                // A send error is shown in a message box, and _genVacio is returned instead of the
                // template.
                sc.Send(mm); //Enviar el Correo

            }
            catch (Exception erro)
            {
                System.Windows.Forms.MessageBox.Show(erro.Message.ToString());
                return StringFormsUtil._genVacio;
            }            

            return plantilla;
        }

        public void Dispose()
        {            
            // Releases the attachment's file, which the path constructor opened.
            if (Adjunto != null)
                Adjunto.Dispose();
        }
    }
}
