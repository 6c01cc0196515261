using TripleDesCrypto.TripleDesCrypto;

namespace PuntoVentas.Encriptador
{
    /// <summary>
    /// Same cipher as PuntoVentas.Seguridad.Core.PasswordHash (029): 023's 3DES with the same key
    /// and IV, so pv:databasePassword and NumeroCliente decrypt alike in the POS and the FE parts.
    /// Kept here because 029 depends on 031 through 025 and 001. null in, null out.
    /// </summary>
    public class Encriptador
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
