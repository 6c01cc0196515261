/*
 * Builds a 338-byte record by hand and feeds it to PoshFormat.parseData. The expiry, first four
 * and last four card digits and the holder name start at offset 180, and a key id starts at offset
 * 218. The test then checks the masked card number and the other parsed fields.
 */
using System.Text;
using PELNODEX.Authorizer.Framework.Pinpad;
using Xunit;

namespace PuntoVentas.Tests.Side
{
    public class PinpadTests
    {
        [Fact]
        public void PoshRecordGivesMaskedCardHolderAndHexTracks()
        {
            var registro = new byte[338];
            Encoding.ASCII.GetBytes("2612" + "4111" + "1234" + "PEREZ/JUAN                ").CopyTo(registro, 180);
            Encoding.ASCII.GetBytes("KEY0000001").CopyTo(registro, 218);
            registro[8] = 0xAB;

            var posh = new PoshFormat();

            Assert.True(posh.parseData(registro));
            Assert.Equal("4111XXXXXXXX1234", posh.cardNumber);
            Assert.Equal("2612", posh.cardExpDate);
            // The slash in the holder field becomes a space, and the trailing padding is trimmed.
            Assert.Equal("PEREZ JUAN", posh.cardHolderName);
            Assert.Equal("KEY0000001", posh.keyID);
            Assert.StartsWith("AB00", posh.track1);
            // 220 characters starting with AB00 means track1 is hex text, two digits per byte,
            // beginning at the 0xAB written at offset 8. That makes 110 bytes of track.
            Assert.Equal(220, posh.track1.Length);
        }
    }
}
