using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using static PuntoVentas.FE.ConsumoWs.Models.TipoEstado;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PuntoVentas.FE.ConsumoWs.Functions
{
    public class LFEstado
    {
        /// <summary>
        /// These codes are matched against stored status codes. They must stay in line with the
        /// status type table.
        /// </summary>
        private const string CODIGO_ESTADO_PENDIENTE = "01";
        private const string CODIGO_ESTADO_ENVIADO = "02";
        private const string CODIGO_ESTADO_FALLIDO = "03";
        private const string CODIGO_ESTADO_ENPROCESO = "04";

        PVSFEEntities _dbPvsfe;
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public LFEstado()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        /// <summary>
        /// Metodo para obtener la lista de códigos de estado.
        /// </summary>
        /// <param name="ListaNombreEstado"></param>
        /// <returns></returns>
        public static List<string> ObtenerListaCodigoEstado(List<EnumTipoEstado> ListaNombreEstado)
        {
            var respuesta = new List<string>();

            foreach (EnumTipoEstado nombreEstado in ListaNombreEstado)
            {
                // Any status without a mapping becomes null and is skipped below, rather than
                // raising an error.
                string codigoEstado = nombreEstado == EnumTipoEstado.Pendiente ? CODIGO_ESTADO_PENDIENTE :
                                      nombreEstado == EnumTipoEstado.Enviado ? CODIGO_ESTADO_ENVIADO :
                                      nombreEstado == EnumTipoEstado.Fallido ? CODIGO_ESTADO_FALLIDO : 
                                      nombreEstado == EnumTipoEstado.En_Proceso ? CODIGO_ESTADO_ENPROCESO : null;

                if (!string.IsNullOrWhiteSpace(codigoEstado))
                {
                    respuesta.Add(codigoEstado);
                }
            }

            return respuesta;
        }
        /// <summary>
        /// Metodo para modificar el estado en base de datos
        /// </summary>
        /// <param name="documento"></param>
        /// <param name="estado"></param>
        public void ModificaEstado(Guid documento, Guid estado)
        {
            // The estado Guid is written as the foreign key without checking it, and the save is
            // immediate. If the document id is not found, nothing changes and no error is raised.
            var serv = _dbPvsfe.fae_documento_principal.Where(EstMod => EstMod.dcp_id_idt == documento).FirstOrDefault();
            if (serv != null)
            {
                serv.tpe_id_idt = estado;
                _dbPvsfe.SaveChanges();
            }
        }
        /// <summary>
        /// Metodo para modificar el estado de recepcion en base de datos
        /// </summary>
        /// <param name="RecepcionIdt"></param>
        /// <param name="estado"></param>
        public void ModificaEstadoCompra(Guid RecepcionIdt, Guid estado)
        {
            // This works the same way for received purchase documents: an unknown id is ignored
            // silently.
            var objr = _dbPvsfe.fae_recepcion_compra_principal.Where(x => x.rcp_id_idt == RecepcionIdt).FirstOrDefault();
            if (objr != null)
            {
                objr.tpe_id_idt = estado;
                _dbPvsfe.SaveChanges();
            }
        }
    }
}
