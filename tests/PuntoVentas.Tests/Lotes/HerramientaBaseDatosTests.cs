/*
 * Runs the database tool as a separate mono process on a SQL script written to a fresh temporary
 * folder, then checks through Entity Framework what the script left in the database. Herramienta
 * must run before the process starts: it copies the built executable next to the script and
 * rewrites the tool's dbserver and dbname settings from the test's own app settings. Each test
 * gives its table a random suffix and drops it in a finally block, so repeated or failed runs
 * leave no table behind.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad.Core;
using Xunit;

namespace PuntoVentas.Tests.Lotes
{
    /// <summary>The database tool (005) run as its users run it: PVDataBaseTool.exe SQL file, from its folder
    /// with its .config pointed at the test's database, through the SQL Server stand-in.</summary>
    [Collection("BaseDatos")]
    public class HerramientaBaseDatosTests
    {
        /// <summary>
        /// The build output is found four folders up from the test's base directory. File.Copy
        /// throws if the executable is already in carpeta, so each call needs a new folder.
        /// </summary>
        static string Herramienta(string carpeta)
        {
            // The tool as the build leaves it, copied with its .config set to the test's server and database.
            var origen = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../005_PVDataBaseTool/bin/Debug"));
            File.Copy(Path.Combine(origen, "PVDataBaseTool.exe"), Path.Combine(carpeta, "PVDataBaseTool.exe"));
            var config = XDocument.Load(Path.Combine(origen, "PVDataBaseTool.exe.config"));
            // Only the add elements whose key is dbserver or dbname are changed; every other
            // setting is saved as the build left it.
            foreach (var a in config.Descendants("add"))
            {
                if ((string)a.Attribute("key") == "dbserver") a.SetAttributeValue("value", ConfigurationManager.AppSettings["pv:server"]);
                if ((string)a.Attribute("key") == "dbname") a.SetAttributeValue("value", ConfigurationManager.AppSettings["pv:database"]);
            }
            config.Save(Path.Combine(carpeta, "PVDataBaseTool.exe.config"));
            return Path.Combine(carpeta, "PVDataBaseTool.exe");
        }

        [Fact]
        public void ScriptOfGoBatchesWithStatementsWithoutSemicolonsIsApplied()
        {
            // Eight hex digits of a new Guid give each run its own folder, which File.Copy in
            // Herramienta needs.
            var carpeta = Path.Combine(Path.GetTempPath(), "pvtool" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(carpeta);
            // The table name follows the same pattern, so runs do not share a table.
            var tabla = "sqlh_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var script = Path.Combine(carpeta, "script.sql");
            // Three batches split by GO and go, with CRLF lines and no semicolons; the second
            // batch holds two inserts, the first of them naming no columns.
            File.WriteAllText(script, "-- a script as the tool's users write them\r\ncreate table " + tabla + " (id int, nombre nvarchar(20))\r\nGO\r\n"
                + "insert into " + tabla + " values (1, N'uno')\r\ninsert into " + tabla + " (id, nombre) values (2, 'dos')\r\ngo\r\n"
                + "update " + tabla + " set nombre = nombre + '!' where id = 2\r\nGO\r\n");
            // The file names are relative and resolved in WorkingDirectory; output is redirected
            // so it can be shown when an assertion fails.
            var info = new ProcessStartInfo("mono", "PVDataBaseTool.exe SQL script.sql")
                { WorkingDirectory = carpeta, UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            Herramienta(carpeta);
            string salida;
            using (var p = Process.Start(info))
            {
                salida = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
                // The tool has 120000 ms, two minutes, to finish; its exit code must be 0, with
                // everything it printed as the failure message.
                Assert.True(p.WaitForExit(120000));
                Assert.True(p.ExitCode == 0, salida);
            }

            using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()))
                try
                {
                    // Each row reads as id=nombre: id 2 with 'dos' and the update's '!' gives
                    // "2=dos!".
                    var filas = db.Database.SqlQuery<string>("select cast(id as varchar(5)) + '=' + nombre from " + tabla + " order by id").ToList();
                    // SequenceEqual also checks the order, which the query fixes by id.
                    Assert.True(new[] { "1=uno", "2=dos!" }.SequenceEqual(filas), salida);
                }
                finally { db.Database.ExecuteSqlCommand("drop table if exists " + tabla); }
        }

        [Fact]
        public void DoubleGoAndALastBatchEndingInACommentWithoutGoAreApplied()
        {
            var carpeta = Path.Combine(Path.GetTempPath(), "pvtool" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(carpeta);
            var tabla = "sqlh_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The empty batch between the two GOs, and a last batch with a trailing comment and no
            // GO, must not stop the insert.
            File.WriteAllText(Path.Combine(carpeta, "script.sql"), "create table " + tabla + " (id int, nombre nvarchar(20))\r\nGO\r\nGO\r\n"
                + "insert into " + tabla + " values (1, 'uno')\r\n-- fin\r\n");
            Herramienta(carpeta);
            // Only the exit within two minutes is checked here; the row read below shows that the
            // last batch ran.
            using (var p = Process.Start(new ProcessStartInfo("mono", "PVDataBaseTool.exe SQL script.sql") { WorkingDirectory = carpeta, UseShellExecute = false }))
                Assert.True(p.WaitForExit(120000));

            using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()))
                try
                {
                    Assert.Equal(new[] { "1=uno" }, db.Database.SqlQuery<string>("select cast(id as varchar(5)) + '=' + nombre from " + tabla).ToArray());
                }
                finally { db.Database.ExecuteSqlCommand("drop table if exists " + tabla); }
        }
    }
}
