namespace PuntoVentas.Centralizacion.WS.Properties {
    /// <summary>
    ///   Strongly-typed access to the strings this service reads (the file was missing;
    ///   Resources.resx holds the values).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("PuntoVentas.Centralizacion.WS.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static string eventLogUnauthorized {
            get { return ResourceManager.GetString("eventLogUnauthorized"); }
        }
    }
}
