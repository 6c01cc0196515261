/*
 * Contract for a sink that receives one text message per call.
 */
namespace PVDataBaseTool.Interfaces
{
    interface ISqlEjecutorLogger
    {
       void Log(string message);
    }
}
