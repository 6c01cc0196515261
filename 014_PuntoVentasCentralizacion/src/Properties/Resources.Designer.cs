namespace PuntoVentas.Centralizacion.Properties {
    /// <summary>
    ///   Strongly-typed access to the images the forms of this library read (the file was
    ///   missing; Resources.resx holds the names).
    /// </summary>
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("PuntoVentas.Centralizacion.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap _02_Nuevo {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_02_Nuevo"); }
        }

        internal static System.Drawing.Bitmap _14_Imprimir {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_14_Imprimir"); }
        }

        internal static System.Drawing.Bitmap _17_Importar {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_17_Importar"); }
        }

        internal static System.Drawing.Bitmap _25_Actualizar {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_25_Actualizar"); }
        }

        internal static System.Drawing.Bitmap _27_Anular {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_27_Anular"); }
        }

        internal static System.Drawing.Bitmap _66_EliminarRegistro {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("_66_EliminarRegistro"); }
        }
    }
}
