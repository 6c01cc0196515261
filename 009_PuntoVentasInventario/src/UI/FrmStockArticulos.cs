/*
 * Shows, read-only, one grid row per stock record of a single article, with warehouse, quantity,
 * prefactura and apartado amounts and location. The constructor first builds the designer
 * controls, then overwrites their texts, stores the article id and starts an asynchronous load.
 * The load queries on a background task and hands the list to the binding source that feeds the
 * grid.
 */
using PuntoVentas.Common.Core;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Inventario.Properties;
using PuntoVentas.Common.UI;

namespace PuntoVentas.Inventario.UI
{
    public partial class FrmStockArticulos : XtraForm
    {
        /// <summary>
        /// Read inside the background query's lambda, so it must be set before loading starts.
        /// </summary>
        private Guid idArticulo;

        public FrmStockArticulos(Guid idArticulo, string nombreArticulo)
        {
            InitializeComponent();
            // Must follow InitializeComponent, because it writes to the columns and button that
            // method creates.
            AsignarTextosAControles();
            StartPosition = FormStartPosition.CenterParent;
            Text = string.Format(StringFormsUtil._invTextFrmExistencia, nombreArticulo);
            this.idArticulo = idArticulo;
            CargarIcono();
            // Must come after idArticulo is assigned. The call returns at its first await, so the
            // grid fills later.
            CargarStockArticulo();
        }

        private async void CargarStockArticulo()
        {
            var listaStock = await TraerDatosStockArticuloAsync();
            // Runs on the UI thread after the await. When the query threw, this assigns null.
            invstockarticulobodegaBindingSource.DataSource = listaStock; 
        }

        private async Task<List<inv_stock_articulo_bodega>> TraerDatosStockArticuloAsync()
        {
            // Task.Run keeps the Entity Framework query off the UI thread.
            return await Task.Run(() =>
            {
                try
                {
                    var entidades = new ControladorGenerico<inv_stock_articulo_bodega>(true, true);
                    // Include loads inv_bodega and inv_ubicacion, which the grid's dotted column
                    // paths read. ToList runs the query inside the task.
                    return entidades.GetFuenteDatos()
                                            .Include(item => item.inv_bodega)
                                            .Include(item => item.inv_ubicacion)
                                            .Where(item => item.art_id_idt == idArticulo)
                                            .ToList();
                }
                catch (Exception)
                {
                    return null;
                }
            });
        }

        private void btnCerrar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CargarIcono()
        {
            this.Icon = Resources.PV7;
        }

        private void AsignarTextosAControles()
        {
            gridColBodega.ToolTip = StringFormsUtil._invTooltipColBodGridStockArt;
            gridColCantidad.ToolTip = StringFormsUtil._invTooltipColCantGridStockArt;
            gridColCantidadPrefactura.ToolTip = StringFormsUtil._invTooltipColPrefGridStockArt;
            gridColCantidadApartado.ToolTip = StringFormsUtil._invTooltipColApartGridStockArt;
            btnCerrar.ToolTip = StringFormsUtil._invTooltipBtnCerrarStockArt;

            gridColBodega.Caption = StringFormsUtil._invTextColBodGridStockArt;
            gridColCantidad.Caption = StringFormsUtil._genTextCantidad;
            gridColCantidadPrefactura.Caption = StringFormsUtil._invTextColPrefGridStockArt;
            gridColCantidadApartado.Caption = StringFormsUtil._invTextColApartGridStockArt;
            btnCerrar.Text = StringFormsUtil._invTextBtnCerrarStockArt;
            colUbicacion.Caption = StringFormsUtil._invTextColUbicacion;

            // edtCantidad is shared by the three quantity columns, so this mask applies to all of
            // them.
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtCantidad);
        }


    }
}
