/*
 * Command-line entry point that hides its console window and dispatches on the first argument. SQL
 * runs the listed script files through SqlEjecutor, and DAC deploys a DacPac through
 * DacPacDeployer. Any other first argument, or too few arguments, ends the run without output.
 */
using System;
using PVDataBaseTool.Core;

using System.Runtime.InteropServices;


namespace PVDataBaseTool
{
    class Program
    {

        [DllImport("kernel32.dll")]
        private static extern IntPtr GetConsoleWindow();

        [DllImport("user32.dll")]
        private static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

        private const int SW_HIDE = 0;
        private const int SW_SHOW = 5;

        static void Main(string[] args)
        {
            // The window stays hidden unless a DacPac deployment fails, in which case the error
            // handler shows it again.
            ShowWindow(GetConsoleWindow(), SW_HIDE);
            if (args.Length > 0)
            {
                // Matching uppercases the argument, so sql and Sql select the same case.
                switch (args[0].ToUpper())
                {
                    case "SQL":
                        if (args.Length > 1)
                        {
                            EjecutarSql(args);
                        }
                        break;
                    case "DAC":
                        //ACTUALIZA LA ESTRUCTURA DE LA BASE DE DATOS
                        //Estructura:
                        // [0] -> DAC
                        // [1] -> Nombre De la Base de datos
                        // [2] -> Dirección del DacPac
                        // [3] -> País
                        // [4] -> Ejecución, opcional
                        if (args.Length > 2)
                        {
                            // Only three, four or five arguments start a deployment; with six or
                            // more, nothing runs. Missing country and run values are passed as
                            // null so the deployer applies its defaults.
                            if (args.Length == 3)
                            {
                                DeployDacPac(args[1], args[2],null, null);
                            }
                            if (args.Length == 4)
                            {
                                DeployDacPac(args[1], args[2], args[3], null);
                            }
                            if (args.Length == 5)
                            {
                                DeployDacPac(args[1], args[2], args[3], args[4]);
                            }
                        }
                        break;
                    default:
                        break;
                }


            }
        }


        private static void DeployDacPac(string nombreDB ,string DacPac,string pais, string ejecucion)
        {
            try
            {
                var logger = new SqlEjecutorLogger();
                var generadorString = new GeneradorStringConexion();
                DacPacDeployer dacPacDeployer = new DacPacDeployer(logger, generadorString);
                dacPacDeployer.Deploy(nombreDB ,DacPac, pais,ejecucion);
            }
            catch (Exception ex)
            {
                // Shows the console, prints the message and the inner exception, and waits for
                // Enter so the user can read them.
                ShowWindow(GetConsoleWindow(), SW_SHOW);
                Console.Clear();
                Console.WriteLine(ex.Message);
                Console.WriteLine(ex.InnerException);
                Console.ReadLine();
            }
        }

        static private void EjecutarSql(string[] args)
        {
            var logger = new SqlEjecutorLogger();
            var generadorString = new GeneradorStringConexion();
            SqlEjecutor sql = new SqlEjecutor(logger, generadorString);
            // Every argument after the first is a file path. A false result does not stop the
            // loop, but a missing file throws and ends it.
            for (int i = 1; i < args.Length; i++)
            {

                var item = args[i];
                Console.WriteLine("Ejecutando archivo : " + item);
                sql.EjecutarArchivo(item);
            }
        }
    }
}
