/*
 * Runs SQL script files against one open SQL Server connection. The constructor opens the
 * connection, EjecutarArchivo reads a file, ExtraerBloques cuts it into batches at GO lines, and
 * each batch runs in turn as its own command. Dispose closes the connection, so it must be called
 * after the last file.
 */
using PVDataBaseTool.Interfaces;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Data.SqlClient;

namespace PVDataBaseTool.Core
{
    internal class SqlEjecutor : ISqlEjecutor, IDisposable
    {
        public ISqlEjecutorLogger Logger { get; set; }
        public IGeneradorStringConexion GeneradorStringConexion { get; set; }
        /// <summary>
        /// Opened in the constructor and shared by every file and batch until Dispose.
        /// </summary>
        SqlConnection _conexion;

        public SqlEjecutor(ISqlEjecutorLogger logger, IGeneradorStringConexion generadorConexion)
        {
            this.Logger = logger;
            this.GeneradorStringConexion = generadorConexion;
            _conexion = new SqlConnection(generadorConexion.GenerarStringConexion());
            _conexion.Open();
        }

        public bool EjecutarArchivo(string direccionArchivo)
        {
            // This check sits outside the try, so a missing file raises an exception to the caller
            // instead of returning false.
            if (!File.Exists(direccionArchivo))
            {
                throw new ArgumentException("El archivo " + direccionArchivo + " , no existe para su ejecución");
            }
            try
            {
                //Leemos el script
                var script = File.ReadAllText(direccionArchivo);
                //Dividimos en bloques
                var bloques = ExtraerBloques(script);
                // Batches run in order; the first failing batch stops the rest, and batches
                // already run stay applied.
                foreach (var bloque in bloques)
                {
                    SqlCommand command = _conexion.CreateCommand();
                    command.CommandText = bloque;
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                if (Logger != null)
                {
                    Logger.Log(ex.Message);
                }
                return false;
            }
        }

        /// <summary>
        /// Lines are split on either line break with empty entries removed, so blank lines vanish.
        /// Lines starting with -- are dropped, and a trimmed line equal to GO in any letter case
        /// ends the batch; the last line ends it too. Example: the lines CREATE TABLE T(a int), go,
        /// -- x, SELECT 1 give two batches, CREATE TABLE T(a int) and SELECT 1, each ending in a
        /// newline.
        /// </summary>
        private string[] ExtraerBloques(string script)
        {
            //Split
            var bloques = script.Split(new string[] { "\n", "\r" }, StringSplitOptions.RemoveEmptyEntries);

            List<string> bloquesDeResultado = new List<string>();
            var bloqueActual = "";
            //Obtenemos bloques
            for (int i = 0; i < bloques.Length; i++)
            {
                var bloque = bloques[i];
                if (!bloque.Trim().StartsWith("--"))
                {
                    if (bloque.Trim().ToUpperInvariant().Equals("GO") || i == (bloques.Length - 1))
                    {
                        if (!bloque.Trim().ToUpperInvariant().Equals("GO"))
                        {
                            bloqueActual += bloque + "\n";
                        }
                        if (bloqueActual.Trim().Length > 0)
                        {
                            bloquesDeResultado.Add(bloqueActual);
                        }
                        bloqueActual = string.Empty;
                    }
                    else
                    {
                        bloqueActual += bloque + "\n";
                    }
                }
            }
            // Flushes text left over when the last line was a comment and so never reached the
            // end-of-batch check.
            if (bloqueActual.Trim().Length > 0)
            {
                bloquesDeResultado.Add(bloqueActual);
            }
            return bloquesDeResultado.ToArray();
        }


        public void Dispose()
        {
            _conexion.Close();
            _conexion.Dispose();
        }
    }
}
