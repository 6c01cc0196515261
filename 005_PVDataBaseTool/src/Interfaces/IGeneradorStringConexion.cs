/*
 * Contract for anything that supplies the database connection string.
 */
namespace PVDataBaseTool.Interfaces
{
    interface IGeneradorStringConexion
    {
       string GenerarStringConexion();
    }
}
