/*
 * Json.NET contract resolver used by `HttpManager.SendData` to limit which properties are written.
 * Each property is checked against the runtime type of the object being serialized. It is kept
 * when it is a value type or a string, or when its name is in `listas`. For example, an int or
 * string property is written, and a list property named "Productos" is written. An object-typed
 * property whose name is not listed is skipped. Name matching is case-sensitive, which is why some
 * names appear in both cases.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System;
using System.Linq;
using System.Reflection;

namespace PuntoVentas.Centralizacion.WS
{
    class SerializeContractResolver : DefaultContractResolver
    {
        /// <summary>
        /// One shared instance; Json.NET caches contracts per resolver, so reusing it avoids
        /// rebuilding them on every call.
        /// </summary>
        public static readonly SerializeContractResolver Instance = new SerializeContractResolver();
        string[] listas = new string[] { "familias","unidades","colores","tallas","productos","articulos","compuestos","impuestos","libros","precios","bodegas","stocks","cajas","CambiosVersion","Encabezados","Historicos","Facturas","Detalles","Impuestos","FormaPagos","Apartados","DetalleApartados","Abonos","Zonas","Clientes","ClientesComunicacion","ClientesCredito","ClientesDireccion","ClientesIdentificacion",
            // The list names the senders of WebApiManager wrap their rows in.
            "Familias","UnidadesMedida","Tallas","Colores","Productos","Articulos","Compuestos","ImpuestosArticulos","LibrosPrecios","PreciosVenta","Bodegas","Stocks","CajasDiaria","CajasDiariaHistoricoEncabezado","CajasDiariaHistorico","DetalleFactura","FormaPago","ClienteComunicaciones","ClienteCreditos","ClienteDirecciones","ClienteIndentificaciones" };
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
        {
            JsonProperty property = base.CreateProperty(member, memberSerialization);
            // Runs once per object being serialized, looking up the property by name on that
            // object's actual type.
            property.ShouldSerialize = (instance) =>
            {
                Type under = instance.GetType().GetProperty(member.Name).PropertyType;

                return listas.Contains(member.Name) || under.IsValueType || under == typeof(string);
            };
            return property;
        }
    }
}
