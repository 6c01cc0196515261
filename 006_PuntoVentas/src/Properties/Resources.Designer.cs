namespace PuntoVentas.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("PuntoVentas.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }
        
        internal static System.Drawing.Bitmap ACR001___Cambiar_contrase {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ACR001___Cambiar_contrase", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ARC002___Salir_de_Formulario {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ARC002___Salir_de_Formulario", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ARC003___CambiarUsuario {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ARC003___CambiarUsuario", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap Fondo_PV {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Fondo_PV", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap ImagenLogin1 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("ImagenLogin1", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap RSE {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("RSE", resourceCulture)));
            }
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
        
        internal static System.Drawing.Bitmap _07_Agregar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_07_Agregar", resourceCulture)));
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
        
        internal static System.Drawing.Bitmap _25_Actualizar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_25_Actualizar", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap _28_TelefonoFijo {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_28_TelefonoFijo", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap _32_SitioWeb {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_32_SitioWeb", resourceCulture)));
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
        
        internal static System.Drawing.Bitmap _64_Limpiar {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_64_Limpiar", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap _66_EliminarRegistro {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_66_EliminarRegistro", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap bellred {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("bellred", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap download {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("download", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Bitmap runFile {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("runFile", resourceCulture)));
            }
        }
        
        internal static System.Drawing.Icon PV7 {
            get {
                return ((System.Drawing.Icon)(ResourceManager.GetObject("PV7", resourceCulture)));
            }
        }
        
        internal static byte[] FrutigerLTStd_BoldCn {
            get {
                return ((byte[])(ResourceManager.GetObject("FrutigerLTStd_BoldCn", resourceCulture)));
            }
        }
        
        internal static System.IO.UnmanagedMemoryStream beepSound {
            get {
                return ((System.IO.UnmanagedMemoryStream)(ResourceManager.GetStream("beepSound", resourceCulture)));
            }
        }
    }
}
