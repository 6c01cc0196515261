using System.Windows.Forms;

namespace PuntoVentas.Common.Util
{
    public static partial class ValidacionUtil
    {
        /// <summary>
        /// Marca el control como requerido si no tiene valor y en ese caso pone
        /// <c>valido</c> en false; si tiene valor lo deja como estaba.
        /// </summary>
        public static void ValorRequerido(this Control control, ref bool valido)
        {
            int faltante;
            if (control.ValorRequerido(out faltante) > 0)
                valido = false;
        }
    }
}
