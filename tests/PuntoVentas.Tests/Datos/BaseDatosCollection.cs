using Xunit;

// Mono's type loader can crash when several test classes load the program's assemblies at the
// same time (seen in CI), so the whole assembly runs one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PuntoVentas.Tests.Datos
{
    /// <summary>Tests that read or change the shared database run one after another.</summary>
    [CollectionDefinition("BaseDatos", DisableParallelization = true)]
    public class BaseDatosCollection { }
}
