/*
 * Both public methods copy the same five fields through LlenarUbicacion. The new-row path gives
 * the row a fresh Guid and points the entity at it, while the update path edits the row the entity
 * already points to.
 */
using System;
using PuntoVentas.FE.AdministradorDb.Db;

namespace PuntoVentas.FE.Servicio.Functions
{
    /// <summary>
    /// Ubicación (provincia, cantón, distrito, barrio, otras señas) del emisor o receptor, con el
    /// mismo patrón que FTelefono: solo agrega o modifica en el contexto, el llamador guarda.
    /// </summary>
    public class FUbicacion
    {
        /// <summary>
        /// Always returns true. The row is added to the context before the entity's ubc_id_idt is
        /// pointed at it, and any location row the entity had before is left in place.
        /// </summary>
        public static bool NuevaUbicacionTemporal(PVSFEEntities db, fae_emisor_receptor entidad, string Provincia, string Canton, string Distrito, string OtrasSenas, string Barrio)
        {
            var ubicacion = new fae_ubicacion();
            ubicacion.ubc_id_idt = Guid.NewGuid();
            LlenarUbicacion(ubicacion, Provincia, Canton, Distrito, OtrasSenas, Barrio);
            db.fae_ubicacion.Add(ubicacion);
            entidad.ubc_id_idt = ubicacion.ubc_id_idt;
            return true;
        }

        public static bool ActualizaUbicacionTemporal(PVSFEEntities db, fae_emisor_receptor entidad, string Provincia, string Canton, string Distrito, string OtrasSenas, string Barrio)
        {
            // Find looks among rows the context already tracks before querying. When no row is
            // found it returns false and changes nothing.
            var ubicacion = db.fae_ubicacion.Find(entidad.ubc_id_idt);
            if (ubicacion == null)
            {
                return false;
            }
            LlenarUbicacion(ubicacion, Provincia, Canton, Distrito, OtrasSenas, Barrio);
            return true;
        }

        /// <summary>
        /// Overwrites every field, so a null argument clears that field.
        /// </summary>
        private static void LlenarUbicacion(fae_ubicacion ubicacion, string Provincia, string Canton, string Distrito, string OtrasSenas, string Barrio)
        {
            ubicacion.ubc_provincia_vhr = Provincia;
            ubicacion.ubc_canton_vhr = Canton;
            ubicacion.ubc_distrito_vhr = Distrito;
            ubicacion.ubc_barrio_vhr = Barrio;
            ubicacion.ubc_otras_sennas_vhr = OtrasSenas;
        }
    }
}
