/*
 * Extends FastReport reports with methods that fill the standard header and footer parameters.
 * CargarEncabezado takes the header lines from the first stored header record.
 * CargarEncabezadoHonduras takes them from EncabezadoInfoImpositivaHn and also builds the CAI
 * block through CargarInfoCAI. Both read the logo from the first business record and set every
 * parameter in a finally block. A report therefore always receives values, empty strings or a null
 * logo when reading fails, and never keeps those of a previous run.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using PuntoVentas.Common;
using PuntoVentas.Common.Reports;
using PuntoVentas.Common.Util;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Common.Reports
{
    public static class ReporteExtensiones
    {
        /// <summary>
        /// Names of report parameters passed to SetParameterValue; a report template has to define
        /// parameters with these exact names to receive the values.
        /// </summary>
        public static readonly string ENC_NOMBRE_EMPRESA = "enc_nombre_empresa";
        public static readonly string ENC_CEDULA_JURIDICA = "enc_cedula_juridica";
        public static readonly string ENC_UBICACION = "enc_ubicacion";
        public static readonly string ENC_CONTACTO = "enc_contacto";

        public static readonly string ENC_NOMBRE_REPORTE = "enc_nombre_reporte";
        public static readonly string ENC_USUARIO = "enc_usuario";
        public static readonly string ENC_LOGO = "enc_logo";


        public static readonly string ENC_UBICACION_CASA_MATRIZ = "enc_ubicacion_casa_matriz";
        public static readonly string ENC_NOMBRE_COMERCIAL = "enc_nombre_comercial";
       
        public static readonly string INFO_CAI = "info_cai";

        public static readonly string ENC_LINEA5 = "enc_linea5";
        public static readonly string ENC_LINEA6 = "enc_linea6";

        public static readonly string PIE_FILTRO_APLICADO = "pie_filtro_aplicado";

        public static void CargarEncabezado(this FastReport.Report reporte, string tituloReporte = "", string filtroAplicado = "")
        {
            string NombreEmpresa = "";
            string CedulaJuridica = "";
            string Ubicacion = "";
            string Contacto = "";
            string Usuario = "";

            string linea5 = "";
            string linea6 = "";

            //se inicializa a null para si no existe logo, el reporte no mostrará el anterior
            byte[] Logo = null;

            var cont = new Core.ControladorGenerico<EntidadesAccesoDatos.con_encabezado>(false, true);
            try
            {
                Usuario = GestorUsuarios.UsuarioLogeado.NombreUsuario;
                // Select(x => x) leaves each record unchanged. FirstOrDefault yields null when the
                // table is empty, and then all header values stay empty.
                var Encabezado = cont.GetFuenteDatos()
                                .Select(x => x)
                                .FirstOrDefault();

                if (Encabezado != null)
                {
                    NombreEmpresa = Encabezado.cen_encabzado_comprobante_1_dsl;
                    CedulaJuridica = Encabezado.cen_encabzado_comprobante_2_dsl;
                    Ubicacion = Encabezado.cen_encabzado_comprobante_3_dsl;
                    Contacto = Encabezado.cen_encabzado_comprobante_4_dsl;

                    linea5 = Encabezado.cen_encabzado_comprobante_5_dsl;
                    linea6 = Encabezado.cen_encabzado_comprobante_6_dsl;

                    // The logo is looked up only when a header record exists; otherwise it stays
                    // null.
                    var negocio = cont.ConexionDB.seg_negocio.FirstOrDefault();
                    if (negocio != null)
                    {
                        Logo = negocio.neg_logotipo_img;
                    }
                }
            }
            finally
            {
                // Runs even if reading failed, so the parameters get the defaults declared above;
                // the exception then still leaves the method.
                reporte.SetParameterValue(ReporteExtensiones.ENC_NOMBRE_EMPRESA, NombreEmpresa);
                reporte.SetParameterValue(ReporteExtensiones.ENC_CEDULA_JURIDICA, CedulaJuridica);
                reporte.SetParameterValue(ReporteExtensiones.ENC_UBICACION, Ubicacion);
                reporte.SetParameterValue(ReporteExtensiones.ENC_CONTACTO, Contacto);
                reporte.SetParameterValue(ReporteExtensiones.ENC_LINEA5, linea5);
                reporte.SetParameterValue(ReporteExtensiones.ENC_LINEA6, linea6);
                
                reporte.SetParameterValue(ReporteExtensiones.ENC_NOMBRE_REPORTE, tituloReporte);
                reporte.SetParameterValue(ReporteExtensiones.ENC_USUARIO, Usuario);
                
                //se envía a null para que no muestre la imagen
                reporte.SetParameterValue(ReporteExtensiones.ENC_LOGO, Logo);


                //cortar el filtro aplicado
                if (filtroAplicado.Length >= 400)
                {
                    // Filters of 400 characters or more keep their first 397 plus "...", so the
                    // footer text is at most 400 characters. For example, a 450-character filter
                    // becomes 397 characters and the ellipsis.
                    filtroAplicado = string.Format("{0}{1}", filtroAplicado.Substring(0, 397), "...");
                }
                reporte.SetParameterValue(ReporteExtensiones.PIE_FILTRO_APLICADO, filtroAplicado);

            }
        }


        /// <summary>
        /// For every type except remission the text uses _repInfoCai with original and copy labels;
        /// debit and credit notes get the copy label with " Emisor" removed. Remission uses its own
        /// format and a combined original/copy label.
        /// </summary>
        private static string CargarInfoCAI(TiposComprobante TipoComprobante, string cai, string FechaLimite, string RangosCai)
        {
            string DatosCai = string.Empty;
            if (TiposComprobante.Remision != TipoComprobante)
            {
                DatosCai = string.Format(StringFormsUtil._repInfoCai,
                                         cai,
                                         FechaLimite,
                                         RangosCai,
                                         StringFormsUtil._impOriginalComprobante,
                                         TiposComprobante.NotaDebito == TipoComprobante || TiposComprobante.NotaCredito == TipoComprobante ? StringFormsUtil._impCopiaComprobante.Replace(" Emisor", "") : StringFormsUtil._impCopiaComprobante);
            }
            else
            {
                DatosCai = string.Format(StringFormsUtil._repInfoCaiRemision,
                                         cai,
                                         FechaLimite,
                                         RangosCai,
                                         StringFormsUtil._impOriginalCopiaComprobanteRemision);
            }
            return DatosCai;
        }

        public static void CargarEncabezadoHonduras(this FastReport.Report reporte, string tituloReporte, string filtroAplicado, TiposComprobante TipoComprobante, Guid? IdCAI)
        {
            string NombreEmpresa = "";
            string CedulaJuridica = "";
            string Ubicacion = "";
            string Telefono = "";
            string Correo = "";
            string Usuario = "";
            string NombreComercial = "";
            string UbicacionCasaMatriz = "";
            string CAI = "";
            string CAIFechaFinal = "";
            string CAIRango = "";
            //se inicializa a null para si no existe logo, el reporte no mostrará el anterior
            byte[] Logo = null;

            var cont = new Core.ControladorGenerico<EntidadesAccesoDatos.con_encabezado>(false, true);
            try
            {
                Usuario = GestorUsuarios.UsuarioLogeado.NombreUsuario;
                var x = cont.GetFuenteDatos();  //hack de control. evita problemas al leer los datos de CAI
                Modelos.EncabezadoInfoImpositivaHn Encabezado = Modelos.EncabezadoInfoImpositivaHn.ObtenerEncabezadoInfoImpositivaHn(TipoComprobante, IdCAI);
                if (Encabezado != null)
                {
                    NombreEmpresa = Encabezado.RazonSocial;
                    UbicacionCasaMatriz = Encabezado.DireccionCasaMatriz;
                    CedulaJuridica = Encabezado.RTN;
                    Ubicacion = Encabezado.DireccionComercio;
                    Telefono = Encabezado.telefono;
                    Correo = Encabezado.correo;
                    NombreComercial = Encabezado.NombreComercial;
                    CAI = Encabezado.CAI;
                    CAIFechaFinal = Encabezado.FechaFinalCai;
                    CAIRango = Encabezado.RangosCai;
                    // The logo is read only when a header was built.
                    var negocio = cont.ConexionDB.seg_negocio.FirstOrDefault();
                    if (negocio != null)
                    {
                        Logo = negocio.neg_logotipo_img;
                    }
                }
            }
            finally
            {
                reporte.SetParameterValue(ReporteExtensiones.ENC_NOMBRE_EMPRESA, NombreEmpresa);
                reporte.SetParameterValue(ReporteExtensiones.ENC_UBICACION_CASA_MATRIZ, UbicacionCasaMatriz);
                reporte.SetParameterValue(ReporteExtensiones.ENC_NOMBRE_COMERCIAL, NombreComercial);
                reporte.SetParameterValue(ReporteExtensiones.ENC_CEDULA_JURIDICA, CedulaJuridica);
                reporte.SetParameterValue(ReporteExtensiones.ENC_UBICACION, Ubicacion);
                // The contact parameter joins phone and email through _repContactoHn.
                reporte.SetParameterValue(ReporteExtensiones.ENC_CONTACTO, string.Format(StringFormsUtil._repContactoHn, Telefono, Correo));
                // The CAI block depends on the voucher type; see CargarInfoCAI.
                reporte.SetParameterValue(ReporteExtensiones.INFO_CAI, CargarInfoCAI(TipoComprobante, CAI, CAIFechaFinal, CAIRango));

                reporte.SetParameterValue(ReporteExtensiones.ENC_NOMBRE_REPORTE, tituloReporte);
                reporte.SetParameterValue(ReporteExtensiones.ENC_USUARIO, Usuario);
                //se envía a null para que no muestre la imagen
                reporte.SetParameterValue(ReporteExtensiones.ENC_LOGO, Logo);
                //cortar el filtro aplicado
                if (filtroAplicado.Length >= 400)
                {
                    // Same cut as in CargarEncabezado: text of 400 characters or more ends as 397
                    // characters plus "...".
                    filtroAplicado = string.Format("{0}{1}", filtroAplicado.Substring(0, 397), "...");
                }
                reporte.SetParameterValue(ReporteExtensiones.PIE_FILTRO_APLICADO, filtroAplicado);

            }
        }


    }
}
