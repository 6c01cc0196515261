namespace PuntoVentas.Configuracion.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("PuntoVentas.Configuracion.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap _02_Nuevo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_02_Nuevo", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _03_Guardar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_03_Guardar", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _04_Eliminar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_04_Eliminar", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _08_Desbloquear {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_08_Desbloquear", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _09_Bloquear {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_09_Bloquear", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _13_Busqueda {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_13_Busqueda", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _14_Imprimir {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_14_Imprimir", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _40_EliminarRegistro {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_40_EliminarRegistro", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _41_NuevoRegistro {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_41_NuevoRegistro", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _65_Cerrar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_65_Cerrar", resourceCulture)));
            }
        }

        internal static System.Drawing.Bitmap _66_EliminarRegistro {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_66_EliminarRegistro", resourceCulture)));
            }
        }
    }
}
