namespace PuntoVentas.Reportes.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("PuntoVentas.Reportes.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _13_Busqueda {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_13_Busqueda", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap _18_Exportar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_18_Exportar", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap _67___limpiar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_67___limpiar", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Icon PV7 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("PV7", resourceCulture)));
            }
        }
    }
}
