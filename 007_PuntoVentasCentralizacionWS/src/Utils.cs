/*
 * Creates generic data controllers whose connection string has "App=PuntoVentas7" replaced by
 * "App=PV7Centralizacion". Database sessions opened by this service therefore report a different
 * application name.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Centralizacion.WS
{
    public class Utils
    {
        public static ControladorGenerico<TEntity> GetGenricController<TEntity>() where TEntity : class
        {
            var controller = new ControladorGenerico<TEntity>(true, true);
            controller.ConexionDB.Database.Connection.ConnectionString = controller.ConexionDB.Database.Connection.ConnectionString.Replace("App=PuntoVentas7", "App=PV7Centralizacion");
            return controller;
        }
    }
}
