/*
 * Creates, reuses, edits and deletes identification rows (a type plus a number) through Entity
 * Framework. Most methods work on a context the caller passes in and only stage changes, so
 * nothing reaches the database until that caller saves. BuscarIdentificacion is the only method
 * that reads through the context the constructor opens. NuevaIdentificacionTemporal links a
 * sender/receiver entity to an identification by copying its key.
 */
using System;
using System.Linq;
using PuntoVentas.FE.AdministradorDb.Db;
using PuntoVentas.FE.AdministradorDb.Functions;

namespace PuntoVentas.FE.Servicio.Functions
{
    public class FIdentificacion
    {
        /// <summary>
        /// Opened once per instance and used only by BuscarIdentificacion.
        /// </summary>
        private PVSFEEntities _dbPvsfe;
        public FIdentificacion()
        {
            _dbPvsfe = new BaseDatos().ObtenerPVSFEDb();
        }
        /// <summary>
        /// Only changes the passed entity; the change is stored only if a context tracking that
        /// entity is saved.
        /// </summary>
        public void ActualizarIdentificacionTemporal(fae_identificacion Identificacion, string TipoIdentificacion, string NumeroIdentificacion)
        {
            Identificacion.idt_tipo_Identificacion_vrh = TipoIdentificacion;
            Identificacion.idt_numero_Identificacion_vrh = NumeroIdentificacion;
        }

        public bool NuevaIdentificacionTemporal(PVSFEEntities db, fae_emisor_receptor entidad, string TipoIdentificacion, string NumeroIdentificacion)
        {
            if (string.IsNullOrWhiteSpace(TipoIdentificacion) || string.IsNullOrWhiteSpace(NumeroIdentificacion))
            {
                return false;
            }
            // The match is on the number alone, so a stored row with a different type is reused
            // unchanged. The query goes to the database, so an identification added to db but not
            // yet saved is not found.
            var identificacion = db.fae_identificacion.Where(x => x.idt_numero_Identificacion_vrh == NumeroIdentificacion).FirstOrDefault();
            if (identificacion != null)
            {
                entidad.idt_id_idt = identificacion.idt_id_idt;
                return true;
            }
            identificacion = new fae_identificacion();
            identificacion.idt_id_idt = Guid.NewGuid();
            identificacion.idt_tipo_Identificacion_vrh = TipoIdentificacion;
            identificacion.idt_numero_Identificacion_vrh = NumeroIdentificacion;
            db.fae_identificacion.Add(identificacion);
            entidad.idt_id_idt = identificacion.idt_id_idt;
            return true;
        }

        public fae_identificacion BuscarIdentificacion(string NumeroIdentificacion)
        {
            return _dbPvsfe.fae_identificacion.Where(x => x.idt_numero_Identificacion_vrh == NumeroIdentificacion).FirstOrDefault();
        }

        public void EliminarIdentificacion(PVSFEEntities db, Guid? IdentificacionId)
        {
            var identificacion = db.fae_identificacion.Where(x => x.idt_id_idt == IdentificacionId).FirstOrDefault();
            // With no match the context is left untouched; otherwise the row is marked for
            // deletion on the next save.
            if (identificacion != null)
                db.Entry(identificacion).State = System.Data.Entity.EntityState.Deleted;
        }
    }
}
