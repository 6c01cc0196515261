/*
 * Reads the rows of a spreadsheet into a list of TModelo objects, matching columns to the model's
 * public properties by position. It also writes an empty template sheet whose headers come from
 * those properties. A path whose extension contains XLS is read through the ACE OLE DB provider;
 * any other path is read as an OpenDocument sheet through OdfUtil. Each row becomes a dictionary
 * from property name to cell text, which ToObject turns into a model object. Names in
 * PropiedadesExcluidas are left out when reading but not from the template.
 */
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Reflection;

namespace PuntoVentas.Common.Util
{
    public class CargaDatosUtil<TModelo> where TModelo : class, new()
    {
        /// <summary>
        /// Property names skipped when reading; the remaining properties take the columns in the
        /// order GetProperties returns them.
        /// </summary>
        public List<string> PropiedadesExcluidas = new List<string>();

        public List<TModelo> LeerHoja(string ruta, int? numHoja = null, int? filaInicial = null)
        {
            List<TModelo> lista = new List<TModelo>();
            // The same filtered list drives both branches, so column i always fills the i-th
            // remaining property.
            PropertyInfo[] propiedades = typeof(TModelo).GetProperties()
                .Where(x => !PropiedadesExcluidas.Contains(x.Name)).ToArray();
            //Abrimos el archivo de excel
            if (Path.GetExtension(ruta).ToUpper().Contains("xls".ToUpper()))
            {
                DataSet ds = new DataSet();
                OleDbDataAdapter adaptador = new OleDbDataAdapter();
                DataTable tabla = new DataTable();
                // Mono has no OLE DB: its OleDbConnection throws when made and again when finalized,
                // which ends the process. The sheet fails to load as without the ACE provider.
                if (Type.GetType("Mono.Runtime") != null)
                    throw new Exception("Error de carga de datos");
                OleDbConnection conexion = new OleDbConnection();
                // HDR=Yes makes the provider treat the first row as column headers, so only data
                // rows reach the table.
                conexion = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;data source=" + ruta + " ;Extended Properties='Excel 12.0 Xml;HDR=Yes'");
                // numHoja is 1-based and defaults to the first sheet: null or 1 gives index 0, and
                // 3 gives index 2 into the provider's table list.
                numHoja = (numHoja ?? 1) - 1;
                var hoja = Convert.ToInt32(numHoja);
                try
                {
                    conexion.Open();
                    var schemaTable = conexion.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                    var strNombreHoja = schemaTable.Rows[hoja]["TABLE_NAME"].ToString();
                    OleDbDataAdapter MyData = new OleDbDataAdapter("SELECT * FROM  [" + strNombreHoja + "]", conexion);
                    MyData.Fill(ds, "MyData");
                    tabla = ds.Tables["MyData"];
                    int totalPropiedades = propiedades.Where(x => !PropiedadesExcluidas.Contains(x.Name)).Count();
                    // A sheet whose column count differs from the number of read properties yields
                    // an empty list rather than an error, for example five properties against a
                    // six-column sheet.
                    if (tabla.Rows.Count == 0 || totalPropiedades != tabla.Rows[0].ItemArray.Count())
                    {
                        return lista;
                    }
                    else
                    {
                        foreach (DataRow fila in tabla.Rows)
                        {
                            TModelo objeto = new TModelo();
                            Dictionary<string, object> pares = new Dictionary<string, object>(); ;

                            for (int i = 0; i < totalPropiedades; i++)
                            {
                                var pro = propiedades[i].Name.ToString();
                                if (!PropiedadesExcluidas.Contains(pro))
                                {
                                    // Cells are passed on as text through ToString, so an empty
                                    // cell (DBNull) becomes an empty string.
                                    pares.Add(propiedades[i].Name.ToString(), fila.ItemArray[i].ToString());
                                }
                            }
                            objeto = pares.ToObject<TModelo>();
                            lista.Add(objeto);
                        }
                    }
                }
                catch
                {
                    // Every failure inside the OLE DB block, including a sheet number past the
                    // last sheet, becomes this one generic exception without the original cause.
                    throw new Exception("Error de carga de datos");
                }
                finally
                {
                    // The connection is closed on success, on the early return and on failure.
                    conexion.Close();
                }
            }
            else
            {
                try
                {
                    OdfUtil lector = new OdfUtil();
                    OleDbDataAdapter adaptador = new OleDbDataAdapter();
                    DataSet ds = new DataSet();
                    ds = lector.ReadOdsFile(ruta);
                    DataTable dt = new DataTable();
                    dt = ds.Tables[0];
                    // The first row holds the headers and is removed before mapping.
                    dt.Rows.Remove(dt.Rows[0]);
                    foreach (DataRow item in dt.Rows)
                    {
                        int cantidadCelVacias = 0;
                        foreach (var elemento in item.ItemArray)
                        {
                            if (elemento.ToString() == "")
                            {
                                cantidadCelVacias++;
                            }
                        }
                        // The first row whose cells are all empty ends the read; rows after it are
                        // ignored even if they hold data.
                        if (item.ItemArray.Length == cantidadCelVacias)
                        {
                            break;
                        }
                        TModelo objeto = new TModelo();
                        Dictionary<string, object> pares = new Dictionary<string, object>();
                        for (int i = 0; i < propiedades.Count(); i++)
                        {
                            // Each row needs at least as many cells as there are properties. Any
                            // failure in this branch surfaces as the same generic exception as a
                            // sheet read through OLE DB.
                            pares.Add(propiedades[i].Name.ToString(), item.ItemArray[i].ToString());
                        }
                        objeto = pares.ToObject<TModelo>();
                        lista.Add(objeto);
                    }
                }
                catch
                {
                    throw new Exception("Error de carga de datos");
                }
            }
            return lista;
        }

        /// <summary>
        /// Writes an OpenDocument file holding one empty table with a column for every public
        /// property, excluded ones included.
        /// </summary>
        public void GenerarMachote(string path)
        {
            OdfUtil writeOds = new OdfUtil();
            DataSet ds = new DataSet();
            DataTable dataTable = new DataTable();
            AgregarColumnas(dataTable);

            ds.Tables.Add(dataTable);
            writeOds.WriteOdsFile(ds, path);
        }

        private void AgregarColumnas(DataTable dt)
        {
            foreach (PropertyInfo propiedad in typeof(TModelo).GetProperties())
            {
                ColumnaGridAttribute att = propiedad.GetCustomAttribute<ColumnaGridAttribute>();
                if (att != null)
                {
                    // A ColumnaGridAttribute title replaces the property name as the header.
                    // Columns keep property order, matching the positional mapping in LeerHoja.
                    dt.Columns.Add(new DataColumn(att.TituloColumna));
                }
                else
                {
                    dt.Columns.Add(new DataColumn(propiedad.Name));
                }
            }
        }

        /// <summary>
        /// For properties Codigo and Nombre this builds "Codigo VARCHAR(100),Nombre VARCHAR(100)".
        /// Trim removes the trailing comma, and a type without properties gives an empty string.
        /// </summary>
        private string ObtenerListaCampos()
        {
            PropertyInfo[] propiedades = typeof(TModelo).GetProperties();
            string listaCampos = string.Empty;
            for (int i = 0; i < propiedades.Length; i++)
            {
                PropertyInfo item = propiedades[i];
                listaCampos += item.Name + " VARCHAR(100),";
            }
            listaCampos = listaCampos.Trim(',');
            return listaCampos;
        }
    }
}
