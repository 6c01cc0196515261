/*
 * Contract for a disposable script runner whose file execution reports success as a boolean.
 */
using System;

namespace PVDataBaseTool.Interfaces
{
    interface ISqlEjecutor:IDisposable
    {
        ISqlEjecutorLogger Logger { get; set; }
        IGeneradorStringConexion GeneradorStringConexion { get; set; }
         bool EjecutarArchivo(string direccionArchivo);
    }
}
