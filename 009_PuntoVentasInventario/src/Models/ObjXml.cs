using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PuntoVentas.Inventario.Models
{
    /// <summary>
    /// Turns the rows of an import grid into the XML text the load procedures receive:
    /// XmlSerializer's shape, ArrayOf{T} with one {T} element per row and one element per member.
    /// </summary>
    public class ObjXml<T>
    {
        public void ConvertToXml(List<T> lista, ref string xml)
        {
            using (var escritor = new StringWriter())
            {
                new XmlSerializer(typeof(List<T>)).Serialize(escritor, lista);
                xml = escritor.ToString();
            }
        }
    }
}
