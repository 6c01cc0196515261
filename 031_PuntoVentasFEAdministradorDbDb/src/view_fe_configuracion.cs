/*
 * Configuration row holding a single byte, UtilizaFacturacionElectronica, and nothing else.
 */
namespace PuntoVentas.FE.AdministradorDb.Db
{
    public class view_fe_configuracion
    {
        public byte UtilizaFacturacionElectronica { get; set; }
    }
}
