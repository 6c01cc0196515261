/*
 * Holds the single int column UTILIZAFACTURACIONELECTRONICA.
 */
namespace PuntoVentas.FE.AdministradorFb.Db
{
    public class VIEW_FE_CONFIGURACION
    {
        public int UTILIZAFACTURACIONELECTRONICA { get; set; }
    }
}
