/*
 * Supplies the generic catalog editor with invoice comment records through one Entity Framework
 * context, opened per instance with tracing data for the logged-in user. Additions, removals and
 * edits stay pending in that context until GuardarCambios saves them all at once. DatoValido
 * checks that a code is unique among both pending and stored rows. Failures come back as null or
 * false instead of exceptions, and the context is released through IDisposable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;
using PuntoVentas.Common.UI;
using PuntoVentas.Seguridad.Core;

namespace PuntoVentas.Facturacion.UI
{
    public class facturacionCatalogosFacturas : IProveedorDatosGenerico<fac_comentario>, IDisposable
    {
        public CYLERIXEntities db { get; set; }

        /// <summary>
        /// The first two values are the names of the code and comment properties that DatoValido
        /// and FiltrarDatos query.
        /// </summary>
        public const String CAMPO_CODIGO_CLASIFICACION = "cmt_codigo_cod";
        public const String CAMPO_DETALLE = "cmt_comentario_dsc";
        public const String CAMPO_ACTIVO = "cmt_estado_boo";

        public facturacionCatalogosFacturas(int CodFuncion, int CodPermiso)
        {
            // The function, permission and current user id go to the context factory along with
            // the new context.
            TracingData tracinDataComision = new Common.Core.TracingData()
            {
                idFuncionabilidad = CodFuncion,
                idPermiso = CodPermiso,
                idUsuario = GestorUsuarios.UsuarioLogeado.Id
            };

            this.db = DataBaseProvider.GetNewDBInstance(tracinDataComision, true);
        }


        /// <summary>
        /// Explicit implementation: callers must cast to IDisposable or use a using block to
        /// release the context.
        /// </summary>
        void IDisposable.Dispose()
        {
            db.Dispose();
        }


        /// <summary>
        /// Matches rows whose comment text contains the criterion, sorted by that text; any query
        /// error returns null.
        /// </summary>
        List<fac_comentario> IProveedorDatosGenerico<fac_comentario>.FiltrarDatos(String criterio)
        {
            try
            {
                return db.fac_comentario.Where(dato => dato.cmt_comentario_dsc.Contains(criterio)).OrderBy(p => p.cmt_comentario_dsc).ToList();
            }
            catch
            {
                return null;
            }
        }

        Boolean IProveedorDatosGenerico<fac_comentario>.GuardarCambios()
        {
            try
            {
                db.SaveChanges();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removal is only marked in the context and takes effect on the next GuardarCambios; if
        /// marking fails, the entry is set back to Unchanged.
        /// </summary>
        Boolean IProveedorDatosGenerico<fac_comentario>.EliminarDato(fac_comentario dato)
        {
            try
            {
                db.fac_comentario.Remove(dato);
                return true;

            }
            catch
            {
                db.Entry(dato).State = System.Data.Entity.EntityState.Unchanged;
                return false;
            }
        }

        /// <summary>
        /// The empty entity is already tracked as added, so the next GuardarCambios inserts it
        /// along with the edits made to it.
        /// </summary>
        fac_comentario IProveedorDatosGenerico<fac_comentario>.CrearNuevaEntrada()
        {
            var dato = new fac_comentario();
            db.fac_comentario.Add(dato);
            return dato;
        }
        public Boolean DatoValido(fac_comentario entidad)
        {
            // The local check first finds unsaved rows in the context, such as another new entry,
            // that already use the same code, excluding the entity being checked.
            fac_comentario dato = db.fac_comentario.Local.Where(c => c.cmt_codigo_cod == entidad.cmt_codigo_cod && c != entidad).FirstOrDefault();

            if (dato != null)
                return false;

            dato =( from c in db.fac_comentario
                    where c.cmt_codigo_cod == entidad.cmt_codigo_cod
                    select c).FirstOrDefault();

            // The row found may be the entity itself (saved and edited again): that is no repeat.
            return dato == null || dato == entidad;
        }
    }
}
