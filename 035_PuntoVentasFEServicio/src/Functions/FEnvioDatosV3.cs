/*
 * Sends pending electronic documents through the inherited _hacienda client using the V4 models
 * DocumentoV4, EmisorReceptorV4, DocumentoCreditoV4 and EnviaDatosLineaDetalleV4. It reads key
 * fields of pending main rows, asks LFEstado for each state, and for Aceptado or Rechazado stores
 * the legal-note flag and text before building issuer, receiver, totals, lines and credit terms. A
 * document with a stored Rechazado state row is logged, marked ProcesadoMalMH and skipped. Tax
 * totals are recomputed for conditions "10" and "01", and the legal-note check that decides
 * between sending and marking ProcesadoOK runs only after the payload is fully built. One
 * PVSFEEntities context from the constructor serves every query and save.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using PuntoVentas.FE.Common.Enums;
using PuntoVentas.FE.Common.Models;
using PuntoVentas.FE.ConsumoWs.Functions;
using PuntoVentas.FE.Servicio.Interface;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace PuntoVentas.FE.Servicio.Functions
{
    /// <summary>
    /// Uses _hacienda, _log and EnviaDatosLineaDetalleV4 from FEnviaDatos; each instance opens its
    /// own database context.
    /// </summary>
    internal class FEnvioDatosV3 : FEnviaDatos, IFEnvioDatos
    {
        /// <summary>
        /// Shared by every query and SaveChanges in EnviaDatosDocumento for the instance's
        /// lifetime; each SaveChanges commits all changes tracked so far, including those from
        /// earlier documents.
        /// </summary>
        private PVSFEEntities _dbPvsfe;
        private LFEstado _ctrlEstado;

        public FEnvioDatosV3()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
            _ctrlEstado = new LFEstado();
        }

        public async Task EnviaDatosDocumento()
        {
            // ToList reads every pending row before the loop starts, so the SaveChanges calls
            // inside the loop run with no reader open on the context; doc_poseedor_ntg is read
            // here for the Poseedor field.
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
                              x1.fae_documento.doc_nota_legal_nbr,
                              x1.fae_documento.doc_poseedor_ntg
                          }).ToList();

            foreach (var documento in result)
            {
                // Lookups are awaited one document at a time; any state other than Aceptado or
                // Rechazado leaves the document unchanged here.
                var estado = await _ctrlEstado.ConsultarEstadoTiempoPromedio(documento.doc_token_cod, documento.doc_clave_cod);
                if (estado == EstadosHacienda.Aceptado || estado == EstadosHacienda.Rechazado)
                {
                    // The tracked entity, not the projection, is changed so that SaveChanges
                    // writes the flag and text.
                    var fae_documento = _dbPvsfe.fae_documento.Where(x => x.doc_id_idt == documento.doc_id_idt).SingleOrDefault();
                    fae_documento.doc_nota_legal_int = "1";
                    fae_documento.doc_nota_legal_vrh = "Para consultar el estado del Documento Electrónico en el Ministerio de Hacienda ingrese a: https://tribunet.hacienda.go.cr/docs/esquemas/2017/v4.2/ComprobanteElectronico/Tribunet_ConsultaComprobanteElectronico-v4.2.pdf";
                    // Stored before anything else, so the flag stays set even when the document is
                    // then skipped as rejected or the build fails.
                    _dbPvsfe.SaveChanges();

                    // The issuer's identification, phone and location rows must exist, since their
                    // fields are read directly below; only the fax row may be missing.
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
                    Telefono faxEmisorData = null;

                    if (faxEmisor != null)
                    {
                        faxEmisorData = new Telefono()
                        {
                            CodigoPais = faxEmisor.tel_codigo_pais_ntg,
                            NumTelefono = faxEmisor.tel_numero_vrh
                        };

                    }
                    // Barrio is left out of the initializer and set below only when the location
                    // row has one.
                    Ubicacion ubicacionEmisorData = new Ubicacion()
                    {
                        Provincia = ubicacionEmisor.ubic_provincia_nbr,
                        Canton = ubicacionEmisor.ubic_canton_nbr,
                        Distrito = ubicacionEmisor.ubic_distrito_nbr,
                        OtrasSenas = ubicacionEmisor.ubic_senas_exactas_vrh
                    };

                    EmisorReceptorV4 emisorDataV3 = new EmisorReceptorV4()
                    {
                        Identificacion = identificacionEmisorData,
                        NombreComercial = fae_documento.fae_emisor_receptor.emi_nombre_comercial_vrh,
                        Nombre = fae_documento.fae_emisor_receptor.emi_nombre_razon_social_nbr,
                        Telefono = telefonoEmisorData,
                        Fax = faxEmisorData,
                        CorreoElectronico = fae_documento.fae_emisor_receptor.emi_correo_electronico_nbr,
                        Ubicacion = ubicacionEmisorData
                    };

                    if (ubicacionEmisor.ubic_barrio_nbr != null)
                    {
                        ubicacionEmisorData.Barrio = ubicacionEmisor.ubic_barrio_nbr;
                    }

                    if (fae_documento.fae_emisor_receptor.ubic_otras_senas_extranjero_vrh != null)
                    {
                        ubicacionEmisorData.OtrasSenasExtranjero = fae_documento.fae_emisor_receptor.ubic_otras_senas_extranjero_vrh;
                    }

                    if (fae_documento.fae_emisor_receptor.emi_barr_instbancaria_ntg != null)
                    {
                        emisorDataV3.IdentificacionExtranjero = fae_documento.fae_emisor_receptor.emi_barr_instbancaria_ntg;
                    }

                    // The receptor's row; a walk-in customer's document has none, and its receptor
                    // is left empty.
                    var receptor = fae_documento.fae_emisor_receptor1 ?? new fae_emisor_receptor();
                    var identificacionReceptor = _dbPvsfe.fae_identificacion.Where(x => x.iden_id_idt == receptor.iden_id_idt1).SingleOrDefault();
                    var telefonoReceptor = _dbPvsfe.fae_telefono.Where(x => x.tel_id_idt == receptor.tel_id_idt1).SingleOrDefault();
                    var ubicacionReceptor = _dbPvsfe.fae_ubicacion.Where(x => x.ubic_id_idt == receptor.ubic_id_idt1).SingleOrDefault();

                    // Its identification, phone and location become null when their rows are
                    // missing.
                    Identificacion identificacionReceptorData = null;
                    if (identificacionReceptor != null)
                    {
                        identificacionReceptorData = new Identificacion()
                        {
                            Tipo = identificacionReceptor.idef_tipo_itf,
                            Numero = identificacionReceptor.idef_numero_vrh
                        };

                    }

                    Telefono telefonoReceptorData = null;

                    if (telefonoReceptor != null)
                    {
                        telefonoReceptorData = new Telefono()
                        {
                            CodigoPais = telefonoReceptor.tel_codigo_pais_ntg,
                            NumTelefono = telefonoReceptor.tel_numero_vrh
                        };

                    }

                    Ubicacion ubicacionReceptorData = ubicacionReceptor == null ? null : new Ubicacion()
                    {
                        Provincia = ubicacionReceptor.ubic_provincia_nbr,
                        Canton = ubicacionReceptor.ubic_canton_nbr,
                        Distrito = ubicacionReceptor.ubic_distrito_nbr,
                        OtrasSenas = ubicacionReceptor.ubic_senas_exactas_vrh
                    };

                    // The receiver gets no trade name or fax, only the fields set here and the
                    // optional ones below.
                    EmisorReceptorV4 receptorDataV3 = new EmisorReceptorV4()
                    {
                        Identificacion = identificacionReceptorData,
                        Nombre = receptor.rcp_nombre_razon_social_nbr,
                        Telefono = telefonoReceptorData,
                        CorreoElectronico = receptor.rcp_correo_electronico_nbr,
                        Ubicacion = ubicacionReceptorData
                    };

                    // The receiver's Barrio is copied only when it has a location row and that row
                    // has a barrio.
                    if (ubicacionReceptor != null && ubicacionReceptor.ubic_barrio_nbr != null)
                    {
                        ubicacionReceptorData.Barrio = ubicacionReceptor.ubic_barrio_nbr;
                    }

                    if (receptor.rcp_ubic_otras_senas_extranjero_vrh != null)
                    {
                        ubicacionReceptorData.OtrasSenasExtranjero = receptor.rcp_ubic_otras_senas_extranjero_vrh;
                    }

                    if (receptor.rcp_emi_barr_instbancaria_ntg != null)
                    {
                        receptorDataV3.IdentificacionExtranjero = receptor.rcp_emi_barr_instbancaria_ntg;
                    }

                    // TotalExento is set to zero explicitly; the other totals are filled only from
                    // the procedure results below.
                    Otros otrosData = new Otros()
                    {
                        TotalExento = 0
                    };

                    var detalles = _dbPvsfe.fae_detalle.Where(x => x.doc_id_idt == documento.doc_id_idt).Select(x => x).ToList();

                    // A stored Rechazado state row stops processing here: its XML text is logged,
                    // the main row is marked ProcesadoMalMH and saved, and the loop moves on
                    // without sending. SingleOrDefault allows at most one such row per document.
                    var mensaje = _dbPvsfe.fae_estado_hacienda.Where(x => x.doc_id_idt == documento.doc_id_idt && x.esh_ind_estado_vrh == EstadosHacienda.Rechazado.ToString()).Select(x => x).SingleOrDefault();

                    if (mensaje != null)
                    {
                        _log.Error("Mensaje Rechazo: " + mensaje.esh_estado_xml_txt);
                        var documentoE = _dbPvsfe.fae_documento_principal.Where(x => x.doc_id_idt == documento.doc_id_idt).Select(x => x).Single();
                        documentoE.dcp_situacion_int = (int)EnumSituacion.ProcesadoMalMH;
                        _dbPvsfe.SaveChanges();
                        continue;
                    }

                    // Guid.Empty goes to the procedure when the receiver has no phone key, as for
                    // a walk-in customer; otherwise the key becomes a Guid through a string round
                    // trip.
                    Guid telefonoId = Guid.Empty;

                    if (receptor.tel_id_idt1 != null)
                    {
                        telefonoId = Guid.Parse(receptor.tel_id_idt1.ToString());
                    }

                    // The row is read into the procedure's result class: SqlQuery<dynamic> makes bare objects, without Ventas
                    // or Compras.
                    var datosDocumento = _dbPvsfe.Database.SqlQuery<sp_fae_obtener_datos_documento_Result>("execute dbo.sp_fae_obtener_datos_documento {0}, {1}, {2}, {3}", fae_documento.doc_id_idt, fae_documento.emi_id_idt, fae_documento.rcp_id_idt, telefonoId);

                    // Enumerating runs the procedure; only rows with Compras above zero set the
                    // totals, and the last such row wins: (Ventas 100, Compras 0) then (Ventas
                    // 250, Compras 40) give 250 and 40.
                    foreach (var totales in datosDocumento)
                    {
                        if (totales.Compras > 0)
                        {
                            otrosData.TotalVentas = totales.Ventas;
                            otrosData.TotalCompras = totales.Compras;
                        }
                    }


                    // Built for every document that passed the rejection check, including ones the
                    // legal-note check at the end keeps from being sent.
                    DocumentoV4 documentoData = new DocumentoV4
                    {
                        Clave = documento.doc_clave_cod,
                        CodigoActividad = fae_documento.doc_actividad_int,
                        NumeroConsecutivo = fae_documento.doc_numero_int,
                        TokenJWT = documento.doc_token_cod,
                        FechaEmision = fae_documento.doc_fecha_emision_datetime,
                        Emisor = emisorDataV3,
                        Comprador = receptorDataV3,
                        CondicionVenta = documento.doc_condicion_cod
                    };

                    // Poseedor is set only when the document has one.
                    if (documento.doc_poseedor_ntg != null)
                    {
                        documentoData.Poseedor = documento.doc_poseedor_ntg;
                    }

                    // Otros is attached only when a total is positive; otherwise no Otros block
                    // goes out.
                    if (otrosData.TotalCompras > 0 || otrosData.TotalVentas > 0)
                    {
                        documentoData.Otros = otrosData;
                    }
                    else
                    {
                        documentoData.Otros = null;
                    }

                    // Lines are awaited one at a time in det_numero_linea_cte order, each given
                    // this document's DetalleServicio and ResumenFactura.
                    foreach (var item in detalles.OrderBy(x => x.det_numero_linea_cte))
                    {
                        await EnviaDatosLineaDetalleV4(item.det_id_idt, documentoData.DetalleServicio, documentoData.ResumenFactura);
                    }

                    // Condition "99" needs a fae_condicion_credito row for this document, since
                    // its fields are read directly; other conditions send no credit section.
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

                        DocumentoCreditoV4 DocumentoCreditoData = new DocumentoCreditoV4()
                        {
                            CondicionCredito = CondicionCreditoData
                        };

                        documentoData.DocumentoCredito = DocumentoCreditoData;
                    }
                    else
                    {
                        documentoData.DocumentoCredito = null;
                    }

                    // For conditions "10" and "01" the summary's tax totals are replaced with sums
                    // over TotalDesgloseImpuesto, after the line calls above have had
                    // ResumenFactura; entries with Monto 13 and 2 and MontoExoneracion 5 and 0
                    // give TotalImpuesto 15 and TotalImpExonerado 5. Every entry needs a non-null
                    // Exoneracion.
                    if (fae_documento.doc_condicion_cod == "10" || fae_documento.doc_condicion_cod == "01")
                    {
                        documentoData.ResumenFactura.TotalImpuesto = documentoData.ResumenFactura.TotalDesgloseImpuesto.Sum(i => i.Monto);
                        documentoData.ResumenFactura.TotalImpExonerado = documentoData.ResumenFactura.TotalDesgloseImpuesto.Sum(i => i.Exoneracion.MontoExoneracion);
                    }
                    // Both flags test the stored flag as read before it was set to "1"; condition
                    // "01" or "99" with a stored "0" means the document is not sent.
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

                    
                    if (contadoSinNotaLegal == false && otrosSinNotaLegal == false)
                    {
                        // Only this path sends; the main row's situation is not changed here.
                        await _hacienda.Enviar(documentoData);
                    }
                    else
                    {
                        // Instead of sending, the main row is marked ProcesadoOK and saved at
                        // once.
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
