/*
 * Shows a generic search dialog for sales invoices and loads matches in pages of 50 from the sales
 * view, matching the text against receipt number or client name. Each search request, and each
 * grid scroll that brings the last row into view, fetches the next page and appends it to one
 * accumulated list that is bound back to the grid. A changed search text restarts paging with an
 * empty list, and a chosen row is passed to the onelementoseleccionado callback.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System.Linq;

namespace PuntoVentas.Facturacion.UI
{
    class BuscadorFacturas
    {
        private CYLERIXEntities ConexionDatos;
        
        /// <summary>
        /// Built once with no initial rows and reused by every call to Buscar, so its event
        /// handlers are attached only once, in the constructor.
        /// </summary>
        private FormularioBusquedaGenerico<Factura> FormularioBusqueda = new FormularioBusquedaGenerico<Factura>(null, false);


        public ElementoSeleccionado onelementoseleccionado { get; set; }
        
        public class Factura
        {
            public Guid Id { get; set; }

            [ColumnaGrid(TituloColumna = "Fecha", Index = 0, Tootip = "Fecha en la que se emitió la factura")]
            public DateTime Fecha { get; set; }

            [ColumnaGrid(TituloColumna = "Comprobante", Index = 1, Tootip = "Número de comprobante de la factura")]
            public String Comprobante { get; set; }

            [ColumnaGrid(TituloColumna = "Nombre", Index = 2, Tootip = "Nombre del cliente")]
            public String NombreCliente { get; set; }

            [ColumnaGrid(Index = 3, UsaMonto = true)]
            public Decimal Monto { get; set; }
        }

        /// <summary>
        /// Paging state shared by Buscar, BusquedaRequerida and the scroll handler: the rows loaded
        /// so far, the last page fetched and the text those pages belong to.
        /// </summary>
        private List<Factura> listaFacturas = new List<Factura>();
        private int _page=0;
        private string criterio = String.Empty;

        public BuscadorFacturas(CYLERIXEntities conexcion)
        {
            ConexionDatos = conexcion;
            FormularioBusqueda.Text = StringFormsUtil._facMsjSelectFactura;
            FormularioBusqueda.OnBusquedaRequerida += BusquedaRequerida;
            FormularioBusqueda.OnDatoSeleccionado += DatoSeleccionado;
            FormularioBusqueda.grdBusqueda.TopRowChanged+=grdBusqueda_TopRowChanged;
        }


        /// <summary>
        /// Runs after the grid scrolls; once the last loaded row is visible it loads the next page
        /// for the current text. The grid gets the whole accumulated list, not just the new 50
        /// rows.
        /// </summary>
        void grdBusqueda_TopRowChanged(object sender, EventArgs e)
        {
            if (FormularioBusqueda.grdBusqueda.IsRowVisible(FormularioBusqueda.grdBusqueda.DataRowCount - 1)== DevExpress.XtraGrid.Views.Grid.RowVisibleState.Visible)
            {
                FormularioBusqueda.gridControlBusqueda.DataSource=BusquedaRequerida(FormularioBusqueda.srhBusquedaGenerica.Text);
            }
        }

        
        /// <summary>
        /// Resets paging before the modal dialog opens, so a new session does not continue from the
        /// pages of the previous one.
        /// </summary>
        public void Buscar()
        {
            _page = 0;
            listaFacturas = new List<Factura>();
            FormularioBusqueda.ShowDialog();
        }

        private bool DatoSeleccionado(Factura seleccionado)
        {
            if (onelementoseleccionado != null && seleccionado!=null)
            {
                onelementoseleccionado(seleccionado.Id, seleccionado.Comprobante, seleccionado);
            }
            return true;
        }

        /// <summary>
        /// Example: searching "ANA" twice loads page 1 (rows 1 to 50) and then page 2 (rows 51 to
        /// 100), returning 100 rows; switching to "LUIS" resets to page 1 with an empty list.
        /// </summary>
        private List<Factura> BusquedaRequerida(String criterioBusqueda)
        {
            if (criterioBusqueda != criterio )
            {
                _page = 0;
                listaFacturas=new List<Factura>();
                criterio = criterioBusqueda;
            }

            _page++;

            // Sorting by last return date and then by invoice id gives a fixed order, so Skip and
            // Take on consecutive pages neither repeat nor miss rows. Page n skips (n-1)*50 rows,
            // for example 100 on page 3.
            var datos = (from f in ConexionDatos.view_principal_ventas
                         where f.fac_comprobante_cpb.Contains(criterioBusqueda) ||
                            f.cli_nombre_dsc.Contains(criterioBusqueda)
                         orderby f.UltimaFechaDevolucion descending, f.fac_id_idt
                         select f).Skip((_page-1) * 50).Take(50).ToList();


            listaFacturas.AddRange((from d in datos
                                   select new Factura()
                                   {
                                       Comprobante = d.fac_comprobante_cpb,
                                       Fecha = d.fac_fecha_hora_tmp,
                                       Id = d.fac_id_idt,
                                       Monto = d.fac_monto_total_imp,
                                       NombreCliente = d.cli_nombre_dsc
                                   }).ToList());

            return listaFacturas;
        }
    }
}
