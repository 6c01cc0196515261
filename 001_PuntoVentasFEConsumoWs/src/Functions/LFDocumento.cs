/*
 * Tracks a per-day download counter for issued documents and purchase receptions, and decides
 * whether a key may still be downloaded. Each counter method finds its row by numeric key through
 * one shared entity context and saves with SaveChanges. The limit is three downloads per calendar
 * day, and the counter is reset once its stored date falls before today. The class also reads the
 * highest stored invoice or credit note number, and turns a list of document-type enum values into
 * code strings.
 */
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;
using static PuntoVentas.FE.ConsumoWs.Models.TipoDocumento;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace PuntoVentas.FE.ConsumoWs.Functions
{
    public class LFDocumento
    {
        /// <summary>
        /// Codes matched against tpd_codigo_cod; both the last-invoice queries and the enum mapping
        /// below use them.
        /// </summary>
        private const string CODIGO_FACTURA_ELECTRONICA = "01";
        private const string CODIGO_NOTA_DEBITO = "02";
        private const string CODIGO_NOTA_CREDITO = "03";
        private const string CODIGO_TIQUETE_ELECTRONICO = "04";

        /// <summary>
        /// Single context created in the constructor and shared by every instance method, so a
        /// SaveChanges in one method also commits anything else already tracked on it.
        /// </summary>
        PVSFEEntities _dbPvsfe;
        /// <summary>
        /// Constructor por defecto
        /// </summary>
        public LFDocumento() 
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }

        /// <summary>
        /// Metodo para aumentar el conteo de envio del documento
        /// </summary>
        /// <param name="clave"></param>
        public void AumentarConsecutivo(string clave)
        {
            var documento = _dbPvsfe.fae_documento_principal.Where(x => x.dcp_clave_numerica_vrh == clave).FirstOrDefault();            

            // Increments and stamps the current time together, so the stored date is always the
            // day the counter last moved; the limit checks compare against that date.
            documento.dcp_conteo_descarga_int += 1;
            documento.dcp_fecha_descarga_tms = DateTime.Now;

            _dbPvsfe.SaveChanges();
        }

        /// <summary>
        /// Metodo para aumentar el conteo de envio del documento recepcion
        /// </summary>
        /// <param name="clave"></param>
        public void AumentarConsecutivoRecepcion(string clave)
        {
            // Reception counterpart of AumentarConsecutivo, working on the rcp_ counter and date
            // of fae_recepcion_compra_principal.
            var recepcion = _dbPvsfe.fae_recepcion_compra_principal.Where(x => x.rcp_clave_numerica_vrh == clave).FirstOrDefault();            

            recepcion.rcp_conteo_descarga_int += 1;
            recepcion.rcp_fecha_descarga_tms = DateTime.Now;

            _dbPvsfe.SaveChanges();
        }

        /// <summary>
        /// Metodo para limpiar el consecutivo de la clave.
        /// </summary>
        /// <param name="clave"></param>
        public void LimpiarConsecutivo(string clave)
        {
            var documento = _dbPvsfe.fae_documento_principal.Where(x => x.dcp_clave_numerica_vrh == clave).FirstOrDefault();

            // Only the date part counts: a stamp from 23:59 yesterday is before today and triggers
            // the reset, while one from 00:01 today does not.
            var fecha = documento.dcp_fecha_descarga_tms.Date;

            var fechaHoy = DateTime.Now.Date;

            if (fecha < fechaHoy)
            {
                documento.dcp_conteo_descarga_int = 0;
                documento.dcp_fecha_descarga_tms = DateTime.Now;
                _dbPvsfe.SaveChanges();
            }
        }

        /// <summary>
        /// Metodo para limpiar el consecutivo de la clave.
        /// </summary>
        /// <param name="clave"></param>
        public void LimpiarConsecutivoRecepcion(string clave)
        {
            // Same reset rule as LimpiarConsecutivo, applied to the reception row.
            var recepcion = _dbPvsfe.fae_recepcion_compra_principal.Where(x => x.rcp_clave_numerica_vrh == clave).FirstOrDefault();

            var fecha = recepcion.rcp_fecha_descarga_tms.Date;

            var fechaHoy = DateTime.Now.Date;

            if (fecha < fechaHoy)
            {
                recepcion.rcp_conteo_descarga_int = 0;
                recepcion.rcp_fecha_descarga_tms = DateTime.Now;
                _dbPvsfe.SaveChanges();
            }
        }

        /// <summary>
        /// Metodo para validar si aun es permitido descargar la clave.
        /// </summary>
        /// <param name="clave"></param>
        /// <returns></returns>
        public bool ValidarLimiteDescarga(string clave)
        {
            var documento = _dbPvsfe.fae_documento_principal.Where(x => x.dcp_clave_numerica_vrh == clave).FirstOrDefault();            

            var fecha = documento.dcp_fecha_descarga_tms.Date;
            var fechaHoy = DateTime.Now.Date;

            // With a stamp later than today, a count of 3 or more refuses; a lower count matches
            // none of the following checks and reaches the final true.
            if(fecha > fechaHoy)
            if(documento.dcp_conteo_descarga_int >= 3)
            {
                return false;
            }

            // A stamp from an earlier day allows the download whatever the count, e.g. 5 downloads
            // yesterday still returns true.
            if (fecha < fechaHoy)
            {
                return true;
            }

            if (fecha == fechaHoy)
            {
                // Three downloads per day: a count of 2 today gives true, a count of 3 gives
                // false.
                if (documento.dcp_conteo_descarga_int >= 3)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Metodo para validar si aun es permitido descargar la clave de recepcion.
        /// </summary>
        /// <param name="clave"></param>
        /// <returns></returns>
        public bool ValidarLimiteDescargaRecepcion(string clave)
        {
            var recepcion = _dbPvsfe.fae_recepcion_compra_principal.Where(x => x.rcp_clave_numerica_vrh == clave).FirstOrDefault();

            var fecha = recepcion.rcp_fecha_descarga_tms.Date;
            var fechaHoy = DateTime.Now.Date;

            // Same rules as ValidarLimiteDescarga, applied to the reception row's counter and
            // date.
            if (fecha > fechaHoy)
                if (recepcion.rcp_conteo_descarga_int >= 3)
                {
                    return false;
                }

            if (fecha < fechaHoy)
            {
                return true;
            }

            if (fecha == fechaHoy)
            {
                if (recepcion.rcp_conteo_descarga_int >= 3)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Metodo para obtener el ultimo numero de factura (o nota de credito) registrado.
        /// </summary>
        /// <param name="EsNc"></param>
        /// <returns></returns>
        public string ObtenerUltimaFacturaEnServicio(bool EsNc = false)
        {
            try
            {
                var ultimaFactura = string.Empty;

                if (EsNc)
                {
                    // Max over the string column picks the greatest value by the database's string
                    // ordering, so the numbers are compared as text, not as integers.
                    ultimaFactura = _dbPvsfe.fae_documento_principal.Include(x => x.fae_tipo_documento)
                        .Where(x => x.fae_tipo_documento.tpd_codigo_cod == CODIGO_NOTA_CREDITO)
                        .Max(x => x.dcp_numero_factura_vrh);
                }
                else
                {
                    // Invoices and electronic tickets are read together, so the result is the
                    // highest number across both types; debit notes fall in neither branch.
                    ultimaFactura = _dbPvsfe.fae_documento_principal.Include(x => x.fae_tipo_documento)
                        .Where(x => x.fae_tipo_documento.tpd_codigo_cod == CODIGO_FACTURA_ELECTRONICA || x.fae_tipo_documento.tpd_codigo_cod == CODIGO_TIQUETE_ELECTRONICO)
                        .Max(x => x.dcp_numero_factura_vrh);
                }

                // When no row matches, the maximum is null or blank and twelve zeros are returned
                // instead.
                return string.IsNullOrWhiteSpace(ultimaFactura) ? "000000000000" : ultimaFactura;
            }
            catch (Exception ex)
            {
                LFLog.EscribirErrorLog(ex.ToString());
                // Callers get null only when the query threw; the exception text is logged first.
                return null;
            }
        }

        /// <summary>
        /// Metodo para obtener la lista de códigos de tipo de documento.
        /// </summary>
        /// <param name="ListaNombreTipoDoc"></param>
        /// <returns></returns>
        public static List<string> ObtenerListaCodigoDocumento(List<EnumTipoDocumento> ListaNombreTipoDoc)
        {
            var respuesta = new List<string>();

            // Output keeps the input order and keeps duplicates; a value outside the four cases
            // leaves the code null and is skipped, and an empty input yields an empty list.
            foreach (EnumTipoDocumento nombreTipoDoc in ListaNombreTipoDoc)
            {
                string codigoDocumento = null;

                switch (nombreTipoDoc)
                {
                    case EnumTipoDocumento.FE:
                        codigoDocumento = CODIGO_FACTURA_ELECTRONICA;
                        break;
                    case EnumTipoDocumento.ND:
                        codigoDocumento = CODIGO_NOTA_DEBITO;
                        break;
                    case EnumTipoDocumento.NC:
                        codigoDocumento = CODIGO_NOTA_CREDITO;
                        break;
                    case EnumTipoDocumento.TE:
                        codigoDocumento = CODIGO_TIQUETE_ELECTRONICO;
                        break;
                }

                if (!string.IsNullOrWhiteSpace(codigoDocumento))
                {
                    respuesta.Add(codigoDocumento);
                }
            }

            return respuesta;
        }
    }
}
