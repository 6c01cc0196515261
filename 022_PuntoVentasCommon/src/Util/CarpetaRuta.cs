using System;
using System.IO;

namespace PuntoVentas.Common.Util
{
    /// <summary>Carpetas de trabajo del programa.</summary>
    public enum NombreCarpetas
    {
        Documentos,
        Descargas
    }

    /// <summary>
    /// Ruta de una carpeta de trabajo bajo la carpeta de documentos del usuario
    /// (PuntoVentas\Documentos, PuntoVentas\Descargas); la crea si no existe.
    /// </summary>
    public static class CarpetaRuta
    {
        public static string ObtenerRutaCarpeta(NombreCarpetas carpeta)
        {
            string ruta = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "PuntoVentas", carpeta.ToString());
            Directory.CreateDirectory(ruta);
            return ruta;
        }
    }
}
