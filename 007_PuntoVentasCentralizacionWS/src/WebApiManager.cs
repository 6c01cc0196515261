/*
 * Synchronizes a point-of-sale database with a central Web API in both directions. SendDataProcess
 * pushes each table's changes since a given version, type by type in a fixed order and in pages of
 * 100, to DataReceiver endpoints, then reduces the per-type results to the lowest version that
 * still needs resending. GetDataProcess pulls pages from DataProvider endpoints, and UpdateData
 * upserts each record into the local Entity Framework context by its Guid key, sending failures to
 * the event log through Error. Client tables take part in both directions only when
 * RetailerConfiguration.SyncClientes is set. All calls run one after another, and the only shared
 * state is the injected HttpManager, EventLog and configuration.
 */
using PuntoVentas.Centralizacion.WS;
using PuntoVentas.Common;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Seguridad;
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Data;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;

namespace PuntoVentas.Centralizacion.WS
{
    /// <summary>
    /// Holds no synchronization state of its own between calls: each process method takes the
    /// starting version and recomputes everything from it.
    /// </summary>
    class WebApiManager
    {
        private HttpManager _httpManager;
        EventLog _eventLog;
        ServiceConfiguration _serviceConfiguration;
        /// <summary>
        /// Route prefix for outgoing pushes; the endpoint name is appended directly, with no
        /// version or page segment.
        /// </summary>
        string _endpointPrefix = "/api/DataReceiver/";
        /// <summary>
        /// Route prefix for pulls; GetData appends endpoint, version and page, each followed by a
        /// slash.
        /// </summary>
        string _endpointProviderPrefix = "/api/DataProvider/";
        /// <summary>
        /// Batch size shared by GetListPaged for every send, including deletions.
        /// </summary>
        const int PAGE_SIZE = 100;
        /// <summary>
        /// Stores the dependencies as given; none of them is checked for null here.
        /// </summary>
        public WebApiManager(HttpManager httpManager, EventLog eventLog, ServiceConfiguration serviceConfiguration)
        {
            _httpManager = httpManager;
            _eventLog = eventLog;
            _serviceConfiguration = serviceConfiguration;
        }
        #region Method Send Data
        /// <summary>
        /// Each SendData call returns null when every record of its type was accepted, the input
        /// version when a request got no response, or the lowest version among rejected records.
        /// Types are awaited strictly in sequence, so a failure in one type does not stop the later
        /// types from being sent.
        /// </summary>
        public async Task<long?> SendDataProcess(long version)
        {
            var versiones = new List<long?>();
            // The lambda wraps a page in an anonymous object whose single property name is what
            // the receiving endpoint reads, and the second lambda fixes the order in which rows
            // are split into pages.
            versiones.Add(await SendData<inv_familia>(version, "Familas", lista => { return new { Familias = lista }; }, l => l.fam_id_padre_idt));
            versiones.Add(await this.SendData<inv_unidad_medida>(version, "UnidadesMedida", lista => { return new { UnidadesMedida = lista }; }, l => l.ume_id_idt));
            versiones.Add(await this.SendData<inv_familia_talla>(version, "FamilaTallas", lista => { return new { Familias = lista }; }, l => l.fmt_id_idt));
            versiones.Add(await this.SendData<inv_familia_color>(version, "FamilaColores", lista => { return new { Familias = lista }; }, l => l.fmc_id_idt));
            versiones.Add(await this.SendData<inv_talla>(version, "Tallas", lista => { return new { Tallas = lista }; }, l => l.fmt_id_familia_talla_idt));
            versiones.Add(await this.SendData<inv_color>(version, "Colores", lista => { return new { Colores = lista }; }, l => l.fmc_id_familia_color_idt));
            versiones.Add(await this.SendData<inv_producto>(version, "Productos", lista => { return new { Productos = lista }; }, l => l.prd_id_idt));
            versiones.Add(await this.SendData<inv_articulo>(version, "Articulos", lista => { return new { Articulos = lista }; }, l => l.prd_id_idt));
            versiones.Add(await this.SendData<inv_compuesto_detalle>(version, "Compuestos", lista => { return new { Compuestos = lista }; }, l => l.sku_id_compuesto_idt));
            versiones.Add(await this.SendData<inv_impuesto_articulo>(version, "ImpuestosArticulos", lista => { return new { ImpuestosArticulos = lista }; }, l => l.imp_id_idt));
            versiones.Add(await this.SendData<inv_libro_precio_venta>(version, "LibrosPrecios", lista => { return new { LibrosPrecios = lista }; }, l => l.lpv_id_idt));
            versiones.Add(await this.SendData<con_lista_precios_defecto>(version, "PreciosDefecto", lista => { return new { LibrosPrecios = lista }; }, l => l.lpv_id_idt));
            versiones.Add(await this.SendData<inv_precio_venta>(version, "PreciosVenta", lista => { return new { PreciosVenta = lista }; }, l => l.lpv_id_idt));
            versiones.Add(await this.SendData<inv_bodega>(version, "Bodegas", lista => { return new { Bodegas = lista }; }, b => b.bod_id_idt));
            versiones.Add(await this.SendData<inv_stock_articulo_bodega>(version, "Stocks", lista => { return new { Stocks = lista }; }, b => b.bod_id_idt));
            versiones.Add(await this.SendData<caj_caja_diaria>(version, "CajaDiaria", lista => { return new { CajasDiaria = lista }; }, c => c.cad_id_idt));
            // Deletions of daily cash records are read from change history and sent with a DELETE
            // request, after the upserts of the same table.
            versiones.Add(await this.SendDataToDelete<ChangeVersionModel, caj_caja_diaria>(version, "CajaDiariaDelete", lista => { return new { CajasDiaria = lista }; }, c => c.id));
            versiones.Add(await this.SendData<caj_caja_diaria_historico_encabezado>(version, "CajaDiariaEncabezado", lista => { return new { CajasDiariaHistoricoEncabezado = lista }; }, c => c.che_id_idt));
            versiones.Add(await this.SendData<caj_caja_diaria_historico>(version, "CajaDiariaHistorico", lista => { return new { CajasDiariaHistorico = lista }; }, c => c.cdh_id_idt));
            // Invoices are detected as changes on fac_factura but sent as rows of
            // view_factura_centralizacion, matched on fac_id_idt.
            versiones.Add(await this.SendData<fac_factura, view_factura_centralizacion>(version, "Facturas", lista => { return new { Facturas = lista }; }, c => c.fac_id_idt, "fac_id_idt"));
            versiones.Add(await this.SendData<fac_factura_detalle>(version, "DetalleFacturas", lista => { return new { DetalleFactura = lista }; }, c => c.fad_id_idt));
            versiones.Add(await this.SendData<fac_detalle_impuesto_detalle>(version, "Impuestos", lista => { return new { Impuestos = lista }; }, c => c.did_id_idt));
            versiones.Add(await this.SendData<fac_forma_pago>(version, "FormaPago", lista => { return new { FormaPago = lista }; }, c => c.fpg_id_idt));
            versiones.Add(await this.SendData<fac_apartado>(version, "Apartados", lista => { return new { Apartados = lista }; }, c => c.apa_id_idt));
            versiones.Add(await this.SendData<fac_apartado_detalle>(version, "DetalleApartados", lista => { return new { DetalleApartados = lista }; }, c => c.apd_id_idt));
            versiones.Add(await this.SendData<fac_abono_apartado>(version, "Abonos", lista => { return new { Abonos = lista }; }, c => c.aba_id_idt));

            if (_serviceConfiguration.RetailerConfiguration.SyncClientes)
            {
                versiones.Add(await this.SendData<zon_zona>(version, "Zonas", lista => { return new { Zonas = lista }; }, c => c.zon_id_idt)); //primero se valida Zona, luego cliente
                versiones.Add(await this.SendData<cli_cliente>(version, "Clientes", lista => { return new { Clientes = lista }; }, c => c.cli_id_idt));
                versiones.Add(await this.SendData<cli_cliente_comunicacion>(version, "ClientesComunicacion", lista => { return new { ClienteComunicaciones = lista }; }, c => c.cli_id_cliente_idt));
                versiones.Add(await this.SendData<cli_cliente_dato_financiero>(version, "ClientesCredito", lista => { return new { ClienteCreditos = lista }; }, c => c.cli_id_cliente_idt));
                versiones.Add(await this.SendData<cli_cliente_direccion>(version, "ClientesDireccion", lista => { return new { ClienteDirecciones = lista }; }, c => c.cli_id_cliente_idt));
                versiones.Add(await this.SendData<cli_cliente_identificacion>(version, "ClientesIdentificacion", lista => { return new { ClienteIndentificaciones = lista }; }, c => c.cli_id_cliente_idt));
            } 

            // Enumerable.Min over nullable longs skips nulls: results {null, 120, null, 95} give
            // 95, and all-null results give null, meaning nothing needs resending.
            return versiones.Min();
        }
        #endregion

