/*
 * Inventory filter panel that loads active warehouses into a lookup, preselects the configured
 * main warehouse, and reruns the inventory report query whenever the warehouse or the services
 * checkbox changes. A semaphore keeps queries on the shared context one at a time, and a version
 * counter drops results from any query overtaken by a newer request. Non-empty results are bound
 * to the inherited binding source and announced through OnDatosAsignados.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Util;
using PuntoVentas.Configuracion.Core;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Reportes.UI.FiltrosReportesDinamicos
{
    public partial class FrmFiltrosInventario : FormFiltros
    {
        /// <summary>
        /// Entity Framework contexts do not allow overlapping async operations, so each query waits
        /// here for the previous one to finish.
        /// </summary>
        private readonly SemaphoreSlim _semaforoConsulta = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Incremented on every filter request; for example, if request 1 finishes after request 2
        /// has started, its result no longer matches and is discarded.
        /// </summary>
        private int _versionConsulta;
        public FrmFiltrosInventario()
        {
            InitializeComponent();
            CargarFiltros();
            AsignarTextosControles();
        }

        private void AsignarTextosControles()
        {
            lblBodega.Text = StringFormsUtil._repBodega;
            cmbBodegas.ToolTip = StringFormsUtil._repToolTipCmbBodegas;
            chkServicios.Text = StringFormsUtil._repTextoChkIncluyeServicios;
            chkServicios.ToolTip = StringFormsUtil._repToolTipChkIncluyeServicios;
        }

        private async void CargarFiltros()
        {
            ValidacionUtil.MejorTamanoColumna(cmbBodegas);
            invbodegaBindingSource.DataSource = await (_conexion.inv_bodega.Where(b => b.bod_estado_boo == 1).OrderBy(b => b.bod_descripcion_dsc).ToListAsync());
            // Assigning EditValue raises EditValueChanged, so this preselection also triggers the
            // first report query.
            cmbBodegas.EditValue = Configuracion.Core.Configuracion.Instancia().Inventario.IdBodegaPrincipal;
        }

        private async void FiltrarInventario()
        {
            int version = ++_versionConsulta;
            // A cleared or null lookup value is treated as no warehouse picked.
            Guid id = cmbBodegas.EditValue as Guid? ?? Guid.Empty;
            List<object> datanew = new List<object>();
            
            if (id != Guid.Empty)
            {
                await _semaforoConsulta.WaitAsync();
                try
                {
                    datanew = await ConsultasRaw.ReporteDinamicoInventario(id, chkServicios.Checked, _conexion);
                }
                finally
                {
                    _semaforoConsulta.Release();
                }
            }
            
            if (version != _versionConsulta)
                return;
            
            // With no rows, or no warehouse picked, the display is cleared and no event is
            // raised.
            if (datanew.Count == 0)
                _dataSource.DataSource = datanew;
            else
            {
                // Binding the element type first gives the binding source the row's property
                // schema before the list itself is assigned.
                Type tipo = datanew.FirstOrDefault().GetType();
                _dataSource.DataSource = tipo;
                
                _dataSource.DataSource = datanew;
                OnDatosAsignados(datanew, tipo);
            }
        }

        private void cmbBodegas_EditValueChanged(object sender, EventArgs e)
        {
            FiltrarInventario();
        }

        private void chkServicios_CheckedChanged(object sender, EventArgs e)
        {
            FiltrarInventario();
            // Raised once FiltrarInventario reaches its first await, so this can run before the
            // new query's rows are bound.
            OnColumnaRequerida("Es Servicio");
        }
    }
}
