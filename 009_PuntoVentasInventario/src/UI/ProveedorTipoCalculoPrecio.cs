/*
 * Serves inv_tipo_calculo_precio rows through IProveedorDatosGenerico on a single CYLERIXEntities
 * context built in the constructor. CrearNuevaEntrada and EliminarDato only stage changes in that
 * context, and GuardarCambios commits them all with SaveChanges. Failed searches, saves and
 * deletes return null or false instead of propagating the exception.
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
    public class ProveedorTipoCalculoPrecio : IProveedorDatosGenerico<inv_tipo_calculo_precio>, IDisposable
    {
        /// <summary>
        /// CAMPO_DETALLE matches tcp_nombre_nbr, the property that FiltrarDatos filters and orders
        /// on.
        /// </summary>
        public const string CAMPO_CODIGO_CLASIFICACION = "tcp_codigo_cte";
        public const string CAMPO_DETALLE = "tcp_nombre_nbr";
        public const string CAMPO_ACTIVO = "tcp_activo_boo";
        public CYLERIXEntities db { get; set; }

        /// <summary>
        /// Constructor de la clase
        /// </summary>
        /// <param name="CodFuncion">Contiene el código de funcionabilidad utilizado para el registro de la operación.</param>
        public ProveedorTipoCalculoPrecio(int CodFuncion, int CodPermiso)
        {
            // The function code, permission code and current user's Id travel into the context
            // through this tracing data.
            TracingData TD = new TracingData();
            TD.idFuncionabilidad = CodFuncion;
            TD.idPermiso = CodPermiso;
            TD.idUsuario = PuntoVentas.Seguridad.Core.GestorUsuarios.UsuarioLogeado.Id;

            db = DataBaseProvider.GetNewDBInstance(TD, true);
        }

        void IDisposable.Dispose()
        {
            // This is an explicit interface member, so it runs only when the object is used as
            // IDisposable.
            db.Dispose();
        }

        #region IProveedorDatosGenerico Membros

        List<inv_tipo_calculo_precio> IProveedorDatosGenerico<inv_tipo_calculo_precio>.FiltrarDatos(string criterio)
        {
            try
            {
                // Returns names containing criterio in name order. An exception yields null rather
                // than an empty list.
                return (from dato in db.inv_tipo_calculo_precio
                             where dato.tcp_nombre_nbr.Contains(criterio)
                             orderby dato.tcp_nombre_nbr
                             select dato).ToList();
            }
            catch { return null; }
        }

        bool IProveedorDatosGenerico<inv_tipo_calculo_precio>.GuardarCambios()
        {
            try
            {
                // Commits every staged change from this context at once; any exception becomes
                // false.
                int i = db.SaveChanges();
                return true;
            }
            catch { return false; }
        }

        bool IProveedorDatosGenerico<inv_tipo_calculo_precio>.EliminarDato(inv_tipo_calculo_precio dato)
        {

            try
            {
                // Marks the entity Deleted; the delete reaches the database only through
                // GuardarCambios.
                db.inv_tipo_calculo_precio.Remove(dato);
                return true;
            }
            catch
            {
                // When Remove fails, the entity goes back to Unchanged so that a later save leaves
                // it as it was.
                db.Entry(dato).State = EntityState.Unchanged;
                return false;
            }
        }

        inv_tipo_calculo_precio IProveedorDatosGenerico<inv_tipo_calculo_precio>.CrearNuevaEntrada()
        {
            var nuevo = new inv_tipo_calculo_precio();
            // The new entity is tracked as Added and is inserted by the next successful
            // GuardarCambios.
            db.inv_tipo_calculo_precio.Add(nuevo);
            return nuevo;
        }

        public bool DatoValido(inv_tipo_calculo_precio entidad)
        {
            // Accepts any entity without checking it.
            return true;
        }

        #endregion
    }
}
