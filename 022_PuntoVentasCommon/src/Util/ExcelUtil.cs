/*
 * Maps the public properties of TModelo to columns of an Excel sheet through COM interop.
 * GenerarMachote writes a template that holds only the header row, and LeerHoja reads a filled
 * sheet back into a list of models. Both build the header text the same way, from
 * ColumnaGridAttribute or from a formatted property name, so a template written here can be read
 * here. The constructor starts Excel, and either public method quits it at the end, so each
 * ExcelUtil serves one such call. Filling PropiedadesExcluidas before the call keeps those
 * properties out of both directions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using PuntoVentas.Common.UI;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Drawing;
using System.Globalization;

namespace PuntoVentas.Common.Util
{
    public class ExcelUtil<TModelo>
        where TModelo: class,new()
    {
        #region propiedades

        /*************propiedades**************/
        private Excel.Application _aplicacionExcel;
        /// <summary>
        /// Spellings read as true when a bool cell is not a number; the constructor fills this
        /// list.
        /// </summary>
        private List<string> Positivos = new List<string>();
        /// <summary>
        /// Property names to skip, compared exactly and case-sensitively against PropertyInfo.Name;
        /// both GenerarMachote and LeerHoja read it.
        /// </summary>
        public List<string> PropiedadesExcluidas = new List<string>();
        #endregion

        #region metodos

        public ExcelUtil()
        {
            try
            {
                // Creates the COM object for this fixed class id and casts it to
                // Excel.Application; if that fails, the field stays null and VerificaExcel returns
                // false.
                _aplicacionExcel =
                    (Excel.Application)Activator.CreateInstance(Marshal.GetTypeFromCLSID(
                    new Guid("00024500-0000-0000-C000-000000000046")));

            }
            catch (Exception e)
            {
                _aplicacionExcel = null;
            }
            var positivos = "s,S,Si,si,Sí,SÍ,sI,sÍ,SI";
            Positivos = positivos.Split(',').ToList();
        }
        
        /// <summary>
        /// verifica que la aplicacion de excel exista
        /// </summary>
        public bool VerificaExcel()
        {
            return _aplicacionExcel != null;
        }
        /// <summary>
        /// crea un nuevo libro de excel 
        /// </summary>
        private Excel.Workbook CrearLibro()
        {
            return _aplicacionExcel.Workbooks.Add();
        }
        /// <summary>
        /// crea una nueva hoja de excel
        /// </summary>
        private Excel.Worksheet CrearHoja(Excel.Workbook libro)
        {
            return libro.Worksheets.Add();
        }
        /// <summary>
        /// guarda el libro en la ruta especificada
        /// </summary>
        public void GuadarLibro(Excel.Workbook libro, string ruta)
        {
            // Turns off Excel's prompts, such as the overwrite confirmation, so SaveAs does not
            // wait for a user; the setting stays off on the application afterwards.
            _aplicacionExcel.DisplayAlerts = false;
            libro.SaveAs(ruta, Type.Missing, Type.Missing, 
                Type.Missing, Type.Missing, Type.Missing,
                Excel.XlSaveAsAccessMode.xlNoChange, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing, Type.Missing);
        }
        /// <summary>
        /// abre un libro de excel
        /// </summary>
        private Excel.Workbook AbrirLibro(string ruta)
        {
            return _aplicacionExcel.Workbooks.Open(ruta, Type.Missing, Type.Missing, 
                Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing,
                Type.Missing, Type.Missing, Type.Missing);
        }
        /// <summary>
        /// cierra un libro de excel
        /// </summary>
        private void CerrarLibro(Excel.Workbook libro, bool GuardarCambios)
        {
            // Passing false discards any unsaved changes; both callers use false, and
            // GenerarMachote has already saved by then.
            libro.Close(GuardarCambios, Type.Missing, Type.Missing);

        }
        /// <summary>
        /// obtiene la hoja activa de excel
        /// </summary>
        private Excel.Worksheet ObtieneHojaActiva(Excel.Workbook libro)
        {
            return libro.ActiveSheet;
        }
        /// <summary>
        /// casteo de la propiedad para que pueda ser insertada en excel
        /// </summary>
        private object obtenerValorReal(object valor, Type tipo)
        {
            try
            {
                // Turns a raw Value2 into the property's type. A type not listed here is returned
                // unchanged, and any conversion error is rethrown as "Tipo no soportado".
                if (tipo == typeof(string))
                {
                    valor = Convert.ToString(valor);
                }
                else if (tipo == typeof(double))
                {
                    valor = Convert.ToDouble(valor);
                }
                else if (tipo == typeof(double?))
                {
                    valor = Convert.ToDouble(valor);
                }
                else if (tipo == typeof(decimal))
                {
                    valor = Convert.ToDecimal(valor);
                }
                else if (tipo == typeof(decimal?))
                {
                    valor = Convert.ToDecimal(valor);
                }
                else if (tipo == typeof(DateTime))
                {
                    // Value2 holds dates as OLE Automation serial numbers, so the text is parsed
                    // back to a double; an empty cell gives an empty string, which fails to parse
                    // and ends in the "Tipo no soportado" exception.
                    valor = DateTime.FromOADate(double.Parse(Convert.ToString(valor)));
                }
                else if (tipo == typeof(int?))
                {
                    // A double such as 2.0 becomes 2; fractions are rounded to even, so 2.5 gives
                    // 2 and 3.5 gives 4.
                    valor = Convert.ToInt32(valor);
                }
                else if (tipo == typeof(int))
                {
                    valor = Convert.ToInt32(valor);
                }
                else if (tipo == typeof(bool))
                {
                    byte aux=0;
                    // A numeric cell maps 0 to false and any other byte to true, so "1" and "2"
                    // both give true. Text falls through to the Positivos list: "Si" gives true
                    // and "No" gives false.
                    if (Byte.TryParse(Convert.ToString(valor),out aux))
                    {
                        valor = Convert.ToBoolean(aux);
                    }
                    else
                    {
                        valor = Positivos.Contains(Convert.ToString(valor));
                    }
                }
                return valor;
            }
            catch
            {
                throw new Exception("Tipo no soportado");
            }
        }
        /// <summary>
        /// Ecnotrar valor dentro del excel
        /// </summary>
        private int? EncontrarValor(string valor, Excel.Worksheet hoja, int? fila = null)
        {
            // Column numbers are relative to UsedRange, which matches sheet columns when the used
            // area starts in column A.
            var rango = hoja.UsedRange;

            if (fila == null)
            {
                fila = 1;
            }

            for (int x = 1; x <= rango.Columns.Count; x++)
            {
               var valorTabla = Convert.ToString(rango.Cells[fila, x].Value2);
               // The comparison trims and ignores case, so " precio venta" matches "Precio Venta";
               // when titles repeat, the first matching column wins.
               if (valorTabla!=null && valorTabla.ToUpper().Trim() == valor.ToUpper().Trim())
               {
                   return x;
               }
            }
            return null;
        }

        public void GenerarMachote(string ruta)
        {
            Excel.Workbook libro = null;
            Excel.Worksheet hoja = null;
            try
            {
                libro = CrearLibro();
                hoja = ObtieneHojaActiva(libro);

                var rango = hoja.UsedRange;

                // Each remaining property, in the order GetProperties returns them, gets column i
                // + 1 in row 1.
                var properties = typeof(TModelo).GetProperties().Where(x => !PropiedadesExcluidas.Contains(x.Name)).ToArray();
                for (int i = 0; i < properties.Count(); i++)
                {
                    var nombre = obtenerNombrePropiedad(properties[i]);
                    if (!PropiedadesExcluidas.Contains(properties[i].Name))
                    {
                        var celda = rango.Cells[1, i + 1];
                        celda.Value2 = nombre;
                        // Header cells get a black fill and a white font, and each column is
                        // auto-fitted to its title.
                        ColoreaCelda(celda, Color.Black, Color.White);
                        rango.Columns[i + 1, Type.Missing].AutoFit();
                    }
                }
                GuadarLibro(libro,ruta);
            }
            finally
            {
                if (libro != null)
                {
                    CerrarLibro(libro,false);
                }
                LiberarObjeto(hoja);
                LiberarObjeto(libro);
                // The Excel application is quit and released here, so this instance cannot create
                // or open another workbook after generating a template.
                _aplicacionExcel?.Quit();
                LiberarObjeto(_aplicacionExcel);
            }
        }

        /// <summary>
        /// Lee la hoja activa del libro: la fila 1 lleva los títulos (los de GenerarMachote) y
        /// cada fila siguiente da un modelo. Devuelve null si Excel no está disponible.
        /// </summary>
        public List<TModelo> LeerHoja(string ruta)
        {
            // Returns null without touching the file when Excel could not be started; because of
            // this check, the finally block below can quit Excel without a null check.
            if (!VerificaExcel())
            {
                return null;
            }
            Excel.Workbook libro = null;
            Excel.Worksheet hoja = null;
            try
            {
                libro = AbrirLibro(ruta);
                hoja = ObtieneHojaActiva(libro);
                var rango = hoja.UsedRange;
                var modelos = new List<TModelo>();
                var properties = typeof(TModelo).GetProperties().Where(x => !PropiedadesExcluidas.Contains(x.Name)).ToArray();
                // Row 1 holds the titles, so data starts at row 2. Every row of UsedRange yields
                // one model, including blank rows inside the used area.
                for (int fila = 2; fila <= rango.Rows.Count; fila++)
                {
                    var modelo = new TModelo();
                    foreach (var propiedad in properties)
                    {
                        // The header row is searched again for each property of each row. A
                        // property with no matching title keeps the value that new TModelo() gave
                        // it.
                        var columna = EncontrarValor(obtenerNombrePropiedad(propiedad), hoja);
                        if (columna != null)
                        {
                            // PropertyInfo.SetValue still throws when obtenerValorReal returns a
                            // value whose type the property cannot take.
                            propiedad.SetValue(modelo, obtenerValorReal(rango.Cells[fila, columna.Value].Value2, propiedad.PropertyType));
                        }
                    }
                    modelos.Add(modelo);
                }
                return modelos;
            }
            finally
            {
                if (libro != null)
                {
                    CerrarLibro(libro, false);
                }
                LiberarObjeto(hoja);
                LiberarObjeto(libro);
                _aplicacionExcel.Quit();
                LiberarObjeto(_aplicacionExcel);
            }
        }

        private string obtenerNombrePropiedad(PropertyInfo propertyInfo)
        {
            // A ColumnaGridAttribute title takes priority over the property name, so it must match
            // the header text exactly, apart from case and surrounding spaces.
            var nombre = propertyInfo.GetCustomAttribute<ColumnaGridAttribute>();
            if (nombre != null)
            {
                return nombre.TituloColumna;
            }

            return formateaNombrePropiedad(propertyInfo.Name);

        }

        private void ColoreaCelda(Excel.Range celda, Color colorFondo, Color colorFont)
        { 
            celda.Interior.Color = colorFondo;
            celda.Font.Color=colorFont;
        }
        /// <summary>
        /// Formatea los nombres para poderlos poner en Excel
        /// </summary>
        private string formateaNombrePropiedad(string nombre)
        {
            // The zero-width lookahead splits before each uppercase letter and keeps that letter,
            // so "PrecioVenta" becomes "Precio Venta".
            const string pattern = @"(?=[A-Z])"; 
            // The underscore form is tried first: "precio_venta" becomes "Precio Venta", with each
            // piece title-cased by the current culture.
            if (nombre.Split('_').Count() > 1)
            {
                string aux ="";
                foreach (var option in nombre.Split('_'))
                {
                    aux += CultureInfo.CurrentCulture.TextInfo.ToTitleCase(option)+" ";
                }
                nombre=aux.Trim();
            }
            else if (Regex.Split(nombre, pattern).Count()>1)
            {
                string resultado="";
                foreach (var option in Regex.Split(nombre, pattern))
                {
                    resultado += CultureInfo.CurrentCulture.TextInfo.ToTitleCase(option) + " ";
                }
                nombre = resultado.Trim();
            }
            if (nombre.Contains("_"))
            {
                nombre=nombre.Replace("_"," ");
            }

            return nombre;

        }

        private void LiberarObjeto(object obj)
        {
            try
            {
                // ReleaseComObject drops this runtime wrapper's reference so Excel can exit.
                // Errors, such as a null argument when creation failed, are swallowed, and
                // GC.Collect runs on every call.
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        #endregion

    }
}
