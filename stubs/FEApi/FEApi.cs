// Stands in for the electronic-invoicing provider's REST API (Costa Rica), the host that 001
// (PuntoVentas.FE.ConsumoWs) calls at Parameters.config's UrlApi, with the members 001 calls:
// registering the client (Cliente/RegistrarCliente), its token (Seguridad/Token), document
// generation (Documento/GenerarDocumento, v3|v4/Documentos), a document's state
// (v2/Documento/ObtenerEstadoDocumento), the receiver's message on a supplier's document
// ([v2|v3/]Documento/MensajeReceptor), the last consecutive (Documento/ObtenerConsecutivo), the
// pending-documents requests and a document's download (Documento/DescargarDocumentos: a zip of its
// XML and Hacienda's answer). Usage: mono FEApi.exe [port=5082] [state file]. It listens on
// 127.0.0.1 only; what it receives is kept in memory and, when a state file is given, written to it.
// A document is received when its client and token are known: it keeps the key and consecutive it
// brings (or gets the client's next ones), and the API checks it as Hacienda would (required fields,
// key against consecutive and issuer, lines against total). Asked for its state, it is first
// "transmitting" (97), then accepted (1) or rejected (3) with the fields that failed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FEApi
{
    class Cliente { public string Codigo; public JObject Datos; }

    class Comprobante
    {
        public string Cliente, Clave, Consecutivo, NumeroComprobante, Tipo;
        public int CodigoFinal; public string Descripcion; public int Consultas;
        public string Xml;
    }

    class Estado
    {
        public List<Cliente> Clientes = new List<Cliente>();
        public Dictionary<string, string> Tokens = new Dictionary<string, string>();
        public List<Comprobante> Comprobantes = new List<Comprobante>();
    }

    static class Program
    {
        static Estado estado = new Estado();
        static string archivo;
        static readonly Random azar = new Random();

        static void Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 5082;
            archivo = args.Length > 1 ? args[1] : null;
            if (archivo != null && File.Exists(archivo))
                estado = JsonConvert.DeserializeObject<Estado>(File.ReadAllText(archivo));
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Start();
            Console.WriteLine("FE API stand-in on http://127.0.0.1:" + puerto + "/");
            while (true)
            {
                var ctx = listener.GetContext();
                int codigo;
                object respuesta;
                try
                {
                    lock (estado)
                    {
                        respuesta = Atender(ctx.Request, out codigo);
                        if (archivo != null)
                            File.WriteAllText(archivo, JsonConvert.SerializeObject(estado));
                    }
                }
                catch (Exception ex)
                {
                    codigo = 400;
                    respuesta = new { Message = ex.Message };
                }
                byte[] cuerpo = respuesta as byte[] ?? Encoding.UTF8.GetBytes(respuesta as string ?? JsonConvert.SerializeObject(respuesta));
                try
                {
                    ctx.Response.StatusCode = codigo;
                    ctx.Response.ContentType = respuesta is byte[] ? "application/zip" : respuesta is string ? "text/plain; charset=utf-8" : "application/json; charset=utf-8";
                    ctx.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                    ctx.Response.Close();
                }
                catch (ObjectDisposedException)
                {
                    // HttpListener answered the request itself (a POST without its length).
                }
            }
        }

        static string Normal(string codigo) => codigo ?? "";

        static object Atender(HttpListenerRequest req, out int codigo)
        {
            codigo = 200;
            string ruta = req.Url.AbsolutePath.Trim('/').ToLowerInvariant();
            string cuerpo = req.HasEntityBody ? new StreamReader(req.InputStream, Encoding.UTF8).ReadToEnd() : null;
            var q = req.QueryString;

            if (ruta == "cliente/registrarcliente")
            {
                var datos = JObject.Parse(cuerpo);
                // The provider's answers: 2 the certificate's pin, 3 Hacienda's credentials, 4 the client.
                int error = string.IsNullOrWhiteSpace((string)datos["pin"]) ? 2
                    : string.IsNullOrWhiteSpace((string)datos["IdentificacionHacienda"]) || string.IsNullOrWhiteSpace((string)datos["PasswordHacienda"]) ? 3
                    : string.IsNullOrWhiteSpace((string)datos["IdentificacionCliente"]) || string.IsNullOrWhiteSpace((string)datos["NombreCliente"]) ? 4 : 0;
                if (error != 0) { codigo = 400; return new { Message = error }; }
                string cod = Normal((string)datos["CodigoCliente"]);
                estado.Clientes.RemoveAll(c => c.Codigo == cod);
                estado.Clientes.Add(new Cliente { Codigo = cod, Datos = datos });
                return new { Message = 1 };
            }

            if (ruta == "seguridad/token")
            {
                var form = System.Web.HttpUtility.ParseQueryString(cuerpo ?? "");
                var cliente = estado.Clientes.FirstOrDefault(c => form["grant_type"] == "password" && (string)c.Datos["IdentificacionHacienda"] == form["username"]
                                                                  && (string)c.Datos["PasswordHacienda"] == form["password"]);
                if (cliente == null) { codigo = 400; return new { error = "invalid_grant" }; }
                string token = Guid.NewGuid().ToString("N"), refresco = Guid.NewGuid().ToString("N");
                estado.Tokens[token] = cliente.Codigo;
                return new { access_token = token, refresh_token = refresco };
            }

            if (ruta == "documento/obtenerconsecutivo")
            {
                string tipo = q["CodigoDocumento"];
                var ultimo = estado.Comprobantes.Where(c => c.Cliente == Normal(q["CodigoCliente"]) && c.Tipo == tipo).Select(c => long.Parse(c.Consecutivo.Substring(10))).DefaultIfEmpty(0).Max();
                return new { Consecutivo = ultimo };
            }

            // Answers on a supplier's document without a token: 1 when it is taken.
            if (ruta == "documento/mensajereceptor")
            {
                var recibido = RecibirMensaje(JObject.Parse(cuerpo), q, Normal(q["codCliente"]));
                return recibido == null ? "4" : "1";
            }

            // The rest needs a token the API gave.
            string portador = (req.Headers["Authorization"] ?? "").Replace("Bearer", "").Trim();
            string clienteToken;
            if (!estado.Tokens.TryGetValue(portador, out clienteToken)) { codigo = 401; return new { Message = "Token no válido" }; }

            if (ruta == "v2/documento/mensajereceptor" || ruta == "v3/documento/mensajereceptor")
            {
                var recibido = RecibirMensaje(JObject.Parse(cuerpo), q, clienteToken);
                if (recibido == null) { codigo = 400; return new { Message = "Mensaje receptor incompleto" }; }
                return new { consecutivo = recibido.Consecutivo, clave = recibido.Clave };
            }

            if (ruta == "documento/generardocumento" || ruta == "v3/documentos" || ruta == "v4/documentos")
            {
                if (Normal(q["CodigoCliente"]) != clienteToken) { codigo = 404; return new { Message = "Cliente no existe" }; }
                var doc = JObject.Parse(cuerpo);
                if (doc["documento"] is JObject interno) doc = interno;
                var comprobante = RecibirDocumento(doc, clienteToken, q["NumeroComprobante"], q["TipoDocumento"], q["CasaMatriz"], q["terminal"], q["situacion"]);
                return new { consecutivo = comprobante.Consecutivo, clave = comprobante.Clave };
            }

            if (ruta == "v2/documento/obtenerestadodocumento")
            {
                var comprobante = estado.Comprobantes.FirstOrDefault(c => c.Clave == q["clave"] && c.Cliente == Normal(q["CodigoCliente"]));
                if (comprobante == null) { codigo = 404; return new { Message = "Comprobante no existe" }; }
                // Hacienda takes a while: the first answer is that the document is being transmitted.
                comprobante.Consultas++;
                if (comprobante.Consultas == 1)
                    return new { CodigoHacienda = 97, DescripcionHacienda = "Transmitiendo a Hacienda" };
                return new { CodigoHacienda = comprobante.CodigoFinal, DescripcionHacienda = comprobante.Descripcion };
            }

            if (ruta == "documento/descargardocumentos")
            {
                if (string.IsNullOrWhiteSpace(q["CodigoCliente"]) || string.IsNullOrWhiteSpace(q["clave"]) || string.IsNullOrWhiteSpace(q["dia"]))
                { codigo = 400; return new { Message = "CodigoCliente, clave y dia son requeridos" }; }
                var comprobante = estado.Comprobantes.FirstOrDefault(c => c.Clave == q["clave"] && c.Cliente == q["CodigoCliente"]);
                if (comprobante == null) { codigo = 404; return new { Message = "Comprobante no existe" }; }
                return Zip(comprobante);
            }

            if (ruta == "documento/obtenerestadodocumentospendientes" || ruta == "documento/reenviardocumentospendientes")
                return new { Pendientes = estado.Comprobantes.Count(c => c.Cliente == clienteToken && c.Consultas == 0) };

            codigo = 404;
            return new { Message = "No existe " + ruta };
        }

        /// <summary>
        /// Takes a document: its key and consecutive, or the client's next ones for its type, and
        /// the state Hacienda gives it on what it brings.
        /// </summary>
        static Comprobante RecibirDocumento(JObject doc, string cliente, string numero, string tipo, string casaMatriz, string terminal, string situacion)
        {
            string clave = (string)doc["Clave"], consecutivo = (string)doc["NumeroConsecutivo"];
            var anterior = estado.Comprobantes.FirstOrDefault(c => c.Cliente == cliente && clave != null && c.Clave == clave);
            if (anterior != null) estado.Comprobantes.Remove(anterior);
            if (string.IsNullOrWhiteSpace(clave))
            {
                consecutivo = Consecutivo(cliente, casaMatriz, terminal, tipo);
                clave = Clave((string)doc.SelectToken("Emisor.Identificacion.Numero"), consecutivo, situacion);
            }
            var errores = Revisar(doc, clave, consecutivo, tipo);
            var comprobante = new Comprobante
            {
                Cliente = cliente, Clave = clave, Consecutivo = consecutivo ?? clave.Substring(21, 20), NumeroComprobante = numero, Tipo = tipo,
                CodigoFinal = errores.Count == 0 ? 1 : 3,
                Descripcion = errores.Count == 0 ? "Aceptado" : "Rechazado: " + string.Join("; ", errores),
                Xml = ComoXml(doc, new[] { "FacturaElectronica", "NotaDebitoElectronica", "NotaCreditoElectronica", "TiqueteElectronico" }[int.Parse(tipo ?? "01") - 1])
            };
            estado.Comprobantes.Add(comprobante);
            return comprobante;
        }

        /// <summary>
        /// What Hacienda refuses in a document (v4.2 or v4.3): a required field left empty, a key
        /// that is not the consecutive's or the issuer's, lines that do not add up to the total.
        /// </summary>
        static List<string> Revisar(JObject doc, string clave, string consecutivo, string tipo)
        {
            var requeridos = new List<string> { "Clave", "NumeroConsecutivo", "FechaEmision", "Emisor.Nombre", "Emisor.Identificacion.Tipo", "Emisor.Identificacion.Numero",
                "Emisor.Ubicacion.Provincia", "Emisor.Ubicacion.Canton", "Emisor.Ubicacion.Distrito", "Emisor.Ubicacion.OtrasSenas", "Emisor.CorreoElectronico",
                "CondicionVenta", "ResumenFactura.TotalComprobante" };
            if (tipo == "01")
                requeridos.AddRange(new[] { "Receptor.Nombre", "Receptor.Identificacion.Tipo", "Receptor.Identificacion.Numero" });
            var errores = requeridos.Where(r => string.IsNullOrWhiteSpace((string)doc.SelectToken(r))).Select(r => r + " es requerido").ToList();

            var lineas = (doc["DetalleServicio"] as JArray) ?? (doc.SelectToken("DetalleServicio.LineaDetalle") as JArray) ?? new JArray();
            if (lineas.Count == 0) errores.Add("DetalleServicio.LineaDetalle es requerido");
            foreach (JObject linea in lineas)
                foreach (var campo in new[] { "NumeroLinea", "Cantidad", "UnidadMedida", "Detalle", "PrecioUnitario", "MontoTotal", "SubTotal", "MontoTotalLinea" })
                    if (string.IsNullOrWhiteSpace((string)linea[campo]))
                        errores.Add("LineaDetalle " + linea["NumeroLinea"] + ": " + campo + " es requerido");

            if (clave != null && (clave.Length != 50 || !clave.All(char.IsDigit)))
                errores.Add("Clave debe tener 50 dígitos");
            else if (clave != null && consecutivo != null && clave.Substring(21, 20) != consecutivo)
                errores.Add("Clave no corresponde al NumeroConsecutivo");
            else if (clave != null && ((string)doc.SelectToken("Emisor.Identificacion.Numero") ?? "").PadLeft(12, '0') != clave.Substring(9, 12))
                errores.Add("Clave no corresponde a la identificación del emisor");
            if (consecutivo != null && consecutivo.Length == 20 && tipo != null && consecutivo.Substring(8, 2) != tipo)
                errores.Add("NumeroConsecutivo no corresponde al tipo de documento " + tipo);
            decimal total = lineas.Sum(l => (decimal?)l["MontoTotalLinea"] ?? 0);
            decimal? comprobante = (decimal?)doc.SelectToken("ResumenFactura.TotalComprobante");
            if (comprobante != null && lineas.Count > 0 && Math.Abs(total - comprobante.Value) > 0.01m)
                errores.Add("ResumenFactura.TotalComprobante " + comprobante.Value.ToString(CultureInfo.InvariantCulture) + " no es la suma de las líneas " + total.ToString(CultureInfo.InvariantCulture));
            return errores;
        }

        /// <summary>
        /// The receiver's message on a supplier's document (1 accepted, 2 partly, 3 rejected) gets the
        /// receiver's own consecutive (type 05, 06 or 07) and key; null when it lacks what Hacienda asks.
        /// </summary>
        static Comprobante RecibirMensaje(JObject mensaje, System.Collections.Specialized.NameValueCollection q, string cliente)
        {
            int tipoMensaje = (int?)mensaje["Mensaje"] ?? 0;
            string clave = (string)mensaje["Clave"], receptor = (string)mensaje["NumeroCedulaReceptor"];
            if (clave == null || clave.Length != 50 || string.IsNullOrWhiteSpace((string)mensaje["NumeroCedulaEmisor"]) || string.IsNullOrWhiteSpace(receptor)
                || tipoMensaje < 1 || tipoMensaje > 3 || mensaje["TotalFactura"] == null)
                return null;
            string tipo = (4 + tipoMensaje).ToString("00");
            string consecutivo = Consecutivo(cliente, q["CasaMatriz"], q["terminal"], tipo);
            var comprobante = new Comprobante
            {
                Cliente = cliente, Consecutivo = consecutivo, Clave = Clave(receptor, consecutivo, "1"), NumeroComprobante = clave, Tipo = tipo,
                CodigoFinal = tipoMensaje > 1 && string.IsNullOrWhiteSpace((string)mensaje["DetalleMensaje"]) ? 3 : 1,
                Xml = ComoXml(mensaje, "MensajeReceptor")
            };
            comprobante.Descripcion = comprobante.CodigoFinal == 1 ? "Aceptado" : "Rechazado: DetalleMensaje es requerido";
            estado.Comprobantes.Add(comprobante);
            return comprobante;
        }

        /// <summary>A document as received, in XML under its kind's root element.</summary>
        static string ComoXml(JObject documento, string raiz) => JsonConvert.DeserializeXNode(documento.ToString(), raiz).ToString();

        /// <summary>
        /// The download: a zip of the document's XML as received and the answer message Hacienda
        /// gave on it (1 accepted, 3 rejected), each named by the key.
        /// </summary>
        static byte[] Zip(Comprobante comprobante)
        {
            var respuesta = new XElement("MensajeHacienda", new XElement("Clave", comprobante.Clave), new XElement("Mensaje", comprobante.CodigoFinal),
                                         new XElement("DetalleMensaje", comprobante.Descripcion));
            using (var memoria = new MemoryStream())
            {
                using (var zip = new ZipArchive(memoria, ZipArchiveMode.Create))
                {
                    foreach (var archivo in new[] { Tuple.Create(comprobante.Clave + ".xml", comprobante.Xml), Tuple.Create(comprobante.Clave + "_respuesta.xml", respuesta.ToString()) })
                        using (var escritor = new StreamWriter(zip.CreateEntry(archivo.Item1).Open(), new UTF8Encoding(false)))
                            escritor.Write(archivo.Item2);
                }
                return memoria.ToArray();
            }
        }

        /// <summary>Branch (3), terminal (5), type (2) and the client's next number of that type (10).</summary>
        static string Consecutivo(string cliente, string casaMatriz, string terminal, string tipo)
        {
            long siguiente = estado.Comprobantes.Where(c => c.Cliente == cliente && c.Tipo == tipo && c.Consecutivo != null && c.Consecutivo.Length == 20)
                .Select(c => long.Parse(c.Consecutivo.Substring(10))).DefaultIfEmpty(0).Max() + 1;
            return (casaMatriz ?? "001").PadLeft(3, '0') + (terminal ?? "00001").PadLeft(5, '0') + (tipo ?? "01").PadLeft(2, '0') + siguiente.ToString("D10");
        }

        /// <summary>Country, date, issuer (12), consecutive (20), situation and a security code (8).</summary>
        static string Clave(string identificacion, string consecutivo, string situacion)
        {
            return "506" + DateTime.Now.ToString("ddMMyy") + (identificacion ?? "").PadLeft(12, '0') + consecutivo + (string.IsNullOrEmpty(situacion) ? "1" : situacion.Substring(0, 1))
                + azar.Next(10000000, 99999999).ToString();
        }
    }
}
