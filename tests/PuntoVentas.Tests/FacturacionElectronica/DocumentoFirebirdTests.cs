using System;
using System.Configuration;
using System.IO;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.AdministradorFb.Db;
using PuntoVentas.FE.Servicio.Functions;
using Xunit;

namespace PuntoVentas.Tests.FacturacionElectronica
{
    /// <summary>
    /// With TipoBaseDatos FRB the FE service reads the documents from the Firebird product's views
    /// through 026's model (ModeloVistasContainerFrb, over its replacement database PVFRB, named by
    /// Parameters.config's pv:database as in such an install): a document of two lines is copied
    /// into PVSFE while CONFIG says FE is on, and FE off is read as off.
    /// </summary>
    [Collection("BaseDatos")]
    public class DocumentoFirebirdTests
    {
        [Fact]
        public void DocumentoDeDosLineasSeCopiaAPvsfe()
        {
            Parametros.JuntoALasLibrerias();
            foreach (var libreria in new[] { typeof(BaseDatos).Assembly, typeof(FDocumento).Assembly })
            {
                string archivo = Path.Combine(Path.GetDirectoryName(libreria.Location), "Parameters.config");
                // The Replace changes a file only when it holds that exact CYLERIX setting; when
                // both assemblies share one directory, the second pass finds nothing left to
                // replace.
                File.WriteAllText(archivo, File.ReadAllText(archivo).Replace("\"pv:database\" value=\"CYLERIX\"", "\"pv:database\" value=\"PVFRB\""));
            }
            // "9" plus the ticks modulo 10^9 padded to 9 digits gives a 10-character number; for
            // example, ticks ending in 000000042 give "9000000042".
            string numero = "9" + (DateTime.Now.Ticks % 1000000000).ToString("D9");
            // Fixed parts joined with today's ddMMyy and numero, 3+6+12+8+2+10+1+8 = 50 characters
            // in all.
            string clave = "506" + DateTime.Now.ToString("ddMMyy") + "003101123456" + "00100001" + "01" + numero + "1" + "87654321";
            Guid copiado = Guid.Empty;
            using (var db = new FSBaseDatos().ObtenerBaseDatosContainerFrb())
            {
                // Uses the row with ID 1 when it exists and adds one otherwise, so the test runs
                // whether or not the database has a config row.
                var config = db.CONFIG.Find(1) ?? db.CONFIG.Add(new CONFIG { ID = 1 });
                config.CFE_UTILIZAFE_BOO = 1;
                var encabezado = db.VIEW_FE_ENCABEZADOS.Add(new VIEW_FE_ENCABEZADOS
                {
                    NUMEROCONSECUTIVO = numero, CLAVENUMERICA = clave, FECHAEMISION = DateTime.Now.ToString("yyyy-MM-ddTHH\\:mm\\:ss") + "-06:00", TIPOCOMPROBANTE = "FE",
                    EMISORNOMBRE = "Negocio Firebird", EMISORIDENTIFICACIONTIPO = "02", EMISORIDENTIFICACIONNUMERO = "3101123456", EMISORUBICACIONPROVINCIA = "1",
                    EMISORUBICACIONCANTON = "01", EMISORUBICACIONDISTRITO = "01", EMISORUBICACIONOTRASSENAS = "Avenida central", EMISORTELEFONOCODIGO = "506",
                    EMISORTELEFONONUMTELEFONO = "22223333", EMISORCORREOELECTRONICO = "negocio@prueba.example", RECEPTORNOMBRE = "CLIENTE CONTADO",
                    CONDICIONVENTA = "01", MEDIOPAGO1 = "01", CODIGOCASAMATRIZ = "001", TERMINAL = "00001", SITUACION = 1, ACTIVIDADECONOMICA = "523901"
                });
                for (int linea = 1; linea <= 2; linea++)
                {
                    db.VIEW_FE_DETALLES.Add(new VIEW_FE_DETALLES { NUMEROLINEA = linea, CODIGOTIPO = "01", CODIGOCODIGO = "A" + linea, CANTIDAD = linea, UNIDADMEDIDA = "Unid",
                        DETALLE = "Artículo " + linea, PRECIOUNITARIO = 100, MONTOTOTAL = 100 * linea, MONTODESCUENTO = 0, SUBTOTAL = 100 * linea,
                        MONTOTOTALLINEA = 113 * linea, COMPROBANTE = numero, TIPOCOMPROBANTE = "FE" });
                    db.VIEW_FE_DETALLE_IMPUESTOS.Add(new VIEW_FE_DETALLE_IMPUESTOS { CODIGO = "01", TARIFA = 13, MONTO = 13 * linea, COMPROBANTE = numero, TIPOCOMPROBANTE = "FE", NUMEROLINEA = linea });
                }
                var resumen = db.VIEW_FE_RESUMEN_FACTURA.Add(new VIEW_FE_RESUMEN_FACTURA { CODIGOMONEDA = "CRC", TIPOCAMBIO = 1, TOTALMERCANCIASGRAVADAS = 300, TOTALGRAVADO = 300,
                    TOTALVENTA = 300, TOTALDESCUENTOS = 0, TOTALVENTANETA = 300, TOTALIMPUESTO = 39, TOTALCOMPROBANTE = 339, COMPROBANTE = numero, TIPOCOMPROBANTE = "FE" });
                // The rows are saved before the service, which is created separately, reads them.
                db.SaveChanges();
                try
                {
                    var servicio = FDependecyInjection.CrearInyeccion("FRB");
                    Assert.True(servicio.UtilizaFE());
                    servicio.InsertarDocumentosPendientes();

                    using (var pvsfe = new BaseDatos().ObtenerPVSFEDb())
                    {
                        // Single fails if the copy stored no document for this number or stored
                        // more than one.
                        var principal = pvsfe.fae_documento_principal.Single(x => x.dcp_numero_factura_vrh == numero);
                        copiado = principal.dcp_id_idt;
                        Assert.Equal(clave, principal.dcp_clave_numerica_vrh);
                        Assert.Equal(new[] { 1, 2 }, pvsfe.fae_detalle.Where(x => x.doc_id_idt == principal.doc_id_idt).Select(x => x.det_numero_linea_cte).OrderBy(x => x).ToArray());
                    }

                    // The flag is saved as off, and a newly created service must then read FE as
                    // off.
                    config.CFE_UTILIZAFE_BOO = 0;
                    db.SaveChanges();
                    Assert.False(FDependecyInjection.CrearInyeccion("FRB").UtilizaFE());
                }
                finally
                {
                    // Runs even when an assert fails; details and taxes are found by COMPROBANTE
                    // because no references to them were kept.
                    db.VIEW_FE_DETALLES.RemoveRange(db.VIEW_FE_DETALLES.Where(x => x.COMPROBANTE == numero));
                    db.VIEW_FE_DETALLE_IMPUESTOS.RemoveRange(db.VIEW_FE_DETALLE_IMPUESTOS.Where(x => x.COMPROBANTE == numero));
                    db.VIEW_FE_RESUMEN_FACTURA.Remove(resumen);
                    db.VIEW_FE_ENCABEZADOS.Remove(encabezado);
                    db.SaveChanges();
                    Parametros.JuntoALasLibrerias();
                    // copiado is set only after the PVSFE document was found, so Quitar removes
                    // only a document this run copied.
                    if (copiado != Guid.Empty) Parametros.Quitar(copiado);
                }
            }
        }

