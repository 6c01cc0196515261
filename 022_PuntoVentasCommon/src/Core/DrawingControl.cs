/*
 * Pauses and resumes a WinForms control's painting by sending WM_SETREDRAW through user32
 * SendMessage; each suspend needs a matching resume.
 */
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PuntoVentas.Common.Core
{
    public class DrawingControl
    {
        [DllImport("user32.dll")]
        public static extern int SendMessage(System.IntPtr hWnd, int wMsg, bool wParam, int lParam);

        private const int WM_SETREDRAW = 11;

        public static void SuspendDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, false, 0);
        }

        public static void ResumeDrawing(Control parent)
        {
            SendMessage(parent.Handle, WM_SETREDRAW, true, 0);
            // Repaints what changed while drawing was suspended.
            parent.Refresh();
        }

       
    }
}
