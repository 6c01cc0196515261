/*
 * Reads and writes appSettings in PuntoVentas.exe.config, opened as a mapped file rather than
 * through the running program's cached settings. AddOrUpdateAppSettings changes one key and saves
 * the file; GetValue reads the file again on every call.
 */
using System;
using System.Configuration;
using System.Linq;

namespace PuntoVentas.Common.Util
{
    public class Config
    {
        public static void AddOrUpdateAppSettings(string key, string value)
        {
            try
            {
                // The file is reopened on each call, so several updates in a row each read and
                // write the whole file.
                var configFile = ConfigurationManager.OpenMappedExeConfiguration
                    (new ExeConfigurationFileMap { ExeConfigFilename = "PuntoVentas.exe.config" }, ConfigurationUserLevel.None); 
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    settings.Add(key, value);
                }
                else
                {
                    settings[key].Value = value;
                }
                // Saving in Modified mode writes only the changed elements. Values already cached
                // by ConfigurationManager.AppSettings in this process are not refreshed.
                // Mono's Configuration.Save drops the file's <dllmap> elements, which map the
                // program's Windows entry points: they are written back.
                var mapas = System.Xml.Linq.XDocument.Load(configFile.FilePath).Root.Elements("dllmap").ToList();
                configFile.Save(ConfigurationSaveMode.Modified);
                var guardado = System.Xml.Linq.XDocument.Load(configFile.FilePath);
                // Elements are put back only when the save left none, so a file that kept its
                // dllmap entries gets no duplicates.
                if (mapas.Count > 0 && !guardado.Root.Elements("dllmap").Any())
                {
                    guardado.Root.Add(mapas);
                    guardado.Save(configFile.FilePath);
                }
            }
            catch (ConfigurationErrorsException)
            {
                // Only configuration errors are caught and written to the console; other
                // exceptions, such as from loading the XML, reach the caller.
                Console.WriteLine("Error writing app settings");
            }

            
        }

        public static string GetValue(string key)
        {
            try
            {
                var configFile = ConfigurationManager.OpenMappedExeConfiguration
                    (new ExeConfigurationFileMap { ExeConfigFilename = "PuntoVentas.exe.config" }, ConfigurationUserLevel.None);  
                var settings = configFile.AppSettings.Settings;
                if (settings[key] == null)
                {
                    // A missing key and an unreadable configuration both return null.
                    return null;
                }
                else
                {
                    return settings[key].Value;
                }
            }
            catch (ConfigurationErrorsException)
            {
                Console.WriteLine("Error writing app settings");
                return null;
            }
        }
    }
}