        /// <summary>
        /// 026's container takes the Firebird database's password from Parameters.config
        /// (pv:databasePasswordFrb), as it takes the database (pv:database).
        /// </summary>
        [Fact]
        public void ContrasenaFirebirdSeLeeDeParameters()
        {
            string origen = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parameters.config");
            string archivo = Path.Combine(Path.GetDirectoryName(typeof(PuntoVentas.FE.AdministradorFb.Functions.BaseDatos).Assembly.Location), "Parameters.config");
            // The file's earlier text, or null when the file does not exist, so the finally block
            // can put things back exactly.
            string antes = File.Exists(archivo) ? File.ReadAllText(archivo) : null;
            try
            {
                // When the test's directory differs from the library's, the test's file is copied
                // over, so the setting exists before it is changed.
                if (archivo != origen) File.Copy(origen, archivo, true);
                // Opens that file as an exe configuration; Save writes the changed appSettings
                // value back to it.
                var config = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap { ExeConfigFilename = archivo }, ConfigurationUserLevel.None);
                config.AppSettings.Settings["pv:databasePasswordFrb"].Value = "OtraClave1";
                config.Save();
                using (var db = new PuntoVentas.FE.AdministradorFb.Functions.BaseDatos().ObtenerBaseDatosContainerFrb())
                    Assert.Contains("password=OtraClave1", db.Database.Connection.ConnectionString);
            }
            finally
            {
                // Restores the earlier text, or deletes the file that did not exist before, so
                // later tests do not read the changed password.
                if (antes != null) File.WriteAllText(archivo, antes); else File.Delete(archivo);
            }
        }
    }
}
