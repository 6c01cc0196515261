/*
 * Reads and writes .ods spreadsheets by working directly on the zip package and its content.xml,
 * with no spreadsheet library. Reading turns every table element into a DataTable of strings and
 * adds columns whenever a wider row appears. Writing builds content.xml from scratch: one row of
 * column names, then one row per data row, with every cell typed as a string. The result is packed
 * with a mimetype entry and a minimal manifest.
 */
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace PuntoVentas.Common.Util
{
    /// <summary>
    /// Lectura y escritura de hojas de calculo OpenDocument (.ods): cada hoja es una tabla de
    /// textos; en la lectura la primera fila (encabezados) queda como una fila mas.
    /// </summary>
    public class OdfUtil
    {
        private static readonly XNamespace office = "urn:oasis:names:tc:opendocument:xmlns:office:1.0";
        private static readonly XNamespace table = "urn:oasis:names:tc:opendocument:xmlns:table:1.0";
        private static readonly XNamespace text = "urn:oasis:names:tc:opendocument:xmlns:text:1.0";

        public DataSet ReadOdsFile(string ruta)
        {
            XDocument contenido;
            // Only content.xml is read, and every cell becomes its text, whatever its declared
            // type. A package without that entry fails with a null reference on Open.
            using (var zip = ZipFile.OpenRead(ruta))
            using (var s = zip.GetEntry("content.xml").Open())
                contenido = XDocument.Load(s);

            var ds = new DataSet();
            foreach (var hoja in contenido.Descendants(table + "table"))
            {
                var dt = ds.Tables.Add((string)hoja.Attribute(table + "name"));
                foreach (var fila in hoja.Descendants(table + "table-row"))
                {
                    // Covered cells keep their column slot, and a cell's paragraphs are joined
                    // with newlines. Repeated cells are expanded up to 256 copies, so
                    // number-columns-repeated 3 on "x" yields "x", "x", "x".
                    var celdas = fila.Elements().Where(e => e.Name == table + "table-cell" || e.Name == table + "covered-table-cell")
                        .SelectMany(c => Enumerable.Repeat(string.Join("\n", c.Elements(text + "p").Select(p => p.Value)),
                                                           Math.Min((int?)c.Attribute(table + "number-columns-repeated") ?? 1, 256)))
                        .ToList();
                    // Drops trailing empty cells, so a long repeated run of blanks at the end of a
                    // row adds no columns. A row made only of blanks ends up with no values.
                    while (celdas.Count > 0 && celdas[celdas.Count - 1] == "")
                        celdas.RemoveAt(celdas.Count - 1);
                    while (dt.Columns.Count < celdas.Count)
                        dt.Columns.Add();
                    // Row repeats are capped at 1000, so a blank row repeated many times adds at
                    // most 1000 rows, all with DBNull values.
                    int repetida = Math.Min((int?)fila.Attribute(table + "number-rows-repeated") ?? 1, 1000);
                    for (int r = 0; r < repetida; r++)
                        dt.Rows.Add(celdas.Cast<object>().ToArray());
                }
            }
            return ds;
        }

        public void WriteOdsFile(DataSet datos, string ruta)
        {
            var cuerpo = new XElement(office + "spreadsheet");
            foreach (DataTable dt in datos.Tables)
            {
                // Tables without a name are written as sheet "Hoja1".
                var hoja = new XElement(table + "table", new XAttribute(table + "name", string.IsNullOrEmpty(dt.TableName) ? "Hoja1" : dt.TableName));
                hoja.Add(Fila(dt.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow r in dt.Rows)
                    hoja.Add(Fila(r.ItemArray.Select(v => Convert.ToString(v))));
                cuerpo.Add(hoja);
            }
            var contenido = new XDocument(new XElement(office + "document-content",
                new XAttribute(XNamespace.Xmlns + "office", office), new XAttribute(XNamespace.Xmlns + "table", table),
                new XAttribute(XNamespace.Xmlns + "text", text), new XAttribute(office + "version", "1.2"),
                new XElement(office + "body", cuerpo)));

            // ZipArchiveMode.Create needs a file that does not exist yet, so any file already at
            // the path is removed first.
            if (File.Exists(ruta))
                File.Delete(ruta);
            using (var zip = ZipFile.Open(ruta, ZipArchiveMode.Create))
            {
                // The mimetype entry goes first and uncompressed, which is the layout the
                // OpenDocument packaging format requires to identify the file type.
                Escribir(zip, "mimetype", "application/vnd.oasis.opendocument.spreadsheet", CompressionLevel.NoCompression);
                Escribir(zip, "META-INF/manifest.xml",
                    "<?xml version=\"1.0\" encoding=\"UTF-8\"?><manifest:manifest xmlns:manifest=\"urn:oasis:names:tc:opendocument:xmlns:manifest:1.0\" manifest:version=\"1.2\">" +
                    "<manifest:file-entry manifest:full-path=\"/\" manifest:media-type=\"application/vnd.oasis.opendocument.spreadsheet\"/>" +
                    "<manifest:file-entry manifest:full-path=\"content.xml\" manifest:media-type=\"text/xml\"/></manifest:manifest>", CompressionLevel.Optimal);
                Escribir(zip, "content.xml", contenido.Declaration + contenido.ToString(SaveOptions.DisableFormatting), CompressionLevel.Optimal);
            }
        }

        private static XElement Fila(System.Collections.Generic.IEnumerable<string> valores)
            => new XElement(table + "table-row", valores.Select(v => new XElement(table + "table-cell",
                   new XAttribute(office + "value-type", "string"), new XElement(text + "p", v))));

        private static void Escribir(ZipArchive zip, string nombre, string contenido, CompressionLevel nivel)
        {
            // UTF8Encoding(false) writes no byte-order mark. Disposing the writer closes the entry
            // stream, which must happen before the next CreateEntry on an archive in create mode.
            using (var s = new StreamWriter(zip.CreateEntry(nombre, nivel).Open(), new UTF8Encoding(false)))
                s.Write(contenido);
        }
    }
}
