using System;
using System.Collections.Generic;
using System.Text;

namespace PuntoVentas.FE.ConsumoWs
{
    using Functions;
    using Newtonsoft.Json;
    using PuntoVentas.FE.ConsumoWs.Models;
    using EnumTipoDocumento = PuntoVentas.FE.ConsumoWs.Models.TipoDocumento.EnumTipoDocumento;
    using System.Xml;

    public class Generador
    {

        /// <summary>
        /// Deserializes JSON into the given runtime type. Any failure is logged and returns null,
        /// so callers must check for null rather than catch.
        /// </summary>
        public static object GenerarModelo(string ModeloJson, Type TipoModelo)
        {
            try
            {
                return JsonConvert.DeserializeObject(ModeloJson, TipoModelo);
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Same as the overload below, for callers that do not need the schema version.
        /// </summary>
        public static T DescodificarDocumento<T>(string base64EncodedData) where T : class
        {
            return DescodificarDocumento<T>(base64EncodedData, out _);
        }

        /// <summary>
        /// Descodifica un documento de commprobante electronico en base64 
        /// para el toma el TIPO y crea la instancia enviada por el parametro 
        /// T seria el tipo de documento y el método busca la propiedad en xml 
        /// que contiene el tipo de documento NumeroConsecutivo> TIPO
        /// el método esta preparado para versiones de comprobantes 4.2 v 4.3
        /// la versión depende de la estructura xml del documento
        /// </summary>
        /// <typeparam name="T">Tipo de documento generico</typeparam>
        /// <param name="base64EncodedData">Computante en base64</param>
        /// <param name="versionApi">Version de la api en la cual esta 
        /// escrito el documento</param>
        /// <returns>Tipo generico con la estructura del documento</returns>
        public static T DescodificarDocumento<T>(string base64EncodedData
            , out string versionApi) where T : class
        {
            // Defaults to v4.2. It changes to v4.3 only when the 4.2 attempt yields null, so a
            // failure under both versions still reports v4.3.
            versionApi = "v4.2";
            try
            {
                var base64EncodedBytes = Convert.FromBase64String(base64EncodedData);
                string textoXml = Encoding.UTF8.GetString(base64EncodedBytes);

                XmlDocument xmlDocTemp = new XmlDocument();
                try
                {
                    xmlDocTemp.LoadXml(textoXml);
                }
                catch (Exception)
                {
                    // If the first parse fails, a leading UTF-8 byte-order mark decoded into the
                    // string is stripped before retrying. Any other parse error is thrown again by
                    // the second LoadXml and ends up in the outer catch.
                    var unicodeEncodedDeclaration = Encoding.UTF8.GetString(Encoding.UTF8.GetPreamble());
                    if (textoXml.StartsWith(unicodeEncodedDeclaration))
                    {
                        textoXml = textoXml.Remove(0, unicodeEncodedDeclaration.Length);
                    }
                }


                // This second load runs even after a successful first load, so the document is
                // parsed twice on the normal path.
                xmlDocTemp.LoadXml(textoXml);
                XmlNodeList nodeList = xmlDocTemp.GetElementsByTagName("NumeroConsecutivo");

                // Without a NumeroConsecutivo element the document type cannot be found, so null
                // is returned without logging.
                if (nodeList.Count == 0)
                {
                    return null;
                }

                string claveDoc = nodeList[0].InnerXml;
                // The type code is the two characters at offset 8. For example, in "0010000101..."
                // the code is "01" (FE). A value shorter than 10 characters throws and is logged,
                // giving null.
                string tipodocumentoGenerico = claveDoc.Substring(8, 2);

                // Version 4.2 is tried first and 4.3 is tried only if it fails. Both attempts use
                // the same parsed document.
                var mret = DescodificarDocumento<T>(xmlDocTemp, tipodocumentoGenerico, "4.2");
                if (mret == null)
                {
                    mret = DescodificarDocumento<T>(xmlDocTemp, tipodocumentoGenerico, "4.3");
                    versionApi = "v4.3";
                }

                return mret;
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Descodifica un documento xml electrónico para obtener el documento 
        /// </summary>
        /// <typeparam name="T">Tipo de dato del documento electronico</typeparam>
        /// <param name="Xmldoc">Documento xml</param>
        /// <param name="tipoDoc">Tipo de documento electronico</param>
        /// <param name="versionAPi">Versión de la API 4.2 ó 4.3 </param>
        private static T DescodificarDocumento<T>(XmlDocument Xmldoc
            , string tipoDoc, string versionAPi) where T : class
        {
            try
            {
                T oT;
                // Maps the consecutive's type code to the document kind whose XML root is
                // expected: 01 FE, 02 ND, 03 NC, 04 TE. Any other code gives null.
                switch (tipoDoc)
                {
                    case "01":
                        oT = LFUtil.Deserialize<T>(
                            LFUtil.XmlDocumentToString(Xmldoc),
                            LFUtil.ObtenerRootXml(EnumTipoDocumento.FE,
                            versionAPi));
                        break;
                    case "02":
                        oT = LFUtil.Deserialize<T>(
                            LFUtil.XmlDocumentToString(Xmldoc),
                            LFUtil.ObtenerRootXml(EnumTipoDocumento.ND,
                            versionAPi));
                        break;
                    case "03":
                        oT = LFUtil.Deserialize<T>(
                            LFUtil.XmlDocumentToString(Xmldoc),
                            LFUtil.ObtenerRootXml(EnumTipoDocumento.NC,
                            versionAPi));
                        break;
                    case "04":
                        oT = LFUtil.Deserialize<T>(
                            LFUtil.XmlDocumentToString(Xmldoc),
                            LFUtil.ObtenerRootXml(EnumTipoDocumento.TE,
                            versionAPi));
                        break;
                    default:
                        return null;
                }

                return oT;
            }
            catch
            {
                return null;
            }
        }
    }
}
