using Xunit;

namespace PuntoVentas.Tests.Datos
{
    /// <summary>Tests that read or change the shared database run one after another.</summary>
    [CollectionDefinition("BaseDatos", DisableParallelization = true)]
    public class BaseDatosCollection { }
}
