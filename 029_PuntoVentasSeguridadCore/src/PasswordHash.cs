using TripleDesCrypto.TripleDesCrypto;

namespace PuntoVentas.Seguridad.Core
{
    /// <summary>
    /// Cifrado reversible y determinista (3DES-CBC de 023) de contraseñas y valores protegidos.
    /// Clave e IV propios de esta instalación: todo valor cifrado de la base de datos y
    /// pv:databasePassword se genera con esta clase. null entra, null sale.
    /// </summary>
    public class PasswordHash
    {
        private const string Clave = "8QqnbSwlLhcfqob/CW7CcGzt2oBRu2aN";
        private const string VectorInicial = "UPNpGuCPuwg=";
        private readonly clsTripleDesCrypto _cripto = new clsTripleDesCrypto(VectorInicial, Clave);

        public string EncriptarTexto(string texto)
        {
            return texto == null ? null : _cripto.encryptString(texto);
        }

        public string DesencriptarTexto(string texto)
        {
            return texto == null ? null : _cripto.decryptString(texto);
        }
    }
}
