/*
 * Base for report filter forms: it opens a fresh database context and an empty binding source, and
 * subclasses announce results through two events. OnDatosAsignados stores the data's type in
 * TipoDatos before raising DatosAsignados, so handlers can read it from the form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Reportes.UI.FiltrosReportesDinamicos
{
    public class FormFiltros : XtraForm
    {
        public BindingSource _dataSource;
        public CYLERIXEntities _conexion;
        public Type TipoDatos;

        public event EventHandler DatosAsignados;
        public event EventHandler ColumnaRequerida;

        public FormFiltros()
        {
            _conexion = DataBaseProvider.GetNewDBInstance(default(TracingData), true);
            _dataSource = new BindingSource();
        }

        public void OnDatosAsignados(object datos, Type tipo)
        {
            TipoDatos = tipo;
            if (DatosAsignados != null) DatosAsignados(datos, new EventArgs());
        }

        /// <summary>
        /// The column name travels as the event sender, so handlers must cast it back to a string.
        /// </summary>
        protected void OnColumnaRequerida(string columna)
        {
            if (ColumnaRequerida != null) ColumnaRequerida(columna, new EventArgs());
        }
    }
}
