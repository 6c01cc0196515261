/*
 * Stages phone and fax rows on a caller's context and links them to sender/receiver entities by
 * key. Text inputs are trimmed and parsed by ParseInt32, which falls back to a default instead of
 * throwing, so numbers default to 0 and country codes to 506. New rows get fresh Guid keys and are
 * only added to the context, and saving is left to the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Db;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FTelefono
    {
        /// <summary>
        /// Always returns true. EsFax decides whether the entity's fax key or phone key is set. A
        /// null NumeroTelefono throws on Trim.
        /// </summary>
        public static bool NuevoTelefonoTemporal(PVSFEEntities db, fae_emisor_receptor entidad, string NumeroTelefono, string CodigoPais, bool EsFax = false)
        {
            // For example, "8888-1234" fails to parse and becomes 0, so it matches any stored
            // number 0, such as one created by TelefonoDefault.
            var numerotelefono = ParseInt32(NumeroTelefono.Trim());
            // The lookup uses the number only and ignores the country code; it queries the
            // database.
            var telefonodestino = db.fae_telefono.Where(x => x.tel_numero_telefono_vrh == numerotelefono).FirstOrDefault(); ;
            if (telefonodestino != null)
            {
                if (EsFax)
                {
                    entidad.mer_fax_idt = telefonodestino.tel_id_idt;
                }
                else
                {
                    entidad.tel_id_idt = telefonodestino.tel_id_idt;
                }
                return true;
            }
            telefonodestino = new fae_telefono();
            telefonodestino.tel_id_idt = Guid.NewGuid();
            telefonodestino.tel_codigo_pais_vrh = ParseInt32(CodigoPais.Trim(), 506);
            telefonodestino.tel_numero_telefono_vrh = ParseInt32(NumeroTelefono.Trim());
            db.fae_telefono.Add(telefonodestino);
            if (EsFax)
            {
                entidad.mer_fax_idt = telefonodestino.tel_id_idt;
            }
            else
            {
                entidad.tel_id_idt = telefonodestino.tel_id_idt;
            }
            return true;
        }

        public static bool ActualizaTelefonoTemporal(PVSFEEntities db, Guid Telefonoidt, string NumeroTelefono, string CodigoPais)
        {
            // Find checks entities already tracked by the context before querying, so a phone that
            // was added but not yet saved can still be updated.
            var telefonodestino = db.fae_telefono.Find(Telefonoidt);
            if (telefonodestino == null)
            {
                return false;
            }
            telefonodestino.tel_codigo_pais_vrh = ParseInt32(CodigoPais.Trim(), 506);
            telefonodestino.tel_numero_telefono_vrh = ParseInt32(NumeroTelefono.Trim());
            return true;
        }

        public static fae_telefono TelefonoDefault(PVSFEEntities db)
        {
            var telefonodestino = new fae_telefono();
            telefonodestino.tel_id_idt = Guid.NewGuid();
            telefonodestino.tel_codigo_pais_vrh = 506;
            telefonodestino.tel_numero_telefono_vrh = 0;
            db.fae_telefono.Add(telefonodestino);
            return telefonodestino;
        }

        public static void EliminarTelefonoTemporal(PVSFEEntities db, Guid? TelefonoId)
        {
            var telefonodestino = db.fae_telefono.Where(x=>x.tel_id_idt == TelefonoId).FirstOrDefault();
            if (telefonodestino != null)
            {
                db.fae_telefono.Remove(telefonodestino);
            }
        }

        /// <summary>
        /// Non-numeric, empty or out-of-range text yields defaultValue.
        /// </summary>
        private static int ParseInt32(string str, int defaultValue = 0)
        {
            var valor = 0;
            if (!int.TryParse(str, out valor))
            {
                return defaultValue;
            }
            return valor;
        }
    }
}
