/*
 * Records an application error. The description is tagged, extended with client code, register and
 * version, saved as a bit_error row through the entity context, then written to the text log and
 * the Windows event log. The user is then asked whether to email it through Correo.EnviarEmail. If
 * anything fails before the row is saved, the catch writes the same logs, offers the same mail and
 * returns false. Both paths read the logged-in user from GestorUsuarios.UsuarioLogeado.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PuntoVentas.Common.Util;

namespace PuntoVentas.Bitacora
{
    public class Errores
    {
        /// <summary>
        /// Wraps each part of the exception in the tag pairs that Correo.EstructuraMensaje later
        /// cuts apart for the mail template. The inner exception is inserted through its string
        /// form.
        /// </summary>
        public bool PVerror(Exception excepcion, Guid err_id_usuario)
        {
            return PVerror("$Msg " + excepcion.Message +
                            " Msg$ $Sc " + excepcion.Source +
                            " Sc$  $TgS " + excepcion.TargetSite +
                            " TgS$  $IEx " + excepcion.InnerException +
                            " IEx$  $ST " + excepcion.StackTrace + " ST$ ", Guid.Empty);
        }


        // estos mensajes llegan aqui mediante los catch de c#, las funciones vienen en un string
        public bool PVerror(string err_descripcion, Guid err_id_usuario)
        {
            CYLERIXEntities contexto = new CYLERIXEntities(
                   new GestorCadenaConexion().CrearCadenaConexion()
                   );
            // The file version of the assembly holding this class goes into both the description
            // and the mail.
            var version = System.Diagnostics.FileVersionInfo.GetVersionInfo(
                                System.Reflection.Assembly.GetExecutingAssembly().Location
                                ).FileVersion;
            // Set only after SaveChanges succeeds. The catch uses it to tell a database failure
            // apart from a failure in the later logging, dialog or mail.
            bool grabado = false;
            try
            {
                // Takes the client number from the first SISTEMA row. An empty table makes
                // FirstOrDefault return null, and this line then throws, which sends control to
                // the fallback path.
                var Numero_Cliente = contexto.SISTEMA.FirstOrDefault().NUMERO_CLIENTE;
                // These extra tags are not among those EnviarEmail extracts; the mail gets the
                // same data through its own arguments. Example suffix:
                // "$CodClienteDEMOCodCliente$$NumCaja3NumCaja$".
                err_descripcion += "$CodCliente" + (Numero_Cliente == null ? "DEMO" : Numero_Cliente) + "CodCliente$" + "$NumCaja" + (GestorUsuarios.UsuarioLogeado.NumeroCaja == null ? "0" : GestorUsuarios.UsuarioLogeado.NumeroCaja.ToString()) + "NumCaja$";
                err_descripcion += " $Version " + version + " Version$ ";

                //aqui carga los datos y los manda a grabar en la base de datos
                // esto es posible porque se le pasan a la funcion (err_descripcion y err_id_usuario) 
                // para poder grabar en la bd en la tabla bit_error, ademas guarda en los txt y logvw las ejecuciones de los errores
                bit_error registro = contexto.bit_error.Create();

                registro.err_fecha_hora_tmp = DateTime.Now;
                registro.err_descripcion_dsl = err_descripcion;
                registro.usr_id_usuario_idt = GestorUsuarios.UsuarioLogeado.Id;
                contexto.Id_usuario= GestorUsuarios.UsuarioLogeado.Id;
                contexto.Cod_permiso = 1;
                contexto.Cod_funcionalidad = 2;
                contexto.bit_error.Add(registro);
                contexto.SaveChanges();
                grabado = true;
                contexto.Dispose();
                // Logs are written only after the row is stored.
                LogTxt.LogTxtRegistro(err_descripcion, err_id_usuario);
                LogVW.LogVWRegistro(err_descripcion, err_id_usuario);
                // The report is sent only when the user answers Sí.
                if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjPreguntaError, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
                    return true;
                Form caller;
                
                // ActiveForm is null when the application has no active window, and then the form
                // name sent is empty.
                caller = Form.ActiveForm;
                String	cadenaform = String.Empty;
                if (caller != null)
	            {
		             cadenaform = caller.Name.ToString();
	            }
                // The client number is passed still encrypted, because EnviarEmail decrypts it.
                // The mail result is ignored, so the method returns true even if the send fails.
                Correo.EnviarEmail(err_descripcion, GestorUsuarios.UsuarioLogeado.NombreUsuario.ToString(), GestorUsuarios.UsuarioLogeado.tienda.Nombre.ToString(), cadenaform, Numero_Cliente, GestorUsuarios.UsuarioLogeado.NumeroCaja == null ? "0" : GestorUsuarios.UsuarioLogeado.NumeroCaja.ToString(),version);
                return true;
            }
            catch
            {
                    // When the row was already saved, a later failure returns false at once,
                    // without writing the logs again or asking the user.
                    if (grabado)
                    {
                        return false;
                    }
                    // Fallback when the database step failed. Errors in logging or mailing are
                    // swallowed, and the result is always false. A null client code is sent, so
                    // the mail shows "DEMO".
                    try
                    {
                    //esta parte del codigo es por si la base de datos falla, la solucion es llamar a los txt y logvw
                    LogVW.LogVWRegistro(err_descripcion, err_id_usuario);
                    LogTxt.LogTxtRegistro(err_descripcion, err_id_usuario);
                    if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._genMsjPreguntaError, FrmDialogo.ImagenDialogo.Ninguna, FrmDialogo.BotonDialogo.SiNo) != DialogResult.Yes)
                        return false;

                    Form caller;
                    caller = Form.ActiveForm;
                    string cadenaform = string.Empty;
                    if (caller != null)
                    {
                        cadenaform = caller.Name.ToString();
                    }
                    Correo.EnviarEmail(err_descripcion, GestorUsuarios.UsuarioLogeado.NombreUsuario.ToString(), GestorUsuarios.UsuarioLogeado.tienda.Nombre.ToString(), cadenaform, null, GestorUsuarios.UsuarioLogeado.NumeroCaja.ToString(),version);
                    }
                    catch
                    {
                    }

                    return false;
                                
            }
        }
    }
}