        #region Method Get Data
        /// <summary>
        /// Pulls are synchronous and ordered so that referenced tables such as families, units and
        /// products are written before the tables that point at them.
        /// </summary>
        public void GetDataProcess(long version)
        {
            GetData<inv_familia>("Familias", version);
            GetData<inv_unidad_medida>("UnidadesMedida", version);
            GetData<inv_familia_talla>("FamilaTallas", version);
            GetData<inv_familia_color>("FamilaColores", version);
            GetData<inv_talla>("Tallas", version);
            GetData<inv_color>("Colores", version);
            GetData<inv_producto>("Productos", version);
            GetData<inv_articulo>("Articulos", version);
            GetData<inv_compuesto_detalle>("Compuestos", version);
            GetData<inv_impuesto_articulo>("ImpuestosArticulos", version);
            GetData<inv_libro_precio_venta>("LibrosPrecios", version);
            GetData<con_lista_precios_defecto>("PreciosDefecto", version);
            GetData<inv_precio_venta>("PreciosVenta", version);

            if (_serviceConfiguration.RetailerConfiguration.SyncClientes)
            {
                GetData<zon_zona>("Zonas", version);
                // Clients keep their local vnd_id_idt: on update the stored value is restored, and
                // on insert it is set to null.
                GetData<cli_cliente>("Clientes", version, 1, "vnd_id_idt");
                GetData<cli_cliente_comunicacion>("ClienteComunicacion", version);
                GetData<cli_cliente_dato_financiero>("ClienteCredito", version);
                GetData<cli_cliente_direccion>("ClienteDireccion", version);
                GetData<cli_cliente_identificacion>("ClienteIdentificacion", version);
            }
        }
        /// <summary>
        /// Fetches one page, applies it, then recurses for the next page. A null Result stops both
        /// applying and paging for this type without any log entry.
        /// </summary>
        private void GetData<TEntity>(string endpoint, long version, int page = 1, params string[] keepValuesProperties) where TEntity : class
        {
            var result = _httpManager.GetDataList<TEntity>(_endpointProviderPrefix + endpoint + "/" + version + "/" + page + "/");
            if (result.Result != null)
            {
                UpdateData<TEntity>(result.Result.DataList, keepValuesProperties);
                // With Pages = 3 the calls go page 1 → 2 → 3, and stop at 3 because 3 < 3 is
                // false.
                if (result.Result.Page < result.Result.Pages)
                {
                    GetData<TEntity>(endpoint, version, result.Result.Page + 1, keepValuesProperties);
                }
            }
        }

