/*
 * Shares process-wide state in static fields: a delegate slot for opening a module's form for the
 * logged-in user, plus the current sale's voucher, start time, call flag and prefactura id.
 */
using System;

namespace PuntoVentas.Common.Core
{
    public static class AccesoMetodosExpuestos
    {
        public delegate void GestorTabAgregarTabFormulario(PuntoVentas.Seguridad.Modelos.Modulo modulo, PuntoVentas.Seguridad.Modelos.Usuario UsuarioLogeado);

        public static GestorTabAgregarTabFormulario AgregarTabFormulario;

        public static string ComprobanteVenta = string.Empty;

        public static DateTime FechaInicioVenta = DateTime.Now;

        public static bool LLamandoFormulario = false;

        public static Guid idPrefactura = Guid.Empty;
    }
}
