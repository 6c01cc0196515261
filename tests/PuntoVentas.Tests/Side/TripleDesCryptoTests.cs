/*
 * Round-trips a string and a file through clsTripleDesCrypto, built from a base64 vector and key.
 * Each test checks that the output differs from the input, or that the plain file is gone, and
 * that decrypting restores the exact text, including non-ASCII characters.
 */
using System.IO;
using TripleDesCrypto.TripleDesCrypto;
using Xunit;

namespace PuntoVentas.Tests.Side
{
    public class TripleDesCryptoTests
    {
        private const string Clave = "8QqnbSwlLhcfqob/CW7CcGzt2oBRu2aN";
        private const string Vector = "UPNpGuCPuwg=";

        [Fact]
        public void TextDecryptsBackToTheOriginal()
        {
            var cripto = new clsTripleDesCrypto(Vector, Clave);
            var cifrado = cripto.encryptString("contraseña ñandú");
            Assert.NotEqual("contraseña ñandú", cifrado);
            Assert.Equal("contraseña ñandú", cripto.decryptString(cifrado));
        }

        [Fact]
        public void FileDecryptsBackToTheOriginal()
        {
            var cripto = new clsTripleDesCrypto(Vector, Clave);
            string plano = Path.GetTempFileName(), cifrado = plano + ".dat", descifrado = plano + ".xml";
            File.WriteAllText(plano, "<LocalData><PortNum>COM3</PortNum></LocalData>");
            // The third argument, true, makes encryptFile delete the plain file once the encrypted
            // copy is written; the next assertion relies on that.
            Assert.True(cripto.encryptFile(plano, cifrado, true));
            Assert.False(File.Exists(plano));
            Assert.True(cripto.decryptFile(cifrado, descifrado));
            Assert.Equal("<LocalData><PortNum>COM3</PortNum></LocalData>", File.ReadAllText(descifrado));
        }
    }
}
