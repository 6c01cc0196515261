/*
 * clsXmlReader is static: loadFile fills shared state that getResponseDesc then reads by section
 * and id. An id the file lacks returns the supplied default, and a path that does not exist makes
 * loadFile return false.
 */
using System.IO;
using PELNODEX.Authorizer.Framework.XmlOperator;
using Xunit;

namespace PuntoVentas.Tests.Side
{
    public class XmlOperatorTests
    {
        [Fact]
        public void ResponseDescriptionComesFromTheLoadedFileAndFallsBackToTheDefault()
        {
            var path = Path.GetTempFileName();
            File.WriteAllText(path, "<config><responsecode><iso><response id=\"05\" value=\"No autorizada\"/></iso></responsecode></config>");
            Assert.True(clsXmlReader.loadFile(path));
            Assert.Equal("No autorizada", clsXmlReader.getResponseDesc("iso", "05", "?"));
            Assert.Equal("?", clsXmlReader.getResponseDesc("iso", "99", "?"));
            Assert.False(clsXmlReader.loadFile(path + ".missing"));
        }
    }
}
