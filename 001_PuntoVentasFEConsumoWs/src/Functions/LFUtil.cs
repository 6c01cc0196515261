/*
 * Static helpers for the electronic-document client. They deserialize XML service replies using a
 * root matched to document type and schema version, check Internet reachability and turn an
 * XmlDocument into a string. They also keep a simple stopwatch log and add an Entity Framework
 * extension that runs raw SQL into objects of a type built at run time. ObtenerRootXml supplies
 * the XmlRootAttribute that Deserialize takes, so the two are used together. The performance pair
 * shares one static stopwatch: Start must run before LogPerfomance.
 */
using PuntoVentas.FE.ConsumoWs.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Reflection.Emit;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;
using static PuntoVentas.FE.ConsumoWs.Models.TipoDocumento;

namespace PuntoVentas.FE.ConsumoWs.Functions
{
    public static class LFUtil
    {
        #region De respuesta de servicios, convertir el XML en el objeto.

        /// <summary>
        /// A new XmlSerializer is built on every call, and the supplied root sets the outer element
        /// name and namespace the reader expects for T. That lets one class read documents of
        /// different schema versions.
        /// </summary>
        public static T Deserialize<T>(string input, XmlRootAttribute XmlRoot) where T : class
        {
            XmlSerializer ser = new XmlSerializer(typeof(T), XmlRoot);

            using (StringReader sr = new StringReader(input))
            {
                return (T)ser.Deserialize(sr);
            }
        }

        #endregion

        #region Metodos AccesoInternet
        /// <summary>
        /// Comprueba si hay acceso a Internet.
        /// </summary>
        /// <returns>Boolean</returns>
        public static bool AccesoInternet()
        {
            try
            {
                // Only DNS resolution is tried and no connection is opened. The host comes from
                // the pv:internetHost app setting, or else a public host, and any lookup failure
                // counts as no access.
                System.Net.IPHostEntry i = System.Net.Dns.GetHostEntry(System.Configuration.ConfigurationManager.AppSettings["pv:internetHost"] ?? "www.google.com");
                return true;
            }
            catch
            {
                return false;
            }
        }
        #endregion
        #region Metodos Xml to String

        /// <summary>
        /// Suministrándole un XmlDocument
        /// DECEVUELVE un string.
        /// </summary>
        /// <param name="XmlDoc">XmlDocument</param>
        /// <returns>String</returns>
        public static string XmlDocumentToString(XmlDocument XmlDoc)
        {

            // The writer emits the document as held in memory with no added indentation, and the
            // result is the text collected in the StringWriter.
            StringWriter sw = new StringWriter();
            XmlTextWriter tx = new XmlTextWriter(sw);
            XmlDoc.WriteTo(tx);

            return sw.ToString(); // Your XML
        }


        #endregion
        #region Metodos RootXml  =============

        public static XmlRootAttribute ObtenerRootXml(EnumTipoDocumento documento, string versionApi)
        {
            XmlRootAttribute root = null;
            string ns = string.Empty;

            // Version 4.2 uses the older tribunet schema base, and any other version, including
            // null, uses the cdn base. Either way the version string and then an element-specific
            // path are appended: version 4.3 with NC gives the cdn base plus
            // 4.3/notaCreditoElectronica.
            if (versionApi == "4.2")
            {
                ns = "https://tribunet.hacienda.go.cr/docs/esquemas/2017/v";
            }
            else
            {
                ns = "https://cdn.comprobanteselectronicos.go.cr/xml-schemas/v";
            }

            // A document type not matched by any case below leaves root null, and null is
            // returned.
            switch (documento)
            {

                case EnumTipoDocumento.FE:
                    root = new XmlRootAttribute
                    {

                        ElementName = "FacturaElectronica",
                        Namespace = ns + versionApi + "/facturaElectronica",
                        IsNullable = false
                    };
                    break;

                case EnumTipoDocumento.ND:
                    root = new XmlRootAttribute
                    {

                        ElementName = "NotaDebitoElectronica",
                        Namespace = ns + versionApi + "/notaDebitoElectronica",
                        IsNullable = false
                    };
                    break;

                case EnumTipoDocumento.NC:
                    root = new XmlRootAttribute
                    {

                        ElementName = "NotaCreditoElectronica",
                        Namespace = ns + versionApi + "/notaCreditoElectronica",
                        IsNullable = false
                    };
                    break;

                case EnumTipoDocumento.TE:
                    root = new XmlRootAttribute
                    {

                        ElementName = "TiqueteElectronico",
                        Namespace = ns + versionApi + "/tiqueteElectronico",
                        IsNullable = false
                    };
                    break;
            }
            return root;
        }


        #endregion
        #region Performance

        /// <summary>
        /// Shared by all callers and null until Start runs. LogPerfomance restarts it, so each
        /// logged figure is the milliseconds since the previous log or since Start.
        /// </summary>
        private static Stopwatch watch;

        /// <summary>
        /// Appends the label and elapsed milliseconds to LogFile.txt in the application base
        /// folder, the same file LFLog falls back to.
        /// </summary>
        public static void LogPerfomance(string text)
        {
            StreamWriter file = new StreamWriter(AppDomain.CurrentDomain.BaseDirectory + @"\LogFile.txt", true);
            file.WriteLine(text + " : " + watch.ElapsedMilliseconds);
            file.Flush();
            file.Close();
            watch.Restart();
        }