        #endregion

        #region Update/Error
        /// <summary>
        /// Uses a single context for the whole list, so a failed entity must be detached (see
        /// Error) before the next SaveChanges, or it would be saved again together with the next
        /// record.
        /// </summary>
        private void UpdateData<TEntity>(List<TEntity> dataList, params string[] keepValuesProperties) where TEntity : class
        {
            var provider = Utils.GetGenricController<TEntity>();
            // The key name returned here is used both as a reflected property name and as a SQL
            // column name, so it must match both.
            var propertyKey = ConsultaCambios<TEntity>.GetKeyNames(provider.ConexionDB, typeof(TEntity));
            foreach (var entity in dataList)
            {
                try
                {
                    TEntity dbEntry;
                    dbEntry = null;
                    // GetKey casts to Guid, so an entity whose key is not a Guid throws here and
                    // is logged through the catch below.
                    var id = GetKey<TEntity>(entity, propertyKey);

                    dbEntry = provider.ConexionDB.Set<TEntity>().Find(id);
                    if (dbEntry != null)
                    {
                        // SetValues copies the incoming scalar values onto the tracked row by
                        // property name.
                        provider.ConexionDB.Entry(dbEntry).CurrentValues.SetValues(entity);
                        foreach (var property in keepValuesProperties)
                        {
                            // Restores each listed column to the value loaded from the database,
                            // undoing the overwrite done by SetValues.
                            provider.ConexionDB.Entry(dbEntry).Property(property).CurrentValue = provider.ConexionDB.Entry(dbEntry).Property(property).OriginalValue;
                        }
                        // A return of -1 is this context's failure signal; the exception is read
                        // from UltimaExcepcion rather than thrown.
                        if (provider.ConexionDB.SaveChangesWitOutAudit() == -1)
                        {
                            Error(provider.ConexionDB.UltimaExcepcion, dbEntry, provider.ConexionDB);
                        }
                    }
                    else
                    {
                        provider.ConexionDB.Set<TEntity>().Add(entity);
                        foreach (var property in keepValuesProperties)
                        {
                            var obj = provider.ConexionDB.Entry(entity).Property(property).CurrentValue;
                            object newValue = null;
                            if (obj is Guid?)
                                newValue = null;
                            // On insert, every kept property is set to null regardless of its
                            // incoming value.
                            provider.ConexionDB.Entry(entity).Property(property).CurrentValue = newValue;
                        }
                        if (provider.ConexionDB.SaveChangesWitOutAudit() == -1)
                        {
                            Error(provider.ConexionDB.UltimaExcepcion, entity, provider.ConexionDB);
                        }
                        else
                        {
                            // id was read before Add, so if saving gave the entity a different
                            // key, this raw UPDATE rewrites the row's key back to the incoming id;
                            // when both keys are equal it changes nothing. The table name is taken
                            // from the entity type name.
                            provider.ConexionDB.Database.ExecuteSqlCommand(string.Format("UPDATE {0} set {1} = @p0 where {1} = @p1", typeof(TEntity).Name, propertyKey), id, GetKey<TEntity>(entity, propertyKey));
                        }

                    }

                }
                catch (Exception ex)
                {
                    // Per-record failures are logged and the loop continues with the next record.
                    Error(ex, entity, provider.ConexionDB);
                }
            }
        }
        /// <summary>
        /// Detaching drops the entity from change tracking so that later saves in the same context
        /// do not include it.
        /// </summary>
        private void Error<TEntity>(Exception e, TEntity entity, CYLERIXEntities ConexionDB) where TEntity : class
        {
            ConexionDB.Entry(entity).State = System.Data.Entity.EntityState.Detached;
            // Writes the exception message and inner exception as an Error entry in the service's
            // event log.
            _eventLog.WriteEntry((e.Message + "\n" + e.InnerException) ?? e.InnerException.Message + "\n" + typeof(TEntity).Name + "\n" + Newtonsoft.Json.JsonConvert.SerializeObject(entity), EventLogEntryType.Error);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the named property through reflection and throws if no property with that name
        /// exists.
        /// </summary>
        void SetKey<TEntity>(TEntity entity, Guid entityID, string keyName) where TEntity : class
        {
            entity.GetType().GetProperty(keyName).SetValue(entity, entityID);
        }
        /// <summary>
        /// Reads the named property through reflection and unboxes it as Guid, so a null or
        /// non-Guid value throws InvalidCastException.
        /// </summary>
        public virtual Guid GetKey<TEntity>(TEntity entity, string keyName) where TEntity : class
        {
            return (System.Guid)entity.GetType().GetProperty(keyName).GetValue(entity, null);
        }
        #endregion

        #region Send Methods
        /// <summary>
        /// An empty change set produces no pages and returns null. When a request returns null, the
        /// pages already posted stay sent and the input version is returned so the whole type is
        /// retried.
        /// </summary>
        private async Task<long?> SendData<TEntity>(long version, string endpoint, Func<List<TEntity>, object> func, Func<TEntity, object> orderBy) where TEntity : class
        {
            var consulta = new ConsultaCambios<TEntity>();
            var cambios = consulta.ConsultaGenericaCambios(version);
            var dataResponse = new List<DataRecieverResponse>();
            // Ordering happens in memory before paging, so rows keep the same order across pages.
            foreach (var pagina in GetListPaged(cambios.OrderBy(orderBy).ToList()))
            {
                var response = await _httpManager.SendData(func(pagina), _endpointPrefix + endpoint, TipoRequest.post);
                if (response != null)
                    dataResponse.AddRange(response);
                else
                    return version;
            }
            dataResponse = dataResponse.Where(d => !d.IsOk).ToList();//en el caso que no se creo no se actualiza
            if (dataResponse.Count > 0)
            {
                return consulta.GetMinVersion(dataResponse.Select(d => d.Id).ToArray(), version); // si no envio todos los registros envio la version mas baja
            }
            // Reached when every record was accepted.
            return null;
        }
        /// <summary>
        /// Same flow as the single-type overload, except that changes of TEntity are returned as
        /// Xentity rows joined through propiedadJoin.
        /// </summary>
        private async Task<long?> SendData<TEntity, Xentity>(long version, string endpoint, Func<List<Xentity>, object> func, Func<Xentity, object> orderBy, string propiedadJoin)
            where TEntity : class
            where Xentity : class
        {
            var consulta = new ConsultaCambios<TEntity>();
            var cambios = consulta.ConsultaGenericaCambios<Xentity>(version, propiedadJoin);
            var dataResponse = new List<DataRecieverResponse>();
            foreach (var pagina in GetListPaged(cambios.OrderBy(orderBy).ToList()))
            {
                var response = await _httpManager.SendData(func(pagina), _endpointPrefix + endpoint, TipoRequest.post);
                if (response != null)
                    dataResponse.AddRange(response);
                else
                    return version;
            }
            dataResponse = dataResponse.Where(d => !d.IsOk).ToList();//en el caso que no se creo no se actualiza
            if (dataResponse.Count > 0)
            {
                return consulta.GetMinVersion(dataResponse.Select(d => d.Id).ToArray(), version); // si no envio todos los registros envio la version mas baja
            }
            return null;
        }
        private async Task<long?> SendDataToDelete<TEntity, XEntity>(long version, string endpoint, Func<List<ChangeVersionModel>, object> func, Func<TEntity, object> orderBy)
            where TEntity : class
            where XEntity : class
        {
            var consulta = new ConsultaCambios<XEntity>();
            // Only history rows whose ChangeOperation is "D" are kept. They are not reordered, so
            // pages follow the order of the history query.
            var cambios = consulta.ConsultaHistoricoEntidad(version).Where(x => x.ChangeOperation == "D").ToList();
            var dataResponse = new List<DataRecieverResponse>();
            foreach (var pagina in GetListPaged(cambios).ToList())
            {
                // Uses the DELETE verb on the same receiver prefix; failed ids still go through
                // GetMinVersion.
                var response = await _httpManager.SendData(func(pagina), _endpointPrefix + endpoint, TipoRequest.delete);
                if (response != null)
                    dataResponse.AddRange(response);
                else
                    return version;
            }
            dataResponse = dataResponse.Where(d => !d.IsOk).ToList();//en el caso que no se creo no se actualiza
            if (dataResponse.Count > 0)
            {
                return consulta.GetMinVersion(dataResponse.Select(d => d.Id).ToArray(), version); // si no envio todos los registros envio la version mas baja
            }
            return null;

        }

        #endregion


        #region Métodos Standar
        /// <summary>
        /// Lazy iterator: each page is built only when the caller's foreach asks for it, so an
        /// early return skips the remaining Skip/Take work.
        /// </summary>
        private IEnumerable<List<T>> GetListPaged<T>(List<T> lista)
        {

            decimal totalPagesRaw = Convert.ToDecimal(lista.Count) / Convert.ToDecimal(PAGE_SIZE);
            // Decimal division then ceiling: 250 items give 2.5, so 3 pages are made, and 0 items
            // give 0 pages.
            var pages = (int)Math.Ceiling(totalPagesRaw);

            for (var i = 0; i < pages; i++)
            {
                // Pages hold 100, 100 and 50 items for a list of 250.
                yield return lista.Skip(i * PAGE_SIZE).Take(PAGE_SIZE).ToList();
            }
        }
        #endregion



    }


}
