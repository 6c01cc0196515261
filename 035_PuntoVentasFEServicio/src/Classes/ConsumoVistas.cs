/*
 * Forwards each call unchanged to the IFacturaElectronica given to the constructor and adds no
 * logic of its own.
 */
using PuntoVentas.FE.Servicio.Interface;

namespace PuntoVentas.FE.Servicio.Classes
{
    public class ConsumoVistas
    {
        /// <summary>
        /// The argument is stored without a null check, so a null shows up only when a method is
        /// first called.
        /// </summary>
        public ConsumoVistas(IFacturaElectronica ObjFe)
        {
            _ObjFe = ObjFe;
        }

        IFacturaElectronica _ObjFe;
        public void InsertarDocumentosPendientes()
        {
            _ObjFe.GenerarDocumentosPendientes();
        }

        public void InsertarReferenciasConsecutivoPendientes()
        {
            _ObjFe.GenerarReferenciasPendientes();
        }

        public bool UtilizaFE()
        {
           return _ObjFe.UtilizaFE();
        }

        

    }
}
