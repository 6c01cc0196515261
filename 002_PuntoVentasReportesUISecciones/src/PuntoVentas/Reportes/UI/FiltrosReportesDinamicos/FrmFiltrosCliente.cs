/*
 * Loads every customer row once, from the constructor, using the inherited connection. It then
 * publishes the rows through the inherited data source and OnDatosAsignados. The row type passed
 * on is taken from the first item, so an empty result assigns nothing and raises nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Reportes.UI.FiltrosReportesDinamicos
{
    /// <summary>
    /// Reporte dinámico de clientes: no tiene filtros, carga todos los clientes al crearse.
    /// </summary>
    public class FrmFiltrosCliente : FormFiltros
    {
        public FrmFiltrosCliente()
        {
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            ClientSize = new System.Drawing.Size(1000, 10);
            Name = "FrmFiltrosCliente";
            Cargar();
        }

        private async void Cargar()
        {
            List<object> datos = await ConsultasRaw.ReporteDinamicoClientes(_conexion);
            if (datos.Count > 0)
            {
                _dataSource.DataSource = datos;
                OnDatosAsignados(datos, datos.First().GetType());
            }
        }
    }
}
