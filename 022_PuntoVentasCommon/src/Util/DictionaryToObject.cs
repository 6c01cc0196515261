/*
 * Maps between objects and string-keyed dictionaries by reflection. ToObject creates a T and, for
 * each entry, converts the value to the type of the property named by the key through
 * obtenerValorReal, then sets it. AsDictionary goes the other way, copying property values into a
 * new dictionary. The converter reads the static Positivos list, which ToObject refills on every
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace PuntoVentas.Common.Util
{
    public static class DictionaryToObject
    {
        /// <summary>
        /// Spellings of yes that turn text into true for bool and bool? properties. The list is
        /// shared by all calls and reassigned at each ToObject call.
        /// </summary>
        private static List<string> Positivos = new List<string>();

        /// <summary>
        /// Convierte un diccionario en un objeto
        /// los Keys deben coincidir con los nombres de las propiedades del objeto
        /// </summary>
        public static T ToObject<T>(
            this IDictionary<string, object> source)
            where T : class, new()
        {
            T someObject = new T();
            Type someObjectType = someObject.GetType();
            Positivos = "s,S,Si,si,Sí,SÍ,sI,sÍ,SI,sí,sì".Split(',').ToList();
            foreach (KeyValuePair<string, object> item in source)
            {
                // Each key must match a public property of T exactly. The value is converted
                // before SetValue, so a dictionary of strings can fill typed properties.
                object valor = obtenerValorReal(item.Value, someObjectType.GetProperty(item.Key).PropertyType);
                someObjectType
                    .GetProperty(item.Key)
                    .SetValue(someObject, valor, null);
            }

            return someObject;
        }

        /// <summary>
        /// Convierte un Objeto a Diccionario key:valor
        /// </summary>
        public static IDictionary<string, object> AsDictionary(
            this object source,
            BindingFlags bindingAttr = BindingFlags.DeclaredOnly |
                                       BindingFlags.Public |
                                       BindingFlags.Instance)
        {
            // With the default flags, only public instance properties declared on the runtime type
            // itself are read, so inherited ones are left out.
            return source.GetType().GetProperties(bindingAttr).ToDictionary
            (
                propInfo => propInfo.Name,
                propInfo => propInfo.GetValue(source, null)
            );
        }

        private static dynamic obtenerValorReal(dynamic valor, Type tipo)
        {
            try
            {
                // Empty text for non-nullable double, decimal or int becomes 0 first, so an empty
                // cell yields 0 instead of a conversion error.
                if ((tipo == typeof(double) || tipo == typeof(decimal) || tipo == typeof(int)) && (valor as string) == string.Empty)
                    valor = 0;
                if (tipo == typeof(string))
                    valor = Convert.ToString(valor);
                else if (tipo == typeof(double))
                    valor = Convert.ToDouble(valor);
                else if (tipo == typeof(double?))
                    valor = Convert.ToDouble(valor);
                else if (tipo == typeof(decimal))
                    valor = Convert.ToDecimal(valor);
                else if (tipo == typeof(decimal?))
                {
                    // A value that can't convert leaves the nullable property null instead of
                    // failing.
                    try
                    {
                        valor = Convert.ToDecimal(valor);
                    }
                    catch
                    {
                        valor = null;
                    }
                }
                else if (tipo == typeof(DateTime))
                {
                    double d;
                    // Numeric text is checked first and read as an OLE Automation day count, so
                    // 1.5 means noon one day after that count's base. Text that parses as neither
                    // a number nor a date falls back to today.
                    if (double.TryParse(Convert.ToString(valor), out d))
                    {
                        valor = DateTime.FromOADate(d);
                    }
                    else if (!DateTime.TryParse(Convert.ToString(valor), out DateTime t))
                    {
                        valor = DateTime.Today;
                    }
                    else
                    {
                        valor = Convert.ToDateTime(valor); ;
                    }
                }
                else if (tipo == typeof(int?))
                {
                    try
                    {
                        valor = Convert.ToInt32(valor);
                    }
                    catch
                    {
                        valor = null;
                    }
                }
                else if (tipo == typeof(int))
                    valor = Convert.ToInt32(valor);
                else if (tipo == typeof(bool))
                {
                    byte b;
                    // Text that parses as a byte is true when nonzero, so "1" gives true and "0"
                    // gives false. Anything else is true only when its trimmed text is in
                    // Positivos, so "no" or "300" give false.
                    if (!Byte.TryParse(Convert.ToString(valor), out b))
                    {
                        valor = Positivos.Contains(Convert.ToString(valor).Trim());
                    }
                    else
                        valor = Convert.ToBoolean(b);
                }
                else if (tipo == typeof(bool?))
                {
                    if (valor != null)
                    {
                        if (!Byte.TryParse(Convert.ToString(valor), out byte i))
                        {
                            valor = Positivos.Contains(Convert.ToString(valor).Trim());
                        }
                        else
                        {
                            valor = Convert.ToBoolean(i);
                        }
                    }
                }

                // Types with no branch return the value unchanged.
                return valor;
            }
            catch (Exception ex)
            {
                // Any conversion failure surfaces as this generic message, and the original
                // exception is not kept.
                throw new Exception("Tipo no soportado");
            }
        }
    }
}
