/*
 * Swaps the configuration file that `ConfigurationManager` reads for the current AppDomain, and
 * reads and writes appSettings in `PuntoVentas.exe.config` in the base directory. `Change` returns
 * a disposable `ChangeAppConfig`. It points `APP_CONFIG_FILE` at the new path and clears
 * `ConfigurationManager`'s cached state by reflection, so the next read loads that file. Disposing
 * it puts back the previous path and clears the cache again. The two static helpers open the
 * mapped file directly on every call, so they do not depend on which file the swap made current.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Reflection;

public abstract class AppConfig : IDisposable
{
    public abstract void Dispose();

    /// <summary>
    /// The swap takes effect as soon as this returns, because the `ChangeAppConfig` constructor
    /// does it, and it lasts until the returned object is disposed.
    /// </summary>
    public static AppConfig Change(string path)
    {
        return new ChangeAppConfig(path);
    }

    /// <summary>
    /// Adds `key` when it is missing and otherwise overwrites its value, then saves only the
    /// modified parts of the file.
    /// </summary>
    public static void AddOrUpdateAppSettings(string key, string value)
    {
        try
        {
            var filePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + "PuntoVentas.exe.config";
            var configFile = new ExeConfigurationFileMap { ExeConfigFilename = filePath };
            var config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
            var settings = config.AppSettings.Settings;
            if (settings[key] == null)
            {
                settings.Add(key, value);
            }
            else
            {
                settings[key].Value = value;
            }
            config.Save(ConfigurationSaveMode.Modified);
            // Refreshing the section makes later `ConfigurationManager.AppSettings` reads return
            // the value just written instead of a cached one.
            ConfigurationManager.RefreshSection(config.AppSettings.SectionInformation.Name);

        }
        catch (ConfigurationErrorsException)
        {
            // Only `ConfigurationErrorsException` is caught, and only written to the console; any
            // other exception reaches the caller.
            Console.WriteLine("Error writing app settings");
        }
    }
    /// <summary>
    /// Returns "0" for a missing key, so callers that parse numbers get 0 on first run rather than
    /// an exception.
    /// </summary>
    public static string GetKeyValue(string key)
    {
        var filePath = AppDomain.CurrentDomain.BaseDirectory + "\\" + "PuntoVentas.exe.config";
        var configFile = new ExeConfigurationFileMap { ExeConfigFilename = filePath };
        var config = ConfigurationManager.OpenMappedExeConfiguration(configFile, ConfigurationUserLevel.None);
        var settings = config.AppSettings.Settings;
        if (settings[key] != null)
        {
            return settings[key].Value;
        }
        else
        {
            return "0";
        }
    }

    private class ChangeAppConfig : AppConfig
    {
        private bool disposedValue;
        /// <summary>
        /// Field initializers run before the constructor body, so this records the path that was in
        /// effect before the swap.
        /// </summary>
        private readonly string oldConfig = AppDomain.CurrentDomain.GetData("APP_CONFIG_FILE").ToString();

        public ChangeAppConfig(string path)
        {
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", path);
            ResetConfigMechanism();
        }

        public override void Dispose()
        {
            if (!disposedValue)
            {
                // Put the old config back in effect
                AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", oldConfig);
                ResetConfigMechanism();
                disposedValue = true;
            }
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Clears the initialization state, the cached configuration system and the current client
        /// configuration paths, so the next configuration read rebuilds from `APP_CONFIG_FILE`.
        /// </summary>
        private static void ResetConfigMechanism()
        {
            // Mono's ConfigurationManager has none of these fields (nor honours APP_CONFIG_FILE):
            // there the swap does nothing and the service keeps its own .exe.config.
            typeof(ConfigurationManager)
                .GetField("s_initState", BindingFlags.NonPublic | BindingFlags.Static)
                ?.SetValue(null, 0);

            typeof(ConfigurationManager)
                .GetField("s_configSystem", BindingFlags.NonPublic | BindingFlags.Static)
                ?.SetValue(null, null);

            // This depends on the framework's internal type name (absent on Mono).
            typeof(ConfigurationManager).Assembly.GetTypes()
                .Where(x => x.FullName == "System.Configuration.ClientConfigPaths")
                .FirstOrDefault()
                ?.GetField("s_current", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, null);
        }
    }
}
