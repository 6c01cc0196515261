/*
 * Refreshes stored response codes for issued documents and for received purchase documents by
 * asking a remote status service through LDocumento, then saving each answer through one context
 * created in the constructor. ProcesoEstadoDocumentos configures dependency injection from the
 * database type first and starts a pending-documents status request without awaiting it. It then
 * runs the issued-document pass and the reception pass one after the other, and only then awaits
 * the earlier request.
 */
using PuntoVentas.FE.ConsumoWs.Models;
using System;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;
using PuntoVentas.FE.AdministradorDb.Db;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FEstado
    {
        private readonly PVSFEEntities _dbPvsfe;
        private readonly FSBaseDatos _ctrlBaseDatos;
        private readonly FSCliente _ctrlCliente;
        private readonly ConsumoWs.LDocumento _ctrlDocumento;

        public FEstado()
        {
            _dbPvsfe = new AdministradorDb.Functions.BaseDatos().ObtenerPVSFEDb();
            _ctrlBaseDatos = new FSBaseDatos();
            _ctrlCliente = new FSCliente();
            _ctrlDocumento = new ConsumoWs.LDocumento();
        }

        public async Task ProcesoEstadoDocumentos()
        {
            FDependecyInjection.CrearInyeccion(this._ctrlBaseDatos.ObtenerTipoBaseDatos());

            var codigoCliente = this._ctrlCliente.ObtenerCodigoCliente();

            // The task is held, not awaited, so this request runs alongside both validation
            // passes; any exception from it surfaces only at the final await.
            var estadoDocumentos = this._ctrlDocumento.ObtenerEstadoDocumentosPendientesFE(codigoCliente, 1);

            await this.ValidarEstadoHacienda();
            await this.ValidarEstadoHaciendaRecepcion();
            await estadoDocumentos;
        }

        /// <summary>
        /// Returns the state row coded "01", or null when no such row exists, because of
        /// FirstOrDefault.
        /// </summary>
        public static fae_tipo_estado EstadoPorDefault(PVSFEEntities db)
        {
            var pendiente = "01";
            return db.fae_tipo_estado.Where(x => x.tpe_codigo_cod == pendiente).FirstOrDefault();
        }

        public async Task ValidarEstadoHacienda()
        {
            // Takes the first distinct client code among stored documents, and every status lookup
            // below uses that single code; with no rows it is null.
            var codigoCliente = this._dbPvsfe.fae_documento_principal.GroupBy(x => x.dcp_codigo_cliente_cod).Select(x => x.Key).FirstOrDefault();

            // Matches documents in state "02" whose response code is null, 0, 97 or 98, so they
            // are queried again on each run until some other code is saved.
            var documentos = this._dbPvsfe.fae_documento_principal.Include(x => x.fae_tipo_estado).Where(x =>
                (x.fae_tipo_estado.tpe_codigo_cod == "02") && (x.dcp_codigo_respuesta_hacienda_int == null ||
                x.dcp_codigo_respuesta_hacienda_int == 0 || x.dcp_codigo_respuesta_hacienda_int == 97 || x.dcp_codigo_respuesta_hacienda_int == 98)
            );

            // Ej: 139 / 5 = 27.8. Aquí necesitas 28 páginas
            var numeroVeces = System.Convert.ToDecimal(documentos.Count()) / System.Convert.ToDecimal(5);
            var numeroVecesAMostrar = (int)System.Math.Ceiling(numeroVeces);

            var pendientes = documentos.ToList();

            for (int i = 0; i < numeroVecesAMostrar; i++)
            {
                // The pending documents are read once before paging, so saves on earlier pages
                // do not shift the rows seen by later pages.
                var listadoDocumentos = pendientes
                .Skip(i * 5).Take(5).ToList();

                foreach (var documento in listadoDocumentos)
                {
                    var ctrlDocumento = new ConsumoWs.LDocumento();
                    // A null answer leaves the row untouched, so it matches the filter and is
                    // retried next run.
                    EstadoHacienda estadoHacienda = await ctrlDocumento.ObtenerDocumentoEstadoHacienda(documento.dcp_clave_numerica_vrh, codigoCliente, 1);

                    if (estadoHacienda != null)
                    {
                        documento.dcp_codigo_respuesta_hacienda_int = estadoHacienda.CodigoHacienda;
                        // Blank descriptions are stored as null rather than as empty text.
                        documento.dcp_descripcion_respuesta_hacienda_dsl = string.IsNullOrWhiteSpace(estadoHacienda.DescripcionHacienda) ? null : estadoHacienda.DescripcionHacienda;
                        this._dbPvsfe.Entry(documento).State = EntityState.Modified;
                        // Saving after each document keeps earlier updates if a later await
                        // throws.
                        this._dbPvsfe.SaveChanges();
                    }
                }
            }
        }

        public async Task ValidarEstadoHaciendaRecepcion()
        {
            var codigoCliente = this._dbPvsfe.fae_recepcion_compra_principal.GroupBy(x => x.rcp_codigo_cliente_cod).Select(x => x.Key).FirstOrDefault();

            // There is no state filter or paging here: every matching row with a numeric key loads
            // into memory first, then Take(50) limits this run to fifty calls.
            var documentos = this._dbPvsfe.fae_recepcion_compra_principal.
                Where(x => x.rcp_clave_numerica_vrh !=  null && (x.rcp_codigo_respuesta_hacienda_int == null ||
                x.rcp_codigo_respuesta_hacienda_int == 0 || x.rcp_codigo_respuesta_hacienda_int == 97 || x.rcp_codigo_respuesta_hacienda_int == 98)).ToList().Take(50);

            foreach (var documento in documentos)
            {
                EstadoHacienda estadoHacienda = await new ConsumoWs.LDocumento().ObtenerDocumentoEstadoHacienda(documento.rcp_clave_numerica_vrh, codigoCliente, 1);

                if (estadoHacienda != null)
                {
                    documento.rcp_codigo_respuesta_hacienda_int = estadoHacienda.CodigoHacienda;
                    documento.rcp_descripcion_respuesta_hacienda_dsl = string.IsNullOrWhiteSpace(estadoHacienda.DescripcionHacienda) ? null : estadoHacienda.DescripcionHacienda;
                    this._dbPvsfe.Entry(documento).State = EntityState.Modified;
                    // Saving per row keeps updates made before a later failure.
                    this._dbPvsfe.SaveChanges();
                }
            }
        }
    }
}
