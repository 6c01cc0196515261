/*
 * Exposes inv_tipo_moviento_articulo rows through IProveedorDatosGenerico, with every operation
 * sharing the CYLERIXEntities context opened in the constructor. New and removed entities are only
 * tracked until GuardarCambios saves them together. Errors in search, save and delete come back as
 * null or false, and disposing the provider releases the context.
 */
using System;
using System.Data;
using System.Data.Entity;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Inventario.UI
{
    public class ProveedorTipoMovimientoInventario : IProveedorDatosGenerico<inv_tipo_moviento_articulo>, IDisposable
    {
        /// <summary>
        /// CAMPO_DETALLE is tma_nombre_nbr, the same property that FiltrarDatos matches and sorts
        /// by.
        /// </summary>
        public const string CAMPO_CODIGO_CLASIFICACION = "tma_codigo_cte";
        public const string CAMPO_DETALLE = "tma_nombre_nbr";
        public const string CAMPO_ACTIVO = "tma_activo_boo";
        public CYLERIXEntities db { get; set; }

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="CodFuncion">Contiene el código de funcionabilidad utilizado para el registro de la operación.</param>
        public ProveedorTipoMovimientoInventario(int CodFuncion, int CodPermiso)
        {
            // The context is created with tracing data that holds both codes and the logged-in
            // user's Id.
            TracingData TD = new TracingData();
            TD.idFuncionabilidad = CodFuncion;
            TD.idPermiso = CodPermiso;
            TD.idUsuario = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;

            db = DataBaseProvider.GetNewDBInstance(TD, true);
        }

        void IDisposable.Dispose()
        {
            // Only callable through IDisposable; every later call on the provider uses a disposed
            // context.
            db.Dispose();
        }

        #region IProveedorDatosGenerico Membros

        List<inv_tipo_moviento_articulo> IProveedorDatosGenerico<inv_tipo_moviento_articulo>.FiltrarDatos(string criterio)
        {
            try
            {
                // Selects rows whose name contains criterio, sorted by name. If the query throws,
                // the caller gets null instead of a list.
                return (from dato in db.inv_tipo_moviento_articulo
                             where dato.tma_nombre_nbr.Contains(criterio)
                             orderby dato.tma_nombre_nbr
                             select dato).ToList();
            }
            catch { return null; }
        }

        bool IProveedorDatosGenerico<inv_tipo_moviento_articulo>.GuardarCambios()
        {
            try
            {
                // Saves all tracked inserts, edits and deletes together and returns false on any
                // exception.
                int i = db.SaveChanges();
                return true;
            }
            catch { return false; }
        }

        bool IProveedorDatosGenerico<inv_tipo_moviento_articulo>.EliminarDato(inv_tipo_moviento_articulo dato)
        {

            try
            {
                // Staged only: the entity is marked Deleted and removed when GuardarCambios
                // succeeds.
                db.inv_tipo_moviento_articulo.Remove(dato);
                return true;
            }
            catch
            {
                // A failed Remove leaves the entity reset to Unchanged, so it is kept out of the
                // next save.
                db.Entry(dato).State = EntityState.Unchanged;
                return false;
            }
        }

        inv_tipo_moviento_articulo IProveedorDatosGenerico<inv_tipo_moviento_articulo>.CrearNuevaEntrada()
        {
            var nuevo = new inv_tipo_moviento_articulo();
            // Tracked as Added, this blank entity is inserted on the next GuardarCambios unless it
            // is removed first.
            db.inv_tipo_moviento_articulo.Add(nuevo);
            return nuevo;
        }

        public bool DatoValido(inv_tipo_moviento_articulo entidad)
        {
            // Always true, so no entity is rejected here.
            return true;
        }

        #endregion
    }
}
