using System;
using System.Data.SqlClient;
using System.Linq;
using PuntoVentas.Seguridad.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using Xunit;

namespace PuntoVentas.Tests.FacturacionElectronica
{
    /// <summary>
    /// The FE service copies a sale only when its issuer has an e-mail and an identification
    /// (FEmisorReceptor): read from the sales view as the service reads it, a sale of a business
    /// whose own e-mail is blank (as a fresh install and Mi negocio leave it) and whose FE settings
    /// name no identification takes the FE sender's e-mail and the business's legal id.
    /// </summary>
    [Collection("BaseDatos")]
    public class EmisorVistaTests
    {
        public EmisorVistaTests()
        {
            Parametros.JuntoALasLibrerias();
        }

        [Fact]
        public void EmisorSinCorreoNiIdentificacionPropiosTomaLosDeLaConfiguracion()
        {
            string comprobante = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            using (var db = new CYLERIXEntities(new GestorCadenaConexion().CrearCadenaConexion()))
            {
                db.Id_usuario = db.seg_usuario.Select(u => u.usr_id_idt).First();
                var negocio = db.seg_negocio.First();
                var fe = db.con_configuracion_FE.First();
                fac_factura factura = null;
                string correo = negocio.neg_email, cedula = negocio.neg_cedula_juridica, identificacion = fe.cfe_identificacion_nbr, remitente = fe.cfe_correo_remitente_dsc;
                try
                {
                    negocio.neg_email = "";
                    negocio.neg_cedula_juridica = "3101123456";
                    fe.cfe_identificacion_nbr = "";
                    fe.cfe_correo_remitente_dsc = "fe@negocio.example";
                    factura = db.fac_factura.Add(new fac_factura { fac_comprobante_cpb = comprobante, cli_id_idt = db.cli_cliente.Single(c => c.cli_codigo_cod == "0").cli_id_idt,
                        usr_id_idt = db.Id_usuario, fac_fecha_hora_tmp = DateTime.Now, pas_id_idt = db.zon_pais.Select(p => p.pas_id_idt).First(),
                        vnd_id_idt = db.fac_vendedor.Select(v => v.vnd_id_idt).First(), mon_id_idt = db.par_moneda.Select(m => m.mon_id_idt).First(), fac_tipo_cambio_imp = 1,
                        fac_numero_caja_cte = 1, fac_subtotal_sin_descuento_imp = 100, fac_subtotal_con_descuento_imp = 100, fac_monto_total_imp = 100, fac_importe_exento_imp = 100 });
                    db.SaveChanges();

                    var encabezado = new BaseDatos().ObtenerBaseDatosContainerSQL().Database
                        .SqlQuery<view_fe_encabezados>("select * from view_fe_encabezados where NumeroConsecutivo = @Comprobante", new SqlParameter("@Comprobante", comprobante)).Single();
                    Assert.False(string.IsNullOrEmpty(encabezado.EmisorCorreoElectronico));
                    Assert.Equal("3101123456", encabezado.EmisorIdentificacionNumero);
                }
                finally
                {
                    negocio.neg_email = correo;
                    negocio.neg_cedula_juridica = cedula;
                    fe.cfe_identificacion_nbr = identificacion;
                    fe.cfe_correo_remitente_dsc = remitente;
                    // The service's own query casts every sale's number: this one, with letters, is not left behind.
                    if (factura != null) db.fac_factura.Remove(factura);
                    db.SaveChanges();
                }
            }
        }
    }
}