        public static void Start()
        {
            watch = Stopwatch.StartNew();
        }

        #endregion
        /// <summary>
        /// Runs the SQL twice. First a raw command is used only to read the result schema and build
        /// a type with one property per column. Then Entity Framework's SqlQuery runs it with that
        /// type, and its result list is the returned task. The schema pass runs synchronously
        /// before the task is returned, and each call defines a new dynamic assembly.
        /// </summary>
        public static Task<List<dynamic>> DynamicSqlQuery(this Database database, string sql, params object[] parameters)
        {
            TypeBuilder builder = createTypeBuilder(
            "MyDynamicAssembly", "MyDynamicModule", "MyDynamicType");

            using (var command = database.Connection.CreateCommand())
            {
                try
                {
                    database.Connection.Open();
                    command.CommandText = sql;
                    command.CommandTimeout = 0; // Sin límite de tiempo de respuesta

                    foreach (var param in parameters)
                    {
                        command.Parameters.Add(param);
                    }


                    using (var reader = command.ExecuteReader())
                    {
                        var schema = reader.GetSchemaTable();
                        foreach (DataRow row in schema.Rows)
                        {
                            string name = (string)row["ColumnName"];
                            Type type = (Type)row["DataType"];

                            // Value-type columns that allow DB null become Nullable, so an int
                            // column with nulls maps to int? and can hold a null cell. Strings and
                            // other reference types stay as they are.
                            if (type.IsValueType && (bool)row.ItemArray[schema.Columns.IndexOf("AllowDbNull")])
                            {
                                type = typeof(Nullable<>).MakeGenericType(type);
                            }

                            createAutoImplementedProperty(builder, name, type);
                        }
                    }
                }
                finally
                {
                    database.Connection.Close();
                    // Clearing detaches the same parameter objects so they can be passed again to
                    // SqlQuery below, because an ADO.NET parameter can belong to only one
                    // command's collection at a time.
                    command.Parameters.Clear();
                }
            }

            // The type can only be completed once every column property is defined. Property names
            // come straight from the column names, which is how SqlQuery matches columns to them.
            Type resultType = builder.CreateType();
            return database.SqlQuery(resultType, sql, parameters).ToListAsync();
        }

        /// <summary>
        /// Defines a public type with a public parameterless constructor in a run-only dynamic
        /// assembly; SqlQuery needs that constructor to create one instance per row.
        /// </summary>
        private static TypeBuilder createTypeBuilder(
        string assemblyName, string moduleName, string typeName)
        {
            TypeBuilder typeBuilder = AppDomain
            .CurrentDomain
            .DefineDynamicAssembly(new AssemblyName(assemblyName), AssemblyBuilderAccess.Run)
            .DefineDynamicModule(moduleName)
            .DefineType(typeName, TypeAttributes.Public);
            typeBuilder.DefineDefaultConstructor(MethodAttributes.Public);
            return typeBuilder;
        }

        /// <summary>
        /// Emits the equivalent of an auto property: a private field prefixed m_, plus public get_
        /// and set_ methods marked SpecialName that read and write it.
        /// </summary>
        private static void createAutoImplementedProperty(
        TypeBuilder builder, string propertyName, Type propertyType)
        {
            const string PrivateFieldPrefix = "m_";
            const string GetterPrefix = "get_";
            const string SetterPrefix = "set_";

            // Generar el campo.
            FieldBuilder fieldBuilder = builder.DefineField(
            PrivateFieldPrefix + propertyName, propertyType, FieldAttributes.Private);

            // Generar la propiedad
            PropertyBuilder propertyBuilder = builder.DefineProperty(
            propertyName, System.Reflection.PropertyAttributes.HasDefault, propertyType, null);

            // Propiedad - Obtener & Establecer
            MethodAttributes propertyMethodAttributes =
            MethodAttributes.Public | MethodAttributes.SpecialName |
            MethodAttributes.HideBySig;

            // Definir el 'getter'
            MethodBuilder getPropertyMethodBuilder = builder.DefineMethod(
            GetterPrefix + propertyName, propertyMethodAttributes, propertyType, Type.EmptyTypes);
            ILGenerator getIl = getPropertyMethodBuilder.GetILGenerator();

            // Loads this, reads the backing field and returns its value.
            getIl.Emit(OpCodes.Ldarg_0);
            getIl.Emit(OpCodes.Ldfld, fieldBuilder);
            getIl.Emit(OpCodes.Ret);

            // Definir el 'setter'
            MethodBuilder setPropertyMethodBuilder = builder.DefineMethod(
            SetterPrefix + propertyName, propertyMethodAttributes, null, new Type[] { propertyType });
            ILGenerator setIl = setPropertyMethodBuilder.GetILGenerator();

            // Loads this and the incoming value, then stores the value in the backing field.
            setIl.Emit(OpCodes.Ldarg_0);
            setIl.Emit(OpCodes.Ldarg_1);
            setIl.Emit(OpCodes.Stfld, fieldBuilder);

            setIl.Emit(OpCodes.Ret);

            // Mapeo.
            propertyBuilder.SetGetMethod(getPropertyMethodBuilder);
            propertyBuilder.SetSetMethod(setPropertyMethodBuilder);
        }
    }
}
