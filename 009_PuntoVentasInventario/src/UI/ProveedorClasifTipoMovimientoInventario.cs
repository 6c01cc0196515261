/*
 * Implements IProveedorDatosGenerico for inv_clasificacion_tipo_movimiento_articulo rows: search,
 * create, delete and save all share one CYLERIXEntities context opened in the constructor. Create
 * and delete only change what that context tracks, and nothing is written until GuardarCambios
 * calls SaveChanges. Search, save and delete report failure as null or false rather than throwing.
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
    public class ProveedorClasifTipoMovimientoInventario : IProveedorDatosGenerico<inv_clasificacion_tipo_movimiento_articulo>, IDisposable
    {
        /// <summary>
        /// CAMPO_DETALLE names the same property that FiltrarDatos searches and sorts by.
        /// </summary>
        public const string CAMPO_CODIGO_CLASIFICACION = "ctm_codigo_clasificacion_cod";
        public const string CAMPO_DETALLE = "ctm_descripcion_nbr";
        public const string CAMPO_ACTIVO = "ctm_activo_boo";
        public CYLERIXEntities db { get; set; }

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="CodFuncion">Contiene el código de funcionabilidad utilizado para el registro de la operación.</param>
        public ProveedorClasifTipoMovimientoInventario(int CodFuncion, int CodPermiso)
        {
            // The tracing data carries the given function and permission codes plus the logged-in
            // user's Id into the new context.
            TracingData TD = new TracingData();
            TD.idFuncionabilidad = CodFuncion;
            TD.idPermiso = CodPermiso;
            TD.idUsuario = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;

            db = DataBaseProvider.GetNewDBInstance(TD, true);
        }

        void IDisposable.Dispose()
        {
            // This can only be reached through IDisposable, for example in a using block; after it
            // runs, the shared context cannot serve further calls.
            db.Dispose();
        }

        #region IProveedorDatosGenerico Membros

        List<inv_clasificacion_tipo_movimiento_articulo> IProveedorDatosGenerico<inv_clasificacion_tipo_movimiento_articulo>.FiltrarDatos(string criterio)
        {
            try
            {
                // Keeps rows whose description contains criterio and orders them by description.
                // Any exception gives null, not an empty list, so callers must check for null.
                return (from dato in db.inv_clasificacion_tipo_movimiento_articulo
                             where dato.ctm_descripcion_nbr.Contains(criterio)
                             orderby dato.ctm_descripcion_nbr
                             select dato).ToList();
            }
            catch { return null; }
        }

        bool IProveedorDatosGenerico<inv_clasificacion_tipo_movimiento_articulo>.GuardarCambios()
        {
            try
            {
                // Writes every pending add, edit and delete tracked by the shared context; any
                // failure returns false.
                int i = db.SaveChanges();
                return true;
            }
            catch { return false; }
        }

        bool IProveedorDatosGenerico<inv_clasificacion_tipo_movimiento_articulo>.EliminarDato(inv_clasificacion_tipo_movimiento_articulo dato)
        {

            try
            {
                // This only marks the entity Deleted; the row goes away when GuardarCambios later
                // succeeds.
                db.inv_clasificacion_tipo_movimiento_articulo.Remove(dato);
                return true;
            }
            catch
            {
                // If Remove throws, the entity is reset to Unchanged so the next SaveChanges does
                // not act on it.
                db.Entry(dato).State = EntityState.Unchanged;
                return false;
            }
        }

        inv_clasificacion_tipo_movimiento_articulo IProveedorDatosGenerico<inv_clasificacion_tipo_movimiento_articulo>.CrearNuevaEntrada()
        {
            var nuevo = new inv_clasificacion_tipo_movimiento_articulo();
            // Once it is marked Added, the blank entity is inserted by the next GuardarCambios, so
            // callers fill it in first.
            db.inv_clasificacion_tipo_movimiento_articulo.Add(nuevo);
            return nuevo;
        }

        public bool DatoValido(inv_clasificacion_tipo_movimiento_articulo entidad)
        {
            // Every entity passes; nothing is checked here before saving.
            return true;
        }

        #endregion
    }
}
