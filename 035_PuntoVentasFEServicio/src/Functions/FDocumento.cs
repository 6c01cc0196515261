/*
 * Builds electronic-invoice records from header and detail rows read through database views, and
 * runs the periodic cycle that moves documents through sending. Each builder comes in two
 * overloads: one takes mixed-case view types (view_fe_*, queried via ViewsFEEntities) and one
 * takes upper-case types (VIEW_FE_*, via ModeloVistasContainerFrb). The Nuevo*Temporal methods
 * only add entities to the context they are given and never call SaveChanges, so the caller
 * decides when a document, its principal row, details, serials and taxes are written. Type
 * lookups, the duplicate check and the state reset use the context created in the constructor
 * instead.
 */
using PuntoVentas.Encriptador;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.AdministradorFb.Db;
using PuntoVentas.FE.Servicio.Classes;
using PuntoVentas.FE.Servicio.Interface;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FDocumento
    {
        /// <summary>
        /// Context opened at construction. The lookups, duplicate check and state reset use it,
        /// while the builders write to the context passed in, so lookups and inserts can run on
        /// different contexts.
        /// </summary>
        private PVSFEEntities _dbPvsfe;
        private FSBaseDatos _ctrlBaseDatos;
        /// <summary>
        /// Chosen once in the constructor, so changing ApiVersionSingleton later does not affect an
        /// existing instance.
        /// </summary>
        private IFEnvioDatos _ctrlEnvioDatos;


        /// <summary>
        /// Not assigned anywhere in this class; the sender choice reads ApiVersionSingleton, not
        /// this field.
        /// </summary>
        public ApiVersion _apiVersion;


        /// <summary>
        /// Constructor de la clase
        /// </summary>
        public FDocumento()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
            _ctrlBaseDatos = new FSBaseDatos();

            // Only V3 selects the V3 sender; every other value falls back to the V2 sender.
            if (ApiVersionSingleton.ApiVersion == ApiVersion.V3)
            {
                _ctrlEnvioDatos = new FEnvioDatosV3();
            }
            else
            {
                _ctrlEnvioDatos = new FEnvioDatosV2();
            }           
        }


        /// <summary>
        /// Función para validar emisiones dobles
        /// </summary>
        public bool validarDocumentoRepetido(String numeroComprobante, string tipoComprobante)
        {
            fae_tipo_documento TipoDoc = TipoDocumento(tipoComprobante);


            // True when a document of that number and type is already stored. If the type name is
            // not recognised, TipoDoc is null and dereferencing it inside the query fails.
            return _dbPvsfe.fae_documento_principal.Where(x => x.dcp_numero_factura_vrh == numeroComprobante && x.tpd_id_idt == TipoDoc.tpd_id_idt).FirstOrDefault() != null;
        }


        /// <summary>
        /// Función para monitorear los estado de los documentos en proceso en otros estados
        /// </summary>
        public async Task ProcesoRecepcionEnvioDocumentos()
        {
            // The controller is created on each call from the database type FSBaseDatos reports,
            // so each cycle uses the current type.
            var ctrl = FDependecyInjection.CrearInyeccion(_ctrlBaseDatos.ObtenerTipoBaseDatos());

            // Runs synchronously first, so whatever it inserts is already stored when situations
            // are checked and data is sent.
            ctrl.InsertarDocumentosPendientes();

            await new FSSituacion().ValidarSituacionDocumento();

            // Both sends start before either is awaited, so they run at the same time. If the
            // reception task throws, the await on it rethrows, the document task is not awaited
            // here, and the reference step below is skipped.
            Task tareaRecepcion = _ctrlEnvioDatos.EnviarDatosRecepcion();
            Task tareaDocumento = _ctrlEnvioDatos.EnviaDatosDocumento();

            await tareaRecepcion;
            await tareaDocumento;

            // Reached only after both sends complete without an exception.
            ctrl.InsertarReferenciasConsecutivoPendientes();
        }


        /// <summary>
        /// Función para crear las tablas necesarias para insertar un documento mediante ef
        /// Encabezado
        /// </summary>
        public fae_documento NuevoDocumentoTemporal(PVSFEEntities db, view_fe_encabezados DocumentoEncabezado, Guid EmisorId, Guid? ReceptorId, Guid ResumenId, Guid? ReferenciaId)
        {
            fae_documento NewFaeDocumento = new fae_documento();

            // A new key on every call, so calling twice for the same header adds two separate
            // documents.
            NewFaeDocumento.doc_id_idt = Guid.NewGuid();
            NewFaeDocumento.doc_fecha_emision_vrh = DocumentoEncabezado.FechaEmision;
            NewFaeDocumento.doc_emisor_idt = EmisorId;
            // Guid.Empty is treated like null, so no receptor reference is stored for it; the same
            // rule applies to ReferenciaId below.
            NewFaeDocumento.doc_receptor_idt = (ReceptorId != null && ReceptorId != Guid.Empty)? ReceptorId : null;
            NewFaeDocumento.doc_condicion_venta_vrh = DocumentoEncabezado.CondicionVenta;
            // An existing credit term is stored as its string form. Without one, sale condition
            // "02" gets "01" and any other condition stays null. Example: PlazoCredito null and
            // CondicionVenta "02" gives "01"; PlazoCredito 30 gives "30".
            NewFaeDocumento.doc_plazo_credito_vrh = (DocumentoEncabezado.PlazoCredito != null) ? DocumentoEncabezado.PlazoCredito.ToString() : ((DocumentoEncabezado.CondicionVenta == "02") ? "01" : null);
            // Blank or whitespace-only payment methods and purchase orders are stored as null
            // rather than as empty text.
            NewFaeDocumento.doc_medio_pago_1_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.MedioPago1) ? null : DocumentoEncabezado.MedioPago1;
            NewFaeDocumento.doc_medio_pago_2_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.MedioPago2) ? null : DocumentoEncabezado.MedioPago2;
            NewFaeDocumento.doc_medio_pago_3_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.MedioPago3) ? null : DocumentoEncabezado.MedioPago3;
            NewFaeDocumento.doc_medio_pago_4_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.MedioPago4) ? null : DocumentoEncabezado.MedioPago4;
            NewFaeDocumento.doc_orden_compra_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.OrdenCompra) ? null : DocumentoEncabezado.OrdenCompra;
            NewFaeDocumento.dtr_id_idt = ResumenId;
            NewFaeDocumento.ref_id_idt = (ReferenciaId != null && ReferenciaId != Guid.Empty) ? ReferenciaId : null;
            NewFaeDocumento.doc_otro_texto_vrh = null;
            NewFaeDocumento.doc_otro_contenido_vrh = null;

            // Only tracked by the context; the row is written when the caller saves.
            db.fae_documento.Add(NewFaeDocumento);

            return NewFaeDocumento;
        }


        /// <summary>
        /// Función para crear las tablas necesarias para insertar un documento mediante ef
        /// Encabezado
        /// </summary>
        public fae_documento NuevoDocumentoTemporal(PVSFEEntities db, VIEW_FE_ENCABEZADOS DocumentoEncabezado, Guid EmisorId, Guid? ReceptorId, Guid ResumenId, Guid? ReferenciaId)
        {
            fae_documento NewFaeDocumento = new fae_documento();

            NewFaeDocumento.doc_id_idt = Guid.NewGuid();
            NewFaeDocumento.doc_fecha_emision_vrh = DocumentoEncabezado.FECHAEMISION;
            NewFaeDocumento.doc_emisor_idt = EmisorId;
            NewFaeDocumento.doc_receptor_idt = (ReceptorId != null && ReceptorId != Guid.Empty) ? ReceptorId : null;
            NewFaeDocumento.doc_condicion_venta_vrh = DocumentoEncabezado.CONDICIONVENTA;
            // Same term rule as the other overload, applied to the upper-case fields.
            NewFaeDocumento.doc_plazo_credito_vrh = (DocumentoEncabezado.PLAZOCREDITO != null) ? DocumentoEncabezado.PLAZOCREDITO.ToString() : ((DocumentoEncabezado.CONDICIONVENTA == "02") ? "01" : null);
            NewFaeDocumento.doc_medio_pago_1_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.MEDIOPAGO1) ? null : DocumentoEncabezado.MEDIOPAGO1;
            NewFaeDocumento.doc_medio_pago_2_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.MEDIOPAGO2) ? null : DocumentoEncabezado.MEDIOPAGO2;
            NewFaeDocumento.doc_medio_pago_3_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.MEDIOPAGO3) ? null : DocumentoEncabezado.MEDIOPAGO3;
            NewFaeDocumento.doc_medio_pago_4_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.MEDIOPAGO4) ? null : DocumentoEncabezado.MEDIOPAGO4;
            NewFaeDocumento.doc_orden_compra_vrh = string.IsNullOrWhiteSpace(DocumentoEncabezado.ORDENCOMPRA) ? null : DocumentoEncabezado.ORDENCOMPRA;
            NewFaeDocumento.dtr_id_idt = ResumenId;
            NewFaeDocumento.ref_id_idt = (ReferenciaId != null && ReferenciaId != Guid.Empty) ? ReferenciaId : null;
            NewFaeDocumento.doc_otro_texto_vrh = null;
            NewFaeDocumento.doc_otro_contenido_vrh = null;

            db.fae_documento.Add(NewFaeDocumento);

            return NewFaeDocumento;
        }

        /// <summary>
        /// Función para crear las tablas necesarias para insertar un documento mediante ef
        /// Detalle
        /// </summary>
        public List<fae_detalle> NuevoDetalleTemporal(PVSFEEntities db, ViewsFEEntities DbVistas, Guid DocumentoId, string NumeroComprobante, string TipoComprobante)
        {
            List<fae_detalle> DetallesS = new List<fae_detalle>();

            // Parameterized query matching both the comprobante number and its type. No matching
            // rows gives an empty list, and nothing is added.
            List<view_fe_detalles> viewDetalles = DbVistas.Database.SqlQuery<view_fe_detalles>("select * from view_fe_detalles where Comprobante = @NumeroComprobante AND TipoComprobante = @TipoComprobante",
                    new SqlParameter("@NumeroComprobante", NumeroComprobante),
                    new SqlParameter("@TipoComprobante", TipoComprobante)).ToList();

            // Every detail gets this same commercial unit text, whatever the item's own unit.
            string UnidadMedida = "Otros";

            foreach (view_fe_detalles item in viewDetalles)
            {
                fae_detalle NewFaeDetalle = new fae_detalle();

                NewFaeDetalle.det_id_idt = Guid.NewGuid();
                // A line without a number defaults to 1, and the serial and tax calls below use
                // the same default.
                NewFaeDetalle.det_numero_linea_cte = (item.NumeroLinea != null) ? (int)item.NumeroLinea.Value : 1;
                NewFaeDetalle.det_tipo_vrh = item.CodigoTipo;
                // Codes longer than 20 characters keep their first 20; a 25-character code loses
                // its last 5. A null code throws here.
                NewFaeDetalle.det_codigo_cod = (item.CodigoCodigo.Length > 20) ? item.CodigoCodigo.Substring(0, 20) : item.CodigoCodigo;
                NewFaeDetalle.det_cantidad_ctd = item.Cantidad;
                NewFaeDetalle.det_unidad_medida_vrh = item.UnidadMedida;
                NewFaeDetalle.det_unidad_medida_comercial_vrh = UnidadMedida;
                NewFaeDetalle.det_detalle_vrh = item.Detalle;
                // A null Gravado converts to false.
                NewFaeDetalle.det_gravado_boo = Convert.ToBoolean(item.Gravado);
                NewFaeDetalle.det_comentario_vrh = (string.IsNullOrWhiteSpace(item.Comentario)) ? null : item.Comentario;
                // Missing amounts become 0, except MontoDescuento, which is copied as is.
                NewFaeDetalle.det_precio_unitario_ctd = (item.PrecioUnitario != null) ? item.PrecioUnitario.Value : 0;
                NewFaeDetalle.det_monto_total_ctd = (item.MontoTotal != null) ? item.MontoTotal.Value : 0;
                NewFaeDetalle.det_monto_descuento_ctd = item.MontoDescuento;
                NewFaeDetalle.det_naturaleza_descuento_vrh = (string.IsNullOrWhiteSpace(item.NaturalezaDescuento)) ? null : item.NaturalezaDescuento;
                NewFaeDetalle.det_sub_total_ctd = (item.SubTotal != null) ? item.SubTotal.Value : 0;
                NewFaeDetalle.det_monto_total_linea_ctd = (item.MontoTotalLinea != null) ? item.MontoTotalLinea.Value : 0;
                NewFaeDetalle.doc_id_idt = DocumentoId;

                db.fae_detalle.Add(NewFaeDetalle);

                DetallesS.Add(NewFaeDetalle);

                //Inserción de series e impuestos
                new FSerie().NuevaSerieTemporal(db, DbVistas, NewFaeDetalle.det_id_idt, NumeroComprobante, TipoComprobante, item.NumeroLinea ?? 1);

                new FImpuesto().NuevoImpuestoTemporal(db, DbVistas, NewFaeDetalle.det_id_idt, NumeroComprobante, TipoComprobante, item.NumeroLinea ?? 1);
            }

            return DetallesS;
        }


        /// <summary>
        /// Función para crear las tablas necesarias para insertar un documento mediante ef
        /// Detalle
        /// </summary>
        public List<fae_detalle> NuevoDetalleTemporal(PVSFEEntities db, ModeloVistasContainerFrb DbVistas, Guid DocumentoId, string NumeroComprobante, string TipoComprobante)
        {
            List<fae_detalle> DetallesS = new List<fae_detalle>();

            // The {0} and {1} placeholders are turned into parameters by SqlQuery, so the values
            // are not spliced into the SQL text.
            List<VIEW_FE_DETALLES> viewDetalles = DbVistas.Database.SqlQuery<VIEW_FE_DETALLES>("select * from VIEW_FE_DETALLES where COMPROBANTE = {0} AND TIPOCOMPROBANTE = {1}", NumeroComprobante, TipoComprobante).ToList();

            string UnidadMedida = "Otros";

            foreach (VIEW_FE_DETALLES item in viewDetalles)
            {
                fae_detalle NewFaeDetalle = new fae_detalle();

                NewFaeDetalle.det_id_idt = Guid.NewGuid();
                NewFaeDetalle.det_numero_linea_cte = (item.NUMEROLINEA != null) ? (int)item.NUMEROLINEA.Value : 1;
                NewFaeDetalle.det_tipo_vrh = item.CODIGOTIPO;
                NewFaeDetalle.det_codigo_cod = (item.CODIGOCODIGO.Length > 20) ? item.CODIGOCODIGO.Substring(0, 20) : item.CODIGOCODIGO;
                // Unlike the other amounts, a null CANTIDAD is not defaulted; reading Value
                // throws.
                NewFaeDetalle.det_cantidad_ctd = item.CANTIDAD.Value;
                NewFaeDetalle.det_unidad_medida_vrh = item.UNIDADMEDIDA;
                NewFaeDetalle.det_unidad_medida_comercial_vrh = UnidadMedida;
                NewFaeDetalle.det_detalle_vrh = item.DETALLE;
                NewFaeDetalle.det_comentario_vrh = (string.IsNullOrWhiteSpace(item.COMENTARIO)) ? null : item.COMENTARIO;
                NewFaeDetalle.det_precio_unitario_ctd = (item.PRECIOUNITARIO != null) ? item.PRECIOUNITARIO.Value : 0;
                NewFaeDetalle.det_monto_total_ctd = (item.MONTOTOTAL != null) ? item.MONTOTOTAL.Value : 0;
                NewFaeDetalle.det_monto_descuento_ctd = (item.MONTODESCUENTO != null) ? item.MONTODESCUENTO.Value : 0;
                NewFaeDetalle.det_naturaleza_descuento_vrh = (string.IsNullOrWhiteSpace(item.NATURALEZADESCUENTO)) ? null : item.NATURALEZADESCUENTO;
                NewFaeDetalle.det_sub_total_ctd = (item.SUBTOTAL != null) ? item.SUBTOTAL.Value : 0;
                NewFaeDetalle.det_monto_total_linea_ctd = (item.MONTOTOTALLINEA != null) ? item.MONTOTOTALLINEA.Value : 0;
                NewFaeDetalle.doc_id_idt = DocumentoId;

                db.fae_detalle.Add(NewFaeDetalle);
                DetallesS.Add(NewFaeDetalle);

                //Inserción de impuestos
                new FImpuesto().NuevoImpuestoTemporal(db, DbVistas, NewFaeDetalle.det_id_idt, NumeroComprobante, TipoComprobante, item.NUMEROLINEA ?? 1);
            }

            return DetallesS;
        }


        /// <summary>
        /// Crear tabla principal
        /// </summary>
        public fae_documento_principal NuevoDocumentoPrincipalTemporal(PVSFEEntities db, Guid DocumentoId, view_fe_encabezados DocumentoEncabezado)
        {
            // Every new principal row starts in the default state returned by FEstado.
            var EstadoId = FEstado.EstadoPorDefault(db);

            fae_documento_principal NewDocumentoPrincipal = new fae_documento_principal();
            NewDocumentoPrincipal.dcp_id_idt = Guid.NewGuid();
            NewDocumentoPrincipal.dcp_actividad_economica_vrh = DocumentoEncabezado.ActividadEconomica;
            NewDocumentoPrincipal.dcp_numero_factura_vrh = DocumentoEncabezado.NumeroConsecutivo;
            NewDocumentoPrincipal.dcp_clave_numerica_vrh = DocumentoEncabezado.ClaveNumerica;
            // The consecutive is the 20 characters from index 21 of the numeric key, so the key
            // must be at least 41 characters or Substring throws. For a 50-character key it takes
            // characters 21 to 40.
            NewDocumentoPrincipal.dcp_consecutivo_vrh = DocumentoEncabezado.ClaveNumerica.Substring(21, 20);
            NewDocumentoPrincipal.dcp_situacion_int = DocumentoEncabezado.Situacion;

            // The type code is characters 8 and 9 of the consecutive, which are characters 29 and
            // 30 of the key. It is looked up in this instance's context, and an unknown code gives
            // null, so the next line throws.
            var TipoObj = ObtenerTipoDocumento(NewDocumentoPrincipal.dcp_consecutivo_vrh.Substring(8, 2));

            NewDocumentoPrincipal.tpd_id_idt = TipoObj.tpd_id_idt;
            NewDocumentoPrincipal.tpe_id_idt = EstadoId.tpe_id_idt;
            NewDocumentoPrincipal.doc_id_idt = DocumentoId;
            NewDocumentoPrincipal.dcp_terminal_vrh = DocumentoEncabezado.Terminal;
            NewDocumentoPrincipal.dcp_casa_matriz_vrh = DocumentoEncabezado.CodigoCasaMatriz;
            // The client number arrives encrypted and is decrypted before storing; the upper-case
            // overload stores it as received.
            NewDocumentoPrincipal.dcp_codigo_cliente_cod = new Encriptador.Encriptador().DesencriptarTexto(DocumentoEncabezado.NumeroCliente);//Datos Cifrados.
            NewDocumentoPrincipal.dcp_conteo_descarga_int = 0;
            // The download counter starts at 0 and the timestamp is the local time of creation.
            NewDocumentoPrincipal.dcp_fecha_descarga_tms = DateTime.Now;
            db.fae_documento_principal.Add(NewDocumentoPrincipal);

            return NewDocumentoPrincipal;
        }


        /// <summary>
        /// Crear tabla principal
        /// </summary>
        public fae_documento_principal NuevoDocumentoPrincipalTemporal(PVSFEEntities db, Guid DocumentoId, VIEW_FE_ENCABEZADOS DocumentoEncabezado)
        {
            var EstadoId = FEstado.EstadoPorDefault(db);

            // Here the type comes from the comprobante name, not the key. A fresh FDocumento opens
            // its own context and picks its own sender. An unrecognised name gives null, and the
            // tpd_id_idt read below throws.
            fae_tipo_documento TipoObj = new FDocumento().TipoDocumento(DocumentoEncabezado.TIPOCOMPROBANTE);

            fae_documento_principal NewDocumentoPrincipal = new fae_documento_principal();
            NewDocumentoPrincipal.dcp_id_idt = Guid.NewGuid();
            NewDocumentoPrincipal.dcp_actividad_economica_vrh = DocumentoEncabezado.ACTIVIDADECONOMICA;
            NewDocumentoPrincipal.dcp_numero_factura_vrh = DocumentoEncabezado.NUMEROCONSECUTIVO;
            NewDocumentoPrincipal.dcp_clave_numerica_vrh = DocumentoEncabezado.CLAVENUMERICA;
            NewDocumentoPrincipal.dcp_consecutivo_vrh = DocumentoEncabezado.CLAVENUMERICA.Substring(21, 20);
            // SITUACION is cast explicitly to int here; the other overload assigns Situacion
            // directly.
            NewDocumentoPrincipal.dcp_situacion_int = (int)DocumentoEncabezado.SITUACION;
            NewDocumentoPrincipal.tpd_id_idt = TipoObj.tpd_id_idt;
            NewDocumentoPrincipal.tpe_id_idt = EstadoId.tpe_id_idt;
            NewDocumentoPrincipal.doc_id_idt = DocumentoId;
            NewDocumentoPrincipal.dcp_terminal_vrh = DocumentoEncabezado.TERMINAL;
            NewDocumentoPrincipal.dcp_casa_matriz_vrh = DocumentoEncabezado.CODIGOCASAMATRIZ;
            NewDocumentoPrincipal.dcp_codigo_cliente_cod = DocumentoEncabezado.NUMEROCLIENTE;
            NewDocumentoPrincipal.dcp_conteo_descarga_int = 0;
            NewDocumentoPrincipal.dcp_fecha_descarga_tms = DateTime.Now;
            db.fae_documento_principal.Add(NewDocumentoPrincipal);

            return NewDocumentoPrincipal;
        }


        /// <summary>
        /// Cambiar nombre del documento por codigo
        /// </summary>
        public fae_tipo_documento TipoDocumento(string NombreTipoDoc)
        {
            string tipo = null;
            // Maps FE to 01, ND to 02, NC to 03 and TE to 04. Any other name, including null,
            // leaves tipo null before the lookup.
            switch (NombreTipoDoc)
            {
                case "FE":
                    tipo = "01";
                    break;
                case "ND":
                    tipo = "02";
                    break;
                case "NC":
                    tipo = "03";
                    break;
                case "TE":
                    tipo = "04";
                    break;

            }
            // Returns the first type row with that code, or null if none exists.
            return _dbPvsfe.fae_tipo_documento.Where(x => x.tpd_codigo_cod == tipo).FirstOrDefault();
        }


        /// <summary>
        /// Función para obtener el documento de la base 
        /// segun el codigo
        /// </summary>
        /// <param name="CodigoDocumento"></param>
        /// <returns>RETORNA EL TIPO DE DOCUMENTO</returns>
        public fae_tipo_documento ObtenerTipoDocumento(string CodigoDocumento)
        {
            // No name mapping here; the code is matched as given, for example "01".
            return _dbPvsfe.fae_tipo_documento.Where(x => x.tpd_codigo_cod == CodigoDocumento).FirstOrDefault();
        }


        /// <summary>
        /// Función para cambiar los estados de los documentos enviados
        /// </summary>
        public void CambiarEstadoProcesoAPendiente()
        {
            // If no state row has the pending code, FirstOrDefault returns null and reading
            // tpe_id_idt throws before anything changes.
            var EstadoPendienteId = _dbPvsfe.fae_tipo_estado.Where(x => x.tpe_codigo_cod == FSSituacion.CODIGO_PENDIENTE).FirstOrDefault().tpe_id_idt;

            // Loads every document whose state code is "04" and points it at the pending state.
            // The same happens to purchase receptions below.
            _dbPvsfe.fae_documento_principal.Include(x => x.fae_tipo_estado).Where(x => x.fae_tipo_estado.tpe_codigo_cod == "04").ToList().ForEach(x => {
                x.tpe_id_idt = EstadoPendienteId;
            });

            _dbPvsfe.fae_recepcion_compra_principal.Include(x => x.fae_tipo_estado).Where(x => x.fae_tipo_estado.tpe_codigo_cod == "04").ToList().ForEach(x => {
                x.tpe_id_idt = EstadoPendienteId;
            });

            // One SaveChanges writes both groups of updates together.
            _dbPvsfe.SaveChanges();
        }

    }
}
