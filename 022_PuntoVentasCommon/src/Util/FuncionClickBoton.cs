/*
 * Parameterless void callback type, assignable from any no-argument void method.
 */
namespace PuntoVentas.Common.Util
{
    public delegate void FuncionClickBoton();
}
