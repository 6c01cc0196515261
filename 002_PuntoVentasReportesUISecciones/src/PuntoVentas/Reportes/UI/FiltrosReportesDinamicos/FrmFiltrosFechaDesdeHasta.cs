/*
 * A borderless date-range filter in which both pickers start at today. Every change to either date
 * reruns the query, and so does one call at the end of the constructor. Non-empty results are
 * published through the inherited data source and OnDatosAsignados. Consultar is virtual, so a
 * subclass can run another query over the same range.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using PuntoVentas.EntidadesAccesoDatos;

namespace PuntoVentas.Reportes.UI.FiltrosReportesDinamicos
{
    /// <summary>
    /// Filtro por rango de fechas para el reporte dinámico de ventas totales; cada cambio de fecha recarga los datos.
    /// </summary>
    public class FrmFiltrosFechaDesdeHasta : FormFiltros
    {
        private LabelControl lblDesde;
        private LabelControl lblHasta;
        protected DateEdit dtpDesde;
        protected DateEdit dtpHasta;

        public FrmFiltrosFechaDesdeHasta()
        {
            InitializeComponent();
            dtpDesde.DateTime = DateTime.Today;
            dtpHasta.DateTime = DateTime.Today;
            dtpDesde.EditValueChanged += (s, e) => Filtrar();
            dtpHasta.EditValueChanged += (s, e) => Filtrar();
            Filtrar();
        }

        protected virtual Task<List<object>> Consultar(DateTime desde, DateTime hasta)
        {
            return ConsultasRaw.ReporteDinamicoVentasTotales(desde, hasta, _conexion);
        }

        private async void Filtrar()
        {
            // The range covers whole days, from midnight of the start date to one second before
            // midnight after the end date. For example, 10/03 to 10/03 becomes 10/03 00:00:00 to
            // 10/03 23:59:59.
            List<object> datos = await Consultar(dtpDesde.DateTime.Date, dtpHasta.DateTime.Date.AddDays(1).AddSeconds(-1));
            // Sin filas se mantienen las anteriores, como en el filtro de inventario.
            if (datos.Count > 0)
            {
                Type tipo = datos.First().GetType();
                _dataSource.DataSource = datos;
                OnDatosAsignados(datos, tipo);
            }
        }

        private void InitializeComponent()
        {
            lblDesde = new LabelControl();
            lblHasta = new LabelControl();
            dtpDesde = new DateEdit();
            dtpHasta = new DateEdit();
            SuspendLayout();
            lblDesde.Location = new System.Drawing.Point(20, 28);
            lblDesde.Name = "lblDesde";
            lblDesde.Text = "Desde";
            dtpDesde.Location = new System.Drawing.Point(70, 25);
            dtpDesde.Name = "dtpDesde";
            dtpDesde.Size = new System.Drawing.Size(150, 20);
            lblHasta.Location = new System.Drawing.Point(250, 28);
            lblHasta.Name = "lblHasta";
            lblHasta.Text = "Hasta";
            dtpHasta.Location = new System.Drawing.Point(300, 25);
            dtpHasta.Name = "dtpHasta";
            dtpHasta.Size = new System.Drawing.Size(150, 20);
            ClientSize = new System.Drawing.Size(1000, 70);
            Controls.Add(lblDesde);
            Controls.Add(dtpDesde);
            Controls.Add(lblHasta);
            Controls.Add(dtpHasta);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "FrmFiltrosFechaDesdeHasta";
            ResumeLayout(false);
        }
    }
}
