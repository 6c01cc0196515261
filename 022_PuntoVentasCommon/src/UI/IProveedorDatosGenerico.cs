/*
 * Contract for a per-entity data provider: filter by an optional text criterion, create, validate
 * and delete items, and save through a settable CYLERIXEntities context.
 */
using System.Collections.Generic;
using System.Data.Entity;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Common.UI
{
    public interface IProveedorDatosGenerico<TEntidad> where TEntidad : class 
    {
        List<TEntidad> FiltrarDatos(string criterio = "");
        bool GuardarCambios();
        bool EliminarDato(TEntidad dato);
        TEntidad CrearNuevaEntrada();
        CYLERIXEntities db { get; set; }
        bool DatoValido(TEntidad entidad);
    }
}
