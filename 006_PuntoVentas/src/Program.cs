/*
 * Starts the point-of-sale application. It sets up visual styles, exception handlers, the custom
 * DevExpress skin, the thread culture, default fonts and localizers. It then loads the system
 * country and runs the license flow with its backup and update steps. Finally it opens the main
 * form with the resulting license. The default font size depends on the screen under the cursor,
 * and a display change re-runs the font setup.
 */
using System.Drawing;
using System.Drawing.Text;
using System.Security.Cryptography;
using System.ServiceProcess;
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
//Librerias PV7
using PuntoVentas.Common;
using PuntoVentas.Bitacora;
using PuntoVentas.Common.UI;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.UI;

using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Properties;
using PuntoVentas.Licencia;

namespace PuntoVentas
{
    static class Program
    {
        [DllImport("gdi32.dll")]
        private static extern IntPtr AddFontMemResourceEx(IntPtr pbFont, uint cbFont, IntPtr pdv, [System.Runtime.InteropServices.In] ref uint pcFonts);
     
        /// <summary>
        /// Função principal, inicio de la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            
            Application.EnableVisualStyles();
            // Must run before any window is created; true makes WinForms controls default to GDI+
            // text rendering.
            Application.SetCompatibleTextRenderingDefault(true);

            // UnhandledException covers exceptions on any thread, while ThreadException below
            // catches those raised in the UI message loop.
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;

            Application.ThreadException += Application_ThreadException;
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged += SystemEvents_DisplaySettingsChanged;

            // The skin assembly is registered before SetSkinStyle so the "PV7Skin" name can be
            // resolved.
            System.Reflection.Assembly skinsAssembly = typeof(DevExpress.UserSkins.PV7Skin).Assembly;
            DevExpress.Skins.SkinManager.Default.RegisterAssembly(skinsAssembly);
            DevExpress.Skins.SkinManager.EnableFormSkins();
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("PV7Skin");
            DevExpress.Skins.SkinManager.EnableFormSkins();
            SetCultureInfo();

            CargarFont();

            CargarLocalizers();

            //Cargar  el pais del sistema
            PaisEjecutando paisSist = PuntoVentas.Configuracion.Core.Configuracion.CargarPaisSistema();
            // The country is stored in the static PaisSistema.Pais before the license flow and the
            // main form are created.
            PaisSistema.Pais = paisSist;

            ControlFlujoLicencia ctrlFlujo = new ControlFlujoLicencia();
            Licencia.Licencia lic = ctrlFlujo.IniciarFlujo();
            ctrlFlujo.EjecutarBackUp();
            ctrlFlujo.EjecutarPRActualiza();
            // Application.Run blocks until the main form closes; it receives the license returned
            // by IniciarFlujo.
            Application.Run(new FrmVistaPrincipal(lic));
        }

        static private void SetCultureInfo()
        {
            NumberFormatInfo nfi = new NumberFormatInfo();
            // Only the separators are set on a fresh NumberFormatInfo, and it replaces the whole
            // es-ES NumberFormat. With these values, 1234.5 formatted as "N1" gives "1,234.5".
            nfi.CurrencyDecimalSeparator = ".";
            nfi.CurrencyGroupSeparator = ",";
            nfi.NumberDecimalSeparator = ".";
            nfi.NumberGroupSeparator = ",";
            nfi.PercentDecimalSeparator = ".";
            nfi.PercentGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = new CultureInfo("es-ES");
            // The clone is a writable copy, so its NumberFormat can be replaced before it becomes
            // the thread culture.
            CultureInfo usCI = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            usCI.NumberFormat = nfi;
            Thread.CurrentThread.CurrentCulture = usCI;
        }
        static private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Logs the exception with an empty Guid. If logging itself throws and the exception is
            // a MissingMethodException, a Yes/Cancel dialog is shown; on Yes, "shutdown /s /t 0"
            // shuts Windows down immediately.
            try
            {
                new Errores().PVerror(e.ExceptionObject as Exception, Guid.Empty);


            }
            catch
            {

                if (e.ExceptionObject is MissingMethodException)
                { 
                  if (new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._MsjReinicioEquipo, FrmDialogo.ImagenDialogo.Seguridad, FrmDialogo.BotonDialogo.Yes_Cancel) == DialogResult.Yes)
                    System.Diagnostics.Process.Start("shutdown", "/s /t 0"); 
                }
            
            }

        }
        private static void CargarLocalizers()
        {
            DevExpress.XtraBars.Localization.BarLocalizer.Active = new PV7BarsLocalizer();

            DevExpress.XtraEditors.Controls.Localizer.Active = new PV7ControlsLocalizer();

            DevExpress.XtraEditors.Controls.EditResLocalizer.Active = new PV7MenuContextoLocalizer();

            DevExpress.XtraGrid.Localization.GridLocalizer.Active = new PV7XtraGridLocalizer();
        }
        private static void SystemEvents_DisplaySettingsChanged(object sender, EventArgs e)
        {
            // Re-running CargarFont recomputes the default font size from the new work area.
            CargarFont();
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            new Errores().PVerror(e.Exception, Guid.Empty);
        }       

        private static void CargarFont()
        {
                byte[] fontData = Resources.FrutigerLTStd_BoldCn;
                int dataLength = Resources.FrutigerLTStd_BoldCn.Length;
                // The font bytes are copied into unmanaged memory and registered with GDI and with
                // a PrivateFontCollection, then the buffer is freed.
                IntPtr fontPtr = Marshal.AllocCoTaskMem(dataLength);
                Marshal.Copy(fontData, 0, fontPtr, dataLength);
                uint cFonts = 0;
                AddFontMemResourceEx(fontPtr, (uint)fontData.Length, IntPtr.Zero, ref cFonts);
                PrivateFontCollection pfc = new PrivateFontCollection();
                pfc.AddMemoryFont(fontPtr, dataLength);
                Marshal.FreeCoTaskMem(fontPtr);
                float fontsize = obtenerFont();
                // Each call replaces the DevExpress appearance defaults with new Tahoma fonts of
                // the computed size.
                DevExpress.Utils.AppearanceObject.DefaultFont = new Font("Tahoma", fontsize);
                DevExpress.Utils.AppearanceObject.DefaultMenuFont = new Font("Tahoma", fontsize);
        }
        /// <summary>
        /// Scales 8.5 points by the work area of the screen under the cursor. Width/1024 is integer
        /// division, at least 1, so a work area of 1280x984 gives 8.5 * 1 * (984/768) ≈ 10.9, and
        /// a width under 1024 scales by the height alone.
        /// </summary>
        private static float obtenerFont()
        {
            float sizeTotal  = 8.5f;
            Rectangle resolution = Screen.FromPoint(Cursor.Position).WorkingArea;
            float sizeAxisX = Math.Max(1, resolution.Width / 1024);
            float sizeAxisY = resolution.Height / float.Parse("768");
            SizeF size = new SizeF(sizeAxisX, sizeAxisY);
            return sizeTotal * sizeAxisY * sizeAxisX;
        }
        /// <summary>
        /// Registers the same skin assembly as Main whenever an instance is constructed.
        /// </summary>
        public class SkinRegistration : System.ComponentModel.Component
        {
            public SkinRegistration()
            {
                DevExpress.Skins.SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.PV7Skin).Assembly);
            }
        }
    }
}
