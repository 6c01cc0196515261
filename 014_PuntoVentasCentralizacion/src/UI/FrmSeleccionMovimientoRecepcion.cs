/*
 * Shows pending stock receptions from the "api/Stock/RemainingStockReceptions" endpoint and lets
 * the user pick one. Each change to a date, the store lookup, or Enter in the search box calls
 * CargarDatos, which refetches the whole list and filters it locally by date window, store code
 * and voucher text. CargarDatos also sets the shared codigo field, which SeleccionarMovimiento
 * later reuses to find the store. On accept, the caller reads the focused row from _Movimiento and
 * the store from _tiendaOrigen.
 */
using PuntoVentas.Centralizacion.Model;
using PuntoVentas.Common.Core;
using PuntoVentas.Common.UI;
using PuntoVentas.Common.Util;
using PuntoVentas.EntidadesAccesoDatos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace PuntoVentas.Centralizacion.UI
{
    public partial class FrmSeleccionMovimientoRecepcion : FormularioUsuarioAutenticado
    {
        private ControladorGenerico<inv_articulo> _ctrlArticulos = new ControladorGenerico<inv_articulo>(true, true);
        private String _tiendaCodigo;
        private List<StoreModel> _listaTiendas;
        public RemainingReceptionModel _Movimiento;
        /// <summary>
        /// Store code of the last load, kept so the selected store can be looked up when accepting.
        /// </summary>
        private int? codigo;
        public StoreModel _tiendaOrigen;

        public FrmSeleccionMovimientoRecepcion(List<StoreModel> listaTiendas)
        {
            InitializeComponent();
            _listaTiendas = listaTiendas;
            AsignarTextoControles();
            // Must run before CargarDatos so that the dates and store are set before the first
            // filter reads them.
            MostrarDatosTienda();
            CargarDatos();
        }

        private void MostrarDatosTienda()
        {

            dtpDesde.DateTime = DateTime.Now; dtpHasta.DateTime = DateTime.Now;
            storeModelBindingSource.DataSource = _listaTiendas;
            // Expects a non-empty store list; the first store becomes the initial filter.
            glkeTiendas.EditValue = _listaTiendas.FirstOrDefault().code;
            ValidacionUtil.PintarLineas(viewTiendas);
            ValidacionUtil.PintarLineas(grdComprobantes);
        }

        private void AsignarTextoControles()
        {
            lblDesde.Text = StringFormsUtil.METlblDesdeText;
            lblHasta.Text = StringFormsUtil.METlblHastaText;
            dtpDesde.ToolTip = StringFormsUtil.METTtDesde;
            dtpHasta.ToolTip = StringFormsUtil.METTtHasta;
            srhBuscaComprobante.Properties.NullValuePrompt = StringFormsUtil.METNullValuePromptComprobante;
            grdcolFecha.Caption = StringFormsUtil.METcaptionFecha;
            grdcolFecha.ToolTip = StringFormsUtil.METttColFecha;
            grdcolComprobante.Caption = StringFormsUtil.METcaptionComprobante;
            grdcolComprobante.ToolTip = StringFormsUtil.METttColComprobante;
            grdColCodigo.Caption = StringFormsUtil.MdtcaptionCodigo;
            grdColCodigo.ToolTip = StringFormsUtil.MdtttCodigoTienda;
            grdcolTienda.Caption = StringFormsUtil.METcaptioncolTienda;
            grdcolTienda.ToolTip = StringFormsUtil.MdtttcolTiendaOrigenBusqueda;
            glkeTiendas.ToolTip = StringFormsUtil.MdtttGlkeTiendas;
            this.Text = StringFormsUtil.MdtTxtFormularioRecpcion;
        }

        /// <summary>
        /// Callers don't await this, so each call starts its own request and whichever finishes
        /// last sets the grid data.
        /// </summary>
        private async void CargarDatos()
        {
            grdComprobantes.ShowLoadingPanel();
            ManejoCentralizacion IngresoAlmacenConnectionManager = new ManejoCentralizacion();
            try
            {
                var recepcionesPendientes =  await IngresoAlmacenConnectionManager.GetData<List<RemainingReceptionModel>>("api/Stock/RemainingStockReceptions");
                var voucher = srhBuscaComprobante.Text;
                DateTime fechaInicio = dtpDesde.DateTime.HoraMinima();

                // The upper bound is one day past the Hasta value after HoraMinima, so rows later
                // on the Hasta day still pass; for example, equal Desde and Hasta of day D give a
                // window from D to D+1.
                DateTime fechaFin = dtpHasta.DateTime.HoraMinima().AddDays(1);
                codigo = null;
                // With no store selected, codigo stays null and each row's store code is compared
                // against null.
                if(glkeTiendas.EditValue != null) { codigo = Convert.ToInt32(glkeTiendas.EditValue); }
                
                // An empty search text skips the voucher test, and a non-empty one matches
                // case-insensitively by upper-casing both sides. A null response leaves the
                // previous rows in place.
                if (recepcionesPendientes != null)
                   remainingReceptionModelBindingSource.DataSource = recepcionesPendientes.Where(x => ((voucher != string.Empty) ? x.Voucher.ToUpper().Contains(voucher.ToUpper()) : true) && ((x.PublishDate >= fechaInicio && x.PublishDate <= fechaFin) && ((x.FromStoreCode == codigo) ))).OrderBy(x => x.Voucher).ToList();
            }
            catch
            {
                // On failure this hides the loading panel and returns early.
                grdComprobantes.HideLoadingPanel();
                new FrmDialogo().Show(StringFormsUtil._genTitMsjCYLERIX, StringFormsUtil.MdtAvisoErrorConexionEndpoint, FrmDialogo.ImagenDialogo.Advertencia, FrmDialogo.BotonDialogo.Aceptar);
                return;
            }
            grdComprobantes.HideLoadingPanel();
            this.grdComprobantes.RefreshData();
        }

        private void SeleccionarMovimiento()
        {
            RemainingReceptionModel row = grdComprobantes.GetFocusedRow() as RemainingReceptionModel;
            // Store codes are strings, so the int codigo is compared by its decimal text.
            StoreModel tienda = storeModelBindingSource.Cast<StoreModel>().Where(x => x.code == codigo.ToString()).FirstOrDefault();
            if (row != null)
            {
                _Movimiento = row;
                _tiendaOrigen = tienda;
            }
        }

        private void btnAceptar_Click(object sender, EventArgs e)
        {
            SeleccionarMovimiento();
            // OK is set even when no row is focused; _Movimiento then keeps its earlier value,
            // which is null on a fresh form.
            this.DialogResult = DialogResult.OK;
        }
 
        private void glkeTiendas_EditValueChanged(object sender, EventArgs e)
        {
            // Convert.ToInt32 turns a null value into 0, but CargarDatos recomputes codigo anyway.
            codigo = Convert.ToInt32(glkeTiendas.EditValue);
            CargarDatos();
        }

        private void dtpDesde_EditValueChanged(object sender, EventArgs e)
        {
            CargarDatos();
        }

        private void srhBuscaComprobante_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r') { CargarDatos(); }
        }

        private void grdComprobantes_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the accept path, passing nulls because the handler ignores its arguments.
            btnAceptar_Click(null, null);
        }

        private const int CP_NOCLOSE_BUTTON = 0x200;
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams myCp = base.CreateParams;
                // Adding the Win32 CS_NOCLOSE class style disables the title-bar close button, so
                // the dialog is closed through Aceptar or Cancelar.
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }
    }
}
