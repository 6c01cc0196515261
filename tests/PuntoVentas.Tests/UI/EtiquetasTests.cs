using System;
using System.Linq;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PuntoVentas.Configuracion.UI;
using PuntoVentas.FormaPago.UI;
using PuntoVentas.Inventario.UI;
using PuntoVentas.Seguridad.Modelos;
using Xunit;
using static PuntoVentas.Tests.Compras.ComprasTests;

namespace PuntoVentas.Tests.UI
{
    /// <summary>Labels and captions drawn where the designer put them, not over their fields.</summary>
    [Collection("BaseDatos")]
    public class EtiquetasTests
    {
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr nombre);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11")] static extern int XQueryTree(IntPtr display, IntPtr ventana, out IntPtr raiz, out IntPtr padre, out IntPtr hijos, out int cantidad);
        [DllImport("libX11")] static extern int XFree(IntPtr datos);

        /// <summary>The place of a control's X window among the windows of its parent's children, bottom first.</summary>
        static int Apilado(IntPtr display, Control control)
        {
            IntPtr ventana = control.Handle, raiz, padre, hijos;
            int cantidad;
            while (true)
            {
                XQueryTree(display, ventana, out raiz, out padre, out hijos, out cantidad);
                XFree(hijos);
                if (padre == control.Parent.Handle) break;
                ventana = padre;
            }
            XQueryTree(display, control.Parent.Handle, out raiz, out padre, out hijos, out cantidad);
            try
            {
                for (int i = 0; i < cantidad; i++)
                    if (Marshal.ReadIntPtr(hijos, i * IntPtr.Size) == ventana) return i;
                return -1;
            }
            finally { XFree(hijos); }
        }

        /// <summary>Configuración > Garmevia: "Validar tarjetas" is in front of the label it was laid over (the
        /// section's panels lose their border once shown, and Mono remade their children's windows stacked in reverse).</summary>
        [Fact]
        public void GarmeviaCheckBoxStaysInFrontOfTheLabelUnderIt()
        {
            EnConfiguracion(8, pantalla =>
            {
                var casilla = Ventanas.Buscar(pantalla, c => c.Name == "chkHabilita");
                var etiqueta = Ventanas.Buscar(pantalla, c => c.Name == "lblParametrosNoDisponibles");
                var display = XOpenDisplay(IntPtr.Zero);
                try { Assert.True(Apilado(display, casilla) > Apilado(display, etiqueta), "the label covers the check box"); }
                finally { XCloseDisplay(display); }
            });
        }

        /// <summary>Shows Configuración, as its tab does, on the section at that place of its list.</summary>
        internal static void EnConfiguracion(int seccion, Action<FrmConfiguracion> accion)
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pantalla = new FrmConfiguracion(new Modulo { Codigo = Modulo.CONFIGURACION });
                using (var ventana = new Form { Size = new Size(1200, 900) })
                {
                    pantalla.TopLevel = false;
                    pantalla.Dock = DockStyle.Fill;
                    ventana.Controls.Add(pantalla);
                    pantalla.Show();
                    Mostrar(ventana, () =>
                    {
                        ((DevExpress.XtraEditors.ImageListBoxControl)Campo(pantalla, "lstimgSecciones")).SelectedIndex = seccion;
                        Application.DoEvents();
                        accion(pantalla);
                    });
                    // The sections the screen showed stay among the open, visible forms (Mono keeps them): they are hidden with it.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => !f.TopLevel).ToArray()) f.Hide();
                }
            });
        }

        /// <summary>Retiro por devolución: the amounts, right-aligned in a font three times larger, stay inside their
        /// group boxes (Mono's label grew from its left edge and was moved out of the box).</summary>
        [Fact]
        public void RefundAmountsStayInsideTheirBoxes()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                using (var db = Contexto())
                {
                    var retiro = new FrmRetiroAnulacion(db, 1130m, 0, 1, Unico(), false, 1);
                    Mostrar(retiro, () =>
                    {
                        foreach (var nombre in new[] { "lblMonto", "lblTotalPagado" })
                        {
                            var monto = (Control)Campo(retiro, nombre);
                            Assert.Contains("130", monto.Text);
                            Assert.True(monto.Left >= 0 && monto.Right <= monto.Parent.Width, nombre + " lies outside its box: " + monto.Bounds + " in " + monto.Parent.Size);
                        }
                    });
                }
            });
        }

        /// <summary>Catálogo artículos: the supplier search button, its image centred, shows no text (the designer's
        /// placeholder "btnVerDepartamentos" was drawn cut to "bt").</summary>
        [Fact]
        public void ImageCentredButtonShowsNoText()
        {
            Ventanas.EnHiloUI(() =>
            {
                Entrar();
                var pantalla = new FrmInventarioPrincipal(new Modulo { Codigo = Modulo.CATALOGO_ARTICULOS });
                Mostrar(pantalla, () =>
                {
                    var boton = (Control)Campo(pantalla, "btnElegirProveedor");
                    using (var imagen = new Bitmap(boton.Width, boton.Height))
                    {
                        boton.DrawToBitmap(imagen, new Rectangle(Point.Empty, boton.Size));
                        for (int x = 4; x < boton.Width - 4; x++)
                            for (int y = 4; y < boton.Height - 4; y++)
                                Assert.True(imagen.GetPixel(x, y).GetBrightness() > 0.3f, "text drawn at " + x + "," + y);
                    }
                });
            });
        }

        /// <summary>Composición de artículos: the warehouse list's rows are as high as DevExpress's default font, which the
        /// program enlarges with the screen and the selected row is drawn in bold (its rows kept the list's smaller font
        /// and cut the selected warehouse's name at the bottom).</summary>
        [Fact]
        public void ListRowsFitTheSelectedRowsFont()
        {
            Ventanas.EnHiloUI(() =>
            {
                var antes = DevExpress.Utils.AppearanceObject.DefaultFont;
                // What Program.Main gives a 1280×1024 screen.
                DevExpress.Utils.AppearanceObject.DefaultFont = new Font("Tahoma", 8.5f * 1024 / 768);
                try
                {
                    Entrar();
                    var pantalla = new FrmComponeArticulos(new Modulo { Codigo = Modulo.DES_COMPOSICION_ARTICULOS });
                    Mostrar(pantalla, () =>
                    {
                        var lista = (ListBox)Campo(pantalla, "lstBodega");
                        using (var negrita = new Font(DevExpress.Utils.AppearanceObject.DefaultFont, FontStyle.Bold))
                            Assert.True(lista.ItemHeight >= negrita.Height, "rows " + lista.ItemHeight + " px high, the selected row's font " + negrita.Height);
                    });
                }
                finally { DevExpress.Utils.AppearanceObject.DefaultFont = antes; }
            });
        }
    }
}
