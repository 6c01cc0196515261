/*
 * Two unsigned fields in the order of the Win32 LASTINPUTINFO structure.
 */
using System.Windows.Forms;

namespace PuntoVentas.Common.Core
{
    internal struct LASTINPUTINFO
    {
        public uint cbSize;

        public uint dwTime;
    }
}
