/*
 * Builds a fresh Unity container on every call, maps IFacturaElectronica to SqlFeContainer or
 * FrbFeContainer by database type, and resolves a ConsumoVistas from it.
 */
using System;
using Unity;
using PuntoVentas.FE.Servicio.Interface;
using PuntoVentas.FE.Servicio.Classes;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FDependecyInjection
    {
        public static ConsumoVistas CrearInyeccion(String TipoBaseDatos)
        {
            var container = new UnityContainer();
            switch (TipoBaseDatos)
            {
                case "SQL":
                    container.RegisterType<IFacturaElectronica, SqlFeContainer>();
                    break;
                case "FRB":
                    container.RegisterType<IFacturaElectronica, FrbFeContainer>();
                    break;
                // The match is case-sensitive, so any other text, or null, leaves
                // IFacturaElectronica unmapped.
                default:
                    break;
            }            
            return container.Resolve<ConsumoVistas>();
        }
    }
}
