/*
 * Shows each store's stock of one article, fetched from the central service, in a read-only grid.
 * The constructor sets captions, the decimal quantity mask and the icon, then starts the fetch
 * without waiting for it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using PuntoVentas.Common.Properties;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.Centralizacion.Model;

namespace PuntoVentas.Centralizacion.UI
{
    public partial class FrmConsultaStock : XtraForm
    {
        public FrmConsultaStock(Guid idArticulo)
        {
            InitializeComponent();
            AsignaTextosControles();
            CargarControles();
            // Async void: the constructor returns at the first await, and the list is bound later
            // on the UI thread.
            ObtenerDatos(idArticulo);
        }

        private void CargarControles()
        {
            MascarasUtil.AplicaMascaraCantidadesDecimales(edtStock);
            this.Icon = Resources.PV7;
        }

        private void AsignaTextosControles()
        {
            colStock.Caption = StringFormsUtil._genTextCantidad;
            colStoreName.Caption = StringFormsUtil._segLblNomTienda;
            colStoreCode.Caption = StringFormsUtil._segLblCodigoTienda;
            Text = StringFormsUtil._centralTitTextExistencias;
            colStock.ToolTip = StringFormsUtil._centralToolTipStock;
            colStoreCode.ToolTip = StringFormsUtil._centralToolTipStoreCode;
            colStoreName.ToolTip = StringFormsUtil._centralToolTipStoreName;
        }

        private async void ObtenerDatos(Guid idArticulo)
        {
            try
            {
                viewStock.ShowLoadingPanel();

                ManejoCentralizacion manejoCentral = new ManejoCentralizacion();

                // The Guid is appended in its default hyphenated form and resolved against the
                // shared base address.
                List<StoreStockModel> lstStoreStock
                    = await manejoCentral.GetData<List<StoreStockModel>>("/api/Stock/GetStockFromStores/" + idArticulo.ToString());

                bsStockTiendas.DataSource = lstStoreStock;
            }
            catch (Exception)
            {
                // Any failure, including a 401 or a bad base address, shows one generic error
                // dialog and leaves the grid empty.
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil._centralMsjFallo, FrmDialogo.ImagenDialogo.Error, FrmDialogo.BotonDialogo.Cancelar);
            }
            finally
            {
                // Runs on success or failure so the loading panel never stays shown.
                viewStock.HideLoadingPanel();
            }
        }
    }
}
