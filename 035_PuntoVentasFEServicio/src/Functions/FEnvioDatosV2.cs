/*
 * Sends pending electronic documents onward, one at a time, through the inherited _hacienda
 * client. It reads key fields of every main document row whose situation code equals
 * FSSituacion.CODIGO_PENDIENTE, asks LFEstado for each one's state, and acts only on Aceptado or
 * Rechazado. For those it stores the legal-note flag and text, then gathers issuer, receiver,
 * regulation, totals, detail lines and credit terms into a Documento and calls Enviar. Documents
 * with sale condition "01" or "99" whose stored flag was "0" are marked ProcesadoOK instead of
 * being sent. All queries and saves share the one PVSFEEntities context made in the constructor.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.Common.Enums;
using PuntoVentas.FE.Common.Models;
using PuntoVentas.FE.ConsumoWs.Functions;
using PuntoVentas.FE.Servicio.Interface;
using System;
using System.Data.SqlTypes;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.FE.Servicio.Functions
{
    /// <summary>
    /// Uses _hacienda, _log and EnviaDatosLineaDetalle from FEnviaDatos; each instance opens its
    /// own database context.
    /// </summary>
    internal class FEnvioDatosV2 : FEnviaDatos, IFEnvioDatos
    {
        /// <summary>
        /// One context lives as long as the instance, so entities loaded or changed in one loop
        /// pass stay tracked in the next, and each SaveChanges commits every change pending on it.
        /// </summary>
        private PVSFEEntities _dbPvsfe;
        private LFEstado _ctrlEstado;

        public FEnvioDatosV2()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
            _ctrlEstado = new LFEstado();
        }

        public async Task EnviaDatosDocumento()
        {
            // The query is read in full before the loop, so the loop can call SaveChanges on the
            // same context.
            var result = (from x1 in _dbPvsfe.fae_documento_principal
                          where x1.fae_tipo_estado.tpe_codigo_cod == FSSituacion.CODIGO_PENDIENTE
                          select new
                          {
                              x1.doc_id_idt,
                              x1.fae_documento.doc_clave_cod,
                              x1.fae_documento.doc_numero_int,
                              x1.fae_documento.doc_token_cod,
                              x1.fae_documento.doc_codigo_int,
                              x1.fae_documento.doc_fecha_emision_vrh,
                              x1.fae_documento.emi_id_idt,
                              x1.fae_documento.rcp_id_idt,
                              x1.fae_documento.doc_condicion_cod,
                              x1.fae_documento.doc_nota_legal_int,
                              x1.fae_documento.doc_nota_legal_nbr
                          }).ToList();

            foreach (var documento in result)
            {
                // Each state lookup is awaited before the next document, so documents are handled
                // strictly one after another; any state other than Aceptado or Rechazado leaves
                // the document untouched here.
                var estado = await _ctrlEstado.ConsultarEstadoTiempoPromedio(documento.doc_token_cod, documento.doc_clave_cod);
                if (estado == EstadosHacienda.Aceptado || estado == EstadosHacienda.Rechazado)
                {
                    // The tracked entity is loaded because the anonymous projection cannot be
                    // changed or saved; the two assignments below are written by the SaveChanges
                    // that follows.
                    var fae_documento = _dbPvsfe.fae_documento.Where(x => x.doc_id_idt == documento.doc_id_idt).SingleOrDefault();
                    fae_documento.doc_nota_legal_int = "1";
                    fae_documento.doc_nota_legal_vrh = "Para consultar el estado del Documento Electrónico en el Ministerio de Hacienda ingrese a: https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/ComprobanteElectronico/Tribunet_ConsultaComprobanteElectronico-v4.2.pdf";
                    // Saved before the payload is built, so the flag and text stay stored even if
                    // building or sending later throws.
                    _dbPvsfe.SaveChanges();

                    // The issuer's identification, phone and location rows must exist, because
                    // their fields are read directly below; only the fax row (tel_id_fax) may be
                    // missing.
                    var identificacionEmisor = _dbPvsfe.fae_identificacion.Where(x => x.iden_id_idt == fae_documento.fae_emisor_receptor.iden_id_idt).SingleOrDefault();
                    var telefonoEmisor = _dbPvsfe.fae_telefono.Where(x => x.tel_id_idt == fae_documento.fae_emisor_receptor.tel_id_idt).SingleOrDefault();
                    var faxEmisor = _dbPvsfe.fae_telefono.Where(x => x.tel_id_idt == fae_documento.fae_emisor_receptor.tel_id_fax).SingleOrDefault();
                    var ubicacionEmisor = _dbPvsfe.fae_ubicacion.Where(x => x.ubic_id_idt == fae_documento.fae_emisor_receptor.ubic_id_idt).SingleOrDefault();

                    Identificacion identificacionEmisorData = new Identificacion()
                    {
                        Tipo = identificacionEmisor.idef_tipo_itf,
                        Numero = identificacionEmisor.idef_numero_vrh
                    };

                    Telefono telefonoEmisorData = new Telefono()
                    {
                        CodigoPais = telefonoEmisor.tel_codigo_pais_ntg,
                        NumTelefono = telefonoEmisor.tel_numero_vrh
                    };

                    // Fax stays null when no row matches tel_id_fax.
                    Telefono faxEmisorData = faxEmisor != null ? new Telefono()
                    {
                        CodigoPais = faxEmisor.tel_codigo_pais_ntg,
                        NumTelefono = faxEmisor.tel_numero_vrh
                    } : null;

                    Ubicacion ubicacionEmisorData = new Ubicacion()
                    {
                        Provincia = ubicacionEmisor.ubic_provincia_nbr,
                        Canton = ubicacionEmisor.ubic_canton_nbr,
                        Distrito = ubicacionEmisor.ubic_distrito_nbr,
                        OtrasSenas = ubicacionEmisor.ubic_senas_exactas_vrh,
                        Barrio = ubicacionEmisor.ubic_barrio_nbr
                    };

                    EmisorReceptor emisorDataV2 = new EmisorReceptor()
                    {
                        Identificacion = identificacionEmisorData,
                        NombreComercial = fae_documento.fae_emisor_receptor.emi_nombre_comercial_vrh,
                        Nombre = fae_documento.fae_emisor_receptor.emi_nombre_razon_social_nbr,
                        Telefono = telefonoEmisorData,
                        Fax = faxEmisorData,
                        CorreoElectronico = fae_documento.fae_emisor_receptor.emi_correo_electronico_nbr,
                        Ubicacion = ubicacionEmisorData
                    };

                    // These optional issuer values are copied only when present; otherwise the
                    // properties keep the defaults their classes give them.
                    if (fae_documento.fae_emisor_receptor.ubic_otras_senas_extranjero_vrh != null)
                    {
                        ubicacionEmisorData.OtrasSenasExtranjero = fae_documento.fae_emisor_receptor.ubic_otras_senas_extranjero_vrh;
                    }

                    if (fae_documento.fae_emisor_receptor.emi_barr_instbancaria_ntg != null)
                    {
                        emisorDataV2.IdentificacionExtranjero = fae_documento.fae_emisor_receptor.emi_barr_instbancaria_ntg;
                    }

                    // The receptor's keys and data are read from the document's receptor row
                    // (fae_emisor_receptor1), under the "1"-suffixed and rcp_ names; a walk-in
                    // customer's document has none, and its receptor is left empty.
                    var receptor = fae_documento.fae_emisor_receptor1 ?? new fae_emisor_receptor();
                    var identificacionReceptor = _dbPvsfe.fae_identificacion.Where(x => x.iden_id_idt == receptor.iden_id_idt1).SingleOrDefault();
                    var telefonoReceptor = _dbPvsfe.fae_telefono.Where(x => x.tel_id_idt == receptor.tel_id_idt1).SingleOrDefault();
                    var ubicacionReceptor = _dbPvsfe.fae_ubicacion.Where(x => x.ubic_id_idt == receptor.ubic_id_idt1).SingleOrDefault();

                    // Its identification, phone and location become null when their rows are missing (as V3 has them).
                    Identificacion identificacionReceptorData = identificacionReceptor == null ? null : new Identificacion()
                    {
                        Tipo = identificacionReceptor.idef_tipo_itf,
                        Numero = identificacionReceptor.idef_numero_vrh
                    };

                    Telefono telefonoReceptorData = telefonoReceptor == null ? null : new Telefono()
                    {
                        CodigoPais = telefonoReceptor.tel_codigo_pais_ntg,
                        NumTelefono = telefonoReceptor.tel_numero_vrh
                    };

                    Ubicacion ubicacionReceptorData = ubicacionReceptor == null ? null : new Ubicacion()
                    {
                        Provincia = ubicacionReceptor.ubic_provincia_nbr,
                        Canton = ubicacionReceptor.ubic_canton_nbr,
                        Distrito = ubicacionReceptor.ubic_distrito_nbr,
                        OtrasSenas = ubicacionReceptor.ubic_senas_exactas_vrh,
                        Barrio = ubicacionReceptor.ubic_barrio_nbr
                    };

                    EmisorReceptor receptorDataV2 = new EmisorReceptor()
                    {
                        Identificacion = identificacionReceptorData,
                        Nombre = receptor.rcp_nombre_razon_social_nbr,
                        Telefono = telefonoReceptorData,
                        CorreoElectronico = receptor.rcp_correo_electronico_nbr,
                        Ubicacion = ubicacionReceptorData
                    };

                    // Optional foreign-address text and foreign identification for the receiver
                    // come from its rcp_ columns and are set only when non-null, as for the
                    // issuer.
                    if (receptor.rcp_ubic_otras_senas_extranjero_vrh != null)
                    {
                        ubicacionReceptorData.OtrasSenasExtranjero = receptor.rcp_ubic_otras_senas_extranjero_vrh;
                    }

                    if (receptor.rcp_emi_barr_instbancaria_ntg != null)
                    {
                        receptorDataV2.IdentificacionExtranjero = receptor.rcp_emi_barr_instbancaria_ntg;
                    }

                    // The regulation block reuses the document key as its consecutive number and
                    // takes the resolution number from the document's version row.
                    Normativa normativaData = new Normativa()
                    {
                        FechaEmision = fae_documento.doc_fecha_emision_datetime,
                        NumeroResolucion = fae_documento.fae_documento_version.dvs_numero_resolucion_nbr,
                        NumeroConsecutivo = fae_documento.doc_clave_cod
                    };

                    Otros otrosData = new Otros();

                    // All detail rows are read now; they are put in line-number order when they
                    // are passed on below.
                    var detalles = _dbPvsfe.fae_detalle.Where(x => x.doc_id_idt == documento.doc_id_idt).Select(x => x).ToList();

                    // The enum name, here "Rechazado", is compared with esh_ind_estado_vrh;
                    // SingleOrDefault allows at most one such row per document, and its stored XML
                    // text becomes Otros.TextoAdicional.
                    var mensaje = _dbPvsfe.fae_estado_hacienda.Where(x => x.doc_id_idt == documento.doc_id_idt && x.esh_ind_estado_vrh == EstadosHacienda.Rechazado.ToString()).Select(x => x).SingleOrDefault();

                    if (mensaje != null)
                    {
                        otrosData.TextoAdicional = mensaje.esh_estado_xml_txt;
                    }

                    // Guid.Empty is passed to the procedure when the receiver has no phone key, as
                    // with a walk-in customer; otherwise the key is turned into a Guid through a
                    // string round trip.
                    Guid telefonoId = Guid.Empty;

                    if (receptor.tel_id_idt1 != null)
                    {
                        telefonoId = Guid.Parse(receptor.tel_id_idt1.ToString());
                    }

                    // The row is read into the procedure's result class: SqlQuery<dynamic> makes bare objects, without Ventas
                    // or Compras.
                    var datosDocumento = _dbPvsfe.Database.SqlQuery<sp_fae_obtener_datos_documento_Result>("execute dbo.sp_fae_obtener_datos_documento {0}, {1}, {2}, {3}", fae_documento.doc_id_idt, fae_documento.emi_id_idt, fae_documento.rcp_id_idt, telefonoId);

                    // Enumerating runs the procedure. Only rows with Compras above zero set the
                    // totals, and a later such row overwrites an earlier one: rows (Ventas 100,
                    // Compras 0) then (Ventas 250, Compras 40) give TotalVentas 250 and
                    // TotalCompras 40.
                    foreach (var totales in datosDocumento)
                    {
                        if (totales.Compras > 0)
                        {
                            otrosData.TotalVentas = totales.Ventas;
                            otrosData.TotalCompras = totales.Compras;
                        }
                    }

                    // contadoSinNotaLegal and otrosSinNotaLegal read the flag from the projection taken before it was
                    // set to "1", so a document whose stored flag was "0" with condition "01" or
                    // "99" is marked ProcesadoOK instead of being sent.
                    bool contadoSinNotaLegal = false;
                    if (documento.doc_condicion_cod == "01" && documento.doc_nota_legal_int == "0")
                    {
                        contadoSinNotaLegal = true;
                    }

                    bool otrosSinNotaLegal = false;
                    if (documento.doc_condicion_cod == "99" && documento.doc_nota_legal_int == "0")
                    {
                        otrosSinNotaLegal = true;
                    }

                    Documento documentoData;

                    // Only documents that are to be sent get a Documento; the other branch only
                    // updates the main row's situation.
                    if (contadoSinNotaLegal == false && otrosSinNotaLegal == false)
                    {
                        documentoData = new Documento()
                        {
                            Clave = documento.doc_clave_cod,
                            CodigoActividad = fae_documento.doc_actividad_int,
                            NumeroConsecutivo = fae_documento.doc_numero_int,
                            TokenJWT = documento.doc_token_cod,
                            FechaEmision = fae_documento.doc_fecha_emision_datetime,
                            Emisor = emisorDataV2,
                            Comprador = receptorDataV2,
                            CondicionVenta = documento.doc_condicion_cod,
                            Normativa = normativaData,
                        };

                        // Otros is attached only when a total is positive, so when both totals are
                        // zero a rejection text set above is not sent.
                        if (otrosData.TotalCompras > 0 || otrosData.TotalVentas > 0)
                        {
                            documentoData.Otros = otrosData;
                        }
                        else
                        {
                            documentoData.Otros = null;
                        }
                        
                        // Lines are awaited one at a time in det_numero_linea_cte order, and each
                        // call gets this document's own DetalleServicio and ResumenFactura objects
                        // to work on.
                        foreach (var item in detalles.OrderBy(x => x.det_numero_linea_cte))
                        {
                            await EnviaDatosLineaDetalle(item.det_id_idt, documentoData.DetalleServicio, documentoData.ResumenFactura);
                        }

                        // Condition "99" requires a fae_condicion_credito row; without one,
                        // condicion is null and the property reads throw.
                        if (fae_documento.doc_condicion_cod == "99")
                        {
                            var condicion = _dbPvsfe.fae_condicion_credito.Where(x => x.doc_id_idt == documento.doc_id_idt).SingleOrDefault();

                            CondicionCredito CondicionCreditoData = new CondicionCredito()
                            {
                                PlazoCredito = condicion.crd_plazo_credito_int,
                                Codigo = condicion.crd_codigo_credito_cod,
                                Monto = condicion.crd_monto_intd,
                                Detalle = condicion.crd_detalle_credito_nbr
                            };

                            DocumentoCredito DocumentoCreditoData = new DocumentoCredito()
                            {
                                CondicionCredito = CondicionCreditoData
                            };

                            documentoData.DocumentoCredito = DocumentoCreditoData;
                        }
                        else
                        {
                            // Any condition other than "99" sends no credit section.
                            documentoData.DocumentoCredito = null;
                        }

                        // The main row's situation is not changed in this branch.
                        await _hacienda.Enviar(documentoData);
                    }
                    else
                    {
                        // The situation change is saved at once, separately from the flag saved
                        // earlier in the pass.
                        _log.Error("Mensaje: Si el documento es Factura Proforma, Cotización o Documento Interno, no hay que enviarlo al Ministerio de Hacienda");
                        var documentoE = _dbPvsfe.fae_documento_principal.Where(x => x.doc_id_idt == documento.doc_id_idt).Select(x => x).Single();
                        documentoE.dcp_situacion_int = (int)EnumSituacion.ProcesadoOK;
                        _dbPvsfe.SaveChanges();
                    }
                }
            }
        }
    }
}
