// Stands in for the central server of centralisation: the retailer's web API that the
// store-transfer forms of 014 (FrmEnvioRecepcionArticulos, FrmSeleccionMovimientoRecepcion,
// FrmConsultaStock, through ManejoCentralizacion) call at the appSetting APIURLCentralizacion.
// Usage: mono CentralServer.exe [port=5081] [store number=1]. It listens on 127.0.0.1 only and
// keeps the retailer's stores, their transfer stock and the transfers between them in memory:
// the given store number (con_centralizacion.cct_numero_tienda_cte) is this installation, and a
// second store, "Tienda 2" (or "Tienda 1"), is the other end of the transfers. Any token passes;
// a bearer token that is a store number ("2") makes the request come from that store, so the
// receiving side of a transfer can be played too.
// It also stands in for the data sync of the centralisation service (007): a store signs in
// (api/auth/store/token, the token is its store number), uploads its rows (api/DataReceiver/...)
// and downloads, from the data version it last saw, the rows the other stores uploaded
// (api/DataProvider/...). Rows are kept by their key, the first property of each row.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CentralServer
{
    class Tienda { public Guid storeId; public Guid retailerId; public string code; public int storeNumber; public string name; public bool active = true; public string lastSync; }

    class Movimiento
    {
        public Guid MovimientoStockId = Guid.NewGuid();
        public Tienda Origen, Destino;
        public int Consecutivo;
        public DateTime FechaHora = DateTime.Now;
        public bool Recibido;
        public List<JObject> Detalle = new List<JObject>();
    }

    class Fila { public string Entidad; public Guid Id; public JObject Datos; public long Version; public Tienda Origen; public bool Borrada; }

    static class Program
    {
        // Rows the stores uploaded, by entity and key; each change takes the next data version.
        static readonly Dictionary<Tuple<string, Guid>, Fila> filas = new Dictionary<Tuple<string, Guid>, Fila>();
        static long versionDatos;
        const int TAMANO_PAGINA = 100;
        // Upload names that differ from the download name of the same entity.
        static readonly Dictionary<string, string> alias = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["Familas"] = "Familias", ["ClientesComunicacion"] = "ClienteComunicacion", ["ClientesCredito"] = "ClienteCredito",
            ["ClientesDireccion"] = "ClienteDireccion", ["ClientesIdentificacion"] = "ClienteIdentificacion", ["CajaDiariaDelete"] = "CajaDiaria"
        };
        static readonly List<Tienda> tiendas = new List<Tienda>();
        static readonly List<Movimiento> movimientos = new List<Movimiento>();
        // Stock each store has gained (+) or given (-) through transfers, per article.
        static readonly Dictionary<Tuple<Guid, Guid>, decimal> stock = new Dictionary<Tuple<Guid, Guid>, decimal>();
        static Tienda porDefecto;

        static void Main(string[] args)
        {
            int puerto = args.Length > 0 ? int.Parse(args[0]) : 5081;
            int numero = args.Length > 1 ? int.Parse(args[1]) : 1;
            Guid retailer = Guid.NewGuid();
            foreach (int n in new[] { numero, numero == 2 ? 1 : 2 })
                tiendas.Add(new Tienda { storeId = Guid.NewGuid(), retailerId = retailer, code = n.ToString(), storeNumber = n, name = "Tienda " + n, lastSync = DateTime.Now.ToString("s") });
            porDefecto = tiendas[0];

            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            listener.Start();
            Console.WriteLine("Central server stand-in on http://127.0.0.1:" + puerto + "/ as store " + numero);
            while (true)
            {
                var ctx = listener.GetContext();
                int estado = 200;
                object respuesta;
                try
                {
                    lock (tiendas)
                        respuesta = Atender(ctx.Request);
                    if (respuesta == null) estado = 404;
                }
                catch (Exception ex)
                {
                    estado = 400;
                    respuesta = ex.Message;
                }
                byte[] cuerpo = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(respuesta));
                ctx.Response.StatusCode = estado;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.OutputStream.Write(cuerpo, 0, cuerpo.Length);
                ctx.Response.Close();
            }
        }

        static object Atender(HttpListenerRequest req)
        {
            string ruta = req.Url.AbsolutePath.Trim('/');
            string token = (req.Headers["Authorization"] ?? "").Replace("Bearer", "").Trim();
            Tienda actual = tiendas.FirstOrDefault(t => t.code == token) ?? porDefecto;
            JObject dato = null;
            if (req.HasEntityBody)
                using (var lector = new StreamReader(req.InputStream, Encoding.UTF8))
                    dato = JObject.Parse(lector.ReadToEnd());

            if (ruta.Equals("api/Store/List", StringComparison.OrdinalIgnoreCase))
                return req.QueryString["includeCurrent"] == "true" ? tiendas : tiendas.Where(t => t != actual).ToList();

            if (ruta.Equals("api/Stock/SendStockToStore", StringComparison.OrdinalIgnoreCase))
            {
                var mov = new Movimiento
                {
                    Origen = actual,
                    Destino = tiendas.First(t => t.storeId == (Guid)dato["IdTargetStore"]),
                    Consecutivo = movimientos.Count + 1
                };
                foreach (JObject linea in dato["Detalle"])
                {
                    Sumar(mov.Origen, (Guid)linea["IdArticulo"], -(decimal)linea["Cantidad"]);
                    mov.Detalle.Add(new JObject { ["MovimientoStockDetalleId"] = Guid.NewGuid(), ["MovimientoStockId"] = mov.MovimientoStockId, ["art_id_idt"] = linea["IdArticulo"], ["Cantidad"] = linea["Cantidad"], ["CantidadRecibida"] = null });
                }
                movimientos.Add(mov);
                return new { voucher = Comprobante(mov) };
            }

            if (ruta.Equals("api/Stock/RemainingStockReceptions", StringComparison.OrdinalIgnoreCase))
                return movimientos.Where(m => m.Destino == actual && !m.Recibido).Select(m => new
                {
                    Id = m.MovimientoStockId,
                    Voucher = Comprobante(m),
                    PublishDate = m.FechaHora,
                    FromStoreName = m.Origen.name,
                    FromStoreCode = m.Origen.storeNumber
                }).ToList();

            if (ruta.StartsWith("api/Stock/RemainingStockReception/", StringComparison.OrdinalIgnoreCase))
            {
                var mov = movimientos.FirstOrDefault(m => m.MovimientoStockId == Guid.Parse(ruta.Substring(ruta.LastIndexOf('/') + 1)));
                return mov == null ? null : new
                {
                    mov.MovimientoStockId,
                    IdStoreSender = mov.Origen.storeId,
                    IsStoreTaget = mov.Destino.storeId,
                    mov.Consecutivo,
                    mov.FechaHora,
                    mov.Recibido,
                    MovimientoStockDetalle = mov.Detalle
                };
            }

            if (ruta.Equals("api/Stock/AcceptStock", StringComparison.OrdinalIgnoreCase))
            {
                var mov = movimientos.First(m => m.MovimientoStockId == (Guid)dato["IdMovimiento"]);
                foreach (JObject recibido in dato["Detalle"])
                {
                    JObject linea = mov.Detalle.First(d => (Guid)d["MovimientoStockDetalleId"] == (Guid)recibido["IdDetalle"]);
                    linea["CantidadRecibida"] = recibido["Cantidad"];
                    Sumar(mov.Destino, (Guid)linea["art_id_idt"], (decimal)recibido["Cantidad"]);
                }
                mov.Recibido = true;
                return true;
            }

            if (ruta.StartsWith("api/Stock/GetStockFromStores/", StringComparison.OrdinalIgnoreCase))
            {
                Guid articulo = Guid.Parse(ruta.Substring(ruta.LastIndexOf('/') + 1));
                return tiendas.Select(t => new
                {
                    StoreName = t.name,
                    StoreCode = t.storeNumber,
                    Stock = stock.TryGetValue(Tuple.Create(t.storeId, articulo), out decimal c) ? c : 0
                }).ToList();
            }

            if (ruta.Equals("api/auth/store/token", StringComparison.OrdinalIgnoreCase))
            {
                Tienda tienda = tiendas.FirstOrDefault(t => t.storeNumber == (int)dato["StoreId"]);
                return tienda == null
                    ? new { resultCode = 1, message = "La tienda no existe", type = "", token = (string)null }
                    : new { resultCode = 0, message = "", type = "Bearer", token = tienda.code };
            }

            if (ruta.Equals("api/Retailer/GetConfiguraion", StringComparison.OrdinalIgnoreCase))
                return new { RetailerId = actual.retailerId, SyncClientes = true };

            if (ruta.Equals("api/DataProvider/Version", StringComparison.OrdinalIgnoreCase))
                return new { Version = versionDatos };

            if (ruta.StartsWith("api/DataProvider/", StringComparison.OrdinalIgnoreCase))
            {
                // api/DataProvider/{entity}/{version}/{page}: rows of the other stores changed after version.
                string[] partes = ruta.Split('/');
                long desde = long.Parse(partes[3]);
                int pagina = int.Parse(partes[4]);
                var cambios = filas.Values.Where(f => f.Entidad.Equals(partes[2], StringComparison.OrdinalIgnoreCase) && f.Version > desde && f.Origen != actual && !f.Borrada)
                    .OrderBy(f => f.Version).ToList();
                return new
                {
                    Pages = (cambios.Count + TAMANO_PAGINA - 1) / TAMANO_PAGINA,
                    Page = pagina,
                    DataList = cambios.Skip((pagina - 1) * TAMANO_PAGINA).Take(TAMANO_PAGINA).Select(f => f.Datos).ToList()
                };
            }

            if (ruta.StartsWith("api/DataReceiver/", StringComparison.OrdinalIgnoreCase))
            {
                // Body {ListName: [rows]}; deletions (DELETE) carry {id} rows of the change history.
                string entidad = ruta.Substring("api/DataReceiver/".Length);
                entidad = alias.TryGetValue(entidad, out string nombre) ? nombre : entidad;
                bool borrar = req.HttpMethod == "DELETE";
                var resultado = new List<object>();
                foreach (JObject fila in dato.Properties().SelectMany(p => p.Value.Children<JObject>()))
                {
                    JProperty clave = borrar ? fila.Property("id", StringComparison.OrdinalIgnoreCase) : fila.Properties().FirstOrDefault();
                    if (clave == null || !Guid.TryParse((string)clave.Value, out Guid id))
                    {
                        resultado.Add(new { IsOk = false, Id = Guid.Empty, Message = "Fila sin llave" });
                        continue;
                    }
                    var llave = Tuple.Create(entidad, id);
                    if (!filas.TryGetValue(llave, out Fila guardada))
                        filas[llave] = guardada = new Fila { Entidad = entidad, Id = id };
                    if (!borrar)
                        guardada.Datos = fila;
                    guardada.Borrada = borrar;
                    guardada.Origen = actual;
                    guardada.Version = ++versionDatos;
                    resultado.Add(new { IsOk = true, Id = id, Message = "" });
                }
                return resultado;
            }
            return null;
        }

        static string Comprobante(Movimiento m) => "ENV-" + m.Origen.storeNumber + "-" + m.Consecutivo.ToString("000000");

        static void Sumar(Tienda t, Guid articulo, decimal cantidad)
        {
            var clave = Tuple.Create(t.storeId, articulo);
            stock[clave] = (stock.TryGetValue(clave, out decimal c) ? c : 0) + cantidad;
        }
    }
}
