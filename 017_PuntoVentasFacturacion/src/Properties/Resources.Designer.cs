namespace PuntoVentas.Facturacion.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PuntoVentas.Facturacion.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _06_Deshacer {
            get {
                object obj = ResourceManager.GetObject("_06_Deshacer", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _13_Busqueda {
            get {
                object obj = ResourceManager.GetObject("_13_Busqueda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _18_Exportar {
            get {
                object obj = ResourceManager.GetObject("18 Exportar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _25_Actualizar2 {
            get {
                object obj = ResourceManager.GetObject("25 Actualizar2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _40_B_EliminarRegistro {
            get {
                object obj = ResourceManager.GetObject("_40_B_EliminarRegistro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _64_Limpiar {
            get {
                object obj = ResourceManager.GetObject("64 Limpiar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _65_Cerrar {
            get {
                object obj = ResourceManager.GetObject("_65_Cerrar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _71_Detalle_de_Series {
            get {
                object obj = ResourceManager.GetObject("_71_Detalle_de_Series", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _73_Promociones {
            get {
                object obj = ResourceManager.GetObject("_73_Promociones", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _74_Cambiar_Cobro {
            get {
                object obj = ResourceManager.GetObject("_74_Cambiar_Cobro", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _75_Cambiar_Moneda {
            get {
                object obj = ResourceManager.GetObject("_75_Cambiar_Moneda", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _76_Comentario {
            get {
                object obj = ResourceManager.GetObject("_76_Comentario", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _78_Tarjetas {
            get {
                object obj = ResourceManager.GetObject("_78_Tarjetas", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap _93_RTN {
            get {
                object obj = ResourceManager.GetObject("93_RTN", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap entradaArticuloAnul {
            get {
                object obj = ResourceManager.GetObject("entradaArticuloAnul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FAC001___Facturacion_2_ {
            get {
                object obj = ResourceManager.GetObject("FAC001___Facturacion_2_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FacturaGris {
            get {
                object obj = ResourceManager.GetObject("FacturaGris", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FacturaRoja {
            get {
                object obj = ResourceManager.GetObject("FacturaRoja", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap FacturaVerde {
            get {
                object obj = ResourceManager.GetObject("FacturaVerde", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap salidaArticuloAnul {
            get {
                object obj = ResourceManager.GetObject("salidaArticuloAnul", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
